/*
 * Displays an AnchorDesigner report in a tab control made of three web browser pages and an errors
 * page. LoadReport stores the report first. It then fills the errors page from the report's
 * Messages and decides which pages are visible. Each error row is found by its ErrorFlags tag: a
 * matching message makes the row visible and gives it text, and no match hides the row. The row
 * buttons copy a message's value back into the report's DesignInput, so they need LoadReport to
 * have run. Tab captions and button tooltips come from TextModel and are refreshed when it raises
 * Changed.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using ErrorRecords;
using Units;
using AnchorDesigners;
using Sources;
using SparseSampling;
using xCCkDnBjMbcApaqyEEX;

namespace App.Results
{
    public partial class ResultsView : XtraUserControl
    {
        public ResultsView()
        {
            InitializeComponent();
        }

        #region fields & properties
        /// <summary>
        /// Plain backing field with no side effects; setting it does not refresh the tooltips until
        /// TextModel next raises Changed.
        /// </summary>
        private Hosting.ActiveContext _errorProvider;
        [System.ComponentModel.Browsable(false)]
        public Hosting.ActiveContext ErrorProvider
        {
            get => _errorProvider;
            set => _errorProvider = value;
        }
        private ResourceSource _textModel;
        [System.ComponentModel.Browsable(false)]
        public ResourceSource TextModel
        {
            get => _textModel;
            set
            {
                // Assigning the same instance again is ignored, so the handler is never subscribed
                // twice.
                if (!ReferenceEquals(_textModel, value))
                {
                    // Unsubscribing the old model stops a replaced model from still rewriting this
                    // view's captions.
                    if (_textModel != null)
                        _textModel.Changed -= _textModel_Changed;
                    _textModel = value;
                    if (_textModel != null)
                    {
                        _textModel.Changed += _textModel_Changed;
                        // Tab captions are set at once, but tooltips wait for the first Changed
                        // event because they also need ErrorProvider.
                        SetControlArbortexts();
                    }
                }
            }
        }

        private void _textModel_Changed(object sender, EventArgs e)
        {
            // Captions are refreshed before tooltips. Both read TextModel, which is non-null here
            // because the handler is only attached to a non-null model.
            SetControlArbortexts();
            SetControlTooltips();
        }

        private void SetControlTooltips()
        {
            // Without ErrorProvider no tooltip is set, but the tab captions are still updated by
            // the other method.
            if (ErrorProvider != null)
            {
                // The same text and arguments are applied to all eight fix buttons, so they all
                // share one tooltip.
                ErrorProvider.PWsRrvfty(btnEdgeDistance0, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnEdgeDistance1, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnEdgeDistance2, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnEdgeDistance3, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnApplyThickness, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnApplySpacing, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnApplyEdgeDistance, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
                ErrorProvider.PWsRrvfty(btnApplyMinSpacing, string.Empty, TextModel.GetText(22241), string.Empty, string.Empty, string.Empty, null, false, 290);
            }
        }

        private void SetControlArbortexts()
        {
            // TextModel is dereferenced without a check. Callers must only call this once a model
            // has been assigned, as the setter and the Changed handler do.
            this.summaryTabPage.Text = TextModel.GetText(21230);
            this.detailsTabPage.Text = TextModel.GetText(21229);
            this.historyTabPage.Text = TextModel.GetText(21228);

        }
        #endregion

        #region public methods
        public void SelectSummaryTab()
        {
            // Selecting a hidden page would bring it forward, so each Select method does nothing
            // unless the page is shown in the tab strip.
            if (summaryTabPage.PageVisible)
                TabControl.SelectedTabPage = summaryTabPage;
        }
        public void SelectDetailsTab()
        {
            if (detailsTabPage.PageVisible)
                TabControl.SelectedTabPage = detailsTabPage;
        }
        public void SelectHistoryTab()
        {
            if (historyTabPage.PageVisible)
                TabControl.SelectedTabPage = historyTabPage;
        }
        public void SelectErrorsTab()
        {
            if (errorsTabPage.PageVisible)
                TabControl.SelectedTabPage = errorsTabPage;
        }

        /// <summary>
        /// Set only through SetReport. Every error-row method and click handler reads it through
        /// GetReport and fails if no report has been loaded.
        /// </summary>
        private AnchorDesigner _report;

        protected AnchorDesigner GetReport()
        {
            return _report;
        }

        protected void SetReport(AnchorDesigner report)
        {
            _report = report;
        }

        public void LoadReport(AnchorDesigner _result)
        {
            // Stored before _setBlazeErrors runs, because the error-row helpers read the report
            // through GetReport rather than through the argument.
            SetReport(_result);
            _setBlazeErrors(_result);

            // With critical errors only the errors page remains. The header is hidden so the user
            // cannot switch pages. The early return also skips browser navigation.
            if (_result.Messages.HasCriticalErrors())
            {
                summaryTabPage.PageVisible = false;
                detailsTabPage.PageVisible = false;
                historyTabPage.PageVisible = false;

                TabControl.SelectedTabPage = errorsTabPage;
                TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                errorsTabPage.PageVisible = true;
                errorsTabPage.Image = MelvaRa.Properties.Resources.Error24;
                return;
            }
            // Each result page is shown only if its matching failure check on TextSource is true.
            // The errors page appears only for kind one or two messages and uses the warning icon
            // instead of the error icon.
            summaryTabPage.PageVisible = _result.TextSource.HasTensionFailure();
            detailsTabPage.PageVisible = _result.TextSource.HasShearFailure();
            historyTabPage.PageVisible = _result.TextSource.HasCombinedFailure();
            TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            errorsTabPage.PageVisible = GetReport().Messages.HasKindOneOrTwoErrors();
            errorsTabPage.Image = MelvaRa.Properties.Resources.Warn24;

            // Only the visible pages are navigated, each to its own report address: Heading,
            // Subtitle or Footnote.
            if (_result.TextSource.HasTensionFailure())
                summaryBrowser.Navigate(GetReport().Heading);
            if (_result.TextSource.HasShearFailure())
                detailsBrowser.Navigate(GetReport().Subtitle);
            if (_result.TextSource.HasCombinedFailure())
                historyBrowser.Navigate(GetReport().Footnote);
        }
        private void _setBlazeErrors(AnchorDesigner _result)
        {
            // A chain is tried in order and stops at the first flag that has a message. Each miss
            // hides the row and a later hit shows it again, so the row ends up visible exactly
            // when some flag in the chain matched. For example, if only the second flag has a
            // message, the first call hides itemMargin1 and the second shows it with that
            // message's label.
            if (!_setBlazeError(ErrorFlags.Flag268435456, itemMargin1, lblMargin1))
                if (!_setBlazeError(ErrorFlags.Flag2147483648, itemMargin1, lblMargin1))
                    _setBlazeError(ErrorFlags.Flag16384, itemMargin1, lblMargin1);
            if (!_setBlazeError(ErrorFlags.Flag4, itemRah, lblRah))
                if (!_setBlazeError(ErrorFlags.Flag1073741824, itemRah, lblRah))
                    _setBlazeError(ErrorFlags.Flag4294967296, itemRah, lblRah);

            _setBlazeError(ErrorFlags.Flag2, itemUnit2, lblUnit2);
            if (!_setBlazeError(ErrorFlags.Flag1, itemRaf, lblRaf))
                _setBlazeError(ErrorFlags.Flag536870912, itemRaf, lblRaf);

            _setBlazeError(ErrorFlags.Flag8, itemMargin2, lblMargin2);
            _setBlazeError(ErrorFlags.Flag16, itemConicX, lblConicX);
            _setBlazeError(ErrorFlags.Flag32768, itemMargin4, lblMargin4);
            _setBlazeError(ErrorFlags.Flag65536, itemMargin3, lblMargin3);
            // The thickness row matches its flag bitwise and also needs a count of 0.
            this._setBlazeFlagError(ErrorFlags.Flag64, itemApplyThickness);

            // The four edge-distance rows are paired with message kinds zero to three. The row
            // captions themselves carry the message label.
            this._showBlazeError(_result.Messages.GetSingleKindZeroError(), itemEdgeDistance0);
            this._showBlazeError(_result.Messages.GetSingleKindOneError(), itemEdgeDistance1);
            this._showBlazeError(_result.Messages.GetSingleKindTwoError(), itemEdgeDistance2);
            this._showBlazeError(_result.Messages.GetSingleKindThreeError(), itemEdgeDistance3);
            // The spacing row tries counts -1, -2, 0, 1, 2 in that order, so a count of -1 is
            // preferred when several messages share the flag. The count chosen decides which
            // spacing slot its button changes.
            if (!this._setBlazeTagError(ErrorFlags.Flag2048, -1, itemApplySpacing))
                if (!this._setBlazeTagError(ErrorFlags.Flag2048, -2, itemApplySpacing))
                    if (!this._setBlazeTagError(ErrorFlags.Flag2048, 0, itemApplySpacing))
                        if (!this._setBlazeTagError(ErrorFlags.Flag2048, 1, itemApplySpacing))
                            this._setBlazeTagError(ErrorFlags.Flag2048, 2, itemApplySpacing);
            this._setBlazeFlagError(ErrorFlags.Flag4096, itemApplyEdgeDistance);
            this._setBlazeFlagError(ErrorFlags.Flag1048576, itemApplyMinSpacing);

            _setBlazeError(ErrorFlags.Flag256, itemValue, lblValue);
            _setBlazeError(ErrorFlags.Flag8192, itemControlValue, lblControlValue);
            _setBlazeError(ErrorFlags.Flag8388608, itemActionValue, lblActionValue);
            _setBlazeError(ErrorFlags.Flag2097152, itemSuggestedValue1, lblSuggestedValue1);
            _setBlazeError(ErrorFlags.Flag4194304, itemSuggestedValue2, lblSuggestedValue2);
            if (!_setBlazeError(ErrorFlags.Flag33554432, itemThickness, lblThickness))
                if (!_setBlazeError(ErrorFlags.Flag16777216, itemThickness, lblThickness))
                    _setBlazeError(ErrorFlags.Flag67108864, itemThickness, lblThickness);
            _setBlazeError(ErrorFlags.Flag134217728, itemLengthWidth, lblLengthWidth);
        }
        /// <summary>
        /// Finds a message whose tag equals errorType exactly. SingleOrDefault throws if two
        /// messages carry the same tag. A hit makes the row visible and puts the label text in the
        /// row's label control, not in its caption.
        /// </summary>
        private bool _setBlazeError(ErrorFlags errorType, DevExpress.XtraLayout.LayoutControlItem UI, DevExpress.XtraEditors.LabelControl label)
        {
            var _error = GetReport().Messages.SingleOrDefault(er => er.GetTag() == errorType);
            if (_error == null)
            {
                UI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return false;
            }

            UI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            label.Text = _error.GetLabel();
            return true;
        }
        /// <summary>
        /// A count of 0 is treated as the plain flag case.
        /// </summary>
        private bool _setBlazeFlagError(ErrorFlags errorType, DevExpress.XtraLayout.LayoutControlItem UI)
            => this._setBlazeTagError(errorType, 0, UI);
        private bool _setBlazeTagError(ErrorFlags errorType, int tag, DevExpress.XtraLayout.LayoutControlItem UI)
        {
            // This matches bitwise, so a message tagged with several flags still counts, and the
            // count must equal tag. SingleOrDefault throws if more than one message matches both
            // conditions.
            return   this._showBlazeError(GetReport().Messages.SingleOrDefault(er => (er.GetTag() & errorType) != 0 && er.GetCount() == tag), UI);
        }
        /// <summary>
        /// Shared by the tag helpers and the edge-distance rows. A null message hides the row;
        /// otherwise the row's caption is set to the message label. The return value lets callers
        /// chain fallbacks.
        /// </summary>
        private bool _showBlazeError(TaggedRecord _error, DevExpress.XtraLayout.LayoutControlItem UI)
        {
            if (_error == null)
            {
                UI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return false;
            }

            UI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            UI.Text = _error.GetLabel();
            return true;
        }
        #endregion

        private void btnApplyThickness_Click(object sender, EventArgs e)
        {
            // Single needs exactly one message whose tag equals the flag exactly, even though the
            // row was shown by a bitwise match with count 0. A combined-flag message therefore
            // shows the row but makes this handler throw.
            GetReport().DesignInput.ConcreteThickness
                = GetReport().Messages.Single(er => er.GetTag() == ErrorFlags.Flag64).GetValue();
        }

        private void btnEdgeDistance0_Click(object sender, EventArgs e)
        {
            // Index 0 of EdgeDistances pairs with the kind-zero message. The other three handlers
            // follow the same pattern for indices 1 to 3.
            GetReport().DesignInput.EdgeDistances[0]
                .SetWeight(GetReport().Messages.GetSingleKindZeroError().GetValue());
        }

        private void btnEdgeDistance1_Click(object sender, EventArgs e)
        {
            GetReport().DesignInput.EdgeDistances[1]
                .SetWeight(GetReport().Messages.GetSingleKindOneError().GetValue());
        }

        private void btnEdgeDistance2_Click(object sender, EventArgs e)
        {
            GetReport().DesignInput.EdgeDistances[2]
                .SetWeight(GetReport().Messages.GetSingleKindTwoError().GetValue());
        }

        private void btnEdgeDistance3_Click(object sender, EventArgs e)
        {
            GetReport().DesignInput.EdgeDistances[3]
                .SetWeight(GetReport().Messages.GetSingleKindThreeError().GetValue());
        }

        private void btnApplySpacing_Click(object sender, EventArgs e)
        {
            // First takes the earliest exact-tag message, which may differ from the message that
            // chose the row's caption. A count of 0 names no slot, so nothing changes.
            var sel = GetReport().Messages.First(er => er.GetTag() == ErrorFlags.Flag2048);
            if (sel.GetCount() == 0)
                return;
            double toe = GetReport().DesignInput.Spacings.SecondValue(),
                tac = GetReport().DesignInput.Spacings.SeventhValue(),
                tia = GetReport().DesignInput.Spacings.FirstValue(),
                toio = GetReport().DesignInput.Spacings.SixthValue();

            // Count to slot: -2 goes to the second, -1 to the first, 1 to the sixth and 2 to the
            // seventh. For example, a message with count 1 and value 150 gives toio = 150, and the
            // other three keep their current values.
            switch (sel.GetCount())
            {
                case -2: toe = sel.GetValue(); break;
                case -1: tia = sel.GetValue(); break;
                case 1: toio = sel.GetValue(); break;
                case 2: tac = sel.GetValue(); break;
            }
            // Rebuilds all ten slots in order. The third to fifth and eighth to tenth slots are
            // copied unchanged, so only the one slot picked above gets a new value.
            GetReport().DesignInput.Spacings
                = GetReport().DesignInput.Spacings = SparseSample.CreateAll(
                tia, toe,
                GetReport().DesignInput.Spacings.ThirdValue(),
               GetReport().DesignInput.Spacings.FourthValue(),
               GetReport().DesignInput.Spacings.FifthValue(),
               toio, tac,
                GetReport().DesignInput.Spacings.EighthValue(),
                GetReport().DesignInput.Spacings.NinthValue(),
                GetReport().DesignInput.Spacings.TenthValue());
        }

        private void btnApplyEdgeDistance_Click(object sender, EventArgs e)
        {
            var sel = GetReport().Messages.First(er => er.GetTag() == ErrorFlags.Flag4096);
            // The message value becomes the weight of whichever entry LightestUnchecked returns.
            GetReport().DesignInput.EdgeDistances.LightestUnchecked().SetWeight(sel.GetValue());
        }

        private void btnApplyMinSpacing_Click(object sender, EventArgs e)
        {
            var sel = GetReport().Messages.First(er => er.GetTag() == ErrorFlags.Flag1048576);
            // NaN slots are mapped to double.MaxValue so they never become the minimum of the
            // first, second, sixth and seventh spacings.
            double min = System.Math.Min(System.Math.Min(System.Math.Min(
                UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.FirstValue(), double.MaxValue),
                UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SecondValue(), double.MaxValue)),
                UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SixthValue(), double.MaxValue)),
                UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SeventhValue(), double.MaxValue));

            // Every slot almost equal to the minimum takes the suggested value, so tied slots all
            // change. For example, with 100, 80, NaN, 80 the minimum is 80. The second and seventh
            // slots take the new value, the first stays 100, and the sixth is passed on as NaN.
            GetReport().DesignInput.Spacings = SparseSample.CreateSlots0And1And5And6(
                UnitConversions.AlmostEquals(UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.FirstValue(), double.MaxValue),
                min) ? sel.GetValue() : GetReport().DesignInput.Spacings.FirstValue(),
                UnitConversions.AlmostEquals(UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SecondValue(), double.MaxValue),
                min) ? sel.GetValue() : GetReport().DesignInput.Spacings.SecondValue(),
                UnitConversions.AlmostEquals(UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SixthValue(), double.MaxValue),
                min) ? sel.GetValue() : GetReport().DesignInput.Spacings.SixthValue(),
                UnitConversions.AlmostEquals(UnitConversions.NaNToFallback(GetReport().DesignInput.Spacings.SeventhValue(), double.MaxValue),
                min) ? sel.GetValue() : GetReport().DesignInput.Spacings.SeventhValue());
        }
    }
}
