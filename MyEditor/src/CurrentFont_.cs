namespace MyEditor
{
    /// <summary>
    /// The type of Form1's cf property; nothing in the program reads or sets it.
    /// </summary>
    internal class CurrentFont_
    {
    }
}
