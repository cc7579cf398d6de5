/*
 * Pushes edits from the settings panel's editors into the view model's BauteilBestand and
 * BauteilAuflager objects, and presets four values on each of BauteilBestand's two units from that
 * unit's load-case kind. Handlers follow a common pattern: read the editor value, convert it with
 * the view model's current Unit where needed, write it to the model, then call RecordSnapshot with
 * a label joined from control texts and table strings plus a display value. Changes that touch
 * more than one setter sit between GetViewModel().BeginUpdate() and EndUpdate(). GetViewModel() is
 * called again at every use, so each call reads the view model's state at that moment.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sets the Enabled flag of each of the four check boxes on its own, so any mix is allowed.
        /// Disabling a box in WinForms leaves its Checked value unchanged, so a disabled box can
        /// still hold a checked state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSupportEnabled(bool supportA, bool supportB, bool borderEnabled, bool borderVisible)
        {
            CheckSupportA.Enabled = supportA;
            CheckSupportB.Enabled = supportB;
            BorderEnabledCheck.Enabled = borderEnabled;
            BorderVisibleCheck.Enabled = borderVisible;
        }

        /// <summary>
        /// Gives all six separator and spacer layout items the same visibility so they always show
        /// or hide as a group. For example, LayoutVisibility.Never hides all six, and
        /// LayoutVisibility.Always shows all six.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSeparatorsVisibility(LayoutVisibility visibility)
        {
            FadeSeparator.Visibility = visibility;
            FadeMiddleSeparator.Visibility = visibility;
            FadeEndSeparator.Visibility = visibility;
            OriginSeparator.Visibility = visibility;
            ClipSeparator.Visibility = visibility;
            FadeSpacer.Visibility = visibility;
        }

        /// <summary>
        /// Writes a preset to the primary unit of BauteilBestand: alternate value, max value,
        /// alternate rate and delay, chosen by the unit's current source kind. For example, kind
        /// SIX gives 9, 10, 100 and 125. Kinds ONE to FIVE set equal alternate and max values from
        /// 6 to 10, with rate 150 and delay 150. Kinds SEVEN to ELEVEN use rate 150 and delay 250,
        /// with max 6 or 8. The four setters run between BeginUpdate and EndUpdate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFirstComponentLoads()
        {
            GetViewModel().BeginUpdate();
            // The source kind is read once to pick a case, but each setter below fetches the
            // primary unit again through GetViewModel().
            switch (GetViewModel().BauteilBestand.GetPrimaryUnit().GetSource())
            {
                case PackageModels.LoadCaseKind.ONE:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.TWO:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(7);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(7);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.THREE:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(8);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.FOUR:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(9);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.FIVE:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(10);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(10);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.SIX:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(10);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(100);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(125);
                    break;
                case PackageModels.LoadCaseKind.SEVEN:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.EIGHT:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(7);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.NINE:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(8);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.TEN:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.ELEVEN:
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateValue(10);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetPrimaryUnit().SetDelay(250);
                    break;
                // Any kind outside ONE to ELEVEN throws, so a new LoadCaseKind member needs its
                // own case here and in ApplySecondComponentLoads. The message joins a stored theme
                // text with a table string.
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(905612));
            }
            GetViewModel().EndUpdate();
        }

        /// <summary>
        /// Writes to the secondary unit the same table that ApplyFirstComponentLoads writes to the
        /// primary unit, one case for each kind. Both units hold equal presets only while the two
        /// switch tables match, so any change to one table must also be made in the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplySecondComponentLoads()
        {
            GetViewModel().BeginUpdate();
            switch (GetViewModel().BauteilBestand.GetSecondaryUnit().GetSource())
            {
                case PackageModels.LoadCaseKind.ONE:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.TWO:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(7);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(7);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.THREE:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(8);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.FOUR:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(9);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.FIVE:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(10);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(10);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(150);
                    break;
                case PackageModels.LoadCaseKind.SIX:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(10);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(100);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(125);
                    break;
                case PackageModels.LoadCaseKind.SEVEN:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.EIGHT:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(7);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.NINE:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(8);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(6);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.TEN:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(9);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(250);
                    break;
                case PackageModels.LoadCaseKind.ELEVEN:
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateValue(10);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetMaxValue(8);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetAlternateRate(150);
                    GetViewModel().BauteilBestand.GetSecondaryUnit().SetDelay(250);
                    break;
                default:
                    // Any kind outside ONE to ELEVEN throws here, as in the primary-unit method,
                    // but the message uses a different table string.
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(905624));
            }
            GetViewModel().EndUpdate();
        }

        /// <summary>
        /// Shows each section only when visible is true and that unit is armed. The combined item
        /// shows when visible is true and at least one unit is armed. For example, visible true
        /// with only the primary unit armed gives Always for the first section, Never for the
        /// second section and Always for the combined item. When visible is false, all three items
        /// are Never, whatever the armed states are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateItemVisibility(bool visible)
        {
            ItemFirstSection.Visibility = !visible || !GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() ? LayoutVisibility.Never : LayoutVisibility.Always;
            ItemSecondSection.Visibility = !visible || !GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed() ? LayoutVisibility.Never : LayoutVisibility.Always;
            ItemCombinedLoad.Visibility = visible && (GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() ||
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed()) ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ToDoubleOrNaN(object editor)
        {
            var editValue = EditorHelpers.EditorUtilities.GetEditValue(editor);
            if (editValue == null)
                return double.NaN;

            if (!(editValue is RebarDesign.RebarItem))
                return Convert.ToDouble(editValue);
            else
                return ((RebarDesign.RebarItem)editValue).GetScale();
        }

        /// <summary>
        /// Reads the spin value in the display unit and converts it to metric with the current Unit
        /// before storing it as the length of BauteilBestand. The snapshot records the unconverted
        /// display value, formatted with ColorRedSpin's display format string. Its label joins the
        /// group text, two table strings, FadeHintLabel and FadeHintItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFirstSpinChanged(object sender, System.EventArgs e)
        {
            var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilBestand.SetLength(Units.UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905636) + FadeHintLabel.Text + Resources2.StringTable.DecodeString(905644) + FadeHintItem.Text,
                string.Format(ColorRedSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        /// <summary>
        /// Same flow as the length handler, but it stores the metric value as the height of
        /// BauteilBestand. The snapshot value uses ColorGreenSpin's format, and the label ends with
        /// FadeToggleItem's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSecondSpinChanged(object sender, System.EventArgs e)
        {
            var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilBestand.SetHeight(Units.UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905650) + FadeHintLabel.Text + Resources2.StringTable.DecodeString(905658) + FadeToggleItem.Text,
                string.Format(ColorGreenSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        /// <summary>
        /// Stores the metric-converted value as the depth of BauteilBestand. The snapshot uses
        /// ColorBlueSpin's format, and the label ends with FadeResetItem's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnThirdSpinChanged(object sender, System.EventArgs e)
        {
            var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilBestand.SetDepth(Units.UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905664) + FadeHintLabel.Text + Resources2.StringTable.DecodeString(905672) + FadeResetItem.Text,
                string.Format(ColorBlueSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        /// <summary>
        /// This handler and the next write to BauteilAuflager instead of BauteilBestand. Their
        /// labels use FadeResetLabel in place of FadeHintLabel. Here the metric value becomes the
        /// length, and ColorAlphaSpin's format is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFourthSpinChanged(object sender, System.EventArgs e)
        {
            var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilAuflager.SetLength(Units.UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905678) + FadeResetLabel.Text + Resources2.StringTable.DecodeString(905686) + FadeResetButtonItem.Text,
                string.Format(ColorAlphaSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        /// <summary>
        /// Stores the metric-converted value as the depth of BauteilAuflager. The snapshot value is
        /// formatted with HueSpin's display format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFifthSpinChanged(object sender, System.EventArgs e)
        {
            var value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);
            GetViewModel().BauteilAuflager.SetDepth(Units.UnitConversions.ToMetric(value, GetViewModel().Unit));
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905692) + FadeResetLabel.Text + Resources2.StringTable.DecodeString(905700) + FadeApplyItem.Text,
                string.Format(HueSpin.Properties.DisplayFormat.FormatString, value), false);
        }

        /// <summary>
        /// Copies CheckSupportA's checked state into the armed flag of the primary unit, then
        /// refreshes section visibility so the layout follows the new flag. The snapshot value is
        /// one of two table strings, chosen by reading GetArmed() back after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSupportAChecked(object sender, System.EventArgs e)
        {
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetArmed(CheckSupportA.Checked);
            UpdateItemVisibility();
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905706) + LabelSupportStart.Text + Resources2.StringTable.DecodeString(905714) + CheckSupportA.Text,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() ? Resources2.StringTable.DecodeString(905754) : Resources2.StringTable.DecodeString(905720), false);
        }

        /// <summary>
        /// Does something only when the box becomes checked. Unchecking falls through without
        /// writing to the model or recording a snapshot. Both units get the same stage: ONE when
        /// Unit equals a new CreateDefaultUnits() result, and FOUR otherwise. The snapshot records
        /// GlowColorEdit's text, not the stage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPointLoadChecked(object sender, System.EventArgs e)
        {
            if (CheckPointLoad.Checked)
            {
                GetViewModel().BeginUpdate();
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.ONE : DisplayModels.BrushStyle.FOUR);
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.ONE : DisplayModels.BrushStyle.FOUR);
                GetViewModel().EndUpdate();
                RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905776) + displayLabel.Text,
                    GlowColorEdit.Text, false);
            }
        }

        /// <summary>
        /// Follows the same checked-only pattern as the point-load handler. Both units get stage
        /// TWO when Unit equals the default units, and FIVE otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDistributedLoadChecked(object sender, System.EventArgs e)
        {
            if (CheckDistributedLoad.Checked)
            {
                GetViewModel().BeginUpdate();
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.TWO : DisplayModels.BrushStyle.FIVE);
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(GetViewModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.TWO : DisplayModels.BrushStyle.FIVE);
                GetViewModel().EndUpdate();
                RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905784) + displayLabel.Text,
                    GlowColorEdit.Text, false);
            }
        }

        /// <summary>
        /// Sets stage THREE on both units whatever the current Unit is, unlike the other two stage
        /// handlers. The snapshot value puts CheckFixedLoad's text and a table string before
        /// GlowColorEdit's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFixedLoadChecked(object sender, System.EventArgs e)
        {
            if (CheckFixedLoad.Checked)
            {
                GetViewModel().BeginUpdate();
                GetViewModel().BauteilBestand.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.THREE);
                GetViewModel().BauteilBestand.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.THREE);
                GetViewModel().EndUpdate();
                RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905792) + displayLabel.Text,
                    CheckFixedLoad.Text + Resources2.StringTable.DecodeString(905800) + GlowColorEdit.Text, false);
            }
        }

        /// <summary>
        /// Converts the edited value with ScaleMetricToUnit and the current Unit, unlike the spin
        /// handlers, which call ToMetric. It writes one shared limit to both units inside a single
        /// BeginUpdate and EndUpdate pair, so the two limits always get the same value. The
        /// snapshot records the control texts, not the numeric limit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadValueChanged(object sender, System.EventArgs e)
        {
            var scaledValue = Units.UnitConversions.ScaleMetricToUnit(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetViewModel().Unit);
            GetViewModel().BeginUpdate();
            GetViewModel().BauteilBestand.GetPrimaryUnit().SetLimit(scaledValue);
            GetViewModel().BauteilBestand.GetSecondaryUnit().SetLimit(scaledValue);
            GetViewModel().EndUpdate();
            RecordSnapshot(GroupSupportSettings.Text + Resources2.StringTable.DecodeString(905806) + displayLabel.Text,
                CheckFixedLoad.Text + Resources2.StringTable.DecodeString(905814) + GlowColorEdit.Text, false);
        }
    }
}
