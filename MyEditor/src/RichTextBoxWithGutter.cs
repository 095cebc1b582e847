using System.Collections.Generic;
using System.Linq;

namespace MyEditor
{
    /// <summary>
    /// An editor with a line-number gutter on its left. The gutter numbers the lines of the
    /// text (line breaks, not wrapped rows) that are in view, and its Text holds the numbers it
    /// shows, one a line, in the editor's font. Font, ForeColor and BackColor set on the control
    /// reach both parts.
    /// </summary>
    public class RichTextBoxWithGutter : UserControl
    {
        private readonly Panel gutter = new Panel { Dock = DockStyle.Left, Width = 30 };
        // Line number and index of the line's first character, for the lines in view.
        private readonly List<KeyValuePair<int, int>> shown = new List<KeyValuePair<int, int>>();

        public RichTextBox Editor { get; } = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };

        public RichTextBoxWithGutter()
        {
            Controls.Add(Editor);
            Controls.Add(gutter);
            gutter.Paint += Gutter_Paint;
            Editor.TextChanged += (s, e) => UpdateGutter();
            Editor.VScroll += (s, e) => UpdateGutter();
            Editor.Resize += (s, e) => UpdateGutter();
            Editor.HandleCreated += (s, e) => UpdateGutter();
            Editor.FontChanged += (s, e) => UpdateGutter();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Editor.Font = Font;
            gutter.Font = Font;
            UpdateGutter();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            Editor.ForeColor = ForeColor;
            gutter.ForeColor = ForeColor;
            gutter.Invalidate();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Editor.BackColor = BackColor;
            gutter.BackColor = BackColor;
        }

        private void UpdateGutter()
        {
            if (!Editor.IsHandleCreated)
                return;
            string text = Editor.Text;
            int first = Editor.GetCharIndexFromPosition(new Point(1, 1));
            int last = Editor.GetCharIndexFromPosition(new Point(1, Math.Max(1, Editor.ClientSize.Height - 1)));
            // With the end of the text in view, an empty last line is numbered too.
            if (last >= text.Length - 1) last = text.Length;
            // The number of the first line in view is one more than the line breaks before it.
            int start = first > 0 ? text.LastIndexOf('\n', first - 1) + 1 : 0;
            int number = 1 + text.Take(start).Count(ch => ch == '\n');
            shown.Clear();
            while (start >= 0 && start <= last)
            {
                shown.Add(new KeyValuePair<int, int>(number++, start));
                int nl = text.IndexOf('\n', start);
                start = nl < 0 ? -1 : nl + 1;
            }
            int count = 1 + text.Count(ch => ch == '\n');
            gutter.Width = TextRenderer.MeasureText(count.ToString(), Editor.Font).Width + 8;
            gutter.Text = string.Join("\n", shown.Select(p => p.Key));
            gutter.Invalidate();
        }

        private void Gutter_Paint(object sender, PaintEventArgs e)
        {
            foreach (var line in shown)
            {
                int y = Editor.GetPositionFromCharIndex(line.Value).Y;
                TextRenderer.DrawText(e.Graphics, line.Key.ToString(), Editor.Font,
                    new Rectangle(0, y, gutter.Width - 4, Editor.Font.Height), ForeColor, TextFormatFlags.Right);
            }
        }
    }
}
