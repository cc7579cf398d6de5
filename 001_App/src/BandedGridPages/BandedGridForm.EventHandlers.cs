/*
 * Routes DevExpress bar-item clicks, form events, link requests, accordion selections and
 * navigation page changes to the form's action methods. Apart from one empty handler, each handler
 * makes exactly one call or sets the accordion's selected element, and keeps no state of its own.
 * Several events share a target. The fifth item click, refresh requests and layout changes all run
 * ComposeReportEmail. The fourth item click and the secondary action both run SaveReportAs.
 */
using System.Windows.Forms;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Every handler here carries NoInlining, so the JIT keeps each one as its own frame, and
        /// it shows up by name in stack traces and profilers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFirstItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only forwards the click; the event arguments, including which item was clicked, are
            // not passed on.
            ApplyBandSixVisibility();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSecondItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyGroupFooterMode();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnThirdItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToggleSelectedPageBand();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFourthItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveReportAs();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFifthItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This target is shared with OnRefreshRequested and OnLayoutChanged, so changing
            // ComposeReportEmail changes all three events.
            ComposeReportEmail();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRefreshRequested(object sender, System.EventArgs e)
        {
            ComposeReportEmail();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLayoutChanged(object sender, System.EventArgs e)
        {
            ComposeReportEmail();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSecondaryActionRequested(object sender, System.EventArgs e)
        {
            // Uses the same action as the fourth bar item, so both entry points save the report
            // the same way.
            SaveReportAs();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnMenuOpened(object sender, System.EventArgs e)
        {
            ShowOverview();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoadComplete(object sender, System.EventArgs e)
        {
            ShowDetails();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormClosing(object sender, System.EventArgs e)
        {
            ShowSummary();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectFirstElement(object sender, System.EventArgs e)
        {
            // Assigning SelectedElement makes the accordion select this element, as if the user
            // had clicked it.
            accordion.SelectedElement = firstElement;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectSecondElement(object sender, System.EventArgs e)
        {
            accordion.SelectedElement = secondElement;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnNoOpEvent(object sender, System.EventArgs e)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOpenLinkRequested(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Passes the original sender and OpenLinkEventArgs through unchanged, so
            // OnOpenLinkClicked sees the same link and can set the same flags on e.
            OnOpenLinkClicked(sender, e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SelectThirdElement(object sender, System.EventArgs e)
        {
            // The third selector assigns pdfElement, not a field named for its position, so its
            // name does not match the first two.
            accordion.SelectedElement = pdfElement;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAuxiliaryEvent(object sender, System.EventArgs e)
        {
            ShowSettingsDialog();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // The cast assumes every navigation page is a WinForms Control; any other page type
            // throws InvalidCastException here. Only the page's Name string reaches
            // ApplyPageState, so renaming a page in the designer changes which state is applied.
            ApplyPageState(((System.Windows.Forms.Control)e.Page).Name);
        }
    }
}
