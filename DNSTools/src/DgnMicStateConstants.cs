/*
 * Lists mic states, valued zero through five in declaration order, for COM use.
 */
namespace DNSTools
{
    using System.Runtime.InteropServices;

    public enum DgnMicStateConstants
    {
        dgnmicDisabled,
        dgnmicOff,
        dgnmicOn,
        dgnmicSleeping,
        dgnmicPause,
        dgnmicResume
    }
}
