/*
 * Inserts Markdown or HTML markup into the rich text editor of the selected tab in response to
 * toolbar buttons. Most buttons funnel into Processor or ProcessChoice, which resolve Current_T
 * through Which_box and use ProcessSpecialCommands to expand brace tokens such as {ENTER} or {[}
 * into literal text plus caret moves that run after the text is placed. List numbering is kept per
 * tab: Which_Dictionary loads List_numbers and List_level from the tab's custom data,
 * Add_list_item advances them, and Set_Dictionary writes them back. Processor and Add_list_item
 * record last_c, which the repeat handler button138 reads to replay the last insertion. A separate
 * path finds a rich edit control in another process's window, reads its text and pastes it at the
 * caret.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MyEditor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps a nesting level to the last number issued at that level; it is reloaded from the
        /// current tab before each list operation, so each tab keeps its own numbering.
        /// </summary>
        private IDictionary<int, int> List_numbers;
        // Ordered-list state: the nesting level, the number last issued, and a start number the
        // user typed for the next item.
        private int List_level;
        private int Start_Number;
        private int New_level_Value;
        /// <summary>
        /// Chooses bullet items over numbered items in Add_list_item.
        /// </summary>
        private bool Unordered_List;
        /// <summary>
        /// Read only by Complete_Ordered to pick the HTML closing tag; it is separate from
        /// Unordered_List.
        /// </summary>
        private bool Ordered_list;
        // Names what asked a Messages question, for the code that takes the answer.
        private string Message_Source;

        /// <summary>
        /// Current_T becomes the editor of the selected tab.
        /// </summary>
        private void Which_box()
        {
            Current_T = Current;
        }

        /// <summary>
        /// Loads the list numbering of the current box, kept on its tab.
        /// </summary>
        private void Which_Dictionary()
        {
            Which_box();
            TabInfo tab = _tabManager.GetCurrentTabInfo();
            // A missing tab or missing stored data gives an empty dictionary and level 0, which
            // Add_list_item treats as no list in progress.
            List_numbers = tab?.GetCustomData<IDictionary<int, int>>("List_numbers") ?? new Dictionary<int, int>();
            List_level = tab?.GetCustomData("List_level", 0) ?? 0;
        }

        /// <summary>
        /// Keeps the list numbering on the current box's tab.
        /// </summary>
        private void Set_Dictionary()
        {
            TabInfo tab = _tabManager.GetCurrentTabInfo();
            // Written under the same keys Which_Dictionary reads; skipping this leaves the next
            // item to start from the stored, older numbers.
            tab?.SetCustomData("List_numbers", List_numbers);
            tab?.SetCustomData("List_level", List_level);
        }

        /// <summary>
        /// After delayMs, what 2 hides the "New Level" prompt that button128 showed.
        /// </summary>
        private async void async_Timing(int what, int delayMs)
        {
            // async void returns to the caller at the await, and the rest runs later on the UI
            // thread, so the hide happens without blocking the form.
            await System.Threading.Tasks.Task.Delay(delayMs);
            if (what == 2)
                label6.Visible = textBox14.Visible = false;
        }

        /// <summary>
        /// Wraps the selection in open and close, or with none puts both in with the caret between
        /// them; then does the keys of after. SendKeys escapes such as "{[}" become their
        /// character, "{ENTER}" a line break, and "{HOME}", "{LEFT:n}" move the caret.
        /// </summary>
        private void Processor(string open, string close, string after)
        {
            Which_box();
            if (Current_T == null)
                return;

            // Caret moves named in open or close are dropped here; only their text is used. Each
            // token is upper-cased, so a letter in braces is inserted as a capital.
            string opening = ProcessSpecialCommands(open, out _);
            string closing = ProcessSpecialCommands(close, out _);
            string selected = Current_T.SelectedText;
            int start = Current_T.SelectionStart;
            // Assigning SelectedText replaces the selection, so the selected text ends up between
            // the two markers.
            Current_T.SelectedText = opening + selected + closing;
            // With nothing selected, the caret is put right after the opening so that typing lands
            // between the markers.
            if (selected.Length == 0)
                Current_T.SelectionStart = start + opening.Length;

            // {LEFT:n} is rewritten to {n}, which ProcessSpecialCommands reads as a move of n
            // characters left; for example {LEFT:14} becomes {14} and moves the caret 14 places.
            string typed = ProcessSpecialCommands(Regex.Replace(after ?? "", @"\{LEFT:(\d+)\}", "{$1}"), out Action<RichTextBox> moves);
            if (!string.IsNullOrEmpty(typed))
                Current_T.SelectedText = typed;
            // The moves run only after the typed text is in place, so they start from the caret as
            // left by the insertion.
            moves?.Invoke(Current_T);

            // The repeat button reads this marker and calls Processor again with the same open and
            // close, but not the after keys.
            last_c = new lastCommand(open, close, "__Special2__");
            Current_T.Focus();
        }

        // showMatch's hook for each match; it needs nothing from it.
        private void Get_string()
        {
        }

        private void Add_list_item()
        {
            Which_Dictionary();
            // A number typed at the prompt sets where the list continues: typing 5 stores 4 at the
            // current level, and the increment below then issues 5.
            if (New_level_Value > 0)
            {
                New_level_Value -= 1;
                // With no list in progress, the number starts one at level 1.
                List_level = Math.Max(List_level, 1);
                List_numbers[List_level] = New_level_Value;
                New_level_Value = 0;
                // Hides the prompt that button128 showed, 15 seconds after the number was used.
                async_Timing(2, 15000);
            }
            // Continuing a list: the last number at this level is raised by one and stored back,
            // so with 2 stored the new item is 3.
            if (List_level > 0)
            {
                Start_Number = List_numbers[List_level];
                Start_Number += 1;
                List_numbers[List_level] = Start_Number;
            }
            else
            {
                // No list in progress: numbering restarts at level 1 with the number 1, and any
                // deeper levels are dropped.
                List_level = 1;
                List_numbers.Clear();
                List_numbers[List_level] = 1;
                Start_Number = 1;
            }
            // The numbers are saved before any text is inserted.
            Set_Dictionary();
            // Each item starts on a new line.
            Processor("{ENTER}", "", "");

            if (Unordered_List)
            {
                if (HTML)
                {
                    // First_list is cleared here, so the opening list tag is written once, before
                    // the first item only.
                    if (First_list)
                    {
                        First_list = false;
                        Processor("<ul>", "", "");
                        Processor("{ENTER}", "", "");
                    }
                    Processor("<li>", "</li>", "");
                }
                else if (!Check_list)
                    Processor("{-} ", "", "");
                else
                    Processor("- {[} {]}", "", "");
            }
            else
            {
                if (HTML)
                {
                    if (First_list)
                    {
                        First_list = false;
                        Processor("<ol>", "", "");
                        Processor("{ENTER}", "", "");
                    }
                    Processor("<li>", "</li>", "");
                }
                else
                {
                    // Four spaces per level beyond the first: level 2 with number 3 gives four
                    // spaces and then "3. ".
                    string result = string.Concat(Enumerable.Repeat(" ", 4 * (List_level - 1)));
                    result += Start_Number.ToString();
                    if (!Check_list)
                        Processor(result + ". ", "", "");
                    else
                        Processor(result + ". {[} {]} ", "", "");
                }

            }
            Move_down = false;
            // Marks the last command as a list item, so the repeat button adds another item
            // instead of replaying text.
            last_c = new lastCommand("4", "4", "__Special1__");
        }

        private void Wrap_List()
        {
            Which_Dictionary();
            // Leaves level 1 with 0 as the last number, so the next Add_list_item issues 1.
            List_level = 1;
            List_numbers.Clear();
            List_numbers[List_level] = 0;
            Set_Dictionary();
        }


        private void button127_Click(object sender, EventArgs e)
        {
            last_c = new lastCommand("4", "4", "__Special5__");
            Complete_Ordered();
        }

        /// <summary>
        /// Ends a list: in Markdown this adds only two line breaks, in HTML a closing tag goes
        /// between them; numbering is then reset by Wrap_List.
        /// </summary>
        private void Complete_Ordered()
        {
            Processor("{ENTER}", "", "");
            if (HTML)
            {
                // The closing tag follows Ordered_list, then numbering resets to level 1 with no
                // number used.
                if (Ordered_list)
                    Processor("{<}{/}ol{>}", "", "");
                else
                    Processor("{<}{/}ul{>}", "", "");
            }
            Processor("{ENTER}", "", "");
            Wrap_List();
        }

        private void button128_Click(object sender, EventArgs e)
        {
            // Shows the prompt for a start number; what is typed reaches New_level_Value through
            // textBox14_TextChanged, and text that does not parse gives 0, which Add_list_item
            // ignores.
            label6.Text = "New Level " + List_level.ToString() + " Start";
            label6.Visible = true;
            textBox14.Visible = true;
            textBox14.Focus();
            textBox14.SelectAll();
        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {
            // The number typed at the prompt is the next item's number.
            int.TryParse(textBox14.Text, out New_level_Value);
        }

        private void button129_Click(object sender, EventArgs e)
        {
            // Inline code: backticks in Markdown, a Code tag pair in HTML.
            if (HTML)
                Processor("<Code>", "</Code>", "");
            else
                Processor("`", "`", "");
            Move_down = false;
        }

        private void button130_Click(object sender, EventArgs e)
        {
            // Fenced code block in Markdown, with the fences on their own lines; HTML gets the
            // same Code tags as inline code.
            if (HTML)
                Processor("<Code>", "</Code>", "");
            else
                Processor("```\n", "\n```", "");
        }

        private void ProcessChoice(string code, int Choice, string code2 = "")
        {
            Which_box();
            if (Current_T == null)
                return;

            // The code "LB" stands for a four-space indent.
            if (code.Equals("LB"))
                code = "    ";

            // The selection is trimmed, so a selection of only whitespace is handled as no
            // selection.
            string selectedText = GetSelectedText();

            if (string.IsNullOrEmpty(selectedText))
            {
                ProcessNoSelection(code, Choice, code2);
            }
            else
            {
                ProcessWithSelection(selectedText, Choice, code);
            }
        }

        #region Special Command Processing

        /// <summary>
        /// Turns brace tokens into text and collects caret moves for later. ENTER and NEWLINE
        /// become a line break, TAB a tab, and UP, DOWN, LEFT, RIGHT, HOME, END or a plain number
        /// are removed and queued as moves. Any other token is replaced by its own upper-cased
        /// content, so "{[}" gives "[" and "{&lt;}{/}ol{&gt;}" gives "&lt;/ol&gt;". Text with no
        /// tokens comes back unchanged, and postInsertAction stays null.
        /// </summary>
        private string ProcessSpecialCommands(string text, out Action<RichTextBox> postInsertAction)
        {
            postInsertAction = null;

            if (string.IsNullOrEmpty(text))
                return text;

            // A token is a brace, then one or more characters other than a closing brace, then a
            // closing brace.
            var matches = Regex.Matches(text, @"\{([^}]+)\}");
            if (matches.Count == 0)
                return text;

            string result = text;
            List<Action<RichTextBox>> actions = new List<Action<RichTextBox>>();

            foreach (Match match in matches)
            {
                // Matching is case-insensitive, because each token is upper-cased before the
                // switch.
                string command = match.Groups[1].Value.ToUpper();
                string originalCommand = match.Value;

                switch (command)
                {
                    case "ENTER":
                    case "NEWLINE":
                        // Replace changes every copy of the token at once, so a later match of the
                        // same token finds nothing left to replace in the text, but a move token
                        // still queues its move again.
                        result = result.Replace(originalCommand, Environment.NewLine);
                        break;

                    case "TAB":
                        result = result.Replace(originalCommand, "\t");
                        break;

                    case "UP":
                        result = result.Replace(originalCommand, "");
                        // Moves are queued in the order their tokens appear, so "{UP}{UP}" moves
                        // up two lines.
                        actions.Add((rtb) => MoveCursorUp(rtb));
                        break;

                    case "DOWN":
                        result = result.Replace(originalCommand, "");
                        actions.Add((rtb) => MoveCursorDown(rtb));
                        break;

                    case "LEFT":
                        result = result.Replace(originalCommand, "");
                        actions.Add((rtb) => MoveCursorLeft(rtb, 1));
                        break;

                    case "RIGHT":
                        result = result.Replace(originalCommand, "");
                        actions.Add((rtb) => MoveCursorRight(rtb, 1));
                        break;

                    case "HOME":
                        result = result.Replace(originalCommand, "");
                        actions.Add((rtb) => MoveToBeginningOfCurrentLine());
                        break;

                    case "END":
                        result = result.Replace(originalCommand, "");
                        actions.Add((rtb) => MoveCursorToEndOfLine(rtb));
                        break;

                    default:
                        // A bare number means move left that many characters; this is the form
                        // Processor makes from {LEFT:n}.
                        if (int.TryParse(command, out int positions))
                        {
                            result = result.Replace(originalCommand, "");
                            actions.Add((rtb) => MoveCursorLeft(rtb, positions));
                        }
                        else
                        {
                            // Unknown tokens are inserted without their braces, upper-cased.
                            result = result.Replace(originalCommand, command);
                        }
                        break;
                }
            }

            if (actions.Count > 0)
            {
                // All queued moves are combined into one action that runs them in order.
                postInsertAction = (rtb) =>
                {
                    foreach (var action in actions)
                    {
                        action(rtb);
                    }
                };
            }

            return result;
        }

        /// <summary>
        /// Acts on Current_T, not on the box passed to the queued action. The caret goes to just
        /// after the last '\n' before it: in "ab\ncd" with the caret at 5, the '\n' is at 2 and the
        /// caret goes to 3; on the first line it goes to 0.
        /// </summary>
        private void MoveToBeginningOfCurrentLine()
        {
            if (Current_T == null) return;
            int position = Current_T.SelectionStart;
            int lineStart = Current_T.Text.Substring(0, position).LastIndexOf('\n');

            if (lineStart >= 0)
                Current_T.SelectionStart = lineStart + 1;
            else
                Current_T.SelectionStart = 0;

            Current_T.SelectionLength = 0;
            Current_T.Focus();
        }

        /// <summary>
        /// Moves to the start of the previous line, not to the same column; on the first line
        /// nothing changes.
        /// </summary>
        private void MoveCursorUp(RichTextBox rtb)
        {
            if (rtb == null) return;
            int position = rtb.SelectionStart;
            int currentLine = rtb.GetLineFromCharIndex(position);

            if (currentLine > 0)
            {
                int previousLineStart = rtb.GetFirstCharIndexFromLine(currentLine - 1);
                rtb.SelectionStart = previousLineStart;
                rtb.SelectionLength = 0;
            }
        }

        private void MoveCursorDown(RichTextBox rtb)
        {
            if (rtb == null) return;
            int position = rtb.SelectionStart;
            int currentLine = rtb.GetLineFromCharIndex(position);

            // On the last line the caret stays where it is.
            if (currentLine < rtb.Lines.Length - 1)
            {
                int nextLineStart = rtb.GetFirstCharIndexFromLine(currentLine + 1);
                rtb.SelectionStart = nextLineStart;
                rtb.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Clamped at 0, so a move larger than the caret position stops at the start of the text.
        /// </summary>
        private void MoveCursorLeft(RichTextBox rtb, int positions)
        {
            if (rtb == null) return;
            rtb.SelectionStart = Math.Max(0, rtb.SelectionStart - positions);
            rtb.SelectionLength = 0;
        }

        /// <summary>
        /// Clamped at the text length.
        /// </summary>
        private void MoveCursorRight(RichTextBox rtb, int positions)
        {
            if (rtb == null) return;
            rtb.SelectionStart = Math.Min(rtb.Text.Length, rtb.SelectionStart + positions);
            rtb.SelectionLength = 0;
        }

        /// <summary>
        /// The line end is the line's first index plus the length of its text in Lines, so the
        /// caret lands before the line break.
        /// </summary>
        private void MoveCursorToEndOfLine(RichTextBox rtb)
        {
            if (rtb == null) return;
            int position = rtb.SelectionStart;
            int currentLine = rtb.GetLineFromCharIndex(position);

            if (currentLine < rtb.Lines.Length)
            {
                int lineStart = rtb.GetFirstCharIndexFromLine(currentLine);
                int lineLength = rtb.Lines[currentLine].Length;
                rtb.SelectionStart = lineStart + lineLength;
                rtb.SelectionLength = 0;
            }
        }

        #endregion

        #region Process Helper Methods

        /// <summary>
        /// With code2 given (and Choice not 8 or 10), only code2 is inserted at the caret.
        /// Otherwise the choice's template is spliced into the text at the caret and its queued
        /// moves run.
        /// </summary>
        private void ProcessNoSelection(string code, int Choice, string code2)
        {
            if (Current_T == null) return;

            string processedCode2 = ProcessSpecialCommands(code2, out Action<RichTextBox> postInsertAction);

            // Choices 8 and 10 always insert their template even when code2 is set; code2's moves
            // still run below.
            if (Choice != 10 && Choice != 8 && !string.IsNullOrEmpty(processedCode2))
            {
                Current_T.SelectedText = processedCode2;
                if (postInsertAction != null)
                    postInsertAction(Current_T);

                Last_command = code2;
                Current_T.Focus();
                return;
            }

            int position = Current_T.SelectionStart;
            string textBefore = Current_T.Text.Substring(0, position);
            string textAfter = Current_T.Text.Substring(position);
            string insertText = GetInsertTextForChoice(code, Choice);

            string processedInsert = ProcessSpecialCommands(insertText, out Action<RichTextBox> insertAction);

            // Setting Text rebuilds the whole content with the template placed at the caret.
            Current_T.Text = textBefore + processedInsert + textAfter;
            // The box stores line breaks as a single '\n', so each two-character line break is
            // counted as one: inserting a line break plus "1. " moves the caret 4 places, not 5.
            Current_T.SelectionStart = position + processedInsert.Replace(Environment.NewLine, "\n").Length;
            Current_T.SelectionLength = 0;

            // Moves from code2 run before those from the template.
            if (postInsertAction != null)
                postInsertAction(Current_T);
            if (insertAction != null)
                insertAction(Current_T);

            // The template is stored before its tokens are expanded.
            Last_command = insertText;
            Current_T.Focus();
        }

        /// <summary>
        /// Picks the text for a choice: 0 is the code itself, 1 a line end with trailing spaces, 2
        /// the code on its own line, 3 a numbered item, 4 a plus item, and 5 to 10 link or address
        /// templates with placeholders. Any other number returns the code.
        /// </summary>
        private string GetInsertTextForChoice(string code, int Choice)
        {
            switch (Choice)
            {
                case 0: return code;
                case 1: return "   " + Environment.NewLine;
                case 2: return Environment.NewLine + code + Environment.NewLine;
                case 3: return Environment.NewLine + "1. ";
                case 4: return Environment.NewLine + "+";
                case 5: return "<Link>";
                case 6: return "[Text](Link)";
                case 7: return "<Address>";
                case 8: return "**[LinkTitle](<https://[The URL]>)**";
                case 9: return "[[Text]](http://[The URL])";
                case 10: return "[[Text]](<obsidian://open?vault=[Vault_Name]&file=[Name].md>)";
                default: return code;
            }
        }

        /// <summary>
        /// Choices 5 to 9 rewrite the selection as one link or address; every other choice is
        /// applied line by line to the lines the selection touches.
        /// </summary>
        private void ProcessWithSelection(string selectedText, int Choice, string code)
        {
            switch (Choice)
            {
                case 5:
                    WrapSelectedTextInAngleBrackets(selectedText);
                    break;
                case 6:
                    ConvertToMarkdownLink(selectedText);
                    break;
                case 7:
                    WrapSelectedTextInAngleBrackets(selectedText);
                    break;
                case 8:
                    ConvertToBoldLink(selectedText);
                    break;
                case 9:
                    ConvertToInternalLink(selectedText);
                    break;
                default:
                    ProcessMultiLineSelection(code, Choice);
                    break;
            }
        }

        /// <summary>
        /// Existing angle brackets are removed before wrapping, so " &lt;abc&gt; " becomes
        /// "&lt;abc&gt;", and the caret ends 5 places after the selection start, just after "&gt;".
        /// </summary>
        private void WrapSelectedTextInAngleBrackets(string selectedText)
        {
            int position = Current_T.SelectionStart;
            string textBefore = Current_T.Text.Substring(0, position);
            // The text after is cut at the end of the untrimmed selection, so any spaces around
            // the selection are replaced too.
            string textAfter = Current_T.Text.Substring(position + Current_T.SelectionLength);

            string cleanText = selectedText.Replace("<", "").Replace(">", "").Trim();
            Current_T.Text = textBefore + "<" + cleanText + ">" + textAfter;
            Current_T.SelectionStart = position + cleanText.Length + 2;
            Current_T.SelectionLength = 0;
            Current_T.Focus();
        }

        private void ConvertToMarkdownLink(string selectedText)
        {
            int position = Current_T.SelectionStart;
            string textBefore = Current_T.Text.Substring(0, position);
            string textAfter = Current_T.Text.Substring(position + Current_T.SelectionLength);

            string cleanText = selectedText.Replace("<", "").Replace(">", "").Trim();
            // Separators are tried in this order at each position, so "Https" and "https" win over
            // the shorter "Http" and "http", and the scheme's "s" is not left in the address part.
            string[] splitChars = { "Https", "Http", "https", "http" };
            string[] splitArray = cleanText.Split(splitChars, StringSplitOptions.RemoveEmptyEntries);

            string markdownLink;
            // One piece means no scheme was found, or the text starts with the scheme, so the
            // whole text becomes the link target with a placeholder title.
            if (splitArray.Length == 1)
            {
                markdownLink = "[LinkTitle](" + cleanText + ")";
            }
            else
            {
                // Splitting removed the scheme, so it is put back in front of the second piece,
                // always capitalised; any pieces after the second are dropped.
                if (cleanText.ToLower().Contains("https"))
                    splitArray[1] = "Https" + splitArray[1];
                else
                    splitArray[1] = "Http" + splitArray[1];

                // Text before the address that ends in " and <digits> more" is cut before " and ",
                // so only the leading words become the title.
                int andPos = splitArray[0].IndexOf(" and ");
                if (andPos > 0 && showMatch(splitArray[0], " and \\d* more *"))
                    splitArray[0] = splitArray[0].Substring(0, andPos);

                // The link is placed on a line of its own.
                markdownLink = Environment.NewLine + "[" + splitArray[0] + "](" + splitArray[1] + ")" + Environment.NewLine;
            }

            Current_T.Text = textBefore + markdownLink + textAfter;
            // Line breaks are counted as one character each, matching how the box stores them, so
            // the caret lands after the inserted link.
            Current_T.SelectionStart = position + markdownLink.Replace(Environment.NewLine, "\n").Length;
            Current_T.SelectionLength = 0;
            Current_T.Focus();
        }

        private void ConvertToBoldLink(string selectedText)
        {
            int position = Current_T.SelectionStart;
            string textBefore = Current_T.Text.Substring(0, position);
            string textAfter = Current_T.Text.Substring(position + Current_T.SelectionLength);

            string cleanText = selectedText.Replace("<", "").Replace(">", "").Trim();
            string boldLink = "**[LinkTitle](" + cleanText + ")**";
            Current_T.Text = textBefore + boldLink + textAfter;
            Current_T.SelectionStart = position + boldLink.Length;
            Current_T.SelectionLength = 0;
            Current_T.Focus();
        }

        /// <summary>
        /// Returns true as soon as one match of expr is found in text, and false when there is
        /// none.
        /// </summary>
        private bool showMatch(string text, string expr)
        {
            foreach (var m in Regex.Matches(text, expr))
            {
                Get_string();
                return true;
            }
            return false;
        }

        private void ConvertToInternalLink(string selectedText)
        {
            int position = Current_T.SelectionStart;
            string textBefore = Current_T.Text.Substring(0, position);
            string textAfter = Current_T.Text.Substring(position + Current_T.SelectionLength);

            string cleanText = selectedText.Replace("<", "").Replace(">", "").Trim();
            // The selection becomes an in-page anchor after '#', with a code-styled placeholder
            // title.
            string internalLink = "[`LinkTitle`](#" + cleanText + ")";
            Current_T.Text = textBefore + internalLink + textAfter;
            Current_T.SelectionStart = position + internalLink.Length;
            Current_T.SelectionLength = 0;
            Current_T.Focus();
        }

        /// <summary>
        /// Rebuilds the whole text, changing only the lines that overlap the selection, and numbers
        /// those lines from 1 for choice 3.
        /// </summary>
        private void ProcessMultiLineSelection(string code, int Choice)
        {
            int orderNumber = 1;
            int selectionStart = Current_T.SelectionStart;
            int selectionEnd = selectionStart + Current_T.SelectionLength;
            int currentPos = 0;
            System.Text.StringBuilder newText = new System.Text.StringBuilder();

            foreach (string line in Current_T.Lines)
            {
                // Line lengths are summed with their line breaks, and only the lines that the
                // selection touches are rewritten. With lines "ab", "cd", "ef" and "cd" selected
                // (3 to 5), only "cd" is processed and numbered 1.
                int lineStart = currentPos;
                currentPos += line.Length + 1;

                if (currentPos > selectionStart && lineStart < selectionEnd)
                {
                    string processedLine = ProcessLineByChoice(line, code, Choice, orderNumber);
                    newText.AppendLine(processedLine);
                    orderNumber++;
                }
                else
                {
                    newText.AppendLine(line);
                }
            }

            // AppendLine ends every line, the last one included, so the new text ends with a line
            // break.
            Current_T.Text = newText.ToString();
            Current_T.Focus();
        }

        /// <summary>
        /// Choice 2 puts a line break and the code before the line; choices outside 0 to 4 leave
        /// the line unchanged.
        /// </summary>
        private string ProcessLineByChoice(string line, string code, int Choice, int orderNumber)
        {
            switch (Choice)
            {
                case 0: return code + line;
                case 1: return line + code;
                case 2: return Environment.NewLine + code + line;
                case 3: return orderNumber.ToString() + ". " + line;
                case 4: return "+ " + line;
                default: return line;
            }
        }

        /// <summary>
        /// Any exception while reading the selection is treated as no selection.
        /// </summary>
        private string GetSelectedText()
        {
            try
            {
                return Current_T?.SelectedText?.Trim() ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// Opens a yes/no Messages window with a fixed heading and m as its second line; the window
        /// is shown without waiting for the answer.
        /// </summary>
        public void Get_message(string m)
        {
            Messages M = new Messages(this);
            M.setup(Messages.type.yes_no);
            M.set_Message_1("Confirm, Changes made!");
            M.set_Message_2(m);
            M.Show();
        }

        #region Button Click Events

        private void button131_Click(object sender, EventArgs e)
        {
            ProcessChoice("[", 8);
            Move_down = false;
        }

        private void button132_Click(object sender, EventArgs e)
        {
            // Set before asking, so the code that handles the answer knows which button asked.
            Message_Source = "InternalLink";
            Get_message("Go directly to obsidian, Type 2 Left Brackets");
        }

        private void button138_Click(object sender, EventArgs e)
        {
            // When last_c exists, its marker replaces Last_command, so a Last_command stored by
            // ProcessNoSelection is used only while last_c is null. "__Special1__" and
            // "__Special4__" add another list item, "__Special2__" runs Processor again with the
            // saved open and close, and anything else is typed back.
            if (last_c != null) Last_command = last_c.command;
            if (Last_command != null && Last_command.Length > 0)
            {
                if (last_c != null && last_c.command == "__Special1__")
                {
                    Add_list_item();
                    return;
                }
                else if (last_c != null && last_c.command == "__Special2__")
                {
                    Processor(last_c.c1, last_c.c2, "");
                    return;
                }
                else if (Last_command == "__Special4__")
                {
                    Add_list_item();
                    return;
                }
                else
                {
                    // SendWait types the string as keystrokes into the focused control and waits
                    // until they are processed, so braces in it are read as SendKeys key codes.
                    // With Move_down set, a Down key follows.
                    SendKeys.SendWait(Last_command);
                    if (Move_down)
                        SendKeys.SendWait("{DOWN}");
                }
            }
        }

        private void button133_Click(object sender, EventArgs e)
        {
            // Inserts a note with a bracketed reference marker; {HOME} then moves the caret to the
            // start of that line.
            Processor("{[}Note{]}{[}{^}{[}Reference{]}{]}", "", "{HOME}");
            Move_down = false;
        }

        private void button134_Click(object sender, EventArgs e)
        {
            Processor("{[}{^}{[}Reference{]}{]}:   {[}Footnote text{]}", "", "{HOME}");
            Move_down = false;
        }

        private void button91_Click(object sender, EventArgs e)
        {
            Processor("==", "==", "");
        }

        private void button102_Click(object sender, EventArgs e)
        {
            // A horizontal rule on its own line.
            Processor("\n---\n", "", "");
        }

        private void button113_Click_1(object sender, EventArgs e)
        {
            // Trailing spaces end a Markdown line without starting a new paragraph.
            Processor("   \n", "", "");
        }

        private void button114_Click_1(object sender, EventArgs e)
        {
            Processor("<!-- ", " -->", "");
        }

        private void button115_Click(object sender, EventArgs e)
        {
            // Inserts an unchecked task item, "- [ ] ".
            Processor("- {[} {]} ", "", "");
        }

        private void button126_Click(object sender, EventArgs e)
        {
            Add_list_item();
        }

        private void button135_Click(object sender, EventArgs e)
        {
            Which_box();
            // Copies the RTF of the whole document when nothing is selected, or only the selected
            // RTF otherwise.
            string rtfText = Current_T.Rtf;
            if (Current_T.SelectionLength == 0)
            {
                Clipboard.SetText(rtfText, TextDataFormat.Rtf);
            }
            else
            {
                rtfText = Current_T.SelectedRtf;
                Clipboard.SetText(rtfText, TextDataFormat.Rtf);
            }
        }

        private void button136_Click(object sender, EventArgs e)
        {
            if (!HTML)
            {
                // Three rows of a Markdown table: header, separator, then data; "{|}" gives "|"
                // and "{[}" gives "[".
                Processor("{|} {[}Header1{]} {|} {[}Header1{]} {|}\n", "", "");
                Processor("{|} -- {|} -- {|}\n", "", "");
                Processor("{|} {[}Data1{]} {|} {[}Data2{]} {|}\n", "", "");
                // Sent as keystrokes to the focused control, so the caret goes up three lines, to
                // the header row.
                SendKeys.SendWait("{UP 3}");
            }
        }

        private void button137_Click(object sender, EventArgs e)
        {
            if (!HTML)
            {
                Processor("{|} {[}Data1{]} {|} {[}Data2{]} {|}\n", "", "");
                SendKeys.SendWait("{UP 1}");
            }
        }

        private void button141_Click(object sender, EventArgs e)
        {
            // Each piece is inserted at the caret and the caret ends after it, so the calls build
            // a fenced diagram block line by line, with blank lines around it.
            Processor("{ENTER}{ENTER}{ENTER}", "", "");
            Processor("```mermaid", "", "");
            Processor("{ENTER}", "", "");
            Processor("graph TD", "", "");
            Processor("{ENTER}", "", "");
            Processor("A[Biology]", "", "");
            Processor("{ENTER}", "", "");
            Processor("B[Chemistry]", "", "");
            Processor("{ENTER}", "", "");
            Processor("A--> B", "", "");
            Processor("{ENTER}", "", "");
            Processor("class A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z internal-link;", "", "");
            Processor("{ENTER}", "", "");
            Processor("```", "", "");
            Processor("{ENTER}{ENTER}{ENTER}", "", "");
        }

        /// <summary>
        /// Public so that code outside this form can insert text at the caret; the whole Text is
        /// set again with s inserted.
        /// </summary>
        public void insert_template(string s)
        {
            Which_box();
            Current_T.Text = Current_T.Text.Insert(Current_T.SelectionStart, s);
        }

        #endregion

        #region Other Methods

        private void button139_Click(object sender, EventArgs e)
        {
            Templates M = new Templates(this);
            M.Show();
        }

        private void button124_Click(object sender, EventArgs e)
        {
            // Wraps the selection in underline tags, then moves the caret 14 characters left,
            // stopping at the start of the text.
            Processor("<u>", "</u>", "{LEFT:14}");
        }

        private void button125_Click(object sender, EventArgs e)
        {
            CopyFromMarkdownViewer();
        }

        private bool CopyFromMarkdownViewer()
        {
            try
            {
                // The other process is found by name; with several instances, the first one
                // returned is used.
                Process[] processes = Process.GetProcessesByName("markdown_viewer");

                if (processes.Length == 0)
                {
                    toolStripStatusLabel3.Text = "markdown_viewer is not running";
                    MM("Process Not Found", "The markdown_viewer application is not currently running.", 1);
                    return false;
                }

                // A zero handle means the process has no main window to search.
                IntPtr mainWindowHandle = processes[0].MainWindowHandle;

                if (mainWindowHandle == IntPtr.Zero)
                {
                    toolStripStatusLabel3.Text = "Could not find markdown_viewer window";
                    MM("Window Not Found", "Could not find the markdown_viewer window.", 1);
                    return false;
                }

                // Find all RichTextBox controls recursively
                var allRichTextBoxes = FindAllRichTextBoxes(mainWindowHandle);

                if (allRichTextBoxes.Count == 0)
                {
                    // With no rich edit found, every window under the main window is enumerated
                    // and counted for the message.
                    var allControls = GetAllChildControls(mainWindowHandle);
                    System.Text.StringBuilder controlList = new System.Text.StringBuilder();
                    controlList.AppendLine($"Found {allControls.Count} total controls:");
                    foreach (var ctrl in allControls.Take(20))
                    {
                        controlList.AppendLine($"  - {ctrl.ClassName}");
                    }

                    toolStripStatusLabel3.Text = "Could not find any RichTextBox controls";
                    MM("Control Not Found", $"Could not find RichTextBox in markdown_viewer.\n\n" +
                        $"Found {allControls.Count} controls total.\n" +
                        $"Check Debug output for details.", 1);
                    return false;
                }

                // Get text from the first (main) RichTextBox
                nint sourceControlHandle = allRichTextBoxes[0];
                // The first rich edit found is taken as the main one.
                string sourceText = GetTextFromControl(sourceControlHandle);

                if (string.IsNullOrEmpty(sourceText))
                {
                    toolStripStatusLabel3.Text = "RichTextBox in markdown_viewer is empty";
                    MM("No Content", "The RichTextBox in markdown_viewer appears to be empty.", 1);
                    return false;
                }

                if (_Current.Visible)
                    _Current = _Current;
                else if (_Current.Visible)
                    _Current = _Current;

                if (_Current != null)
                {
                    // Mark_undo runs before the paste, and the caret is then put after the pasted
                    // text.
                    Mark_undo();
                    int currentPosition = _Current.SelectionStart;
                    _Current.SelectedText = sourceText;
                    _Current.SelectionStart = currentPosition + sourceText.Length;
                    _Current.SelectionLength = 0;
                    _Current.Focus();

                    toolStripStatusLabel3.Text = $"Copied {sourceText.Length} characters from markdown_viewer";
                    return true;
                }

                toolStripStatusLabel3.Text = "No active RichTextBox";
                return false;
            }
            catch (Exception ex)
            {
                MM("Error", "Failed to copy from markdown_viewer: " + ex.Message, 1);
                toolStripStatusLabel3.Text = "Copy from markdown_viewer failed";
                return false;
            }
        }

        private List<ControlInfo> GetAllChildControls(IntPtr parentHandle)
        {
            List<ControlInfo> controls = new List<ControlInfo>();

            // EnumChildWindows also reaches windows nested inside children, so this list holds
            // every descendant with its class name, read into a 256-character buffer. Returning
            // true keeps the enumeration going.
            EnumChildWindows(parentHandle, (hWnd, lParam) =>
            {
                StringBuilder className = new StringBuilder(256);
                GetClassName(hWnd, className, className.Capacity);

                controls.Add(new ControlInfo
                {
                    Handle = hWnd,
                    ClassName = className.ToString()
                });

                return true;
            }, IntPtr.Zero);

            return controls;
        }

        private List<IntPtr> FindAllRichTextBoxes(IntPtr parentHandle)
        {
            List<IntPtr> richTextBoxes = new List<IntPtr>();
            HashSet<IntPtr> visitedHandles = new HashSet<IntPtr>();

            FindRichTextBoxesRecursive(parentHandle, richTextBoxes, visitedHandles);

            return richTextBoxes;
        }

        private void FindRichTextBoxesRecursive(IntPtr parentHandle, List<IntPtr> richTextBoxes, HashSet<IntPtr> visitedHandles)
        {
            // Zero handles and handles seen before are skipped, so no window is searched twice.
            if (parentHandle == IntPtr.Zero || visitedHandles.Contains(parentHandle))
                return;

            visitedHandles.Add(parentHandle);

            // EnumChildWindows already reports nested windows, and the recursion below reaches
            // them again; the visited set keeps each handle from being added or searched more than
            // once.
            EnumChildWindows(parentHandle, (hWnd, lParam) =>
            {
                if (visitedHandles.Contains(hWnd))
                    return true;

                visitedHandles.Add(hWnd);

                StringBuilder className = new StringBuilder(256);
                GetClassName(hWnd, className, className.Capacity);
                string classNameStr = className.ToString();

                // Check if it's a RichTextBox (RICHEDIT20W, RICHEDIT, etc.)
                if (classNameStr.IndexOf("RICHEDIT", StringComparison.OrdinalIgnoreCase) >= 0 ||
                    classNameStr.IndexOf("RichEdit", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    richTextBoxes.Add(hWnd);
                }

                // Recursively search child controls
                FindRichTextBoxesRecursive(hWnd, richTextBoxes, visitedHandles);

                return true;
            }, IntPtr.Zero);
        }

        /// <summary>
        /// Calls action on each window below parentHandle, then starts the same walk again from
        /// that window.
        /// </summary>
        private void EnumAllChildWindows(IntPtr parentHandle, Action<IntPtr> action)
        {
            EnumChildWindows(parentHandle, (hWnd, lParam) =>
            {
                action(hWnd);
                EnumAllChildWindows(hWnd, action);
                return true;
            }, IntPtr.Zero);
        }

        private IntPtr FindRichTextBox(IntPtr parentHandle, string controlName)
        {
            IntPtr foundHandle = IntPtr.Zero;

            // Returns the first descendant whose class starts with "RichEdit" or contains
            // "RichTextBox"; returning false stops the enumeration there, and IntPtr.Zero means
            // none was found.
            EnumChildWindows(parentHandle, (hWnd, lParam) =>
            {
                StringBuilder className = new StringBuilder(256);
                GetClassName(hWnd, className, className.Capacity);

                string classNameStr = className.ToString();
                if (classNameStr.StartsWith("RichEdit", StringComparison.OrdinalIgnoreCase) ||
                    classNameStr.IndexOf("RichTextBox", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    foundHandle = hWnd;
                    return false;
                }
                return true;
            }, IntPtr.Zero);

            return foundHandle;
        }

        #endregion

    }



}
