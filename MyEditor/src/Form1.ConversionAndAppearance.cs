using System.ComponentModel;
using System.Drawing.Printing;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.RegularExpressions;
using System.Text.Unicode;
using ReverseMarkdown;
using RtfPipe;
using Font = System.Drawing.Font;

namespace MyEditor
{
    public partial class Form1 : Form
    {
		#region Markdown Processing

		private void ApplyMarkdownToRichText(RichTextBox rtb, string markdown)
		{
			if (rtb == null) return;
			if (markdown == null) markdown = string.Empty;

			int keepStart = rtb.SelectionStart;
			int keepLen = rtb.SelectionLength;

			rtb.SuspendLayout();
			rtb.Clear();

			Font baseFont = rtb.Font ?? SystemFonts.MessageBoxFont;
			
			ProcessMarkdownContent(rtb, markdown, baseFont, FontStyle.Regular);

			// The old caret is clamped to the new length, e.g. start 10, length 5, new text 12
			// long selects 10..12. The length is then zeroed, so only the caret position survives.
			if (keepStart <= rtb.TextLength)
			{
				rtb.Select(keepStart, Math.Min(keepLen, Math.Max(0, rtb.TextLength - keepStart)));
			}
			else
			{
				rtb.SelectionStart = rtb.TextLength;
			}
			rtb.SelectionLength = 0;
			rtb.ResumeLayout();
		}

		/// <summary>
		/// Only the match that starts first is handled. Text before it holds no mark and is appended
		/// as is, and text after it is parsed again. Of matches at the same start the pattern listed
		/// first wins: bold is listed before italic so "**x**" is not read as two single-asterisk spans.
		/// </summary>
		private void ProcessMarkdownContent(RichTextBox rtb, string content, Font baseFont, FontStyle inheritedStyle)
		{
			if (string.IsNullOrEmpty(content)) return;

			var patterns = new[]
			{
				("~~(.+?)~~", FontStyle.Strikeout, "strike"),
				(@"\*\*(.+?)\*\*", FontStyle.Bold, "bold"),   
				(@"<u>(.+?)<\/u>", FontStyle.Underline, "underline"),
				(@"\*(.+?)\*", FontStyle.Italic, "italic")
			};

			bool foundPattern = false;
			int first = patterns.Select(p => new Regex(p.Item1, RegexOptions.Singleline).Match(content)).Where(m => m.Success).Select(m => m.Index).DefaultIfEmpty(-1).Min();

			foreach (var pattern in patterns)
			{
				// Singleline lets a span cross line breaks. The lazy ".+?" takes the shortest span
				// and needs at least one character, so "****" matches nothing.
				var regex = new Regex(pattern.Item1, RegexOptions.Singleline);
				var match = regex.Match(content);
				
				if (match.Success && match.Index == first)
				{
					foundPattern = true;
				
				
					// Add text before match with base style
					if (match.Index > 0)
					{
						string beforeText = content.Substring(0, match.Index);
						AppendStyledText(rtb, beforeText, baseFont, inheritedStyle);
					}
					
					// Process matched content with combined style
					string matchedContent = match.Groups[1].Value;
					// Styles accumulate down the recursion, so "**~~x~~**" ends up bold and struck
					// out.
					FontStyle combinedStyle = inheritedStyle | pattern.Item2;
				
					ProcessMarkdownContent(rtb, matchedContent, baseFont, combinedStyle);
					
					// Process remaining content
					if (match.Index + match.Length < content.Length)
					{
						string afterText = content.Substring(match.Index + match.Length);
						ProcessMarkdownContent(rtb, afterText, baseFont, inheritedStyle);
					}
					
					return; // Exit after processing first pattern found
				}
			}

			// No patterns found, append with current style
			if (!foundPattern)
			{
				AppendStyledText(rtb, content, baseFont, inheritedStyle);
			}
		}

		private void AppendStyledText(RichTextBox rtb, string text, Font baseFont, FontStyle style)
		{
			if (string.IsNullOrEmpty(text)) return;

			int start = rtb.TextLength;
			rtb.AppendText(text);
			
			if (text.Length > 0)
			{
				rtb.Select(start, text.Length);
				
				try
				{
					// The Font constructor throws if the family does not support the style, hence
					// the fallback to the plain base font.
					rtb.SelectionFont = new Font(baseFont.FontFamily, baseFont.Size, style);
				}
				catch
				{
					// Fallback if style causes issues
					rtb.SelectionFont = baseFont;
				}
				
				// Collapsing to the end and resetting SelectionFont stops the next AppendText from
				// inheriting this run's style.
				rtb.Select(rtb.TextLength, 0);
				rtb.SelectionFont = baseFont;
			}
		}

