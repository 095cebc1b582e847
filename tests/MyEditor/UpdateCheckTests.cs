/*
 * Exercises MyEditor's update check end to end against a local UpdateServer that serves files from
 * a per-test folder. The constructor makes a unique folder under the fixture root, starts the
 * server on a free port and points the update_server setting at it, so every check in the test
 * reaches that server; Dispose stops it. Check publishes a version string, runs the form's async
 * check on the UI thread, waits for it with a timeout, then reads whether the Update item is
 * shown. Newer is always one revision above the form's own version.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MyEditor;
using MyEditor.Properties;
using Stubs;
using Xunit;

namespace Tests
{
    // Issue 15: the update check against the stand-in update server (stubs/UpdateServer).
    public class UpdateCheckTests : IClassFixture<MyEditorUi>, IDisposable
    {
        readonly MyEditorUi ui;
        readonly string folder;
        readonly UpdateServer server;

        public UpdateCheckTests(MyEditorUi ui)
        {
            this.ui = ui;
            // The GUID suffix keeps the folders of tests that share the MyEditorUi fixture apart.
            folder = Path.Combine(ui.Root, "updates_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            server = new UpdateServer(folder, MyEditorUi.FreePort());
            // Settings.Default is process-wide, so this address stays in place for later tests
            // until the next constructor replaces it.
            Settings.Default.update_server = server.BaseAddress;
        }

        public void Dispose() => server.Dispose();

        ToolStripMenuItem Item => ui.Field<ToolStripMenuItem>("updateToolStripMenuItem");
        string Status => ui.Ui(() => ui.Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
        string Newer { get { var v = new Version(ui.Form.Ver); return new Version(v.Major, v.Minor, v.Build, v.Revision + 1).ToString(); } }

        // Publishes the version and runs Form1's update check; true when the Update item shows.
        bool Check(string published)
        {
            File.WriteAllText(Path.Combine(folder, "myeditor.version"), published);
            // The task is started on the UI thread but waited on here, so a false from Wait fails
            // the test rather than hanging it.
            Assert.True(ui.Ui(() => (Task)ui.Call("async_chk_Updates")).Wait(MyEditorUi.Wait));
            return ui.Ui(() => Item.Available);
        }

        [Fact]
        public void NewerVersionShowsTheUpdateItem()
        {
            Assert.True(Check(Newer));
            Assert.True(CheckVersion.UpdateAvailable);
            Assert.Equal(Color.Crimson, ui.Ui(() => Item.BackColor));
        }

        [Fact]
        public void SameVersionHidesTheUpdateItem()
        {
            Assert.False(Check(ui.Form.Ver));
            Assert.False(CheckVersion.UpdateAvailable);
        }

        [Fact]
        public void NoServerReportsTheCheckUnavailable()
        {
            Check(Newer);
            Assert.StartsWith("Update Available", Status);
            // With the server stopped, the next check cannot connect, and the status text must
            // change from the earlier result.
            server.Dispose();
            Assert.False(Check(Newer));
            Assert.Equal("Update check unavailable", Status);
        }

        [Fact]
        public void UpdateDownloadsTheServedInstaller()
        {
            string got = Path.Combine(Path.GetTempPath(), "MyEditor_update", "myeditor_installation.exe");
            // A leftover file from an earlier run would otherwise satisfy the wait below before
            // any download happened.
            if (File.Exists(got)) File.Delete(got);
            File.WriteAllText(Path.Combine(folder, "myeditor_installation.exe"), "installer 2");
            Check(Newer);
            ui.Ui(() => { Item.PerformClick(); return 0; });
            // An IOException counts as not yet, since the file may still be open or only partly
            // written while downloading.
            MyEditorUi.Until(() => { try { return File.ReadAllText(got) == "installer 2"; } catch (IOException) { return false; } });
            // Removes the whole download folder, not just the installer.
            Directory.Delete(Path.GetDirectoryName(got), true);
        }
    }
}
