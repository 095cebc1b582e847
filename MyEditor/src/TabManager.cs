/*
 * Keeps a registry of editor tabs keyed by generated id strings, alongside the TabPages held by a
 * WinForms TabControl, so callers can add, find, rename, switch, format and remove tabs by id
 * rather than by position. TabManager owns the dictionary and the control and keeps the two in
 * step, while each TabInfo holds one tab's metadata and formatting and pushes it onto the tab's
 * editor control. Tabs can be written to and read from an XML file as TabInfoDto lists.
 * RestoreTabsFromDto turns a loaded list back into live tabs, recreating editors and reloading
 * their files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MyEditor
{
    public class TabManager
    {
        private TabControl _tabControl;
        /// <summary>
        /// Keyed by TabInfo.UniqueId; every method that changes tabs updates both this dictionary
        /// and the TabControl.
        /// </summary>
        private Dictionary<string, TabInfo> _tabData;

        public TabManager(TabControl tabControl)
        {
            _tabControl = tabControl ?? throw new ArgumentNullException(nameof(tabControl));
            _tabData = new Dictionary<string, TabInfo>();
        }

        /// <summary>
        /// Tracks a page without adding it to the TabControl or placing the content on it. Each
        /// call mints a new GUID, so registering the same page twice gives two entries.
        /// </summary>
        public TabInfo RegisterExistingTab(TabPage tabPage, Control content, string tabName = null)
        {
            if (tabPage == null)
                throw new ArgumentNullException(nameof(tabPage));

            var tabInfo = new TabInfo
            {
                TabPage = tabPage,
                TabName = tabName ?? tabPage.Text,
                UniqueId = Guid.NewGuid().ToString(),
                CreatedDate = DateTime.Now,
                Content = content
            };

            _tabData[tabInfo.UniqueId] = tabInfo;

            // A null tabName falls back to the page's own text, so this write changes the caption
            // only when a name was supplied.
            tabPage.Text = tabInfo.TabName;
            return tabInfo;
        }

        public TabInfo AddTab(string tabName, Control content = null)
        {
            var tabPage = new TabPage(tabName);

            if (content != null)
            {
                // Docked to fill so the editor takes the whole page.
                content.Dock = DockStyle.Fill;
                tabPage.Controls.Add(content);
            }

            // The page joins the control before the entry is recorded, and the returned TabInfo's
            // UniqueId is the only handle for later id-based calls.
            _tabControl.TabPages.Add(tabPage);

            var tabInfo = new TabInfo
            {
                TabPage = tabPage,
                TabName = tabName,
                UniqueId = Guid.NewGuid().ToString(),
                CreatedDate = DateTime.Now,
                Content = content
            };

            _tabData[tabInfo.UniqueId] = tabInfo;
            return tabInfo;
        }

        public bool RemoveTab(string uniqueId)
        {
            // A null id throws ArgumentNullException from the dictionary lookup; an unknown id
            // returns false and changes nothing.
            if (_tabData.TryGetValue(uniqueId, out TabInfo tabInfo))
            {
                _tabControl.TabPages.Remove(tabInfo.TabPage);
                _tabData.Remove(uniqueId);
                // Disposed only after it is out of both the control and the dictionary.
                tabInfo.TabPage.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 탭 인덱스로 탭 제거
        /// </summary>
        public bool RemoveTabByIndex(int index)
        {
            if (index >= 0 && index < _tabControl.TabPages.Count)
            {
                var tabPage = _tabControl.TabPages[index];
                // Pages with no tracking entry are still removed and disposed below; only a
                // tracked one also loses its dictionary entry.
                var tabInfo = _tabData.Values.FirstOrDefault(t => t.TabPage == tabPage);
                
                if (tabInfo != null)
                {
                    _tabData.Remove(tabInfo.UniqueId);
                }
                
                _tabControl.TabPages.RemoveAt(index);
                tabPage.Dispose();
                return true;
            }
            return false;
        }

        public TabInfo GetTabInfo(string uniqueId)
        {
            return _tabData.TryGetValue(uniqueId, out TabInfo tabInfo) ? tabInfo : null;
        }

        public TabInfo GetCurrentTabInfo()
        {
            if (_tabControl.SelectedTab == null)
                return null;

            // A linear search by reference; returns null when the selected page was never tracked.
            return _tabData.Values.FirstOrDefault(t => t.TabPage == _tabControl.SelectedTab);
        }

        public IEnumerable<TabInfo> GetAllTabs()
        {
            // A live view of the dictionary, so adding or removing tabs while enumerating it
            // throws InvalidOperationException.
            return _tabData.Values;
        }

        public bool SwitchToTab(string uniqueId)
        {
            if (_tabData.TryGetValue(uniqueId, out TabInfo tabInfo))
            {
                _tabControl.SelectedTab = tabInfo.TabPage;
                return true;
            }
            return false;
        }

        public bool RenameTab(string uniqueId, string newName)
        {
            if (_tabData.TryGetValue(uniqueId, out TabInfo tabInfo))
            {
                tabInfo.TabPage.Text = newName;
                tabInfo.TabName = newName;
                return true;
            }
            return false;
        }

        public int TabCount => _tabControl.TabPages.Count;

        public void ClearAllTabs()
        {
            // ToList snapshots the entries before disposing pages; only tracked pages are
            // disposed, while Clear below also removes any untracked ones.
            foreach (var tabInfo in _tabData.Values.ToList())
            {
                tabInfo.TabPage.Dispose();
            }
            _tabControl.TabPages.Clear();
            _tabData.Clear();
        }

        /// <summary>
        /// Matching ignores case and is deferred until the result is enumerated, e.g. "doc" matches
        /// a tab named "MyDocument" unless exactMatch is set.
        /// </summary>
        public IEnumerable<TabInfo> FindTabsByName(string searchText, bool exactMatch = false)
        {
            if (exactMatch)
            {
                return _tabData.Values.Where(t => 
                    t.TabName.Equals(searchText, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                return _tabData.Values.Where(t => 
                    t.TabName.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0);
            }
        }

        public void ApplyDefaultFormatting(TabInfo tabInfo, 
            Font font = null, 
            Color? foreColor = null, 
            Color? backColor = null)
        {
            if (tabInfo == null) return;

            // Defaults are Consolas 10 with black text on white, and FontSize is copied from
            // whichever font ends up set.
            tabInfo.EditorFont = font ?? new Font("Consolas", 10);
            tabInfo.ForegroundColor = foreColor ?? Color.Black;
            tabInfo.BackgroundColor = backColor ?? Color.White;
            tabInfo.FontSize = tabInfo.EditorFont.Size;

            tabInfo.ApplyFormatting();
        }

        public void ApplyFormattingToAllTabs(
            Font font = null, 
            Color? foreColor = null, 
            Color? backColor = null)
        {
            // Only the arguments actually given are applied; a null font or absent colour leaves
            // that setting as it is on each tab.
            foreach (var tabInfo in _tabData.Values)
            {
                if (font != null) tabInfo.UpdateFont(font);
                if (foreColor.HasValue) tabInfo.UpdateForegroundColor(foreColor.Value);
                if (backColor.HasValue) tabInfo.UpdateBackgroundColor(backColor.Value);
            }
        }

        public void CaptureCurrentTabFormatting()
        {
            var currentTab = GetCurrentTabInfo();
            currentTab?.CaptureFormatting();
        }

        public void SaveTabsToXml(string filePath)
        {
            try
            {
                var directory = Path.GetDirectoryName(filePath);
                // GetDirectoryName returns an empty string for a bare file name, which is then
                // written to the current directory.
                if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                var dtoList = new List<TabInfoDto>();
                foreach (var tabInfo in _tabData.Values)
                {
                    dtoList.Add(TabInfoDto.FromTabInfo(tabInfo));
                }

                var serializer = new XmlSerializer(typeof(List<TabInfoDto>));
                // FileMode.Create overwrites any existing file. Failures are shown in a message
                // box and not rethrown, so callers cannot tell the save failed.
                using (var stream = new FileStream(filePath, FileMode.Create))
                {
                    serializer.Serialize(stream, dtoList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to save tabs: {ex.Message}", "Save Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public List<TabInfoDto> LoadTabsFromXml(string filePath)
        {
            try
            {
                // A missing file and a failed read both yield an empty list, so callers see no
                // tabs either way.
                if (!File.Exists(filePath))
                {
                    return new List<TabInfoDto>();
                }

                var serializer = new XmlSerializer(typeof(List<TabInfoDto>));
                using (var stream = new FileStream(filePath, FileMode.Open))
                {
                    return (List<TabInfoDto>)serializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to load tabs: {ex.Message}", "Load Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<TabInfoDto>();
            }
        }

        public void RestoreTabsFromDto(List<TabInfoDto> dtoList, Func<TabInfoDto, RichTextBoxWithGutter> createEditorFunc)
        {
            foreach (var dto in dtoList)
            {
                // A null factory, or a factory returning null, falls back to a plain filling
                // gutter editor.
                var editor = createEditorFunc?.Invoke(dto) ?? new RichTextBoxWithGutter { Dock = DockStyle.Fill };
                var tabInfo = AddTab(dto.TabName, editor);
                // AddTab assigned a fresh GUID; the id is kept because ApplyToTabInfo may replace
                // it, in which case the entry is re-keyed below.
                var oldId = tabInfo.UniqueId;
                dto.ApplyToTabInfo(tabInfo);
                
                // UniqueId가 변경되었으면 딕셔너리 키 업데이트
                if (oldId != tabInfo.UniqueId)
                {
                    _tabData.Remove(oldId);
                    _tabData[tabInfo.UniqueId] = tabInfo;
                }
                
                // File contents are reloaded only when a path was saved and still exists.
                if (!string.IsNullOrEmpty(dto.FilePath) && File.Exists(dto.FilePath))
                {
                    try
                    {
                        // Mono lays a font or colour set before the box has a handle over all its
                        // text once the handle is made, so the handle comes before the rich text.
                        IntPtr handle = editor.Editor.Handle;
                        // A .rtf extension, in any case, loads as rich text; any other file loads
                        // as plain text. Load errors are swallowed and leave the tab empty.
                        editor.Editor.LoadFile(dto.FilePath, Path.GetExtension(dto.FilePath).Equals(".rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds one tab's page, content control, metadata and remembered formatting; its setters only
    /// change stored values until a method pushes them onto the editor.
    /// </summary>
    public class TabInfo
    {
        public string UniqueId { get; set; }
        public TabPage TabPage { get; set; }
        public string TabName { get; set; }
        public Control Content { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastAccessedDate { get; set; }
        public string FilePath { get; set; }
        public bool IsModified { get; set; }
        
        public Font EditorFont { get; set; }
        public Color ForegroundColor { get; set; }
        public Color BackgroundColor { get; set; }
        public float FontSize { get; set; }

        /// <summary>
        /// Free-form per-tab values, read back with type checking through GetCustomData.
        /// </summary>
        public Dictionary<string, object> CustomData { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Resolves the actual text box: the inner editor of a gutter control, the content itself
        /// if it is a RichTextBox, otherwise null.
        /// </summary>
        public RichTextBox RichTextBox
        {
            get
            {
                if (Content is RichTextBoxWithGutter gutter)
                    return gutter.Editor;
                return Content as RichTextBox;
            }
        }

        public RichTextBoxWithGutter GutterEditor => Content as RichTextBoxWithGutter;

        /// <summary>
        /// The gutter control takes precedence over a bare RichTextBox. Color.Empty and a null font
        /// mean unset and are skipped, so they never overwrite the editor's current values.
        /// </summary>
        public void ApplyFormatting()
        {
            if (GutterEditor != null)
            {
                if (EditorFont != null)
                    GutterEditor.Font = EditorFont;
                if (ForegroundColor != Color.Empty)
                    GutterEditor.ForeColor = ForegroundColor;
                if (BackgroundColor != Color.Empty)
                    GutterEditor.BackColor = BackgroundColor;
            }
            else if (RichTextBox != null)
            {
                if (EditorFont != null)
                    RichTextBox.Font = EditorFont;
                if (ForegroundColor != Color.Empty)
                    RichTextBox.ForeColor = ForegroundColor;
                if (BackgroundColor != Color.Empty)
                    RichTextBox.BackColor = BackgroundColor;
            }
        }

        /// <summary>
        /// The reverse of ApplyFormatting: copies the live control's font and colours back into
        /// this object so they can be saved or reapplied.
        /// </summary>
        public void CaptureFormatting()
        {
            if (GutterEditor != null)
            {
                EditorFont = GutterEditor.Font;
                FontSize = GutterEditor.Font.Size;
                ForegroundColor = GutterEditor.ForeColor;
                BackgroundColor = GutterEditor.BackColor;
            }
            else if (RichTextBox != null)
            {
                EditorFont = RichTextBox.Font;
                FontSize = RichTextBox.Font.Size;
                ForegroundColor = RichTextBox.ForeColor;
                BackgroundColor = RichTextBox.BackColor;
            }
        }

        /// <summary>
        /// The font goes to the inner RichTextBox even when a gutter control is present, unlike the
        /// colour updates. A null newFont throws when its Size is read.
        /// </summary>
        public void UpdateFont(Font newFont)
        {
            EditorFont = newFont;
            FontSize = newFont.Size;
            if (RichTextBox != null)
                RichTextBox.Font = newFont;
        }

        /// <summary>
        /// Without both a font and an editor only FontSize is stored. Otherwise the font is rebuilt
        /// with the same family and style, e.g. Consolas 10 bold becomes Consolas 14 bold for size
        /// 14.
        /// </summary>
        public void UpdateFontSize(float size)
        {
            FontSize = size;
            if (EditorFont != null && RichTextBox != null)
            {
                var newFont = new Font(EditorFont.FontFamily, size, EditorFont.Style);
                EditorFont = newFont;
                RichTextBox.Font = newFont;
            }
        }

        public void UpdateForegroundColor(Color color)
        {
            ForegroundColor = color;
            if (GutterEditor != null)
                GutterEditor.ForeColor = color;
            else if (RichTextBox != null)
                RichTextBox.ForeColor = color;
        }

        public void UpdateBackgroundColor(Color color)
        {
            BackgroundColor = color;
            if (GutterEditor != null)
                GutterEditor.BackColor = color;
            else if (RichTextBox != null)
                RichTextBox.BackColor = color;
        }

        public void SetCustomData(string key, object value)
        {
            CustomData[key] = value;
        }

        /// <summary>
        /// Returns defaultValue both when the key is missing and when the stored value is not a T,
        /// e.g. an int 5 read as string yields the default.
        /// </summary>
        public T GetCustomData<T>(string key, T defaultValue = default)
        {
            if (CustomData.TryGetValue(key, out object value) && value is T typedValue)
                return typedValue;
            return defaultValue;
        }
    }
}
