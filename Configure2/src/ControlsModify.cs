/*
 * Reads key:value pairs from a text file under the user's Personal folder and uses them to replace
 * matching captions on the parent Configure form. Change_text_Click creates any missing folders
 * and an empty .txt file along the path, then parses the file into a dictionary. If at least one
 * pair was read, it renames menu items through the recursive SetTSItems, then buttons, radio
 * buttons and check boxes in tableLayoutPanel1. A caption changes only when its current text
 * equals a key exactly.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Configure2
{
    public class ControlsModify
    {
        /// <summary>
        /// This is the form whose menuStrip1 and tableLayoutPanel1 are relabeled.
        /// </summary>
        private Configure parent;

        public ControlsModify(Configure form)
        {
            parent = form;
        }

        /// <summary>
        /// pth is appended to the Personal folder path with no separator added, so it needs a
        /// leading separator, as in "\lang\en.txt". Exceptions reaching the outer catch are
        /// swallowed, which leaves the form unchanged.
        /// </summary>
        public void Change_text_Click(string pth)
        {
            string[] words;
            string line;

            int count = 0;
            var texts = new Dictionary<string, string>();
            var filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            try
            {
                filePath += pth;
                if (!File.Exists(filePath))
                {
                    string[] pathParts = filePath.Substring(Path.GetPathRoot(filePath).Length).Split(Path.DirectorySeparatorChar);
                    string currentPath = Path.GetPathRoot(filePath);

                    foreach (var part in pathParts)
                    {
                        currentPath = Path.Combine(currentPath, part);

                        // The first accumulated path containing ".txt" is treated as the file. It
                        // is created empty, and the walk stops there, so any later segments are
                        // ignored.
                        if (currentPath.Contains(".txt"))
                        {
                            if (!File.Exists(currentPath))
                            {
                                File.Create(currentPath).Close();
                                Console.WriteLine($"Created file: {currentPath}");
                            }

                            break;
                        }
                        else if (!Directory.Exists(currentPath))
                        {
                            Directory.CreateDirectory(currentPath);
                            Console.WriteLine($"Created folder: {currentPath}");
                        }
                        else
                        {
                            Console.WriteLine($"Folder already exists: {currentPath}");
                        }
                    }
                }

                if (File.Exists(filePath))
                {
                    var reader = new StreamReader(filePath);
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Blank lines and lines without a colon are skipped. Only the first two
                        // split parts are used, so "Open:Offnen:x" maps "Open" to "Offnen". A
                        // repeated key overwrites the earlier value.
                        if (line.Trim().Length > 0 && line.Contains(":"))
                        {
                            words = line.Split(':');
                            texts[words[0].Trim()] = words[1].Trim();
                            count++;
                        }
                    }
                    reader.Close();

                    // An empty or just-created file yields no pairs, so nothing is renamed.
                    if (count == 0)
                    {
                        return;
                    }

                    SetTSItems(parent.menuStrip1.Items, texts);

                    try
                    {
                        // Only direct children of the panel are visited, so controls nested inside
                        // other containers keep their text.
                        foreach (Control child in parent.tableLayoutPanel1.Controls)
                        {
                            if (child is Button || child is RadioButton || child is CheckBox)
                            {
                                foreach (var text in texts)
                                {
                                    if (child.Text == text.Key)
                                    {
                                        child.Text = text.Value;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Items are walked depth first: a menu item with a submenu is renamed before its
        /// DropDownItems are processed. Items that are not ToolStripMenuItem, such as separators,
        /// are skipped. Errors here are shown in a message box instead of being swallowed.
        /// </summary>
        private void SetTSItems(ToolStripItemCollection dropDownItems, Dictionary<string, string> translate)
        {
            try
            {
                foreach (var item in dropDownItems)
                {
                    if (item is ToolStripMenuItem menuItem)
                    {
                        if (menuItem.HasDropDownItems)
                        {
                            foreach (var text in translate)
                            {
                                if (menuItem.Text == text.Key)
                                {
                                    menuItem.Text = text.Value;
                                }
                            }
                            SetTSItems(menuItem.DropDownItems, translate);
                        }
                        else
                        {
                            foreach (var text in translate)
                            {
                                if (menuItem.Text == text.Key)
                                {
                                    menuItem.Text = text.Value;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SetToolStripItems", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
