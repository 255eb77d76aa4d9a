// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): own code written from the
// Nómina report sources. Reads the content of an XRRichText (HTML or RTF) into rows of plain-text cells.
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraReports.UI
{
    internal class RichCell
    {
        public string Text;
        public int Span = 1;
        public bool Bold;
        /// <summary>0 left, 1 centre, 2 right.</summary>
        public int Align;
    }

    internal class RichContent
    {
        private static readonly RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public readonly List<List<RichCell>> Rows = new List<List<RichCell>>();
        /// <summary>True for an HTML table, laid out as a grid.</summary>
        public bool Grid;
        /// <summary>The table's font size in points, 0 when the HTML names none.</summary>
        public float FontSize;

        /// <summary>
        /// Only plain text survives the parse: an HTML table keeps each cell's span, bold and
        /// alignment plus one table-wide font size, and every other kind of formatting is dropped,
        /// whereas the real XRRichText prints its RTF or HTML with the formatting intact.
        /// </summary>
        public static RichContent Parse(string html, string rtf)
        {
            var content = new RichContent();
            if (html != null && Regex.IsMatch(html, "<tr", Options))
            {
                content.Grid = true;
                Match size = Regex.Match(html, @"font-size:\s*([\d.]+)pt", Options);
                if (size.Success) content.FontSize = float.Parse(size.Groups[1].Value, CultureInfo.InvariantCulture);
                foreach (Match tr in Regex.Matches(html, @"<tr[^>]*>(.*?)</tr>", Options))
                {
                    var row = new List<RichCell>();
                    foreach (Match cell in Regex.Matches(tr.Groups[1].Value, @"<(td|th)([^>]*)>(.*?)</\1>", Options))
                    {
                        string attributes = cell.Groups[2].Value;
                        Match span = Regex.Match(attributes, @"colspan\s*=\s*['""]?(\d+)", Options);
                        Match align = Regex.Match(attributes, @"text-align\s*:\s*(\w+)", Options);
                        row.Add(new RichCell
                        {
                            Text = PlainHtml(cell.Groups[3].Value).Trim(),
                            Span = span.Success ? int.Parse(span.Groups[1].Value) : 1,
                            Bold = cell.Groups[1].Value.ToLowerInvariant() == "th" || Regex.IsMatch(attributes, @"font-weight\s*:\s*bold", Options),
                            Align = !align.Success ? 0 : align.Groups[1].Value.ToLowerInvariant() == "center" ? 1 : align.Groups[1].Value.ToLowerInvariant() == "right" ? 2 : 0
                        });
                    }
                    if (row.Count > 0) content.Rows.Add(row);
                }
                return content;
            }
            string text = html != null ? PlainHtml(Regex.Replace(html, @"<br\s*/?>|</p>|</div>", "\n", Options)) : PlainRtf(rtf);
            foreach (string line in text.TrimEnd('\n').Split('\n'))
            {
                content.Rows.Add(new List<RichCell> { new RichCell { Text = line } });
            }
            return content;
        }

        private static string PlainHtml(string html)
        {
            return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
        }

        /// <summary>The text of an RTF document: destinations such as the font table are skipped, \par and
        /// \line end a line, \'hh is a Windows-1252 character.</summary>
        private static string PlainRtf(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return "";
            var text = new StringBuilder();
            var skip = new Stack<bool>();
            bool skipping = false;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    skip.Push(skipping);
                }
                else if (c == '}')
                {
                    skipping = skip.Count > 0 && skip.Pop();
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    char next = rtf[i + 1];
                    if (next == '\\' || next == '{' || next == '}')
                    {
                        if (!skipping) text.Append(next);
                        i++;
                    }
                    else if (next == '\'' && i + 3 < rtf.Length)
                    {
                        if (!skipping) text.Append(Encoding.GetEncoding(1252).GetString(new[] { byte.Parse(rtf.Substring(i + 2, 2), NumberStyles.HexNumber) }));
                        i += 3;
                    }
                    else if (next == '*')
                    {
                        skipping = true;
                        i++;
                    }
                    else
                    {
                        Match word = Regex.Match(rtf.Substring(i + 1), @"^([a-zA-Z]+)(-?\d+)? ?");
                        if (!word.Success)
                        {
                            i++;
                            continue;
                        }
                        string name = word.Groups[1].Value;
                        if (name == "fonttbl" || name == "colortbl" || name == "stylesheet" || name == "info" || name == "pict") skipping = true;
                        else if (!skipping && (name == "par" || name == "line")) text.Append('\n');
                        else if (!skipping && name == "tab") text.Append('\t');
                        i += word.Length;
                    }
                }
                else if (!skipping && c != '\r' && c != '\n')
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }
    }
}
