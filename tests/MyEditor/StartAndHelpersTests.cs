/*
 * Covers the editor's start-up state, what the closing handler writes to Settings.Default, the
 * open and save helpers SetText7 and DoSomeSaving, and Reset to factory settings, all on one
 * shared MyEditorUi window. Settings are changed directly on Settings.Default, then closing or a
 * start step is called by name and the stored or shown values are read back. Unlike the other test
 * classes, SettingsRow here wraps its own ui.Ui call, so it can be read straight from the test
 * thread.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MyEditor;
using MyEditor.Properties;
using SFFD_DLL;
using Xunit;

namespace Tests
{
    // Issues 8 and 11: the start, and Form1's open, save and reset helpers (the settings panel and
    // the Markdown inserts through Processor are in SettingsPagesTests).
    public class StartAndHelpersTests : IClassFixture<MyEditorUi>
    {
        readonly MyEditorUi ui;
        public StartAndHelpersTests(MyEditorUi ui)
        {
            this.ui = ui;
            // Root is created here because these tests write their files into it directly.
            Directory.CreateDirectory(ui.Root);
        }

        RichTextBox Box => ui.Form._Current;
        TabInfo Tab => ui.Field<TabManager>("_tabManager").GetCurrentTabInfo();
        float SettingsRow => ui.Ui(() => ui.Field<TableLayoutPanel>("tableLayoutPanel1").RowStyles[5].Height);

        [Fact]
        public void StartsWithRegisteredEditorsAndLoadedSettings()
        {
            ui.Ui(() =>
            {
                // At start two tabs have editors registered, and the current tab's editor is the
                // form's current editor.
                Assert.Equal(2, ui.Field<TabManager>("_tabManager").GetAllTabs().Count(t => t.RichTextBox != null));
                Assert.Same(Box, Tab.RichTextBox);
                Assert.Equal(Settings.Default.width.ToString(), ui.Field<TextBox>("textBox4").Text);
                Assert.Equal(Settings.Default.f1_name, ui.Form.f1_Name);
                Assert.NotNull(ui.Form.Icon);
                return 0;
            });
            // The settings panel starts closed.
            Assert.Equal(0, SettingsRow);
        }

        [Fact]
        public void ClosingSavesTheMenuColourItLoaded()
        {
            // Closing must write back the menu colour unchanged from what was loaded.
            string loaded = Settings.Default.menu_color;
            ui.Ui(() => ui.Call("Form1_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            Assert.Equal(loaded, Settings.Default.menu_color);
        }

        // Issue 19: closing saves the settings a first start never assigned, so the next start reads them.
        [Fact]
        public void ClosingKeepsTheDictionaryAndUpdateServerForTheNextStart()
        {
            foreach (string name in new[] { "dictionary_path", "update_server" })
            {
                // Replacing each value with a fresh SettingsPropertyValue leaves the two settings
                // unassigned, as on a first start. Closing must still store them so that Reload
                // reads them back.
                Settings.Default.PropertyValues.Remove(name);
                Settings.Default.PropertyValues.Add(new SettingsPropertyValue(Settings.Default.Properties[name]));
            }
            ui.Ui(() => ui.Call("Form1_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            Settings.Default.Reload();
            Assert.Equal("/usr/share/hunspell/en_US.dic", Settings.Default.dictionary_path);
            Assert.Equal("http://127.0.0.1:8765/", Settings.Default.update_server);
        }

        // Issue 19: the window comes back where it was left.
        [Fact]
        public void StartsWhereTheWindowWasLeft()
        {
            Settings.Default.F_location = new Point(40, 30);
            Settings.Default.F_size = new Size(300, 200);
            // Starting_View_chk must set StartPosition to Manual, since WinForms honours a set
            // Location only then.
            ui.Ui(() => ui.Call("Starting_View_chk"));
            Assert.Equal(FormStartPosition.Manual, ui.Ui(() => ui.Form.StartPosition));
            Assert.Equal(new Point(40, 30), ui.Ui(() => ui.Form.Location));
        }

        [Theory]
        [InlineData(".txt", "plain text\nsecond line")]
        [InlineData(".rtf", "bold text")]
        public void OpensAFileIntoTheCurrentTab(string ext, string text)
        {
            string file = Path.Combine(ui.Root, "open" + ext);
            // For .rtf the file holds RTF with bold applied to one word, and its plain text is
            // "bold text".
            File.WriteAllText(file, ext == ".rtf" ? @"{\rtf1\ansi {\b bold} text}" : text);
            ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                Assert.Equal(text, Box.Text);
                Assert.Equal(file, Tab.FilePath);
                Assert.Equal("open" + ext, Tab.TabName);
                // The window title must end with the opened path.
                Assert.EndsWith(file, ui.Form.Text);
                return 0;
            });
        }

        [Theory]
        [InlineData("button118_Click", ".txt")]
        [InlineData("button119_Click", ".rtf")]
        public void SavesAsTextOrRtfAndReadsBack(string formatButton, string ext)
        {
            string file = Path.Combine(ui.Root, "saved" + ext);
            Assert.True(ui.Ui(() =>
            {
                Box.Text = "saved words";
                // The format button picks the type; DoSomeSaving gets either Rtf or plain text,
                // and its task is handed out of ui.Ui and waited on by the test thread.
                ui.Click(formatButton);
                return (Task<bool>)ui.Call("DoSomeSaving", ext == ".rtf" ? Box.Rtf : Box.Text, file);
            }).Result);
            // The file begins with {\rtf only when it was saved as RTF.
            Assert.Equal(ext == ".rtf", File.ReadAllText(file).StartsWith(@"{\rtf"));
            // Mono's RTF writer ends the text with a paragraph mark.
            Assert.Equal("saved words", ui.Ui(() => { Box.Text = ""; ui.Form.SetText7(file); return Box.Text.TrimEnd('\n'); }));
            Assert.Equal(file, ui.Ui(() => Tab.FilePath));
        }

        [Fact]
        public void SavingToAnEmptyPathIsRefused()
        {
            // An empty path makes DoSomeSaving return false, and file_changed must still report
            // the text as unsaved.
            Assert.False(ui.Ui(() => { Box.Text = "unsaved"; return (Task<bool>)ui.Call("DoSomeSaving", Box.Text, ""); }).Result);
            Assert.True(ui.Ui(() => (bool)ui.Call("file_changed")));
        }

        [Fact]
        public void ResetAfterYesRestoresTheDefaultSettings()
        {
            // Non-default values are saved first so the reset has something to undo.
            Settings.Default.width = 33;
            Settings.Default.f1_name = "Courier New";
            Settings.Default.Save();
            ui.Ui(() => { ui.Click("resetToFactorySettingsToolStripMenuItem_Click"); return 0; });
            Func<Messages> ask = () => Application.OpenForms.OfType<Messages>().SingleOrDefault(m => m.Message_1 == "Reset All Settings?");
            MyEditorUi.Until(() => ui.Ui(() => ask() != null));
            ui.Ui(() =>
            {
                var m = ask();
                ((Button)typeof(Messages).GetField("button1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m)).PerformClick();
                return 0;
            });
            // Polls until the width box shows 80, then checks the font name is back as well.
            MyEditorUi.Until(() => ui.Ui(() => ui.Field<TextBox>("textBox4").Text == "80"));
            Assert.Equal("Microsoft Sans Serif", Settings.Default.f1_name);
        }
    }
}
