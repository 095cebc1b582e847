// For Form1's open and save code (LoadFileInto, DoSomeSaving): after a file is opened or saved, call
//     Recent.Record(path);
// The list is kept in Recent.ListFile, one path a line, newest first. Form1's constructor puts it
// beside the tab file:
//     Recent.ListFile = Path.Combine(Path.GetDirectoryName(_tabInfoFilePath), "recent.txt");
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MyEditor
{
    /// <summary>
    /// A window listing the recently opened or saved files. Choosing one (double click, Enter or
    /// Open) opens it through Form1.SetText7 and closes the window.
    /// </summary>
    public class Recent : Form
    {
        private const int MaxFiles = 20;

        public static string ListFile { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MELLALOR", "MyEditor", "recent.txt");

        private readonly Form1 owner;
        private readonly RichTextBox target;
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button open = new Button { Text = "Open", Dock = DockStyle.Bottom, Height = 36 };

        public Recent(Form1 owner, RichTextBox target)
        {
            this.owner = owner;
            this.target = target;
            Text = "Recent Files";
            Size = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            list.Items.AddRange(Load().ToArray());
            if (list.Items.Count > 0) list.SelectedIndex = 0;
            Controls.Add(list);
            Controls.Add(open);
            AcceptButton = open;
            open.Click += (s, e) => Choose();
            list.DoubleClick += (s, e) => Choose();
        }

        /// <summary>
        /// Puts the file at the top of the list, once, and keeps the newest MaxFiles.
        /// </summary>
        public static void Record(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return;
            List<string> files = Load();
            files.RemoveAll(f => string.Equals(f, path, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, path);
            Directory.CreateDirectory(Path.GetDirectoryName(ListFile));
            File.WriteAllLines(ListFile, files.Take(MaxFiles));
        }

        private static List<string> Load()
        {
            return File.Exists(ListFile)
                ? File.ReadAllLines(ListFile).Where(l => l.Trim().Length > 0).ToList()
                : new List<string>();
        }

        private void Choose()
        {
            if (list.SelectedItem is string path)
            {
                owner.SetText7(path);
                target?.Focus();
                Close();
            }
        }
    }
}
