/*
 * Partial Form1 code behind the settings area: list stepping, resizing of tableLayoutPanel1's
 * rows, case and format changes to the current editor, opening and loading files, choosing a Save
 * As suffix and saving, find and find next, and font size steps. Most handlers act on _Current,
 * the editor of the active tab, and several refresh it from _tabManager before acting. Before a
 * change they call Mark_undo, or they store the RTF in Hold_text1 and the editor in Hold_editor so
 * the restore menu item can be shown. The menu handlers call Hide_pages, add their own pages to
 * tabControl2, call SetSettingsView(250) and then select a page by name. The File_suffix,
 * File_from_list and _last* search fields carry choices from one click to the next.
 */
using AngleSharp;
using AngleSharp.Html;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using Dictation_core;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using MyEditor.Properties;
using RtfPipe;
using SFFD_DLL;
using System;
using System.Buffers.Text;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using TextBox = System.Windows.Forms.TextBox;


namespace MyEditor
{
    public partial class Form1 : Form
    {
        // True when the Save-As suffix comes from listBox5 rather than a format button.
        private bool File_from_list;
        /// <summary>
        /// The term of the last successful search. Together with _lastCase and _lastWhole it
        /// decides whether RunSearch keeps its stored position or starts again from the caret. It
        /// starts as null, so the first search always counts as new.
        /// </summary>
        private string _lastSearchTerm;
        // Font sizes and tableLayoutPanel1 row heights as CaptureBaselines last found them.
        private Dictionary<Control, float> _baselineFontSizes = new Dictionary<Control, float>();
        /// <summary>
        /// Heights are stored in RowStyles order, so index n holds row n's height. A percent row
        /// stores its percent and an absolute row stores pixels.
        /// </summary>
        private List<float> _baselineRowHeights = new List<float>();

        /// <summary>
        /// Moves listBox3's selection down by the step typed in textBox10. Text that does not
        /// parse, or a step of zero or less, falls back to 5, and that value is written back into
        /// the box. Example: 10 items, index 2, step 5 gives 7; a second click gives min(9, 12) =
        /// 9.
        /// </summary>
        private void button30_Click_1(object sender, EventArgs e)
        {
            int increment = 5;
            // TryParse sets increment to 0 when parsing fails, which is why the default is
            // assigned again inside the block.
            if (!int.TryParse(textBox10.Text, out increment) || increment <= 0)
            {
                increment = 5;
                textBox10.Text = "5";
            }

            // SelectedIndex is always below Count, so the step runs on every click. With nothing
            // selected (-1) and step 5, the selection lands on index 4. With an empty list,
            // Math.Min yields -1, which clears the selection.
            if (listBox3.SelectedIndex < listBox3.Items.Count)
            {
                listBox3.SelectedIndex = Math.Min(listBox3.Items.Count - 1, listBox3.SelectedIndex + increment);
            }
        }

        /// <summary>
        /// When the panel becomes visible, focusing listBox1 is queued through BeginInvoke, so it
        /// runs after the visibility change has finished processing.
        /// </summary>
        private void tableLayoutPanel9_VisibleChanged(object sender, EventArgs e)
        {
            if (tableLayoutPanel9.Visible)
            {
                BeginInvoke(new Action(() =>
                {
                    // CanFocus is false while the list or one of its parents is hidden or
                    // disabled, so the focus step is skipped in that case.
                    if (listBox1.CanFocus)
                    {
                        listBox1.Focus();
                        // The first item is picked only when nothing is selected, so an earlier
                        // choice survives the panel being shown again.
                        if (listBox1.Items.Count > 0 && listBox1.SelectedIndex < 0)
                            listBox1.SelectedIndex = 0;
                    }
                }));
            }
        }


        /// <summary>
        /// Gives each listed row of tableLayoutPanel1 an absolute height of newHeight. Indexes
        /// outside RowStyles are skipped, and so is row 4, which button113 and button114 size as a
        /// percentage. Every row that is applied also sets start_menu_height to at least 4.
        /// Example: newHeight 3 sets the rows to 3 pixels and start_menu_height to 4.
        /// </summary>
        private void Adjust_height(List<int> rows, int newHeight)
        {
            if (tableLayoutPanel1 == null)
                return;

            foreach (int row in rows)
            {
                if (row >= 0 && row < tableLayoutPanel1.RowStyles.Count)
                {
                    if (row == 4)
                    {
                        continue;
                    }

                    // A RowStyle is an object held by the panel, so changing its properties
                    // changes that layout row directly.
                    var style = tableLayoutPanel1.RowStyles[row];
                    style.SizeType = SizeType.Absolute;

                    style.Height = newHeight;

                    // keep existing start_menu_height expectation
                    var desired = Math.Max(4, newHeight);
                    // This writes back into the same field that button64 and button112 step, so a
                    // height of 3 sent in comes back out as 4.
                    start_menu_height = desired;
                }
            }
        }


        /// <summary>
        /// Shrinks rows 0–3 and 6 by three pixels. Any result below 10 jumps to 3, and
        /// Adjust_height then raises the field to 4. Example: 12 becomes 9, then 3; the rows are 3
        /// pixels high and start_menu_height is 4. The next click gives 1, which becomes 3 again,
        /// so 3 is the floor.
        /// </summary>
        private void button64_Click(object sender, EventArgs e)
        {
            start_menu_height -= 3;
            if (start_menu_height < 10) start_menu_height = 3;
            Adjust_height([0, 1, 2, 3, 6], start_menu_height);
        }

