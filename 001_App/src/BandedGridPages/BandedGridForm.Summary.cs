namespace BandedGridPages
{
    public partial class BandedGridForm
    {
        /// <summary>
        /// Adds a custom group summary for one column of the view; a calculator of its own shows
        /// the single value or the lowest and highest values of each group.
        /// </summary>
        private void AddMinMaxSummary(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view, string fieldName, System.Type type)
        {
            var calculator = new RangeSummaryCalculator { fieldName = fieldName, type = type };
            view.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, fieldName, view.Columns[fieldName], string.Empty);
            view.CustomSummaryCalculate += calculator.CalculateCustomSummary;
        }
    }
}
