using System.Linq;

namespace MyEditor
{
    /// <summary>
    /// Keeps only the digits of a typed number (the go-to-line box).
    /// </summary>
    internal static class NumberCheck
    {
        /// <summary>
        /// Returns the text without its non-digit characters, and whether anything was removed
        /// (or wasModified was already true).
        /// </summary>
        public static (string sanitized, bool modified) Validate(string text, int caret, bool wasModified)
        {
            string sanitized = new string((text ?? "").Where(char.IsDigit).ToArray());
            return (sanitized, wasModified || sanitized != (text ?? ""));
        }
    }
}
