namespace MyEditor
{
    /// <summary>
    /// A child window of another process: its handle and its window class name.
    /// </summary>
    public class ControlInfo
    {
        public IntPtr Handle { get; set; }
        public string ClassName { get; set; }
    }
}