        /// <summary>
        /// Grows the same rows by three pixels, with no upper limit.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            start_menu_height += 3;
            Adjust_height([0, 1, 2,3, 6], start_menu_height);

        }

        /// <summary>
        /// Raises row 4's percentage share by 5, with no upper limit. PerformLayout applies the new
        /// style at once, and Invalidate repaints the panel.
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            textbox_percentage += 5;
            tableLayoutPanel1.RowStyles[4].SizeType = SizeType.Percent;
            tableLayoutPanel1.RowStyles[4].Height = textbox_percentage;
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel1.Invalidate();
        }

        /// <summary>
        /// Lowers row 4's share by 5 only while it is above 30. From 35 one click reaches 30, and
        /// after that clicks do nothing.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            if (textbox_percentage > 30)
            {
                textbox_percentage -= 5;
                tableLayoutPanel1.RowStyles[4].SizeType = SizeType.Percent;
                tableLayoutPanel1.RowStyles[4].Height = textbox_percentage;
                tableLayoutPanel1.PerformLayout();
                tableLayoutPanel1.Invalidate();
            }
        }

        /// <summary>
        /// button13 and button14 act as a pair. The clicked one turns green through
        /// setToggleControls, and the other turns pink through setToggleControlsPink.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            button13.BackColor = Color.LightPink;
            setToggleControlsPink(button13);

            button14.BackColor = Color.LightGreen;
            setToggleControls(button14);

        }

        /// <summary>
        /// The mirror of button14_Click_1: button13 turns green and button14 pink.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            button14.BackColor = Color.LightPink;
            setToggleControlsPink(button14);

            button13.BackColor = Color.LightGreen;
            setToggleControls(button13);
        }
        /// <summary>
        /// Applies the colour named by listBox2's choice, but only while richTextBox3 is shown. The
        /// name goes into t_bg_color, becomes richTextBox3's background and becomes richTextBox6's
        /// selection colour.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (richTextBox3 == null || !richTextBox3.Visible) return;

            // SelectedValue is tried first and the selected item second, so the handler works
            // whether or not the list is data-bound.
            string? colorName = listBox2.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(colorName))
                colorName = listBox2.SelectedItem as string;

            if (string.IsNullOrWhiteSpace(colorName)) return;
            t_bg_color = colorName;

            // Color.FromName does not throw for an unknown name. Any failure comes from assigning
            // the colour, and the catch reports it through MM.
            Color color = Color.FromName(t_bg_color);
            try
            {
                richTextBox3.BackColor = color;
                richTextBox6.SelectionColor = color;
            }
            catch (Exception ex)
            {
                MM("Error", "Error applying background color: " + ex.Message, 1);
            }
        }
        /// <summary>
        /// Moves listBox2's selection up by the step in textBox11 (5 if the text is invalid),
        /// stopping at 0. Example: index 3 with step 5 gives 0. Nothing happens when index 0 or
        /// nothing is selected.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            int increment = 5;
            if (!int.TryParse(textBox11.Text, out increment) || increment <= 0)
            {
                increment = 5;
                textBox11.Text = "5";
            }

            if (listBox2.SelectedIndex > 0)
            {
                listBox2.SelectedIndex = Math.Max(0, listBox2.SelectedIndex - increment);
            }
        }

        /// <summary>
        /// Moves listBox2's selection down by the step, stopping at the last item. Each change
        /// raises listBox2_SelectedIndexChanged, which applies the newly selected colour.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            int increment = 5;
            if (!int.TryParse(textBox11.Text, out increment) || increment <= 0)
            {
                increment = 5;
                textBox11.Text = "5";
            }

            if (listBox2.SelectedIndex < listBox2.Items.Count)
            {
                listBox2.SelectedIndex = Math.Min(listBox2.Items.Count - 1, listBox2.SelectedIndex + increment);
            }
        }

        /// <summary>
        /// Asks for confirmation before resetting. Only a yes answer goes on to Do_reset. Any
        /// exception, from the dialog or from the reset, is reported through MM.
        /// </summary>
        private async void resetToFactorySettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Show confirmation dialog
                Messages m = new(this);
                m.setup(Messages.type.yes_no);
                m.Message_1 = "Reset All Settings?";
                m.Message_2 = "Are you sure you want to reset all settings to factory defaults? This cannot be undone.";
                // The await keeps the UI thread free while the dialog is open. Execution resumes
                // on the UI thread once the user has answered.
                Messages.response resp = await m.ShowAsync();

                if (resp != Messages.response.yes)
                    return; // User cancelled

                // Reset all settings
                Do_reset();
            }
            catch (Exception ex)
            {
                MM("Error", "Error resetting settings: " + ex.Message, 1);
            }
        }

        /// <summary>
        /// Puts every setting back to its default, saves that, and applies it again.
        /// </summary>
        private void Do_reset()
        {
            Settings.Default.Reset();
            Settings.Default.Save();
            setUp();
        }

        private void button60_Click(object sender, EventArgs e)
        {
            // Focuses textBox4 and selects all of its text, so the next typing replaces it.
            textBox4.Focus();
            textBox4.SelectAll();
        }

        /// <summary>
        /// SelectTab with a string looks the page up by its Name. The page therefore has to be
        /// added to tabControl2 first, and its Name must match.
        /// </summary>
        private void caseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_pages();
            // show the editor page
            tabControl2.TabPages.Add(tabPage6);
            SetSettingsView(250);
            tabControl2.SelectTab("tabPage6");  // switch to editor tab
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_pages();
            // the font pages, Quick Size first
            tabControl2.TabPages.Add(tabPage3);
            tabControl2.TabPages.Add(tabPage7);
            tabControl2.TabPages.Add(tabPage8);
            tabControl2.TabPages.Add(tabPage9);
            tabControl2.TabPages.Add(tabPage10);
            SetSettingsView(250);
            tabControl2.SelectTab("tabPage3");
        }

        private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_pages();
            tabControl2.TabPages.Add(tabPage12);
            SetSettingsView(250);
            tabControl2.SelectTab("tabPage12");
        }

        private void markdownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_pages();
            tabControl2.TabPages.Add(tabPage15);
            SetSettingsView(250);
            tabControl2.SelectTab("tabPage15");
        }

        /// <summary>
        /// Marks an undo point, stores the current RTF in Hold_text1, and passes both the editor
        /// and that snapshot to Do_Lower.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            Mark_undo();
            Dictation_core.UserControl1 uc = new Dictation_core.UserControl1(this);
            // The snapshot is taken just before the call, so Hold_text1 holds the text as it was
            // before this change.
            Hold_text1 = _Current.Rtf;
            uc.Do_Lower(_Current, Hold_text1);


        }

        /// <summary>
        /// Same sequence as button88, but through Do_Upper.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            Mark_undo();
            Dictation_core.UserControl1 uc = new Dictation_core.UserControl1(this);
            Hold_text1 = _Current.Rtf;
            uc.Do_Upper(_Current, Hold_text1);
        }

        /// <summary>
        /// Title-cases the selection, or the whole text when nothing is selected, using
        /// TextInfo.ToTitleCase. Example: "hello world" becomes "Hello World", while an
        /// all-capitals word such as "USA" stays as it is. Writing through Text replaces the box's
        /// contents as plain text, so RTF formatting is lost.
        /// </summary>
        private void doCap(RichTextBox r, TextInfo myTI)
        {
            string text = r.Text;
            int start = r.SelectionStart;
            int length = r.SelectionLength;
            if (length > 0)
            {
                text = myTI.ToTitleCase(r.SelectedText);
                // The selection is cut first and the title-cased text is inserted at the same
                // start index, so the text around it keeps its place.
                r.Text = r.Text.Remove(start, length);
                r.Text = r.Text.Insert(start, text);
            }
            else r.Text = myTI.ToTitleCase(text);
        }


        /// <summary>
        /// Uses the current thread's culture for title casing. The RTF and the editor are stored
        /// before the change so the restore item can bring them back.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            TextInfo myTI = Thread.CurrentThread.CurrentCulture.TextInfo;
            Hold_text1 = _Current.Rtf;
            Hold_editor = _Current;
            doCap(_Current, myTI);
            // The restore item is shown only when the stored snapshot is non-empty.
            if (Hold_text1.Length > 0)
            {
                restoreToolStripMenuItem.Visible = true;
            }
        }

        private void button45_Click(object sender, EventArgs e)
        {
            // The dialog runs modally on this UI thread; its result is its path box after it closes.
            using var getFile = new SFFD_DLL.Form1();
            getFile.ShowDialog(this);
            string source = getFile.GetTextBox1Text();
            if (source.Length > 0)
            {
                // An empty result leaves textBox6 unchanged. textBox6 is the folder that
                // openToolStripMenuItem_Click passes as the dialog's starting directory.
                textBox6.Text = source;
            }
        }

        /// <summary>
        /// Opens a file into the current (or locked) editor through the speech-friendly dialog,
        /// which starts in the default folder. Cancel gives an empty result and opens nothing.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using var getFile = new SFFD_DLL.Form1(new DialogOptions { InitialDirectory = textBox6.Text });
            getFile.ShowDialog(this);
            // The path is read after ShowDialog returns, when the dialog has already closed.
            string source = getFile.GetTextBox1Text();
            if (source.Length > 0)
            {
                // SetText7 picks the target editor, fills the Save As folder and loads the file.
                SetText7(source);
            }
        }

        /// <summary>
        /// Sets the window's starting size and place. In Visual mode the window fills the working
        /// area that ScalingHelper reports and is maximized, and the saved geometry is not used.
        /// Otherwise the saved location and size are restored.
        /// </summary>
        private void Starting_View_chk()
        {
            if (Visual)
            {
                Location = new System.Drawing.Point(0, 0);
                Rectangle r= ScalingHelper.GetWorkingArea(this);
                Size = new Size(r.Width, r.Height);
                // Size is set before maximizing, so it becomes the size the window returns to when
                // restored.
                WindowState = FormWindowState.Maximized;



                return;
            }

            // A zero width or height is taken as no usable saved size. The window then gets
            // 1250×1000 pixels, centred on the screen.
            if (Settings.Default.F_size.Width == 0 || Settings.Default.F_size.Height == 0) { this.Size = new System.Drawing.Size(1250, 1000); this.WindowState = FormWindowState.Normal; this.CenterToScreen(); }
            else
            {
                this.WindowState = FormWindowState.Normal;
                // Manual start position makes Windows honour the Location assigned next instead of
                // choosing its own.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Settings.Default.F_location;
                this.Size = Settings.Default.F_size;
                // prevents form from being off-screen when changing displays
                ScalingHelper.EnsureFormVisible(this);
            }
        }

        // -----------------------------
        // Text Format Buttons Handling
        // -----------------------------
        private void do_snake()
        {
            // A new UserControl1 is created on every call. It receives the editor,
            // last_character_nl, the last Hold_text1 snapshot and the snake flag set by button90
            // or button97.
            Dictation_core.UserControl1 uc = new Dictation_core.UserControl1(this);
            uc.Do_snake(_Current, last_character_nl, Hold_text1, snake);

        }

        /// <summary>
        /// Camel-case action with false as the last argument. Hold_text1 is passed as it was last
        /// set; it is not refreshed here.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            Mark_undo();
            Dictation_core.UserControl1 uc = new Dictation_core.UserControl1(this);
            uc.Do_camel(_Current, last_character_nl, Hold_text1, false);
        }

        /// <summary>
        /// Same as button89, but passing true as the last argument.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            Mark_undo();
            Dictation_core.UserControl1 uc = new Dictation_core.UserControl1(this);
            uc.Do_camel(_Current, last_character_nl, Hold_text1, true);
        }


        /// <summary>
        /// Sets snake to true before calling do_snake. The field keeps that value afterwards.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            Mark_undo();
            snake = true;
            do_snake();
        }

        /// <summary>
        /// Sets snake to false before calling do_snake.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            Mark_undo();
            snake = false;
            do_snake();
        }


        /// <summary>
        /// Turns text into sentence case. It collapses horizontal whitespace, lowercases
        /// everything, then capitalizes the first character, each letter after ., ? or ! plus
        /// whitespace, each letter after a blank line, and each lone "i". Example: "hello  WORLD.
        /// it is i" becomes "Hello world. It is I".
        /// </summary>
        private string Normalize(string text)
        {
            try
            {
                // [^\S\r\n] matches whitespace other than CR and LF. Runs of two or more spaces or
                // tabs become one space, and line breaks are kept.
                text = Regex.Replace(text, @"[^\S\r\n]{2,}", " ");

                var lower = text.ToLower();
                // Only index 0 is checked, so text that begins with a space or a quote keeps a
                // lowercase first letter.
                if (!string.IsNullOrEmpty(lower) && char.IsLower(lower[0]))
                {
                    char ch = char.ToUpper(lower[0]);
                    lower = ch + lower.Substring(1);
                }
                string textWithTempMarkers;
                // First pass: handle sentences on the same line
                var pattern = @"([\.\?!])(\s+)([a-z])";
                // A match taking over one second throws RegexMatchTimeoutException, which the
                // catch below absorbs; the method then returns text, which already has its
                // whitespace collapsed but keeps its original case.
                var regex = new Regex(pattern, RegexOptions.Compiled, TimeSpan.FromMilliseconds(1000));
                // The pattern only looks at ASCII a–z, so an accented letter after a full stop
                // stays lowercase.
                textWithTempMarkers = regex.Replace(lower, match =>
                {
                    var dot = match.Groups[1].Value;
                    var whitespace = match.Groups[2].Value;
                    var letter = match.Groups[3].Value.ToUpper();

                    return dot + whitespace + letter;
                });
                // Second pass: handle sentences at the beginning of paragraphs/lines
                var paragraphPattern = @"(\r?\n\s*\r?\n\s*)([a-z])";
                var paragraphRegex = new Regex(paragraphPattern, RegexOptions.Compiled);
                // The first pass already handles a blank line that follows . ? or !, because \s+
                // also matches line breaks. This pass adds the paragraphs that end without
                // punctuation.
                textWithTempMarkers = paragraphRegex.Replace(textWithTempMarkers, match =>
                {
                    var newlinesAndWhitespace = match.Groups[1].Value;
                    var letter = match.Groups[2].Value.ToUpper();

                    return newlinesAndWhitespace + letter;
                });

                // Capitalize i
                textWithTempMarkers = Regex.Replace(textWithTempMarkers, @"\bi\b", "I");
                return textWithTempMarkers;
            }
            catch (Exception _)
            {

            }
            return text;


        }

        /// <summary>
        /// Normalizes the selection, spliced back in at its old place, or the whole text when
        /// nothing is selected. The punctuation replacements then run over the entire text, and the
        /// pre-change plain text is returned. Example: "wait ." becomes "wait."; "a - b" becomes
        /// "a- b".
        /// </summary>
        private string doNormSentence(RichTextBox r)
        {
            string text = r.Text;
            string Hold_text = text;
            int start = r.SelectionStart;
            int length = r.SelectionLength;

            if (length > 0)
            {
                // Only the selected part goes through Normalize, so text outside the selection
                // keeps its case.
                text = Normalize(r.SelectedText);
                r.Text = r.Text.Remove(start, length);
                r.Text = r.Text.Insert(start, text);
                text = r.Text;
            }
            else
            {
                text = Normalize(text);
            }

            // Common replacements
            text = text.Replace(" i ", " I ");
            text = text.Replace(" .", ".");
            text = text.Replace(" ?", "?");
            text = text.Replace(" !", "!");
            text = text.Replace(" ...", "...");
            text = text.Replace(" ;", ";");
            text = text.Replace(" :", ":");
            text = text.Replace(" -", "-");

            // Assigning Text replaces the box's contents as plain text, so RTF formatting is lost.
            r.Text = text;
            return Hold_text;
        }

        /// <summary>
        /// Takes the editor from the active tab. It does nothing when there is none. It stores the
        /// RTF and the editor before normalizing, so the restore item can undo the change.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            var info = _tabManager.GetCurrentTabInfo();
           _Current = info?.RichTextBox;
            if (_Current != null)
            {
                Hold_text1 = _Current.Rtf;
                Hold_editor = _Current;
                doNormSentence(_Current);
                if (Hold_text1 != null && Hold_text1.Length > 0)
                {
                    restoreToolStripMenuItem.Visible = true;
                }
            }
        }

        // button93_Click uses these helpers
        private void doHTML_Format(RichTextBox r)
        {
            // Finds the first "<htm", ignoring case. Everything before it is kept as it is, and
            // the markup from there on is parsed by AngleSharp and pretty-printed. Example: "notes
            // <html><body><p>x</p></body></html>" keeps "notes " and indents the markup after it.
            int start = r.Text.ToLower().IndexOf("<htm");
            string myText = "";
            if (start == -1)
            {
                // Without "<htm" the whole text is parsed. The HTML parser builds a full document
                // around it, so html, head and body elements appear in the output.
                start = 0;
                myText = r.Text;
            }
            else
            {
                myText = r.Text.Substring(start);
            }
            var parser = new HtmlParser();
            var doc = parser.ParseDocument(myText);
            var writer = new StringWriter();
            doc.ToHtml(writer, new PrettyMarkupFormatter());
            myText = writer.ToString();
            r.Text = r.Text.Substring(0, start) + myText;
        }



        private void button93_Click(object sender, EventArgs e)
        {
            Mark_undo();
            doHTML_Format(_Current);
        }

        /// <summary>
        /// Uses the whole trimmed editor text as a method name and replaces the text with an empty
        /// C# void method. Example: "Save" becomes "private void Save()", a brace line, an indented
        /// empty line and a closing brace. Focus is set before SendKeys because SendWait sends
        /// keystrokes to the focused control and waits until they are processed.
        /// </summary>
        private void button94_Click(object sender, EventArgs e)
        {
            Mark_undo();
            string function = _Current.Text.Trim();

            string fcn = $"private void {function}()" + Environment.NewLine + "{" + Environment.NewLine +"\t"+ Environment.NewLine + "}";
            _Current.Text = fcn;
            _Current.SelectionStart = fcn.IndexOf("\t")+1;
            _Current.SelectionLength = 0;
            _Current.Focus();
            _Current.ScrollToCaret();


            System.Windows.Forms.SendKeys.SendWait("{UP}");
            System.Windows.Forms.SendKeys.SendWait("    ");
        }

        /// <summary>
        /// Same idea for Python. Example: "parse" becomes "def parse():" followed by a new line
        /// holding a tab, with the caret at the end.
        /// </summary>
        private void button92_Click(object sender, EventArgs e)
        {
            Mark_undo();
            string function = _Current.Text.Trim();

            string fcn = $"def {function}():" + Environment.NewLine + "\t";
            _Current.Text = fcn;
            _Current.SelectionStart = _Current.Text.Length;
            _Current.SelectionLength = 0;
            _Current.Focus();
            _Current.ScrollToCaret();
        }


        // File Format Toggle Handlers - Reset all button colors
        private void Unset_Button_Colors()
        {
            // Reset all file format buttons to default color
            button118.BackColor = SystemColors.Control; // .txt
            button119.BackColor = SystemColors.Control; // .rtf
            button122.BackColor = SystemColors.Control; // .py
            button123.BackColor = SystemColors.Control; // .xml
            button61.BackColor = SystemColors.Control;  // .json
            button69.BackColor = SystemColors.Control;  // .md
            button70.BackColor = SystemColors.Control;  // .html
        }

        /// <summary>
        /// The pattern shared by the format buttons: clear File_from_list, set File_suffix, reset
        /// all seven format buttons, turn this one green, turn button17 pink and focus textBox3 so
        /// the file name can be typed. This one selects ".txt".
        /// </summary>
        private void button118_Click(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".txt";
            Unset_Button_Colors();
            button118.BackColor = Color.LightGreen;
            setToggleControls(button118);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            this.textBox3.Focus();
        }

        /// <summary>
        /// Selects ".rtf". With that suffix, button121 saves the editor's RTF rather than its plain
        /// text.
        /// </summary>
        private void button119_Click(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".rtf";
            Unset_Button_Colors();
            button119.BackColor = Color.LightGreen;
            setToggleControls(button119);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            textBox3.Focus();

        }

        /// <summary>
        /// Selects ".py".
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".py";
            Unset_Button_Colors();
            button122.BackColor = Color.LightGreen;
            setToggleControls(button122);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            textBox3.Focus();

        }

        /// <summary>
        /// Selects ".xml".
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".xml";
            Unset_Button_Colors();
            button123.BackColor = Color.LightGreen;
            setToggleControls(button123);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            textBox3.Focus();

        }

        /// <summary>
        /// Selects ".json".
        /// </summary>
        private void button61_Click_1(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".json";
            Unset_Button_Colors();
            button61.BackColor = Color.LightGreen;
            setToggleControls(button61);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            textBox3.Focus();

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            // Any change to the file name shows the Save button, including SetText7 clearing a
            // name.
            button121.Visible = true;
        }

        // Save on the Save As page: the folder in textBox7, the name in textBox3 and File_suffix.
        private async void button121_Click(object sender, EventArgs e)
        {
            // An empty name or folder gives no path, which DoSomeSaving answers as Save File does.
            string file = string.IsNullOrWhiteSpace(textBox3.Text) || string.IsNullOrWhiteSpace(textBox7.Text) ? "" : Path.Combine(textBox7.Text, textBox3.Text + File_suffix);
            // Example: folder "Docs", name "notes" and suffix ".txt" give Docs\notes.txt, and the
            // editor's plain text is saved there. After a successful save, the settings view is
            // set to 0.
            if (await DoSomeSaving(File_suffix == ".rtf" ? _Current!.Rtf : _Current!.Text, file))
                SetSettingsView(0);
        }

        // SetText7 method - fills the main editor textbox with file path and opens it
        public void SetText7(string? _text)
        {
            // A null, empty or whitespace path is ignored.
            if (string.IsNullOrWhiteSpace(_text))
                return;

            // pick target (locked target has priority)
            RichTextBox? target = _lockedTarget ?? _Current;

            // textBox7 gets the file's folder and textBox3 no name, so Save File saves it back there.
            textBox7.Text = Path.GetDirectoryName(_text) ?? "";
            // Clearing the name raises textBox3's TextChanged when it held one, which shows
            // button121.
            textBox3.Text = "";

            // Try to open the file in the target textbox
            if (File.Exists(_text))
            {
                // The editor locked by recentToolStripMenuItem_Click wins over _Current, so a file
                // picked from Recent lands in the editor that was current when Recent was opened.
                LoadFileInto(_text, target);
            }
            else
            {
                MM("File not found", "The file does not exist: " + _text, 1);
            }
        }

        /// <summary>
        /// Loads the file into target: RTF for ".rtf", otherwise text in the encoding its byte
        /// order mark names (UTF-8 without one). The tab, title, save name and Recent list then
        /// name the file.
        /// </summary>
        private void LoadFileInto(string path, RichTextBox target)
        {
            // Ignore stays true for the whole load and is cleared in finally, even when loading
            // throws.
            Ignore = true;
            try
            {
                // The extension check ignores case, so a ".RTF" file is also loaded as rich text.
                if (Path.GetExtension(path).Equals(".rtf", StringComparison.OrdinalIgnoreCase))
                {
                    target.LoadFile(path, RichTextBoxStreamType.RichText);
                }
                else
                {
                    // The final true lets StreamReader follow a byte order mark. Example: a file
                    // starting with the UTF-16 mark is read as UTF-16, and one with no mark as
                    // UTF-8.
                    using (var reader = new StreamReader(path, new System.Text.UTF8Encoding(false), true))
                    {
                        target.Text = reader.ReadToEnd();
                        // CurrentEncoding shows the detected encoding only after reading, so it is
                        // read after ReadToEnd.
                        currentFileEncoding_Box1 = reader.CurrentEncoding;
                    }
                    // The status label shows the name in capitals, such as "UTF-8". RTF loads
                    // leave the label as it was.
                    toolStripStatusLabel3.Text = currentFileEncoding_Box1.WebName.ToUpper();
                }
                // The suffix is stored in lower case. Example: "Notes.TXT" gives ".txt", so a
                // later Save File keeps the file's own type.
                File_suffix = Path.GetExtension(path).ToLower();
                target.Modified = false;
                something_written1 = false;
                // These record the loaded contents as the unchanged starting point for this
                // editor.
                initial_contents1 = target.Text;
                initialContentsLength1 = target.TextLength;

                // The tab is found by its editor instance. If no tab holds the editor, the rest of
                // the state is still updated but no tab is renamed.
                TabInfo tab = _tabManager.GetAllTabs().FirstOrDefault(t => t.RichTextBox == target);
                if (tab != null)
                {
                    tab.FilePath = path;
                    _tabManager.RenameTab(tab.UniqueId, Path.GetFileName(path));
                }
                savePath = path;
                currentFile_Box1 = path;
                fileNameKnown = true;
                Text = U4D_title + path;
                Recent.Record(path);
            }
            catch (Exception ex)
            {
                MM("Open Error", "Unable to open file: " + ex.Message, 1);
            }
            finally
            {
                Ignore = false;
            }
        }

        /// <summary>
        /// Locks the current editor as the target while the Recent window is open, so SetText7
        /// opens into it. Recent is shown without blocking, so the lock stays until its FormClosed
        /// handler runs.
        /// </summary>
        private void recentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // define target to lock so Open_File_Button_Click writes to it
            RichTextBox? target = null;
            if (_Current.Visible || _Current.ContainsFocus)
            {
                target = _Current;
                _Current = target;
            }
            else
            {
                target = _Current;
                _Current = target;
            }

            _lockedTarget = target ?? _Current;
            _lockCurrentTextBox = true;



            try
            {
                Recent r = new Recent(this, _Current);
                // clear lock when Recent closes so later single openings go back to _Current
                r.FormClosed += (s, args) =>
                {
                    _lockCurrentTextBox = false;
                    _lockedTarget = null;
                };
                r.Show();
            }
            catch
            {
                // ensure lock cleared on error
                _lockCurrentTextBox = false;
                _lockedTarget = null;
            }
        }

        private void button66_Click(object sender, EventArgs e)
        {
            // The same call button121 makes after a successful save.
            SetSettingsView(0);
        }



        private void button65_Click(object sender, EventArgs e)
        {
            // Clears the search term and focuses the box so a new one can be typed.
            textBox8.Text = "";
            textBox8.Focus();
        }

        // Find and Find Next handlers
        private void button67_Click(object sender, EventArgs e)
        {
            // Find (from the start of the text)
            RunSearch(startFromCaret: false);
        }

        private void button68_Click(object sender, EventArgs e)
        {
            // Find Next (from the caret)
            RunSearch(startFromCaret: true);
        }

        /// <summary>
        /// Selects the next match of textBox8's term in _Current. Find searches from the start, and
        /// Find Next searches from the stored position, wrapping to the start once. Example: text
        /// "cat cat", term "cat", caret at 0. The first Find Next finds 0 and stores 3, the next
        /// finds 4 and stores 7, and the next starts at 7, finds nothing and wraps to 0. When
        /// nothing is found, nothing changes and no message appears.
        /// </summary>
        private void RunSearch(bool startFromCaret)
        {
            RichTextBox target = _Current;
            string searchTerm = textBox8.Text;
            if (target == null || string.IsNullOrEmpty(searchTerm)) return;

            var currentCase = checkBox1.Checked;
            var currentWhole = checkBox2.Checked;

            // initial search start: reset only when parameters change
            if (searchTerm != _lastSearchTerm || currentCase != _lastCase || currentWhole != _lastWhole)
            {
                // A new term or option restarts from the caret. For Find Next this is the end of
                // the current selection, so the selected text is not matched again.
                _lastSearchPos = target.SelectionStart + (startFromCaret ? target.SelectionLength : 0);
            }

            // The clamp matters because the text may have shrunk since the last match, and IndexOf
            // throws for a start index past the end.
            int startAt = startFromCaret ? Math.Min(_lastSearchPos, target.TextLength) : 0;

            string text = target.Text;
            int found = -1;

            if (currentWhole)
            {
                // whole word search (regex \b)
                var options = currentCase ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase;
                var pattern = @"\b" + System.Text.RegularExpressions.Regex.Escape(searchTerm) + @"\b";
                // The term is escaped, so regex characters in it are matched literally. A match
                // that takes longer than 100 ms throws RegexMatchTimeoutException.
                var rx = new Regex(pattern, options, TimeSpan.FromMilliseconds(100));
                var m = rx.Match(text, startAt);
                if (!m.Success && startAt > 0)
                {
                    // wrap to start
                    m = rx.Match(text, 0);
                }
                // searchTerm takes the matched text, so the selection covers exactly what was
                // found.
                if (m.Success) { found = m.Index; searchTerm = m.Value; }
            }
            else
            {
                // substring search using IndexOf to support start index
                StringComparison comp = currentCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                found = text.IndexOf(searchTerm, startAt, comp);
                if (found < 0 && startAt > 0)
                {
                    found = text.IndexOf(searchTerm, 0, comp);
                }
            }

            if (found >= 0)
            {
                target.Focus();
                target.SelectionStart = found;
                target.SelectionLength = searchTerm.Length;
                // next time continue after this match
                _lastSearchPos = found + searchTerm.Length;
                _lastSearchTerm = textBox8.Text;
                _lastCase = currentCase;
                _lastWhole = currentWhole;
            }
        }

        /// <summary>
        /// Besides showing the search page, it hides saveToolStripMenuItem, which the other page
        /// handlers leave alone.
        /// </summary>
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hide_pages();
            // show the search page
            tabControl2.TabPages.Add(tabPage14);
            SetSettingsView(250);
            saveToolStripMenuItem.Visible = false;
            tabControl2.SelectTab("tabPage14");  // switch to search tab
        }


        // -----------------------------
        // File Format Button Handlers
        // -----------------------------


        private void button69_Click(object sender, EventArgs e)
        {
            this.File_suffix = ".md";
            Unset_Button_Colors();
            button69.BackColor = Color.LightGreen;
            setToggleControls(button69);
            textBox3.Focus();

        }

        /// <summary>
        /// Selects ".html", following the same pattern as button118.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            this.File_suffix = ".html";
            Unset_Button_Colors();
            button70.BackColor = Color.LightGreen;
            setToggleControls(button70);
            button17.BackColor = Color.LightPink;
            setToggleControlsPink(button17);
            textBox3.Focus();
        }
        // -----------------------------
        // Font Buttons Handling
        // -----------------------------
        private void button1_Click(object sender, EventArgs e)
        {
            // Expand: three points bigger
            var info = _tabManager.GetCurrentTabInfo();
            _Current = info?.RichTextBox;
            if (_Current != null) set_fnt(1);
            else return;
        }

        /// <summary>
        /// Calls set_fnt(2), which makes the font three points smaller.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Bigger
            var info = _tabManager.GetCurrentTabInfo();
            _Current = info?.RichTextBox;
            if (_Current != null) set_fnt(2);
            else return;
        }

        /// <summary>
        /// Mode 1 makes the current editor's font three points bigger, mode 2 three points
        /// smaller (not below 3); the settings keep the old size.
        /// </summary>
        private void set_fnt(int mode)
        {
            System.Drawing.Font f = _Current.Font;
            // Any mode other than 1 shrinks the font. Example: 10 pt grows to 13 pt, and 5 pt
            // shrinks to max(3, 2) = 3 pt.
            float size = mode == 1 ? f.Size + 3f : Math.Max(3f, f.Size - 3f);
            _Current.Font = new System.Drawing.Font(f.FontFamily, size, f.Style);
            ShowFontInfo();
        }

        /// <summary>
        /// Shrinks every control on the pages of the form's TabControls by the given points, never
        /// below minSize, then records the new baselines. Zero or negative amounts do nothing. A
        /// call from another thread is re-posted to the UI thread, and all errors are swallowed.
        /// </summary>
        private void DecreaseFontSizeInAllTabs(float pointsToDecrease, float minSize = 3f)
        {
            if (pointsToDecrease <= 0f) return;

            // Ensure UI thread
            if (this.InvokeRequired)
            {
                // BeginInvoke runs the same call again on the UI thread. The return keeps the
                // worker thread from touching controls.
                this.BeginInvoke(new Action(() => DecreaseFontSizeInAllTabs(pointsToDecrease, minSize)));
                return;
            }

            try
            {
                // 1) Update fonts on controls inside TabPages
                var tabControls = this.Controls
                    .OfType<TabControl>()
                    .Concat(this.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TabControl>()))
                    .Concat(this.Controls.OfType<Control>().SelectMany(ParentControlTabs))
                    .Distinct(); // a TabControl in a panel is found by both searches above

                foreach (var tabControl in tabControls)
                {
                    foreach (TabPage page in tabControl.TabPages)
                    {
                        ApplyToTabPage(page);
                        page.Refresh();
                    }

                    tabControl.Refresh();
                }

                // 2) Update baseline captures (since fonts on controls -> baselines should follow)
                try { _baselineCaptured = false; CaptureBaselines(force: false); } catch { }
            }
            catch
            {
                // swallow: this is a non-critical UI operation
            }

            // Every TabControl below c, at any depth.
            IEnumerable<TabControl> ParentControlTabs(Control c)
            {
                foreach (Control child in c.Controls)
                {
                    if (child is TabControl tabControl)
                        yield return tabControl;
                    foreach (TabControl inner in ParentControlTabs(child))
                        yield return inner;
                }
            }

            // All sizes are read before any changes, so a control that inherits its parent's font
            // still shrinks only once.
            void ApplyToTabPage(TabPage page)
            {
                var controls = new List<Control>();
                void Collect(Control parent)
                {
                    foreach (Control c in parent.Controls)
                    {
                        controls.Add(c);
                        Collect(c);
                    }
                }
                Collect(page);
                // Example: a 12 pt parent with a child that inherits its font. Both are read as
                // 12, and both end at 11. If sizes were read while changing, the child would read
                // 11 after the parent's change and drop to 10.
                foreach (var (control, size) in controls.Select(c => (c, c.Font.Size)).ToList())
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, Math.Max(minSize, size - pointsToDecrease), control.Font.Style);
            }
        }

        /// <summary>
        /// Records the font size of every control below the form, the menu font size and
        /// tableLayoutPanel1's row heights. It runs only once unless force is true or
        /// _baselineCaptured has been cleared. Both lists are emptied first, so controls that are
        /// gone drop out.
        /// </summary>
        private void CaptureBaselines(bool force = false)
        {
            // local function to walk control tree and record baseline font sizes
            void Capture(Control parent)
            {
                foreach (Control c in parent.Controls)
                {
                    try
                    {
                        if (c.Font != null)
                            _baselineFontSizes[c] = c.Font.Size;
                    }
                    catch
                    {
                        // ignore controls where Font is not accessible
                    }

                    if (c.HasChildren)
                        Capture(c);
                }
            }

            // The flag makes repeated calls cheap. Callers that need fresh values clear it or pass
            // force.
            if (_baselineCaptured && !force) return;

            _baselineFontSizes.Clear();
            _baselineRowHeights.Clear();

            // capture control font sizes
            Capture(this);

            // capture main menu font
            if (menuStrip1?.Font != null)
                _baselineMenuFontSize = menuStrip1.Font.Size;

            // capture tableLayoutPanel row heights (useful for start_menu etc.)
            if (tableLayoutPanel1 != null)
            {
                foreach (RowStyle style in tableLayoutPanel1.RowStyles)
                    _baselineRowHeights.Add(style.Height);
            }

            _baselineCaptured = true;
        }

        /// <summary>
        /// Only TabControls found by DecreaseFontSizeInAllTabs's searches are affected.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            // Decrease all text by 1 point but never below a minimum size (e.g., 3pt)
            DecreaseFontSizeInAllTabs(1f, minSize: 3f);
        }

        /// <summary>
        /// Unlike the decrease, this only looks at TabControls placed directly in
        /// tableLayoutPanel1, and it has no upper limit. Example: a 9 pt label becomes 10 pt.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            // Increase all text on the tab pages by 1 point, the reverse of button116. All sizes
            // are read first, so a control that inherits its parent's font grows only once.
            var controls = new List<Control>();
            void Collect(Control parent)
            {
                foreach (Control c in parent.Controls)
                {
                    controls.Add(c);
                    Collect(c);
                }
            }
            foreach (TabControl tabControl in tableLayoutPanel1.Controls.OfType<TabControl>())
                foreach (TabPage page in tabControl.TabPages)
                    Collect(page);
            foreach (var (control, size) in controls.Select(c => (c, c.Font.Size)).ToList())
                control.Font = new System.Drawing.Font(control.Font.FontFamily, size + 1f, control.Font.Style);
            // Clearing the flag makes CaptureBaselines record the new sizes even with force false.
            // Any error is ignored.
            try { _baselineCaptured = false; CaptureBaselines(force: false); } catch { }
        }
    }
}
