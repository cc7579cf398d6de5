using System.Text;
using System.Web;
using System.Windows.Forms;

namespace Html
{
    /// <summary>
    /// Builds the HTML text of a report cell. AddItem writes a text; the format calls that follow
    /// (Bold, AsSubscript, ...) apply to that last text. AddRow ends the current line as a table
    /// row: the line written so far, then the two given cells. Paragraphs take the margin set last.
    /// </summary>
    public class TextReport
    {
        private readonly string font;

        private readonly StringBuilder html = new StringBuilder();

        private int itemStart;

        private int itemEnd;

        private int lineStart;

        private bool inTable;

        private bool inParagraph;

        private Padding margin = new Padding(0);

        public TextReport(string font)
        {
            this.font = font;
        }

        private TextReport Append(string text)
        {
            if (!inParagraph)
            {
                html.AppendFormat("<p style=\"margin:{0}px {1}px {2}px {3}px\">", margin.Top, margin.Right, margin.Bottom, margin.Left);
                inParagraph = true;
                lineStart = html.Length;
            }
            html.Append(text);
            itemStart = itemEnd = html.Length;
            return this;
        }

        private TextReport Wrap(string open, string close)
        {
            html.Insert(itemEnd, close).Insert(itemStart, open);
            itemEnd += open.Length + close.Length;
            return this;
        }

        public TextReport AddItem(string text)
        {
            Append(string.Empty);
            html.Append(HttpUtility.HtmlEncode(text));
            itemEnd = html.Length;
            return this;
        }

        public TextReport AddRow(string label, string text)
        {
            Append(string.Empty);
            string first = html.ToString(lineStart, html.Length - lineStart);
            html.Length = lineStart;
            if (!inTable)
            {
                html.Append("<table>");
                inTable = true;
            }
            html.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td></tr>", first, HttpUtility.HtmlEncode(label), HttpUtility.HtmlEncode(text));
            lineStart = itemStart = itemEnd = html.Length;
            return this;
        }

        /// <summary>Ends the open table before the text written since its last row.</summary>
        public TextReport CloseTable()
        {
            if (inTable)
            {
                html.Insert(lineStart, "</table>");
                if (itemStart >= lineStart)
                {
                    itemStart += 8;
                    itemEnd += 8;
                }
                lineStart += 8;
                inTable = false;
            }
            return this;
        }

        public TextReport NewLine()
        {
            CloseTable();
            Append("<br/>");
            lineStart = html.Length;
            return this;
        }

        public TextReport EndParagraph()
        {
            CloseTable();
            if (inParagraph)
            {
                html.Append("</p>");
                inParagraph = false;
                itemStart = itemEnd = html.Length;
            }
            return this;
        }

        public TextReport SetMargin(Padding value)
        {
            margin = value;
            return this;
        }

        /// <summary>Ends the line; with true, ends the open table instead.</summary>
        public TextReport RenderWithFooter(bool closeTable = false)
        {
            return closeTable ? CloseTable() : NewLine();
        }

        public TextReport NewParagraph() { return EndParagraph(); }
        public TextReport CloseBlock() { return EndParagraph(); }
        public TextReport ORKD49yHF() { return EndParagraph(); }
        public TextReport LineBreak() { return NewLine(); }
        public TextReport AddLineBreak() { return NewLine(); }
        public TextReport gnt() { return NewLine(); }
        public TextReport AddSpacing() { NewLine(); return NewLine(); }
        public TextReport AddTab() { return Append("&emsp;"); }
        public TextReport Inline() { return this; }
        public TextReport Indent() { return Wrap("&emsp;", string.Empty); }

        public TextReport Bold() { return Wrap("<b>", "</b>"); }
        public TextReport AsBold() { return Bold(); }
        public TextReport SetBold() { return Bold(); }
        public TextReport BoldLabel() { return Bold(); }
        public TextReport CG0a5it7m() { return Bold(); }
        public TextReport Italic() { return Wrap("<i>", "</i>"); }
        public TextReport SetItalic() { return Italic(); }
        public TextReport Emphasize() { return Wrap("<em>", "</em>"); }
        public TextReport Underlined() { return Wrap("<u>", "</u>"); }
        public TextReport AsSubscript() { return Wrap("<sub>", "</sub>"); }
        public TextReport ZlbYnsVXF() { return AsSubscript(); }
        public TextReport Superscript() { return Wrap("<sup>", "</sup>"); }
        public TextReport Highlight() { return Wrap("<span style=\"background-color:#FFFF99\">", "</span>"); }
        public TextReport MarkPassed() { return Wrap("<span style=\"color:#008000\">", "</span>"); }
        public TextReport ToLocalLabel() { return Wrap("<span style=\"white-space:pre\">", "</span>"); }

        /// <summary>The whole text, with the open table and paragraph closed.</summary>
        public override string ToString()
        {
            return "<html><body style=\"font-family:" + font + "\">" + html + (inTable ? "</table>" : string.Empty) + (inParagraph ? "</p>" : string.Empty) + "</body></html>";
        }
    }
}
