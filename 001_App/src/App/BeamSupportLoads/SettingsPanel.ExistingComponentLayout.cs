/*
 * Handlers that copy edits from the support-settings controls into the view model's
 * BauteilBestand, writing to its primary unit or, for the stock filter and unit selection, its
 * secondary unit as well. Each handler reads a value from the sender or a named control and passes
 * it to one setter on the unit. Many handlers first convert the entered value to metric with the
 * view model's Unit. Each handler except ApplyUnitSelection ends by calling RecordSnapshot with a
 * path built from group, label and checkbox captions and a text describing the new value;
 * ApplyUnitSelection does so only when its box is checked. Handlers that change which items apply
 * call UpdateItemVisibility after writing, and handlers that write several values wrap them in
 * BeginUpdate and EndUpdate on the view model cast to BatchNotifier.
 */
using System;
using System.Runtime.CompilerServices;
using App.Base;
using DevExpress.XtraEditors;
using EditorHelpers;
using Units;
using Units2;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : XtraUserControl
    {
        /// <summary>
        /// Runs the three category boxes in fixed order. The layout kind ends up from the last
        /// checked box (vertical wins over snapped, snapped over horizontal), and snapped or
        /// vertical also forces the anchor to Straight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void ApplyComponentCategories(object sender, EventArgs e)
        {
            ((BatchNotifier)GetViewModel()).BeginUpdate();

            // Each box writes only when checked, so a cleared box writes nothing; if none of the
            // three is checked, the unit keeps its previous mode and anchor.
            if (flipHorizontalCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.Horizontal);
            }
            if (snapCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.Snapped);
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Straight);
            }
            if (flipVerticalCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.Vertical);
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Straight);
            }

            ((BatchNotifier)GetViewModel()).EndUpdate();
    
            // Runs after EndUpdate, so visibility is computed from the final mode and anchor
            // rather than from an intermediate state inside the batch.
            UpdateItemVisibility();

            // A null sender passes this cast and is caught by the check below; a sender of another
            // type makes the cast throw.
            CheckEdit checkEdit = (CheckEdit)sender;

            // A snapshot is recorded only when the sending box became checked, and it describes
            // only that box, even if other boxes are also checked; clearing a box records nothing.
            if (checkEdit != null && checkEdit.Checked)
            {
                if (checkEdit == flipHorizontalCheck)
                {
                    RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                                   flipHorizontalCheck.Text + " = " + rotationCombo.Text, false);
                }
                if (checkEdit == snapCheck)
                {
                    RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                                   snapCheck.Text + " = " + ImageChoice1.Text, false);
                }                
                if (checkEdit == flipVerticalCheck)
                {                    
                    // Summarises the vertical settings as label = value pairs read from the
                    // controls' displayed text, e.g. "A = 1.5, B = 2.0, C", with the flip combo's
                    // text last without a label.
                    string value = flipVerticalCheck.Text + " = " + NumericInput31.Text + ", " +
                                                      interpolationCombo.Text + " = " + NumericInput32.Text + ", " +
                                                      flipCombo.Text;

                    RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                                   value, false);
                }
            }
        }

        /// <summary>
        /// The corner box alone decides the anchor: checked gives Straight, cleared gives Free.
        /// Visibility is refreshed afterwards so dependent items match the new anchor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void SetSwitchState(object sender, EventArgs e)
        {
            if (CornerVisibleCheck.Checked)
            {
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Straight);
            }
            else
            {
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Free);
            }

            UpdateItemVisibility();

            // The anchor above is always taken from CornerVisibleCheck, even when
            // CornerEnabledCheck raised the event; the sender only selects which snapshot is
            // recorded.
            CheckEdit checkEdit = (CheckEdit)sender;

            if (checkEdit != null && checkEdit.Checked)
            {
                if (checkEdit == CornerVisibleCheck)
                {
                    // These corner paths leave out fontLabel, unlike the category paths, so the
                    // snapshot sits one level higher under the group.
                    RecordSnapshot(GroupSupportSettings.Text + " / " + CheckSupportA.Text,
                                   curveLabel.Text + " = " + NumericInput06.Text, false);
                }

                if (checkEdit == CornerEnabledCheck)
                {
                    RecordSnapshot(GroupSupportSettings.Text + " / " + CheckSupportA.Text,
                                   rateLabel.Text + " / " + ShadowOffsetSpin.Text, false);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetNominalValue(object sender, EventArgs e)
        {
            double value = ToDoubleOrNaN(sender);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetBaseValue(value);
            // Records the whole horizontal summary from the controls' current text rather than the
            // value just read.
            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                           flipHorizontalCheck.Text + " = " + rotationCombo.Text, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetTolerance(object sender, EventArgs e)
        {
            // Stored without unit conversion; the snapshot repeats the full vertical summary built
            // the same way as in ApplyComponentCategories.
            double value = ToDoubleOrNaN(sender);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(value);
            string value2 = flipVerticalCheck.Text + " = " + NumericInput31.Text + ", " +
                                      interpolationCombo.Text + " = " + NumericInput32.Text + ", " +
                                      flipCombo.Text;

            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                           value2, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetVoltageRating(object sender, EventArgs e)
        {
            // Same pattern as SetTolerance, but the value goes to SetAlternateValue.
            double value = ToDoubleOrNaN(sender);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(value);
            string value2 = flipVerticalCheck.Text + " = " + NumericInput31.Text + ", " +
                                      interpolationCombo.Text + " = " + NumericInput32.Text + ", " +
                                      flipCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                value2, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetMinimumValue(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // The edited value is in the view model's display unit and is converted to metric
            // before storing, so the unit always holds metric values.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(UnitConversions.ToMetric(value, GetViewModel().Unit));
            // The first field formats the entered value, in display units, with NumericInput31's
            // DisplayFormat instead of using NumericInput31.Text; with a format string of
            // {0:0.00}, an entry of 2.5 logs "2.50".
            string value2 = flipVerticalCheck.Text + " = " + string.Format(NumericInput31.Properties.DisplayFormat.FormatString, value) + ", " + 
                                                               interpolationCombo.Text + " = " + NumericInput32.Text + ", " + 
                                                               flipCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                value2, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetMaximumValue(object sender, EventArgs e)
        {
            // Mirrors SetMinimumValue: converted to metric for SetDelay, and the entered value is
            // substituted into the second field of the summary through NumericInput32's
            // DisplayFormat.
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(UnitConversions.ToMetric(value, GetViewModel().Unit));
            string value2 = flipVerticalCheck.Text + " = " + NumericInput31.Text + ", " +
                                      interpolationCombo.Text + " = " + string.Format(NumericInput32.Properties.DisplayFormat.FormatString, value) + ", " +
                                      flipCombo.Text;
            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                value2, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetPackageType(object sender, EventArgs e)
        {
            // The edit value is cast straight to LoadCaseKind, so the editor must hold a value of
            // that type for the cast to succeed.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetSource((PackageModels.LoadCaseKind)EditorUtilities.GetEditValue(sender));

            RecordSnapshot(GroupSupportSettings.Text + " / " + fontLabel.Text + " / " + CheckSupportA.Text,
                           snapCheck.Text + " = " + ImageChoice1.Text, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetManufacturer(object sender, EventArgs e)
        {
            // Reads GlowStyleCombo.EditValue directly instead of the sender, so the stored channel
            // always comes from that combo whichever control raised the event.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetChannel((BondCondition.BondPosition)GlowStyleCombo.EditValue);
            RecordSnapshot(GroupSupportSettings.Text + " / " + sizeLabel.Text + " / " + CheckSupportA.Text,
                           GlowStyleCombo.Text, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetMountingType(object sender, EventArgs e)
        {
            // Like SetManufacturer, reads OriginCombo directly and logs the combo's displayed text
            // under the weightLabel path.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetProfile((MountingModels.BondCondition)OriginCombo.EditValue);
            RecordSnapshot(GroupSupportSettings.Text + " / " + weightLabel.Text + " / " + CheckSupportA.Text,
                           OriginCombo.Text, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetTemperatureRange(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Converted to metric for SetRate; the snapshot uses the same corner path as
            // SetSwitchState, with the entered value in display units.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetRate(UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + " / " + CheckSupportA.Text, curveLabel.Text + " = " + string.Format(NumericInput06.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetPinCount(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 becomes 2
            // and 3.5 becomes 4; no unit conversion is applied.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetPriority(System.Convert.ToInt32(value));
            RecordSnapshot(GroupSupportSettings.Text + " / " + rateLabel.Text + " / " + CheckSupportA.Text,
                            string.Format(ShadowOffsetSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetResistanceValue(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetThreshold(UnitConversions.ToMetric(value, GetViewModel().Unit));
            // Trim strips leading and trailing spaces from the layout item caption, so a caption
            // of "  Left " contributes "Left" to the path.
            RecordSnapshot(GroupSupportSettings.Text + " / " + hintLabel.Text + " / " + previewLabel.Text + " / " + ItemFirstSection.Text.Trim() + " / " + CheckSupportA.Text,
                            string.Format(NumericInput08.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetCapacitanceValue(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Same pattern as SetResistanceValue: metric value stored via SetOffset, display-unit
            // value logged with GammaSpin's format.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetOffset(UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + " / " + hintLabel.Text + " / " + unitLabel.Text + " / " + borderItem.Text.Trim() + " / " + CheckSupportA.Text,
                            string.Format(GammaSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetInductanceValue(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Same pattern, storing via SetSpan and logging with ExposureSpin's format.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetSpan(UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + " / " + hintLabel.Text + " / " + valueLabel.Text + " / " + shadowItem.Text.Trim() + " / " + CheckSupportA.Text,
                            string.Format(ExposureSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetPowerRating(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Same pattern, storing via SetWeight and logging with NumericInput11's format.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetWeight(UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + " / " + hintLabel.Text + " / " + nameLabel.Text + " / " + opacityItem.Text.Trim() + " / " + CheckSupportA.Text,
                            string.Format(NumericInput11.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetCurrentRating(object sender, EventArgs e)
        {
            double value = EditorUtilities.GetEditValueAsDouble(sender);
            // Same pattern, storing via SetScale and logging with FilterRadiusSpin's format.
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetScale(UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + " / " + hintLabel.Text + " / " + insetLabel.Text + " / " + InsetLeftItem.Text.Trim() + " / " + CheckSupportA.Text,
                            string.Format(FilterRadiusSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void SetStockFilter(object sender, EventArgs e)
        {
            // Unlike the handlers above, this writes to the secondary unit, and visibility is
            // refreshed before the snapshot because arming changes which items apply.
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetArmed(CheckSupportB.Checked);
            UpdateItemVisibility();

            // The logged "Ja" or "Nein" is read back from the unit with GetArmed rather than from
            // the checkbox.
            RecordSnapshot(GroupSupportSettings.Text + " / " + LabelSupportStart.Text + " / " + CheckSupportB.Text,
                           GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed() ? "Ja" : "Nein", false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)] private void ApplyUnitSelection(object sender, EventArgs e)
        {
            // Only acts when the box is checked; clearing it leaves both units unchanged and
            // records nothing.
            if (retryJitterCheck.Checked)
            {
                ((BatchNotifier)GetViewModel()).BeginUpdate();
                // Both units get the same stage, Metric when the view model's Unit ==
                // UnitSystem.CreateDefaultUnits() and Imperial otherwise; the two writes share one
                // BeginUpdate and EndUpdate batch.
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Metric : DisplayModels.BrushStyle.Imperial);
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.Metric : DisplayModels.BrushStyle.Imperial);
                ((BatchNotifier)GetViewModel()).EndUpdate();

                RecordSnapshot(GroupSupportSettings.Text + " / " + displayLabel.Text,
                               ShadowColorEdit.Text, false);
            }
        }
    }
}
