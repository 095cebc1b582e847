/*
 * Serves the main form's menu items and buttons for moving text between this editor and other
 * windows, starting outside programs, and managing editor tabs. Transfer out puts text on the
 * clipboard and sends Ctrl+V after minimising this form. Fetching in reads the other window's text
 * with window messages and inserts it at the caret. Creating, clearing and removing tabs first
 * offer to save through a Messages dialog and DoSomeSaving, and stop on cancel or a failed save.
 * They then reset the form-wide file fields (savePath, File_suffix, the title and the
 * initial-contents markers), which tab switching also keeps in step with the selected tab. Further
 * handlers do debounced go-to-line, paging, caret-based selection and the choice of file suffix
 * for saving.
 */
using AngleSharp;
using Dictation_core;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Encoding = System.Text.Encoding;


namespace MyEditor
{
    public partial class Form1 : Form
    {
        // Waits for a pause in typing in the go-to-line box.
        private System.Windows.Forms.Timer _goToLineTimer;
        /// <summary>
        /// Title text that New and the clearing of the last tab put on the form when the editor
        /// holds no file.
        /// </summary>
        private string MELLALOR_title;

        /// <summary>
        /// The editor of the selected tab, else _Current.
        /// </summary>
        private RichTextBox Current => _tabManager?.GetCurrentTabInfo()?.RichTextBox ?? _Current;

        /// <summary>
        /// Writes the tab list out to _tabInfoFilePath; removing or clearing a tab calls it so the
        /// stored list follows the change.
        /// </summary>
        private void SaveTabsToXml()
        {
            _tabManager.SaveTabsToXml(_tabInfoFilePath);
        }

        /// <summary>
        /// Pastes the clipboard into the window that was active before this one: minimising this
        /// window hands it the focus, which is then made sure of before Ctrl+V is sent. With
        /// closeAfter this window closes afterwards.
        /// </summary>
        private async System.Threading.Tasks.Task pasteIt(bool closeAfter)
        {
            WindowState = FormWindowState.Minimized;
            // The pause lets the minimise finish before GetForegroundWindow is read; read too
            // early, it could still return this form.
            await System.Threading.Tasks.Task.Delay(500);
            IntPtr target = GetForegroundWindow();
            ShowWindow(target, SW_RESTORE);
            SetForegroundWindow(target);
            // SendWait waits until the keystroke is processed, so closeAfter cannot close this
            // form before the paste is delivered.
            SendKeys.SendWait("^v");
            if (closeAfter)
                Close();
        }

        /// <summary>
        /// Brings the text of the window that was active before this one (its selection, else all
        /// of it) into the current editor at the caret. As in pasteIt, minimising this window
        /// hands that window the focus; this window then comes back.
        /// </summary>
        private async void getTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pause as in pasteIt, so the window read below is the one that took over the
            // focus.
            WindowState = FormWindowState.Minimized;
            await System.Threading.Tasks.Task.Delay(500);
            string text = string.Empty;
            try
            {
                IntPtr window = GetForegroundWindow();
                // The text sits in the window's edit child when it has one, else in the window.
                IntPtr control = FindWindowEx(window, IntPtr.Zero, "Edit", null);
                if (control == IntPtr.Zero)
                    control = FindWindowEx(window, IntPtr.Zero, "RichEdit20W", null);
                text = GetTextFromControl(control != IntPtr.Zero ? control : window);
            }
            catch (Exception)
            {
                // user32.dll is missing off Windows: nothing to grab.
            }
            finally
            {
                // Restoring sits in finally, so this form comes back even when reading the other
                // window failed.
                WindowState = FormWindowState.Normal;
                Activate();
            }

            // An empty result covers both a window with no text and any failure inside
            // GetTextFromControl, which returns an empty string on error.
            if (text.Length == 0)
            {
                toolStripStatusLabel3.Text = "No text found in the last active window";
                return;
            }
            // The undo mark is taken before the insertion so it can be undone; the fetched text
            // replaces any selection in _Current.
            Mark_undo();
            _Current.SelectedText = text;
        }

