// Stand-in for DevExpress: DevExpress.XtraReports.UI report controls; they hold what the code sets and give their texts to the document, no renderer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum ProcessDuplicatesMode { Leave, Merge, Suppress, SuppressAndShrink }
    public enum ProcessDuplicatesTarget { Value, Tag }
    public enum SummaryRunning { None, Group, Page, Report }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    /// <summary>Binds a property of a control to a field of a data source.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { return Add(propertyName, dataSource, dataMember, null); }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
    }

    /// <summary>Binds a property to an expression; only a plain field reference such as [Name] is evaluated.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName; PropertyName = propertyName; Expression = expression;
        }
        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : List<ExpressionBinding> { }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public class XRControlCollection : List<XRControl>
    {
        readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public new void Add(XRControl control) { control.Parent = owner; base.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public new bool Remove(XRControl control) { control.Parent = null; return base.Remove(control); }
        public void SetChildIndex(XRControl control, int index)
        {
            if (base.Remove(control)) Insert(Math.Min(index, Count), control);
        }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public virtual string Text { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public StylePriority StylePriority { get; } = new StylePriority();

        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float BottomF { get { return TopF + HeightF; } }
        public int Top { get { return (int)TopF; } set { TopF = value; } }
        public int Width { get { return (int)WidthF; } set { WidthF = value; } }
        public int Height { get { return (int)HeightF; } set { HeightF = value; } }
        public int Bottom { get { return (int)BottomF; } }

        static readonly Font defaultFont = new Font(FontFamily.GenericSansSerif, 9.75F);
        Font font;
        Color foreColor, backColor;
        // Appearance not set on a control comes from its parent, as in the report's styles.
        public Font Font { get { return font ?? Parent?.Font ?? defaultFont; } set { font = value; } }
        public Color ForeColor { get { return !foreColor.IsEmpty ? foreColor : Parent?.ForeColor ?? Color.Black; } set { foreColor = value; } }
        public Color BackColor { get { return !backColor.IsEmpty ? backColor : Parent?.BackColor ?? Color.Transparent; } set { backColor = value; } }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; } = 1F;
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public bool KeepTogether { get; set; }
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AllowMarkupText { get; set; }
        public StringTrimming TextTrimming { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public ProcessDuplicatesTarget ProcessDuplicatesTarget { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        internal IEnumerable<XRControl> Descendants()
        {
            foreach (var c in Children())
            {
                yield return c;
                foreach (var d in c.Descendants()) yield return d;
            }
        }

        internal virtual IEnumerable<XRControl> Children() { return Controls; }

        /// <summary>Fills the bindings from the current row, raises BeforePrint and writes the shown texts.</summary>
        internal virtual void Print(ReportWriter writer, object row)
        {
            foreach (var b in DataBindings)
                SetBound(b.PropertyName, ReportWriter.Field(b.DataSource == null ? row : ReportWriter.CurrentOf(b.DataSource, row), b.DataMember), b.FormatString);
            foreach (var b in ExpressionBindings)
            {
                var m = Regex.Match(b.Expression ?? string.Empty, @"^\s*\[([^\]]+)\]\s*$");
                if (m.Success) SetBound(b.PropertyName, ReportWriter.Field(row, m.Groups[1].Value), null);
            }
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            if (e.Cancel || !Visible) return;
            PrintContent(writer, row);
        }

        internal virtual void PrintContent(ReportWriter writer, object row)
        {
            writer.Write(ShownText);
            foreach (var c in Children()) c.Print(writer, row);
        }

        internal virtual string ShownText { get { return Text; } }

        void SetBound(string property, object value, string format)
        {
            var p = GetType().GetProperty(property ?? string.Empty);
            if (p == null || value == null) return;
            if (p.PropertyType == typeof(string))
                p.SetValue(this, string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value), null);
            else if (p.PropertyType.IsInstanceOfType(value))
                p.SetValue(this, value, null);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1D;
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
        readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public new void Add(XRTableCell cell) { cell.Parent = row; base.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1D;
        public XRTable Table { get { return Parent as XRTable; } }
        internal override IEnumerable<XRControl> Children() { return Cells.Cast<XRControl>().Concat(Controls); }

        internal override void PrintContent(ReportWriter writer, object row)
        {
            var texts = new List<string>();
            foreach (var cell in Cells)
            {
                var cellWriter = new ReportWriter(writer);
                cell.Print(cellWriter, row);
                texts.Add(string.Join(" ", cellWriter.Lines));
            }
            if (texts.Any(t => t.Length > 0)) writer.Write(string.Join("\t", texts));
        }
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
        readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public new void Add(XRTableRow row) { row.Parent = table; base.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        internal override IEnumerable<XRControl> Children() { return Rows.Cast<XRControl>().Concat(Controls); }
        public void DeleteRow(XRTableRow row) { Rows.Remove(row); row.Parent = null; }
    }

    public class XRPanel : XRControl { }

    public class XRLine : XRControl
    {
        public float LineWidth { get; set; } = 1F;
    }

    public class XRPageBreak : XRControl
    {
        internal override void PrintContent(ReportWriter writer, object row) { writer.NewPage(); }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSource ImageSource { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public int StartPageNumber { get; set; } = 1;
        public string TextFormatString { get; set; }
        public string Format { get { return TextFormatString; } set { TextFormatString = value; } }

        internal override void PrintContent(ReportWriter writer, object row)
        {
            int page = writer.PageNumber + StartPageNumber - 1;
            if (PageInfo == PageInfo.Number || PageInfo == PageInfo.NumberOfTotal)
                writer.Write(string.Format(TextFormatString ?? (PageInfo == PageInfo.Number ? "{0}" : "{0} / {1}"), page, ReportWriter.TotalPages));
            else if (PageInfo == PageInfo.DateTime)
                writer.Write(string.Format(TextFormatString ?? "{0}", DateTime.Now));
            else
                base.PrintContent(writer, row);
        }
    }

    /// <summary>Rich text held as RTF or HTML; the document gets its plain text.</summary>
    public class XRRichText : XRLabel
    {
        string rtf;
        string html;
        public SerializableString RtfText { get { return new SerializableString(rtf); } set { SerializableRtfString = value?.Value; } }
        public string SerializableRtfString { get { return rtf; } set { rtf = value; html = null; Text = PlainFromRtf(value); } }
        public string Html { get { return html; } set { html = value; rtf = null; Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(value ?? string.Empty, @"<br\s*/?>|</p>|</div>|</tr>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty)); } }

        static string PlainFromRtf(string rtf)
        {
            if (string.IsNullOrEmpty(rtf)) return string.Empty;
            string s = Regex.Replace(rtf, @"\{\\\*[^{}]*\}|\{\\(fonttbl|colortbl|stylesheet)[^{}]*(\{[^{}]*\}[^{}]*)*\}", string.Empty);
            s = Regex.Replace(s, @"\\par[d]?\b ?|\\line\b ?", "\n");
            s = Regex.Replace(s, @"\\'([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
            s = Regex.Replace(s, @"\\u(-?\d+)\??", m => ((char)(short)int.Parse(m.Groups[1].Value)).ToString());
            s = Regex.Replace(s, @"\\[a-zA-Z]+-?\d* ?|[{}]", string.Empty);
            return s.Trim();
        }
    }

    public class SerializableString
    {
        public SerializableString() { }
        public SerializableString(string value) { Value = value; }
        public string Value { get; set; }
        public override string ToString() { return Value; }
    }

    public class SubreportBase : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void PrintContent(ReportWriter writer, object row)
        {
            ReportSource?.WriteDocument(writer);
        }
    }

    public class XRSubreport : SubreportBase { }
}
