// Stand-in for DevExpress: rich edit document model (runs of text with character and paragraph properties, written out as RTF).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }
    public enum UnderlineType { None, Single, Double, Dotted }

    public class DocumentPosition
    {
        readonly int position;
        public DocumentPosition(int position) { this.position = position; }
        public int ToInt() { return position; }
    }

    public class DocumentRange
    {
        public DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; }
        public DocumentPosition Start { get; }
        internal DocumentPosition End { get; }
        internal int Length { get; }
    }

    public class CharacterPropertiesBase
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public UnderlineType? Underline { get; set; }
        public bool? Subscript { get; set; }
        public bool? Superscript { get; set; }

        internal void ApplyTo(CharacterPropertiesBase target)
        {
            target.FontName = FontName ?? target.FontName; target.FontSize = FontSize ?? target.FontSize;
            target.Bold = Bold ?? target.Bold; target.Italic = Italic ?? target.Italic; target.Underline = Underline ?? target.Underline;
            target.Subscript = Subscript ?? target.Subscript; target.Superscript = Superscript ?? target.Superscript;
        }
    }

    public class CharacterProperties : CharacterPropertiesBase
    {
        internal DocumentRange Range { get; set; }
    }

    public class Paragraph
    {
        public ParagraphAlignment Alignment { get; set; }
    }

    public class DocumentImage
    {
        public DocumentRange Range { get; internal set; }
    }

    public class DocumentImageCollection : List<DocumentImage>
    {
        public List<DocumentImage> Get(DocumentRange range) { return this.Where(i => i.Range.Start.ToInt() >= range.Start.ToInt() && i.Range.End.ToInt() <= range.End.ToInt()).ToList(); }
    }

    public class SubDocument
    {
        internal class Run { public string Text; public CharacterPropertiesBase Properties = new CharacterPropertiesBase(); public int Start; }
        internal readonly List<Run> Runs = new List<Run>();
        DocumentRange selection = new DocumentRange(0, 0);

        public CharacterPropertiesBase DefaultCharacterProperties { get; } = new CharacterPropertiesBase { FontName = System.Drawing.SystemFonts.DefaultFont.Name, FontSize = System.Drawing.SystemFonts.DefaultFont.SizeInPoints };
        public List<Paragraph> Paragraphs { get; } = new List<Paragraph> { new Paragraph() };
        public DocumentImageCollection Images { get; } = new DocumentImageCollection();
        public virtual string Text { get { return string.Concat(Runs.Select(r => r.Text)); } }
        public virtual DocumentRange Selection { get { return selection; } set { selection = value; } }
        public DocumentRange CreateRange(int start, int length) { return new DocumentRange(start, length); }

        public DocumentRange AppendText(string text)
        {
            int start = Text.Length;
            Runs.Add(new Run { Text = text ?? string.Empty, Start = start });
            for (int i = 0; i < (text ?? string.Empty).Count(c => c == '\n'); i++)
                Paragraphs.Add(new Paragraph { Alignment = Paragraphs[Paragraphs.Count - 1].Alignment });
            return new DocumentRange(start, (text ?? string.Empty).Length);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties { Range = range }; }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            int start = properties.Range.Start.ToInt(), end = properties.Range.End.ToInt();
            foreach (Run r in Runs.Where(r => r.Start >= start && r.Start + r.Text.Length <= end)) properties.ApplyTo(r.Properties);
        }

        public virtual string RtfText
        {
            get
            {
                CharacterPropertiesBase d = DefaultCharacterProperties;
                var sb = new StringBuilder();
                sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 ").Append(Escape(d.FontName ?? string.Empty)).Append(";}}");
                sb.Append(@"\pard").Append(AlignmentCode(Paragraphs[0].Alignment));
                sb.Append(@"\f0\fs").Append(((int)Math.Round((d.FontSize ?? 10) * 2)).ToString(CultureInfo.InvariantCulture)).Append(' ');
                foreach (Run r in Runs)
                {
                    CharacterPropertiesBase p = r.Properties;
                    sb.Append('{');
                    if (p.FontSize.HasValue) sb.Append(@"\fs").Append(((int)Math.Round(p.FontSize.Value * 2)).ToString(CultureInfo.InvariantCulture));
                    if (p.Bold == true) sb.Append(@"\b");
                    if (p.Italic == true) sb.Append(@"\i");
                    if (p.Underline.HasValue && p.Underline != UnderlineType.None) sb.Append(@"\ul");
                    if (p.Subscript == true) sb.Append(@"\sub"); else if (p.Superscript == true) sb.Append(@"\super");
                    sb.Append(' ').Append(Escape(r.Text)).Append('}');
                }
                return sb.Append(@"\par}").ToString();
            }
        }

        static string AlignmentCode(ParagraphAlignment a)
        {
            return a == ParagraphAlignment.Center ? @"\qc" : a == ParagraphAlignment.Right ? @"\qr" : a == ParagraphAlignment.Justify ? @"\qj" : @"\ql";
        }

        static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\par ");
                else if (c > 127) sb.Append(@"\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class Document : SubDocument
    {
    }
}
