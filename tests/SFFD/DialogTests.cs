/*
 * Drives the SFFD file and folder dialog through DialogApi as a user would, on a throwaway tree
 * under the temp folder. The constructor points XDG_CONFIG_HOME into that tree and fills folder d
 * with files and a sub folder; Dispose closes a still-open dialog, restores the variable and
 * deletes the tree. Open starts the dialog and finds its new Form1, after which Ui carries every
 * read and action onto the dialog's thread with a timeout. Close clicks a button and waits for the
 * dialog's task to give back the chosen path. Controls are reached by their designer names through
 * Controls.Find.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using SFFD_DLL;
using Xunit;

namespace Tests
{
    // Each test opens the dialog through DialogApi on its own STA thread and drives it by Invoke.
    // files.xml goes to ApplicationData, which Mono takes from XDG_CONFIG_HOME: a temp folder here.
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// One timeout shared by every poll, invoke and close wait.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(60);
        readonly string root = Path.Combine(Path.GetTempPath(), "SffdTest_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// oldXdg is read at field initialisation, before the constructor changes the variable, so
        /// Dispose can put back the earlier value, including null.
        /// </summary>
        readonly string data, sub, oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        Task<string> result;
        Form1 f;
        /// <summary>
        /// Null makes Open start in data; a test sets it before Open to start elsewhere.
        /// </summary>
        string initial;

        public DialogTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "cfg"));
            data = Path.Combine(root, "d");
            sub = Path.Combine(data, "sub");
            Directory.CreateDirectory(Path.Combine(sub, "inner"));
            // The tree is d/a.txt, d/b.log, d/sub/c.txt, d/sub/d.bin and an empty d/sub/inner.
            foreach (var n in new[] { "a.txt", "b.log", Path.Combine("sub", "c.txt"), Path.Combine("sub", "d.bin") })
                File.WriteAllText(Path.Combine(data, n), "");
        }

        public void Dispose()
        {
            // Closing an unfinished dialog lets its thread end; the finally block still restores
            // the variable and deletes the tree if that invoke times out.
            try { if (f != null && !result.IsCompleted) Ui(() => { f.Close(); return 0; }); }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldXdg);
                Directory.Delete(root, true);
            }
        }

        static T Until<T>(Func<T> get, Func<T, bool> ok)
        {
            var sw = Stopwatch.StartNew();
            T v;
            // Polls every 50 ms and fails the test once Wait has passed; the first value that
            // satisfies ok is returned.
            while (!ok(v = get())) { Assert.True(sw.Elapsed < Wait, "timed out"); Thread.Sleep(50); }
            return v;
        }

        void Open(params string[] ext)
        {
            // The snapshot tells this dialog apart from forms still open from earlier tests.
            var before = Application.OpenForms.Cast<Form>().ToList();
            result = DialogApi.ShowMainDialogAsync(new DialogOptions { InitialDirectory = initial ?? data, AllowedExtensions = ext });
            f = Until(() => Application.OpenForms.OfType<Form1>().FirstOrDefault(x => !before.Contains(x)), x => x != null);
            // Mono resumes every WinForms await through one static control, made on the first thread that made
            // a control (perhaps an ended dialog's); point it at this dialog, as each thread has its own on Windows.
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, f);
        }

        T Ui<T>(Func<T> a)
        {
            // BeginInvoke with a bounded wait means a hung UI thread fails the test instead of
            // blocking it.
            var r = f.BeginInvoke(a);
            Assert.True(r.AsyncWaitHandle.WaitOne(Wait), "UI thread hung");
            return (T)f.EndInvoke(r);
        }

        /// <summary>
        /// Searches nested controls too; indexing [0] throws when no control has that name.
        /// </summary>
        Control C(string name) => f.Controls.Find(name, true)[0];
        void Set(string box, string text) => Ui(() => C(box).Text = text);
        void Click(string button) => Ui(() => { ((Button)C(button)).PerformClick(); return 0; });
        /// <summary>
        /// OnKeyDown is protected, so reflection raises an Enter key press without real keyboard
        /// input.
        /// </summary>
        void Enter(string box) => Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(C(box), new object[] { new KeyEventArgs(Keys.Enter) }));
        /// <summary>
        /// Names of the selected node's children, in tree order.
        /// </summary>
        string[] Children() => Ui(() => ((TreeView)C("treeView1")).SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());

        string Close(string button)
        {
            Click(button);
            Assert.True(result.Wait(Wait), "dialog did not close");
            return result.Result;
        }

        // MM shows a Messages window owned by the dialog; press its OK and return its title.
        string AnswerMessage()
        {
            var m = Until(() => Application.OpenForms.OfType<Messages>().FirstOrDefault(x => x.Owner == f), x => x != null);
            Ui(() => { ((Button)m.Controls.Find("button1", true)[0]).PerformClick(); return 0; });
            // Waits for the dialog to record the answer, so the caller's next step sees the
            // message handled.
            Until(() => f.MM_return, r => r == "ok");
            return m.Message_1;
        }

        [Fact]
        public void Options_select_the_initial_folder_and_list_only_the_allowed_extensions()
        {
            Open("LOG");
            Assert.Equal(data, Ui(() => f.GetSelectedFullPath()));
            // "LOG" still matches b.log, so extension matching ignores case; a.txt is hidden and
            // the folder comes before the file.
            Assert.Equal(new[] { "sub", "b.log" }, Children());
            Close("button7");
        }

        // Issue 32: a wildcard among the allowed extensions lists every file.
        [Theory]
        [InlineData("*")]
        [InlineData("*.*")]
        public void A_wildcard_in_the_allowed_extensions_lists_every_file(string wildcard)
        {
            Open(wildcard);
            // Sorted, because only which entries appear is checked, not their order.
            Assert.Equal(new[] { "a.txt", "b.log", "sub" }, Children().OrderBy(n => n));
            Close("button7");
        }

        [Fact]
        public void Child_lists_a_folder_with_the_files_of_the_checked_types()
        {
            Open();
            Ui(() => { ((CheckedListBox)C("checkedListBox1")).SetItemChecked(0, false); return 0; }); // untick Any
            Click("button15");
            Assert.Equal(sub, Ui(() => f.GetSelectedFullPath()));
            // inner and c.txt show but d.bin does not, so with Any unticked only the checked types
            // are listed.
            Assert.Equal(new[] { "inner", "c.txt" }, Children());
            Close("button7");
        }

        [Fact]
        public void A_typed_path_is_selected_by_the_search()
        {
            Open();
            Set("textBox1", Path.Combine(data, "a.txt"));
            // The selection follows the typed path only after the dialog's search, so it is
            // polled.
            Until(() => Ui(() => f.GetSelectedFileName()), n => n == "a.txt");
            Close("button7");
        }

        [Fact]
        public void Find_scans_the_drive_and_selects_the_match()
        {
            string needle = Path.Combine(sub, "needle_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(needle, "");
            Open();
            Set("textBox5", Path.GetFileName(needle));
            Click("button14");
            // The search runs in the background; textBox1 holding the full path marks that it has
            // finished.
            Until(() => Ui(() => f.GetTextBox1Text()), t => t == needle);
            Assert.Equal(needle, Ui(() => f.GetSelectedFullPath()));
            Close("button7");
        }

        [Fact]
        public void A_tag_is_added_with_a_suffix_toggled_made_default_and_removed_in_files_xml()
        {
            Open();
            // files.xml sits under the redirected config folder, so each test gets a fresh one.
            string xml = Path.Combine(root, "cfg", "MELLALOR", "SFFD", "files.xml");
            // The file is read again on every call, so each assert sees the latest save.
            XElement Log() => Ui(() => XDocument.Load(xml)).Root.Elements("File").FirstOrDefault(e => (string)e.Element("Tag") == "Log");
            Set("textBox3", "Log");
            // Enter in textBox3 adds the tag; Enter in textBox4 gives it a suffix, stored with a
            // leading dot and Default False.
            Enter("textBox3");
            Set("textBox4", "log");
            Enter("textBox4");
            Assert.Equal((".log", "False"), ((string)Log().Element("Suffix"), (string)Log().Element("Default")));
            // button18 sets Default to True, button11 sets it back to False, and button10 removes
            // the entry.
            Click("button18");
            Assert.Equal("True", (string)Log().Element("Default"));
            Click("button11");
            Assert.Equal("False", (string)Log().Element("Default"));
            Click("button10");
            Assert.Null(Log());
            Close("button7");
        }

        [Fact]
        public void Create_folder_makes_the_named_folder_and_selects_it()
        {
            Open();
            Set("textBox2", "made");
            Click("button8");
            Assert.Equal("Folder Created", AnswerMessage());
            Assert.True(Directory.Exists(Path.Combine(data, "made")));
            Assert.Equal(Path.Combine(data, "made"), Ui(() => f.GetSelectedFullPath()));
            Close("button7");
        }

        [Fact]
        public void An_invalid_folder_name_shows_its_message_and_creates_nothing()
        {
            Open();
            // The separator makes the name invalid, so neither the folder a nor a/b is created.
            Set("textBox2", "a/b");
            Click("button8");
            Assert.Equal("Invalid folder name", AnswerMessage());
            Assert.False(Directory.Exists(Path.Combine(data, "a")));
            Close("button7");
        }

        [Fact]
        public void Ok_returns_the_chosen_folder()
        {
            Open();
            Set("textBox1", sub);
            // The result is the folder in textBox1, not the name typed in textBox2.
            Set("textBox2", "out.txt");
            Assert.Equal(sub, Close("button2"));
        }

        // Issue 20: Scroll Up after Scroll Down returns to the first page.
        [Fact]
        public void Scroll_up_after_scroll_down_returns_to_the_first_page()
        {
            // Forty extra folders make the list longer than one page, so scrolling down changes
            // TopNode.
            for (int i = 0; i < 40; i++) Directory.CreateDirectory(Path.Combine(data, "f" + i));
            Open();
            var tree = (TreeView)C("treeView1");
            TreeNode first = Ui(() => tree.TopNode);
            Click("button4");
            Assert.NotSame(first, Ui(() => tree.TopNode));
            Click("button3");
            Assert.Same(first, Ui(() => tree.TopNode));
            Close("button7");
        }

        // Issue 20: Scroll Down before a drive is chosen does not throw.
        [Fact]
        public void Scroll_down_before_a_drive_is_chosen_does_not_throw()
        {
            // An empty string, unlike null, is passed to the dialog as is, so no drive is selected
            // at start.
            initial = "";
            Open();
            Click("button4");
            Close("button7");
        }

        // Issue 20: the name search does not expand links; two links back to the root would make it endless.
        [Fact]
        public void The_name_search_over_a_tree_linking_back_to_its_root_ends()
        {
            foreach (var link in new[] { Path.Combine(data, "up"), Path.Combine(sub, "up") })
                Process.Start("ln", $"-s \"{data}\" \"{link}\"").WaitForExit();
            Open();
            // FindNodeByName is private; a null result means the search ended without a match.
            Assert.Null(Ui(() => typeof(Form1).GetMethod("FindNodeByName", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { ((TreeView)C("treeView1")).SelectedNode.Nodes, "no such name" })));
            Close("button7");
        }

        // Issue 32: Previous onto a folder of another drive keeps the history, so Previous again goes further back.
        [Fact]
        public void Previous_across_drives_then_Previous_again_goes_further_back()
        {
            Open();
            var tree = (TreeView)C("treeView1");
            // A folder under the drive root other than its first child, where Previous to the root lands.
            Ui(() => tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Last(n => Directory.Exists((string)n.Tag)));
            string folder = Ui(() => f.GetSelectedFullPath());
            // Mono reports one drive here, so a folder stands in for a second drive's root.
            Ui(() => typeof(Form1).GetMethod("DriveButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { sub, new Button() }));
            Click("button6");
            Assert.Equal(folder, Ui(() => f.GetSelectedFullPath()));
            Click("button6");
            // Reaching the drive root's first child shows that the history went back past the
            // drive change.
            Assert.Equal(Ui(() => (string)tree.Nodes[0].Nodes[0].Tag), Ui(() => f.GetSelectedFullPath()));
            Close("button7");
        }

        [Fact]
        public void Cancel_returns_an_empty_path()
        {
            Open();
            // Cancel gives an empty string rather than null.
            Assert.Equal("", Close("button7"));
        }
    }
}
