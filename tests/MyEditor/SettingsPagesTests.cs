/*
 * Checks the lower menu strip's settings pages and the Markdown page's handlers on one shared
 * MyEditorUi window. Each lower menu fills tabControl2 with its pages and opens the settings row
 * to a height of 250, and Done closes it to 0. Handlers run by name through ui.Click or ui.Call on
 * the current editor, and most tests return the editor text from ui.Ui so the assertion runs
 * outside. All walks a control's whole tree so page contents can be searched.
 */
using System.Collections.Generic;
using System.Linq;
using MyEditor;
using Xunit;

namespace Tests
{
    // Issues 9 and 14: the settings pages of the lower menu strip, Quick Size, Font Name and the
    // Markdown page.
    public class SettingsPagesTests : IClassFixture<MyEditorUi>
    {
        readonly MyEditorUi ui;
        public SettingsPagesTests(MyEditorUi ui) => this.ui = ui;

        RichTextBox Box => ui.Form._Current;
        /// <summary>
        /// Height of row 5 of the layout, the row that holds the settings pages: 250 while a page
        /// is open, 0 when closed.
        /// </summary>
        float SettingsRow => ui.Field<TableLayoutPanel>("tableLayoutPanel1").RowStyles[5].Height;

        /// <summary>
        /// Yields each child followed by all of its descendants, depth first, leaving out c itself.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));

