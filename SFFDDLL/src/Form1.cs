using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

namespace SFFD_DLL
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// The settings file lives under the roaming application-data folder. Both LoadFilesConfig
        /// and SaveFilesConfig create its folder on demand.
        /// </summary>
        readonly string FilesPath = Path.Combine(Environment.GetFolderPath(
        Environment.SpecialFolder.ApplicationData), "MELLALOR", "SFFD", "files.xml");

        string _lastFindText = "";
        List<TreeNode> _findCandidates = new List<TreeNode>();
        int _findCandidateIndex = -1;
        string _originalFormText = "";

        public string MM_return {get; private set;}
        string _fileName = "";
        int _searchMatchIndex = -1; // -1 = no traversal in progress
        // Where FindNextInTraversal stands in _findTraversal:
        private IEnumerator<TreeNode> _findEnumerator = null;

        // Data model
        private sealed class FileTypeEntry
        {
            public int Id { get; set; }            // 10..19
            public string Tag { get; set; } = "";   // User-entered tag
            public string Suffix { get; set; } = "";   // User-entered suffix/tag
            public bool Default { get; set; }       // Whether included by default
        }

        // Master list (order index = user ID)
        private List<FileTypeEntry> _fileTypeEntries = new List<FileTypeEntry>();

        List<Button> driveButtons = new List<Button>();
        List<string> folderSelectionHistory = new List<string>();
        int folderHistoryIndex = -1;
        string lastSearchedText = "";
        /// <summary>
        /// Read by the pool thread in button14_Click while the UI thread writes it.
        /// </summary>
        private volatile bool _stopSearch = false;
        // After Find computes _searchMatches once for a given term/scope,
        // every later Find click just advances this index. Reset to -1 whenever the
        // term changes (textBox5 edit) or the match set runs out.
        private string _searchScopePath = null;   // child-folder or file the matches came from
        private List<string> _searchMatches;
        private bool _isSearching;
        private string _lastFoundPath;
        /// <summary>
        /// Null means the checked file types decide which files the tree lists.
        /// </summary>
        private HashSet<string> _allowedExtensionsFromOptions;
        /// <summary>
        /// While true, AddToFolderSelectionHistory ignores calls. It is set around programmatic
        /// selections.
        /// </summary>
        private bool suppressHistory;
        private System.Windows.Forms.Timer searchTimer;
        /// <summary>
        /// The one node carrying the highlight colours. Its colours are cleared when another node
        /// is highlighted.
        /// </summary>
        private TreeNode _lastHighlightedNode;
        string _findTerm = "";

        private List<TreeNode> _findTraversal = new List<TreeNode>();
        private int _findTraversalIndex = -1;

        public Form1()
        {
            InitializeComponent();
            Have_initial = false;
            // The designer colour is kept so FlashButtonGreenAsync can restore it.
            original = button14.BackColor;
            // Initialize and load ALL tags (hardcoded + custom) from Files.xml
            LoadFilesConfig();
            // ensure textBox6 always has a valid count before any search
            textBox6.Text = "1";
            RefreshFileTypeControls();
            label1.Text = "Select a drive or folder:";
            treeView1.BeforeExpand += TreeView1_BeforeExpand;
            treeView1.AfterSelect += TreeView1_AfterSelect;
            button17.Enabled = false;
            // Debounce the live search so each keystroke doesn't fire a search. The form's
            // components dispose it, so no search runs after the dialog has closed.
            searchTimer = new System.Windows.Forms.Timer(components);
            searchTimer.Interval = 600;   // ms after typing stops
            searchTimer.Tick += SearchTimer_Tick;
            textBox1.TextChanged += TextBox1_TextChanged;  // restart timer on each keystroke
            textBox1.KeyDown += TextBox1_KeyDown;          // Enter searches immediately

            // Initialize listView1 columns/items for 0..9
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.MultiSelect = false;

            listView1.Columns.Clear();
            listView1.Columns.Add("ID", 30, HorizontalAlignment.Left);
            listView1.Columns.Add("Tag", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("Suffix", 50, HorizontalAlignment.Left);
            listView1.Columns.Add("Default", 50, HorizontalAlignment.Left);

            // Form1_Load calls RefreshFileTypeControls again, which replaces these ten numbered
            // rows with one row per file-type entry.
            listView1.Items.Clear();
            for (int idx = 0; idx < 10; idx++)
            {
                int id = IndexToId(idx);
                var item = new ListViewItem(id.ToString())
                {
                    Tag = id
                };
                item.SubItems.Add(string.Empty); // Folder
                listView1.Items.Add(item);
            }
            _originalFormText = this.Text ?? "";
            treeView1.BeforeExpand += TreeView1_BeforeExpand;
            treeView1.BeforeSelect += TreeView1_BeforeSelect;
            treeView1.AfterSelect += TreeView1_AfterSelect;
            // The tree stays disabled until a drive is chosen, either by a button or by Form1_Load
            // for an initial path.
            treeView1.Enabled = false;
        }

        public async void MM(string title, string message, int type=1)
        {
            // Being async void, MM cannot be awaited. MM_return is reset to empty on entry and
            // holds the lower-cased response only once ShowAsync has completed. A type other than
            // 1 or 2 skips setup.
            MM_return = "";
            Messages mm1 = new Messages(this);
            if (type == 1)
            {
                mm1.setup(Messages.type.ok);
            }
            else if (type == 2)
            {
                mm1.setup(Messages.type.yes_no_cancel);
            }
            
            mm1.set_Message_1(title);
            mm1.set_Message_2(message);
            Messages.response ret = await mm1.ShowAsync();
            MM_return = ret.ToString().ToLower();
        }

        private void TreeView1_BeforeSelect(object? sender, TreeViewCancelEventArgs e)
        {
            if (!_driveSelected)
            {
                // Every selection is refused until a drive is chosen. Form1_Load and
                // button14_Click get past this by setting _driveSelected or by detaching the
                // handler.
                e.Cancel = true; // disallow selecting folders/files until a drive is chosen
                if (treeView1.SelectedNode != null)
                {
                    treeView1.SelectedNode = null; // optional: keep nothing selected
                }
                // Optional soft feedback
                try { SystemSounds.Beep.Play(); } catch { }
            }
        }

        private int CountNodesAtLevel(TreeNodeCollection nodes, int targetLevel)
        {
            // Counts only nodes already in the tree, and an unloaded placeholder counts at its own
            // level. Level 0 is the top-level nodes.
            int count = 0;
            foreach (TreeNode n in nodes)
            {
                if (n.Level == targetLevel)
                    count++;
                // Loaded children are counted too:
                if (n.Nodes.Count > 0)
                    count += CountNodesAtLevel(n.Nodes, targetLevel);
            }
            return count;
        }

        private void RefreshFileTypeControls()
        {
            // checkedListBox1: tags only; set Checked by Default
            checkedListBox1.Items.Clear();
            // Both controls are rebuilt from _fileTypeEntries in Id order. Each listView1 row's
            // Tag is the entry object itself, which button10, button11 and listView1 selection
            // rely on.
            foreach (var fe in _fileTypeEntries.OrderBy(e => e.Id))
            {
                checkedListBox1.Items.Add(fe.Tag, fe.Default);
            }

            // listView1: id, tag, Suffix, Default
            if (listView1 != null)
            {
                listView1.BeginUpdate();
                try
                {
                    listView1.Items.Clear();
                    foreach (var fe in _fileTypeEntries.OrderBy(e => e.Id))
                    {
                        var item = new ListViewItem(fe.Id.ToString()) { Tag = fe };
                        item.SubItems.Add(fe.Tag);
                        item.SubItems.Add(fe.Suffix);
                        item.SubItems.Add(fe.Default ? "True" : "False");
                        listView1.Items.Add(item);
                    }
                }
                finally
                {
                    listView1.EndUpdate();
                }
            }
        }

        private void FindOrAddTag(string tag)
        {
            if (string.IsNullOrWhiteSpace(tag)) return;
            tag = tag.Trim();

            // Try find existing
            var existing = _fileTypeEntries.FirstOrDefault(e => string.Equals(e.Tag, tag, StringComparison.OrdinalIgnoreCase));
            if (existing != null)
            {
                // Ensure it’s visible/selected in UI (optional)
                SelectListViewItemForEntry(existing);
                return;
            }

            // Add new entry: next Id, empty Suffix
            int nextId = _fileTypeEntries.Count == 0 ? 10 : _fileTypeEntries.Max(e => e.Id) + 1;
            var newEntry = new FileTypeEntry
            {
                Id = nextId,
                Tag = tag,
                Suffix = string.Empty,
                Default = false
            };
            _fileTypeEntries.Add(newEntry);

            // Save and refresh
            SaveFilesConfig();
            RefreshFileTypeControls();

            // Select/scroll the new row (optional UX)
            SelectListViewItemForEntry(newEntry);
        }

        private void FindOrAddTagWithSuffix(string tag, string suffix)
        {
            if (string.IsNullOrWhiteSpace(tag)) return;
            tag = tag.Trim();

            // Try find existing
            var existing = _fileTypeEntries.FirstOrDefault(e =>
                string.Equals(e.Tag, tag, StringComparison.OrdinalIgnoreCase));

            if (existing != null)
            {
                // If caller provided a suffix, update existing item's Suffix
                if (!string.IsNullOrWhiteSpace(suffix))
                {
                    string s = suffix.Trim();
                    if (s != "*.*" && s != "*" && !s.StartsWith(".")) s = "." + s;
                    existing.Suffix = s;
                }

                // Save and refresh UI
                SaveFilesConfig();
                RefreshFileTypeControls();

                // Make it visible/selected (optional)
                SelectListViewItemForEntry(existing);
                return;
            }

            // Add new entry: next Id, and use provided suffix or leave it empty
            int nextId = _fileTypeEntries.Count == 0 ? 10 : _fileTypeEntries.Max(x => x.Id) + 1;

            string safeSuffix = string.Empty;
            if (!string.IsNullOrWhiteSpace(suffix))
            {
                string s = suffix.Trim();
                safeSuffix = (s == "*.*" || s == "*") ? s : (s.StartsWith(".") ? s : "." + s);
            }

            var newEntry = new FileTypeEntry
            {
                Id = nextId,
                Tag = tag,
                Suffix = safeSuffix,
                Default = false
            };
            _fileTypeEntries.Add(newEntry);

            // Save and refresh
            SaveFilesConfig();
            RefreshFileTypeControls();

            // Select/scroll the new row (optional UX)
            SelectListViewItemForEntry(newEntry);
        }

        private void SelectListViewItemForEntry(FileTypeEntry entry)
        {
            if (entry == null || listView1 == null) return;
            // Rows are matched by Id rather than by row object, so the lookup still works after
            // RefreshFileTypeControls rebuilds the rows. The list-box lookup below is an exact,
            // case-sensitive match.
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Tag is FileTypeEntry fe && fe.Id == entry.Id)
                {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    int idx = checkedListBox1.Items.IndexOf(entry.Tag);
                    if (idx >= 0) checkedListBox1.SelectedIndex = idx;
                    break;
                }
            }
        }

        private void LoadFilesConfig()
        {
            // Any exception leaves _fileTypeEntries as it was before the call, and the list box is
            // not refreshed.
            try
            {
                string dir = Path.GetDirectoryName(FilesPath) ?? "";
                if (!Directory.Exists(dir) && dir.Length > 0)
                    Directory.CreateDirectory(dir);

                if (File.Exists(FilesPath))
                {
                    var doc = XDocument.Load(FilesPath);
                    var filesEls = doc.Root?.Elements("File");
                    if (filesEls != null)
                    {
                        // For each element, a missing or non-numeric Id becomes 0 and an
                        // unreadable Default becomes false. "*" and "*.*" become ".", and other
                        // suffixes gain a leading dot, so "txt" becomes ".txt". Elements with an
                        // empty Tag are dropped.
                        _fileTypeEntries = filesEls
                            .Select(fe =>
                            {
                                int.TryParse((string)fe.Element("Id"), out var id);
                                string tag = ((string)fe.Element("Tag"))?.Trim() ?? "";
                                string suffix = ((string)fe.Element("Suffix"))?.Trim() ?? "";
                                bool.TryParse((string)fe.Element("Default"), out var isDefault);
                                // "*.*" and "*" both mean any file
                                if (suffix == "*.*" || suffix == "*")
                                    suffix = ".";
                                if (!string.IsNullOrEmpty(suffix) && suffix != "." && !suffix.StartsWith("."))
                                    suffix = "." + suffix;
                                return new FileTypeEntry
                                {
                                    Id = id,
                                    Tag = tag,
                                    Suffix = suffix,
                                    Default = isDefault
                                };
                            })
                            .Where(e => !string.IsNullOrEmpty(e.Tag))
                            .OrderBy(e => e.Id)
                            .ToList();
                    }
                }
                else
                {
                    // Fresh data model if missing: hardcode common entries
                    _fileTypeEntries = new List<FileTypeEntry>
                {
                    new FileTypeEntry { Id = 10, Tag = "Any",    Suffix = ".", Default = true  },
                    new FileTypeEntry { Id = 11, Tag = "Text",    Suffix = ".txt",  Default = true  },
                    new FileTypeEntry { Id = 13, Tag = "Rich Text", Suffix = ".rtf",  Default = false },
                    new FileTypeEntry { Id = 14, Tag = "XML",     Suffix = ".xml",  Default = false },
                    new FileTypeEntry { Id = 15, Tag = "Initial",     Suffix = ".ini",  Default = false }
                };
                    // SaveFilesConfig first copies the check states of whatever checkedListBox1
                    // holds at this point into the matching entries.
                    SaveFilesConfig();
                }

                // Ensure essential entries exist; if missing, add them
                if (_fileTypeEntries == null || _fileTypeEntries.Count == 0)
                {
                    _fileTypeEntries = new List<FileTypeEntry>
                {
                    new FileTypeEntry { Id = 10, Tag = "Any",    Suffix = ".", Default = true  },
                    new FileTypeEntry { Id = 11, Tag = "Text",    Suffix = ".txt",  Default = true  }
                };
                    SaveFilesConfig();
                }

                // Reflect into UI (checkedListBox1)
                checkedListBox1.Items.Clear();
                foreach (var fe in _fileTypeEntries.OrderBy(e => e.Id))
                {
                    checkedListBox1.Items.Add(fe.Tag, fe.Default);
                }
            }
            catch
            {
                // ignore load errors
            }
        }

        private void SaveFilesConfig()
        {
            try
            {
                // Before writing, each string item's check state in checkedListBox1 overwrites the
                // Default of the entry with the same tag (case-insensitive), and a label with no
                // entry is added as a new one with an empty suffix. The list box must therefore
                // hold the intended labels and checks before any call here. Errors are swallowed
                // and go unreported.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    object item = checkedListBox1.Items[i];
                    if (!(item is string label)) continue;

                    var hit = _fileTypeEntries.FirstOrDefault(e =>
                        string.Equals(e.Tag, label, StringComparison.OrdinalIgnoreCase));

                    if (hit != null)
                    {
                        hit.Default = checkedListBox1.GetItemChecked(i);
                    }
                    else
                    {
                        // Unknown tag in the list: add it with an empty suffix
                        int nextId = _fileTypeEntries.Count == 0 ? 10 : _fileTypeEntries.Max(x => x.Id) + 1;
                        _fileTypeEntries.Add(new FileTypeEntry
                        {
                            Id = nextId,
                            Tag = label,
                            Suffix = "",
                            Default = checkedListBox1.GetItemChecked(i)
                        });
                    }
                }

                string dir = Path.GetDirectoryName(FilesPath) ?? "";
                if (!Directory.Exists(dir) && dir.Length > 0)
                    Directory.CreateDirectory(dir);

                var root = new XElement("Files",
                    _fileTypeEntries.OrderBy(e => e.Id).Select(e =>
                        new XElement("File",
                            new XElement("Id", e.Id),
                            new XElement("Tag", e.Tag),
                            new XElement("Suffix", e.Suffix),
                            new XElement("Default", e.Default.ToString())
                        )
                    )
                );

                var doc = new XDocument(root);
                doc.Save(FilesPath);
            }
            catch
            {
                // ignore save errors
            }
        }

        /// ID → row
        private static int IdToIndex(int id)
        {
            if (id < 10 || id > 19) return -1; // rows are 0..9, id = 10 + row
            // Example: id 13 maps to row 3.
            return id - 10;
        }

        /// Row → ID
        private static int IndexToId(int idx)
        {
            // Row 0 is id 10 and row 9 is id 19.
            return 10 + idx;
        }

        public string[] GetAllFolders()
        {
            // Robust way: read the control's Items snapshot after form load.
            return listView1.Items.Cast<ListViewItem>()
                .Select(it => it.SubItems[1].Text ?? string.Empty)
                .ToArray();
        }
        /// Get the folder for a specific user ID (10..19). Throws on invalid ID.
        public string GetFolderForId(int id)
        {
            // An id inside 10..19 still throws when no row carries it. Rows follow the entries in
            // Id order and ids may skip (the defaults have no 12), so the row is found by its Id.
            int idx = IdToIndex(id);
            if (idx < 0) throw new ArgumentOutOfRangeException(nameof(id));
            idx = listView1.Items.Cast<ListViewItem>().ToList().FindIndex(it => it.Tag is FileTypeEntry fe ? fe.Id == id : Equals(it.Tag, id));
            return listView1.Items[idx].SubItems[1].Text;
        }

        public Form1(DialogOptions options) : this()
        {
            ApplyOptions(options);
        }
        public bool Folder { get; private set; }
        private void ApplyOptions(DialogOptions options)
        {
            if (options == null) return;

            if (options.OnlyFolders)
            {
                // Folder stays false unless OnlyFolders is set.
                Folder = options.OnlyFolders;
            }

            // textBox2 = optional display name (kept as option)
            if (!string.IsNullOrEmpty(options.FileN))
            {
                _fileName = options.FileN;
                textBox2.Text = options.FileN;
            }

            // textBox1 = default dialog path (full path)
            if (!string.IsNullOrWhiteSpace(options.InitialDirectory))
            {
                // The textBox1 handlers are already attached by the parameterless constructor, so
                // this assignment starts the 600 ms search timer and updates the title.
                textBox1.Text = options.InitialDirectory;
                Have_initial = true;

                // Form1_Load will auto-expand the drive and select this path in the tree.
                // No first-item selection is forced once Have_initial is set.
            }

            // Persist the exact list provided by the caller for this open and use
            // it whenever tree expansion filters files. This guarantees callers only
            // ever see files whose extension they declared (case-insensitive), even
            // if their checked-list items still show from a prior session.
            if (options.AllowedExtensions != null && options.AllowedExtensions.Length > 0)
            {
                // Example: { "TXT", ".Md", " " } gives { ".txt", ".md" }, and "*" or "*.*" gives "*",
                // which lists every file. A null or empty array leaves the set null, and
                // TreeView1_BeforeExpand then uses the checked list.
                _allowedExtensionsFromOptions = new HashSet<string>(
                    options.AllowedExtensions.Where(s => !string.IsNullOrWhiteSpace(s))
                                             .Select(s => s == "*" || s == "*.*" ? "*" : s.StartsWith(".", StringComparison.Ordinal) ? s.ToLowerInvariant() : ("." + s.ToLowerInvariant())),
                    StringComparer.OrdinalIgnoreCase);
            }
        }
        /// <summary>Current text of the path box.</summary>
        public string GetTextBox1Text()
        {
            return this.textBox1?.Text;
        }

        private void Form1_Load(object? sender, EventArgs e)
        {
            // hook ItemCheck to persist changes
            checkedListBox1.ItemCheck += checkedListBox1_ItemCheck;

            // refresh UI with known data model
            RefreshFileTypeControls();

            // Build drive list and highlight if needed
            LoadDrives();

            // Same sequence the user triggers by clicking a drive button: expand,
            // then select. ExpandFolderNodeFully is intentionally NOT used here —
            // it recursively expands the whole drive.
            if (Have_initial && !string.IsNullOrWhiteSpace(textBox1.Text))
            {
                string fullPath = textBox1.Text;
                string driveRoot = Path.GetPathRoot(fullPath) ?? "";

                var driveBtn = driveButtons.FirstOrDefault(b =>
                    string.Equals(b.Tag?.ToString(), driveRoot, StringComparison.OrdinalIgnoreCase));
                if (driveBtn != null) DriveButton_Click(driveRoot, driveBtn);

                // BuildPathInTree adds the missing folders down to the path. It returns null when
                // the path's drive is not a top-level node, and the tree then stays as the drive
                // click or LoadDrives left it.
                TreeNode node = BuildPathInTree(fullPath);
                if (node != null)
                {
                    // _driveSelected must be true before SelectedNode is set, or
                    // TreeView1_BeforeSelect cancels the selection.
                    _driveSelected = true;
                    treeView1.Enabled = true;
                    // The initial path is kept out of history. The drive root recorded by
                    // DriveButton_Click becomes the first entry.
                    suppressHistory = true;
                    treeView1.SelectedNode = node;
                    node.EnsureVisible();
                    suppressHistory = false;
                    HighlightNode(node);
                }
            }
        }

        /// <summary>Get the full path of the currently selected item (file or folder).</summary>
        public string? GetSelectedFullPath()
        {
            return treeView1.SelectedNode?.Tag?.ToString();
        }

        /// <summary>
        /// Get the filename (without path) of the selected item.
        /// If it's a file, returns the filename. If it's a folder, returns the folder name.
        /// </summary>
        /// <param name="withoutExtension">If true, returns filename without extension.</param>
        /// <returns>Filename with or without extension, or null if no selection.</returns>
        public string? GetSelectedFileName(bool withoutExtension = false)
        {
            // For a drive root such as C:\, both variants return an empty string.
            var fullPath = GetSelectedFullPath();
            if (string.IsNullOrEmpty(fullPath))
                return null;
            
            if (!withoutExtension)
                return Path.GetFileName(fullPath);
            
            return Path.GetFileNameWithoutExtension(fullPath);
        }

        private void LoadDrives()
        {
            // Check the first three file types
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                // This runs after Form1_Load hooks ItemCheck, so each of the first three items
                // whose state actually changes here queues a save that marks its tag as Default.
                // Later items are left as they are.
                if (i < 3) { checkedListBox1.SetItemChecked(i, true); }
            }
            // Each call adds a root node and a button for every ready drive. The panel left in
            // cell (0,0) by a previous call is removed and disposed first.
            driveButtons.Clear();

            // Clear previous buttons
            Control oldPanel = tableLayoutPanel1.GetControlFromPosition(0, 0);
            if (oldPanel != null)
            {
                tableLayoutPanel1.Controls.Remove(oldPanel);
                oldPanel.Dispose();
            }

            FlowLayoutPanel driveButtonsPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoSize = true,
                WrapContents = true
            };

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    TreeNode driveNode = new TreeNode(drive.Name)
                    {
                        Tag = drive.RootDirectory.FullName
                    };
                    driveNode.Nodes.Add(""); // Dummy node for expand arrow
                    treeView1.Nodes.Add(driveNode);

                    driveButton = new Button
                    {
                        Text = drive.Name.TrimEnd('\\'),
                        Tag = drive.RootDirectory.FullName,
                        Width = 60,
                        Height = 40,
                        BackColor = Color.LightPink
                    };

                    // Button name / accessiblename / accessibledescription
                    string driveLetter = drive.Name.TrimEnd('\\');                   // e.g. "C:"

                    // Name: make it a valid control name (unique, no spaces)
                    driveButton.Name = "driveBtn_" + driveLetter.Replace(":", "").Replace("\\", "").Replace("/", "");
                    driveButton.AccessibleName = driveLetter;                        // e.g. "C:"
                    driveButton.AccessibleDescription = drive.RootDirectory.FullName; // e.g. "C:\"

                    string drivePathLocal = drive.RootDirectory.FullName;
                    Button capturedButton = driveButton;

                    // driveButton is one property reassigned on every pass of the loop. The
                    // handler captures the per-pass locals drivePathLocal and capturedButton, so
                    // each button acts on its own drive rather than on whichever was created last.
                    driveButton.Click += (s, e) =>
                    {
                        DriveButton_Click(drivePathLocal, capturedButton);
                    };

                    driveButtonsPanel.Controls.Add(driveButton);
                    driveButtons.Add(driveButton);
                }
            }

            tableLayoutPanel1.Controls.Add(driveButtonsPanel, 0, 0);
            driveButtonsPanel.BringToFront();
            // Hide when a path is already given
            if (!string.IsNullOrWhiteSpace(textBox1.Text))
            {
                // At load, textBox1 has text only when ApplyOptions supplied an initial directory.
                // Form1_Load then clicks the drive button in code.
                driveButtonsPanel.Visible = false;
            }
        }
        private bool _driveSelected = false;
        public Button driveButton { get; private set; } = new Button(); // single button
        public Color original { get; private set; } = Color.Empty;
        public bool Have_initial { get; private set; } = false;

        private void DriveButton_Click(string drivePath, Button clickedButton)
        {
            // A caller holding history back, as Previous does, keeps it held back here.
            bool callerSuppressedHistory = suppressHistory;
            ResetSearchState();

            _driveSelected = true;
            treeView1.Enabled = true;

            foreach (Button btn in driveButtons)
                btn.BackColor = Color.LightPink;

            clickedButton.BackColor = Color.LightGreen;

            treeView1.BeginUpdate();
            try
            {
                // Every other drive is removed from the tree, so later lookups by path see only
                // this drive. Reusing the existing node keeps any children loaded before.
                TreeNode? existingNode = null;
                foreach (TreeNode node in treeView1.Nodes)
                {
                    if (node.Tag?.ToString() == drivePath)
                    {
                        existingNode = node;
                        break;
                    }
                }

                // Clear all drives; only the chosen drive is shown
                treeView1.Nodes.Clear();

                if (existingNode == null)
                {
                    existingNode = new TreeNode(drivePath)
                    {
                        Tag = drivePath
                    };
                    existingNode.Nodes.Add(""); // placeholder to allow expand arrow
                }

                // Prevent history update while we set the initial selection programmatically
                suppressHistory = true;
                // Add only this drive back in
                treeView1.Nodes.Add(existingNode);
                // AfterSelect still runs for these programmatic selections, updating textBox1 and
                // textBox2 and expanding the node. Only history is held back.
                treeView1.SelectedNode = existingNode;
                existingNode.Expand();
                suppressHistory = false;

                EnsureFirstFolderSelected(existingNode);

                if (treeView1.SelectedNode != null)
                {
                    HighlightNode(treeView1.SelectedNode);
                }
                suppressHistory = callerSuppressedHistory;
                // Record initial drive selection as first history entry
                try { if (Directory.Exists(drivePath)) AddToFolderSelectionHistory(drivePath); } catch { }
            }
            finally
            {
                treeView1.EndUpdate();
                clickedButton.Focus();
            }
        }

        private void EnsureFirstFolderSelected(TreeNode driveNode)
        {
            if (driveNode == null)
                return;

            // Expand the drive node if not expanded
            if (driveNode.Nodes.Count == 1 && driveNode.Nodes[0].Text == "")
            {
                driveNode.Expand();  // triggers TreeView1_BeforeExpand to populate
            }

            // After expansion, find the first child node that is a directory
            foreach (TreeNode child in driveNode.Nodes)
            {
                string? path = child.Tag?.ToString();
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    suppressHistory = true;
                    treeView1.SelectedNode = child;
                    child.EnsureVisible();
                    suppressHistory = false;
                    // AfterSelect will handle updates; don't call HighlightNode here to avoid duplicate
                    return;
                }
            }

            // If none of the child nodes are directories, just select the first child (if exists)
            if (driveNode.Nodes.Count > 0)
            {
                suppressHistory = true;
                treeView1.SelectedNode = driveNode.Nodes[0];
                driveNode.Nodes[0].EnsureVisible();
                suppressHistory = false;
            }
        }

        private void TreeView1_AfterSelect(object? sender, TreeViewEventArgs e)
        {
            // Show selected path in textBox1 (your path box)
            if (e.Node != null && e.Node.Tag != null)
            {
                textBox1.Text = e.Node.Tag.ToString() ?? "";
            }
            else
            {
                textBox1.Text = "";
            }

            // Any node with a Tag and no children is handled as a file here, including a folder
            // already expanded and found empty. Its last path segment goes into textBox2.
            if (e.Node != null && e.Node.Tag != null && e.Node.Nodes.Count == 0)
            {
                // It's a file
                textBox2.Text = e.Node.Tag.ToString() ?? "";
                if (!string.IsNullOrEmpty(textBox2.Text))
                {
                    textBox2.Text = Path.GetFileName(textBox2.Text);
                }
            }
            else
            {
                textBox2.Text = "";
                // For folders, textBox2 shows the caller's file name.
                textBox2.Text = _fileName;
            }

            if (!suppressHistory && e.Node != null && e.Node.Tag != null)
            {
                string path = e.Node.Tag.ToString() ?? "";
                // Only record history for actual folders (not files)
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                    AddToFolderSelectionHistory(path);
            }

            if (e.Node != null)
            {
                // If the node had dummy child, replace
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "")
                {
                    e.Node.Expand();
                }
                else if (!e.Node.IsExpanded && e.Node.Nodes.Count > 0)
                {
                    // even if expanded check is not needed; safe to expand anyway
                    e.Node.Expand();
                }
            }


            if (e.Node != null)
            {
                // Expand the node to show its children if not already
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "")
                {
                    e.Node.Expand();
                }
                else if (!e.Node.IsExpanded && e.Node.Nodes.Count > 0)
                {
                    e.Node.Expand();
                }

                HighlightNode(e.Node);
            }
        }

        // Expand folder node and all its children recursively
        private void ExpandFolderNodeFully(TreeNode folderNode)
        {
            if (folderNode == null)
                return;

            // Suspend layout to batch updates
            treeView1.BeginUpdate();

            try
            {
                Stack<TreeNode> nodesToExpand = new Stack<TreeNode>();
                nodesToExpand.Push(folderNode);

                while (nodesToExpand.Count > 0)
                {
                    TreeNode current = nodesToExpand.Pop();

                    // Expand the current node if it has dummy child or is not expanded
                    if (current.Nodes.Count == 1 && current.Nodes[0].Text == "")
                    {
                        current.Expand(); // triggers TreeView1_BeforeExpand to populate
                    }
                    else if (!current.IsExpanded)
                    {
                        current.Expand();
                    }

                    // Push all child folders onto the stack, to expand them next
                    foreach (TreeNode child in current.Nodes)
                    {
                        string? childPath = child.Tag?.ToString();
                        if (!string.IsNullOrEmpty(childPath) && Directory.Exists(childPath))
                        {
                            nodesToExpand.Push(child);
                        }
                    }
                }
            }
            finally
            {
                treeView1.EndUpdate();
            }
        }

        // Lazy TreeView expansion handler
        private void TreeView1_BeforeExpand(object? sender, TreeViewCancelEventArgs e)
        {
            // A single child with empty Text marks a node as unloaded. It is replaced once by the
            // real folders followed by the allowed files. Later expansions do not read the disk
            // again, so the node keeps this content until it is rebuilt.
            if (e.Node?.Nodes.Count == 1 && e.Node.Nodes[0].Text == "")
            {
                e.Node.Nodes.Clear();
                string path = e.Node.Tag?.ToString() ?? "";
                try
                {
                    var dirInfo = new DirectoryInfo(path);

                    // Add subdirectories (folders)
                    foreach (var dir in dirInfo.GetDirectories())
                    {
                        if (IsRecycleBin(dir)) continue;

                        var dirNode = new TreeNode(dir.Name)
                        {
                            Tag = dir.FullName
                        };
                        dirNode.Nodes.Add(""); // dummy child for further expansion
                        e.Node.Nodes.Add(dirNode);
                    }

                    // Add files matching allowed extensions
                    HashSet<string> allowed =
                        _allowedExtensionsFromOptions != null
                        ? new HashSet<string>(_allowedExtensionsFromOptions, StringComparer.OrdinalIgnoreCase)
                        : BuildAllowedExtensionsFromUI();
                    // The caller's set is copied so the defaults added below never change it. The
                    // copy can be empty when every caller entry was blank. Example: a caller list
                    // of { " " } leaves the set empty, so .txt, .xml and .rtf are shown.
                    if (allowed.Count == 0)
                    {
                        allowed.Add(".txt");
                        allowed.Add(".xml");
                        allowed.Add(".rtf");
                    }

                    bool showAll = allowed.Contains("*");  // "*.*" was normalized to "*"
                    foreach (var file in dirInfo.GetFiles())
                    {
                        if (string.IsNullOrEmpty(file.Name)) continue;
                        // FileInfo.Extension includes the dot and is empty when a name has none,
                        // so such files appear only when everything is shown.
                        if (showAll || allowed.Contains(file.Extension))
                        {
                            var fileNode = new TreeNode(file.Name)
                            {
                                Tag = file.FullName
                            };
                            e.Node.Nodes.Add(fileNode);
                        }
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    // The marker has no Tag, so selecting it clears textBox1 and adds nothing to
                    // history.
                    e.Node.Nodes.Add(new TreeNode("[Access Denied]"));
                }
                catch (Exception ex)
                {
                    e.Node.Nodes.Add(new TreeNode($"[Error: {ex.Message}]"));
                }
            }
        }

        // Build allowed extensions from CheckedListBox entries in FilesPath
        private HashSet<string> BuildAllowedExtensionsFromUI()
        {
            // Only checked items count. Example: with Text (.txt) and XML (.xml) checked the
            // result is {.txt, .xml}. If any checked entry has ".", "*" or "*.*", the result is
            // just {"*"}. An entry with an empty suffix adds nothing.
            var allowed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (checkedListBox1 != null)
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (!checkedListBox1.GetItemChecked(i)) continue;
                    string? tag = checkedListBox1.Items[i] as string;

                    if (string.IsNullOrWhiteSpace(tag)) continue;
                    var fe = _fileTypeEntries.FirstOrDefault(b =>
                        string.Equals(b.Tag, tag, StringComparison.OrdinalIgnoreCase));
                    if (fe == null || string.IsNullOrEmpty(fe.Suffix)) continue;
                    if (fe.Suffix == "." || fe.Suffix == "*" || fe.Suffix == "*.*")
                    {
                        allowed.Clear();                 // "any file": show everything
                        allowed.Add("*");                // marker for pass-through mode
                        return allowed;                  // entering pass-through immediately is safe
                    }

                    string ext = fe.Suffix.StartsWith(".", StringComparison.Ordinal)
                        ? fe.Suffix.ToLowerInvariant()
                        : ("." + fe.Suffix.ToLowerInvariant());
                    allowed.Add(ext);
                }
            }
            return allowed;
        }

        /// <summary>
        /// ItemCheck is raised before the check state changes, so the save is posted with
        /// BeginInvoke and runs once the new state is in place; SaveFilesConfig then copies that
        /// state into Default. Before the window handle exists BeginInvoke cannot be used, so the
        /// save is only flagged for later.
        /// </summary>
        private void checkedListBox1_ItemCheck(object? sender, ItemCheckEventArgs e)
        {
            if (IsHandleCreated)
            { BeginInvoke(new Action(() => { SaveFilesConfig(); })); }
            else
            {
                _savePendingOnHandleCreated = true;
                // Save later, once the form is shown
            }
        }
        private bool _savePendingOnHandleCreated;
        private void Form1_Shown(object? sender, EventArgs e)
        {
            // Runs a save that was requested before the window handle existed.
            if (_savePendingOnHandleCreated) { SaveFilesConfig(); _savePendingOnHandleCreated = false; }
        }

        // Parent: up a level
        private void button1_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
                return;

            var parentNode = treeView1.SelectedNode.Parent;

            if (parentNode != null)
            {
                // Move selection to parent node
                treeView1.SelectedNode = parentNode;

                // Expand the parent node if it is not already expanded
                if (!parentNode.IsExpanded)
                {
                    parentNode.Expand();
                }
            }
            else
            {
                // If no parent (root node), collapse current node instead
                treeView1.SelectedNode.Collapse();
                treeView1.SelectedNode = null;
            }
        }

        // OK
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Appending a separator makes GetDirectoryName return the typed path itself
                // without trailing separators. C:\Data\notes.txt stays C:\Data\notes.txt, and
                // C:\Data\ becomes C:\Data.
                string typed = textBox1.Text?.Trim() + Path.DirectorySeparatorChar;

                if (!string.IsNullOrEmpty(typed))
                {
                    typed = Path.GetDirectoryName(typed) ?? typed;

                    // Suppress Textbox1's TextChanged so we don't re-trigger searches
                    textBox1.TextChanged -= TextBox1_TextChanged;
                    textBox1.Text = typed;  // leave textBox1 showing the canonical directory
                }
            }
            catch
            {
                // ignore
            }

            Close();
        }

        // Scroll down button
        // Page Down Button
        // Scroll down one full page
        private void button4_Click(object sender, EventArgs e)
        {
            // Example: a client height of 320 with an item height of 20 pages by 16 rows. With
            // nothing selected the target is visible row 15, and the result is clamped to the last
            // row.
            int visibleRows = treeView1.ClientSize.Height / treeView1.ItemHeight;

            var allNodes = GetAllVisibleNodes(treeView1.Nodes);
            if (allNodes.Count == 0) return;

            int currentIndex = -1;
            if (treeView1.SelectedNode != null)
                currentIndex = allNodes.IndexOf(treeView1.SelectedNode);

            int targetIndex = currentIndex + visibleRows;
            if (targetIndex >= allNodes.Count)
                targetIndex = allNodes.Count - 1;

            if (targetIndex >= 0 && targetIndex < allNodes.Count)
            {
                treeView1.SelectedNode = allNodes[targetIndex];
                allNodes[targetIndex].EnsureVisible();
            }
        }

        // Scroll up one full page
        private void button3_Click(object sender, EventArgs e)
        {
            int visibleRows = treeView1.ClientSize.Height / treeView1.ItemHeight;

            var allNodes = GetAllVisibleNodes(treeView1.Nodes);

            if (allNodes.Count == 0) return;

            int currentIndex = -1;
            if (treeView1.SelectedNode != null)
                currentIndex = allNodes.IndexOf(treeView1.SelectedNode);

            // A target above the top returns to the selection's drive, collapses the other drives
            // and selects that drive's first child. This includes any page-up when nothing is
            // selected, and in that case nothing moves.
            int targetIndex = currentIndex - visibleRows;
            if (targetIndex < 0)
            {
                // wrap to root
                TreeNode? rootNode = treeView1.SelectedNode;
                while (rootNode != null && rootNode.Parent != null)
                {
                    rootNode = rootNode.Parent;
                }

                if (rootNode != null)
                {
                    ResetSearchState();
                    if (!rootNode.IsExpanded)
                        rootNode.Expand();

                    foreach (TreeNode drive in treeView1.Nodes)
                    {
                        if (drive != rootNode && drive.IsExpanded)
                            drive.Collapse();
                    }

                    suppressHistory = true;
                    treeView1.SelectedNode = rootNode;
                    treeView1.SelectedNode.EnsureVisible();

                    if (rootNode.Nodes.Count > 0)
                    {
                        treeView1.SelectedNode = rootNode.Nodes[0];
                        treeView1.SelectedNode.EnsureVisible();
                    }
                    suppressHistory = false;
                }

                // now rootNode is actually root of selected node
                EnsureFirstItemSelected(rootNode);
                return;
            }
            else if (targetIndex >= 0 && targetIndex < allNodes.Count)
            {
                // The view moves up a full page with the selection, as Scroll Down moves it down.
                int topIndex = allNodes.IndexOf(treeView1.TopNode);
                treeView1.SelectedNode = allNodes[targetIndex];
                treeView1.SelectedNode.EnsureVisible();
                treeView1.TopNode = allNodes[Math.Max(0, topIndex - visibleRows)];
            }
        }

        // Flatten all visible nodes for paging
        private List<TreeNode> GetAllVisibleNodes(TreeNodeCollection nodes)
        {
            // The order matches the rows on screen. Children of collapsed nodes are left out.
            var list = new List<TreeNode>();
            foreach (TreeNode node in nodes)
            {
                list.Add(node);
                if (node.IsExpanded && node.Nodes.Count > 0)
                {
                    list.AddRange(GetAllVisibleNodes(node.Nodes));
                }
            }
            return list;
        }
        /// Ensure the first visible item in tree view (drive root) is selected and scrolled into view.
        private void EnsureFirstItemSelected(TreeNode? driveNode)
        {
            if (driveNode == null)
                return;

            // If nothing is selected or the drive itself is selected, select its first child
            if (treeView1.SelectedNode == null || treeView1.SelectedNode == driveNode)
            {
                if (driveNode.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = driveNode.Nodes[0];  // Select first child of this drive
                    treeView1.SelectedNode.EnsureVisible();
                }
            }
        }

        // Down: the next sibling, or as many as the count says
        private void button5_Click(object sender, EventArgs e)
        {
            var current = treeView1.SelectedNode;
            if (current == null)
                return;

            // Read Counter
            int steps = 1;
            // Blank, invalid, zero or negative counts become 1, and textBox6 is rewritten to "1".
            // Example: on sibling 2 of five (indexes 0 to 4) with a count of 4, the loop stops on
            // index 4 after two steps. AfterSelect runs for every sibling passed.
            if (!int.TryParse(textBox6?.Text, out int count) || count <= 0)
            {
                // Optional: reset invalid input to 1
                textBox6.Text = "1";
                steps = 1;
            }
            else
            {
                steps = count;
            }

            // Sibling collection and index
            var siblings = current.Parent != null ? current.Parent.Nodes : treeView1.Nodes;
            int idx = siblings.IndexOf(current);

            // Advance up to 'steps' siblings; stop at end
            while (steps-- > 0 && idx >= 0 && idx < siblings.Count - 1)
            {
                TreeNode next = siblings[idx + 1];

                // Collapse the departing folder node (visual + expanded state)
                if (current.Nodes.Count > 0)
                {
                    string currentPath = current.Tag?.ToString() ?? string.Empty;
                    if (Directory.Exists(currentPath)) current.Collapse();
                }

                suppressHistory = true;
                treeView1.SelectedNode = next;
                next.EnsureVisible();
                suppressHistory = false;
                HighlightNode(next);

                // Move to the next step anchored at the newly selected node
                current = next;
                idx = siblings.IndexOf(current);
            }
        }

        // Previous folder in history

        private void button6_Click(object sender, EventArgs e)
        {
            if (folderSelectionHistory.Count == 0 || folderHistoryIndex <= 0) return;
            folderHistoryIndex--;
            var path = folderSelectionHistory[folderHistoryIndex];
            var node = FindNodeByPath(treeView1.Nodes, path);
            if (node != null)
            {
                suppressHistory = true;
                treeView1.SelectedNode = node;
                node.EnsureVisible();
                suppressHistory = false;
            }
            else
            {
    // Attempt to load the drive roots/folders so we can locate the node
    var driveCandidate = path;
    if (!string.IsNullOrEmpty(driveCandidate))
    {
        try
        {
            // DriveButton_Click leaves only one drive in the tree, so an entry on another drive is
            // found only after its drive is loaded through the matching button. GetPathRoot of
            // C:\A\B is C:\, which is the button's Tag.
            var root = Path.GetPathRoot(driveCandidate) ?? driveCandidate;
            // find a drive button matching this root and simulate click
            foreach (var btn in driveButtons)
            {
                if (btn.Tag?.ToString() == root)
                {
                    suppressHistory = true;
                    DriveButton_Click(root, btn);
                    suppressHistory = false;
                    break;
                }
            }

            // now try again to find the requested folder
            node = FindNodeByPath(treeView1.Nodes, path);
            if (node != null)
            {
                suppressHistory = true;
                treeView1.SelectedNode = node;
                node.EnsureVisible();
                suppressHistory = false;
            }
        }
        catch { }
    }
            }

            // If the selection ends on a top-level node, EnsureFirstItemSelected moves it to that
            // node's first child, so a drive-root entry lands on its first child.
            var rootSel = treeView1.SelectedNode;
            while (rootSel != null && rootSel.Parent != null)
                rootSel = rootSel.Parent;
            if (rootSel != null) EnsureFirstItemSelected(rootSel);
        }

        private TreeNode? FindNodeByPath(TreeNodeCollection nodes, string path)
        {
            // Searches only nodes already loaded and never expands any. Paths compare
            // case-insensitively.
            foreach (TreeNode node in nodes)
            {
                if (string.Equals(node.Tag?.ToString(), path, StringComparison.OrdinalIgnoreCase))
                    return node;

                var found = FindNodeByPath(node.Nodes, path);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Find node recursively by name (case-insensitive) and return it
        private TreeNode? FindNodeByName(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode node in nodes)
            {
                // For each node the tests run in this order: exact text, last segment of the Tag
                // path, then a substring of the text. The first hit in depth-first order wins.
                // Every unloaded folder met on the way is expanded, except linked folders (reparse
                // points), so a name that matches nothing loads every other folder in the tree.
                string nodeText = node.Text ?? "";
                string nodeTag = node.Tag?.ToString() ?? "";

                if (string.Equals(nodeText, name, StringComparison.OrdinalIgnoreCase))
                    return node;

                if (!string.IsNullOrEmpty(nodeTag))
                {
                    string trimmedTag = nodeTag.TrimEnd(Path.DirectorySeparatorChar);
                    string tagName = Path.GetFileName(trimmedTag);
                    if (string.Equals(tagName, name, StringComparison.OrdinalIgnoreCase))
                        return node;
                }

                if (nodeText.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                    return node;

                // Only expand unexpanded folder nodes (dummy child placeholder)
                if (node.Nodes.Count == 1 && node.Nodes[0].Text == "" &&
                    Directory.Exists(nodeTag) && (File.GetAttributes(nodeTag) & FileAttributes.ReparsePoint) == 0)
                {
                    try
                    {
                        treeView1.BeginUpdate();
                        node.Expand();
                    }
                    finally
                    {
                        treeView1.EndUpdate();
                    }
                }

                var found = FindNodeByName(node.Nodes, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void TextBox1_TextChanged(object? sender, EventArgs e)
        {
            // Programmatic writes to textBox1 also restart the timer, including AfterSelect
            // writing the selected path. A debounced search therefore follows each selection
            // unless this handler is detached.
            searchTimer.Stop();
            searchTimer.Start();   // reset the delay on every keystroke
        }

        private void TextBox1_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                searchTimer.Stop();
                DoSearchNow();          // search immediately on Enter
                e.Handled = true;
                e.SuppressKeyPress = true;  // no ding
            }
        }

        private void SearchTimer_Tick(object? sender, EventArgs e)
        {
            searchTimer.Stop();
            DoSearchNow();
        }

        private void DoSearchNow()
        {
            string input = textBox1.Text?.Trim() ?? "";

            if (string.IsNullOrEmpty(input))
                return;

            // Avoid repeating the same search
            if (string.Equals(input, lastSearchedText, StringComparison.Ordinal))
                return;

            lastSearchedText = input;

            // An exact path is tried first. The name search runs only after that and expands
            // folders as it goes.
            TreeNode? foundNode = FindNodeByPath(treeView1.Nodes, input);
            if (foundNode == null)
            {
                foundNode = FindNodeByName(treeView1.Nodes, input);
            }

            if (foundNode != null)
            {
                suppressHistory = true;          // don't add to folder history
                treeView1.SelectedNode = foundNode;
                foundNode.EnsureVisible();
                suppressHistory = false;
            }
        }

        private void AddToFolderSelectionHistory(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            if (suppressHistory) return;
            // Ignore non-folder paths (e.g., files)
            if (!Directory.Exists(path)) return;

            // Recording after going back drops the forward entries. Example: [A, B, C] with index
            // 0 after two Previous clicks, then selecting D, gives [A, D] with index 1. Paths
            // compare ordinally, and a repeat of the last entry only moves the index.
            if (folderHistoryIndex < folderSelectionHistory.Count - 1)
                folderSelectionHistory.RemoveRange(folderHistoryIndex + 1, folderSelectionHistory.Count - folderHistoryIndex - 1);

            if (folderSelectionHistory.Count == 0 || folderSelectionHistory[^1] != path)
            {
                folderSelectionHistory.Add(path);
                folderHistoryIndex = folderSelectionHistory.Count - 1;
            }
            else
                folderHistoryIndex = folderSelectionHistory.Count - 1;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (textBox2.TextLength > 0)
               button2.Visible = true;
            else
               button2.Visible = true;
        }

        private static bool IsRecycleBin(DirectoryInfo dir)
        {
            // 1) Name-based checks (case-insensitive)
            string name = dir.Name;
            if (name.Equals("$Recycle.Bin", StringComparison.OrdinalIgnoreCase) ||   // C:\$Recycle.Bin
                name.Equals("Recycle.Bin", StringComparison.OrdinalIgnoreCase) ||     // C:\RECYCLE.BIN
                name.Equals("Recycle Bin", StringComparison.OrdinalIgnoreCase))       // legacy label
            {
                return true;
            }

            // 2) Attribute-based safety net (System + Hidden) AND recycle-y name fragment
            FileAttributes attrs = dir.Attributes;
            // The attribute test needs System and Hidden as well as "recycle" in the name, so an
            // ordinary folder with "recycle" in its name is still listed.
            if (((attrs & FileAttributes.System) != 0) &&
                ((attrs & FileAttributes.Hidden) != 0) &&
                (name.IndexOf("recycle", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return true;
            }

            return false;
        }

        // Cancel
        private void button7_Click(object sender, EventArgs e)
        {
            // Setting _stopSearch ends a running scan at its next entry. The boxes are cleared
            // before Close, so after Cancel GetTextBox1Text returns an empty string.
            _stopSearch = true;
            _isSearching = false;
            _findEnumerator = null;   // destroys traversal state
            button17.Enabled = false;
            searchTimer?.Stop();
            textBox1.Text = "";
            textBox2.Text = "";
            Close();
        }

        // Create Folder

        private void button8_Click(object sender, EventArgs e)
        {
            string parentPath = textBox1.Text?.Trim() ?? "";
            if (string.IsNullOrEmpty(parentPath) || !Directory.Exists(parentPath))
            {
                // MM does not block, so each check shows its message and returns at once.
                MM("Invalid parent folder", "Please select an existing folder in the path box (textBox1) before creating a new folder.");
                return;
            }

            string name = textBox2.Text?.Trim() ?? "";
            if (string.IsNullOrEmpty(name))
            {
                MM("Invalid folder name", "Please enter the new folder name in the name box (textBox2).");
                return;
            }

            // Quick invalid chars check
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MM("Invalid folder name", "The folder name contains invalid characters. Remove characters such as \\ / : * ? \" < > |");
                return;
            }

            string newFolderPath = Path.Combine(parentPath, name);

            // Avoid overwriting existing file or folder with same name
            if (Directory.Exists(newFolderPath) || File.Exists(newFolderPath))
            {
                MM("Already exists", $"A file or folder named '{name}' already exists in '{parentPath}'.");
                return;
            }

            try
            {
                Directory.CreateDirectory(newFolderPath);
            }
            catch (Exception ex)
            {
                MM("Error", "Failed to create folder: " + ex.Message);
                return;
            }

            // Find the node corresponding to the parent path in the tree view to add a child
            TreeNode? parentNode = FindNodeByPath(treeView1.Nodes, parentPath);

            if (parentNode != null)
            {
                // Add a new node for the created folder
                var newNode = new TreeNode(name) { Tag = newFolderPath };
                newNode.Nodes.Add(""); // dummy child for expansion
                parentNode.Nodes.Add(newNode);
                parentNode.Expand();

                // Select and ensure visible the new folder node
                treeView1.SelectedNode = newNode;
                newNode.EnsureVisible();
            }
            else
            {
                // If parent node not found (maybe user typed a path but node not expanded)
                // Select drive root to load nodes
                string drivePath = Path.GetPathRoot(parentPath) ?? parentPath;
                var driveNode = FindNodeByPath(treeView1.Nodes, drivePath);
                if (driveNode != null)
                {
                    driveNode.Expand();

                    // After re-expanding, try to find the parent path node again and add
                    parentNode = FindNodeByPath(treeView1.Nodes, parentPath);
                    if (parentNode != null)
                    {
                        var newNode = new TreeNode(name) { Tag = newFolderPath };
                        newNode.Nodes.Add("");
                        parentNode.Nodes.Add(newNode);
                        parentNode.Expand();

                        treeView1.SelectedNode = newNode;
                        newNode.EnsureVisible();
                    }
                }
            }

            MM("Folder Created", "Folder created: " + newFolderPath);
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {
            // OK is made visible here only in folder mode.
            if (textBox1.TextLength > 0 && Folder)
               button2.Visible = true;
            string path = textBox1.Text?.Trim() + Path.DirectorySeparatorChar;
            string titleFolder = string.Empty;

            if (!string.IsNullOrEmpty(path))
            {
                // Properly check if it's a file
                if (File.Exists(path.TrimEnd(Path.DirectorySeparatorChar)))
                {
                    path = Path.GetDirectoryName(path.TrimEnd(Path.DirectorySeparatorChar)) ?? path;
                    titleFolder = path;
                }
                else
                {
                    titleFolder = path;
                }
            }

            // Example: textBox1 C:\Data with file name out.txt gives "Speech Friendly File Dialogue:
            // C:\Data\\out.txt", because the appended separator is followed by another one.
            this.Text = "Speech Friendly File Dialogue:   " + titleFolder + Path.DirectorySeparatorChar + _fileName;
        }

        // Reset find text

        private void button12_Click(object sender, EventArgs e)
        {
            textBox3.Text = "";
            textBox3.Focus();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            if (listView1 == null || listView1.SelectedItems.Count == 0)
            {
                MM("No selection", "Select a tag in the list first.");
                return;
            }

            var item = listView1.SelectedItems[0];
            if (!(item.Tag is FileTypeEntry entry))
                return;

            // Toggle the required flag
            entry.Default = !entry.Default;

            // Keep CheckedListBox in sync (CheckedListBox shows only Tag)
            int idx = checkedListBox1.Items.IndexOf(entry.Tag);
            // The check must be set before SaveFilesConfig, because the save copies each check
            // state back into Default. SetItemChecked also raises ItemCheck, which queues one more
            // save.
            if (idx >= 0)
            {
                checkedListBox1.SetItemChecked(idx, entry.Default);
            }
            else
            {
                checkedListBox1.Items.Add(entry.Tag, entry.Default);
            }

            // Update caption in ListView
            item.SubItems[3].Text = entry.Default ? "True" : "False";

            // Save config
            SaveFilesConfig();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            if (listView1 == null || listView1.SelectedItems.Count == 0)
            {
                MM("No selection", "Select a tag in the list first.");
                return;
            }

            var lvi = listView1.SelectedItems[0];
            if (!(lvi.Tag is FileTypeEntry entry))
                return;

            // Remove from master list
            _fileTypeEntries.RemoveAll(x => x.Id == entry.Id);

            // Remove from CheckedListBox if present
            int idx = checkedListBox1.Items.IndexOf(entry.Tag);
            // The label must leave checkedListBox1 before saving. Otherwise SaveFilesConfig would
            // add it back as a new entry.
            if (idx >= 0)
            {
                checkedListBox1.Items.RemoveAt(idx);
            }

            // Remove from ListView UI
            listView1.Items.Remove(lvi);

            // Save
            SaveFilesConfig();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1 == null || textBox3 == null)
                return;

            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }

            var lvi = listView1.SelectedItems[0];

            if (lvi.Tag is FileTypeEntry entry)
            {
                // With the tag in textBox3, pressing Enter there finds this existing entry instead
                // of adding a new one.
                textBox3.Text = entry.Tag;

                // sync CheckedListBox selection if present
                int idx = checkedListBox1.Items.IndexOf(entry.Tag);
                if (idx >= 0)
                {
                    checkedListBox1.SelectedIndex = idx;
                }
            }
        }

        // On Enter, add or reuse tag
        private void textBox3_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                FindOrAddTag(textBox3.Text);
            }
        }

        // reset suffix
        private void button9_Click(object sender, EventArgs e)
        {
            textBox4.Text = "";
            textBox4.Focus();
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Uses the tag typed in textBox3 with the suffix from textBox4. A blank tag does
                // nothing.
                FindOrAddTagWithSuffix(textBox3.Text, textBox4.Text);
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            textBox5.Text = "";
            textBox5.Focus();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            var current = treeView1.SelectedNode;
            if (current == null)
                return;

            // Lazy-populate if there is only the dummy child
            if (current.Nodes.Count == 1 && current.Nodes[0].Text == "")
            {
                current.Expand();
            }

            // The first child may be a file or an access-error marker. A folder that loaded empty
            // leaves the selection unchanged.
            if (current.Nodes.Count > 0)
            {
                var firstChild = current.Nodes[0];
                suppressHistory = true;
                treeView1.SelectedNode = firstChild;
                firstChild.EnsureVisible();
                suppressHistory = false;
                // Ensure color is applied to keyboard-driven navigation as well
                HighlightNode(firstChild);
            }
        }
        private void EnsureNodeMaterialized(TreeNode node)
        {
            if (node.Nodes.Count == 1 && node.Nodes[0].Text == "")
            {
                try { node.Expand(); } catch { }
            }
        }

        private void EnsureAllDriveRootsPresent()
        {
            // Guarantee all ready drives are present at the top level (materialize even if tree currently only has the starting drive)
            foreach (var di in DriveInfo.GetDrives().Where(d => d.IsReady).ToList())
            {
                var drivePath = di.RootDirectory.FullName;
                // Nodes added here are labelled like "D:", while those from LoadDrives read "D:\".
                // Sorting by Text still orders them by letter, and clearing and re-adding keeps
                // the same node objects, so loaded children survive.
                if (!treeView1.Nodes.Cast<TreeNode>().Any(n => string.Equals(n.Tag?.ToString(), drivePath, StringComparison.OrdinalIgnoreCase)))
                {
                    var driveNode = new TreeNode(di.Name.TrimEnd('\\')) { Tag = drivePath };
                    driveNode.Nodes.Add(""); // dummy child for expansion
                    treeView1.Nodes.Add(driveNode);
                }
            }

            // Keep drives sorted by name (alphabetically by letter)
            var sorted = treeView1.Nodes.Cast<TreeNode>()
                         .OrderBy(n => n.Text, StringComparer.OrdinalIgnoreCase)
                         .ToList();

            treeView1.Nodes.Clear();
            treeView1.Nodes.AddRange(sorted.ToArray());
        }

        private TreeNode? FindDriveRootNode(string pathOrDrive)
        {
            if (string.IsNullOrWhiteSpace(pathOrDrive)) return null;
            var driveRoot = Path.GetPathRoot(pathOrDrive) ?? pathOrDrive;
            return treeView1.Nodes.Cast<TreeNode>()
                .FirstOrDefault(n => string.Equals(n.Tag?.ToString(), driveRoot, StringComparison.OrdinalIgnoreCase));
        }

        private void CollectAllNodesDeep(TreeNodeCollection nodes, List<TreeNode> collector)
        {
            foreach (TreeNode n in nodes)
            {
                // Skip phantom nodes
                if (string.IsNullOrEmpty(n.Text) && n.Tag == null && n.Nodes.Count == 0) continue;

                // Every node collected is expanded first, so this loads the whole subtree from
                // disk.
                collector.Add(n);

                // Materialize the filesystem node
                EnsureNodeMaterialized(n);

                // Recurse to children that are materialized or have real children
                if (n.Nodes.Count > 0 && !(n.Nodes.Count == 1 && n.Nodes[0].Text == ""))
                {
                    CollectAllNodesDeep(n.Nodes, collector);
                }
            }
        }

        private void FindNextInTraversal(string term)
        {
            // Trim trailing punctuation that Whisper often appends and extract voice-command keywords
            string pureKeyword = term.Trim().TrimEnd('.', '!', '?');

            // Any term that starts with these words, including longer ones such as "stopwatch", is
            // taken as a command rather than searched.
            if (pureKeyword.StartsWith("stop", StringComparison.OrdinalIgnoreCase) ||
                pureKeyword.StartsWith("cancel", StringComparison.OrdinalIgnoreCase))
            {
                _stopSearch = true;
                button17.Enabled = false;
                return;
            }

            // A term that differs only in case reuses the current traversal. Any other change
            // rebuilds it.
            if (_findEnumerator == null || string.Compare(term, _findTerm, true) != 0)
            {
                _findTerm = term;
                _stopSearch = false;
                _findEnumerator = null;
                _lastFoundPath = null;

                // "*" only expands the top-level nodes and leaves the enumerator null, so the next
                // call rebuilds again.
                if (term == "*")
                {
                    // Just expand everything though the drives/folders
                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        node.Expand();
                    }
                    return;
                }

                // DepthFirst expands every folder it passes, so building the list reads the whole
                // of every drive in the tree.
                _findTraversal.Clear();
                _findTraversalIndex = -1;

                var seenNodes = new HashSet<TreeNode>();

                // Walk each drive tree collectively ignoring the recycle can folders
                foreach (TreeNode rootNode in treeView1.Nodes)
                {
                    foreach (TreeNode node in DepthFirst(rootNode, seenNodes))
                    {
                        if (!_findTraversal.Contains(node))
                            _findTraversal.Add(node);
                    }
                }
                if (_findTraversal.Count > 0)
                {
                    _findEnumerator = _findTraversal.GetEnumerator();
                }
            }

            // Advance to the next real node from the enumerator
            if (_findEnumerator != null && _findEnumerator.MoveNext())
            {
                TreeNode n = _findEnumerator.Current;
                // Select without recording history
                try
                {
                    suppressHistory = true;
                    treeView1.SelectedNode = n;
                    n.EnsureVisible();
                    HighlightNode(n);
                }
                finally { suppressHistory = false; }
                _lastFoundPath = n.Tag?.ToString();
                return;
            }

            // Wrap around to beginning
            if (_findTraversal.Count > 0)
            {
                _findEnumerator = _findTraversal.GetEnumerator();
                _findEnumerator.MoveNext();
            }
        }

        // Depth-first enumerator; avoids duplicates and does not walk into recycle bin folders
        private IEnumerable<TreeNode> DepthFirst(TreeNode node, HashSet<TreeNode> visited)
        {
            // The shared visited set makes a node reached twice appear only once.
            if (!visited.Add(node)) yield break;

            // Include every node
            yield return node;

            // Ensure filesystem nodes are materialized so we can enumerate children
            EnsureNodeMaterialized(node);

            foreach (TreeNode child in node.Nodes)
            {
                var nodePath = node.Tag?.ToString() ?? "";
                // Skip the children of recycle bin folders
                if (!string.IsNullOrEmpty(nodePath) &&
                    (nodePath.IndexOf("$Recycle.Bin", StringComparison.OrdinalIgnoreCase) >= 0 ||
                     nodePath.IndexOf("Recycle.Bin", StringComparison.OrdinalIgnoreCase) >= 0))
                    continue;

                // Skip phantom nodes that don't map to real items
                if (child.Nodes.Count == 0 && string.IsNullOrEmpty(child.Text) && child.Tag == null) continue;

                foreach (var d in DepthFirst(child, visited))
                    yield return d;
            }
        }

        private bool MatchesSearch(TreeNode n, string term, HashSet<string> allowed, bool searchFiles)
        {
            if (string.IsNullOrWhiteSpace(term)) return false;

            // Resolve a human-facing name: prefer file/folder name; fall back to node text
            string fileOrFolder = n.Tag?.ToString() ?? "";
            string name = Path.GetFileName(fileOrFolder);
            if (string.IsNullOrEmpty(name)) name = n.Text ?? "";

            bool isFs = !string.IsNullOrEmpty(fileOrFolder);
            bool isKnownFile = isFs && File.Exists(fileOrFolder);
            bool isKnownDir = isFs && Directory.Exists(fileOrFolder);

            bool hasChildren = n.Nodes.Count > 0;
            // A node with neither an existing path nor children, such as an access-error marker,
            // counts as a file candidate. A non-file node with children counts as a folder even
            // when its path no longer exists.
            bool isUnknownLeaf = !isKnownFile && !isKnownDir && !hasChildren;

            bool isFolderCandidate = isKnownDir || (!isKnownFile && hasChildren);
            bool isFileCandidate = isKnownFile || isUnknownLeaf;

            // Mode gate
            if (!searchFiles)
            {
                // Folders only
                if (!isFolderCandidate) return false;
            }
            else
            {
                // Files only
                if (!isFileCandidate) return false;
            }

            // Plain search: contains on name OR full path
            if (!term.Contains('*'))
            {
                bool nameMatch = name.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
                bool pathMatch = fileOrFolder.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
                return nameMatch || pathMatch;
            }

            // Wildcard compile: '*' -> .*, '?' -> .
            string pattern =
                "^" + Regex.Escape(term)
                    .Replace("\\*", ".*")   // * → .*
                    .Replace("\\?", ".")    // ? → .
                + "$";

            // The pattern must match the whole name. "rep*" becomes ^rep.*$, which matches
            // report.txt but not myreport.txt, and "?" stands for exactly one character.
            bool nameMatched = Regex.IsMatch(name, pattern, RegexOptions.IgnoreCase);
            if (!nameMatched) return false;

            // Files mode: filter by allowed extensions (the file types you pass/checked)
            if (searchFiles)
            {
                // A null or empty allowed set lets every file through.
                var allow = allowed ?? new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                bool passThrough = allow.Contains("*") || allow.Contains(".");
                var ext = Path.GetExtension(name);
                if (string.IsNullOrEmpty(ext)) ext = ".";
                // When no types are selected the type is unconstrained
                return passThrough || allow.Count == 0 ||
                    allow.Contains(ext);
            }

            return true;
        }

        /// <summary>
        /// This is an iterator, so nothing runs, not even EnsureAllDriveRootsPresent, until the
        /// first MoveNext. The walk starts on startNode's drive and wraps through the others. If
        /// startNode is never met in the first pass, for instance because it lies under a skipped
        /// recycle-bin path, the first pass yields nothing and the second yields every node.
        /// </summary>
        private IEnumerable<TreeNode> EnumerateAcrossDrivesStreaming(TreeNode startNode)
        {
            // Ensure all drives are present/populated first
            EnsureAllDriveRootsPresent();

            // Determine the starting drive
            string startDrive = Path.GetPathRoot(startNode.Tag?.ToString() ?? "") ?? "";

            // Get order: starting drive first, then the others
            var drives = treeView1.Nodes.Cast<TreeNode>().ToList();
            // FindIndex gives -1 when no drive matches, and Math.Max turns that into 0. Example:
            // with drives C, D and E and a start on D, startIdx is 1 and the order is D, E, C.
            int startIdx = Math.Max(0, drives.FindIndex(d =>
                string.Equals(Path.GetPathRoot(d.Tag?.ToString() ?? ""), startDrive, StringComparison.OrdinalIgnoreCase)));

            var orderedDrives = drives.Skip(startIdx).Concat(drives.Take(startIdx)).ToList();

            bool reachedStart = false;

            // ----- Pass 1: from the click to the end of the last drive -----
            foreach (var root in orderedDrives)
            {
                foreach (var n in DepthFirstStreaming(root))
                {
                    if (!reachedStart)
                    {
                        if (n == startNode) reachedStart = true; // begin yielding once we reach the click
                        else continue;                                 // skip anything BEFORE the click
                    }
                    yield return n;                                    // from click → end
                }
            }

            // ----- Pass 2: from the first node up to (exclusive) the click -----
            foreach (var root in orderedDrives)
            {
                foreach (var n in DepthFirstStreaming(root))
                {
                    if (n == startNode) yield break;                  // stop at the click node
                    yield return n;                                    // 1 → N-1
                }
            }
        }

        // Incremental depth-first traversal. Yields nodes as they appear.
        private IEnumerable<TreeNode> DepthFirstStreaming(TreeNode root)
        {
            // Keep a visited set to avoid repeats
            var visited = new HashSet<TreeNode>();

            // Stack-based DFS so we can yield immediately
            var stack = new Stack<TreeNode>();
            stack.Push(root);

            while (stack.Count > 0)
            {
                var node = stack.Pop();

                // A node whose path contains Recycle.Bin is skipped together with everything below
                // it. DepthFirst differs: it yields that node and skips only its children.
                if (!visited.Add(node)) continue;
                var nodePath = node.Tag?.ToString() ?? "";
                if (!string.IsNullOrEmpty(nodePath) &&
                    (nodePath.IndexOf("$Recycle.Bin", StringComparison.OrdinalIgnoreCase) >= 0 ||
                     nodePath.IndexOf("Recycle.Bin", StringComparison.OrdinalIgnoreCase) >= 0))
                    continue;

                // Skip phantom nodes
                if (string.IsNullOrEmpty(node.Text) && node.Tag == null && node.Nodes.Count == 0) continue;

                // Expansion comes after the yield, so a consumer that stops at this node never
                // triggers its disk read.
                yield return node;  // LIVE yield

                // Materialize lazily
                EnsureNodeMaterialized(node);

                // Push children in reverse to keep natural order
                for (int i = node.Nodes.Count - 1; i >= 0; i--)
                {
                    // Example: children A, B, C are pushed as C, B, A, so A is popped first.
                    var child = node.Nodes[i];
                    stack.Push(child);
                }
            }
        }

        private static bool IsAncestor(TreeNode ancestor, TreeNode node)
        {
            // A node counts as its own ancestor.
            for (var cur = node; cur != null; cur = cur.Parent)
                if (cur == ancestor) return true;
            return false;
        }

        private void CollapseBranchOnExit(TreeNode? prev, TreeNode current)
        {
            if (prev == null) return;                 // first selection at start
            if (IsAncestor(prev, current)) return;    // descending — leave parent open

            // Collapse “the tree on the left” of the entered child:
            // start at prev (leaf) and collapse each ancestor until we hit the
            // common ancestor with current (or we run out).
            var cur = prev;
            // Example: moving from C:\A\B\f.txt to C:\A\D collapses f.txt and B, then stops
            // because A is an ancestor of D, so A stays open.
            while (cur != null)
            {
                var parent = cur.Parent;
                cur.Collapse();                       // collapse this node
                if (parent != null && IsAncestor(parent, current))
                    break;                            // reached the common ancestor
                cur = parent;
            }
        }

        /// <summary>
        /// The delay is awaited on the UI context, so the colour is restored on the UI thread.
        /// Overlapping calls each reset the button to original when their own delay ends.
        /// </summary>
        private async Task FlashButtonGreenAsync(Button btn)
        {
            btn.BackColor = Color.LightGreen;
            await Task.Delay(1500);
            btn.BackColor = original;
        }

        private async void button14_Click(object? sender, EventArgs e)
        {
            // Stays pink until a match is shown. FlashButtonGreenAsync then restores the colour
            // captured in the constructor, not the colour it had before this click.
            button14.BackColor = Color.LightPink;
            string term = textBox5.Text?.Trim() ?? "";
            if (string.IsNullOrEmpty(term))
            {
                MM("No search term", "Enter search text in the name box (textBox5) before searching.");
                return;
            }

            // ── FIRST click : scan the scope once and store every match ──
            if (_searchMatches == null)
            {
                // The scope walks up to the top-level node, so the scan always covers the whole
                // drive of the selection, not only the selected folder.
                TreeNode? scope = treeView1.SelectedNode;
                while (scope?.Parent != null) scope = scope.Parent;
                string scopePath = scope?.Tag?.ToString() ?? "";
                if (string.IsNullOrEmpty(scopePath) || !Directory.Exists(scopePath))
                {
                    MM("No start folder", "Select a drive or folder in the tree first.");
                    return;
                }

                _searchScopePath = scopePath;
                _stopSearch = false;
                _isSearching = true;
                button17.Enabled = true;

                var matches = new List<string>();
                bool filesOnly = checkBox1?.Checked ?? false;
                // The scan runs on a pool thread, and only that thread touches matches until the
                // await returns. _stopSearch is volatile, so Stop or Cancel on the UI thread ends
                // the loop at the next entry. An exception ends the scan early and keeps what was
                // found so far. Matching is a case-insensitive substring test on the last path
                // segment, and wildcards in the term are not interpreted.
                await Task.Run(() =>
                {
                    try
                    {
                        // Breadth-first walk that skips inaccessible folders and reparse points
                        var pending = new Queue<string>();
                        pending.Enqueue(scopePath);
                        while (pending.Count > 0 && !_stopSearch)
                        {
                            string[] entries;
                            try { entries = Directory.GetFileSystemEntries(pending.Dequeue()); }
                            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException) { continue; }
                            foreach (string entryPath in entries)
                            {
                                if (_stopSearch) break;
                                if (Directory.Exists(entryPath) && (File.GetAttributes(entryPath) & FileAttributes.ReparsePoint) == 0)
                                    pending.Enqueue(entryPath);
                                // With the File box unchecked, both files and folders qualify.
                                if (filesOnly && Directory.Exists(entryPath)) continue;   // files mode → skip folders
                                if (Path.GetFileName(entryPath).IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)
                                    matches.Add(entryPath);
                            }
                        }
                    }
                    catch { }
                });
                _isSearching = false;
                button17.Enabled = false;

                // A stopped scan discards its partial list, so the next click rescans from
                // scratch.
                if (_stopSearch) { _stopSearch = false; _searchMatches = null; _searchMatchIndex = -1; return; }

                // _searchMatches stays null here, so the next click runs the scan again.
                if (matches.Count == 0)
                {
                    MM("Search", "No matches found for \"" + term + "\" under " + scopePath);
                    return;
                }
                _searchMatches = matches;
                _searchMatchIndex = -1;                       // first use of this set → start at the TOP
            }

            // ── every later click: just step to the NEXT match ──
            _searchMatchIndex++;
            // Example: with 3 matches, clicks 1 to 3 show indexes 0, 1 and 2. The fourth click
            // lands here and clears the set, and the fifth rescans.
            if (_searchMatchIndex >= _searchMatches.Count)
            {
                _searchMatchIndex = -1;                       // wrap to the top for the next round
                _searchMatches = null;                        // scope/term may now change
                _searchScopePath = null;
                MM("Search", "No more matches. Click again to restart.");
                return;
            }

            string fsPath = _searchMatches[_searchMatchIndex];

            // One batched UI pass: textbox text + tree selection. Every event
            // handler touching textBox1 / tree selection is unhooked for its
            // duration, so TreeView1_AfterSelect, the 600 ms search timer and
            // TextBox1_TextChanged do not fire from this step.
            this.searchTimer.Stop();
            textBox1.TextChanged -= TextBox1_TextChanged;
            // Detaching BeforeSelect also stops it from refusing the selection while
            // _driveSelected is false. With AfterSelect detached, textBox2 is not updated for a
            // match and the node is not expanded. All four handlers must be reattached in the
            // finally below.
            treeView1.AfterSelect -= TreeView1_AfterSelect;
            treeView1.BeforeExpand -= TreeView1_BeforeExpand;
            treeView1.BeforeSelect -= TreeView1_BeforeSelect;
            TreeNode? node = null;
            try
            {
                treeView1.BeginUpdate();
                try
                {
                    textBox1.Text = fsPath;
                    lastSearchedText = fsPath;      // suppresses the debounce restarting the search
                    node = BuildPathInTree(fsPath);
                    if (node != null)
                    {
                        // clear previous highlight then colour the new node
                        if (_lastHighlightedNode != null &&
                            _lastHighlightedNode != node)
                        {
                            _lastHighlightedNode.BackColor = Color.Empty;
                            _lastHighlightedNode.ForeColor = Color.Empty;
                        }
                        node.BackColor = Color.LightYellow;
                        node.ForeColor = Color.Black;
                        _lastHighlightedNode = node;

                        suppressHistory = true;      // Find navigation must not pollute back/forward
                        treeView1.SelectedNode = node;
                        suppressHistory = false;
                    }
                }
                finally { treeView1.EndUpdate(); }
            }
            finally
            {
                treeView1.BeforeSelect += TreeView1_BeforeSelect;
                treeView1.BeforeExpand += TreeView1_BeforeExpand;
                treeView1.AfterSelect += TreeView1_AfterSelect;
                textBox1.TextChanged += TextBox1_TextChanged;
            }
            // Scroll the match into view after the handlers are restored.
            node?.EnsureVisible();

            // Flash green then back to original
            if (node != null)
                await FlashButtonGreenAsync(button14);
        }

        /// Build drive → path in the tree, adding any missing nodes along the
        /// way (folders get a placeholder child). Nothing is expanded. Tag =
        /// filesystem path, which TreeView1_AfterSelect relies on.
        private TreeNode? BuildPathInTree(string fullPath)
        {
            // Only a top-level node whose Tag equals the root exactly is used. A path on a drive
            // missing from the tree, such as a UNC path or a drive that is not ready, returns
            // null.
            string root = Path.GetPathRoot(fullPath) ?? "";
            TreeNode? current = treeView1.Nodes.Cast<TreeNode>()
                .FirstOrDefault(n => string.Equals(n.Tag?.ToString(), root, StringComparison.OrdinalIgnoreCase));
            if (current == null) return null;

            if (fullPath.Equals(root, StringComparison.OrdinalIgnoreCase)) return current;

            string cur = root;
            // Splits on the platform separator only. Example: C:\A\B.txt gives root C:\ and parts
            // A and B.txt, visited as C:\A then C:\A\B.txt. A missing C:\A is added with a
            // placeholder because it exists as a directory, and B.txt is added without one.
            foreach (string part in fullPath.Substring(root.Length)
                .Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                cur = Path.Combine(cur, part);
                TreeNode? child = null;
                foreach (TreeNode n in current.Nodes)
                    if (string.Equals(n.Tag?.ToString(), cur, StringComparison.OrdinalIgnoreCase))
                    { child = n; break; }

                if (child == null)
                {
                    // The placeholder is dropped before a real child is added, so no empty row
                    // shows beside it. Once a real child is present, TreeView1_BeforeExpand no
                    // longer treats the node as unloaded.
                    if (current.Nodes.Count == 1 && string.IsNullOrEmpty(current.Nodes[0].Text))
                        current.Nodes.Clear();
                    child = new TreeNode(part) { Tag = cur };
                    if (Directory.Exists(cur)) child.Nodes.Add("");
                    current.Nodes.Add(child);
                }

                current = child;
            }
            return current;
        }

        /// Walk drive → path in the tree, adding any missing nodes along the
        /// way; nothing is expanded or selected.
        private TreeNode? ExpandPathInTreeSilent(string fullPath)
        {
            string root = Path.GetPathRoot(fullPath) ?? "";
            TreeNode? current = treeView1.Nodes.Cast<TreeNode>()
                .FirstOrDefault(n => string.Equals(n.Tag?.ToString(), root, StringComparison.OrdinalIgnoreCase));
            if (current == null) return null;
            if (fullPath.Equals(root, StringComparison.OrdinalIgnoreCase)) return current;

            string cur = root;
            foreach (string part in fullPath.Substring(root.Length)
                .Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                cur = Path.Combine(cur, part);
                TreeNode? child = current.Nodes.Cast<TreeNode>()
                    .FirstOrDefault(n => string.Equals(n.Tag?.ToString(), cur, StringComparison.OrdinalIgnoreCase));
                if (child == null)
                {
                    if (current.Nodes.Count == 1 && current.Nodes[0].Text == "")
                        current.Nodes.Clear();
                    child = new TreeNode(part) { Tag = cur };
                    if (Directory.Exists(cur)) child.Nodes.Add("");
                    current.Nodes.Add(child);
                }
                current = child;
            }
            return current;
        }

        /// Highlight a node: clear the previous one, colour the target light
        /// yellow with black text, then select it and scroll it into view.
        private void HighlightNode(TreeNode node)
        {
            try
            {
                if (_lastHighlightedNode != null && _lastHighlightedNode != node)
                {
                    _lastHighlightedNode.BackColor = Color.Empty;
                    _lastHighlightedNode.ForeColor = Color.Empty;
                }
                node.BackColor = Color.LightYellow;
                node.ForeColor = Color.Black;
                _lastHighlightedNode = node;
                treeView1.SelectedNode = node;
                node.EnsureVisible();
            }
            catch { /* highlight is best-effort */ }
        }

        private void ResetSearchState()
        {
            // Clear previous find state
            _lastFindText = "";
            _findCandidates.Clear();
            _findCandidateIndex = -1;
            _findEnumerator = null;
            _findTerm = "";
            _stopSearch = false;
            lastSearchedText = "";

            // Clear last highlighted node
            if (_lastHighlightedNode != null)
            {
                _lastHighlightedNode.BackColor = Color.Empty;
                _lastHighlightedNode.ForeColor = Color.Empty;
                _lastHighlightedNode = null;
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
            var current = treeView1.SelectedNode;
            if (current == null)
                return;

            // Read Counter
            int count = 1;
            // Example: on index 3 with a count of 5, the loop stops on index 0 after three steps.
            if (!int.TryParse(textBox6?.Text, out count) || count <= 0)
            {
                textBox6.Text = "1";
                count = 1;
            }

            // Sibling collection and index
            var siblings = current.Parent != null ? current.Parent.Nodes : treeView1.Nodes;
            int idx = siblings.IndexOf(current);

            // Step back up to 'count' siblings; stop at the first sibling
            while (count-- > 0 && idx > 0)
            {
                TreeNode prev = siblings[idx - 1];

                // Collapse the departing folder node
                if (current.Nodes.Count > 0)
                {
                    string currentPath = current.Tag?.ToString() ?? string.Empty;
                    if (Directory.Exists(currentPath)) current.Collapse();
                }

                suppressHistory = true;
                treeView1.SelectedNode = prev;
                prev.EnsureVisible();
                suppressHistory = false;
                HighlightNode(prev);

                // Continue anchored at the newly selected node
                current = prev;
                idx = siblings.IndexOf(current);
            }
        }

        // stop
        private void button17_Click(object sender, EventArgs e)
        {
            // The pool-thread scan checks this flag on every entry. After its await,
            // button14_Click sees the flag and discards the partial list.
            _stopSearch = true;
            _isSearching = false;
            _findEnumerator = null;
            button17.Enabled = false;
        }

        // Reset search if user changes search text
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            string typed = (textBox5.Text ?? "").Trim().TrimEnd('.', '!', '?');
            // As in FindNextInTraversal, any text starting with these words counts as a
            // command.
            if (typed.StartsWith("stop", StringComparison.OrdinalIgnoreCase) || typed.StartsWith("cancel", StringComparison.OrdinalIgnoreCase))
            {
                _stopSearch = true;
                _findEnumerator = null;
                button17.Enabled = true;
                return;
            }

            // if not currently searching, allow new searches to start fresh
            if (!_isSearching)
            {
                _stopSearch = false;
                _findEnumerator = null;
                _lastFoundPath = null;
                _searchScopePath = null;
                _searchMatches = null;          // ← dropped set is rescanned on next Find
                _searchMatchIndex = -1;
                button17.Enabled = false;
            }
        }

        // Suffix Toggle (required)
        private void button18_Click(object sender, EventArgs e)
        {
            if (checkedListBox1 == null || listView1 == null)
                return;

            int sel = checkedListBox1.SelectedIndex;
            if (sel < 0) return;

            string label = checkedListBox1.Items[sel] as string;
            if (label is null || string.IsNullOrWhiteSpace(label)) return;

            // 1) flip CheckedListBox state
            bool wasChecked = checkedListBox1.GetItemChecked(sel);
            bool nowChecked = !wasChecked;
            // This raises ItemCheck, which queues a second save after the direct one below. Both
            // write the same value.
            checkedListBox1.SetItemChecked(sel, nowChecked);

            // 2) update model (Default == "required")
            var entry = _fileTypeEntries.FirstOrDefault(b => string.Equals(b.Tag, label, StringComparison.OrdinalIgnoreCase));
            if (entry != null)
            {
                entry.Default = nowChecked;
            }

            // 3) reflect in ListView UI (4th column "Default" shows True/False)
            foreach (ListViewItem lvi in listView1.Items)
            {
                // When no entry has this label, entry is null and no row is updated.
                if (lvi.Tag is FileTypeEntry fe && fe.Id == entry?.Id)
                {
                    lvi.SubItems[3].Text = nowChecked ? "True" : "False";
                    break;
                }
            }

            // 4) Save
            SaveFilesConfig();
        }
        // Reset
        private void button19_Click(object sender, EventArgs e)
        {
            textBox6.Text = "";
            textBox6.Focus();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            string input = textBox6.Text?.Trim() ?? "";

            // Empty text is allowed while typing — the steppers treat blank/invalid
            // counts as 1, so the digit can be deleted without the box snapping back to 1.
            if (string.IsNullOrEmpty(input))
            {
                textBox6.BackColor = SystemColors.Window;
                return;
            }

            int count;
            // Example: " two " becomes "2" and "-3" becomes "1". A word not listed here, such as
            // "eleven", turns the box pink and leaves the text, and the steppers then read it as
            // 1. The homophones cover words a speech recogniser may return for spoken digits.
            if (!int.TryParse(input, out count))
            {
                // spoken numbers (maybe add more if desired)
                switch (input.ToLowerInvariant())
                {
                    case "zero": count = 0; break;
                    case "one": count = 1; break;
                    case "two": count = 2; break;
                    case "too": count = 2; break;
                    case "to": count = 2; break;
                    case "three": count = 3; break;
                    case "free": count = 3; break;
                    case "for": count = 4; break;
                    case "four": count = 4; break;
                    case "five": count = 5; break;
                    case "six": count = 6; break;
                    case "sex": count = 6; break;
                    case "seven": count = 7; break;
                    case "eight": count = 8; break;
                    case "nine": count = 9; break;
                    case "ten": count = 10; break;
                    default: textBox6.BackColor = Color.LightPink; return;
                }
            }

            // Reject zero and below at ALL inputs (typed digits too, not just spoken).
            if (count < 1)
            {
                count = 1;  // typed or spoken 0 → the minimum workable count
            }

            // write normalized numeric text back and place caret at end
            textBox6.TextChanged -= textBox6_TextChanged;
            textBox6.Text = count.ToString();
            textBox6.SelectionStart = textBox6.Text.Length;
            textBox6.TextChanged += textBox6_TextChanged;
            textBox6.BackColor = SystemColors.Window;
        }

        private void button20_Click(object sender, EventArgs e)
        {
            string pdfPath = @"C:\Program Files (x86)\MELLALOR\MyEditor\" + "Speech Friendly File Dialogue.pdf";

            try
            {
                if (File.Exists(pdfPath))
                {
                    // UseShellExecute opens the document with its associated program. Without it,
                    // Process.Start would try to run the file as an executable.
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = pdfPath,
                        UseShellExecute = true
                    });
                }
                else
                {
                    MessageBox.Show(
                        "PDF file not found:\n" + pdfPath,
                        "File Not Found",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Failed to open PDF:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // Collapse the path in the field: collapse its node in the tree, but
        // only when it is a folder already present in the tree.
        private void button21_Click(object sender, EventArgs e)
        {
            string path = textBox1.Text?.Trim() ?? "";
            if (string.IsNullOrEmpty(path)) return;

            // Only loaded nodes are found, so a typed path not yet in the tree does nothing.
            TreeNode? node = FindNodeByPath(treeView1.Nodes, path);
            if (node != null && Directory.Exists(path))
            {
                node.Collapse();
                treeView1.SelectedNode = node;
                node.EnsureVisible();
            }
        }

    }
}
