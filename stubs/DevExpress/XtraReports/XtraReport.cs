// Stand-in for DevExpress: DevExpress.XtraReports.UI.XtraReport; CreateDocument collects the texts the bands show into the printing system's pages, export writes them, no renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class XRWatermark
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public int TextTransparency { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public XRWatermark Watermark { get; } = new XRWatermark();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public bool DrawWatermark { get; set; }

        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            return Descendants().OfType<T>();
        }

        public void CreateDocument() { CreateDocument(false); }

        public void CreateDocument(bool buildPagesInBackground)
        {
            var writer = new ReportWriter();
            WriteBands(writer, null, false);
            bool watermark = DrawWatermark && !string.IsNullOrEmpty(Watermark.Text);
            PrintingSystem.SetPages(writer.PageTexts().Select(p => watermark ? Watermark.Text + "\n" + p : p));
        }

        internal void WriteDocument(ReportWriter writer) { WriteBands(writer, null, true); }

        public void ExportToPdf(Stream stream) { ExportToPdf(stream, null); }
        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            CreateDocument();
            PrintingSystem.ExportToPdf(stream, options);
        }
    }

    /// <summary>Collects the printed texts page by page and reads fields from data rows.</summary>
    internal class ReportWriter
    {
        internal const char TotalPages = '\uE000';
        readonly List<List<string>> pages = new List<List<string>> { new List<string>() };
        readonly ReportWriter parent;

        internal ReportWriter() { }
        internal ReportWriter(ReportWriter parent) { this.parent = parent; }

        internal List<string> Lines { get { return pages[pages.Count - 1]; } }
        internal int PageNumber { get { return parent != null ? parent.PageNumber : pages.Count; } }

        internal void Write(string text) { if (!string.IsNullOrEmpty(text)) Lines.Add(text); }

        // The page header and footer bands of the root report, printed at each page break.
        internal Action PageStart, PageEnd;
        bool inPageBand;

        internal void NewPage()
        {
            if (parent != null) { parent.NewPage(); return; }
            if (Lines.Count == 0 || inPageBand) return;
            inPageBand = true;
            PageEnd?.Invoke();
            pages.Add(new List<string>());
            PageStart?.Invoke();
            inPageBand = false;
        }

        internal IEnumerable<string> PageTexts()
        {
            string total = pages.Count.ToString();
            return pages.Select(p => string.Join("\n", p).Replace(TotalPages.ToString(), total));
        }

        /// <summary>The row a binding to another data source reads: the current one if it belongs there, else that source's first.</summary>
        internal static object CurrentOf(object dataSource, object row)
        {
            var rows = Rows(dataSource);
            return row != null && rows.Any(r => Equals(RowOf(r), RowOf(row))) ? row : rows.FirstOrDefault();
        }

        internal static IList<object> Rows(object dataSource)
        {
            var table = dataSource as DataTable;
            if (table != null) dataSource = table.DefaultView;
            var view = dataSource as DataView;
            if (view != null) return view.Cast<object>().ToList();
            if (dataSource is IEnumerable && !(dataSource is string)) return ((IEnumerable)dataSource).Cast<object>().ToList();
            return dataSource == null ? new List<object>() : new List<object> { dataSource };
        }

        static object RowOf(object row) { return row is DataRowView ? ((DataRowView)row).Row : row; }

        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            string name = member.Substring(member.LastIndexOf('.') + 1);
            var dataRow = RowOf(row) as DataRow;
            if (dataRow != null)
                return dataRow.Table.Columns.Contains(name) && !dataRow.IsNull(name) ? dataRow[name] : null;
            var property = TypeDescriptor.GetProperties(row).Find(name, true);
            return property == null ? null : property.GetValue(row);
        }
    }
}

namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId { }

    public class ReportLocalizer : DevExpress.Utils.Localization.XtraLocalizer<ReportStringId> { }
}

namespace DevExpress.XtraReports.Parameters
{
    // Only named by a using directive in the program; no member is called.
    public class Parameter : Component { }
}

namespace DevExpress.XtraReports.UserDesigner
{
    // Only named by a using directive in the program; no member is called.
    public class XRDesignPanel : System.Windows.Forms.Panel { }
}
