namespace DNSTools
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Enum values are implicit, so reordering members changes the integers the engine receives.
    /// </summary>
    [TypeIdentifier("5c486340-2f92-11d1-a47c-00a024a3a678", "DNSTools.DgnMicStateConstants")]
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
