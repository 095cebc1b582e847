using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace MyEditor
{
    /// <summary>
    /// The update check. The server (Settings update_server, a base address) publishes, for each
    /// program name, a file "name.version" holding the newest version, and beside it the
    /// installers by file name. The instance sets which program and version are checked; the
    /// check itself and its result are read through the type.
    /// </summary>
    internal class CheckVersion
    {
        private static string prog;
        private static string version;

        private readonly Form1 owner;
        private readonly string installer;

        /// <summary>
        /// True when the last CheckForUpdate found a newer version on the server.
        /// </summary>
        public static bool UpdateAvailable { get; private set; }

        public CheckVersion(Form1 owner, string installerFileName)
        {
            this.owner = owner;
            installer = installerFileName;
        }

        public void set_version(string currentVersion)
        {
            version = currentVersion;
        }

        public void set_prog(string programId)
        {
            prog = programId;
        }

        /// <summary>
        /// Reads the newest version of the program from the server and compares it with the
        /// running one. A server that can't be reached throws; the caller reports it.
        /// </summary>
        public static async Task CheckForUpdate()
        {
            using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
            {
                string latest = await client.GetStringAsync(Server() + prog + ".version");
                UpdateAvailable = Version.Parse(latest.Trim()) > Version.Parse(version);
            }
        }

        /// <summary>
        /// Downloads the installer into a folder under the temporary folder and starts it. A
        /// failure is shown to the user.
        /// </summary>
        public async Task DownloadAndRunInstaller()
        {
            try
            {
                string folder = Path.Combine(Path.GetTempPath(), "MyEditor_update");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, installer);
                using (HttpClient client = new HttpClient())
                {
                    File.WriteAllBytes(file, await client.GetByteArrayAsync(Server() + installer));
                }
                Process.Start(file);
            }
            catch (Exception ex)
            {
                owner.MM("Update", "The update could not be installed: " + ex.Message, 1);
            }
        }

        private static string Server()
        {
            string server = Properties.Settings.Default.update_server;
            return server.EndsWith("/") ? server : server + "/";
        }
    }
}
