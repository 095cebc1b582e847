using System.IO;
using System.Linq;

namespace MyEditor
{
    /// <summary>
    /// A window listing the text templates: the files in Folder, in the user's documents, each
    /// shown by its name. Choosing one (double click, Enter or Insert) inserts its text at the
    /// caret through Form1.insert_template and closes the window.
    /// </summary>
    public class Templates : Form
    {
        public static string Folder { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MyEditor", "Templates");

        private readonly Form1 owner;
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly Button insert = new Button { Text = "Insert", Dock = DockStyle.Bottom, Height = 36 };

        public Templates(Form1 owner)
        {
            this.owner = owner;
            // The folder is made on first use, so the user can see where templates go.
            Directory.CreateDirectory(Folder);
            Text = "Templates  —  " + Folder;
            Size = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            list.Items.AddRange(Directory.GetFiles(Folder).Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToArray());
            if (list.Items.Count > 0) list.SelectedIndex = 0;
            Controls.Add(list);
            Controls.Add(insert);
            AcceptButton = insert;
            insert.Click += (s, e) => Choose();
            list.DoubleClick += (s, e) => Choose();
        }

        private void Choose()
        {
            if (list.SelectedItem is string name)
            {
                string file = Directory.GetFiles(Folder).First(f => Path.GetFileNameWithoutExtension(f) == name);
                owner.insert_template(File.ReadAllText(file));
                Close();
            }
        }
    }
}
