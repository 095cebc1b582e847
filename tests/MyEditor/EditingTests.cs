/*
 * Clicks the editor's editing menu handlers by name through the shared MyEditorUi fixture and
 * checks the current RichTextBox afterwards. Every step runs inside ui.Ui; Run uses it to set the
 * text and selection, then calls the handler and the asserts. The fixture is one instance for the
 * whole class, so each test sets the text itself before acting.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    // Issue 13: the editing handlers of the upper menu strips.
    public class EditingTests : IClassFixture<MyEditorUi>
    {
        readonly MyEditorUi ui;
        public EditingTests(MyEditorUi ui) => this.ui = ui;

        /// <summary>
        /// Read on every access, so it always follows the box the form holds as current.
        /// </summary>
        RichTextBox Box => ui.Form._Current;

        void Run(string text, int start, int length, Action act) => ui.Ui(() =>
        {
            Box.Text = text;
            Box.Select(start, length);
            act();
            // The value is discarded; it is there only because ui.Ui takes a delegate that returns
            // one.
            return 0;
        });

        [Theory]
        [InlineData("alignCenterToolStripMenuItem_Click_1", HorizontalAlignment.Center)]
        [InlineData("alignRightToolStripMenuItem_Click", HorizontalAlignment.Right)]
        [InlineData("alignLeftToolStripMenuItem_Click", HorizontalAlignment.Left)]
        public void AlignsTheParagraph(string handler, HorizontalAlignment expected)
        {
            // The caret sits at 2 with nothing selected; the alignment must reach the caret's
            // paragraph.
            Run("a paragraph", 2, 0, () => { ui.Click(handler); Assert.Equal(expected, Box.SelectionAlignment); });
        }

        [Fact]
        public void IndentsTheSelectedLinesByOneTabAndNeverBelowNone()
        {
            Run("a\nb\nc", 0, 3, () =>
            {
                ui.Click("indentRightToolStripMenuItem_Click");
                // Selecting 0..3 covers "a\nb", so only lines a and b get a tab; the second
                // outdent finds no tab left and changes nothing.
                Assert.Equal("\ta\n\tb\nc", Box.Text);
                ui.Click("indentLeftToolStripMenuItem_Click");
                ui.Click("indentLeftToolStripMenuItem_Click");
                Assert.Equal("a\nb\nc", Box.Text);
            });
        }

        [Theory]
        [InlineData("hi2CommaToolStripMenuItem_Click_1", 0, "one")]
        [InlineData("hi2PeriodToolStripMenuItem_Click", 4, " two")]
        [InlineData("hi2PeriodToolStripMenuItem_Click", 10, "")]
        public void SelectsFromTheCaretToTheNextStop(string handler, int caret, string selected)
        {
            // In "one, two. three", caret 0 stops before the comma at 3, giving "one"; caret 4 is
            // the space after the comma and runs to the period at 8, giving " two"; caret 10
            // starts "three", which has no period after it, so the selection is empty.
            Run("one, two. three", caret, 0, () => { ui.Click(handler); Assert.Equal(selected, Box.SelectedText); });
        }

        [Fact]
        public void WordwrapTogglesTheWrapAtTheGeneralWidth()
        {
            ui.Ui(() =>
            {
                ui.Field<TextBox>("textBox4").Text = "30";
                ui.Click("wordwrapToolStripMenuItem_Click");
                Assert.True(ui.Form.useWidth);
                // Only checked to be positive; the pixel value isn't pinned.
                Assert.True(Box.RightMargin > 0);
                Assert.Equal("Word wrap enabled at 30 columns", ui.Field<ToolStripStatusLabel>("toolStripStatusLabel3").Text);
                ui.Click("wordwrapToolStripMenuItem_Click");
                Assert.False(ui.Form.useWidth);
                Assert.Equal(0, Box.RightMargin);
                return 0;
            });
        }

        [Fact]
        public void NumbersTheSelectedLinesHierarchicallyAndContinuesOnEnter()
        {
            Run("a\n\tb\nc", 0, 6, () =>
            {
                ui.Click("numericBulletsToolStripMenuItem_Click");
                // The tab-indented b counts as a child of a and gets 1.1., and c continues the top
                // level at 2.
                Assert.Equal("1. a\n\t1.1. b\n2. c", Box.Text);
                Box.AppendText("\n");
                // With numbering on, a new line after "2. c" gets the next number, "3. ".
                Assert.EndsWith("2. c\n3. ", Box.Text);
                Box.AppendText("\n12345678901. x\n");
                // 12345678901 is above int.MaxValue; text ending right after the newline shows no
                // next number was added for that line.
                Assert.EndsWith(". x\n", Box.Text);
                ui.Click("numericBulletsToolStripMenuItem_Click");
                // A second click turns numbering off.
                Assert.False(ui.Form.autoNumbering);
            });
        }

        [Fact]
        public void BoldGoesToMarkdownAndBack()
        {
            Run("b", 0, 1, () =>
            {
                Box.SelectionFont = new Font(Box.Font, FontStyle.Bold);
                ui.Click("toolStripMenuItem2_Click");
                // Trim lets the check pass whatever whitespace surrounds the converted text.
                Assert.Equal("**b**", Box.Text.Trim());
                ui.Click("convertToRTFToolStripMenuItem_Click");
                Assert.Equal("b", Box.Text);
                Box.Select(0, 1);
                // The marks are gone and the character is bold again.
                Assert.True(Box.SelectionFont.Bold);
            });
        }

        // Issue 21: To RTF styles and removes every mark, whichever pattern comes first.
        [Fact]
        public void ToRtfStylesAndRemovesEveryMark()
        {
            Run("**bo** and *it* and ~~st~~", 0, 0, () =>
            {
                ui.Click("convertToRTFToolStripMenuItem_Click");
                Assert.Equal("bo and it and st", Box.Text);
                // Looks for the RTF control words around each former mark, in text order:
                // \b...\b0, \i...\i0, then \strike.
                Assert.Contains(@"\b bo\b0  and \i it\i0  and \strike st", Box.Rtf);
            });
        }

        [Fact]
        public void ShowWebLinksPutsTheLinksInPlaceOfTheText()
        {
            Run("see https://a.example/x, and www.b.example now", 0, 0, () =>
            {
                ui.Click("showWebLinksToolStripMenuItem_Click");
                // The comma after the first link isn't part of it; the links replace the whole
                // text, one per line, and the words around them are dropped.
                Assert.Equal("https://a.example/x\nwww.b.example", Box.Text);
            });
        }

        [Fact]
        public void MisspeltWordIsMarkedClearedAndAcceptedAfterAdd()
        {
            // Characters 12..14 are "teh"; red selection colour is taken as the misspelling mark.
            bool Marked() { Box.Select(12, 3); return Box.SelectionColor.ToArgb() == Color.Red.ToArgb(); }
            Run("the cat sat teh mat", 0, 0, () =>
            {
                ui.Click("spellCheckingToolStripMenuItem1_Click");
                Assert.True(Marked());
                ui.Click("clearToolStripMenuItem_Click");
                Assert.False(Marked());
                ui.Click("spellCheckingToolStripMenuItem1_Click");
                Box.Select(12, 4); // "teh " with its trailing space, as Mono's double-click selects it (issue 26)
                ui.Click("addMisspelledToolStripMenuItem_Click");
                Assert.False(Marked());
                ui.Click("spellCheckingToolStripMenuItem1_Click");
                Assert.False(Marked());
            });
            // Checked after the UI call: the added word is saved to user_words.txt in the same
            // folder as the file _tabInfoFilePath names.
            Assert.Contains("teh", File.ReadAllLines(Path.Combine(Path.GetDirectoryName(ui.Field<string>("_tabInfoFilePath")), "user_words.txt")));
        }

        [Fact]
        public void PageDownAndUpMoveTheCaretByAScreenful()
        {
            // 300 numbered lines, far more than one screen holds.
            Run(string.Join("\n", Enumerable.Range(1, 300)), 0, 0, () =>
            {
                ui.Click("pageDownToolStripMenuItem_Click");
                int line = Box.GetLineFromCharIndex(Box.SelectionStart);
                Assert.InRange(line, 1, 298);
                ui.Click("pageToolStripMenuItem_Click");
                Assert.Equal(0, Box.SelectionStart);
            });
        }
    }
}