        /// <summary>
        /// Pastes the current editor's text into the last active application; with "close after
        /// transfer" (checkBox3) ticked this window then closes.
        /// </summary>
        private async void transferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no editor or an empty one nothing happens and the clipboard is left as it was.
            // The whole text is sent, not the selection.
            if (_Current == null || _Current.TextLength == 0)
                return;
            // Clipboard.SetText overwrites whatever the user had copied before.
            Clipboard.SetText(_Current.Text);
            await pasteIt(checkBox3.Checked);
        }

        /// <summary>
        /// Returns the selected text of a native control, all its text when nothing is selected, or
        /// an empty string when it has no text or an error occurs. Length and text come from
        /// WM_GETTEXTLENGTH and WM_GETTEXT, the selection from EM_GETSEL.
        /// </summary>
        private string GetTextFromControl(IntPtr controlHandle)
        {
            try
            {
                int length = (int)SendMessage(controlHandle, WM_GETTEXTLENGTH, IntPtr.Zero, IntPtr.Zero);
                if (length <= 0)
                    return string.Empty;

                // One extra slot is left for the terminating null that WM_GETTEXT writes; the
                // capacity is passed as the buffer size in characters.
                var sb = new StringBuilder(length + 1);
                SendMessage2(controlHandle, WM_GETTEXT, new IntPtr(sb.Capacity), sb);
                string buffer = sb.ToString();

                // Get selection offsets (from native API)
                IntPtr sel = SendMessage(controlHandle, EM_GETSEL, IntPtr.Zero, IntPtr.Zero);
                int start = -1, end = -1;
                try
                {
                    // EM_GETSEL packs the start into the low word and the end into the high word:
                    // 0x00070003 gives start 3 and end 7. ToInt32 throws OverflowException when
                    // the pointer value does not fit in 32 bits, which leads to the catch.
                    int packed = sel.ToInt32();
                    start = packed & 0xFFFF;        // low word
                    end = (packed >> 16) & 0xFFFF;  // high word
                }
                catch
                {
                    // fallback for 64-bit
                    long packed = sel.ToInt64();
                    // Here the value is split into two 32-bit halves instead of two 16-bit words.
                    start = (int)(packed & 0xFFFFFFFF);
                    end = (int)((packed >> 32) & 0xFFFFFFFF);
                }

                // Equal offsets mean a caret without a selection, so the whole text is returned.
                if (start < 0 || end < 0 || start == end)
                    return buffer;

                // The offsets are put in order so the substring length below comes out positive.
                if (start > end)
                {
                    int tmp = start;
                    start = end;
                    end = tmp;
                }

                // Native indices are relative to WM_GETTEXT which typically returns Unicode-normalized text (\n not \r\n).
                // Map those indices to the C#/.NET string where CRLF pairs count as two chars.
                var normalized = buffer.Replace("\r\n", "\n");

                // Walks the full text, counting a CRLF pair as one normalized character. With
                // buffer "a\r\nbc" (normalized "a\nbc"), index 2 maps to 3, the position of 'b'.
                // Indices at or past the normalized length map to the end of the full text.
                int MapNormalizedToFull(int normIndex, string fullText)
                {
                    if (normIndex <= 0) return 0;
                    if (normIndex >= normalized.Length) return fullText.Length;

                    int fullPos = 0;
                    int normPos = 0;
                    while (fullPos < fullText.Length && normPos < normIndex)
                    {
                        if (fullText[fullPos] == '\r' && fullPos + 1 < fullText.Length && fullText[fullPos + 1] == '\n')
                        {
                            fullPos += 2;
                            normPos += 1;
                        }
                        else
                        {
                            fullPos++;
                            normPos++;
                        }
                    }
                    return fullPos;
                }

                // Clamp native offsets into normalized range
                start = Math.Max(0, Math.Min(start, normalized.Length));
                end = Math.Max(0, Math.Min(end, normalized.Length));

                // Both ends go through the same walk, so a selection that spans line breaks keeps
                // its CRLF pairs in the returned substring.
                int fullStart = MapNormalizedToFull(start, buffer);
                int fullEnd = MapNormalizedToFull(end, buffer);

                // A mapping that gives an empty or inverted range falls back to the whole text.
                if (fullStart >= 0 && fullEnd > fullStart && fullEnd <= buffer.Length)
                    return buffer.Substring(fullStart, fullEnd - fullStart);

                return buffer;
            }
            catch (Exception)
            {
                // Any exception while talking to the control yields an empty string, which the
                // fetch handler reports as no text found.
                return string.Empty;
            }
        }

        /// <summary>
        /// Raises the viewer at the fixed install path if a copy already runs, else starts it. A
        /// missing file and any error are shown through MM and in the status bar.
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            try
            {
                string exePath = "C:\\Program Files (x86)\\MELLALOR\\Markdown Viewer\\Markdown_Viewer.exe";
                string exeName = System.IO.Path.GetFileNameWithoutExtension(exePath);

                if (!System.IO.File.Exists(exePath))
                {
                    MM("Launch Error", "Executable not found:\n" + exePath, 1);
                    toolStripStatusLabel3.Text = "Markdown Viewer not found";
                    return;
                }

                // Check if already running and activate instead of starting new instance
                var procs = System.Diagnostics.Process.GetProcessesByName(exeName);
                // Only the first matching process is tried; if it has no main window (handle
                // zero), a new instance is started below.
                if (procs.Length > 0)
                {
                    var hwnd = procs[0].MainWindowHandle;
                    if (hwnd != IntPtr.Zero)
                    {
                        SetForegroundWindow(hwnd);
                        toolStripStatusLabel3.Text = "Markdown Viewer activated";
                        return;
                    }
                }

                // Start the executable
                var psi = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = exePath,
                    UseShellExecute = true,
                    WorkingDirectory = System.IO.Path.GetDirectoryName(exePath)
                };

                // Process.Start can return null when shell execution hands the start to an
                // existing process, and the background task checks for that.
                var proc = System.Diagnostics.Process.Start(psi);
                toolStripStatusLabel3.Text = "Markdown Viewer started";

                // Try to bring the newly-started process to the foreground.
                // Give the process a short moment to create its window.
                System.Threading.Tasks.Task.Run(async () =>
                {
                    // The task is not awaited, so this handler returns at once. The delay gives
                    // the new process time to create its window.
                    await System.Threading.Tasks.Task.Delay(500);
                    try
                    {
                        if (proc != null && !proc.HasExited)
                        {
                            // Refresh is needed because Process caches MainWindowHandle; without
                            // it the zero handle read at start would be reused.
                            proc.Refresh();
                            if (proc.MainWindowHandle != IntPtr.Zero)
                            {
                                SetForegroundWindow(proc.MainWindowHandle);
                            }
                        }
                    }
                    catch
                    {
                        // ignore (access denied or race conditions)
                    }
                });
            }
            catch (Exception ex)
            {
                MM("Error", "Failed to start/activate Markdown Viewer: " + ex.Message,
                   1);
                toolStripStatusLabel3.Text = "Failed to start Markdown Viewer";
            }
        }

        private void button140_Click(object sender, EventArgs e)
        {
            SetSettingsView(0);
        }

        /// <summary>
        /// Sets all text to black. A visible editor gets it per character through the selection, a
        /// hidden one through the control's ForeColor. Either way the whole text is left selected.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            if (_Current.Visible)
            {
                _Current.SelectAll();
                _Current.SelectionColor = Color.Black;
            }
            else
            {
                _Current.SelectAll();
                _Current.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts a test marker string with the current time on the clipboard and pastes it into the
        /// previous window without closing this one.
        /// </summary>
        private async void button144_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("TEST PASTE FROM MyEditor - " + DateTime.Now.ToString());
            await System.Threading.Tasks.Task.Delay(500);

            await pasteIt(false);
        }

        private void menuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the donation page in the default browser through shell execution; a failure, such
        /// as no handler for the address, is shown through MM.
        /// </summary>
        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string donationUrl = "https://norbenia.example/donations.html";
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = donationUrl,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MM("Error", "Failed to open donation page: " + ex.Message, 1);
            }
        }

        /// <summary>
        /// The item's back colour holds the state: LightGreen means detection is on, so a click
        /// turns it off and pink, and a second click turns it back on and green. Nothing changes
        /// while _Current is hidden.
        /// </summary>
        private void uRLDetectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Current.Visible)
            {
                if (uRLDetectionToolStripMenuItem.BackColor == Color.LightGreen)
                {
                    uRLDetectionToolStripMenuItem.BackColor = Color.LightPink;
                    setToggleControlsPink(uRLDetectionToolStripMenuItem);
                    ToggleAutoURLDetect(_Current.Handle, false);
                }
                else
                {
                    uRLDetectionToolStripMenuItem.BackColor = Color.LightGreen;
                    setToggleControls(uRLDetectionToolStripMenuItem);
                    ToggleAutoURLDetect(_Current.Handle, true);
                }
            }
        }

        /// <summary>
        /// Puts the web links of the current editor, one a line, in place of its text: the
        /// addresses written in the text and those behind the link texts of pasted web pages.
        /// Restore brings the old text back.
        /// </summary>
        private void showWebLinksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Current == null) return;
            // Link fields in the RTF code carry the address in quotes after HYPERLINK, so links
            // whose visible text differs from their address are found here.
            var fields = System.Text.RegularExpressions.Regex.Matches(_Current.Rtf, "HYPERLINK\\s+\"([^\"]+)\"")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value);
            var written = System.Text.RegularExpressions.Regex.Matches(_Current.Text, @"\b(?:(?:https?|ftp)://|www\.)[^\s<>""'()\[\]]+",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value.TrimEnd('.', ',', ';', ':', '!', '?'));
            // Field addresses come first and Distinct keeps the first occurrence, so a link found
            // both ways is listed once, in its field position.
            List<string> links = fields.Concat(written).Distinct().ToList();
            if (links.Count == 0)
            {
                toolStripStatusLabel3.Text = "No web links found";
                return;
            }
            // The old text is marked for undo before it is replaced.
            Mark_undo();
            // Ignore is true only for the replacement and is reset in finally, even if setting
            // Text throws.
            Ignore = true;
            try
            {
                _Current.Text = string.Join("\n", links);
            }
            finally
            {
                Ignore = false;
            }
            toolStripStatusLabel3.Text = $"{links.Count} web links found";
        }

        /// <summary>
        /// EM_AUTOURLDETECT takes 1 in wParam to turn link detection on and 0 to turn it off;
        /// lParam is passed as zero.
        /// </summary>
        private void ToggleAutoURLDetect(IntPtr handle, bool enable)
        {
            SendMessage(handle, EM_AUTOURLDETECT, new IntPtr(enable ? 1 : 0), IntPtr.Zero);
        }

        /// <summary>
        /// Focus returns to the current editor whenever this control's visibility changes, so
        /// typing goes to the editor.
        /// </summary>
        private void richTextBox1_VisibleChanged(object sender, EventArgs e)
        {
            if (_Current != null) _Current.Focus();
        }

        /// <summary>
        /// On first display the focus goes to the current editor.
        /// </summary>
        private void Form1_Shown_1(object sender, EventArgs e)
        {
            if (_Current != null) _Current.Focus();
        }
        /// <summary>
        /// Raises the notes application when it already runs; otherwise looks for its executable
        /// and starts it.
        /// </summary>
        private void button144_Click_1(object sender, EventArgs e)
        {
            LaunchObsidian();
        }
        private void LaunchObsidian()
        {
            // A running instance is only raised, never started a second time.
            if (IsObsidianRunning())
            {
                BringObsidianToFront();
                return;
            }

            // A null or empty path means that no place FindObsidianPath checks produced a usable
            // file.
            string obsidianPath = FindObsidianPath();

            if (string.IsNullOrEmpty(obsidianPath))
            {
                MessageBox.Show(
                    "Obsidian is not installed on this system.\n\n" +
                    "Please download and install Obsidian from:\n" +
                    "https://obsidian.md",
                    "Obsidian Not Found",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = obsidianPath,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"Failed to start Obsidian: {ex.Message}",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Counts as running when at least one process has that name, with or without a window.
        /// </summary>
        private bool IsObsidianRunning()
        {
            return System.Diagnostics.Process.GetProcessesByName("Obsidian").Length > 0;
        }

        /// <summary>
        /// Restores and raises the first matching process's main window. A process without a main
        /// window, and any error, are passed over silently.
        /// </summary>
        private void BringObsidianToFront()
        {
            try
            {
                var processes = System.Diagnostics.Process.GetProcessesByName("Obsidian");
                if (processes.Length > 0)
                {
                    var proc = processes[0];
                    if (proc.MainWindowHandle != IntPtr.Zero)
                    {
                        ShowWindow(proc.MainWindowHandle, SW_RESTORE);
                        SetForegroundWindow(proc.MainWindowHandle);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Search order: the per-user install folders, then Program Files (64-bit and 32-bit), then
        /// Start Menu shortcuts of the user and of all users, then the App Paths registry key of
        /// the machine and then of the user. The first hit wins; null when none is found.
        /// </summary>
        private string FindObsidianPath()
        {
            string[] possiblePaths = new string[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "Obsidian", "Obsidian.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsidian", "Obsidian.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Obsidian", "Obsidian.exe"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Obsidian", "Obsidian.exe")
            };

            foreach (string path in possiblePaths)
            {
                if (File.Exists(path))
                {
                    return path;
                }
            }

            string[] shortcutPaths = new string[]
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", "Obsidian.lnk"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), "Obsidian.lnk"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), "Programs", "Obsidian.lnk"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms), "Obsidian.lnk")
            };

            foreach (string path in shortcutPaths)
            {
                if (File.Exists(path))
                {
                    // A shortcut counts only when it resolves to a non-empty target.
                    string targetPath = ResolveShortcut(path);
                    if (!string.IsNullOrEmpty(targetPath))
                    {
                        return targetPath;
                    }
                }
            }

            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Obsidian.exe"))
                {
                    if (key != null)
                    {
                        // GetValue("") reads the key's default value, which for App Paths holds
                        // the full executable path; it is used only if that file exists.
                        string path = key.GetValue("") as string;
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            return path;
                        }
                    }
                }
            }
            catch
            {
            }

            // The user hive is checked after the machine hive, by the same rules; registry errors
            // are swallowed so the search just moves on.
            try
            {
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                    @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Obsidian.exe"))
                {
                    if (key != null)
                    {
                        string path = key.GetValue("") as string;
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            return path;
                        }
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Reads a .lnk target through the WScript.Shell COM object with late binding. On any
        /// failure the shortcut path itself comes back, which shell execution can still open
        /// because it follows the link.
        /// </summary>
        private string ResolveShortcut(string shortcutPath)
        {
            try
            {
                Type shellType = Type.GetTypeFromProgID("WScript.Shell");
                dynamic shell = Activator.CreateInstance(shellType);
                dynamic shortcut = shell.CreateShortcut(shortcutPath);
                return shortcut.TargetPath;
            }
            catch
            {
                return shortcutPath;
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            checkVersion.DownloadAndRunInstaller(); 
        }

        

        /// <summary>
        /// Creates a tab with a white editor and black text, makes it current, then asks whether to
        /// load a recent file into it or leave it blank.
        /// </summary>
        private async void newEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBoxWithGutter newEditor = new RichTextBoxWithGutter
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                BackColor = System.Drawing.Color.White,
                ForeColor = System.Drawing.Color.Black
            };

            // MaxLength is raised to int.MaxValue so long text is not cut off at the default
            // limit; the shared TextChanged handler serves this editor as it does the others.
            newEditor.Editor.MaxLength = int.MaxValue;
            newEditor.Editor.TextChanged += new EventHandler(richTextBox1_TextChanged);

            // The name counts the tabs: with two tabs open the new one is "Editor 3".
            int tabNumber = _tabManager.TabCount + 1;
            string tabName = $"Editor {tabNumber}";
            TabInfo newTab = _tabManager.AddTab(tabName, newEditor);
            // The font comes from whatever tab is current at this point, or Consolas 10 when there
            // is none.
            System.Drawing.Font font = _tabManager.GetCurrentTabInfo()?.EditorFont ?? new System.Drawing.Font("Consolas", 10f);
            _tabManager.ApplyDefaultFormatting(newTab, font, System.Drawing.Color.Black, System.Drawing.Color.White);
            // Colours are set again after ApplyDefaultFormatting, on both the wrapper and its
            // inner editor, so the new tab ends up white with black text.
            newEditor.BackColor = System.Drawing.Color.White;
            newEditor.ForeColor = System.Drawing.Color.Black;
            newEditor.Editor.BackColor = System.Drawing.Color.White;
            newEditor.Editor.ForeColor = System.Drawing.Color.Black;

            newTab.FilePath = null;
            newTab.IsModified = false;
            // _Current is set after SwitchToTab so it points at the new editor whatever the switch
            // handler did.
            _tabManager.SwitchToTab(newTab.UniqueId);
            _Current = newEditor.Editor;
            this.Text = "My Editor  —  " + tabName + "  [unsaved]";

            Messages msgForm = new Messages(this);
            msgForm.setup(Messages.type.yes_no);
            msgForm.set_Message_1("New Tab");
            msgForm.set_Message_2("Load a recent file, or start blank?  Yes = Recent   No = Blank");
            // The dialog is awaited, but the tab already exists and stays whatever the answer.
            Messages.response r = await msgForm.ShowAsync(this);

            if (r == Messages.response.yes)
            {
                // LOCKED MODE while the recent files form is open
                _lockCurrentTextBox = true;

                // The recent-files form gets the new editor to load into and is shown modeless, so
                // this handler returns while it is open; _lockCurrentTextBox stays set until it
                // closes.
                Recent recentForm = new Recent(this, newEditor.Editor);
                recentForm.FormClosed += (s, args) =>
                {
                    // On close the lock and _lockedTarget are cleared, and the title goes back to
                    // the unsaved form if no file was loaded into the tab.
                    _lockCurrentTextBox = false;
                    _lockedTarget = null;

                    if (string.IsNullOrWhiteSpace(newTab.FilePath))
                    {
                        this.Text = "My Editor  —  " + tabName + "  [unsaved]";
                    }
                };
                recentForm.Show(this);
            }
            else
            {
                // BLANK - Focus the editor
                newEditor.Focus();
            }
        }

        /// <summary>
        /// Starts a new session in the current editor: after asking about unsaved changes, as
        /// Remove Editor does, the text is cleared and its file forgotten.
        /// </summary>
        private async void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tab's editor is preferred; _Current is the fallback when the tab manager has no
            // current tab.
            TabInfo tabInfo = _tabManager.GetCurrentTabInfo();
            RichTextBox rtb = tabInfo?.RichTextBox ?? _Current;
            if (rtb == null)
                return;

            // The save question comes only when there is text and file_changed reports changes;
            // otherwise the editor is cleared at once.
            if (rtb.TextLength > 0 && file_changed())
            {
                Messages msgForm = new Messages(this);
                msgForm.setup(Messages.type.yes_no_cancel);
                msgForm.set_Message_1("Unsaved Content");
                msgForm.set_Message_2("The current editor contains unsaved text.\n\nSave before starting a new session?");
                Messages.response r = await msgForm.ShowAsync(null);

                // Cancel leaves everything as it was; No goes on to clear without saving.
                if (r == Messages.response.cancel)
                    return;

                if (r == Messages.response.yes)
                {
                    // The tab's file is used when it has one, else the form's savePath;
                    // File_suffix decides between plain text and RTF.
                    string file = tabInfo?.FilePath ?? savePath;
                    bool saved;
                    if (File_suffix != ".rtf")
                        saved = await DoSomeSaving(rtb.Text, file);
                    else
                        saved = await DoSomeSaving(rtb.Rtf, file);

                    // A failed or refused save stops here, so nothing is cleared.
                    if (!saved)
                        return;
                }
            }

            // Ignore is set around Clear, and Modified is reset after it so the emptied editor
            // counts as unchanged.
            Ignore = true;
            rtb.Clear();
            Ignore = false;
            rtb.Modified = false;
            // Without a tab only the form fields below are reset.
            if (tabInfo != null)
            {
                tabInfo.FilePath = null;
                tabInfo.IsModified = false;
                _tabManager.RenameTab(tabInfo.UniqueId, "Untitled");
            }
            // These fields hold the form's view of the open file. Clearing them all leaves no
            // trace of the old file, and Save is hidden since there is no file to save to.
            currentFile_Box1 = "";
            currentFileEncoding_Box1 = null;
            savePath = "";
            initialContentsLength1 = 0;
            initial_contents1 = null;
            something_written1 = false;
            fileNameKnown = false;
            saveToolStripMenuItem.Visible = false;
            MELLALOR_title = "MY Editor      " + "Document:  ";
            this.Text = MELLALOR_title;
            toolStripStatusLabel3.Text = "New session started";
            rtb.Focus();
        }

        /// <summary>
        /// The selected tab's editor becomes the current one; the title, the status and Tab_choice
        /// (1 for the first tab) follow it.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing changes when no tab, or no editor for it, is found.
            TabInfo tab = _tabManager?.GetCurrentTabInfo();
            if (tab?.RichTextBox == null)
                return;

            _Current = tab.RichTextBox;
            // SelectedIndex counts from 0, so the first tab gives Tab_choice 1.
            Tab_choice = tabControl1.SelectedIndex + 1;
            // savePath and File_suffix follow this tab's file, and a Save As name typed for another tab
            // is dropped, so no tab saves into another tab's file.
            savePath = tab.FilePath ?? "";
            // The extension is lowercased, so "Notes.RTF" gives ".rtf", the value the save code
            // compares against. A tab without a file gets ".txt".
            File_suffix = savePath == "" ? ".txt" : Path.GetExtension(savePath).ToLower();
            textBox3.Text = "";
            if (string.IsNullOrWhiteSpace(tab.FilePath))
                this.Text = "My Editor  —  " + tab.TabName + "  [unsaved]";
            else
                this.Text = U4D_title + tab.FilePath;
            toolStripStatusLabel3.Text = tab.TabName;
            // ShowFontInfo runs after _Current has changed, so it shows the new tab's editor.
            ShowFontInfo();
            _Current.Focus();
        }

        /// <summary>
        /// With one tab left, the tab is emptied and kept rather than removed, so an editor always
        /// remains; with more tabs it is removed. Either way, text in it brings up a save question
        /// first, and the tab list is written out afterwards.
        /// </summary>
        private async void removeEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TabInfo tabInfo = _tabManager.GetCurrentTabInfo();
            if (tabInfo == null)
                return;

            RichTextBox rtb = tabInfo.RichTextBox;
            if (_tabManager.TabCount <= 1)
            {
                // Here any text brings up the question, whether or not it changed since loading.
                if (rtb?.TextLength > 0)
                {
                    Messages msgForm = new Messages(this);
                    msgForm.setup(Messages.type.yes_no_cancel);
                    msgForm.set_Message_1("Unsaved Content");
                    msgForm.set_Message_2("The tab \"" + tabInfo.TabName + "\" contains text.\n\nSave before clearing?");
                    Messages.response r = await msgForm.ShowAsync(null);

                    if (r == Messages.response.cancel)
                        return;

                    if (r == Messages.response.yes)
                    {
                        // The tab's file is used when it has one, else the form's savePath.
                        string file = tabInfo.FilePath ?? savePath;
                        bool saved;
                        // File_suffix, which follows the selected tab's file, decides whether the
                        // text is saved as plain text or as RTF.
                        if (File_suffix != ".rtf")
                            saved = await DoSomeSaving(rtb.Text, file);
                        else
                            saved = await DoSomeSaving(rtb.Rtf, file);

                        if (!saved)
                            return;
                    }
                }

                // The tab forgets its file first, so neither the clearing nor later typing is
                // auto-saved into it.
                tabInfo.FilePath = null;
                if (rtb != null)
                {
                    rtb.Clear();
                    rtb.Modified = false;
                }

                // The kept tab is renamed Untitled, and the form's file fields are reset as New
                // does.
                _tabManager.RenameTab(tabInfo.UniqueId, "Untitled");
                currentFile_Box1 = "";
                currentFileEncoding_Box1 = null;
                savePath = "";
                initialContentsLength1 = 0;
                initial_contents1 = null;
                something_written1 = false;
                fileNameKnown = false;
                saveToolStripMenuItem.Visible = false;
                MELLALOR_title = "MY Editor      " + "Document:  ";

                this.Text = MELLALOR_title;
                _Current.Focus();
                toolStripStatusLabel3.Text = "Editor cleared and ready for a new file";
                // The list is written even though the tab stays, so the stored entry no longer
                // names a file.
                SaveTabsToXml();
                return;
            }

            // A tab without an editor has no text to lose and is removed without asking.
            if (rtb == null)
            {
                _tabManager.RemoveTab(tabInfo.UniqueId);
                SaveTabsToXml();
                return;
            }

            // Empty tabs are removed at once; tabs with text ask first, with the same stops on
            // cancel and on a failed save as above.
            if (rtb.TextLength > 0)
            {
                Messages msgForm = new Messages(this);
                msgForm.setup(Messages.type.yes_no_cancel);
                msgForm.set_Message_1("Unsaved Content");
                msgForm.set_Message_2("The tab \"" + tabInfo.TabName + "\" contains text.\n\nSave before removing?");
                Messages.response r = await msgForm.ShowAsync(null);

                if (r == Messages.response.cancel)
                    return;

                if (r == Messages.response.yes)
                {
                    string file = tabInfo.FilePath ?? savePath;
                    bool saved;
                    if (File_suffix != ".rtf")
                        saved = await DoSomeSaving(rtb.Text, file);
                    else
                        saved = await DoSomeSaving(rtb.Rtf, file);

                    if (!saved)
                        return;
                }
            }

            // Mono's TabControl paints the removed index when it was the rightmost one selected, so
            // its neighbour is selected first.
            if (tabControl1.SelectedIndex == tabControl1.TabCount - 1)
                tabControl1.SelectedIndex--;
            // Removal follows the change of selection, and the tab list is then written out.
            _tabManager.RemoveTab(tabInfo.UniqueId);
            SaveTabsToXml();
        }

        /// <summary>
        /// A typed wrap width applies only when useWidth is on and the text parses to a positive
        /// number; "0", "-5" or "abc" leave the width as it was. Errors while applying are
        /// swallowed, so typing is never interrupted.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (useWidth && int.TryParse(textBox4.Text, out int width) && width > 0)
            {
                try
                {
                    // wrapColumns is stored even when no editor is current.
                    wrapColumns = width;
                    if (_Current != null)
                    {
                        toolStripStatusLabel3.Text = $"Set wrap width: {width}";
                        _Current.WordWrap = true;
                        SetVisualWrapColumns(_Current, width);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Opens the help PDF that sits next to the executable in the system's default PDF viewer;
        /// a missing file or a failed start is reported through MM.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string pdfFileName = "Speech Friendly File Dialogue.pdf";

                // Locate the PDF in the app's base folder (next to .exe)
                string pdfPath = System.IO.Path.Combine(
                    AppContext.BaseDirectory,
                    pdfFileName);

                if (!System.IO.File.Exists(pdfPath))
                {
                    MM("Help File Not Found",
                       "Could not find '" + pdfFileName + "'.\n\n" +
                       "Expected location:\n" + pdfPath,
                       1);
                    return;
                }

                // Open with the default application for .pdf (opens in user's preferred viewer)
                System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo(pdfPath)
                    {
                        UseShellExecute = true
                    });
            }
            catch (Exception ex)
            {
                MM("Error",
                   "Could not open help file:\n" + ex.Message,
                   1);
            }
        }

        /// <summary>
        /// Moves the focus into the go-to-line box with its contents selected, so a new number
        /// replaces the old one.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            textBox13.Focus();
            textBox13.SelectAll();
        }

        /// <summary>
        /// Each keystroke stops and restarts the timer, so Tick fires only once typing pauses for a
        /// full interval. Removing the handler before adding it keeps exactly one subscription
        /// however often this runs.
        /// </summary>
        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            _goToLineTimer.Stop();
            _goToLineTimer.Tick -= GoToLineTimer_Tick;
            _goToLineTimer.Tick += GoToLineTimer_Tick;
            _goToLineTimer.Start();
        }

        private void GoToLineTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each pause in typing causes one jump rather than one
            // per interval.
            _goToLineTimer.Stop();
            int originalPosition = textBox13.SelectionStart;
            // Validate cleans up the box text as a number; when it changed anything, the cleaned
            // text is put back and the caret kept at its old index.
            var (sanitized, modified) = NumberCheck.Validate(textBox13.Text, originalPosition, false);
            if (modified)
            {
                textBox13.Text = sanitized;
                textBox13.SelectionStart = originalPosition;
            }
            // Empty, non-numeric, zero or negative input does nothing.
            if (!int.TryParse(textBox13.Text.Trim(), out int targetLine) || targetLine < 1)
                return;

            RichTextBox current = Current;
            if (current == null)
                return;

            int lineIndex = targetLine - 1;
            if (lineIndex >= current.Lines.Length)
                lineIndex = current.Lines.Length - 1;
            if (lineIndex < 0)
                return;

            // GetFirstCharIndexFromLine returns -1 for a line it cannot place, which stops the
            // jump.
            int charIndex = current.GetFirstCharIndexFromLine(lineIndex);
            if (charIndex < 0)
                return;

            current.Focus();
            current.SelectionStart = charIndex;
            current.SelectionLength = 0;
            current.ScrollToCaret();

            // The status shows the number as typed, even when the jump was clamped to the last
            // line.
            toolStripStatusLabel3.Text = $"Line {targetLine}";
        }

        /// <summary>
        /// Page down and page up both go through Move_page, with 1 and -1.
        /// </summary>
        private void pageDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Move_page(1);
        }

        private void pageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Move_page(-1);
        }

        /// <summary>
        /// Moves the caret as many lines as the editor shows at once, down (1) or up (-1), to the
        /// start of that line, and scrolls it into view.
        /// </summary>
        private void Move_page(int direction)
        {
            // An empty editor, or none at all, is left alone.
            RichTextBox current = _Current;
            if (current == null || current.TextLength == 0)
                return;

            // Lines per page are the client height over the font height, at least 1: 400 pixels at
            // 16 pixels a line gives 25.
            int visibleLines = Math.Max(1, current.ClientSize.Height / Math.Max(1, current.Font.Height));
            int line = current.GetLineFromCharIndex(current.SelectionStart) + direction * visibleLines;
            // The line of the position after the last character is the last line, the upper bound
            // of the clamp.
            int lastLine = current.GetLineFromCharIndex(current.TextLength);
            line = Math.Max(0, Math.Min(line, lastLine));

            current.SelectionStart = current.GetFirstCharIndexFromLine(line);
            current.SelectionLength = 0;
            current.ScrollToCaret();
        }

        /// <summary>
        /// Focuses the date-format list with its first entry chosen.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            listBox4.Focus();
            listBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen entry serves as a DateTime format string for the current time, and the result
        /// replaces the selection. With no entry chosen or no editor nothing is inserted.
        /// </summary>
        private void addDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selected = listBox4.SelectedItem as string;
            if (selected != null)
            {
                string text = DateTime.Now.ToString(selected);
                _Current?.SelectedText = text;
            }
        }

        private void rTFToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sentence end: the selection stops at a period or at the line end, whichever comes first.
        /// </summary>
        private void hi2PeriodToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hi_to(new[] { '.', '\n' });
        }

        /// <summary>
        /// Stops at the next comma only, even across line breaks.
        /// </summary>
        private void hi2CommaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Hi_to(new[] { ',' });
        }

        /// <summary>
        /// Selects from the caret up to (not including) the next of the stop characters: "one,
        /// two" with the caret at 0 selects "one" for a comma. No stop after the caret selects
        /// nothing.
        /// </summary>
        private void Hi_to(char[] stops)
        {
            RichTextBox current = GetActiveEditor();
            if (current == null)
                return;

            int currentCaretPosition = current.SelectionStart;
            // IndexOfAny searches from the caret onward; finding no stop (-1) and finding one
            // right at the caret both end the method below.
            int stop = current.Text.IndexOfAny(stops, currentCaretPosition);
            if (stop <= currentCaretPosition)
                return;

            current.Focus();
            current.SelectionStart = currentCaretPosition;
            // The caret stays at the start, so the selection runs forward from it.
            current.SelectionLength = stop - currentCaretPosition;
        }

        /// <summary>
        /// Selects the run of spaces from the caret to the next non-space character: in "a   b"
        /// with the caret at 1, the three spaces are selected. A caret on a non-space or at the end
        /// selects nothing. Only plain spaces count, not tabs or line breaks.
        /// </summary>
        private void hiToSymbolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox current = GetActiveEditor();
            if (current == null)
                return;

            int currentCaretPosition = current.SelectionStart;

            // Find next character that is not a space, starting from current position
            int i = currentCaretPosition;
            while (i < current.TextLength && current.Text[i] == ' ')
                i++;

            int selectionEnd = (i == -1) ? current.TextLength : i;
            int selectionLength = selectionEnd - currentCaretPosition;

            if (selectionLength <= 0)
                return; // No selectable word after caret (all spaces or end of text)

            current.Focus();
            current.SelectionStart = currentCaretPosition;
            current.SelectionLength = selectionLength;
        }

        /// <summary>
        /// Marks the suffix as chosen from the list and moves focus into the list with its first
        /// entry selected; the selection handler then sets File_suffix.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            File_from_list = true;
            listBox5.Focus();
            listBox5.SelectedIndex = 0;
        }

        /// <summary>
        /// Fixes the suffix at ".cs", turns off the list choice and lights button123 as the active
        /// type, then moves focus to the name box.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            File_from_list = false;
            File_suffix = ".cs";
            Unset_Button_Colors();
            button123.BackColor = Color.LightGreen;
            setToggleControls(button123);
            textBox3.Focus();
        }

        /// <summary>
        /// The entry text becomes the suffix as it stands: "JavaScript" gives ".JavaScript", which
        /// button18 turns into ".js". Focus stays in the list, so the arrow keys keep choosing.
        /// </summary>
        private void listBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            File_from_list = true;
            Unset_Button_Colors();
            File_suffix = "." + listBox5.SelectedItem.ToString();
            button17.BackColor = Color.LightGreen;
            setToggleControls(button17);
            listBox5.Focus();
        }

        /// <summary>
        /// A click in the list hands focus to the name box.
        /// </summary>
        private void listBox5_Click(object sender, EventArgs e)
        {
            textBox3.Focus();
        }

        /// <summary>
        /// Confirms a list choice by mapping the two list names that differ from their extensions:
        /// ".JavaScript" becomes ".js" with button123 lit, and ".SQL" becomes ".sql" with button124
        /// lit. Other list choices keep their suffix, and focus then goes to the name box.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {

            if (File_from_list)
            {
                if (File_suffix == ".JavaScript")
                {
                    File_suffix = ".js";
                    Unset_Button_Colors();
                    button123.BackColor = Color.LightGreen;
                    setToggleControls(button123);
                }
                else if (File_suffix == ".SQL")
                {
                    File_suffix = ".sql";
                    Unset_Button_Colors();
                    button124.BackColor = Color.LightGreen;
                    setToggleControls(button124);
                }
            }
            textBox3.Focus();
        }
    }
}
