/*
 * Event handlers for the beam-support settings panel that copy an editor's new value into the view
 * model's BauteilNeu part, or in one case BauteilBestand, and then log the change with
 * RecordSnapshot. Numeric handlers read the sender's value as a double, and most convert it from
 * the view model's current Unit to metric before storing. The log text, however, formats the
 * unconverted value with the editor's own display format, so the record shows the number as the
 * user entered it. The first RecordSnapshot argument is a path built from group, label and item
 * captions joined by string-table entries. Handlers that touch both the primary and secondary unit
 * wrap those writes in BeginUpdate and EndUpdate, and several call UpdateEffectItemsVisibility
 * after the model changes.
 */
namespace App.BeamSupportLoads {
    using System;
    using System.Windows.Forms;
    using devDept.Eyeshot;
    using DevExpress.XtraEditors;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using BondCondition;
    using StockStates;
    using DeliveryModes;
    using DisplayModels;
    
    public partial class SettingsPanel : DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// Stores the edited value as the scale of BauteilBestand's secondary unit. This is the
        /// only handler here that writes to BauteilBestand rather than BauteilNeu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowStockValue(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            // The value is converted to metric before it is stored, while the log below formats
            // the raw value c. For example, if the display format were "{0:0.0}" and the user
            // typed 12.5, the log would read "12.5" whatever the stored metric number is.
            this.GetViewModel().BauteilBestand.GetSecondaryUnit().SetScale(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            // Caption of InsetRightItem is trimmed before joining, so any padding in the layout
            // item text does not appear in the logged path.
            this.RecordSnapshot(this.GroupSupportSettings.Text + Resources2.StringTable.DecodeString(907176) + this.hintLabel.Text + Resources2.StringTable.DecodeString(907184) + this.insetLabel.Text + Resources2.StringTable.DecodeString(907190) + this.InsetRightItem.Text.Trim() + Resources2.StringTable.DecodeString(907196) + this.CheckSupportB.Text, string.Format(this.NumericInput17.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Sets BauteilNeu's length from the editor value, converted to metric with the current
        /// unit, then logs it under the InsetGroup / FadeStatusLabel / FadeStartItem path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowNewPartValue(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.SetLength(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907202) + this.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(907210) + this.FadeStartItem.Text, string.Format(this.NumericInput18.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Same pattern as ShowNewPartValue, but the metric value becomes BauteilNeu's depth and
        /// the log uses NumericInput19's format and FadeCancelItem's caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowNewPartMinimum(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.SetDepth(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907216) + this.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(907224) + this.FadeCancelItem.Text, string.Format(this.NumericInput19.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Same pattern again, writing BauteilNeu's height; the log path ends with FadeEndItem and
        /// the value is formatted with NumericInput20's display format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowNewPartMaximum(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.SetHeight(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907230) + this.FadeStatusLabel.Text + Resources2.StringTable.DecodeString(907238) + this.FadeEndItem.Text, string.Format(this.NumericInput20.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Stores the converted value as BauteilNeu's rail spacing. The log path uses durationLabel
        /// and durationItem rather than the fade captions used by the three handlers above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowNewPartReorder(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.SetRailSpacing(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907244) + this.durationLabel.Text + Resources2.StringTable.DecodeString(907252) + this.durationItem.Text, string.Format(this.NumericInput21.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Stores the converted value as BauteilNeu's rail width; it shares durationLabel in its
        /// log path with ShowNewPartReorder but ends with easingItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowNewPartSafety(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.SetRailWidth(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907258) + this.durationLabel.Text + Resources2.StringTable.DecodeString(907266) + this.easingItem.Text, string.Format(this.NumericInput22.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Copies BorderEnabledCheck's state into the primary unit's armed flag, then refreshes
        /// item visibility. The log value is one of two string-table entries chosen by reading
        /// GetArmed back, so it reports the stored state rather than the check box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ToggleAutoOrder(object a, System.EventArgs b) {
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetArmed(this.BorderEnabledCheck.Checked);
            this.UpdateEffectItemsVisibility();
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907272) + this.directionLabel.Text + Resources2.StringTable.DecodeString(907280) + this.BorderEnabledCheck.Text, this.GetViewModel().BauteilNeu.GetPrimaryUnit().GetArmed() ? Resources2.StringTable.DecodeString(907320) : Resources2.StringTable.DecodeString(907286), false);
        }
        
