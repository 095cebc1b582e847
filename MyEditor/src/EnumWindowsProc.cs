namespace MyEditor
{
    /// <summary>
    /// Callback of EnumChildWindows: called once per window; returning false stops the enumeration.
    /// </summary>
    public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);
}
