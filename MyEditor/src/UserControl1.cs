using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dictation_core
{
    /// <summary>
    /// Case conversion of the Case page. Each method works on the selection, or on the whole
    /// text when nothing is selected, and replaces that range as plain text (formatting is lost,
    /// as with the form's doCap). On an error the box gets back the Rtf snapshot it was given.
    /// </summary>
    public class UserControl1 : UserControl
    {
        private readonly Form owner;

        public UserControl1(Form owner)
        {
            this.owner = owner;
        }

        public void Do_Lower(RichTextBox r, string holdRtf)
        {
            Replace(r, holdRtf, t => t.ToLower(CultureInfo.CurrentCulture));
        }

        public void Do_Upper(RichTextBox r, string holdRtf)
        {
            Replace(r, holdRtf, t => t.ToUpper(CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Joins the words into one identifier: "my big value" gives "myBigValue", or
        /// "MyBigValue" when pascal is true.
        /// </summary>
        public void Do_camel(RichTextBox r, bool lastCharacterNl, string holdRtf, bool pascal)
        {
            Replace(r, holdRtf, t =>
            {
                string[] words = Words(t);
                string joined = string.Concat(words.Select((w, i) => i == 0 && !pascal
                    ? w.ToLower(CultureInfo.CurrentCulture)
                    : char.ToUpper(w[0], CultureInfo.CurrentCulture) + w.Substring(1).ToLower(CultureInfo.CurrentCulture)));
                return lastCharacterNl ? joined + "\n" : joined;
            });
        }

        /// <summary>
        /// snake true: "My Big value" gives "my_big_value". snake false: the same words joined
        /// by hyphens, "my-big-value" (kebab-case).
        /// </summary>
        public void Do_snake(RichTextBox r, bool lastCharacterNl, string holdRtf, bool snake)
        {
            Replace(r, holdRtf, t =>
            {
                string joined = string.Join(snake ? "_" : "-", Words(t)).ToLower(CultureInfo.CurrentCulture);
                return lastCharacterNl ? joined + "\n" : joined;
            });
        }

        // Words are split on whitespace, underscores, hyphens and punctuation.
        private static string[] Words(string t)
        {
            return Regex.Split(t, @"[\W_]+").Where(w => w.Length > 0).ToArray();
        }

        private static void Replace(RichTextBox r, string holdRtf, System.Func<string, string> convert)
        {
            try
            {
                int start = r.SelectionStart;
                // Mono's SelectionLength counts a line break as two; the selected text's length is what Text holds.
                int length = r.SelectedText.Length;
                if (length > 0)
                {
                    string text = convert(r.SelectedText);
                    r.Text = r.Text.Remove(start, length).Insert(start, text);
                    r.Select(start, text.Length);
                }
                else r.Text = convert(r.Text);
            }
            catch
            {
                if (!string.IsNullOrEmpty(holdRtf)) r.Rtf = holdRtf;
            }
        }
    }
}