		/// <summary>
		/// "To Markdown": the editor's RTF becomes HTML (RtfPipe), the HTML becomes Markdown
		/// (ReverseMarkdown), and that replaces the text. Restore brings the old text back.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			if (_Current == null) return;
			try
			{
				string html = RtfPipe.Rtf.ToHtml(_Current.Rtf);
				string markdown = new ReverseMarkdown.Converter().Convert(html);
				Mark_undo();
				Ignore = true;
				_Current.Text = markdown;
				toolStripStatusLabel3.Text = "Converted to Markdown";
			}
			catch (Exception ex)
			{
				MM("Error", "Error converting to Markdown: " + ex.Message, 1);
			}
			finally
			{
				Ignore = false;
			}
		}

		/// <summary>
		/// "To RTF": the Markdown marks of the text become bold, italic, underline and strike-out.
		/// </summary>
		private void convertToRTFToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_Current == null) return;
			Mark_undo();
			Ignore = true;
			try
			{
				ApplyMarkdownToRichText(_Current, _Current.Text);
			}
			finally
			{
				Ignore = false;
			}
		}
		#endregion
		/// <summary>
		/// Null when there is no tab manager, no current tab or no saved path.
		/// </summary>
		public string CurrentBoxFile =>_tabManager?.GetCurrentTabInfo()?.FilePath;

		private void plaintextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SavePlainUtf8();
		}

		/// <summary>
		/// Saves the current RichTextBox content as plain UTF-8 text.
		/// If no filename is known, asks for one.
		/// </summary>
		private void SavePlainUtf8(string? path = null)
		{
			try
			{
				string targetPath = path;

				if (string.IsNullOrEmpty(targetPath))
				{
					if (!string.IsNullOrEmpty(CurrentBoxFile))
					{
						// Use current file path
						targetPath = CurrentBoxFile;
					}
					else
					{
						using (var dlg = new SaveFileDialog())
						{
							dlg.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
							dlg.DefaultExt = "txt";
							dlg.AddExtension = true;
							if (dlg.ShowDialog() == DialogResult.OK)
							{
								targetPath = dlg.FileName;
							}
							else
							{
								return;
							}
						}
					}
				}

				if (string.IsNullOrEmpty(targetPath))
					return;

				// Ensure directory exists
				string dir = Path.GetDirectoryName(targetPath);
				if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
					Directory.CreateDirectory(dir);

				// Encoding.UTF8 writes a byte-order mark at the start of the file. Any failure
				// here skips the steps below, so Modified stays set and the error is shown.
				File.WriteAllText(targetPath, _Current.Text, Encoding.UTF8);
				// Update tab info with new path
				var tabInfo = _tabManager?.GetCurrentTabInfo();
				if (tabInfo != null)
				{
					tabInfo.FilePath = targetPath;
				}
				_Current.Modified = false;
				toolStripStatusLabel3.Text = "Plain text saved as UTF-8.";
				// CurrentBoxFile is read after the tab path update, so the title shows the path
				// just saved to.
				this.Text = U4D_title + CurrentBoxFile;
			}
		
		catch (Exception ex)
			{
				MM("Save Error", "Unable to save file: " + ex.Message, 1);
			}
		}

		internal void saveAs_SetUp()
		{
			Hide_pages();
			tabControl2.TabPages.Add(tabPage13);
			SetSettingsView(250);
			saveToolStripMenuItem.Visible = false;
			tabControl2.SelectTab("tabPage13");
			// Marks the current format's button green. ".rtf" and ".html" both mark button119, and
			// any unlisted suffix marks the plain-text button.
			switch (File_suffix)
			{
				case ".txt":
					button118.BackColor = Color.LightGreen;
					break;
				case ".md":
					button69.BackColor = Color.LightGreen;
					break;
				case ".rtf":
					button119.BackColor = Color.LightGreen;
					break;
				case ".html":
					button119.BackColor = Color.LightGreen;

					break;
				case ".json":
					button61.BackColor =Color.LightGreen;
					break;
				case ".xml":
					button123.BackColor = Color.LightGreen;

					break;
				case ".ini":
					button122.BackColor = Color.LightGreen;

					break;
				default:
					button118.BackColor = Color.LightGreen;

					break;
			}

		}

		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{

			_Current = GetActiveEditor();
			// The active editor is fetched again before the check, so an empty document never
			// opens the format page.
			if (_Current == null || _Current.TextLength == 0)
			{
				MM("No Document", "There is Nothing to Be Saved.", 1);
				return;
			}
			saveAs_SetUp();

		}
		#region wrap to chars
		private void SetVisualWrapColumns(RichTextBox rtb, int cols)
		{
			if (rtb == null) return;

			var currentFont = rtb.Font;
			bool isFixed = new[] { "Consolas", "Courier New", "Monaco", "Lucida Console", "DejaVu Sans Mono" }
				.Any(f => currentFont.FontFamily.Name.Equals(f, StringComparison.OrdinalIgnoreCase));

			// Non-monospaced fonts are swapped for Consolas, so the width of cols 'W' characters
			// gives a pixel RightMargin that fits about cols characters per line.
			Font measureFont = isFixed ? currentFont : new Font("Consolas", currentFont.Size, currentFont.Style);

			// Ignore stays set while the font and margin change and is cleared even if measuring
			// throws.
			Ignore = true;
			try
			{
				if (!isFixed)
					rtb.Font = measureFont;

				rtb.WordWrap = true;
				rtb.ScrollBars = RichTextBoxScrollBars.Vertical;

				using (var g = rtb.CreateGraphics())
				{
					var size = g.MeasureString(new string('W', cols), measureFont);
					rtb.RightMargin = (int)Math.Ceiling(size.Width);
				}
			}
			finally
			{
				Ignore = false;
			}
		}

		/// <summary>
		/// Turns the visual wrap at the General page's width on (green) or off (pink). The file
		/// itself is not changed.
		/// </summary>
		private void wordwrapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_Current == null) return;
			if (wordwrapToolStripMenuItem.BackColor == Color.LightGreen)
			{
				useWidth = false;
				wordwrapToolStripMenuItem.BackColor = Color.LightPink;
				setToggleControlsPink(wordwrapToolStripMenuItem);
				// Without a right margin the editor wraps at its own width again.
				_Current.RightMargin = 0;
				toolStripStatusLabel3.Text = "Word wrap disabled";
				return;
			}
			if (int.TryParse(textBox4.Text, out int width) && width > 0)
				wrapColumns = width;
			useWidth = true;
			wordwrapToolStripMenuItem.BackColor = Color.LightGreen;
			setToggleControls(wordwrapToolStripMenuItem);
			SetVisualWrapColumns(_Current, wrapColumns);
			toolStripStatusLabel3.Text = $"Word wrap enabled at {wrapColumns} columns";
		}

		private void ReflowDocument(RichTextBox rtb, int maxCols)
		{
			if (rtb == null || maxCols <= 0) return;

			int pos = rtb.SelectionStart;

			// Paragraphs are runs of text separated by a blank or whitespace-only line. matches
			// has one entry per separator, so every paragraph but the last gets a trailing blank
			// line.
			var normalized = rtb.Text.Replace("\r\n", "\n");
			string[] paras = Regex.Split(normalized, @"\n\s*\n");
			var matches = Regex.Matches(normalized, @"\n\s*\n");

			var sb = new StringBuilder();

			for (int i = 0; i < paras.Length; i++)
			{
				string p = paras[i].Trim();
				if (p.Length == 0)
				{
					sb.AppendLine();
					if (i < matches.Count)
						sb.AppendLine();
					continue;
				}

				// Greedy fill, e.g. maxCols 10 with "aa bbb cccc dd" gives "aa bbb" and "cccc dd".
				// A word longer than maxCols stays whole on its own line.
				var words = Regex.Split(p, @"\s+").Where(w => w.Length > 0).ToArray();
				var line = new StringBuilder();

				for (int w = 0; w < words.Length; w++)
				{
					string word = words[w];
					if (line.Length == 0)
					{
						line.Append(word);
					}
					else if (line.Length + 1 + word.Length <= maxCols)
					{
						line.Append(' ').Append(word);
					}
					else
					{
						sb.AppendLine(line.ToString());
						line.Clear();
						line.Append(word);
					}
				}

				if (line.Length > 0)
					sb.AppendLine(line.ToString());

				if (i < matches.Count)
					sb.AppendLine();
			}

			// Trailing newlines collapse to exactly one. Setting Text replaces the content with
			// plain text, so existing formatting is not kept.
			string newText = sb.ToString().TrimEnd('\r', '\n') + Environment.NewLine;

			rtb.Text = newText;
			rtb.SelectionStart = Math.Min(pos, rtb.TextLength);
		}
		#endregion

		private void generalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide_pages();
			tabControl2.TabPages.Add(tabPage5);
			
			SetSettingsView(250);
			tabControl2.SelectTab("tabPage5");
		}

		private void undoing()
		{
			// The held text goes back only into the editor it was taken from; from another editor
			// nothing changes and Restore stays offered.
			if (!ReferenceEquals(_Current, Hold_editor)) return;
			string hold = Hold_text1;

			if (string.IsNullOrEmpty(hold))
			{
				restoreToolStripMenuItem.Visible = false;
				return;
			}

			try
			{
				Ignore = true; //prevents check dictionary on insert
				// The Rtf setter throws ArgumentException when the held text is not valid RTF, so
				// it is then restored as plain text.
				_Current.Rtf = hold;  // RTF restore first
			}
			catch (ArgumentException)
			{
				
				_Current.Text = hold;  // Fallback to plain text
			}

			Ignore = false;
			restoreToolStripMenuItem.Visible = false;
		}
		#region numbered prompt
		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{

			undoing();
		}

		// Counter of each numbering level.
		private Dictionary<int, int> numberingCounters = new Dictionary<int, int>();

		private void EnsureCountersUpTo(int level)
		{
			for (int i = 0; i <= level; i++)
			{
				if (!numberingCounters.ContainsKey(i))
				{
					// Missing levels from 0 up to level are created at 1; existing counters are
					// left as they are.
					numberingCounters[i] = 1; // start counters at 1
				}
			}
		}

		

		private string BuildHierPrefix(int level)
		{
			EnsureCountersUpTo(level);
			var parts = new List<string>();
			for (int i = 0; i <= level; i++)
			{
				// Parent levels show one less than their counter (never below 1), the current
				// level shows its counter. For example counters {0:3, 1:2} at level 1 give "2.2.
				// ".
				int val = i < level ? Math.Max(1, numberingCounters[i] - 1) : numberingCounters[i];
				parts.Add(val.ToString());
			}
			return string.Join(".", parts) + ". ";
		}

		private void numericBulletsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Numbering first switches bullets off, as Bullets switches numbering off.
			if (bulletsToolStripMenuItem.BackColor == Color.LightGreen)
			{
				bulletsToolStripMenuItem.BackColor = Color.LightPink;
				setToggleControlsPink(bulletsToolStripMenuItem);
				autoBulleting = false;
			}

			if (numericBulletsToolStripMenuItem.BackColor == Color.LightGreen)
			{
				numericBulletsToolStripMenuItem.BackColor = Color.LightPink;
				setToggleControlsPink(numericBulletsToolStripMenuItem);
				autoNumbering = false;
				return;
			}

			numericBulletsToolStripMenuItem.BackColor = Color.LightGreen;
			setToggleControls(numericBulletsToolStripMenuItem);
			Yes_numbers();
		}

		/// <summary>
		/// Turns numbering on: the selected lines get "1. ", "2. " ... and a line indented deeper
		/// than the one above it starts a sub-level, so "a\n\tb\nc" becomes "1. a", "\t1.1. b",
		/// "2. c". Without a selection "1. " goes at the caret when only blanks precede it. Enter
		/// then continues the numbers (richTextBox1_TextChanged).
		/// </summary>
		private void Yes_numbers()
		{
			autoNumbering = true;
			// Bullets leave indentationSet on, which would stop the continuation on Enter.
			indentationSet = false;
			if (_Current == null) return;

			Mark_undo();
			Ignore = true;
			try
			{
				if (string.IsNullOrWhiteSpace(_Current.Text))
				{
					_Current.Text = "1. ";
					_Current.SelectionStart = _Current.Text.Length;
				}
				else if (_Current.SelectionLength > 0)
				{
					int originalStart = _Current.SelectionStart;
					string[] lines = _Current.SelectedText.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
					var indents = new List<int>();
					numberingCounters.Clear();
					for (int i = 0; i < lines.Length; i++)
					{
						string trimmedLine = lines[i].TrimStart();
						if (trimmedLine.Length == 0 || Regex.IsMatch(trimmedLine, @"^(\d+\.)+\s"))
							continue;
						int indent = lines[i].Length - trimmedLine.Length;
						// The level is the number of shallower indents above it still open.
						while (indents.Count > 0 && indents[indents.Count - 1] > indent)
							indents.RemoveAt(indents.Count - 1);
						if (indents.Count == 0 || indents[indents.Count - 1] < indent)
							indents.Add(indent);
						int level = indents.Count - 1;
						string prefix = BuildHierPrefix(level);
						numberingCounters[level]++;
						// A new parent number starts its sub-levels at 1 again.
						foreach (int deeper in numberingCounters.Keys.Where(k => k > level).ToList())
							numberingCounters.Remove(deeper);
						lines[i] = lines[i].Substring(0, indent) + prefix + trimmedLine;
					}
					string newText = string.Join(Environment.NewLine, lines);
					_Current.SelectedText = newText;
					_Current.SelectionStart = originalStart;
					_Current.SelectionLength = newText.Length;
				}
				else
				{
					int pos = _Current.SelectionStart;
					int lineStart = pos == 0 ? 0 : _Current.Text.LastIndexOf('\n', pos - 1) + 1;
					if (string.IsNullOrWhiteSpace(_Current.Text.Substring(lineStart, pos - lineStart)))
						_Current.SelectedText = "1. ";
				}
			}
			finally
			{
				Ignore = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Applies theme number theme; theme 4 is high contrast.
		/// </summary>
		private void settingTheme(int theme)
		{
			my_theme = theme;
			HC = theme == 4;
			main_color(theme);
		}

		/// <summary>
		/// Items of the strip take the theme's menu and panel colours in turn; a Goldenrod header
		/// keeps its colour.
		/// </summary>
		private void SetAlternatingMenuColors(MenuStrip strip, int theme)
		{
			var c = GetColors(theme);
			for (int i = 0; i < strip.Items.Count; i++)
			{
				ToolStripItem item = strip.Items[i];
				if (item.BackColor == Color.Goldenrod)
					continue;
				item.BackColor = i % 2 == 0 ? c.mBg : c.Bg;
				item.ForeColor = i % 2 == 0 ? c.mFg : c.Fg;
			}
		}

		public Form1.theme GetColors(int t)
		{
			// t must be a valid index into themes.
			return themes[t];
		}
        void SetPanelColors(Panel p, Color back, Color fore)
        {
            foreach (Control panelControl in p.Controls)
            {
                panelControl.BackColor = back;
                panelControl.ForeColor = fore;
            }
            
            p.BackColor = back;
        }
void main_color(int thm)
		{
			var c = GetColors(thm);
			SetPanelColors(this.tableLayoutPanel1,c.Bg,c.Fg);
			
    Editor.Editor.BackColor = c.tBg;
Editor.Editor.SelectionColor = c.tFg;
     
			menuStrip1.BackColor = c.mBg;
			foreach (Control panelControl in this.tableLayoutPanel1.Controls)
			{
				if (panelControl is Button || panelControl is RadioButton || panelControl is CheckBox)
				{
					 panelControl.BackColor = c.Bg;
					Console.WriteLine("1: " + panelControl.Name);
					panelControl.ForeColor = c.Fg;
				}
			}

			foreach (ToolStripMenuItem menuitem in this.menuStrip1.Items)
			{
				menuitem.BackColor = c.mBg;
				menuitem.ForeColor = c.mFg;
			}
			for (int i = 0; i < this.menuStrip2.Items.Count; i++)
			{
				ToolStripMenuItem menuitem = (ToolStripMenuItem)this.menuStrip2.Items[i];
				menuitem.BackColor = c.mBg;
				menuitem.ForeColor = c.mFg;
			}

            foreach (ToolStripMenuItem menuitem in this.menuStrip3.Items)
            {
                menuitem.BackColor = c.mBg;
                menuitem.ForeColor = c.mFg;
            }

            foreach (ToolStripMenuItem menuitem in this.menuStrip4.Items)
            {
                menuitem.BackColor = c.mBg;
                menuitem.ForeColor = c.mFg;
            }





            // Goldenrod headers and alternating menu colours are used only outside theme 4 and
            // outside high contrast.
            if (thm != 4 && !HC)
			{
					 
				generalToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				toolsToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				speakToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				fontToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				viewToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				caseToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				markdownToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
				
				
				
				
				SetAlternatingMenuColors(menuStrip1, thm);
				SetAlternatingMenuColors(menuStrip2, thm);
				SetAlternatingMenuColors(menuStrip3, thm);
				SetAlternatingMenuColors(menuStrip4, thm);
				
				



            }
			
			if(HC)
			{
				
				ApplyHCToTabControl2(System.Drawing.Color.White, System.Drawing.Color.Black);
				tabPage1.BackColor = System.Drawing.Color.White;
				tabControl1.BackColor = System.Drawing.Color.White;
				if (_tabManager != null)
				{
					foreach (var tabData in _tabManager.GetAllTabs())
					{
						tabData.TabPage.BackColor = System.Drawing.Color.White;
					}
				}
			}
			// Toggle colours are applied after the theme colours so green and pink state stays
			// visible in every theme.
			foreach (Button b in GetToggleControlsB())
			{
				b.BackColor = System.Drawing.Color.LightGreen;
				b.ForeColor = System.Drawing.Color.Black;
			}
			foreach (ToolStripMenuItem b in GetToggleControlsM())
			{
				b.BackColor = System.Drawing.Color.LightGreen;
				b.ForeColor = System.Drawing.Color.Black;
			}
			foreach (Button b in GetToggleControlsBPink())
			{
				b.BackColor = System.Drawing.Color.LightPink;
				b.ForeColor = System.Drawing.Color.Black;
			}
			foreach (ToolStripMenuItem b in GetToggleControlsMPink())
			{
				b.BackColor = System.Drawing.Color.LightPink;
				b.ForeColor = System.Drawing.Color.Black;
			}
			Editor.Editor.BackColor = c.tBg;
		}
		#region spell checking
		// Colour of a word the dictionary does not know.
		private static readonly Color MisspeltColor = Color.Red;
		// The Hunspell dictionary (its .dic path is a setting, the .aff file lies beside it) and
		// the user's own words, kept one a line beside the tab file. Both load on first use.
		private WeCantSpell.Hunspell.WordList _wordList;
		private HashSet<string> _userWords;

		private string UserWordsPath => Path.Combine(Path.GetDirectoryName(_tabInfoFilePath), "user_words.txt");

		private bool Load_dictionary()
		{
			if (_dictionaryLoaded) return true;
			try
			{
				string dic = MyEditor.Properties.Settings.Default.dictionary_path;
				_wordList = WeCantSpell.Hunspell.WordList.CreateFromFiles(dic, Path.ChangeExtension(dic, ".aff"));
				_userWords = new HashSet<string>(File.Exists(UserWordsPath) ? File.ReadAllLines(UserWordsPath) : new string[0]);
				_dictionaryLoaded = true;
			}
			catch (Exception ex)
			{
				MM("Spell Checking", "The dictionary could not be loaded: " + ex.Message, 1);
			}
			return _dictionaryLoaded;
		}

		/// <summary>
		/// Marks (true) every word neither dictionary knows, or gives every marked word the
		/// editor's own colour back (false). The text and the selection stay as they were.
		/// </summary>
		private int Spell_marks(bool mark)
		{
			int count = 0;
			int keepStart = _Current.SelectionStart;
			int keepLen = _Current.SelectionLength;
			Ignore = true;
			try
			{
				foreach (Match m in Regex.Matches(_Current.Text, @"\p{L}+(?:'\p{L}+)*"))
				{
					_Current.Select(m.Index, m.Length);
					bool change = mark
						? !_wordList.Check(m.Value) && !_userWords.Contains(m.Value)
						: _Current.SelectionColor.ToArgb() == MisspeltColor.ToArgb();
					if (!change) continue;
					_Current.SelectionColor = mark ? MisspeltColor : _Current.ForeColor;
					count++;
				}
			}
			finally
			{
				_Current.Select(keepStart, keepLen);
				Ignore = false;
			}
			return count;
		}

		private void spellCheckingToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (_Current == null || !Load_dictionary()) return;
			toolStripStatusLabel3.Text = $"{Spell_marks(true)} misspelled words marked";
		}

		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_Current == null) return;
			Spell_marks(false);
			toolStripStatusLabel3.Text = "Spell checking cleared";
		}

		/// <summary>
		/// Adds the selected word to the user's word list, so later checks accept it, and takes
		/// its mark away.
		/// </summary>
		private void addMisspelledToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_Current == null || !Load_dictionary()) return;
			string word = _Current.SelectedText.Trim();
			if (word.Length == 0)
			{
				MM("Add Misspelled", "Select the word to add first.", 1);
				return;
			}
			try
			{
				if (_userWords.Add(word))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(UserWordsPath));
					File.AppendAllText(UserWordsPath, word + Environment.NewLine);
				}
				// The selection may hold spaces around the word (Mono's double-click takes the
				// trailing one); the mark is taken off the word itself.
				string selected = _Current.SelectedText;
				_Current.Select(_Current.SelectionStart + selected.Length - selected.TrimStart().Length, word.Length);
				if (_Current.SelectionColor.ToArgb() == MisspeltColor.ToArgb())
					_Current.SelectionColor = _Current.ForeColor;
				toolStripStatusLabel3.Text = "\"" + word + "\" added to the dictionary";
			}
			catch (Exception ex)
			{
				MM("Add Misspelled", "Unable to save the word: " + ex.Message, 1);
			}
		}
		#endregion
		#region high contrast
		private void ApplyHCToTabControl2(Color foreColor, Color backColor)
		{
			TabPage[] pages = new[] { tabPage3, tabPage4, tabPage5, tabPage6, tabPage7, tabPage8, tabPage9, tabPage10, tabPage11, tabPage12, tabPage13, tabPage14,tabPage15 };
			foreach (TabPage page in pages)
			{
				if (page != null)
				{
					ApplyColorsToAllButtons(page, foreColor, backColor);
				}
			}
		}
		private void FindAllTabControls(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				// Recursively search children (but don't access Parent property)
				if (control.HasChildren)
				{
					FindAllTabControls(control);
				}
			}
		}
		#endregion
		#region toggle lists
		// The green (on) and pink (off) toggles, Buttons and ToolStripMenuItems, that main_color
		// repaints after the theme colours.
		private List<object> ToggleControls = new List<object>();
		private List<object> ToggleControlsPink = new List<object>();

		/// <summary>
		/// Moves the button from the pink list to the green one. In high contrast it repaints at
		/// once with theme 4.
		/// </summary>
		private void setToggleControls(Button c)
		{
			if (ToggleControlsPink.Contains(c))
			{
				ToggleControlsPink.Remove(c);
			}
			ToggleControls.Add(c);
			if (HC)
			{
				main_color(4);
			}
			
		}
		private void setToggleControls(ToolStripMenuItem c)
		{
			if (ToggleControlsPink.Contains(c))
			{
				ToggleControlsPink.Remove(c);
			}
			ToggleControls.Add(c);
			if (HC)
			{
				main_color(4);
			}

		}
		private List<Button> GetToggleControlsB()
		{
			return ToggleControls.OfType<Button>().ToList();
		}
		private List<ToolStripMenuItem> GetToggleControlsM()
		{
			return ToggleControls.OfType<ToolStripMenuItem>().ToList();
		}
		/// <summary>
		/// Reverse of setToggleControls: moves the control from the green list to the pink one.
		/// </summary>
		private void setToggleControlsPink(Button c)
		{
			if (ToggleControls.Contains(c))
			{
				ToggleControls.Remove(c);
			}
			ToggleControlsPink.Add(c);
			if (HC)
			{
				main_color(4);
			}
		}
		private void setToggleControlsPink(ToolStripMenuItem c)
		{
			if (ToggleControls.Contains(c))
			{
				ToggleControls.Remove(c);
			}
			ToggleControlsPink.Add(c);
			if (HC)
			{
				main_color(4);
			}
		}
		private List<Button> GetToggleControlsBPink()
		{
			return ToggleControlsPink.OfType<Button>().ToList();
		}
		private List<ToolStripMenuItem> GetToggleControlsMPink()
		{
			return ToggleControlsPink.OfType<ToolStripMenuItem>().ToList();
		}
		private void ApplyColorsToAllButtons(Control parent, Color foreColor, Color backColor)
		{


			foreach (Control tabControl in parent.Controls)
			{

				// This method recursively applies colors to ALL buttons in the TabControl
				if (tabControl is Button btn)
				{
					// Buttons labelled Apply or already green or pink keep their background; only
					// their text is forced black.
					if(btn.Text=="Apply" || btn.BackColor == Color.LightGreen || btn.BackColor == Color.LightPink)
					{
						if (btn.BackColor == Color.LightGreen || btn.BackColor == Color.LightPink)
						{
							btn.ForeColor = Color.Black;
						}
						continue;
					}
					
					// Convert to flat button for better color control
					btn.FlatStyle = FlatStyle.Flat;

					btn.UseVisualStyleBackColor = false;
					if(!(btn.BackColor==Color.LightGreen || btn.BackColor==Color.LightPink)){
						btn.ForeColor = foreColor;

						// Apply background color
						btn.BackColor = backColor;
                    }
					if (btn.BackColor == Color.LightGreen || btn.BackColor == Color.LightPink)
					{
						btn.ForeColor = Color.Black;
					}
					// Set flat appearance border color
					btn.FlatAppearance.BorderColor = foreColor;
					btn.FlatAppearance.MouseOverBackColor = backColor;
					btn.FlatAppearance.MouseDownBackColor = backColor;


					// Apply the colors
					btn.Refresh();
				}

				// Recursively apply to nested controls
				if (tabControl.HasChildren)
				{
					ApplyColorsToAllButtons(tabControl, foreColor, backColor);
				}
			}
		}
		#endregion
		#region transparency
		/// <summary>
		/// makes the form background see-through by using its back colour as the transparency key
		/// </summary>
		private void transparent_mode(int v = 0)
		{
			
			if (v==0)
			{
				this.BackColor = Color.Teal; // Choose ANY unique color not used in your UI
			}else if(v==1)
			{
				this.BackColor = Color.White; // Choose ANY unique color not used in your UI
			}
			
			// Form areas painted in the back colour become see-through. The editor takes the same
			// colour so its background also shows through. Values of v other than 0 or 1 keep the
			// current back colour.
			this.TransparencyKey = this.BackColor;
			_Current.BackColor = this.BackColor;
		}
		/// <summary>
		/// remembers the opacity and reapplies the current theme colours
		/// </summary>
		public void set_contrast_colors()
		{
			
			// Remember the opacity to restore later
			if (Opacity >= 0.5)
			{
				original_opacity = Opacity;
			}
			else
			{
				original_opacity = 1.0;
			}
			int t = this.my_theme;
			main_color(t);
			
					
			
				

		}

		/// <summary>
		/// Toggles between transparent and opaque modes
		/// </summary>
		private void do_transparent()
		{
			

			if (Transparent)
			{
				// High contrast and Visual are cleared before the transparent colours are applied.
				highContrast = false;
				Visual = false;
				transparent_mode(0);
			}
			else
			{
				set_contrast_colors();
			}
		}
		

		private void button43_Click(object sender, EventArgs e)
		{

			Transparent = true;
			do_transparent();
		}
		#endregion



		private void viewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Hide_pages();
			tabControl2.TabPages.Add(tabPage4);
			SetSettingsView(250);
			tabControl2.SelectTab("tabPage4");

		}

		private void button61_Click(object sender, EventArgs e)
		{

		}

		private void button46_Click(object sender, EventArgs e)
		{
			Opacity = .5;
		}

		private void button44_Click(object sender, EventArgs e)
		{
			Opacity = 1;
		}

		private void button51_Click(object sender, EventArgs e)
		{
			// Each step scales by 0.8, e.g. 1.0 to 0.8 to 0.64. The result is kept at 0 or above.
			var o = Opacity * .8;
			Opacity = o < 0 ? 0 : o;
		}

		private void button50_Click(object sender, EventArgs e)
		{
			// Each step scales by 1.2, e.g. 0.64 to 0.768. The result is capped at 1.
			var o = Opacity * 1.2;
			Opacity = o > 1 ? 1 : o;
		}
		// The window size to go back to when large-print mode is turned off.
		private Size sizeBeforeLargeFont;
		void Almost_Max()
		{
			// 25 pixels smaller than the primary screen's working area in each direction, then
			// centred.
			int h = Screen.PrimaryScreen.WorkingArea.Height - 25;
			int w = Screen.PrimaryScreen.WorkingArea.Width - 25;
			Size = new Size(w, h);
			this.CenterToScreen();
		}
		private void button47_Click(object sender, EventArgs e)
		{
			// The button colour holds the mode: green means large-font mode is on. On sets font 45
			// and menu font 30. Off restores sizeBeforeLargeFont, font 12 and menu font 10.
			if (button47.BackColor == Color.LightGreen)

			{
				VI = false;
				button47.BackColor = System.Drawing.Color.LightPink;
				setToggleControlsPink(button47);
				Size = sizeBeforeLargeFont;
				Font_size = 12;
				Current_Font = new Font(_Current.Font.Name, Font_size);
				_Current.Font = Current_Font;
				button47.ForeColor = System.Drawing.Color.Black;
				MenuFont = new Font(menuStrip1.Font.Name, 10);
				
			}
			else
			{
				sizeBeforeLargeFont = Size;
				Almost_Max();
				button47.BackColor = System.Drawing.Color.LightGreen;
				setToggleControls(button47);
				VI = true;
				Font_size = 45;
				Current_Font = new Font(_Current.Font.Name, Font_size);
				_Current.Font = Current_Font;
				// The wrap margin is measured at the 45-point font just set.
				SetVisualWrapColumns(_Current, MyEditor.Properties.Settings.Default.vi_width);
				button47.ForeColor = System.Drawing.Color.Black;
				MenuFont = new Font(menuStrip1.Font.Name, 30);
				

			}

		}

		private void button49_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}
		#region settings view
		private void Hide_pages()
		{
			tabControl2.TabPages.Clear();
		}

		/// <summary>
		/// Sets the height of the settings panel's row (tabControl2); 0 closes the panel and gives
		/// the editor the focus back.
		/// </summary>
		private void SetSettingsView(int height)
		{
			tableLayoutPanel1.RowStyles[5].SizeType = SizeType.Absolute;
			tableLayoutPanel1.RowStyles[5].Height = height;
			if (height == 0)
				_Current?.Focus();
		}

		// Restore layout when settings panel is closed
		
		private void button34_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button35_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button36_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button37_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button38_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button55_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button56_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button57_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button58_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}

		private void button120_Click(object sender, EventArgs e)
		{
			SetSettingsView( 0);
		}
		#endregion
	}
}
