using AnchorCatalog;
using WbyuoTqa0tKM4YM3Kd4;

namespace AnchorMaterialSelection
{
    public partial class FilterPanel
    {

        /// <summary>The check list opens with the editor's checked entries.</summary>
        private void OnCheckedComboPopup(object sender, System.EventArgs e)
        {
            valueAtPopup = ((DevExpress.XtraEditors.CheckedComboBoxEdit)sender).EditValue;
        }

        /// <summary>
        /// As in OnItemChecking, fewer than defaultMode checked entries are refused: the list then
        /// keeps the entries it had when it opened.
        /// </summary>
        private void OnCheckedComboCloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            char separator = ((DevExpress.XtraEditors.CheckedComboBoxEdit)sender).Properties.SeparatorChar;
            if (System.Convert.ToString(e.Value).Split(new[] { separator }, System.StringSplitOptions.RemoveEmptyEntries).Length < defaultMode)
            {
                e.AcceptValue = false;
                e.Value = valueAtPopup;
                ShowSelectionWarning();
            }
        }

        private object valueAtPopup;
        // The state a filter of the panel captured when it was built. As with the filters beside
        // them, an item that does not state the value passes, and each test is given twice (the
        // first for AddFilter, the copy for UpdateFilter).

        /// <summary>
        /// Products that offer an embedment depth between the chosen limits with at least the
        /// chosen fixture thickness, for the seismic category of the panel's design.
        /// </summary>
        private sealed class HefFilterState
        {
            public FilterPanel Panel;

            public double hefMin;

            public double hefMax;

            public double tfixMin;

            internal bool MatchesHefAndTfix(IAnchorCatalogItem item) { return item.HefAndTfixAvailable(hefMin, hefMax, tfixMin, Panel.AnchorFilter.SeismicCategorie); }
            internal bool MatchesHefAndTfixCopy(IAnchorCatalogItem item) { return MatchesHefAndTfix(item); }
        }

        /// <summary>Products whose nominal diameter reaches the chosen minimum.</summary>
        private sealed class LowerLimitState
        {
            public double value;

            internal bool MeetsMinDnom(IAnchorCatalogItem item) { return !item.Dnom.HasValue || item.Dnom.Value >= value; }
            internal bool MeetsMinDnomCopy(IAnchorCatalogItem item) { return MeetsMinDnom(item); }
        }

        /// <summary>Products whose nominal diameter stays within the chosen maximum.</summary>
        private sealed class MaxDnomFilter
        {
            public double value;

            internal bool MeetsMaxDnom(IAnchorCatalogItem item) { return !item.Dnom.HasValue || item.Dnom.Value <= value; }
            internal bool MeetsMaxDnomCopy(IAnchorCatalogItem item) { return MeetsMaxDnom(item); }
        }

        /// <summary>Products that allow the chosen drilling method (any method when none is chosen).</summary>
        private sealed class DrillingFilter
        {
            public bool hasDiamongDrilling;

            public bool hasHammerDrilling;

            internal bool MatchesDrilling(IAnchorCatalogItem item)
            {
                if (hasDiamongDrilling) return item.DiamondDrilling != false;
                if (hasHammerDrilling) return item.HammerDrilling != false;
                return true;
            }
            internal bool MatchesDrillingCopy(IAnchorCatalogItem item) { return MatchesDrilling(item); }
        }

        /// <summary>Products for the chosen range of application; a dry-and-wet product serves both.</summary>
        private sealed class ApplicationRangeFilter
        {
            public ApplicationRange ApplicationRange;

            internal bool MeetsApplicationRange(IAnchorCatalogItem item)
            {
                if (!item.RangeOfApplication.HasValue || item.RangeOfApplication.Value == ApplicationRange) return true;
                return item.RangeOfApplication.Value == ApplicationRange.DryAndWet && (ApplicationRange == ApplicationRange.Dry || ApplicationRange == ApplicationRange.Wet);
            }
            internal bool MeetsApplicationRangeCopy(IAnchorCatalogItem item) { return MeetsApplicationRange(item); }
        }

        /// <summary>
        /// Products with or without an approval, as ticked, and with a fire approval when that is
        /// ticked.
        /// </summary>
        private sealed class ApprovalFilter
        {
            public bool hasApproval;

            public bool hasFireApproval;

            internal bool MatchesApproval(IAnchorCatalogItem item) { return (item.HasApproval == true) == hasApproval; }
            internal bool MatchesApprovalCopy(IAnchorCatalogItem item) { return MatchesApproval(item); }
            internal bool MatchesFireApproval(IAnchorCatalogItem item) { return !hasFireApproval || item.HasFireApproval == true; }
            internal bool MatchesFireApprovalCopy(IAnchorCatalogItem item) { return MatchesFireApproval(item); }
        }
    }
}
