/*
 * Font and colour controls of the editor form: font, size and colour choices from list boxes and
 * text boxes go either to the four menu strips and the status strip or to the active rich text
 * box. Which of the two gets them depends on which button of a toggle pair is LightGreen, and the
 * handlers read that button colour as shared state. A handler reads the choice, applies it through
 * a helper, records it in form fields such as f1_Name, f1f_color or menu_font, refreshes through
 * Show_fonts, flashes its button and autosaves when autoSave is set. SetUpConfigurations loads the
 * saved settings into those same fields at start and pushes them into the editor, the previews and
 * the menus. Most methods work on _Current and expect it to be set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MyEditor {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// The font and the preview colours go to _Current in one of three ways: onto the selected
        /// text, onto the whole box when nothing is selected and the caret sits at position 0, or
        /// as the insertion format at the caret. A target outside 1 to 3 changes nothing here, but
        /// it still refocuses and refreshes below.
        /// </summary>
        private void applyFont(System.Drawing.Font newFont, int target) {
            try {
                // The colours come from the previews, richTextBox6's text and richTextBox3's
                // background, so the colour last picked in the colour lists travels with the font.
                Color foreColor = richTextBox6.ForeColor;
                Color backColor = richTextBox3.BackColor;
                if (target == 1 || target == 2 || target == 3) {
                    setClr(target);
                    if (_Current.SelectionLength > 0) {
                        _Current.SelectionFont = newFont;
                        _Current.SelectionColor = foreColor;
                        _Current.SelectionBackColor = backColor;
                        int start = _Current.SelectionStart;
                        int length = _Current.SelectionLength;
                        // The range just formatted is selected again, so the highlight stays on
                        // it.
                        _Current.Select(start, length);
                    } else if (_Current.SelectionStart == 0) {
                        _Current.Font = newFont;
                        _Current.ForeColor = foreColor;
                        _Current.BackColor = backColor;
                    } else {
                        // The caret is inside the text with nothing selected, so only text typed
                        // next at the caret gets this format.
                        _Current.SelectionFont = newFont;
                        _Current.SelectionColor = foreColor;
                        _Current.SelectionBackColor = backColor;
                    }
                    if (target != 3) {
                        _Current.Focus();
                    }
                }
            } catch (Exception ex) {
                MM("Error", "Error applying font: " + ex.Message, 1);
            }
            // These run even after an exception, so the labels and the status strip show whatever
            // font _Current ended up with.
            _Current.Focus();
            setDisplayVerify();
            Show_fonts();
        }
        /// <summary>
        /// The colours in the previews (richTextBox6's text, richTextBox3's background) become those
        /// of the target: box 2 for 2, box 1 otherwise.
        /// </summary>
        private void setClr(int target) {
            string fore = richTextBox6.ForeColor.Name;
            string back = richTextBox3.BackColor.Name;
            if (target == 2) {
                f2f_color = fore;
                f2b_color = back;
            } else {
                f1f_color = fore;
                f1b_color = back;
            }
        }
        /// <summary>
        /// The previews take the editor's font, and the status strip shows it.
        /// </summary>
        private void setDisplayVerify() {
            label2.Font = _Current.Font;
            label3.Font = _Current.Font;
            ShowFontInfo();
        }
        /// <summary>
        /// Shows the button LightGreen for a moment, then gives it its colour back.
        /// </summary>
        private async System.Threading.Tasks.Task FlashButtonGreenAsync(Button b) {
            Color old = b.BackColor;
            b.BackColor = Color.LightGreen;
            await System.Threading.Tasks.Task.Delay(400);
            b.BackColor = old;
        }
        /// <summary>
        /// Moves the font list up by the step in textBox9, clamped at the first item; for example
        /// index 3 with step 5 gives Max(0, -2) = 0. An empty, non-numeric or non-positive step is
        /// reset to 5 and written back, and with nothing selected the first item is chosen.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e) {
            if (!int.TryParse(textBox9.Text, out int step) || step <= 0) {
                step = 5;
                textBox9.Text = "5";
            }
            if (listBox1.SelectedIndex >= 0) {
                listBox1.SelectedIndex = Math.Max(0, listBox1.SelectedIndex - step);
                return;
            }
            listBox1.SelectedIndex = 0;
        }
        /// <summary>
        /// Moves the font list down by the step, clamped at the last item; for example 20 items,
        /// index 17 and step 5 give Min(19, 22) = 19. From no selection (-1) a step of 5 selects
        /// index 4.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e) {
            if (!int.TryParse(textBox9.Text, out int step) || step <= 0) {
                step = 5;
                textBox9.Text = "5";
            }
            if (listBox1.SelectedIndex < listBox1.Items.Count) {
                listBox1.SelectedIndex = Math.Min(listBox1.Items.Count - 1, listBox1.SelectedIndex + step);
                return;
            }
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
        }
        /// <summary>
        /// A chosen font name becomes the pending font t_f_name, which button7 applies, and label2
        /// previews it at label2's current size.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            string name = listBox1.SelectedItem as string;
            if (string.IsNullOrWhiteSpace(name)) {
                return;
            }
            t_f_name = name;
            setLbFontSize(label2, name, label2.Font.Size, f1f_color);
        }
        /// <summary>
        /// Applies the pending font t_f_name to the menu and status strips when button15 is
        /// LightGreen, or to the editor through applyFont when button16 is. With neither green the
        /// font stays as it was, but the button still flashes and the autosave still runs.
        /// </summary>
        private async void button7_Click(object sender, System.EventArgs e) {
            if (string.IsNullOrWhiteSpace(t_f_name)) {
                return;
            }
            // The editor is taken here, before applyFont moves focus, and the same box is passed
            // to DoAutoSave afterwards.
            RichTextBox rtb = GetActiveEditor();
            if (button15.BackColor == Color.LightGreen) {
                try {
                    Font current = menuStrip1.Font;
                    // Only the family changes and the menus keep their size and style; if an
                    // assignment throws, MM reports it and menu_font keeps its old value.
                    Font menuFont = new Font(t_f_name, current.Size, current.Style);
                    menuStrip1.Font = menuFont;
                    menuStrip2.Font = menuFont;
                    menuStrip3.Font = menuFont;
                    menuStrip4.Font = menuFont;
                    statusStrip1.Font = menuFont;
                    menu_font = t_f_name;
                    toolStripStatusLabel3.Text = "Applied font " + t_f_name + " to menus";
                } catch (Exception ex) {
                    MM("Error", "Error applying font: " + ex.Message, 1);
                }
            } else if (button16.BackColor == Color.LightGreen) {
                // Size and style come from the selection's font; when the selection mixes fonts,
                // SelectionFont is null and the box font is used instead.
                Font current = _Current.SelectionFont ?? _Current.Font;
                applyFont(new Font(t_f_name, current.Size, current.Style), 1);
                // f1_Name is also the family that textBox1_TextChanged uses for its size preview.
                f1_Name = t_f_name;
            }
            await FlashButtonGreenAsync(button7);
            if (autoSave) {
                DoAutoSave(rtb);
            }
        }
        /// <summary>
        /// button15 and button16 act as a pair of exclusive choices: the clicked one turns
        /// LightGreen and the other LightPink, and button7 reads these colours to decide where the
        /// font goes.
        /// </summary>
        private void button15_Click(object sender, System.EventArgs e) {
            button16.BackColor = Color.LightPink;
            setToggleControlsPink(button16);
            button15.BackColor = Color.LightGreen;
            setToggleControls(button15);
        }
        private void button16_Click(object sender, System.EventArgs e) {
            button15.BackColor = Color.LightPink;
            setToggleControlsPink(button15);
            button16.BackColor = Color.LightGreen;
            setToggleControls(button16);
        }
        /// <summary>
        /// The same exclusive pair for the colour target; button29 reads button32 (menus) and
        /// button33 (editor).
        /// </summary>
        private void button32_Click(object sender, System.EventArgs e) {
            button33.BackColor = Color.LightPink;
            setToggleControlsPink(button33);
            button32.BackColor = Color.LightGreen;
            setToggleControls(button32);
        }
        private void button33_Click(object sender, System.EventArgs e) {
            button32.BackColor = Color.LightPink;
            setToggleControlsPink(button32);
            button33.BackColor = Color.LightGreen;
            setToggleControls(button33);
        }
        /// <summary>
        /// Puts the caret in the step box with its text selected, so typing replaces the old step.
        /// </summary>
        private void button71_Click(object sender, System.EventArgs e) {
            textBox9.Focus();
            textBox9.SelectAll();
        }
        private void textBox9_TextChanged(object sender, System.EventArgs e) {
            // Only digits stay in the step box; Go Up and Go Down use 5 while it is empty.
            string digits = new string(textBox9.Text.Where(char.IsDigit).ToArray());
            if (digits != textBox9.Text) {
                textBox9.Text = digits;
                // Setting Text puts the caret back at the start, so it is moved to the end; the
                // handler fires again on that assignment, finds only digits and stops.
                textBox9.SelectionStart = digits.Length;
            }
        }
        /// <summary>
        /// Focus goes to textBox1, the size box that button8 reads.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e) {
            textBox1.Focus();
        }
        /// <summary>
        /// Shows the font at the given size in the label and colours its text from f1f_color. Any
        /// exception, such as the Font constructor rejecting a size of 0 or less, is swallowed and
        /// leaves the label as it was.
        /// </summary>
        private void setLbFontSize(System.Windows.Forms.Label label, string fontName, float size, string c) {
            try {
                label.Font = new Font(fontName, size);
                if (!string.IsNullOrWhiteSpace(f1f_color)) {
                    label.ForeColor = Color.FromName(f1f_color);
                }
            } catch {
            }
        }
        /// <summary>
        /// Live size preview: each edit of textBox1 is parsed and shown in label3 in the f1_Name
        /// family. Text that doesn't parse, such as an empty box, throws and is ignored, so
        /// t_f_size keeps its last good value.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e) {
            try {
                if (_Current == null) {
                    return;
                }
                float size = float.Parse(textBox1.Text);
                t_f_size = size;
                setLbFontSize(label3, f1_Name, size, f1f_color);
            } catch {
            }
        }
        /// <summary>
        /// Applies the size in textBox1 to the menus when button14 is LightGreen, or to the editor
        /// when button13 is. Sizes are parsed with the current culture and must be above 0.5 and at
        /// most 500: 0.5 is refused, 500 is accepted.
        /// </summary>
        private async void button8_Click(object sender, System.EventArgs e) {
            if (!float.TryParse(textBox1.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out float size) || size <= 0.5f || size > 500f) {
                MM("Invalid font size", "Please enter a valid number between 0.5 and 500.", 1);
                return;
            }
            RichTextBox rtb = GetActiveEditor();
            if (button14.BackColor == Color.LightGreen) {
                try {
                    Font current = menuStrip1.Font;
                    Font menuFont = new Font(current.FontFamily, size, current.Style);
                    menuStrip1.Font = menuFont;
                    menuStrip2.Font = menuFont;
                    menuStrip3.Font = menuFont;
                    menuStrip4.Font = menuFont;
                    statusStrip1.Font = menuFont;
                    menu_size = size;
                    toolStripStatusLabel3.Text = $"Applied font size {size}pt to menus";
                } catch (Exception ex) {
                    MM("Error", "Error applying font size: " + ex.Message, 1);
                }
            } else if (button13.BackColor == Color.LightGreen) {
                try {
                    // _Current is refreshed from the tab manager's current tab first, so the size
                    // goes to that tab's box; a null tab gives null, and
                    // ApplyFontSizeToRichTextBox then returns without change.
                    TabInfo tab = _tabManager.GetCurrentTabInfo();
                    _Current = tab?.RichTextBox;
                    ApplyFontSizeToRichTextBox(_Current, size);
                    f1_Size = size;
                    ShowFontInfo();
                } catch (Exception ex) {
                    MM("Error", "Error applying font size: " + ex.Message, 1);
                }
            }
            Show_fonts();
            await FlashButtonGreenAsync(button8);
            if (autoSave) {
                DoAutoSave(rtb);
            }
        }
        /// <summary>
        /// Changes only the size and keeps the family and style. Which text is resized depends on
        /// the selection and the caret, and the box takes focus at the end.
        /// </summary>
        private void ApplyFontSizeToRichTextBox(System.Windows.Forms.RichTextBox rtb, float fontSize) {
            if (rtb == null) {
                return;
            }
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            // The caret is at the start with nothing selected, so the whole box's default font is
            // resized.
            if (start == 0 && length == 0) {
                rtb.Font = new Font(rtb.Font.FontFamily, fontSize, rtb.Font.Style);
            } else if (length > 0) {
                // On a mixed-font selection SelectionFont is null, so the whole range takes the
                // box font's family and style at the new size.
                Font baseFont = rtb.SelectionFont ?? rtb.Font;
                rtb.SelectionFont = new Font(baseFont.FontFamily, fontSize, baseFont.Style);
                rtb.Select(start, length);
            } else {
                Font baseFont = rtb.Font;
                if (start > 0) {
                    rtb.Select(start - 1, 1);
                    baseFont = rtb.SelectionFont ?? rtb.Font;
                    rtb.Select(start, 0);
                }
                rtb.SelectionFont = new Font(baseFont.FontFamily, fontSize, baseFont.Style);
            }
            rtb.Focus();
        }
        /// <summary>
        /// Picking in the colour list previews that foreground colour in both preview boxes, but
        /// only while richTextBox6 is visible. SelectedValue is tried first, then SelectedItem,
        /// since the items are plain strings.
        /// </summary>
        private void listBox3_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (richTextBox6 == null || !richTextBox6.Visible) {
                return;
            }
            string name = listBox3.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(name)) {
                name = listBox3.SelectedItem as string;
            }
            if (string.IsNullOrWhiteSpace(name)) {
                return;
            }
            richTextBox3.ForeColor = Color.FromName(name);
            richTextBox6.ForeColor = Color.FromName(name);
        }
        /// <summary>
        /// Fills both colour lists with the name of every public static Color property of
        /// System.Drawing.Color, in reflection order. Then the saved f1 background and foreground
        /// names are selected; a name not in the list gives IndexOf -1, which leaves nothing
        /// selected.
        /// </summary>
        private void LoadSystemColors() {
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            foreach (PropertyInfo property in typeof(Color).GetProperties(BindingFlags.Static | BindingFlags.Public).Where(p => p.PropertyType == typeof(Color))) {
                listBox2.Items.Add(property.Name ?? "");
                listBox3.Items.Add(property.Name ?? "");
            }
            listBox2.SelectedIndex = listBox2.Items.IndexOf(f1b_color);
            listBox3.SelectedIndex = listBox3.Items.IndexOf(f1f_color);
            // When HC is false, the first ten items of menuStrip4 turn Gold, so menuStrip4 needs
            // at least ten items here.
            if (!HC) {
                for (int i = 0; i < 10; i++) {
                    menuStrip4.Items[i].BackColor = Color.Gold;
                }
            }
        }
        /// <summary>
        /// Runs the start-up setup: saved settings go into the form fields and controls,
        /// f1_settings and f2_settings are built, and the fonts and colours go to the editor, the
        /// previews and the menus. The main body sits in a try with an empty catch, so a failure
        /// silently ends that part, but the button recolouring and Starting_View_chk still run.
        /// </summary>
        private void SetUpConfigurations() {
            try {
                saveToolStripMenuItem.Visible = false;
                restoreToolStripMenuItem.Visible = false;
                button121.Visible = false;
                listBox4.SelectedIndex = Properties.Settings.Default.date_option;
                f1_Name = Properties.Settings.Default.f1_name;
                f2_Name = Properties.Settings.Default.f2_name;
                f1_Size = Properties.Settings.Default.f1_size;
                f2_Size = Properties.Settings.Default.f2_size;
                f1f_color = Properties.Settings.Default.f1f_color;
                f2f_color = Properties.Settings.Default.f2f_color;
                f1b_color = Properties.Settings.Default.f1b_color;
                f2b_color = Properties.Settings.Default.f2b_color;
                start_menu_height = Properties.Settings.Default.start_menu_height;
                textbox_percentage = Properties.Settings.Default.textbox_percentage;
                textBox6.Text = Properties.Settings.Default.default_folder;
                settingTheme(Properties.Settings.Default.my_theme);
                useWidth = Properties.Settings.Default.use_width;
                textWidth = Properties.Settings.Default.width;
                textBox4.Text = textWidth.ToString();
                // A blank saved name falls back to a default family, and a size outside (0, 500]
                // falls back to 12; a saved size of 0, for example, becomes 12.
                string name1 = string.IsNullOrWhiteSpace(f1_Name) ? "Microsoft Sans Serif" : f1_Name;
                string name2 = string.IsNullOrWhiteSpace(f2_Name) ? "Microsoft Sans Serif" : f2_Name;
                float size1 = f1_Size > 0f && f1_Size <= 500f ? f1_Size : 12f;
                float size2 = f2_Size > 0f && f2_Size <= 500f ? f2_Size : 12f;
                // If building the font throws, the default family at 12 points is used, so
                // f1_settings and f2_settings are never left unassigned.
                try {
                    f1_settings = new Font(name1, size1);
                } catch {
                    f1_settings = new Font("Microsoft Sans Serif", 12f);
                }
                try {
                    f2_settings = new Font(name2, size2);
                } catch {
                    f2_settings = new Font("Microsoft Sans Serif", 12f);
                }
                try {
                    if (_Current != null) {
                        _Current.Font = f1_settings;
                        _Current.SelectionColor = Color.FromName(f1f_color);
                        _Current.ForeColor = Color.FromName(f1f_color);
                        _Current.SelectionColor = Color.FromName(f2f_color);
                        _Current.ForeColor = Color.FromName(f2f_color);
                    }
                } catch {
                }
                richTextBox3.Font = f1_settings;
                richTextBox6.Font = f1_settings;
                if (richTextBox3 != null) {
                    richTextBox3.Font = f1_settings;
                }
                // Each colour starts Empty and stays Empty for a blank name; the checks below skip
                // Empty and Transparent, so an unset or transparent colour leaves the controls
                // alone.
                Color fore1 = Color.Empty;
                Color back1 = Color.Empty;
                Color fore2 = Color.Empty;
                Color back2 = Color.Empty;
                try {
                    if (!string.IsNullOrWhiteSpace(f1f_color)) {
                        fore1 = Color.FromName(f1f_color);
                    }
                    if (!string.IsNullOrWhiteSpace(f1b_color)) {
                        back1 = Color.FromName(f1b_color);
                    }
                    if (!string.IsNullOrWhiteSpace(f2f_color)) {
                        fore2 = Color.FromName(f2f_color);
                    }
                    if (!string.IsNullOrWhiteSpace(f2b_color)) {
                        back2 = Color.FromName(f2b_color);
                    }
                } catch {
                }
                textBox1.Text = f1_settings.Size.ToString();
                button7.Font = f1_settings;
                label3.Font = f1_settings;
                if (!fore1.IsEmpty && fore1 != Color.Transparent) {
                    button7.ForeColor = fore1;
                    if (richTextBox3 != null) {
                        richTextBox3.SelectionColor = fore1;
                    }
                }
                if (!back1.IsEmpty && back1 != Color.Transparent) {
                    if (_Current != null) {
                        _Current.BackColor = back1;
                        _Current.SelectionBackColor = back1;
                    }
                    richTextBox6.BackColor = back1;
                    button7.BackColor = back1;
                    if (richTextBox3 != null) {
                        richTextBox3.BackColor = back1;
                    }
                }
                // The f2 colours are applied to _Current after the f1 colours, so when both are
                // set, back2 wins for the box background.
                if (!fore2.IsEmpty && fore2 != Color.Transparent && _Current != null) {
                    _Current.SelectionColor = fore2;
                }
                if (!back2.IsEmpty && back2 != Color.Transparent && _Current != null) {
                    _Current.BackColor = back2;
                }
                // The menu font and colour come from the settings; if anything fails, MM reports
                // it and Adjust_height is skipped.
                try {
                    Font menuFont = Properties.Settings.Default.menu_font;
                    menuStrip1.Font = menuFont;
                    menuStrip2.Font = menuFont;
                    menuStrip3.Font = menuFont;
                    menuStrip4.Font = menuFont;
                    statusStrip1.Font = menuFont;
                    menu_font = menuFont.Name;
                    menu_color = Properties.Settings.Default.menu_color;
                    Color menuColor = Color.FromName(menu_color);
                    menuStrip1.ForeColor = menuColor;
                    menuStrip2.ForeColor = menuColor;
                    menuStrip3.ForeColor = menuColor;
                    menuStrip4.ForeColor = menuColor;
                    statusStrip1.ForeColor = menuColor;
                    Adjust_height(new List<int> { 0, 1, 2, 3, 6 }, start_menu_height);
                } catch (Exception ex) {
                    MM("Error", "Error applying font: " + ex.Message, 1);
                }
                // button7 gets a new font from f1_settings' name and size only, so it is drawn in
                // the regular style.
                button7.Font = new Font(f1_settings.Name, f1_settings.Size);
                Show_fonts();
                if (_Current != null) {
                    _Current.Invalidate();
                    richTextBox3.Invalidate();
                    richTextBox6.Invalidate();
                }
            } catch (Exception) {
            }
            // After loading, every Button placed directly on a tabControl2 page, or one container
            // level below, gets black text; buttons nested deeper are not reached.
            foreach (TabPage page in tabControl2.TabPages) {
                foreach (Control control in page.Controls) {
                    if (control is Button button) {
                        button.ForeColor = Color.Black;
                    } else if (control != null) {
                        foreach (Control child in control.Controls) {
                            if (child is Button childButton) {
                                childButton.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
            Starting_View_chk();
        }
        /// <summary>
        /// Records the font at the caret or selection in box1_* and box2_*, both worked out the
        /// same way. With no selection and the caret at 0 the box font is used; otherwise it is the
        /// selection font, or the box font when SelectionFont is null.
        /// </summary>
        private void Show_fonts() {
            if (_Current == null) {
                return;
            }
            Font box1 = _Current.SelectionFont ?? _Current.Font;
            if (_Current.SelectionLength <= 0 && (ReferenceEquals(box1, _Current.Font) || _Current.SelectionStart == 0)) {
                box1 = _Current.Font;
            }
            Font box2 = _Current.SelectionFont ?? _Current.Font;
            if (_Current.SelectionLength <= 0 && (ReferenceEquals(box2, _Current.Font) || _Current.SelectionStart == 0)) {
                box2 = _Current.Font;
            }
            box1_font = box1.Name;
            box1_font_size = box1.Size;
            box2_font = box2.Name;
            box2_font_size = box2.Size;
        }
        /// <summary>
        /// Applies the colour chosen in listBox3 to the menus when button32 is LightGreen, or as
        /// the editor's foreground when button33 is, and records the name in menu_color, f1f_color
        /// or f2f_color.
        /// </summary>
        private async void button29_Click(object sender, System.EventArgs e) {
            string name = listBox3.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(name)) {
                name = listBox3.SelectedItem as string;
            }
            if (string.IsNullOrWhiteSpace(name)) {
                return;
            }
            Color color = Color.FromName(name);
            RichTextBox rtb = GetActiveEditor();
            // Color.FromName gives all four channels zero for a name it doesn't know, and that
            // case is refused here; Transparent has white channels, so it passes.
            if (color.A == 0 && color.R == 0 && color.G == 0 && color.B == 0) {
                MM("Error", "Color name '" + name + "' was not recognised. Please select a valid color.", 1);
                return;
            }
            if (button32.BackColor == Color.LightGreen) {
                try {
                    // Each item keeps its own ForeColor from main_color, so the items take it too.
                    foreach (MenuStrip strip in new[] { menuStrip1, menuStrip2, menuStrip3, menuStrip4 }) {
                        strip.ForeColor = color;
                        foreach (ToolStripItem item in strip.Items) item.ForeColor = color;
                    }
                    statusStrip1.ForeColor = color;
                    menu_color = name;
                    toolStripStatusLabel3.Text = "Applied color '" + name + "' to menus";
                } catch (Exception ex) {
                    MM("Error", "Error applying color: " + ex.Message, 1);
                }
            } else if (button33.BackColor == Color.LightGreen) {
                try {
                    if (rtb == null) {
                        MM("Error", "No active editor found.", 1);
                        return;
                    }
                    toolStripStatusLabel3.Text = $"Applying '{name}' to '{rtb.Name}', TextLength={rtb.TextLength}";
                    ApplyForegroundColorToRichTextBox(color);
                    // Tab_choice 2 records the colour as f2f_color; any other value records it as
                    // f1f_color.
                    if (Tab_choice == 2) {
                        f2f_color = name;
                    } else {
                        f1f_color = name;
                    }
                    ShowFontInfo();
                } catch (Exception ex) {
                    MM("Error", "Error applying color: " + ex.Message, 1);
                }
            }
            Show_fonts();
            await FlashButtonGreenAsync(button29);
            if (autoSave) {
                DoAutoSave(rtb);
            }
        }
        /// <summary>
        /// Looks for the editor in this order: a focused RichTextBox, which may also be a preview
        /// box, then _Current if it is not disposed, then the Editor of the first
        /// RichTextBoxWithGutter on tabControl1's selected page, and null when none is found.
        /// </summary>
        private System.Windows.Forms.RichTextBox GetActiveEditor() {
            if (ActiveControl is RichTextBox active) {
                return active;
            }
            if (_Current != null && !_Current.IsDisposed) {
                return _Current;
            }
            TabPage page = tabControl1.SelectedTab;
            if (page != null) {
                RichTextBoxWithGutter gutter = page.Controls.OfType<RichTextBoxWithGutter>().FirstOrDefault();
                if (gutter != null) {
                    return gutter.Editor;
                }
            }
            return null;
        }
        /// <summary>
        /// In an empty box the default ForeColor and the insertion colour both change; a selection
        /// is recoloured; a bare caret sets only the colour of text typed next. The colour is also
        /// stored on the TabInfo that holds this box, and the finally block repaints and focuses
        /// the box even when a step throws.
        /// </summary>
        private void ApplyForegroundColorToRichTextBox(System.Drawing.Color color) {
            RichTextBox rtb = GetActiveEditor();
            if (rtb == null) {
                return;
            }
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            try {
                if (rtb.TextLength == 0) {
                    rtb.ForeColor = color;
                    rtb.SelectionColor = color;
                } else if (length > 0) {
                    rtb.SelectionColor = color;
                    rtb.Select(start, length);
                } else {
                    rtb.SelectionColor = color;
                }
                TabInfo tab = _tabManager?.GetAllTabs().FirstOrDefault(t => t.RichTextBox == rtb);
                if (tab != null) {
                    tab.ForegroundColor = color;
                }
                toolStripStatusLabel3.Text = "Foreground color '" + color.Name + "' applied.";
            } finally {
                rtb.Invalidate();
                rtb.Focus();
            }
        }
        /// <summary>
        /// Works like the foreground version, but for the background colour, which is stored in the
        /// matching tab's BackgroundColor.
        /// </summary>
        private void ApplyBackgroundColorToRichTextBox(System.Drawing.Color color) {
            RichTextBox rtb = GetActiveEditor();
            if (rtb == null) {
                return;
            }
            int start = rtb.SelectionStart;
            int length = rtb.SelectionLength;
            try {
                if (rtb.TextLength == 0) {
                    rtb.BackColor = color;
                    rtb.SelectionBackColor = color;
                } else if (length > 0) {
                    rtb.SelectionBackColor = color;
                    rtb.Select(start, length);
                } else {
                    rtb.SelectionBackColor = color;
                }
                TabInfo tab = _tabManager?.GetAllTabs().FirstOrDefault(t => t.RichTextBox == rtb);
                if (tab != null) {
                    tab.BackgroundColor = color;
                }
                toolStripStatusLabel3.Text = "Background color '" + color.Name + "' applied.";
            } finally {
                rtb.Invalidate();
                rtb.Focus();
            }
        }
        /// <summary>
        /// Writes _Current's font name, size and colour names to the status label; _Current must
        /// not be null here.
        /// </summary>
        private void ShowFontInfo() {
            toolStripStatusLabel4.Text = $"FN={_Current.Font.Name} FS={_Current.Font.Size} FC={_Current.ForeColor.Name} BC={_Current.BackColor.Name}  ";
            toolStripStatusLabel4.BackColor = Color.White;
            toolStripStatusLabel4.ForeColor = Color.Black;
        }
        /// <summary>
        /// Applies the background colour chosen in listBox2 to the editor; unlike button29 there is
        /// no menu branch and no check that the name is known. Tab_choice 2 records the name as
        /// f2b_color and any other value as f1b_color, and then richTextBox6's background follows
        /// richTextBox3's.
        /// </summary>
        private async void button25_Click(object sender, System.EventArgs e) {
            string name = listBox2.SelectedValue as string;
            if (string.IsNullOrWhiteSpace(name)) {
                name = listBox2.SelectedItem as string;
            }
            if (string.IsNullOrWhiteSpace(name)) {
                return;
            }
            RichTextBox rtb = GetActiveEditor();
            Color color = Color.FromName(name);
            try {
                ApplyBackgroundColorToRichTextBox(color);
                if (Tab_choice == 2) {
                    f2b_color = name;
                } else {
                    f1b_color = name;
                }
                ShowFontInfo();
            } catch (Exception ex) {
                MM("Error", "Error applying background color: " + ex.Message, 1);
            }
            richTextBox6.BackColor = richTextBox3.BackColor;
            Show_fonts();
            await FlashButtonGreenAsync(button25);
            if (autoSave) {
                DoAutoSave(rtb);
            }
        }
        /// <summary>
        /// Moves the colour list up by the step in textBox10, 5 by default, clamped at 0; index 7
        /// with step 5, for example, gives 2. It only moves when the index is above 0, so at the
        /// first item or with nothing selected the list stays put.
        /// </summary>
        private void button31_Click_1(object sender, System.EventArgs e) {
            if (!int.TryParse(textBox10.Text, out int step) || step <= 0) {
                step = 5;
                textBox10.Text = "5";
            }
            if (listBox3.SelectedIndex > 0) {
                listBox3.SelectedIndex = Math.Max(0, listBox3.SelectedIndex - step);
            }
        }
    }
}
