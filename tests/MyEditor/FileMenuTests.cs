/*
 * Drives the editor's File-menu handlers and tab window through one shared MyEditorUi fixture, so
 * every test in the class acts on the same open window and tabs, and tests that switch a toggle on
 * switch it back off. Work on the form runs inside ui.Ui lambdas, whose return value (often a
 * dummy 0) the call passes back. Handlers are fired by name with ui.Click, and private fields are
 * read with ui.Field. Anything that opens a modal window is posted with BeginInvoke instead, and
 * MyEditorUi.Until polls until the window or its effect appears. Asked and Answer find a question
 * window by its message and press one of its private buttons.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using MyEditor;
using MyEditor.Properties;
using Messages = SFFD_DLL.Messages;
using Xunit;

namespace Tests
{
    // Issue 12: the File-menu and window handlers.
    public class FileMenuTests : IClassFixture<MyEditorUi>
    {
        readonly MyEditorUi ui;
        public FileMenuTests(MyEditorUi ui) => this.ui = ui;

        /// <summary>
        /// Read afresh on every use, so it follows tab switches to whichever editor is current.
        /// </summary>
        RichTextBox Box => ui.Form._Current;
        /// <summary>
        /// The tab manager's record for the selected tab, holding its file path, tab name and
        /// editor.
        /// </summary>
        TabInfo Tab => ui.Field<TabManager>("_tabManager").GetCurrentTabInfo();

        /// <summary>
        /// Writes text into a file named name inside ui.Root, creating the folder first, and
        /// returns the full path so the test can open it.
        /// </summary>
        string TextFile(string name, string text)
        {
            string file = Path.Combine(Directory.CreateDirectory(ui.Root).FullName, name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void NewClearsAnOpenedFileAndForgetsIt()
        {
            string file = TextFile("new.txt", "old text");
            ui.Ui(() =>
            {
                // SetText7 opens the file into the current tab; New must then leave empty text, no
                // path, and the name Untitled.
                ui.Form.SetText7(file);
                ui.Click("newToolStripMenuItem_Click");
                Assert.Equal("", Box.Text);
                Assert.Null(Tab.FilePath);
                Assert.Equal("Untitled", Tab.TabName);
                return 0;
            });
        }

        // Unsaved typing is asked about first: No clears, Cancel keeps the text.
        [Theory]
        [InlineData("button2", "")]
        [InlineData("button3", "typed")]
        public void NewAsksAboutUnsavedText(string answer, string left)
        {
            // Typing makes the text unsaved, so New puts up a question; Answer waits for that
            // Unsaved Content window, presses the given button and waits for the window to close.
            ui.Ui(() => { Box.Text = "typed"; ui.Click("newToolStripMenuItem_Click"); return 0; });
            Answer("Unsaved Content", answer);
            // Until polls because the answer's effect is checked from the test thread after the
            // window has gone.
            MyEditorUi.Until(() => ui.Ui(() => Box.Text == left));
        }

        // Issue 23: Save UTF-8, beside Save As, writes the opened file as plain UTF-8 text.
        [Fact]
        public void SaveUtf8WritesTheOpenedFileAsPlainUtf8()
        {
            string file = TextFile("plain.txt", "old");
            ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                // Non-ASCII letters make the encoding change the bytes written.
                Box.Text = "naïve café";
                ToolStripItemCollection items = ui.Field<MenuStrip>("menuStrip4").Items;
                // The Save UTF-8 item is found as the menu item right after Save As, and its text
                // is checked before it is clicked.
                ToolStripItem item = items[items.IndexOf(ui.Field<ToolStripMenuItem>("saveAsToolStripMenuItem")) + 1];
                Assert.Equal("Save UTF-8", item.Text);
                item.PerformClick();
                return 0;
            });
            // The file must hold exactly the three given prefix bytes followed by the UTF-8 bytes
            // of the text, with the old content gone entirely.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }.Concat(System.Text.Encoding.UTF8.GetBytes("naïve café")), File.ReadAllBytes(file));
        }

        [Fact]
        public void AutoBackupSavesTheFileAfterAnEdit()
        {
            string file = TextFile("backup.txt", "start");
            // The item's back colour shows the mode: LightGreen when auto backup is on, LightPink
            // when it is off.
            var item = ui.Field<ToolStripMenuItem>("autoBackupToolStripMenuItem1");
            ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                ui.Click("autoBackupToolStripMenuItem1_Click");
                Assert.Equal(Color.LightGreen, item.BackColor);
                // While auto backup is on, the plain Save item is hidden.
                Assert.False(ui.Field<ToolStripMenuItem>("saveToolStripMenuItem").Visible);
                Box.AppendText(" more");
                return 0;
            });
            // The write follows the edit, so the test polls the file until it reads the start text
            // plus the appended text.
            MyEditorUi.Until(() => File.ReadAllText(file) == "start more");
            // Toggled off again so later tests in the shared window do not auto-save their files.
            ui.Ui(() => { ui.Click("autoBackupToolStripMenuItem1_Click"); return 0; });
            Assert.Equal(Color.LightPink, item.BackColor);
        }

        [Fact]
        public void SelectingATabMakesItsEditorCurrent()
        {
            ui.Ui(() =>
            {
                var tabs = ui.Field<TabControl>("tabControl1");
                // Index 1 is the second tab. Tab_choice counts from one, so it must read 2, and
                // the window title must contain that tab's name.
                tabs.SelectedIndex = 1;
                Assert.Same(ui.Field<TabManager>("_tabManager").GetAllTabs().ElementAt(1).RichTextBox, Box);
                Assert.Equal(2, ui.Form.Tab_choice);
                Assert.Contains(Tab.TabName, ui.Form.Text);
                // Switching back checks that the current editor follows the selection in both
                // directions.
                tabs.SelectedIndex = 0;
                Assert.Same(Tab.RichTextBox, Box);
                return 0;
            });
        }

        [Fact]
        public void PreviewPrintsALongTextOnAsManyPagesAsItNeeds()
        {
            ui.Ui(() =>
            {
                // Two hundred numbered lines, more than one page holds.
                Box.Text = string.Join("\n", Enumerable.Range(1, 200).Select(i => "line " + i));
                var preview = ui.Field<PrintPreviewDialog>("printPreviewDialog1");
                // The click shows the preview modally, so the dialog closes itself once shown.
                // BeginInvoke defers the close until the Shown event has returned, and the click
                // then returns.
                preview.Shown += (s, e) => preview.BeginInvoke(new Action(preview.Close));
                ui.Click("printPreviewToolStripMenuItem_Click");

                // The document the preview used is printed again into a PreviewPrintController,
                // which keeps one page info per printed page and sends no job.
                PrintDocument doc = preview.Document;
                var pages = new PreviewPrintController();
                doc.PrintController = pages;
                int perPage = 0;
                PrintPageEventHandler fit = (s, e) => perPage = (int)(e.MarginBounds.Height / Box.Font.GetHeight(e.Graphics));
                doc.PrintPage += fit;
                doc.Print();
                // Removed so later prints of the same document do not run it.
                doc.PrintPage -= fit;
                Assert.Equal((int)Math.Ceiling(200.0 / perPage), pages.GetPreviewPageInfo().Length);
                return 0;
            });
        }

        // Issue 21: Print and Print Preview after each other; the jobs go to cups-pdf's PDF queue.
        [Fact]
        public void PreviewThenPrintSendsOneJobAndPrintThenPreviewCountsThePage()
        {
            // Runs lpstat to list every job of the PDF queue, finished ones included, one per
            // line; lists taken before and after are compared to count new jobs.
            Func<string[]> jobs = () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o PDF") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd().Split('\n');
            var preview = ui.Field<PrintPreviewDialog>("printPreviewDialog1");
            // Stays -1 until the count handler runs, so a preview that never opened fails the
            // assertion.
            int pages = -1;
            // Mono's preview control keeps the pages it drew in page_infos.
            EventHandler count = (s, e) =>
            {
                // Refresh redraws the preview so its pages are laid out before they are counted.
                // The dialog then closes itself after Shown returns.
                preview.PrintPreviewControl.Refresh();
                pages = ((PreviewPageInfo[])typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview.PrintPreviewControl)).Length;
                preview.BeginInvoke(new Action(preview.Close));
            };
            preview.Shown += count;
            // This first preview comes before any print.
            ui.Ui(() => { Box.Text = "one page"; ui.Click("printPreviewToolStripMenuItem_Click"); return 0; });
            string[] before = jobs();
            // Print shows a modal Print dialog, so the click is posted with BeginInvoke and the
            // test keeps its thread free to find and answer the dialog. The returned handle
            // signals once the click handler has finished.
            var print = ui.Form.BeginInvoke(new Action(() => ui.Click("printToolStripMenuItem1_Click")));
            // The Print dialog is recognised only as a visible window titled Print.
            Func<Form> dialog = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Print");
            MyEditorUi.Until(() => ui.Ui(() => dialog() != null));
            ui.Ui(() => { dialog().Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(); return 0; });
            // Waits up to MyEditorUi.Wait for the print handler to return after OK.
            Assert.True(print.AsyncWaitHandle.WaitOne(MyEditorUi.Wait));
            // Exactly one new job must be queued, so the earlier preview must not have sent one of
            // its own.
            Assert.Single(jobs().Except(before));
            // A preview after the print must still count one page and must add no job.
            ui.Ui(() => { ui.Click("printPreviewToolStripMenuItem_Click"); return 0; });
            // Detached so later previews in the shared window are neither counted nor closed by
            // it.
            preview.Shown -= count;
            Assert.Equal(1, pages);
            Assert.Single(jobs().Except(before));
        }

        // Issue 20: Open shows the dialog modally on the editor's UI thread, in the default folder; OK on a file opens it.
        [Fact]
        public void OpenThroughTheDialogOpensTheChosenFile()
        {
            string file = TextFile("chosen.txt", "chosen text");
            // The default folder is set to the root where chosen.txt was written.
            ui.Ui(() => ui.Field<TextBox>("textBox6").Text = ui.Root);
            // Open blocks in a modal dialog, so the click is posted rather than run through ui.Ui.
            ui.Form.BeginInvoke(new Action(() => ui.Click("openToolStripMenuItem_Click")));
            SFFD_DLL.Form1 dlg = null;
            // Polls for a visible SFFD_DLL.Form1 and keeps it in dlg.
            MyEditorUi.Until(() => (dlg = ui.Ui(() => Application.OpenForms.OfType<SFFD_DLL.Form1>().FirstOrDefault(d => d.Visible))) != null);
            ui.Ui(() =>
            {
                Assert.False(dlg.InvokeRequired); // one UI thread serves both windows
                var tree = (TreeView)dlg.Controls.Find("treeView1", true)[0];
                // The tree opens with the default folder selected, and the file is picked among
                // that node's children by its text.
                tree.SelectedNode = tree.SelectedNode.Nodes.Cast<TreeNode>().First(n => n.Text == "chosen.txt");
                ((Button)dlg.Controls.Find("button2", true)[0]).PerformClick();
                return 0;
            });
            // Polls until the tab records the chosen path and shows the file's content.
            MyEditorUi.Until(() => ui.Ui(() => Tab.FilePath == file && Box.Text == "chosen text"));
        }

        /// <summary>
        /// Returns the visible question window whose Message_1 equals title, or null when none is
        /// open.
        /// </summary>
        Messages Asked(string title) => Application.OpenForms.OfType<Messages>().FirstOrDefault(m => m.Visible && m.Message_1 == title);

        void Answer(string title, string button)
        {
            MyEditorUi.Until(() => ui.Ui(() => Asked(title) != null));
            // The answer buttons are private fields of Messages, so the named one is read by
            // reflection from the window found by title and then clicked.
            ui.Ui(() => { ((Button)typeof(Messages).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Asked(title))).PerformClick(); return 0; });
            // Waits for the window to close, so the caller sees the answer already applied.
            MyEditorUi.Until(() => ui.Ui(() => Asked(title) == null));
        }

        // Issue 18: Save on the Save As page writes folder + name + suffix; Save File then updates that file.
        [Fact]
        public void SaveAsWritesTheFileThatSaveFileUpdates()
        {
            // The expected path ends in .md, the suffix chosen by button69_Click on the Save As
            // page. textBox7 takes the folder, textBox3 the name, and button121 saves.
            string file = Path.Combine(Directory.CreateDirectory(ui.Root).FullName, "notes.md");
            ui.Ui(() =>
            {
                Box.Text = "first";
                ui.Click("saveAsToolStripMenuItem_Click");
                ui.Click("button69_Click");
                ui.Field<TextBox>("textBox7").Text = ui.Root;
                ui.Field<TextBox>("textBox3").Text = "notes";
                ui.Field<Button>("button121").PerformClick();
                Assert.Equal("first", File.ReadAllText(file));
                // Save As must also make the tab track the new file, which Save File then rewrites
                // in place.
                Assert.Equal(file, Tab.FilePath);
                Box.AppendText(" more");
                ui.Click("saveToolStripMenuItem_Click");
                return 0;
            });
            Assert.Equal("first more", File.ReadAllText(file));
        }

        // Issue 26: Save As with the name box emptied writes nothing.
        [Fact]
        public void SaveAsWithNoNameWritesNoFile()
        {
            // A fresh subfolder, so any file written shows up in the empty check.
            string folder = Directory.CreateDirectory(Path.Combine(ui.Root, "noname")).FullName;
            ui.Ui(() =>
            {
                Box.Text = "words";
                ui.Click("saveAsToolStripMenuItem_Click");
                ui.Field<TextBox>("textBox7").Text = folder;
                // The name is typed and then cleared, so the box's text actually changes to empty;
                // setting an already empty box to empty raises no change.
                ui.Field<TextBox>("textBox3").Text = "x";
                ui.Field<TextBox>("textBox3").Text = "";
                ui.Field<Button>("button121").PerformClick();
                // The save is refused and this status message says why.
                Assert.Equal("No file name: choose one in Save As", ui.Field<ToolStripStatusLabel>("toolStripStatusLabel3").Text);
                return 0;
            });
            Assert.Empty(Directory.GetFiles(folder));
        }

        // Issue 18: a tab with no file saves into no other tab's file.
        [Fact]
        public void YesOnANeverSavedTabLeavesAnotherTabsFileAlone()
        {
            string file = TextFile("b.md", "b text");
            var tabs = ui.Field<TabControl>("tabControl1");
            ui.Ui(() =>
            {
                // Tab 1 is emptied and renewed so it holds no file path; tab 0 then opens b.md.
                tabs.SelectedIndex = 1;
                Box.Text = "";
                ui.Click("newToolStripMenuItem_Click");
                tabs.SelectedIndex = 0;
                ui.Form.SetText7(file);
                tabs.SelectedIndex = 1;
                // Back on tab 1, typing makes unsaved text, so New asks Unsaved Content and
                // button1 answers it. b.md must still hold its old text afterwards.
                Box.Text = "unsaved words";
                ui.Click("newToolStripMenuItem_Click");
                return 0;
            });
            Answer("Unsaved Content", "button1");
            Assert.Equal("b text", File.ReadAllText(file));
        }

        // Issue 18: after Restore, typing is auto-saved again.
        [Fact]
        public void TypingAfterRestoreAutoSaves()
        {
            string file = TextFile("restore.txt", "start");
            ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                // Auto backup goes on, button99_Click holds the text and Restore puts it back. The
                // typing after that must still reach the file before auto backup is turned off.
                ui.Click("autoBackupToolStripMenuItem1_Click");
                ui.Click("button99_Click");
                ui.Click("restoreToolStripMenuItem_Click");
                Box.AppendText(" typed");
                ui.Click("autoBackupToolStripMenuItem1_Click");
                return 0;
            });
            Assert.EndsWith(" typed", File.ReadAllText(file));
        }

        // Issue 30: an auto-save that cannot write says so.
        [Fact]
        public void AutoSaveThatCannotWriteSaysSo()
        {
            string file = TextFile("now-a-folder.txt", "start");
            string status = ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                // The file is replaced by a folder at the same path after opening, so the tab
                // keeps a path that can no longer be written.
                File.Delete(file);
                Directory.CreateDirectory(file);
                ui.Click("autoBackupToolStripMenuItem1_Click");
                Box.AppendText(" typed");
                // The status is read straight after the edit, before auto backup is switched off
                // again, and the lambda returns it for the check outside.
                string shown = ui.Field<ToolStripStatusLabel>("toolStripStatusLabel3").Text;
                ui.Click("autoBackupToolStripMenuItem1_Click");
                return shown;
            });
            Assert.StartsWith("Auto-save failed", status);
        }

        // Issue 30: Restore puts held text back only into the editor it was taken from.
        [Fact]
        public void RestoreLeavesAnotherTabsTextAlone()
        {
            var tabs = ui.Field<TabControl>("tabControl1");
            ui.Ui(() =>
            {
                tabs.SelectedIndex = 0;
                Box.Text = "first";
                // button99_Click holds tab 0's text. Restore on tab 1 must leave "second"
                // untouched, while Restore back on tab 0 must bring "first" back, trailing
                // whitespace aside.
                ui.Click("button99_Click");
                tabs.SelectedIndex = 1;
                Box.Text = "second";
                ui.Click("restoreToolStripMenuItem_Click");
                Assert.Equal("second", Box.Text);
                tabs.SelectedIndex = 0;
                ui.Click("restoreToolStripMenuItem_Click");
                Assert.Equal("first", Box.Text.TrimEnd());
                return 0;
            });
        }

        // Issue 18: Remove Editor on the rightmost tab leaves the others, under Mono too.
        [Fact]
        public void RemovingTheRightmostOfThreeTabsLeavesTwo()
        {
            var tabs = ui.Field<TabControl>("tabControl1");
            // New Editor asks New Tab and button2 answers it. The new third tab must be selected,
            // at index 2, before it is removed.
            ui.Ui(() => { ui.Click("newEditorToolStripMenuItem_Click"); return 0; });
            Answer("New Tab", "button2");
            ui.Ui(() => { Assert.Equal(2, tabs.SelectedIndex); ui.Click("removeEditorToolStripMenuItem_Click"); return 0; });
            // TabCount is polled, after a Refresh, until two tabs remain.
            MyEditorUi.Until(() => ui.Ui(() => { tabs.Refresh(); return tabs.TabCount == 2; }));
        }

        [Fact]
        public void ClosingKeepsSettingsAndTabsForTheNextStart()
        {
            string file = TextFile("kept.txt", "kept text");
            ui.Ui(() =>
            {
                ui.Form.SetText7(file);
                ui.Field<TextBox>("textBox6").Text = ui.Root;
                // The closing handler is called directly with null sender and arguments, so the
                // window stays open.
                ui.Call("Form1_FormClosing", null, null);
                return 0;
            });
            // Reload rereads the stored settings, so the second Form1 starts from what closing
            // saved rather than from values in memory.
            Settings.Default.Reload();
            // A second Form1 built through ui.Ui stands for the next start, and its private fields
            // are read by reflection.
            Form1 next = ui.Ui(() => new Form1());
            try
            {
                ui.Ui(() =>
                {
                    Assert.Equal(ui.Root, ((TextBox)typeof(Form1).GetField("textBox6", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next)).Text);
                    var tabs = ((TabManager)typeof(Form1).GetField("_tabManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next)).GetAllTabs();
                    Assert.Contains(tabs, t => t.FilePath == file && t.RichTextBox.Text == "kept text");
                    return 0;
                });
            }
            finally
            {
                // Disposed in finally, so a failed assertion leaves no extra window behind.
                ui.Ui(() => { next.Dispose(); return 0; });
            }
        }

        // Issue 18: a restored .rtf tab (not the first, which takes the font setting) shows rich text.
        [Fact]
        public void ARestoredRtfTabKeepsItsBold()
        {
            // Raw RTF in which the word bold is set in bold.
            string file = TextFile("c.rtf", @"{\rtf1\ansi\b bold\b0}");
            ui.Ui(() =>
            {
                // Opened in tab 1, not tab 0.
                ui.Field<TabControl>("tabControl1").SelectedIndex = 1;
                ui.Form.SetText7(file);
                ui.Call("Form1_FormClosing", null, null);
                return 0;
            });
            Form1 next = ui.Ui(() => new Form1());
            try
            {
                ui.Ui(() =>
                {
                    TabInfo tab = ((TabManager)typeof(Form1).GetField("_tabManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(next)).GetAllTabs().First(t => t.FilePath == file);
                    // The new window is shown and the restored tab is selected before the
                    // formatting of its first four characters is read.
                    next.Show();
                    ((TabControl)tab.TabPage.Parent).SelectedTab = tab.TabPage;
                    RichTextBox box = tab.RichTextBox;
                    box.Select(0, 4);
                    Assert.Equal("bold", box.SelectedText);
                    Assert.True(box.SelectionFont.Bold);
                    return 0;
                });
            }
            finally
            {
                ui.Ui(() => { next.Dispose(); return 0; });
            }
        }
    }
}
