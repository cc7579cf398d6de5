/*
 * Event handlers for the settings panel's support-settings editors, each pushing one user change
 * into the view model's BauteilBestand and then recording it. Each handler first writes the new
 * value or choice to the secondary unit, and sometimes to the primary unit too. It then calls
 * RecordSnapshot with two strings. The first is a caption built from GroupSupportSettings, layout
 * labels and decoded table strings; the second is the value as displayed, and the flag is always
 * false. Length-like inputs are converted with UnitConversions against the view model's Unit
 * before they are stored. Handlers that change several things at once group the writes between
 * BeginUpdate and EndUpdate on the view model cast to BatchNotifier.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using App.Base;
using EditorHelpers;
using Units;
using Units2;
using Resources2;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : DevExpress.XtraEditors.XtraUserControl
    {
        #region complexElementPropertyEvents
        /// <summary>
        /// Handles the rounding check box and stores a stage on both the secondary and primary
        /// units.
        /// </summary>
        private void OnRoundingChecked(object sender, EventArgs e)
        {
            // Only the checked state is handled, so when the box is unchecked nothing is stored or
            // recorded.
            if (retryBackoffCheck.Checked)
            {
                ((BatchNotifier)(object)GetViewModel()).BeginUpdate();
                // The stage depends on the unit system. It is flexible when the view model's Unit
                // equals UnitSystem.CreateDefaultUnits(), and flexible_and_free_layout otherwise.
                // The same choice is repeated for the primary unit on the next line.
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.flexible : DisplayModels.BrushStyle.flexible_and_free_layout);
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.flexible : DisplayModels.BrushStyle.flexible_and_free_layout);
                ((BatchNotifier)(object)GetViewModel()).EndUpdate();

                // The snapshot is taken after EndUpdate, so it follows the completed two-unit
                // change.
                RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906532) + displayLabel.Text, ShadowColorEdit.Text, false);
            }
        }

        /// <summary>
        /// Handles the fixed-quantity check box by setting both units to the planed stage, again
        /// only when the box is checked.
        /// </summary>
        private void OnFixedQuantityChecked(object sender, EventArgs e)
        {
            if (retryEnabledCheck.Checked)
            {
                ((BatchNotifier)(object)GetViewModel()).BeginUpdate();
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.planed);
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.planed);
                ((BatchNotifier)(object)GetViewModel()).EndUpdate();

                RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906540) + displayLabel.Text,
                    retryEnabledCheck.Text + StringTable.DecodeString(906548) + ShadowColorEdit.Text, false);
            }
        }

        /// <summary>
        /// Applies one edited limit to both units. The editor value is passed through
        /// ScaleMetricToUnit with the view model's Unit, and the same number goes to the secondary
        /// and primary unit.
        /// </summary>
        private void OnValueEdited(object sender, EventArgs e)
        {
            double currentInput = UnitConversions.ScaleMetricToUnit(EditorUtilities.GetEditValueAsDouble(sender), GetViewModel().Unit);

            ((BatchNotifier)(object)GetViewModel()).BeginUpdate();
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetLimit(currentInput);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetLimit(currentInput);
            ((BatchNotifier)(object)GetViewModel()).EndUpdate();
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906554) + displayLabel.Text,
                retryEnabledCheck.Text + StringTable.DecodeString(906562) + ShadowColorEdit.Text, false);
        }

        /// <summary>
        /// Sets the secondary unit's layout mode from three preset check boxes, then refreshes item
        /// visibility and records the newly checked preset.
        /// </summary>
        private void OnKindChecked(object sender, EventArgs e)
        {
            // Two update scopes are nested here: presetLayout outside, view model inside. They
            // close in reverse order on the following lines.
            presetLayout.BeginUpdate();
            ((BatchNotifier)(object)GetViewModel()).BeginUpdate();

            // These are independent ifs, not else-ifs, so if several boxes read as checked the
            // last one wins. For example, with presetLockCheck and presetVisibleCheck both
            // checked, the mode ends as Custom.
            if (presetEnabledCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.Single);
            }
            if (presetLockCheck.Checked)
            {
                // Pair and Custom also force the anchor kind to Clipped. Single leaves the kind as
                // it was.
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.Pair);
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Clipped);
            }
            if (presetVisibleCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.Custom);
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Clipped);
            }
            ((BatchNotifier)(object)GetViewModel()).EndUpdate();
            presetLayout.EndUpdate();

            // Runs after both EndUpdate calls, so visibility is worked out from the finished mode
            // and kind.
            UpdateItemVisibility();

            CheckEdit chkEdit = sender as CheckEdit;
            // Only a checked CheckEdit sender is recorded. The uncheck event of the previously
            // selected box, or a non-CheckEdit sender, records nothing.
            if (chkEdit != null && chkEdit.Checked)
            {
                if (chkEdit == presetEnabledCheck)
                {
                    RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906568) + fontLabel.Text + StringTable.DecodeString(906576) + CheckSupportB.Text, presetEnabledCheck.Text + StringTable.DecodeString(906582) + presetSizeCombo.Text, false);
                }

                if (chkEdit == presetLockCheck)
                {
                    RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906588) + fontLabel.Text + StringTable.DecodeString(906596) + CheckSupportB.Text, presetLockCheck.Text + StringTable.DecodeString(906602) + ImageChoice2.Text, false);
                }

                if (chkEdit == presetVisibleCheck)
                {
                    // For the custom preset the logged value joins four editor texts: DistortSpin,
                    // presetCombo, NumericInput34 and presetTypeCombo.
                    string log = presetVisibleCheck.Text + StringTable.DecodeString(906608) + DistortSpin.Text + StringTable.DecodeString(906614) + presetCombo.Text + StringTable.DecodeString(906624) + NumericInput34.Text + StringTable.DecodeString(906634) + presetTypeCombo.Text;
                    RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906644) + fontLabel.Text + StringTable.DecodeString(906652) + CheckSupportB.Text, log, false);
                }
            }
        }

        /// <summary>
        /// Switches the secondary unit's anchor kind between Clipped and Free from CornerClipCheck,
        /// without batching, then updates visibility.
        /// </summary>
        private void OnDisplayModeChecked(object sender, EventArgs e)
        {
            if (CornerClipCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Clipped);
            }
            else
            {
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Free);
            }

            UpdateItemVisibility();

            CheckEdit chkEdit = sender as CheckEdit;
            // Unlike OnKindChecked, both states are recorded here. Checked logs the curveLabel and
            // BrightnessSpin pair; unchecked logs the rateLabel and BorderWidthSpin pair.
            if (chkEdit != null && chkEdit == CornerClipCheck)
            {
                if (chkEdit.Checked)
                {
                    RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906658) + CheckSupportB.Text, curveLabel.Text + StringTable.DecodeString(906696) + BrightnessSpin.Text, false);
                }
                else
                {
                    RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906702) + CheckSupportB.Text, rateLabel.Text + StringTable.DecodeString(906740) + BorderWidthSpin.Text, false);
                }
            }
        }

        private void OnAmountChanged(object sender, EventArgs e)
        {
            double currentInput = ToDoubleOrNaN(sender);

            GetViewModel().BauteilBestand.GetSecondaryUnit().SetBaseValue(currentInput);
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906746) + fontLabel.Text + StringTable.DecodeString(906754) + CheckSupportB.Text, presetEnabledCheck.Text + StringTable.DecodeString(906760) + presetSizeCombo.Text, false);
        }

        private void OnDirectionChanged(object sender, EventArgs e)
        {
            // The cast needs the edit value to already hold a LoadCaseKind; a value of any other
            // type makes the cast throw.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetSource((PackageModels.LoadCaseKind)EditorUtilities.GetEditValue(sender));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906766) + fontLabel.Text + StringTable.DecodeString(906774) + CheckSupportB.Text, presetLockCheck.Text + StringTable.DecodeString(906780) + ImageChoice2.Text, false);
        }

        /// <summary>
        /// Stores the alternate value without unit conversion. The log is built the same way as the
        /// custom-preset entry in OnKindChecked.
        /// </summary>
        private void OnPriceEdited(object sender, EventArgs e)
        {
            double currentInput = ToDoubleOrNaN(sender);

            GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(currentInput);

            string log = presetVisibleCheck.Text + StringTable.DecodeString(906786) + DistortSpin.Text + StringTable.DecodeString(906792) + presetCombo.Text + StringTable.DecodeString(906802) + NumericInput34.Text + StringTable.DecodeString(906812) + presetTypeCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906822) + fontLabel.Text + StringTable.DecodeString(906830) + CheckSupportB.Text, log, false);
        }

        /// <summary>
        /// Stores the alternate rate in metric form, converted from the entered value with ToMetric
        /// and the view model's Unit.
        /// </summary>
        private void OnFormattedValueEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));

            // The distortion part of the log formats the raw entered number with DistortSpin's
            // display format string, not the converted metric value. For instance, if that format
            // were "{0:0.00}" and the input 2.5, the log would show "2.50" whatever the stored
            // metric value is.
            string log = presetVisibleCheck.Text + StringTable.DecodeString(906836) + string.Format(DistortSpin.Properties.DisplayFormat.FormatString, currentInput) + StringTable.DecodeString(906842) + presetCombo.Text + StringTable.DecodeString(906852) + NumericInput34.Text + StringTable.DecodeString(906862) + presetTypeCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906872) + fontLabel.Text + StringTable.DecodeString(906880) + CheckSupportB.Text, log, false);
        }

        private void OnRateEdited(object sender, EventArgs e)
        {
            double currentInput = ToDoubleOrNaN(sender);

            GetViewModel().BauteilBestand.GetSecondaryUnit().SetScale(currentInput);

            string log = presetVisibleCheck.Text + StringTable.DecodeString(906886) + DistortSpin.Text + StringTable.DecodeString(906892) + presetCombo.Text + StringTable.DecodeString(906902) + NumericInput34.Text + StringTable.DecodeString(906912) + presetTypeCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906922) + fontLabel.Text + StringTable.DecodeString(906930) + CheckSupportB.Text, log, false);
        }

        private void OnLimitEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // The delay is stored in metric form. The log formats the unconverted input with
            // NumericInput34's display format in that editor's slot, while the other three slots
            // use editor texts.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));

            string log = presetVisibleCheck.Text + StringTable.DecodeString(906936) + DistortSpin.Text + StringTable.DecodeString(906942) + presetCombo.Text + StringTable.DecodeString(906952) + string.Format(NumericInput34.Properties.DisplayFormat.FormatString, currentInput) + StringTable.DecodeString(906962) + presetTypeCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906972) + fontLabel.Text + StringTable.DecodeString(906980) + CheckSupportB.Text, log, false);
        }

        private void OnCategorySelected(object sender, EventArgs e)
        {
            // Reads bondPositionCombo.EditValue directly rather than the sender, so the stored
            // channel always comes from that combo.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetChannel((BondCondition.BondPosition)bondPositionCombo.EditValue);
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(906986) + sizeLabel.Text + StringTable.DecodeString(906994) + CheckSupportB.Text, bondPositionCombo.Text, false);
        }

        private void OnGradeSelected(object sender, EventArgs e)
        {
            // Like OnCategorySelected, this reads originModeCombo rather than the sender and logs
            // the combo's displayed text.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetProfile((MountingModels.BondCondition)originModeCombo.EditValue);
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907000) + weightLabel.Text + StringTable.DecodeString(907008) + CheckSupportB.Text, originModeCombo.Text, false);
        }

        private void OnThresholdEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Stores the rate in metric form. The log uses BrightnessSpin's display format on the
            // entered value, next to curveLabel.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetRate(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907014) + CheckSupportB.Text, curveLabel.Text + StringTable.DecodeString(907052) + string.Format(BrightnessSpin.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        private void OnCountEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. NaN or a
            // value outside the Int32 range throws an OverflowException before anything is stored.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetPriority(Convert.ToInt32(currentInput));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907058) + rateLabel.Text + StringTable.DecodeString(907066) + CheckSupportB.Text, string.Format(BorderWidthSpin.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        private void OnWeightEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Stores the threshold in metric form. The caption nests hintLabel, previewLabel and
            // the trimmed ItemSecondSection text, and the value uses BlurRadiusSpin's format.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetThreshold(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907072) + hintLabel.Text + StringTable.DecodeString(907080) + previewLabel.Text + StringTable.DecodeString(907086) + ItemSecondSection.Text.Trim() + StringTable.DecodeString(907092) + CheckSupportB.Text,
                string.Format(BlurRadiusSpin.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        private void OnLengthEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Stores the offset in metric form. The caption shape matches OnWeightEdited but uses
            // unitLabel and the trimmed cornerItem text, and the value uses BlurStrengthSpin's
            // format.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetOffset(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907098) + hintLabel.Text + StringTable.DecodeString(907106) + unitLabel.Text + StringTable.DecodeString(907112) + cornerItem.Text.Trim() + StringTable.DecodeString(907118) + CheckSupportB.Text,
                string.Format(BlurStrengthSpin.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        private void OnWidthEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Stores the span in metric form. The caption uses valueLabel and the trimmed
            // marginItem text, and the value uses NumericInput15's format.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetSpan(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907124) + hintLabel.Text + StringTable.DecodeString(907132) + valueLabel.Text + StringTable.DecodeString(907138) + marginItem.Text.Trim() + StringTable.DecodeString(907144) + CheckSupportB.Text,
                string.Format(NumericInput15.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        private void OnHeightEdited(object sender, EventArgs e)
        {
            double currentInput = EditorUtilities.GetEditValueAsDouble(sender);

            // Stores the tolerance in metric form. The caption uses nameLabel and the trimmed
            // paddingItem text, and the value uses NoiseSpin's format on the unconverted input.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetTolerance(UnitConversions.ToMetric(currentInput, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + StringTable.DecodeString(907150) + hintLabel.Text + StringTable.DecodeString(907158) + nameLabel.Text + StringTable.DecodeString(907164) + paddingItem.Text.Trim() + StringTable.DecodeString(907170) + CheckSupportB.Text,
                string.Format(NoiseSpin.Properties.DisplayFormat.FormatString, currentInput), false);
        }

        #endregion
    }
}
