// Stand-in for DevExpress: DevExpress.Data summary kinds and the custom-summary event args that grids raise.
using System;

namespace DevExpress.Data
{
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool IsTotalSummary { get; set; } = true;
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
    }
}
