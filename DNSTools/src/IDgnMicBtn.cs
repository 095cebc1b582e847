/*
 * Declares a COM interface that extends IDgnMicBtnObsolete and adds a readable and settable mic
 * state plus registration calls, each member bound to a fixed DispId.
 */
namespace DNSTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("12212BCA-F242-4168-A982-F083E4F94D86")]
    public interface IDgnMicBtn : IDgnMicBtnObsolete
    {
        [DispId(2)]
        DgnMicStateConstants MicState { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Flags may be omitted and is marshalled as a VARIANT.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In, Optional, MarshalAs(UnmanagedType.Struct)] object Flags);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegister();
    }
}
