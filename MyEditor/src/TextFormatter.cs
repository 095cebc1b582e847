using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MyEditor
{
    /// <summary>
    /// Options read by FormatTextDocument. ConfigureBulletAndIndent overwrites BulletChar and
    /// NumberedChar from the input text. Caller values survive only when the sample gives no marker
    /// at all.
    /// </summary>
    public class FormatterConfig
    {
        public int LineWidth { get; set; } = 80;                 // target wrap width
        public string BulletChar { get; set; } = "•";           // bullet glyph to preserve
        public string NumberedChar { get; set; } = null!;         // e.g. "1." or null
        public Font? DefaultFont { get; set; }                  // if you want to reset font when replacing
        public bool PreserveEmptyLines { get; set; } = true;
    } // end of FormatterConfig

    public class TextFormatter
    {
        // Public entry: format entire document
        public static string FormatTextDocument(string input, FormatterConfig? cfg = null)
        {
            // A null config means the defaults: width 80 and bullet "•".
            cfg ??= new FormatterConfig();

            // Null or empty input is returned as is.
            if (string.IsNullOrEmpty(input))
                return input;

            // 1) Configure bullets from sample (scan top lines for likely markers)
            try
            {
                // Only the first 200 lines are used for marker detection. Lists that appear later
                // do not influence it.
                var sample = string.Join("\n", input.Split(new[] { "\r\n", "\r", "\n" },
                                                           StringSplitOptions.None).Take(200));
                // Mutates cfg in place, so a config object passed in by the caller comes back
                // changed.
                ConfigureBulletAndIndent(sample, cfg);
            }
            catch
            {
                // Offer a safe default
                cfg.BulletChar = cfg.BulletChar ?? "•";
                // Values that were already set are kept. Only nulls get a default.
                cfg.NumberedChar = cfg.NumberedChar ?? "1.";
            }

            // 2) Tokenize into paragraphs (split on blank lines), preserving blank lines
            var paragraphs = SplitIntoParagraphs(input);

            // 3) Format each paragraph according to cfg.LineWidth, preserving bullets & indent
            var formatted = new List<string>(paragraphs.Count);
            // Blank-line markers have empty Text. They take the plain path and come out as empty
            // strings.
            foreach (var p in paragraphs)
            {
                // If paragraph is a bullet or numbered item (first non-space char is the bullet char)
                if (HasBulletChar(p.Text, cfg.BulletChar) || (!string.IsNullOrEmpty(cfg.NumberedChar) && LooksNumbered(p.Text, cfg.NumberedChar)))
                {
                    // When BulletChar is null, the first pattern in FormatBulletParagraph cannot
                    // match the already trimmed text, so numbered items are parsed by its second
                    // pattern.
                    formatted.Add(FormatBulletParagraph(p, cfg.LineWidth, cfg.BulletChar));
                }
                else
                {
                    formatted.Add(FormatPlainParagraph(p, cfg.LineWidth));
                }
            }

            // 4) Join back line by line; the blank-line markers give the blank lines
            // Blank-line markers are joined like any other paragraph. Input "A\n\nB" gives ["A",
            // "", "B"], which becomes "A\n\nB" again. Output always uses "\n" whatever the input
            // line endings were.
            return string.Join("\n", formatted);
        }

        // Make an RTF snippet where only Tag areas are formatted and everything else is preserved.
        // insertedText contains the transformed text (spaces/newlines) that will be used for formatting.
        // taggedRegions: list of start-end offsets in INSERTED text that are wrapped by markup tags
        //                (we produce insertedText as a concatenation of original tag inner contents, so
        //                 mapping is straightforward).
        // returns RTF string for inclusion inside the original document's RTF body (string must be full RTF "{...}")
        public static string FormatTextSelectionInPlaceRtf(string insertedText, List<(int start, int end)> taggedRegions, FormatterConfig? cfg = null)
        {
            cfg ??= new FormatterConfig();

            // Prepare small RTF builder functions
            string Esc(string s)
            {
                // Basic RTF escaping
                var sb = new System.Text.StringBuilder();
                // Backslash, braces, '\n' and non-ASCII characters (as \uN?) are rewritten. Every
                // other character is copied unchanged.
                foreach (char ch in s)
                {
                    if (ch == '\\' || ch == '{' || ch == '}')
                        sb.Append('\\').Append(ch);
                    else if (ch == '\n')
                        sb.Append("\\par ");
                    else if (ch > 127)
                        sb.Append("\\u").Append((short)ch).Append('?');
                    else
                        sb.Append(ch);
                }
                return sb.ToString();
            }

            // Build a set containing tagged offsets for fast lookup
            var tagged = new bool[insertedText.Length];
            // Regions are half-open [start, end) offsets, clamped to the text. Pairs that are
            // inverted or out of range mark nothing, and overlapping regions merge.
            foreach (var (s, e) in taggedRegions)
            {
                for (int i = Math.Max(0, s); i < Math.Min(insertedText.Length, e); i++)
                    tagged[i] = true;
            }

            // Build rtf string by iterating through inserted text and emitting colored runs
            var sb = new System.Text.StringBuilder();

            // Start RTF: use a color table, default font, and set charset/plain defaults
            sb.AppendLine(@"{\rtf1\ansi\ansicpg1252\deff0");
            sb.AppendLine(@"{\fonttbl{\f0\fnil " + SelectFontName(cfg) + @";}}");
            sb.AppendLine(@"{\colortbl ;\red200\green0\blue0;\red0\green0\blue0;}"); // color1 = red (200,0,0)
            sb.Append(@"\f0\fs20 "); // choose font size 20 half-points = 10pt

            // Iterate and emit
            int idx = 0;
            while (idx < insertedText.Length)
            {
                // Each pass consumes one maximal run of equal tagged state, so idx always
                // advances. Adjacent tagged regions become a single field.
                if (tagged[idx])
                {
                    int runStart = idx;
                    while (idx < insertedText.Length && tagged[idx]) idx++;
                    int runEnd = idx;
                    var seg = insertedText.Substring(runStart, runEnd - runStart);

                    // Use hyperlink instead of color formatting
                    sb.Append(@"{\field{\*\fldinst{HYPERLINK """ + Esc(seg) + @"""}}{\fldrslt{" + Esc(seg) + @"}}}");
                }
                else
                {
                    int runStart = idx;
                    while (idx < insertedText.Length && !tagged[idx]) idx++;
                    int runEnd = idx;
                    var seg = insertedText.Substring(runStart, runEnd - runStart);
                    sb.Append(Esc(seg));
                }
            }

            // End RTF
            sb.AppendLine();
            // Closes the group opened by {\rtf1, so the result is one complete RTF document.
            sb.AppendLine("}");
            return sb.ToString();
        }

        #region internals & helpers

        /// <summary>
        /// Text is the paragraph's lines, each trimmed and joined by single spaces. LeadingIndent
        /// is the whitespace of its first line only.
        /// </summary>
        private class Paragraph
        {
            public string Text;
            public string LeadingIndent;    // leading spaces before bullet/number (if any)
            public bool IsBullet;
        }

        // Split into paragraphs, keeping track of original leading spaces for each paragraph
        private static List<Paragraph> SplitIntoParagraphs(string text)
        {
            // "\r\n" is listed first so a CRLF pair counts as one break rather than two.
            var lines = text.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            var paragraphs = new List<Paragraph>();
            var currentLines = new List<string>();

            foreach (var line in lines)
            {
                // Every whitespace-only line ends the current paragraph and adds its own empty
                // marker. Consecutive blank lines therefore add several markers.
                if (string.IsNullOrWhiteSpace(line))
                {
                    // flush current paragraph
                    if (currentLines.Count > 0)
                    {
                        var joined = string.Join(" ", currentLines.Select(l => l.Trim()));
                        paragraphs.Add(new Paragraph { Text = joined, LeadingIndent = ExtractLeadingIndent(currentLines.First()) });
                        currentLines.Clear();
                    }
                    // add blank paragraph marker so we preserve blank lines
                    paragraphs.Add(new Paragraph { Text = "", LeadingIndent = "" });
                    continue;
                }

                // if beginning a new bullet-like line while there's a current paragraph -> flush
                bool startsWithBullet = StartsWithBulletPattern(line);
                // A marker line starts a new paragraph. Following lines without a marker are
                // joined into that item as its continuation.
                if (startsWithBullet && currentLines.Count > 0)
                {
                    var joined = string.Join(" ", currentLines.Select(l => l.Trim()));
                    paragraphs.Add(new Paragraph { Text = joined, LeadingIndent = ExtractLeadingIndent(currentLines.First()) });
                    currentLines.Clear();
                }

                currentLines.Add(line);
            }

            if (currentLines.Count > 0)
            {
                var joined = string.Join(" ", currentLines.Select(l => l.Trim()));
                paragraphs.Add(new Paragraph { Text = joined, LeadingIndent = ExtractLeadingIndent(currentLines.First()) });
            }

            return paragraphs;
        }

        private static string ExtractLeadingIndent(string line)
        {
            // Always matches, possibly with an empty string.
            var m = Regex.Match(line, @"^(\s*)");
            return m.Success ? m.Value : "";
        }

        private static bool StartsWithBulletPattern(string line)
        {
            // Only the first character is checked for these markers, so lines such as "-5 degrees"
            // or "+1 vote" also start a new paragraph.
            var trimmed = line.TrimStart();
            if (trimmed.StartsWith("-") || trimmed.StartsWith("•") || trimmed.StartsWith("*") || trimmed.StartsWith("+"))
                return true;
            // numeric pattern like "1." or "1)" at start
            if (Regex.IsMatch(trimmed, @"^\d+[\.\)]\s+")) return true;
            return false;
        }

        private static bool HasBulletChar(string text, string bulletChar)
        {
            // A null or empty bullet never matches, so numbered mode depends only on
            // LooksNumbered.
            if (string.IsNullOrEmpty(bulletChar)) return false;
            var trimmed = text.TrimStart();
            return trimmed.StartsWith(bulletChar);
        }

        private static bool LooksNumbered(string text, string numberedChar)
        {
            if (string.IsNullOrEmpty(numberedChar)) return false;
            // match "1." or "1)" or "1:" depending on numberedChar
            var toks = numberedChar.ToCharArray();
            var trimmed = text.TrimStart();
            if (trimmed.Length == 0 || !char.IsDigit(trimmed, 0)) return false;
            foreach (var c in toks)
            {
                // The text's leading digits must be followed by numberedChar's mark and a space. With
                // "1.", the text "3. apples" counts as numbered but "3 apples." does not.
                if (!char.IsDigit(c)) return Regex.IsMatch(trimmed, @"^\d+" + Regex.Escape(c.ToString()) + @"(\s|$)");
            }
            return false;
        }

        // Get the sample text to configure bullets/indent
        private static void ConfigureBulletAndIndent(string sample, FormatterConfig cfg)
        {
            // Find first non-empty non-blank line in sample
            var lines = sample.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Empty lines are dropped by the split, and whitespace-only lines are skipped by the
            // predicate.
            var first = lines.FirstOrDefault(l => !string.IsNullOrWhiteSpace(l));

            if (!string.IsNullOrEmpty(first))
            {
                var trimmed = first.TrimStart();
                // known bullets
                var knownBullets = new[] { "•", "-", "*", "+" };
                foreach (var b in knownBullets)
                {
                    if (trimmed.StartsWith(b))
                    {
                        cfg.BulletChar = b;
                        cfg.NumberedChar = null;
                        return;
                    }
                }
                // numbered like "1." or "2)" etc
                var m = Regex.Match(trimmed, @"^(\d+[^\s]?)([\.\)\:]?)\s+");
                if (m.Success)
                {
                    cfg.BulletChar = null;
                    cfg.NumberedChar = m.Groups[1].Value + m.Groups[2].Value;
                    return;
                }
            }

            // fallback: scan sample for common bullet characters at the start of any line
            var bulletMatch = Regex.Match(sample, @"^\s*([•\-\*\+])\s+", RegexOptions.Multiline);
            if (bulletMatch.Success)
            {
                cfg.BulletChar = bulletMatch.Groups[1].Value;
                cfg.NumberedChar = null;
                return;
            }

            // Up to three digits at the start of any line, followed by '.' or ')'.
            var numMatch = Regex.Match(sample, @"^\s*(\d{1,3}[\.\)])\s+", RegexOptions.Multiline);
            if (numMatch.Success)
            {
                cfg.BulletChar = null;
                cfg.NumberedChar = numMatch.Groups[1].Value;
                return;
            }

            // default
            cfg.BulletChar = cfg.BulletChar ?? "•";
        }

        // Format a paragraph that belongs to a non-bulleted flow (we do simple greedy wrapping)
        private static string FormatPlainParagraph(Paragraph p, int lineWidth)
        {
            // Runs of spaces and tabs collapse into single separators.
            var words = p.Text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            var lines = new List<string>();
            var cur = "";
            foreach (var w in words)
            {
                var test = string.IsNullOrEmpty(cur) ? w : (cur + " " + w);
                // A word moves to the next line when adding it with its space would pass the
                // width. Words are never split. At width 10, "aaaa bbbb cc" gives "aaaa bbbb" (9
                // characters) and "cc".
                if (test.Length > lineWidth && !string.IsNullOrEmpty(cur)) // greedy pack
                {
                    lines.Add(cur);
                    cur = w;
                }
                else
                {
                    cur = test;
                }
            }
            if (!string.IsNullOrEmpty(cur)) lines.Add(cur);
            // if original paragraph had leading indent (spaces), prepend to the first line
            if (!string.IsNullOrEmpty(p.LeadingIndent) && lines.Count > 0)
            {
                // The indent is added after packing, so it does not count against lineWidth.
                lines[0] = p.LeadingIndent + lines[0];
            }
            return string.Join("\n", lines);
        }

        // Format a bullet or numbered paragraph preserving hanging indents
        private static string FormatBulletParagraph(Paragraph p, int lineWidth, string bulletChar)
        {
            // Extract bullet and its indent prefix from original
            // We assume typical pattern: indentation + bullet + space(s) + text
            var m = Regex.Match(p.Text, @"^\s*(" + Regex.Escape(bulletChar ?? "") + @")[ \t]+(.*)$", RegexOptions.Singleline);
            // If neither pattern matches, the marker is empty and the whole text becomes the body.
            string bullet = "", bodyText = p.Text;
            if (m.Success)
            {
                bullet = m.Groups[1].Value;
                bodyText = m.Groups[2].Value;
            }
            else
            {
                // try numbered: "1. text..." pattern
                var m2 = Regex.Match(p.Text, @"^\s*(\d+[\.\)]?[:]?)[ \t]+(.*)$");
                // Digits alone also qualify, so "5 apples" gives the marker "5".
                if (m2.Success)
                {
                    bullet = m2.Groups[1].Value;
                    bodyText = m2.Groups[2].Value;
                }
            }

            var leadingIndent = p.LeadingIndent; // preserve indentation prefix (spaces/tabs)
            // Continuation lines align under the first body character. With indent "  " and marker
            // "12.", that is 2 + 3 + 1 = 6 spaces.
            var hangingIndent = leadingIndent + new string(' ', (bullet ?? "").Length + 1);
            // Max(1, ...) keeps the widths positive when the indent and marker alone reach
            // lineWidth.
            int availableFirst = Math.Max(1, lineWidth - leadingIndent.Length - ((bullet?.Length ?? 0) + 1));
            int available = Math.Max(1, lineWidth - hangingIndent.Length);

            // split body into words
            var words = bodyText.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var lines = new List<string>();

            // first line with bullet
            if (words.Count > 0)
            {
                var cur = words[0];
                words.RemoveAt(0);
                // The first word is always taken, even when it is longer than the available width.
                while (words.Count > 0 && (cur + " " + words[0]).Length <= availableFirst)
                {
                    cur += " " + words[0];
                    words.RemoveAt(0);
                }
                lines.Add(leadingIndent + (bullet ?? "") + " " + cur);
            }
            else
            {
                // An empty body yields the marker alone, with no trailing space.
                lines.Add(leadingIndent + (bullet ?? ""));
            }

            // subsequent lines, indented by hangingIndent
            while (words.Count > 0)
            {
                var cur = words[0];
                words.RemoveAt(0);
                while (words.Count > 0 && (cur + " " + words[0]).Length <= available)
                {
                    cur += " " + words[0];
                    words.RemoveAt(0);
                }
                lines.Add(hangingIndent + cur);
            }

            return string.Join("\n", lines);
        }

        private static string SelectFontName(FormatterConfig cfg)
        {
            // Return a font family name suitable as default; better than forcing Times fallback
            return cfg.DefaultFont?.FontFamily.Name ?? "Courier New";
        }

        #endregion
    }
} // end of file