        [Theory]
        [InlineData("fontToolStripMenuItem", "tabPage3 tabPage7 tabPage8 tabPage9 tabPage10", "Quick Size Font Name Font Size Font Color Background Color")]
        [InlineData("caseToolStripMenuItem", "tabPage6", "Case")]
        [InlineData("generalToolStripMenuItem", "tabPage5", "General")]
        [InlineData("toolsToolStripMenuItem", "tabPage12", "Tools")]
        [InlineData("viewToolStripMenuItem", "tabPage4", "View")]
        [InlineData("saveAsToolStripMenuItem", "tabPage13", "Save As")]
        [InlineData("searchToolStripMenuItem", "tabPage14", "Search")]
        [InlineData("markdownToolStripMenuItem", "tabPage15", "Markdown")]
        public void EachLowerMenuOpensItsLabelledPagesAndDoneClosesThem(string menu, string pages, string titles)
        {
            ui.Ui(() =>
            {
                Box.Text = "something to save";
                // Each page is checked after a fresh click of the menu, because the previous
                // round's Done closed the panel.
                foreach (string page in pages.Split(' '))
                {
                    ui.Field<ToolStripMenuItem>(menu).PerformClick();
                    TabControl tabs = ui.Field<TabControl>("tabControl2");
                    Assert.Equal(pages.Split(' '), tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                    // Titles are joined with spaces and compared as one string because titles such
                    // as Quick Size contain spaces themselves; the five font pages must give
                    // "Quick Size Font Name Font Size Font Color Background Color".
                    Assert.Equal(titles, string.Join(" ", tabs.TabPages.Cast<TabPage>().Select(p => p.Text)));
                    tabs.SelectTab(page);
                    Assert.Equal(250, SettingsRow);
                    List<Button> buttons = All(tabs.SelectedTab).OfType<Button>().ToList();
                    // Every button on the page must carry text, and a failure names the button.
                    Assert.All(buttons, b => Assert.False(string.IsNullOrEmpty(b.Text), b.Name));
                    buttons.Single(b => b.Text == "Done").PerformClick();
                    Assert.Equal(0, SettingsRow);
                }
                return 0;
            });
        }

        // Issues 19 and 26: Menu Text on the Font Color page, then Apply, colours the menus and their items.
        [Fact]
        public void MenuTextThenApplyColoursTheMenus()
        {
            ui.Ui(() =>
            {
                ui.Field<ToolStripMenuItem>("fontToolStripMenuItem").PerformClick();
                ui.Field<TabControl>("tabControl2").SelectTab("tabPage9");
                Button menu = ui.Field<Button>("button32"), fore = ui.Field<Button>("button33");
                // Menu Text and Fore act as a pair of toggles: pressing one turns the other
                // LightPink.
                menu.PerformClick();
                Assert.Equal(Color.LightPink, fore.BackColor);
                ui.Field<ListBox>("listBox3").SelectedItem = "Blue";
                // Blue is picked in listBox3 and button29_Click applies it to the menu strip and
                // to its items.
                ui.Click("button29_Click");
                Assert.Equal(Color.Blue, ui.Field<MenuStrip>("menuStrip1").ForeColor);
                Assert.Equal(Color.Blue, ui.Field<ToolStripMenuItem>("fileToolStripMenuItem").ForeColor);
                fore.PerformClick();
                Assert.Equal(Color.LightPink, menu.BackColor);
                return 0;
            });
        }

        // Issue 19: every theme's editor text reads on its editor background (issue 30: the theme's own).
        [Fact]
        public void EachThemesEditorTextReadsOnItsBackground()
        {
            ui.Ui(() =>
            {
                RichTextBox editor = ui.Field<RichTextBoxWithGutter>("Editor").Editor;
                // Themes run from 4 down to 0, so the shared window is left in theme 0.
                for (int t = 4; t >= 0; t--)
                {
                    // Cleared on each round so the typed word takes this theme's text colour, not
                    // formatting left over from the last round.
                    editor.Clear();
                    ui.Call("settingTheme", t);
                    editor.SelectedText = "typed";
                    editor.SelectAll();
                    // The editor background must be the theme's own tBg, and the text brightness
                    // must be below half, so every theme's text is dark.
                    Assert.Equal(((Form1.theme)ui.Call("GetColors", t)).tBg, editor.BackColor);
                    Assert.True(editor.SelectionColor.GetBrightness() < 0.5f, "theme " + t);
                }
                return 0;
            });
        }

        // Issue 19: no control on a settings page shows its designer name.
        [Fact]
        public void NoPageShowsADesignerName()
        {
            // Range(3, 13) covers tabPage3 through tabPage15. Controls whose text still equals
            // their name are collected by name, so a failure lists them.
            Assert.Empty(ui.Ui(() => Enumerable.Range(3, 13).SelectMany(i => All(ui.Field<TabPage>("tabPage" + i))).Where(c => c.Text == c.Name).Select(c => c.Name).ToList()));
        }

        [Fact]
        public void ExpandThenContractReturnsTheSize()
        {
            ui.Ui(() =>
            {
                float size = Box.Font.Size;
                // button1_Click adds 3 points and button2_Click takes them off again, for example
                // 10 to 13 and back to 10.
                ui.Click("button1_Click");
                Assert.Equal(size + 3, Box.Font.Size);
                ui.Click("button2_Click");
                Assert.Equal(size, Box.Font.Size);
                return 0;
            });
        }

        [Fact]
        public void FontNameIsAppliedToTheSelectionOnly()
        {
            ui.Ui(() =>
            {
                Box.Text = "hello world";
                string old = Box.Font.Name;
                ListBox fonts = ui.Field<ListBox>("listBox1");
                // Takes the first listed font other than the current one whose Font keeps the name
                // asked for; System.Drawing substitutes a fallback family for a font that is not
                // installed, and its Name would then differ.
                string name = fonts.Items.Cast<string>().First(f => f != old && new Font(f, 10).Name == f);
                fonts.SelectedItem = name;
                // Select(0, 5) covers "hello"; afterwards Select(6, 5) covers "world", which must
                // keep the old font.
                Box.Select(0, 5);
                ui.Click("button7_Click");
                Assert.Equal(name, Box.SelectionFont.Name);
                Box.Select(6, 5);
                Assert.Equal(old, Box.SelectionFont.Name);
                return 0;
            });
        }

        [Theory]
        [InlineData("button91_Click", 4, 2, "say ==hi==")]
        [InlineData("button91_Click", 4, 0, "say ====hi")]
        [InlineData("button114_Click_1", 4, 2, "say <!-- hi -->")]
        [InlineData("button114_Click_1", 4, 0, "say <!--  -->hi")]
        [InlineData("button102_Click", 4, 2, "say \n---\nhi")]
        [InlineData("button113_Click_1", 4, 0, "say    \nhi")]
        [InlineData("button115_Click", 4, 2, "say - [ ] hi")]
        [InlineData("button115_Click", 4, 0, "say - [ ] hi")]
        public void MarkdownButtonsWrapTheSelectionOrInsertAtTheCaret(string handler, int start, int length, string expected)
        {
            // In "say hi" index 4 is where "hi" begins. Length 2 selects it to be wrapped, while
            // length 0 leaves the caret before it, so the insert goes in empty, for example "===="
            // before hi.
            Assert.Equal(expected, ui.Ui(() => { Box.Text = "say hi"; Box.Select(start, length); ui.Click(handler); return Box.Text; }));
        }

        // Issue 23: "1,5" typed in the go-to-line box goes to line 15.
        [Fact]
        public void GoToLineSkipsTheTypedComma()
        {
            ui.Ui(() =>
            {
                Box.Text = string.Join("\n", Enumerable.Range(1, 30));
                ui.Field<ToolStripStatusLabel>("toolStripStatusLabel3").Text = "";
                TextBox line = ui.Field<TextBox>("textBox13");
                line.Text = "";
                // Typed one character at a time through SelectedText, so the box changes three
                // times as in real typing, with the comma between the two digits.
                foreach (char c in "1,5") line.SelectedText = c.ToString();
                return 0;
            });
            MyEditorUi.Until(() => ui.Ui(() => ui.Field<ToolStripStatusLabel>("toolStripStatusLabel3").Text != ""));
            Assert.Equal(14, ui.Ui(() => Box.GetLineFromCharIndex(Box.SelectionStart)));
        }

        [Fact]
        public void NextAfterNextNumbersTheListFromOne()
        {
            Assert.Equal("1. 2. ", ui.Ui(() =>
            {
                // button127_Click (Complete) first ends any list left by earlier tests in the
                // shared window, so Next starts at 1; newlines are dropped before comparing.
                ui.Click("button127_Click");
                Box.Text = "";
                ui.Click("button126_Click");
                ui.Click("button126_Click");
                return Box.Text.Replace("\n", "");
            }));
        }

        // Issue 23: Next, Next, Complete, Next gives "1. a" and "2. b" on lines of their own, then a new "1. ".
        [Fact]
        public void CompleteEndsTheListAndTheNextStartsANewOne()
        {
            // Traced: the caret sits after x; Next starts "1. " on its own line and a is typed;
            // Next adds "2. " and b is typed; Complete ends the list, and the following Next
            // begins again at "1. " after the blank lines.
            Assert.Equal("x\n1. a\n2. b\n\n\n1. ", ui.Ui(() =>
            {
                ui.Click("button127_Click");
                Box.Text = "x";
                Box.Select(1, 0);
                ui.Click("button126_Click");
                Box.SelectedText = "a";
                ui.Click("button126_Click");
                Box.SelectedText = "b";
                ui.Click("button127_Click");
                ui.Click("button126_Click");
                return Box.Text;
            }));
        }

        // Issue 30: a line prefix goes before the selected line only.
        [Fact]
        public void PrefixGoesBeforeTheSelectedLineOnly()
        {
            Assert.Equal("ab\n> cd\nef\n", ui.Ui(() =>
            {
                Box.Text = "ab\ncd\nef";
                // Select(3, 2) picks "cd", the second line. ProcessChoice with "> " prefixes only
                // that line, and the result ends with a newline.
                Box.Select(3, 2);
                ui.Call("ProcessChoice", "> ", 0, "");
                return Box.Text;
            }));
        }

        // Issue 23: Adjust Number asks on the Markdown page; 5 typed there, then Next, gives "5. ".
        [Fact]
        public void AdjustNumberFiveThenNextGivesFive()
        {
            Assert.Equal("5. ", ui.Ui(() =>
            {
                Box.Text = "";
                ui.Click("button128_Click");
                // Adjust Number puts a text box on tabPage15; Single also checks that there is
                // exactly one.
                All(ui.Field<TabPage>("tabPage15")).OfType<TextBox>().Single().Text = "5";
                ui.Click("button126_Click");
                // Trim('\n') drops the line breaks around the number.
                return Box.Text.Trim('\n');
            }));
        }

        // Issue 23: Diagram types into the editor, its fences on lines of their own.
        [Fact]
        public void DiagramFencesStandOnTheirOwnLines()
        {
            // The caret sits after x; button141_Click inserts the diagram with blank lines before
            // the opening fence and after the closing one.
            string text = ui.Ui(() => { Box.Text = "x"; Box.Select(1, 0); ui.Click("button141_Click"); return Box.Text; });
            Assert.StartsWith("x\n\n\n```mermaid\n", text);
            Assert.EndsWith("internal-link;\n```\n\n\n", text);
        }
    }
}
