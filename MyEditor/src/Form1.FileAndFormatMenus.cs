namespace MyEditor
{
    using System;
    using System.IO;
    using System.IO.Pipes;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Dictation_core;

    using Color = System.Drawing.Color;
    using Encoding = System.Text.Encoding;
    using System.Windows.Forms.VisualStyles;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Security.Cryptography;
    using Microsoft.Win32;
    using System.Text.Json;


    public partial class Form1 : Form
    {
        // The undo snapshot (RTF), and the plain text taken with it.
        private string Hold_text1;
        // The editor that Hold_text1 was taken from.
        private RichTextBox Hold_editor;
        private string allText;
        private bool URL_detection;
        // Visual wrap width in columns.
        private int wrapColumns;
        private string currentFile_Box1;
        private string currentFile_Box2;

        /// <summary>
        /// The item's BackColor holds the toggle state: LightGreen means on, anything else means
        /// off. A click flips the colour, then adds or removes the style on the selection.
        /// </summary>
        private void boldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (boldToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                boldToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(boldToolStripMenuItem);
                New_style(2, false);
                return;
            }
            boldToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen; // adjust as needed
            setToggleControls(boldToolStripMenuItem);
            New_style(2, true);
        } // End of Method bold toggle 

        /// <summary>
        /// style selects the style: 1 regular, 2 bold, 3 italic, 4 underline, 5 strikeout. on adds
        /// the flag when true and removes it when false. Any other style changes nothing.
        /// </summary>
        public void New_style(int style, bool on)
        {
            if (_Current == null) return;
            FontStyle NewStyle;
            System.Drawing.Font old_font = _Current.SelectionFont ?? _Current.Font;

            if (on == true)
            {   // Apply to selection
                switch (style)
                {
                    case 1:
                        // FontStyle.Regular is zero, so this case rebuilds the font with its
                        // current style.
                        NewStyle = old_font.Style | FontStyle.Regular;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 2:
                        NewStyle = old_font.Style | FontStyle.Bold;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 3:
                        NewStyle = old_font.Style | FontStyle.Italic;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 4:
                        NewStyle = old_font.Style | FontStyle.Underline;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 5:
                        NewStyle = old_font.Style | FontStyle.Strikeout;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                } // end switch
            }
            else
            {
                switch (style)
                {
                    case 1:
                        NewStyle = old_font.Style | FontStyle.Regular;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 2:
                        NewStyle = old_font.Style & ~FontStyle.Bold;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 3:
                        NewStyle = old_font.Style & ~FontStyle.Italic;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 4:
                        NewStyle = old_font.Style & ~FontStyle.Underline;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                    case 5:
                        NewStyle = old_font.Style & ~FontStyle.Strikeout;
                        _Current.SelectionFont = new System.Drawing.Font(old_font.FontFamily, old_font.Size, NewStyle);
                        break;
                } // end switch
            } // end else

            if (_Current.Text.Trim().Length == 0 || _Current.SelectionLength == 0)
                old_font = _Current.SelectionFont;
            // Collapses the selection to a caret just after the text that was formatted.
            _Current.SelectionStart += _Current.SelectionLength;
            _Current.SelectionLength = 0;
        } // End of Method

        /// <summary>
        /// With fileStatic set, it writes plain text to the textBox3 path and closes the form.
        /// Otherwise it saves only when file_changed() reports edits.
        /// </summary>
        private async void saveToolStripMenuItem_Click(object? sender, EventArgs? e)
        {
            try
            {
                if (fileStatic == true)
                {
                    File.WriteAllText(textBox3.Text, _Current!.Text);
                    Close();
                    return;
                }

                if (file_changed())
                {
                    // if the user set the filename and directory, use it
                    if (textBox3 != null && textBox3.Text != "" && textBox7 != null && textBox7.Text != "")
                    {
                        // The folder, the name and the suffix, as the Save As page's Save joins them;
                        // both boxes must be non-empty.
                        savePath = Path.Combine(textBox7.Text, textBox3.Text + File_suffix);
                    }

                    // Uses savePath path
                    if (File_suffix != ".rtf")
                    {
                        await DoSomeSaving(_Current!.Text, savePath);
                        return;
                    }
                    await DoSomeSaving(_Current!.Rtf, savePath);
                    return;
                } // end if chages        
            }
            catch (Exception ex)
            {
                MM("Error", ex.Message, 1);
            }
        } // end of method

        /// <summary>
        /// Shows a Messages box: type 1 has an OK button, type 2 Yes, No and Cancel. MM_return
        /// holds the lower-cased answer once the box is closed.
        /// </summary>
        public async void MM(string title, string message, int type = 1)
        {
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

        /// <summary>
        /// True when the current box was typed in and its text differs from what was last opened
        /// or saved.
        /// </summary>
        private bool file_changed()
        {
            return something_written1 && !(initialContentsLength1 == _Current.TextLength && Equals(initial_contents1, _Current.Text));
        }

        /// <summary>
        /// Writes content (the caller passes Rtf for ".rtf", else Text) to path, text in the
        /// encoding kept from opening. False, and nothing written, for an empty path or an error.
        /// On success the box is clean, and the tab, title and Recent list name the file.
        /// </summary>
        private async Task<bool> DoSomeSaving(string content, string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                toolStripStatusLabel3.Text = "No file name: choose one in Save As";
                return false;
            }
            try
            {
                if (File_suffix == ".rtf")
                    File.WriteAllText(path, content);
                else
                    File.WriteAllText(path, content, currentFileEncoding_Box1 ?? Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MM("Save Error", "Unable to save file: " + ex.Message, 1);
                return false;
            }

            something_written1 = false;
            _Current.Modified = false;
            initial_contents1 = _Current.Text;
            initialContentsLength1 = _Current.TextLength;
            saveToolStripMenuItem.ResetBackColor();
            ToggleControlsPink.Remove(saveToolStripMenuItem);
            TabInfo tab = _tabManager.GetCurrentTabInfo();
            if (tab != null)
            {
                tab.FilePath = path;
                tab.IsModified = false;
                _tabManager.RenameTab(tab.UniqueId, Path.GetFileName(path));
            }
            savePath = path;
            currentFile_Box1 = path;
            fileNameKnown = true;
            Text = U4D_title + path;
            Recent.Record(path);
            toolStripStatusLabel3.Text = "Saved: " + Path.GetFileName(path);
            return true;
        }

        /// <summary>
        /// Asks where the box's text goes, gives that file to its tab and saves it. A cancelled
        /// dialog leaves _awaitingFilename set, so auto-backup does not ask again at every key.
        /// </summary>
        private async void PromptForFilenameAndSave(RichTextBox rtb)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Text files (*.txt)|*.txt|Rich Text (*.rtf)|*.rtf|All files (*.*)|*.*";
                dlg.InitialDirectory = textBox6.Text;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                TabInfo tab = _tabManager.GetAllTabs().FirstOrDefault(t => t.RichTextBox == rtb);
                if (tab != null)
                    tab.FilePath = dlg.FileName;
                await AutoSaveNow(rtb, dlg.FileName);
            }
        }


        private void richTextBox1_TextChanged(object? sender, EventArgs? e)
        {
            // Ignore is set by code that edits the text itself. While it is set, dirty marking,
            // auto-save and automatic markers are all skipped.
            if (Ignore) return;
            if (sender is not RichTextBox activeRtb)
                return;

            // existing code: mark file dirty
            something_written1 = true;

            // autosave (existing behavior)
            if (!autoSave)
            {
                // Without auto-save, a pink Save item shows that there are unsaved changes.
                saveToolStripMenuItem.Visible = true;
                saveToolStripMenuItem.BackColor = System.Drawing.Color.LightPink;
                setToggleControlsPink(saveToolStripMenuItem);
            }
            // Auto-save runs before the markers below are appended. The append raises TextChanged
            // again, and that nested call saves again.
            if (autoSave)
                DoAutoSave(activeRtb);


            // 1) Automatic bullets
            if (!indentationSet && autoBulleting)
            {
                // only when Enter was just pressed
                if (activeRtb.Text.EndsWith("\n") || activeRtb.Text.EndsWith("\r\n"))
                {
                    // split into lines
                    var lines = activeRtb.Text.Split(new[] { "\r\n", "\r", "\n" },
                                                     StringSplitOptions.None);
                    // Because the text ends with a newline, the last element is empty and the line
                    // just left is lines[^2]. At least two elements guarantee it exists.
                    if (lines.Length >= 2)
                    {
                        // This only fires when Enter is pressed at the very end of the text.
                        // Example: "  - a\n" appends "  - ", keeping two spaces of indent.
                        var prev = lines[^2];  // the line you just left
                                               // if it began with “- ”:
                        if (Regex.Match(prev.TrimStart(), @"^- ").Success)
                        {
                            // one space for each leading whitespace character of the previous line
                            var prefix = new string(' ', prev.Length - prev.TrimStart().Length);
                            // insert it + “- ” on the brand‑new line
                            activeRtb.AppendText(prefix + "- ");
                            // The appended marker does not end with a newline, so the nested
                            // TextChanged it raises adds no further marker.
                            activeRtb.SelectionStart = activeRtb.Text.Length;
                        }
                    }
                }
            } // end if autoBulleting

            if (autoNumbering && !indentationSet)
            {
                // only when Enter was just pressed
                if (activeRtb.Text.EndsWith("\n") || activeRtb.Text.EndsWith("\r\n"))
                {
                    var lines = activeRtb.Text.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    if (lines.Length >= 2)
                    {
                        var prev = lines[^2];
                        // Only "N. " with a dot qualifies. "3. milk\n" appends "4. " with the same
                        // indent.
                        var m = Regex.Match(prev.TrimStart(), @"^(\d{1,9})\.\s");
                        if (m.Success)
                        {
                            // parse current number and increment
                            int curr = int.Parse(m.Groups[1].Value);
                            // one space for each leading whitespace character of the previous line
                            var prefix = new string(' ', prev.Length - prev.TrimStart().Length);
                            activeRtb.AppendText($"{prefix}{curr + 1}. ");
                            activeRtb.SelectionStart = activeRtb.Text.Length;
                        }
                    }
                }
            } // end if autoNumbering

        } // end of method

        /// <summary>
        /// Saves only when this box's tab has a rooted file path. Otherwise a box with text prompts
        /// for a name, once. _awaitingFilename blocks repeat prompts until a save succeeds.
        /// </summary>
        private void DoAutoSave(RichTextBox activeRtb)
        {
            // Find the filePath for this RichTextBox (tab) via TabManager
            TabInfo? tab = _tabManager.GetAllTabs().FirstOrDefault(t => t.RichTextBox == activeRtb);
            string? filePath = tab?.FilePath;

            bool hasFile = !string.IsNullOrEmpty(filePath) && Path.IsPathRooted(filePath!);
            bool hasContent = activeRtb.TextLength > 0;

            if (hasFile)
            {
                // Save directly into the tab's file
                AutoSaveNow(activeRtb, filePath!);
            }
            else if (hasContent && !_awaitingFilename)
            {
                // No file assigned to this tab yet -> prompt for name/directory
                _awaitingFilename = true;
                toolStripStatusLabel3.Text = "⚠ Auto-backup needs a filename...";
                PromptForFilenameAndSave(activeRtb);
            }
        }

        /// <summary>
        /// Plain text is written with the encoding kept for box 1 when rtb is _Current, otherwise
        /// with box 2's, falling back to UTF-8. A failure is shown in the status and leaves the
        /// prompt flag unchanged.
        /// </summary>
        private async Task AutoSaveNow(RichTextBox rtb, string filePath)
        {
            try
            {
                // Pick the encoding that was loaded with this RTB
                var encoding = _tabManager.GetAllTabs()
                                          .FirstOrDefault(t => t.RichTextBox == rtb)?.RichTextBox == _Current
                    ? currentFileEncoding_Box1
                    : currentFileEncoding_Box2;

                // Safe fallback
                encoding ??= Encoding.UTF8;

                // Save according to extension
                if (Path.GetExtension(filePath).ToUpper() == ".RTF")
                {
                    // The extension test is case-insensitive, so ".rtf" and ".RTF" both save as
                    // RTF through SaveFile.
                    rtb.SaveFile(filePath);
                }
                else
                {
                    File.WriteAllText(filePath, rtb.Text, encoding);
                }

                // Cleared only after a successful write, so a failed save keeps blocking new
                // prompts.
                _awaitingFilename = false;
                toolStripStatusLabel3.Text = $"Auto-saved: {Path.GetFileName(filePath)} at {DateTime.Now:HH:mm:ss}";
            }
            catch (Exception ex)
            {
                toolStripStatusLabel3.Text = $"Auto-save failed: {ex.Message}";
            }
        }

        /// <summary>
        /// Turns auto-backup on or off, with the colours, Save item and status that setUp shows
        /// at start.
        /// </summary>
        private void autoBackupToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (autoBackupToolStripMenuItem1.BackColor == Color.LightGreen)
            {
                autoSave = false;
                autoBackupToolStripMenuItem1.BackColor = Color.LightPink;
                setToggleControlsPink(autoBackupToolStripMenuItem1);
                saveToolStripMenuItem.Visible = true;
                toolStripStatusLabel3.Text = "Ready";
                return;
            }
            autoSave = true;
            autoBackupToolStripMenuItem1.BackColor = Color.LightGreen;
            setToggleControls(autoBackupToolStripMenuItem1);
            saveToolStripMenuItem.Visible = false;
            if (!string.IsNullOrEmpty(CurrentBoxFile))
                toolStripStatusLabel3.Text = "Auto-backup enabled (on text change)";
            else
                toolStripStatusLabel3.Text = "Auto-backup enabled - will prompt for filename on first save";
        }

        private void italicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (italicToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                italicToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(italicToolStripMenuItem);
                New_style(3, false);
                return;
            }
            italicToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen; // adjust as needed
            setToggleControls(italicToolStripMenuItem);
            New_style(3, true);
        } // End of Method italic 


        private void underlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (underlineToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                underlineToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(underlineToolStripMenuItem);
                New_style(4, false);
                return;
            }
            underlineToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen; // adjust as needed
            setToggleControls(underlineToolStripMenuItem);
            New_style(4, true);
        } // End of Method underline 

        private void strikeOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (strikeOutToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                strikeOutToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(strikeOutToolStripMenuItem);
                New_style(5, false);
                return;
            }
            strikeOutToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen; // adjust as needed
            setToggleControls(strikeOutToolStripMenuItem);
            New_style(5, true);
        } // End of Method strikeout

        /// <summary>
        /// Flips the Normal item, then turns off each of the four styles that is on. Afterwards all
        /// four style items are pink.
        /// </summary>
        private void normalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (normalToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                normalToolStripMenuItem.BackColor = System.Drawing.Color.LightPink;
                setToggleControlsPink(normalToolStripMenuItem);
                New_style(1, false);
            }
            else
            {
                normalToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen;
                setToggleControls(normalToolStripMenuItem);
                New_style(1, true);
            }

            if (strikeOutToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                strikeOutToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(strikeOutToolStripMenuItem);
                New_style(5, false);
            }
            if (italicToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                italicToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(italicToolStripMenuItem);
                New_style(3, false);
            }
            if (underlineToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                underlineToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(underlineToolStripMenuItem);
                New_style(4, false);
            }
            if (boldToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                boldToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(boldToolStripMenuItem);
                New_style(2, false);
            }
        } // End of Method plain text 

        /// <summary>
        /// Snapshots the current content before a change. The restore item is shown when either
        /// snapshot holds text.
        /// </summary>
        private void Mark_undo()
        {
            Hold_text();
            restoreToolStripMenuItem!.BackColor = System.Drawing.Color.Yellow;
            restoreToolStripMenuItem!.ForeColor = System.Drawing.Color.Black;
            bool save_first = !string.IsNullOrEmpty(Hold_text1);
            if (restoreToolStripMenuItem != null)
                restoreToolStripMenuItem.Visible = save_first;
        } // end of mark undo

        /// <summary>
        /// With a selection, "- " goes before every non-blank line that lacks it, keeping its
        /// indent, and lines are rejoined with Environment.NewLine. "  a\n\nb" becomes "  - a", "",
        /// "- b".
        /// </summary>
        private void Do_bullets(RichTextBox r)
        {
            int originalStart = r.SelectionStart;
            int originalLength = r.SelectionLength;
            if (originalLength > 0)
            {
                // text is selected
                string[] lines = r.SelectedText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                for (int i = 0; i < lines.Length; i++)
                {
                    if (!string.IsNullOrWhiteSpace(lines[i]))
                    {
                        string trimmedLine = lines[i].TrimStart();
                        if (!trimmedLine.StartsWith("- "))
                        {
                            int indentationLength = lines[i].Length - trimmedLine.Length;
                            string indentation = lines[i].Substring(0, indentationLength);
                            lines[i] = indentation + "- " + trimmedLine;
                        }
                    } // end if
                } // end for
                string newText = string.Join(Environment.NewLine, lines);
                r.Select(originalStart, originalLength);
                r.SelectedText = newText;
                r.SelectionStart = originalStart;
                r.SelectionLength = newText.Length;
            }
            else
            {
                // With no selection, every non-blank line from the caret onward is changed, and a
                // line break is put between its indent and the marker. Yes_bullets calls this only
                // when there is a selection.
                string currentLine = r.Text.Substring(originalStart);
                if (!string.IsNullOrWhiteSpace(currentLine))
                {
                    string[] lines = currentLine.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(lines[i]))
                        {
                            string trimmedLine = lines[i].TrimStart();
                            if (!trimmedLine.StartsWith("- "))
                            {
                                int indentationLength = lines[i].Length - trimmedLine.Length;
                                string indentation = lines[i].Substring(0, indentationLength);
                                lines[i] = indentation + Environment.NewLine + "- " + trimmedLine;
                            }
                        } // end if
                    } // end for 
                    string newText = string.Join(Environment.NewLine, lines);
                    r.Select(originalStart, currentLine.Length);
                    r.SelectedText = newText;

                    r.SelectionStart = originalStart;
                } // end if
            } // end else              
            // The caret always ends at the end of the text.
            _Current!.SelectionStart = _Current!.Text.Length; // moves cursor to end of text
        }

        private void bulletsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Either bullets action first switches numbering off, so both automatic markers are
            // never on together.
            if (numericBulletsToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                numericBulletsToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(numericBulletsToolStripMenuItem);
                autoNumbering = false;
            }

            // This method will toggle both bullets and no bullets. If bullets are enabled, the meathod will perform the correct action otherwise, if no BULLES is pressed, it will go to the else statment. For future reference, do not remove the 'if' statment.

            if (bulletsToolStripMenuItem.BackColor == System.Drawing.Color.LightGreen)
            {
                bulletsToolStripMenuItem.BackColor = System.Drawing.Color.LightPink; // adjust as needed
                setToggleControlsPink(bulletsToolStripMenuItem);
                No_bullets(); return;
            };

            bulletsToolStripMenuItem.BackColor = System.Drawing.Color.LightGreen; // adjust as needed
            setToggleControls(bulletsToolStripMenuItem);
            Yes_bullets();
        } // End of Method bullets 


        /// <summary>
        /// Stores the RTF in Hold_text1 and the plain text in allText, then shows the restore item.
        /// </summary>
        private void Hold_text()
        {
            Hold_text1 = _Current.Rtf;
            Hold_editor = _Current;
            allText = _Current.Text;
            restoreToolStripMenuItem!.Visible = true;
        } // end of Hold text

        // Bullets and numbering functions

        private void Yes_bullets() // turn bullets on
        {
            // Ignore keeps TextChanged from reacting to the markers inserted here. indentationSet
            // stays true afterwards, so TextChanged adds no automatic markers until something
            // clears it.
            Ignore = true;
            autoBulleting = true;
            indentationSet = true;
            indentationLevel = 0;

            // The early return clears Ignore itself because it runs before the try/finally.
            if (_Current == null) { Ignore = false; return; }

            try
            {
                // An empty or whitespace-only document is replaced by a lone "- ".
                if (string.IsNullOrWhiteSpace(_Current.Text))
                {
                    _Current.Text = "- ";
                    _Current.SelectionStart = _Current.Text.Length;
                }
                else if (_Current.SelectionLength > 0)
                {
                    Do_bullets(_Current);
                }
                else
                {
                    // cache indices
                    int pos = _Current.SelectionStart;
                    string full = _Current.Text;

                    // find last newline before pos
                    int lineStart = full.LastIndexOf('\n', Math.Max(0, pos - 1)) + 1;
                    string prefix = (pos >= lineStart)
                        ? full.Substring(lineStart, pos - lineStart)
                        : "";

                    // A marker is inserted only when nothing but whitespace precedes the caret on
                    // its line. Mid-line, nothing happens.
                    if (string.IsNullOrWhiteSpace(prefix))
                    {
                        // directly insert if at start of line
                        _Current.SelectedText = "- ";
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Ignore = false;
            }
        }


        /// <summary>
        /// Takes an undo snapshot, stops automatic bullets, then strips markers from the caret to
        /// the end of the text.
        /// </summary>
        private void No_bullets()  // IF 2 SELECTIONS OR SELECTIONLENGHT ALL  SEL NE 0
        {
            Mark_undo();
            autoBulleting = false;
            int originalStart = _Current!.SelectionStart;

            string afterCursorText = _Current.Text.Substring(originalStart);

            if (!string.IsNullOrWhiteSpace(afterCursorText))
            {
                Do_notBullets(_Current, afterCursorText);
            }
        }

        // With selection removes  bullets, no selection test for the presence of bullets and remove from cursor position
        private void Do_notBullets(RichTextBox r, string holdText)
        {
            int originalStart = r.SelectionStart;
            int originalLength = r.SelectionLength;
            if (originalLength > 0)
            {
                // text is selected
                string[] lines = r.SelectedText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                for (int i = 0; i < lines.Length; i++)
                {
                    string trimmedLine = lines[i].TrimStart();
                    if (trimmedLine.StartsWith("- "))
                    {
                        int indentationLength = lines[i].Length - trimmedLine.Length;
                        string indentation = lines[i].Substring(0, indentationLength);
                        // Removes exactly "- " and keeps the indent. A line like "-x" is left
                        // unchanged.
                        lines[i] = indentation + trimmedLine.Substring(2);
                    } // end if
                } // end for
                string newText = string.Join(Environment.NewLine, lines);
                r.Select(originalStart, originalLength);
                r.SelectedText = newText;
                r.SelectionStart = originalStart;
                r.SelectionLength = newText.Length;
            }
            else
            {
                string currentLine = r.Text.Substring(originalStart);
                if (!string.IsNullOrWhiteSpace(currentLine))
                {
                    string[] lines = currentLine.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string trimmedLine = lines[i].TrimStart();
                        if (trimmedLine.StartsWith("- "))
                        {
                            int indentationLength = lines[i].Length - trimmedLine.Length;
                            string indentation = lines[i].Substring(0, indentationLength);
                            lines[i] = indentation + trimmedLine.Substring(2);
                        } // end if
                    } // end for
                    string newText = string.Join(Environment.NewLine, lines);
                    r.Select(originalStart, currentLine.Length);
                    r.SelectedText = newText;
                    r.SelectionStart = originalStart;
                } // end if
            } // end else
        } // End of Method Do no bullets 

        private void alignLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Current == null) return;
            _Current.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void alignCenterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (_Current == null) return;
            _Current.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void alignRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Current == null) return;
            _Current.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void indentRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Indent_lines(true);
        }

        private void indentLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Indent_lines(false);
        }

        /// <summary>
        /// Indents by one tab stop every line the selection touches (the caret's line without a
        /// selection): right puts a tab before the line, left takes one leading tab away, so a
        /// line without one stays where it is. "a\nb" selected gives "\ta\n\tb".
        /// </summary>
        private void Indent_lines(bool right)
        {
            if (_Current == null) return;
            string text = _Current.Text;
            int selStart = _Current.SelectionStart;
            int selEnd = selStart + _Current.SelectionLength;

            // Starts of the touched lines, worked from the last so earlier offsets stay valid.
            var starts = new List<int>();
            int lineStart = selStart == 0 ? 0 : text.LastIndexOf('\n', selStart - 1) + 1;
            while (true)
            {
                starts.Add(lineStart);
                int nl = text.IndexOf('\n', lineStart);
                if (nl < 0 || nl + 1 >= selEnd) break;
                lineStart = nl + 1;
            }

            int delta = 0;
            for (int i = starts.Count - 1; i >= 0; i--)
            {
                if (right)
                {
                    _Current.Select(starts[i], 0);
                    _Current.SelectedText = "\t";
                    delta++;
                }
                else if (starts[i] < text.Length && text[starts[i]] == '\t')
                {
                    _Current.Select(starts[i], 1);
                    _Current.SelectedText = "";
                    delta--;
                }
            }

            if (selEnd == selStart)
                _Current.Select(Math.Max(starts[0], selStart + delta), 0);
            else
                _Current.Select(starts[0], Math.Max(0, selEnd + delta - starts[0]));
        }

        // Async load of version number from bug report used for updates
        private async Task async_chk_Updates()
        {
            try
            {
                // small delay to avoid blocking
                await Task.Delay(1000);
                // The config is set on the instance, while CheckForUpdate and UpdateAvailable are read
                // through the type.
                checkVersion ??= new CheckVersion(this, "myeditor_installation.exe");
                checkVersion.set_version(Ver);
                checkVersion.set_prog("myeditor");

                await CheckVersion.CheckForUpdate();
                if (CheckVersion.UpdateAvailable)
                {
                    updateToolStripMenuItem.ForeColor = Color.White;
                    updateToolStripMenuItem.BackColor = Color.Crimson;
                    updateToolStripMenuItem.Visible = true;
                    toolStripStatusLabel1.BackColor = Color.Crimson;
                    toolStripStatusLabel1.ForeColor = Color.White;
                    toolStripStatusLabel1.Text = "Update Available, press 'Update' button to install";
                }
                else
                {
                    toolStripStatusLabel1.BackColor = Color.LightBlue;
                    toolStripStatusLabel1.ForeColor = Color.Black;
                    toolStripStatusLabel1.Visible = true;
                    updateToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception)
            {
                // A failed check hides the Update item and shows a neutral status. Any error while
                // doing so is ignored.
                try
                {
                    toolStripStatusLabel1.BackColor = SystemColors.Control;
                    toolStripStatusLabel1.ForeColor = SystemColors.ControlText;
                    toolStripStatusLabel1.Visible = true;
                    toolStripStatusLabel1.Text = "Update check unavailable";
                    updateToolStripMenuItem.Visible = false;
                }
                catch { }
            }
            finally
            {
                // Capture post-start baselines with a short delay to catch any async settle.
                try { CaptureBaselines(force: false); } catch (Exception) { }
            }

        } // end of method 2026

        private void Form1_Load(object sender, EventArgs e)
        {
            // Subscribing here defers drag-drop and focus until the form is shown. The handler
            // unsubscribes itself, so it runs only once.
            this.Shown += Form1_Shown;
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            this.Shown -= Form1_Shown;
            EnableDragDrop();
            OnFormLoadComplete();
        } // end of Form load 2024 

        private void EnableDragDrop()
        {
            try
            {
                if (_Current != null)
                    _Current.AllowDrop = true;

                AllowDrop = true;
            }
            catch (Exception) { }
        }

        public void OnFormLoadComplete()
        {
            Ignore = true;
            try
            {
                // BeginInvoke needs a window handle, so one is created first if missing.
                if (!IsHandleCreated)
                    CreateHandle();

                if (IsDisposed || Disposing)
                    return;

                // The queued action runs after the finally below has cleared Ignore. It changes
                // only the selection, never the text.
                BeginInvoke(new Action(() =>
                {
                    var target = _Current;
                    if (target != null && target.CanFocus)
                    {
                        target.Focus();
                        target.SelectionStart = target.TextLength;
                        target.SelectionLength = 0;
                    }
                }));
            }
            catch (ObjectDisposedException)
            {
                // swallow at shutdown
            }
            finally
            {
                Ignore = false;
            }
        }

        #region printing
        // One document serves Page Set up, Print and Print Preview, so the page settings chosen
        // in Page Set up are the ones the next print uses. Mono's print dialog and preview swap its
        // PrintController and never put it back, so each use starts from a plain one.
        private PrintDocument printDocument1;
        // Offset in the text where the next page starts.
        private int _printOffset;

        private PrintDocument GetPrintDocument()
        {
            if (printDocument1 == null)
            {
                printDocument1 = new PrintDocument();
                printDocument1.BeginPrint += (s, e) => _printOffset = 0;
                printDocument1.PrintPage += printDocument1_PrintPage;
            }
            printDocument1.DocumentName = Text;
            printDocument1.PrintController = new StandardPrintController();
            return printDocument1;
        }

        /// <summary>
        /// Prints the current editor's text in its font inside the margins, as much as fits on
        /// each page, and asks for another page while text is left.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            string rest = _Current.Text.Substring(_printOffset);
            e.Graphics.MeasureString(rest, _Current.Font, e.MarginBounds.Size, StringFormat.GenericTypographic,
                out int chars, out int lines);
            e.Graphics.DrawString(rest.Substring(0, chars), _Current.Font, Brushes.Black, e.MarginBounds,
                StringFormat.GenericTypographic);
            _printOffset += chars;
            // A page that takes no character would repeat for ever, so it is the last.
            e.HasMorePages = chars > 0 && _printOffset < _Current.TextLength;
        }

        private void pageSetUpToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = new PageSetupDialog { Document = GetPrintDocument() })
                    dlg.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MM("Print Error", ex.Message, 1);
            }
        }

        private void printToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                printDialog1.Document = GetPrintDocument();
                if (printDialog1.ShowDialog(this) == DialogResult.OK)
                    printDocument1.Print();
            }
            catch (Exception ex)
            {
                MM("Print Error", ex.Message, 1);
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.Document = GetPrintDocument();
                printPreviewDialog1.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MM("Print Error", ex.Message, 1);
            }
        }
        #endregion

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the settings and the open tabs for the next start. Place and size are kept only
        /// from the Normal window state, as Starting_View_chk restores them.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            var s = Properties.Settings.Default;
            if (WindowState == FormWindowState.Normal)
            {
                s.F_location = Location;
                s.F_size = Size;
            }
            if (listBox4.SelectedIndex >= 0)
                s.date_option = listBox4.SelectedIndex;
            s.default_folder = textBox6.Text;
            s.f1_name = f1_Name;
            s.f2_name = f2_Name;
            s.f1_size = f1_Size;
            s.f2_size = f2_Size;
            s.f1f_color = f1f_color;
            s.f2f_color = f2f_color;
            s.f1b_color = f1b_color;
            s.f2b_color = f2b_color;
            s.menu_color = menu_color;
            s.menu_font = menuStrip1.Font;
            s.my_theme = my_theme;
            s.start_menu_height = start_menu_height;
            s.textbox_percentage = textbox_percentage;
            s.use_width = useWidth;
            if (int.TryParse(textBox4.Text, out int width) && width > 0)
                s.width = width;
            s.vi = VI;
            // Mono writes a setting not assigned in the session as blank, so each is assigned.
            s.vi_width = int.TryParse(textBox5.Text, out int viWidth) && viWidth > 0 ? viWidth : s.vi_width;
            s.update_server = s.update_server;
            s.dictionary_path = s.dictionary_path;
            s.close_transfer = checkBox3.Checked;
            s.URL_detection = uRLDetectionToolStripMenuItem.BackColor == Color.LightGreen;
            s.auto_backup = autoSave;
            s.Save();
            SaveTabsToXml();
        }

        #region end of load

        private void setUp()
        {
            _awaitingFilename = false; // or appropriate default


            SetUpConfigurations();
            checkBox3.Checked = Properties.Settings.Default.close_transfer;
            URL_detection = Properties.Settings.Default.URL_detection;
            if (URL_detection == true)
            {
                uRLDetectionToolStripMenuItem.BackColor = Color.LightGreen;
                setToggleControls(uRLDetectionToolStripMenuItem);
            }
            else
            {
                uRLDetectionToolStripMenuItem.BackColor = Color.LightPink; // adjust as needed
                setToggleControlsPink(uRLDetectionToolStripMenuItem);
            }


            if (Properties.Settings.Default.use_width == true)
            {
                button60.BackColor = Color.LightGreen;
                wrapColumns = Properties.Settings.Default.width;
                // Visual word wrap only editing persisted value not what is written out   
                SetVisualWrapColumns(_Current!, wrapColumns);
                textBox4.Text = wrapColumns.ToString();
            }
            VI = Properties.Settings.Default.vi;
            // When vi is on, its width replaces the use_width value and the visual wrap is set
            // again.
            if (VI == true)
            {
                wrapColumns = Properties.Settings.Default.vi_width;
                textBox5.Text = wrapColumns.ToString();
                SetVisualWrapColumns(_Current!, wrapColumns);
            }


            autoSave = Properties.Settings.Default.auto_backup;

            if (autoSave)
            {
                autoBackupToolStripMenuItem1.BackColor = Color.LightGreen;
                saveToolStripMenuItem!.Visible = false;

                // If there's already a file, show that it'll auto-save
                bool checkFile_b1 = !string.IsNullOrEmpty(currentFile_Box1);
                bool checkFile_b2 = !string.IsNullOrEmpty(currentFile_Box2);
                if (checkFile_b1 || checkFile_b2)
                    toolStripStatusLabel3.Text = "Auto-backup enabled (on text change)";
                else
                    toolStripStatusLabel3.Text = "Auto-backup enabled - will prompt for filename on first save";
            }
            else
            {
                autoBackupToolStripMenuItem1!.BackColor = Color.LightPink;
                setToggleControlsPink(autoBackupToolStripMenuItem1);
                saveToolStripMenuItem!.Visible = true;
                toolStripStatusLabel3.Text = "Ready";
            }

            using var installedFonts = new System.Drawing.Text.InstalledFontCollection();
            listBox1.Items.Clear();
            foreach (var fontName in installedFonts.Families.Select(f => f.Name).ToArray())
            {
                listBox1.Items.Add(fontName);
            }

            LoadSystemColors();
            // This overwrites the auto-backup status written above. The word-wrap branch below may
            // overwrite it in turn.
            toolStripStatusLabel3.Text = "UTF-16"; // shows the default file encoding
            if (Properties.Settings.Default.use_width == true)
            {
                wordwrapToolStripMenuItem.BackColor = Color.LightGreen;
                toolStripStatusLabel3.Text = $"Word wrap enabled at {Properties.Settings.Default.width} columns";
            }
            else
            {
                wordwrapToolStripMenuItem!.BackColor = Color.LightPink; // adjust as needed
                setToggleControlsPink(wordwrapToolStripMenuItem);
            }

            Ignore = false;

        } // end of setup

        #endregion



    } // End of Form 1









} // end of file
