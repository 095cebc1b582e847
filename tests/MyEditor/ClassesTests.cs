using System;
using System.IO;
using System.Linq;
using MyEditor;
using Xunit;

namespace Tests
{
    // Issue 10: the case page, the Recent and Templates windows and the gutter editor, through Form1.
    public class ClassesTests : IClassFixture<MyEditorUi>
    {
        readonly MyEditorUi ui;
        public ClassesTests(MyEditorUi ui) => this.ui = ui;

        RichTextBox Box => ui.Form._Current;

        [Theory]
        [InlineData("button88_Click", "My Big VALUE", 0, 0, "my big value")]
        [InlineData("button88_Click", "My Big VALUE", 3, 3, "My big VALUE")]
        [InlineData("button99_Click", "my big value", 0, 0, "MY BIG VALUE")]
        [InlineData("button99_Click", "my big value", 3, 3, "my BIG value")]
        [InlineData("button89_Click", "my big value", 0, 0, "myBigValue")]
        [InlineData("button89_Click", "x = my big-value;", 4, 12, "x = myBigValue;")]
        [InlineData("button98_Click", "my BIG value", 0, 0, "MyBigValue")]
        [InlineData("button98_Click", "x = my_big value;", 4, 12, "x = MyBigValue;")]
        [InlineData("button90_Click", "My Big value", 0, 0, "my_big_value")]
        [InlineData("button90_Click", "x = My Big-value;", 4, 12, "x = my_big_value;")]
        [InlineData("button97_Click", "My Big value", 0, 0, "my-big-value")]
        // Issue 26: a selection ending in a line break leaves the next line whole.
        [InlineData("button97_Click", "my big value\nnext line", 0, 13, "my-big-value\nnext line")]
        public void CaseButtonsConvertTheSelectionOrElseTheWholeText(string handler, string text, int start, int length, string expected)
        {
            Assert.Equal(expected, ui.Ui(() => { Box.Text = text; Box.Select(start, length); ui.Click(handler); return Box.Text; }));
        }

        // Issue 23: after a Sentence Case click, camelCase adds no line break.
        [Fact]
        public void CamelCaseAfterSentenceCaseAddsNoLineBreak()
        {
            Assert.Equal("myBigValue", ui.Ui(() => { ui.Click("button95_Click"); Box.Text = "my big value"; ui.Click("button89_Click"); return Box.Text; }));
        }

        // Issue 21: the RTF that TextFormatter builds names the font asked for.
        [Fact]
        public void FormatterRtfNamesTheRequestedFont()
        {
            string rtf = TextFormatter.FormatTextSelectionInPlaceRtf("text", new System.Collections.Generic.List<(int, int)>(), new FormatterConfig { DefaultFont = new Font("Nimbus Roman", 10) });
            Assert.Equal("Nimbus Roman", ui.Ui(() => { Box.Rtf = rtf; Box.Select(0, 1); return Box.SelectionFont.Name; }));
        }

        // Issue 31: a tagged region's backslash and braces stay text, and its shown text has no added quote marks
        // (Mono's RichTextBox shows no fields, so the field's result is read in the RTF itself).
        [Theory]
        [InlineData("see {x} now", @"\{x\}")]
        [InlineData(@"see a\b now", @"a\\b")]
        public void FormatterRtfEscapesTaggedText(string text, string escaped)
        {
            string rtf = TextFormatter.FormatTextSelectionInPlaceRtf(text, new System.Collections.Generic.List<(int, int)> { (4, 7) });
            Assert.Contains(@"{\fldrslt{" + escaped + "}}", rtf);
        }

        // Issue 31: one blank line stays one, a sentence that starts with a digit is no numbered item, and a hyphen
        // inside a word does not hide the numbered list below it.
        [Theory]
        [InlineData("A\n\nB", "A\n\nB")]
        [InlineData("1. one\n\n3 apples. and more", "1. one\n\n3 apples.\nand more")]
        [InlineData("A well-known list:\n1. first item here", "A well-known\nlist:\n1. first\n   item here")]
        public void FormatterKeepsBlankLinesAndFindsNumberedItems(string input, string expected)
        {
            Assert.Equal(expected, TextFormatter.FormatTextDocument(input, new FormatterConfig { LineWidth = 12 }));
        }

        [Fact]
        public void RecentListsAnOpenedFileAndReopensIt()
        {
            string file = Path.Combine(ui.Root, "note.txt");
            File.WriteAllText(file, "recent text");
            ui.Ui(() => { ui.Form.SetText7(file); Box.Text = ""; ui.Click("recentToolStripMenuItem_Click"); return 0; });
            Assert.Equal("recent text", ui.Ui(() =>
            {
                Recent recent = Application.OpenForms.OfType<Recent>().Single();
                Assert.Equal(file, recent.Controls.OfType<ListBox>().Single().SelectedItem);
                recent.AcceptButton.PerformClick();
                return Box.Text;
            }));
        }

        [Fact]
        public void TemplateIsInsertedAtTheCaret()
        {
            Templates.Folder = Path.Combine(ui.Root, "templates");
            Directory.CreateDirectory(Templates.Folder);
            File.WriteAllText(Path.Combine(Templates.Folder, "Greeting.txt"), "dear ");
            Assert.Equal("Hello dear world", ui.Ui(() =>
            {
                Box.Text = "Hello world";
                Box.Select(6, 0);
                ui.Click("button139_Click");
                Application.OpenForms.OfType<Templates>().Single().AcceptButton.PerformClick();
                return Box.Text;
            }));
        }

        [Fact]
        public void GutterNumbersEachLine()
        {
            Assert.Equal("1\n2\n3", ui.Ui(() =>
            {
                Box.Text = "one\ntwo\nthree";
                return Box.Parent.Controls.Cast<Control>().Single(c => c != Box).Text;
            }));
        }
    }
}