        /// <summary>
        /// Acts only when OriginCenterCheck is checked, so the event raised when the box becomes
        /// unchecked changes nothing and writes no log entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyQuantityUnit(object a, System.EventArgs b) {
            if (this.OriginCenterCheck.Checked) {
                ((App.Base.BatchNotifier)this.GetViewModel()).BeginUpdate();
                // The stage is Standard when the current Unit equals a newly created default unit
                // system under ==, and ConvertedStandard otherwise. The same choice is written to
                // both units inside one BeginUpdate/EndUpdate bracket.
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(this.GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Standard : DisplayModels.BrushStyle.ConvertedStandard);
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(this.GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Standard : DisplayModels.BrushStyle.ConvertedStandard);
                ((App.Base.BatchNotifier)this.GetViewModel()).EndUpdate();
                // Logs BorderTintEdit's text as the value, not the chosen stage.
                this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907342) + this.speedLabel.Text, this.BorderTintEdit.Text, false);
            }
        }
        
        /// <summary>
        /// Mirror of ApplyQuantityUnit for OriginSnapCheck, choosing between Alternate and
        /// ConvertedAlternate by the same default-unit comparison.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyAlternateUnit(object a, System.EventArgs b) {
            if (this.OriginSnapCheck.Checked) {
                ((App.Base.BatchNotifier)this.GetViewModel()).BeginUpdate();
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(this.GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Alternate : DisplayModels.BrushStyle.ConvertedAlternate);
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(this.GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Alternate : DisplayModels.BrushStyle.ConvertedAlternate);
                ((App.Base.BatchNotifier)this.GetViewModel()).EndUpdate();
                this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907350) + this.speedLabel.Text, this.BorderTintEdit.Text, false);
            }
        }
        
        /// <summary>
        /// Guarded by OriginLockCheck. Unlike the two handlers above, the stage is Fixed for both
        /// units whatever the current Unit is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyFixedUnit(object a, System.EventArgs b) {
            if (this.OriginLockCheck.Checked) {
                ((App.Base.BatchNotifier)this.GetViewModel()).BeginUpdate();
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.Fixed);
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.Fixed);
                ((App.Base.BatchNotifier)this.GetViewModel()).EndUpdate();
                // The log value prefixes BorderTintEdit's text with OriginLockCheck's caption and
                // a string-table separator.
                this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907358) + this.speedLabel.Text, this.OriginLockCheck.Text + Resources2.StringTable.DecodeString(907366) + this.BorderTintEdit.Text, false);
            }
        }
        
        /// <summary>
        /// This handler has no checked guard and runs on every value change. It applies
        /// ScaleMetricToUnit rather than ToMetric to the edit value, and the single result c is
        /// written as the limit of both units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyConvertedQuantity(object a, System.EventArgs b) {
            double c = Units.UnitConversions.ScaleMetricToUnit(EditorHelpers.EditorUtilities.GetEditValueAsDouble(a), this.GetViewModel().Unit);
            ((App.Base.BatchNotifier)this.GetViewModel()).BeginUpdate();
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetLimit(c);
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetLimit(c);
            ((App.Base.BatchNotifier)this.GetViewModel()).EndUpdate();
            // The log reuses the OriginLockCheck plus BorderTintEdit text instead of formatting c,
            // so the logged value does not change with the number entered.
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907372) + this.speedLabel.Text, this.OriginLockCheck.Text + Resources2.StringTable.DecodeString(907380) + this.BorderTintEdit.Text, false);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowStockMinimum(object a, System.EventArgs b) {
            double c = ToDoubleOrNaN(a);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetBaseValue(c);
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907386) + this.brightnessLabel.Text + Resources2.StringTable.DecodeString(907394) + this.BorderEnabledCheck.Text, this.BorderWeightCombo.Text, false);
        }
        
        /// <summary>
        /// Handles both historyEnabledCheck and historyKeepCheck. The model and historyLimitItem
        /// are updated before the sender is examined, and only the check that has just become
        /// checked writes a log entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void HandleModeChecked(object a, System.EventArgs b) {
            if (this.historyEnabledCheck.Checked) {
                // Unlimited disables historyLimitItem, since the limit editor has no effect in
                // that mode; Limited below re-enables it.
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetVariant(StockStates.BendType.Unlimited);
                this.historyLimitItem.Enabled = false;
            }
            // The two ifs are independent. If both boxes were checked at once, Limited would be
            // applied last and would win.
            if (this.historyKeepCheck.Checked) {
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetVariant(StockStates.BendType.Limited);
                this.historyLimitItem.Enabled = true;
            }
            // This is an explicit cast, so a sender that is not a CheckEdit throws
            // InvalidCastException. A null sender passes the cast and is then rejected by the null
            // test.
            DevExpress.XtraEditors.CheckEdit c = ((DevExpress.XtraEditors.CheckEdit)(a));
            if ((c != null) && c.Checked) {
                if ((c == this.historyEnabledCheck)) {
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907400) + this.presetValueLabel.Text + Resources2.StringTable.DecodeString(907408) + this.BorderEnabledCheck.Text, this.historyEnabledCheck.Text, false);
                }
                if ((c == this.historyKeepCheck)) {
                    // The keep entry reads NumericInput35's current EditValue so the log shows the
                    // limit in force. ApplyUnitValue builds the same text when that value itself
                    // changes.
                    string d = this.historyKeepCheck.Text + Resources2.StringTable.DecodeString(907414) + string.Format(this.NumericInput35.Properties.DisplayFormat.FormatString, this.NumericInput35.EditValue);
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907420) + this.presetValueLabel.Text + Resources2.StringTable.DecodeString(907428) + this.BorderEnabledCheck.Text, d, false);
                }
            }
        }
        
        /// <summary>
        /// Sets the primary unit's channel from BorderCapCombo. EditValue is unboxed to
        /// BondPosition, so the combo must hold boxed BondPosition values; null or another boxed
        /// type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetSupplierType(object a, System.EventArgs b) {
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetChannel((BondCondition.BondPosition)(this.BorderCapCombo.EditValue));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907434) + this.filterLabel.Text + Resources2.StringTable.DecodeString(907442) + this.BorderEnabledCheck.Text, this.BorderCapCombo.Text, false);
        }
        
        /// <summary>
        /// Copies invertCheck into the primary unit's enabled flag and refreshes visibility. The
        /// logged text is built from GetEnabled read back from the model.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetFlagAndReport(object a, System.EventArgs b) {
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetEnabled(this.invertCheck.Checked);
            this.UpdateEffectItemsVisibility();
            // When enabled, the text joins a string-table entry with NumericInput23's current
            // text, so the log also shows the value that ShowLimitValue stores; when disabled,
            // only a string-table entry is logged.
            string c = this.GetViewModel().BauteilNeu.GetPrimaryUnit().GetEnabled() ? Resources2.StringTable.DecodeString(907474) + this.NumericInput23.Text : Resources2.StringTable.DecodeString(907448);
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907498) + this.BorderEnabledCheck.Text, c, false);
        }
        
        /// <summary>
        /// Stores the converted value as the primary unit's gain. NumericInput23, whose format is
        /// used here, is the same editor whose text SetFlagAndReport appends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowLimitValue(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            // The length is stored in metric. The report shows the value in the current unit.
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetGain(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907570) + this.BorderEnabledCheck.Text, string.Format(this.NumericInput23.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Serves both verboseCheck and debugCheck. The kind is Automatic only when verboseCheck is
        /// checked and Manual in every other case, so the state of debugCheck itself is never read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetDeliveryMode(object a, System.EventArgs b) {
            if (this.verboseCheck.Checked) {
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Automatic);
            }
            else {
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Manual);
            }
            // Visibility is refreshed after the kind is stored and before the log entry, and this
            // happens even when the sender was unchecked.
            this.UpdateEffectItemsVisibility();
            DevExpress.XtraEditors.CheckEdit c = ((DevExpress.XtraEditors.CheckEdit)(a));
            if ((c != null) && c.Checked) {
                if ((c == this.verboseCheck)) {
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907642) + this.BorderEnabledCheck.Text, this.presetValueLabel.Text + Resources2.StringTable.DecodeString(907680) + this.CornerColorEdit.Text, false);
                }
                // The debugCheck entry adds BorderInsetSpin's value, which is the spin that
                // SetIntegerQuantity logs from.
                if ((c == this.debugCheck)) {
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907686) + this.BorderEnabledCheck.Text, this.presetNameLabel.Text + Resources2.StringTable.DecodeString(907724) + string.Format(this.BorderInsetSpin.Properties.DisplayFormat.FormatString, this.BorderInsetSpin.EditValue), false);
                }
            }
        }
        
        /// <summary>
        /// Secondary-unit counterpart of SetDeliveryMode. autoLoadCheck selects Automatic, any
        /// other state selects Manual, and only autoLoadCheck or autoSaveCheck becoming checked is
        /// logged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetAlternateDeliveryMode(object a, System.EventArgs b) {
            if (this.autoLoadCheck.Checked) {
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Automatic);
            }
            else {
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Manual);
            }
            this.UpdateEffectItemsVisibility();
            DevExpress.XtraEditors.CheckEdit c = ((DevExpress.XtraEditors.CheckEdit)(a));
            if ((c != null) && c.Checked) {
                if ((c == this.autoLoadCheck)) {
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907730) + this.BorderVisibleCheck.Text, this.presetValueLabel.Text + Resources2.StringTable.DecodeString(907768) + this.CornerTintEdit.Text, false);
                }
                if ((c == this.autoSaveCheck)) {
                    // The autoSaveCheck entry formats BorderRadiusSpin's current value with that
                    // spin's own display format.
                    this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907774) + this.BorderVisibleCheck.Text, this.presetNameLabel.Text + Resources2.StringTable.DecodeString(907812) + string.Format(this.BorderRadiusSpin.Properties.DisplayFormat.FormatString, this.BorderRadiusSpin.EditValue), false);
                }
            }
        }
        
        /// <summary>
        /// Stores the converted value as the primary unit's rate. The log is built in the same
        /// shape as HandleModeChecked's historyKeepCheck entry, so both handlers record that
        /// setting the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyUnitValue(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetRate(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            // Formats c, the value in the current unit, with NumericInput35's display format,
            // although the model receives the metric value.
            string d = this.historyKeepCheck.Text + Resources2.StringTable.DecodeString(907818) + string.Format(this.NumericInput35.Properties.DisplayFormat.FormatString, c);
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907824) + this.presetValueLabel.Text + Resources2.StringTable.DecodeString(907832) + this.BorderEnabledCheck.Text, d, false);
        }
        
        /// <summary>
        /// Stores the value as an integer priority with no unit conversion. Convert.ToInt32 rounds
        /// half to even, so 2.5 becomes 2 and 3.5 becomes 4. NaN, or a value outside the Int32
        /// range, throws OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetIntegerQuantity(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetPriority(System.Convert.ToInt32(c));
            // The log formats the unrounded double, so an entry of 2.5 is logged by
            // BorderInsetSpin's format even though 2 is stored.
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907838) + this.presetNameLabel.Text + Resources2.StringTable.DecodeString(907846) + this.BorderEnabledCheck.Text, string.Format(this.BorderInsetSpin.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Stores the converted value as the primary unit's offset. frontItem's caption is trimmed
        /// before it joins the logged path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowWithUnitValue(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetOffset(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907852) + this.noteLabel.Text + Resources2.StringTable.DecodeString(907860) + this.linkLabel.Text + Resources2.StringTable.DecodeString(907866) + this.frontItem.Text.Trim() + Resources2.StringTable.DecodeString(907872) + this.BorderEnabledCheck.Text, string.Format(this.NumericInput25.Properties.DisplayFormat.FormatString, c), false);
        }
        
        /// <summary>
        /// Stores the converted value as the primary unit's span, with keyLabel and a trimmed
        /// leftItem caption in the path. The value is formatted with GlowStrengthSpin's display
        /// format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowWithUnitAlternate(object a, System.EventArgs b) {
            double c = EditorHelpers.EditorUtilities.GetEditValueAsDouble(a);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetSpan(Units.UnitConversions.ToMetric(c, this.GetViewModel().Unit));
            this.RecordSnapshot(this.InsetGroup.Text + Resources2.StringTable.DecodeString(907878) + this.noteLabel.Text + Resources2.StringTable.DecodeString(907886) + this.keyLabel.Text + Resources2.StringTable.DecodeString(907892) + this.leftItem.Text.Trim() + Resources2.StringTable.DecodeString(907898) + this.BorderEnabledCheck.Text, string.Format(this.GlowStrengthSpin.Properties.DisplayFormat.FormatString, c), false);
        }
    }
}
