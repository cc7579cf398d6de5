// Stand-in for DevExpress: DevExpress.XtraReports.UI bands; each band prints its controls once per row of its report's data, with group headers and footers where the group fields change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public int Level { get; set; }
        public override string Text { get { return string.Empty; } set { } }

        internal override void PrintContent(ReportWriter writer, object row)
        {
            if (PageBreak == PageBreak.BeforeBand) writer.NewPage();
            base.PrintContent(writer, row);
            if (PageBreak == PageBreak.AfterBand) writer.NewPage();
        }
    }

    public class BandCollection : List<Band>
    {
        readonly XtraReportBase owner;
        internal BandCollection(XtraReportBase owner) { this.owner = owner; }
        public new void Add(Band band) { owner.Controls.Add(band); base.Add(band); }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
    }

    public class HierarchyPrintOptions
    {
        public float Indent { get; set; }
    }

    public class DetailBand : Band
    {
        public HierarchyPrintOptions HierarchyPrintOptions { get; } = new HierarchyPrintOptions();
        public List<GroupField> SortFields { get; } = new List<GroupField>();
    }

    public class GroupField
    {
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public GroupUnion GroupUnion { get; set; }

        internal string Key(object row)
        {
            return string.Join("\u0001", GroupFields.Select(f => Convert.ToString(ReportWriter.Field(row, f.FieldName))));
        }
    }

    public class GroupFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    /// <summary>A band that holds bands and a data source of its own: the report and its detail reports.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        object currentRow;

        public object GetCurrentRow() { return currentRow; }
        public object GetCurrentColumnValue(string fieldName) { return ReportWriter.Field(currentRow, fieldName); }

        internal override void PrintContent(ReportWriter writer, object row) { WriteBands(writer, row, true); }

        internal void WriteBands(ReportWriter writer, object parentRow, bool nested)
        {
            IList<object> rows = DataSource == null ? new List<object> { parentRow } : ReportWriter.Rows(DataSource);
            var headers = Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level).ToList();
            var footers = Bands.OfType<GroupFooterBand>().OrderBy(b => b.Level).ToList();
            IEnumerable<object> sorted = rows;
            var sortFields = headers.SelectMany(h => h.GroupFields).Concat(Bands.OfType<DetailBand>().SelectMany(d => d.SortFields));
            foreach (var field in sortFields.Where(f => f.SortOrder != XRColumnSortOrder.None).Reverse())
            {
                var f = field;
                sorted = f.SortOrder == XRColumnSortOrder.Ascending
                    ? sorted.OrderBy(r => ReportWriter.Field(r, f.FieldName), ValueComparer.Instance)
                    : sorted.OrderByDescending(r => ReportWriter.Field(r, f.FieldName), ValueComparer.Instance);
            }
            rows = sorted.ToList();

            currentRow = rows.FirstOrDefault();
            if (!nested)
            {
                writer.PageStart = () => PrintAll<PageHeaderBand>(writer, currentRow);
                writer.PageEnd = () => PrintAll<PageFooterBand>(writer, currentRow);
                PrintAll<TopMarginBand>(writer, parentRow);
            }
            PrintAll<ReportHeaderBand>(writer, rows.FirstOrDefault());
            if (!nested) writer.PageStart();
            object previous = null;
            for (int i = 0; i < rows.Count; i++)
            {
                object row = rows[i];
                currentRow = previous;
                int changed = i == 0 ? 0 : headers.FindIndex(h => h.Key(row) != h.Key(previous));
                if (changed >= 0 && i > 0)
                    foreach (var footer in footers.Where(f => f.Level <= headers[changed].Level)) footer.Print(writer, previous);
                currentRow = row;
                if (changed >= 0)
                    for (int h = changed; h < headers.Count; h++) headers[h].Print(writer, row);
                foreach (var band in Bands)
                    if (band is DetailBand || band is DetailReportBand) band.Print(writer, row);
                previous = row;
            }
            currentRow = previous;
            if (rows.Count > 0) foreach (var footer in footers) footer.Print(writer, previous);
            PrintAll<ReportFooterBand>(writer, previous);
            if (!nested) writer.PageEnd();
            if (!nested) PrintAll<BottomMarginBand>(writer, previous);
        }

        void PrintAll<T>(ReportWriter writer, object row) where T : Band
        {
            foreach (var band in Bands.OfType<T>()) band.Print(writer, row);
        }

        sealed class ValueComparer : IComparer<object>
        {
            internal static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y)
            {
                if (x != null && y != null && x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.CompareOrdinal(Convert.ToString(x), Convert.ToString(y));
            }
        }
    }

    public class DetailReportBand : XtraReportBase { }
}
