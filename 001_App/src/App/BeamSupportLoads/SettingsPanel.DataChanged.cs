/*
 * Rewrites the panel's editors, captions, check states, enablement and visibility from the view
 * model's BauteilBestand, BauteilAuflager and BauteilNeu parts whenever a change event reports
 * value changes. The work runs inside a RootGroup.BeginUpdate/EndUpdate bracket, and each of the
 * four stage switches has its own smaller layout-group bracket; retryCount is raised while the
 * controls are written. The connection type is switched on twice: first for captions and visible
 * items before the existing-part section, then for easing and fade items before the new-part
 * section. Inside each part, the primary and secondary units run the same sequence of combos, kind
 * checks, stage switch and layout-mode switch. Every switch throws ArgumentOutOfRangeException for
 * a value outside its listed cases. Last, four integer editors are reconfigured only when the unit
 * system differs from the one stored in validator by the previous run.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using ActionFlags;
using App.EditorBinding;
using BarLayouts;
using DeliveryModes;
using DisplayModels;
using EditorHelpers;
using ChangeEvents;
using KFXuwPqTDFPE3nVpWBB;
using qXsfM7BLDoXK35rEDeR;
using Resources2;
using StockStates;
using ThemePalette;
using Units;
using Units2;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : XtraUserControl
    {
        // ReSharper disable once FunctionComplexityOverflow
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleDataChanged(object sender, ChangeEventArgs e)
        {
            // ReSharper disable once BitwiseOperatorOnEnumWithoutFlags
            if ((e.GetChangeKinds() & ChangeKind.Values) != ChangeKind.Values)
            {
                // Reached unless every bit of ChangeKind.Values is set in the event's change
                // kinds. The mask keeps only those bits, so a change carrying some of them but not
                // all, or none, leaves the panel untouched and also skips the unit check at the
                // end.
                return;
            }
            // Raised before any editor is touched and lowered again just after
            // RootGroup.EndUpdate, so the counter stands one higher while this method writes
            // values, checks and captions into the controls.
            retryCount++;

            // Suspends layout updates of the root layout group until the matching EndUpdate near
            // the end. The many visibility, text and enablement changes below are then applied in
            // one layout pass instead of one pass per change.
            RootGroup.BeginUpdate();

            // The three BauteilBestand length editors take length, depth and height. Each value is
            // followed by a pair from the part's parameter getters: Parameter1/2 for length, 3/4
            // for depth and 5/6 for height. The same pairing recurs for BauteilAuflager and
            // BauteilNeu below.
            EditorBinder.ConfigureSpinEditLength(ColorRedSpin,
                GetViewModel().BauteilBestand.GetLength(),
                GetViewModel().BauteilBestand.GetParameter1(),
                GetViewModel().BauteilBestand.GetParameter2(), GetViewModel().Unit, DefaultWidth);

            EditorBinder.ConfigureSpinEditLength(ColorBlueSpin,
                GetViewModel().BauteilBestand.GetDepth(),
                GetViewModel().BauteilBestand.GetParameter3(),
                GetViewModel().BauteilBestand.GetParameter4(),
                GetViewModel().Unit, DefaultWidth);

            EditorBinder.ConfigureSpinEditLength(ColorGreenSpin,
                GetViewModel().BauteilBestand.GetHeight(),
                GetViewModel().BauteilBestand.GetParameter5(),
                GetViewModel().BauteilBestand.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);

            // BauteilAuflager fills only two editors: length with Parameter1/2 and depth with
            // Parameter3/4. This method gives it no height editor.
            EditorBinder.ConfigureSpinEditLength(ColorAlphaSpin,
                GetViewModel().BauteilAuflager.GetLength(),
                GetViewModel().BauteilAuflager.GetParameter1(),
                GetViewModel().BauteilAuflager.GetParameter2(), GetViewModel().Unit,
                DefaultWidth);

            EditorBinder.ConfigureSpinEditLength(HueSpin,
                GetViewModel().BauteilAuflager.GetDepth(),
                GetViewModel().BauteilAuflager.GetParameter3(),
                GetViewModel().BauteilAuflager.GetParameter4(),
                GetViewModel().Unit, DefaultWidth);

            // NumericInput37 shows LaengeZugkraftdeckung_le from the view model itself rather than
            // from a part. It gets 0 as its lower argument and BauteilAuflager's Parameter2 as its
            // upper one, the same upper argument ColorAlphaSpin received above.
            EditorBinder.ConfigureSpinEditLength(NumericInput37,
                GetViewModel().LaengeZugkraftdeckung_le, 0,
                GetViewModel().BauteilAuflager.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);


            // All three inset items are hidden first because only the InterneVerankerung case
            // turns any of them back on. Without this reset, items shown for that type would stay
            // visible after a switch to another connection type.
            InsetTopItem.Visibility = LayoutVisibility.Never;
            InsetLeftItem.Visibility = LayoutVisibility.Never;
            InsetRightItem.Visibility = LayoutVisibility.Never;

            // Sets captions and group visibility per connection type. loggingGroup is shown for
            // Einstabanschluss and ZugrundTeilweisRiss only. UpdateItemVisibility gets true for
            // Einstabanschluss, Manschette, P_Schleife and ZugrundTeilweisRiss, and false for
            // InterneVerankerung, L_Schleife and U_Schleife.
            switch (GetViewModel().TypeBewehrungsanschluss)
            {
                case ConnectionType.Einstabanschluss:
                    opacityItem.Text = StringTable.DecodeString(903730);
                    paddingItem.Text = StringTable.DecodeString(903738);
                    loggingGroup.Visibility = LayoutVisibility.Always;
                    UpdateItemVisibility(true);
                    rightItem.Text = StringTable.DecodeString(903746);
                    centerItem.Text = StringTable.DecodeString(903754);
                    easingItem.Text = StringTable.DecodeString(903762);
                    SetSupportEnabled(true, true, true, true);
                    break;
                case ConnectionType.Manschette:
                    opacityItem.Text = StringTable.DecodeString(903768);
                    paddingItem.Text = StringTable.DecodeString(903776);
                    loggingGroup.Visibility = LayoutVisibility.Never;
                    UpdateItemVisibility(true);
                    rightItem.Text = StringTable.DecodeString(903784);
                    centerItem.Text = StringTable.DecodeString(903792);
                    easingItem.Text = StringTable.DecodeString(903800);
                    SetSupportEnabled(true, true, true, true);
                    break;
                case ConnectionType.InterneVerankerung:
                    opacityItem.Text = StringTable.DecodeString(903806);
                    paddingItem.Text = StringTable.DecodeString(903814);
                    loggingGroup.Visibility = LayoutVisibility.Never;
                    UpdateItemVisibility(false);
                    // The inset items follow the armed flags of the two BauteilBestand units. Top
                    // appears if either unit is armed, left only for the primary, right only for
                    // the secondary. Example: primary armed and secondary not gives top and left
                    // visible, while right stays hidden from the reset above.
                    if (GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() ||
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed())
                    {
                        InsetTopItem.Visibility = LayoutVisibility.Always;
                    }
                    if (GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed())
                    {
                        InsetLeftItem.Visibility = LayoutVisibility.Always;
                    }
                    if (GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed())
                    {
                        InsetRightItem.Visibility = LayoutVisibility.Always;
                    }
                    rightItem.Text = StringTable.DecodeString(903822);
                    centerItem.Text = StringTable.DecodeString(903832);
                    easingItem.Text = StringTable.DecodeString(903840);
                    SetSupportEnabled(true, true, true, true);
                    break;
                // Unlike the other cases, L_Schleife assigns no text to easingItem, so that item
                // keeps whatever caption it already had.
                case ConnectionType.L_Schleife:
                    opacityItem.Text = StringTable.DecodeString(903846);
                    paddingItem.Text = StringTable.DecodeString(903854);
                    loggingGroup.Visibility = LayoutVisibility.Never;
                    UpdateItemVisibility(false);
                    rightItem.Text = StringTable.DecodeString(903862);
                    centerItem.Text = StringTable.DecodeString(903872);
                    SetSupportEnabled(true, true, true, true);
                    break;
                case ConnectionType.P_Schleife:
                    opacityItem.Text = StringTable.DecodeString(903880);
                    paddingItem.Text = StringTable.DecodeString(903890);
                    loggingGroup.Visibility = LayoutVisibility.Never;
                    UpdateItemVisibility(true);
                    rightItem.Text = StringTable.DecodeString(903898);
                    centerItem.Text = StringTable.DecodeString(903908);
                    easingItem.Text = StringTable.DecodeString(903916);
                    SetSupportEnabled(true, true, true, true);
                    break;
                case ConnectionType.U_Schleife:
                    opacityItem.Text = StringTable.DecodeString(903922);
                    paddingItem.Text = StringTable.DecodeString(903932);
                    loggingGroup.Visibility = LayoutVisibility.Never;
                    UpdateItemVisibility(false);
                    rightItem.Text = StringTable.DecodeString(903940);
                    centerItem.Text = StringTable.DecodeString(903948);
                    easingItem.Text = StringTable.DecodeString(903956);
                    SetSupportEnabled(true, true, true, true);
                    break;
                // ZugrundTeilweisRiss is the only case that passes false to SetSupportEnabled, in
                // the first and third arguments. Every other case passes true four times.
                case ConnectionType.ZugrundTeilweisRiss:
                    opacityItem.Text = StringTable.DecodeString(903962);
                    paddingItem.Text = StringTable.DecodeString(903970);
                    loggingGroup.Visibility = LayoutVisibility.Always;
                    UpdateItemVisibility(true);
                    rightItem.Text = StringTable.DecodeString(903978);
                    centerItem.Text = StringTable.DecodeString(903986);
                    easingItem.Text = StringTable.DecodeString(903994);
                    SetSupportEnabled(false, true, false, true);
                    break;
                default:
                    // The message joins ThemeColors.StoredText with a decoded string. Each switch
                    // default in this method builds its message the same way.
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(904000));
            }

            // Bestand
            CheckSupportA.Text = GetViewModel().BauteilBestand.GetPrimaryUnit().GetLabel();
            // The captions of the four unit checks come from GetLabel of the primary and secondary
            // units of BauteilBestand and BauteilNeu. Their checked states are set later, in each
            // unit's own section.
            CheckSupportB.Text = GetViewModel().BauteilBestand.GetSecondaryUnit().GetLabel();
            // Neu
            BorderEnabledCheck.Text = GetViewModel().BauteilNeu.GetPrimaryUnit().GetLabel();
            BorderVisibleCheck.Text = GetViewModel().BauteilNeu.GetSecondaryUnit().GetLabel();

            // Auswahletasche Bestand
            CheckSupportA.Checked = GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed();
            // Primary BauteilBestand unit section. The rebar combo is filled from GetBaseValue
            // with 7 and false. The two anchor combos take GetAlternateValue with 7 and
            // GetMaxValue with 3. The BauteilNeu sections below call the rebar filler with 4 and
            // true instead.
            FillRebarDiameterCombo(GetViewModel().BauteilBestand.GetPrimaryUnit().GetBaseValue(),
                rotationCombo, 7, false);
            FillAnchorDiameterCombo(GetViewModel().BauteilBestand.GetPrimaryUnit().GetAlternateValue(), interpolationCombo, 7);
            FillAnchorDiameterCombo(GetViewModel().BauteilBestand.GetPrimaryUnit().GetMaxValue(), flipCombo, 3);
            ImageChoice1.EditValue = GetViewModel().BauteilBestand.GetPrimaryUnit().GetSource();

            // Alternate rate and delay get the fixed pair 10 and 300, independent of the part's
            // parameters.
            EditorBinder.ConfigureSpinEditLength(NumericInput31,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetAlternateRate(), 10, 300,
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput32,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetDelay(), 10, 300,
                GetViewModel().Unit, DefaultWidth);

            // Two checks mirror GetKind, one for AnchorType.Straight and one for
            // AnchorType.Hooked. Both come from the same value, so at most one ends up checked,
            // and a kind that is neither clears both.
            CornerVisibleCheck.Checked =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                AnchorType.Straight;
            CornerEnabledCheck.Checked =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                AnchorType.Hooked;

            // Resets the three layout-mode checks to regular weight. The mode switch below then
            // sets the selected check to bold, so a check left bold by an earlier mode does not
            // stay bold.
            flipHorizontalCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
            snapCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
            flipVerticalCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;

            // The scale editors of both BauteilBestand units take 10 and 500. The secondary unit's
            // scale editor is configured here, ahead of the rest of the secondary section.
            EditorBinder.ConfigureSpinEditLength(FilterRadiusSpin,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetScale(), 10, 500,
                GetViewModel().Unit, DefaultWidth);

            EditorBinder.ConfigureSpinEditLength(NumericInput17,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetScale(), 10, 500,
                GetViewModel().Unit, DefaultWidth);


            // Holds layout updates of cacheLayout until its EndUpdate after the stage switch. The
            // bracket covers both caption changes and the check and enablement changes that
            // follow.
            cacheLayout.BeginUpdate();
            // Each caption picks one of two decoded strings by comparing the view model's Unit
            // with a newly created default unit system. The same comparison decides every caption
            // pair below and einheitMm at the end.
            CheckPointLoad.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(904034)
                    : StringTable.DecodeString(904012);
            CheckDistributedLoad.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(904078)
                    : StringTable.DecodeString(904056);


            // Selects one of three load checks by the primary unit's stage. Einlagig and
            // DirektSpannt share CheckPointLoad, and Doppelt and SchiefAufgebogen share
            // CheckDistributedLoad. Only Kreuz enables cacheCapacityItem and fills the pressure
            // editors. Each branch sets only its own check to true.
            switch (GetViewModel().BauteilBestand.GetPrimaryUnit().GetStage())
            {
                case BrushStyle.Einlagig:
                case BrushStyle.DirektSpannt:
                    CheckPointLoad.Checked = true;
                    cacheCapacityItem.Enabled = false;
                    break;
                case BrushStyle.Doppelt:
                case BrushStyle.SchiefAufgebogen:
                    CheckDistributedLoad.Checked = true;
                    cacheCapacityItem.Enabled = false;
                    break;
                case BrushStyle.Kreuz:
                    // In the Kreuz case, the primary unit's GetLimit goes into two pressure
                    // editors with 0 and 999. This is the only branch where cacheCapacityItem is
                    // enabled.
                    EditorBinder.ConfigureSpinEditPressure(cacheCapacityEdit,
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetLimit(), 0,
                        999, GetViewModel().Unit, DefaultWidth);
                    EditorBinder.ConfigureSpinEditPressure(retryLimitSpin,
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetLimit(), 0,
                        999, GetViewModel().Unit, DefaultWidth);
                    CheckFixedLoad.Checked = true;
                    cacheCapacityItem.Enabled = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(904100));
            }

            cacheLayout.EndUpdate();


            // Shows the primary unit's limit as text. GetLimit is converted by ToDensityUnit for
            // the current unit and formatted with the unit's PrecisionYieldStress. A decoded
            // string and the unit's Pressure text are then appended. This runs for every stage,
            // not just Kreuz.
            GlowColorEdit.EditValue =
                (UnitConversions.ToDensityUnit(GetViewModel().BauteilBestand.GetPrimaryUnit().GetLimit(),
                     GetViewModel().Unit).ToString(GetViewModel().Unit.PrecisionYieldStress) +
                 StringTable.DecodeString(904112)) + GetViewModel().Unit.Pressure;

            // Chooses the layout mode of the primary unit. ByNumber is the only mode that enables
            // endItem and timeItem and lets MarginTopItem and MarginRightItem follow the anchor
            // kind. BySpacing and ByArea disable all four. Each branch bolds its own check after
            // the reset above.
            switch (GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode())
            {
                case LayoutKind.ByNumber:
                    flipHorizontalCheck.Checked = true;
                    endItem.Enabled = true;
                    timeItem.Enabled = true;
                    // For ByNumber, MarginTopItem is enabled for a straight anchor and
                    // MarginRightItem for a hooked one, so at most one of them is active.
                    MarginTopItem.Enabled = GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                                            AnchorType.Straight;
                    MarginRightItem.Enabled = GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                                         AnchorType.Hooked;
                    // The preset text formats the base value, cut to Int16 by
                    // UnitConversions.ToInt16, together with the Length text of a fresh default
                    // unit system rather than the view model's Unit.
                    ShadowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904118),
                        UnitConversions.ToInt16(
                            GetViewModel().BauteilBestand.GetPrimaryUnit().GetBaseValue()),
                        UnitSystem.CreateDefaultUnits().Length);
                    flipHorizontalCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                case LayoutKind.BySpacing:
                    snapCheck.Checked = true;
                    endItem.Enabled = false;
                    timeItem.Enabled = false;
                    MarginTopItem.Enabled = false;
                    MarginRightItem.Enabled = false;
                    // BySpacing is the only mode in this section that calls
                    // ApplyFirstComponentLoads, and it does so before the preset text is written.
                    ApplyFirstComponentLoads();
                    // BySpacing and ByArea pass the same three arguments: alternate value, max
                    // value and default Length. They differ only in the decoded template.
                    ShadowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904226),
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetAlternateValue(),
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetMaxValue(),
                        UnitSystem.CreateDefaultUnits().Length);
                    snapCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                case LayoutKind.ByArea:
                    flipVerticalCheck.Checked = true;
                    endItem.Enabled = false;
                    timeItem.Enabled = false;
                    MarginTopItem.Enabled = false;
                    MarginRightItem.Enabled = false;
                    ShadowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904342),
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetAlternateValue(),
                        GetViewModel().BauteilBestand.GetPrimaryUnit().GetMaxValue(),
                        UnitSystem.CreateDefaultUnits().Length);
                    flipVerticalCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(904458));
            }
            // These four items follow the hooked kind regardless of layout mode. borderItem and
            // shadowItem track the primary unit; cornerItem and marginItem track the secondary
            // unit.
            borderItem.Enabled = GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                                 AnchorType.Hooked;
            cornerItem.Enabled = GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                                 AnchorType.Hooked;
            shadowItem.Enabled = GetViewModel().BauteilBestand.GetPrimaryUnit().GetKind() ==
                                 AnchorType.Hooked;
            marginItem.Enabled = GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                                 AnchorType.Hooked;

            // The bond position and concrete condition combos receive the whole primary unit
            // object rather than a single value taken from it.
            FillBondPositionCombo(GetViewModel().BauteilBestand.GetPrimaryUnit(), GlowStyleCombo);

            FillConcreteConditionCombo(GetViewModel().BauteilBestand.GetPrimaryUnit(), OriginCombo);

            // Oberflächenparameter
            EditorBinder.ConfigureSpinEditLength(NumericInput06,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetRate(), 10,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            // The integer value is written through SetTextEditIntValue. The editor's nullable
            // integer setup is applied separately at the end of the method, and only when the unit
            // system has changed.
            EditorBinder.SetTextEditIntValue(ShadowOffsetSpin,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetPriority(),
                GetViewModel().Unit);
            // Apart from the rate editor above, which takes 10 and Parameter2, the surface editors
            // take 0 as their lower argument. Threshold pairs it with Parameter4, offset and span
            // with Parameter2, and weight with Parameter6, all from BauteilBestand.
            EditorBinder.ConfigureSpinEditLength(NumericInput08,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetThreshold(), 0,
                GetViewModel().BauteilBestand.GetParameter4(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(GammaSpin,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetOffset(), 0,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(ExposureSpin,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetSpan(), 0,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput11,
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetWeight(), 0,
                GetViewModel().BauteilBestand.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);
            // Item enablement by layout mode. ByNumber enables skewItem, BySpacing enables
            // anchorItem, and ByArea enables speed, repeat, reverse and offset. Each of the three
            // modes activates exactly one of these groups.
            skewItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.ByNumber;
            anchorItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.BySpacing;
            speedItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.ByArea;
            repeatItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.ByArea;
            reverseItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.ByArea;
            offsetItem.Enabled =
                GetViewModel().BauteilBestand.GetPrimaryUnit().GetMode() == LayoutKind.ByArea;


            // Aktivierungsparameter
            CheckSupportB.Checked = GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed();

            // The secondary BauteilBestand unit repeats the primary sequence with its own editors:
            // rebar combo with 7 and false, anchor combos with 7 and 3, then source, alternate
            // rate, delay and the two kind checks.
            FillRebarDiameterCombo(GetViewModel().BauteilBestand.GetSecondaryUnit().GetBaseValue(), presetSizeCombo, 7,
                false);
            FillAnchorDiameterCombo(GetViewModel().BauteilBestand.GetSecondaryUnit().GetAlternateValue(),
                presetCombo, 7);
            FillAnchorDiameterCombo(GetViewModel().BauteilBestand.GetSecondaryUnit().GetMaxValue(), presetTypeCombo,
                3);
            ImageChoice2.EditValue = GetViewModel().BauteilBestand.GetSecondaryUnit().GetSource();

            EditorBinder.ConfigureSpinEditLength(DistortSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetAlternateRate(), 10, 300,
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput34,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetDelay(), 10, 300,
                GetViewModel().Unit, DefaultWidth);

            CornerClipCheck.Checked =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                AnchorType.Straight;
            CornerSmoothCheck.Checked =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                AnchorType.Hooked;

            // Resets the secondary unit's mode checks to regular weight before its mode switch
            // bolds one of them.
            presetEnabledCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
            presetLockCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
            presetVisibleCheck.Properties.Appearance.FontStyleDelta = FontStyle.Regular;

            // Bewehrungsstahl
            cacheOptionsLayout.BeginUpdate();
            // The captions are again chosen by the default-unit comparison, this time inside
            // cacheOptionsLayout's update bracket.
            retryJitterCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(904492)
                    : StringTable.DecodeString(904470);
            retryBackoffCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(904536)
                    : StringTable.DecodeString(904514);
            // The secondary unit's stage switch mirrors the primary one. retryJitterCheck covers
            // Einlagig and DirektSpannt, and retryBackoffCheck covers Doppelt and
            // SchiefAufgebogen. Kreuz fills the pressure editors, checks retryEnabledCheck and
            // enables retryDelayItem.
            switch (GetViewModel().BauteilBestand.GetSecondaryUnit().GetStage())
            {
                case BrushStyle.Einlagig:
                case BrushStyle.DirektSpannt:
                    retryJitterCheck.Checked = true;
                    retryDelayItem.Enabled = false;
                    break;
                case BrushStyle.Doppelt:
                case BrushStyle.SchiefAufgebogen:
                    retryBackoffCheck.Checked = true;
                    retryDelayItem.Enabled = false;
                    break;
                case BrushStyle.Kreuz:
                    EditorBinder.ConfigureSpinEditPressure(retryLimitSpin,
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetLimit(), 0,
                        999, GetViewModel().Unit, DefaultWidth);
                    EditorBinder.ConfigureSpinEditPressure(cacheCapacityEdit,
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetLimit(), 0,
                        999, GetViewModel().Unit, DefaultWidth);
                    retryEnabledCheck.Checked = true;
                    retryDelayItem.Enabled = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(904558));
            }
            cacheOptionsLayout.EndUpdate();

            // The limit text is built exactly as for the primary unit, from the secondary unit's
            // GetLimit.
            ShadowColorEdit.EditValue =
                UnitConversions.ToDensityUnit(GetViewModel().BauteilBestand.GetSecondaryUnit().GetLimit(),
                    GetViewModel().Unit)
                    .ToString(GetViewModel().Unit.PrecisionYieldStress) +
                StringTable.DecodeString(904570) + GetViewModel().Unit.Pressure;

            // The secondary unit's mode switch uses the same split as the primary. Only ByNumber
            // enables offsetTimeItem, clampItem and the kind-dependent margin items, and only
            // BySpacing calls ApplySecondComponentLoads.
            switch (GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode())
            {
                case LayoutKind.ByNumber:
                    presetEnabledCheck.Checked = true;
                    offsetTimeItem.Enabled = true;
                    clampItem.Enabled = true;
                    MarginLeftItem.Enabled =
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                        AnchorType.Straight;
                    MarginBottomItem.Enabled =
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetKind() ==
                        AnchorType.Hooked;
                    GlowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904576),
                        UnitConversions.ToInt16(
                            GetViewModel().BauteilBestand.GetSecondaryUnit().GetBaseValue()),
                        UnitSystem.CreateDefaultUnits().Length);
                    presetEnabledCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                case LayoutKind.BySpacing:
                    presetLockCheck.Checked = true;
                    offsetTimeItem.Enabled = false;
                    clampItem.Enabled = false;
                    MarginLeftItem.Enabled = false;
                    MarginBottomItem.Enabled = false;
                    ApplySecondComponentLoads();
                    GlowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904684),
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetAlternateValue(),
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetMaxValue(),
                        UnitSystem.CreateDefaultUnits().Length);
                    presetLockCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                case LayoutKind.ByArea:
                    presetVisibleCheck.Checked = true;
                    offsetTimeItem.Enabled = false;
                    clampItem.Enabled = false;
                    MarginLeftItem.Enabled = false;
                    MarginBottomItem.Enabled = false;
                    GlowPresetEdit.EditValue = string.Format(StringTable.DecodeString(904800),
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetAlternateValue(),
                        GetViewModel().BauteilBestand.GetSecondaryUnit().GetMaxValue(),
                        UnitSystem.CreateDefaultUnits().Length);
                    presetVisibleCheck.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(904916));
            }

            // As for the primary unit, the bond position and concrete condition combos receive the
            // secondary unit object itself.
            FillBondPositionCombo(GetViewModel().BauteilBestand.GetSecondaryUnit(), bondPositionCombo);

            FillConcreteConditionCombo(GetViewModel().BauteilBestand.GetSecondaryUnit(), originModeCombo);

            // Oberflächenparameter
            EditorBinder.ConfigureSpinEditLength(BrightnessSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetRate(), 10,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.SetTextEditIntValue(BorderWidthSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetPriority(),
                GetViewModel().Unit);
            EditorBinder.ConfigureSpinEditLength(BlurRadiusSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetThreshold(), 0,
                GetViewModel().BauteilBestand.GetParameter4(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(BlurStrengthSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetOffset(), 0,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput15,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetSpan(), 0,
                GetViewModel().BauteilBestand.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NoiseSpin,
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetTolerance(), 0,
                GetViewModel().BauteilBestand.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);
            // Same mode-based enablement as for the primary unit: presetValueItem for ByNumber,
            // presetTypeItem for BySpacing, and four items for ByArea.
            presetValueItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.ByNumber;
            presetTypeItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.BySpacing;
            presetLockItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.ByArea;
            presetEnabledItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.ByArea;
            presetVisibleItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.ByArea;
            presetButtonItem.Enabled =
                GetViewModel().BauteilBestand.GetSecondaryUnit().GetMode() ==
                LayoutKind.ByArea;


            // Auswahltasche Neu
            EditorBinder.ConfigureSpinEditLength(NumericInput18,
                GetViewModel().BauteilNeu.GetLength(),
                GetViewModel().BauteilNeu.GetParameter1(),
                GetViewModel().BauteilNeu.GetParameter2(), GetViewModel().Unit, DefaultWidth);
            // The BauteilNeu length editors use the same parameter pairing as BauteilBestand:
            // Parameter1/2 for length, 3/4 for depth and 5/6 for height.
            EditorBinder.ConfigureSpinEditLength(NumericInput19,
                GetViewModel().BauteilNeu.GetDepth(),
                GetViewModel().BauteilNeu.GetParameter3(),
                GetViewModel().BauteilNeu.GetParameter4(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput20,
                GetViewModel().BauteilNeu.GetHeight(),
                GetViewModel().BauteilNeu.GetParameter5(),
                GetViewModel().BauteilNeu.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);
            // Rail spacing and rail width get a pair symmetric around zero: -0.5 and +0.5 times
            // Parameter2 or Parameter6. Example: with Parameter2 = 400, the spacing editor gets
            // -200 and 200.
            EditorBinder.ConfigureSpinEditLength(NumericInput21,
                GetViewModel().BauteilNeu.GetRailSpacing(),
                -0.5 * GetViewModel().BauteilNeu.GetParameter2(),
                0.5 * GetViewModel().BauteilNeu.GetParameter2(), GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput22,
                GetViewModel().BauteilNeu.GetRailWidth(),
                -0.5 * GetViewModel().BauteilNeu.GetParameter6(),
                0.5 * GetViewModel().BauteilNeu.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);

            // Both fade items are hidden first, and the second connection-type switch then shows
            // exactly one of them. The other item therefore never stays visible from a previous
            // type.
            FadeCancelItem.Visibility = LayoutVisibility.Never;
            FadeEndItem.Visibility = LayoutVisibility.Never;

            // Second pass over the connection type, for the BauteilNeu section. easingItem is
            // enabled for the same four types that passed true to UpdateItemVisibility above.
            // FadeEndItem appears for Einstabanschluss, Manschette, U_Schleife and
            // ZugrundTeilweisRiss, and FadeCancelItem for the other three types.
            switch (GetViewModel().TypeBewehrungsanschluss)
            {
                case ConnectionType.Einstabanschluss:
                    easingItem.Enabled = true;
                    FadeEndItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.Manschette:
                    easingItem.Enabled = true;
                    FadeEndItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.InterneVerankerung:
                    easingItem.Enabled = false;
                    FadeCancelItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.L_Schleife:
                    easingItem.Enabled = false;
                    FadeCancelItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.P_Schleife:
                    easingItem.Enabled = true;
                    FadeCancelItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.U_Schleife:
                    easingItem.Enabled = false;
                    FadeEndItem.Visibility = LayoutVisibility.Always;
                    SetSeparatorsVisibility(LayoutVisibility.Never);
                    break;
                case ConnectionType.ZugrundTeilweisRiss:
                    easingItem.Enabled = true;
                    FadeEndItem.Visibility = LayoutVisibility.Always;
                    // ZugrundTeilweisRiss is the only type that shows the separators; every other
                    // case hides them again.
                    SetSeparatorsVisibility(LayoutVisibility.Always);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(904928));
            }

            // Auswahltasche Neu - Offenstab
            frontItem.Enabled = GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                                AnchorType.Hooked;
            // frontItem and leftItem follow the primary BauteilNeu unit, and topItem and
            // bottomItem follow the secondary unit. Each is enabled only for a hooked anchor.
            topItem.Enabled = GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                              AnchorType.Hooked;
            leftItem.Enabled = GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                               AnchorType.Hooked;
            bottomItem.Enabled = GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                                 AnchorType.Hooked;

            BorderEnabledCheck.Checked = GetViewModel().BauteilNeu.GetPrimaryUnit().GetArmed();


            // Bewehrungsstahl
            OriginGroup.BeginUpdate();
            // These captions sit inside OriginGroup's update bracket and are chosen by the
            // default-unit comparison.
            OriginCenterCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(904962)
                    : StringTable.DecodeString(904940);
            OriginSnapCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(905006)
                    : StringTable.DecodeString(904984);
            // Stage switch for the primary BauteilNeu unit. OriginCenterCheck covers Einlagig and
            // DirektSpannt, and OriginSnapCheck covers Doppelt and SchiefAufgebogen. Only Kreuz
            // fills OriginXSpin and ClipWidthSpin, checks OriginLockCheck and enables
            // OriginCenterItem.
            switch (GetViewModel().BauteilNeu.GetPrimaryUnit().GetStage())
            {
                case BrushStyle.Einlagig:
                case BrushStyle.DirektSpannt:
                    OriginCenterCheck.Checked = true;
                    OriginCenterItem.Enabled = false;
                    break;
                case BrushStyle.Doppelt:
                case BrushStyle.SchiefAufgebogen:
                    OriginSnapCheck.Checked = true;
                    OriginCenterItem.Enabled = false;
                    break;
                case BrushStyle.Kreuz:

                    EditorBinder.ConfigureSpinEditPressure(OriginXSpin,
                        GetViewModel().BauteilNeu.GetPrimaryUnit().GetLimit(), 0, 999,
                        GetViewModel().Unit, DefaultWidth);
                    EditorBinder.ConfigureSpinEditPressure(ClipWidthSpin,
                        GetViewModel().BauteilNeu.GetPrimaryUnit().GetLimit(), 0, 999,
                        GetViewModel().Unit, DefaultWidth);
                    OriginLockCheck.Checked = true;
                    OriginCenterItem.Enabled = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(905028));
            }
            OriginGroup.EndUpdate();

            // The limit text is built as in the BauteilBestand sections, from this unit's
            // GetLimit.
            BorderTintEdit.EditValue =
                UnitConversions.ToDensityUnit(GetViewModel().BauteilNeu.GetPrimaryUnit().GetLimit(),
                    GetViewModel().Unit)
                    .ToString(GetViewModel().Unit.PrecisionYieldStress) +
                StringTable.DecodeString(905040) + GetViewModel().Unit.Pressure;

            // Höhenschnitt
            FillRebarDiameterCombo(GetViewModel().BauteilNeu.GetPrimaryUnit().GetBaseValue(), BorderWeightCombo, 4,
                true);


            // The BauteilNeu rebar combo above uses 4 and true instead of 7 and false. For these
            // units this method fills only the bond position combo besides it, with no anchor or
            // concrete condition combo.
            FillBondPositionCombo(GetViewModel().BauteilNeu.GetPrimaryUnit(), BorderCapCombo);


            // The straight and hooked checks mirror GetKind, as for the existing part, so at most
            // one is checked.
            verboseCheck.Checked =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Straight;
            debugCheck.Checked =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Hooked;

            // CornerColorEdit is editable only for a straight anchor, and PaddingTopItem only for
            // a hooked one.
            CornerColorEdit.Enabled =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Straight;
            PaddingTopItem.Enabled =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Hooked;

            // invertCheck and NumericInput23's enabled state both follow GetEnabled. The gain
            // editor between them takes 10 and 5000.
            invertCheck.Checked = GetViewModel().BauteilNeu.GetPrimaryUnit().GetEnabled();
            EditorBinder.ConfigureSpinEditLength(NumericInput23,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetGain(), 10, 5000,
                GetViewModel().Unit, DefaultWidth);
            // When the automatic mode is Hilfsmittel and the unit is not enabled, the gain editor
            // gets a different decoded display format. In every other state, this method leaves
            // the editor's current format in place.
            if (GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                !GetViewModel().BauteilNeu.GetPrimaryUnit().GetEnabled())
            {
                NumericInput23.Properties.DisplayFormat.FormatString =
                    StringTable.DecodeString(905046);
            }
            NumericInput23.Enabled = GetViewModel().BauteilNeu.GetPrimaryUnit().GetEnabled();

            // The rate editor takes 10 and 500. The same rate also feeds the formatted text of
            // CornerColorEdit below.
            EditorBinder.ConfigureSpinEditLength(NumericInput35,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetRate(), 10, 500,
                GetViewModel().Unit, DefaultWidth);

            //ReSharper disable once JoinDeclarationAndInitializer
            string firstPrefix;
            // The prefix is the first of its two decoded strings when the anchor is hooked or the
            // bend variant is Standard, and the second otherwise. Example: Straight with
            // Alternative picks the second string; Hooked with Alternative picks the first.
            firstPrefix = GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                          AnchorType.Hooked ||
                          GetViewModel().BauteilNeu.GetPrimaryUnit().GetVariant() ==
                          BendType.Standard
                ? StringTable.DecodeString(905122)
                : StringTable.DecodeString(905068);

            // With Hilfsmittel, a straight anchor and a Standard variant, the editor shows a fixed
            // decoded string. Otherwise the prefix plus a decoded template is formatted with the
            // rate and the unit's Length text; the rate is normalized by NormalizeToMetric and
            // printed at PrecisionLength. Example: a hooked anchor in Hilfsmittel mode still takes
            // the formatted branch.
            CornerColorEdit.EditValue =
                GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetVariant() ==
                BendType.Standard
                    ? StringTable.DecodeString(905222)
                    : string.Format(firstPrefix + StringTable.DecodeString(905174),
                    UnitConversions.NormalizeToMetric(
                        GetViewModel().BauteilNeu.GetPrimaryUnit().GetRate(), GetViewModel().Unit)
                        .ToString(GetViewModel().Unit.PrecisionLength),
                    GetViewModel().Unit.Length);


            // These two checks split the straight anchor by variant: Standard checks
            // historyEnabledCheck and Alternative checks historyKeepCheck. A hooked anchor clears
            // both.
            historyEnabledCheck.Checked =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetVariant() ==
                BendType.Standard;
            historyKeepCheck.Checked =
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetVariant() ==
                BendType.Alternative;


            // The display format is chosen before SetTextEditIntValue writes the value. One
            // decoded format is used for Hilfsmittel with a straight anchor, and another in every
            // other case.
            BorderInsetSpin.Properties.DisplayFormat.FormatString =
                GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetKind() ==
                AnchorType.Straight
                    ? StringTable.DecodeString(905254)
                    : StringTable.DecodeString(905244);

            EditorBinder.SetTextEditIntValue(BorderInsetSpin,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetPriority(),
                GetViewModel().Unit);

            // Offset, span and weight use 0 with BauteilNeu's Parameter2, Parameter2 and
            // Parameter6, the same pattern as in the BauteilBestand sections.
            EditorBinder.ConfigureSpinEditLength(NumericInput25,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetOffset(), 0,
                GetViewModel().BauteilNeu.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(GlowStrengthSpin,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetSpan(), 0,
                GetViewModel().BauteilNeu.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput29,
                GetViewModel().BauteilNeu.GetPrimaryUnit().GetWeight(), 0,
                GetViewModel().BauteilNeu.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);

            // The secondary BauteilNeu unit repeats the primary BauteilNeu sequence with ClipGroup
            // and its own checks and editors. Its last length editor reads GetTolerance instead of
            // GetWeight.
            BorderVisibleCheck.Checked = GetViewModel().BauteilNeu.GetSecondaryUnit().GetArmed();


            // Bewehrungsstahl
            ClipGroup.BeginUpdate();
            ClipFeatherCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(905298)
                    : StringTable.DecodeString(905276);
            ClipInvertCheck.Properties.Caption =
                GetViewModel().Unit == UnitSystem.CreateDefaultUnits()
                    ? StringTable.DecodeString(905342)
                    : StringTable.DecodeString(905320);
            // Stage switch for the secondary BauteilNeu unit. ClipFeatherCheck covers Einlagig and
            // DirektSpannt, and ClipInvertCheck covers Doppelt and SchiefAufgebogen. Only Kreuz
            // fills the pressure editors, checks ClipEnabledCheck and enables ClipFeatherItem.
            switch (GetViewModel().BauteilNeu.GetSecondaryUnit().GetStage())
            {
                case BrushStyle.Einlagig:
                case BrushStyle.DirektSpannt:
                    ClipFeatherCheck.Checked = true;
                    ClipFeatherItem.Enabled = false;
                    break;
                case BrushStyle.Doppelt:
                case BrushStyle.SchiefAufgebogen:
                    ClipInvertCheck.Checked = true;
                    ClipFeatherItem.Enabled = false;
                    break;
                case BrushStyle.Kreuz:

                    EditorBinder.ConfigureSpinEditPressure(ClipWidthSpin,
                        GetViewModel().BauteilNeu.GetSecondaryUnit().GetLimit(), 0, 999,
                        GetViewModel().Unit, DefaultWidth);
                    EditorBinder.ConfigureSpinEditPressure(OriginXSpin,
                        GetViewModel().BauteilNeu.GetSecondaryUnit().GetLimit(), 0, 999,
                        GetViewModel().Unit, DefaultWidth);
                    ClipEnabledCheck.Checked = true;
                    ClipFeatherItem.Enabled = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(
                        ThemeColors.StoredText + StringTable.DecodeString(905364));
            }

            ClipGroup.EndUpdate();

            // The limit text is formatted and suffixed the same way as the other three units'
            // limit texts.
            BorderColorEdit.EditValue =
                UnitConversions.ToDensityUnit(GetViewModel().BauteilNeu.GetSecondaryUnit().GetLimit(),
                    GetViewModel().Unit)
                    .ToString(GetViewModel().Unit.PrecisionYieldStress) +
                StringTable.DecodeString(905376) + GetViewModel().Unit.Pressure;

            // Höhenschnitt
            FillRebarDiameterCombo(GetViewModel().BauteilNeu.GetSecondaryUnit().GetBaseValue(), BorderStyleCombo, 4,
                true);
            FillBondPositionCombo(GetViewModel().BauteilNeu.GetSecondaryUnit(), BorderJoinCombo);

            autoLoadCheck.Checked =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Straight;
            autoSaveCheck.Checked =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Hooked;

            // PaddingBottomItem is enabled for a straight anchor and PaddingLeftItem for a hooked
            // one.
            PaddingBottomItem.Enabled =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Straight;
            PaddingLeftItem.Enabled =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Hooked;

            lockCheck.Checked = GetViewModel().BauteilNeu.GetSecondaryUnit().GetEnabled();
            EditorBinder.ConfigureSpinEditLength(NumericInput24,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetGain(), 10, 5000,
                GetViewModel().Unit, DefaultWidth);
            // Same conditional format as for the primary gain editor: it changes only for
            // Hilfsmittel with the unit disabled, and is otherwise left unchanged.
            if (GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                !GetViewModel().BauteilNeu.GetSecondaryUnit().GetEnabled())
            {
                NumericInput24.Properties.DisplayFormat.FormatString =
                    StringTable.DecodeString(905382);
            }
            NumericInput24.Enabled = GetViewModel().BauteilNeu.GetSecondaryUnit().GetEnabled();

            EditorBinder.ConfigureSpinEditLength(NumericInput36,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetRate(), 10, 500,
                GetViewModel().Unit, DefaultWidth);


            //ReSharper disable once JoinDeclarationAndInitializer
            string secondPrefix;
            // The prefix is chosen by the same hooked-or-Standard test as the primary prefix,
            // using the secondary unit and its own pair of decoded strings.
            secondPrefix = GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                           AnchorType.Hooked ||
                           GetViewModel().BauteilNeu.GetSecondaryUnit().GetVariant() ==
                           BendType.Standard
                ? StringTable.DecodeString(905458)
                : StringTable.DecodeString(905404);

            // The fixed string applies only for Hilfsmittel, a straight anchor and a Standard
            // variant. Every other combination formats the normalized rate with the prefix.
            CornerTintEdit.EditValue =
                GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetVariant() ==
                BendType.Standard
                    ? StringTable.DecodeString(905558)
                    : string.Format(secondPrefix + StringTable.DecodeString(905510),
                    UnitConversions.NormalizeToMetric(
                        GetViewModel().BauteilNeu.GetSecondaryUnit().GetRate(),
                        GetViewModel().Unit).ToString(GetViewModel().Unit.PrecisionLength),
                    GetViewModel().Unit.Length);
            historyPinCheck.Checked =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetVariant() ==
                BendType.Standard;
            historyFlagCheck.Checked =
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                AnchorType.Straight &&
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetVariant() ==
                BendType.Alternative;

            // The format is assigned before the value is written, chosen by Hilfsmittel together
            // with a straight anchor.
            BorderRadiusSpin.Properties.DisplayFormat.FormatString =
                GetViewModel().AutomaticModeResult == AutomaticMode.Hilfsmittel &&
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetKind() ==
                AnchorType.Straight
                    ? StringTable.DecodeString(905590)
                    : StringTable.DecodeString(905580);
            EditorBinder.SetTextEditIntValue(BorderRadiusSpin,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetPriority(),
                GetViewModel().Unit);
            EditorBinder.ConfigureSpinEditLength(GlowSizeSpin,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetOffset(), 0,
                GetViewModel().BauteilNeu.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(BevelSpin,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetSpan(), 0,
                GetViewModel().BauteilNeu.GetParameter2(),
                GetViewModel().Unit, DefaultWidth);
            EditorBinder.ConfigureSpinEditLength(NumericInput30,
                GetViewModel().BauteilNeu.GetSecondaryUnit().GetTolerance(), 0,
                GetViewModel().BauteilNeu.GetParameter6(),
                GetViewModel().Unit, DefaultWidth);
            // Closes the root bracket opened before the first editor was filled. The layout
            // applies all the accumulated changes here.
            RootGroup.EndUpdate();

            // Lowered once the layout update is done, so the counter is back at its earlier value
            // before the unit check below.
            retryCount--;

            // einheitMm is true when the view model's Unit equals a fresh default unit system, the
            // same test the captions use.
            bool einheitMm = GetViewModel().Unit == UnitSystem.CreateDefaultUnits();

            // validator holds the unit system from the last run that reached the configuration
            // below. It is null before the first such run, so the first refresh configures the
            // editors, and later refreshes with an equal Unit return here. Example: refreshes in
            // units X, X, Y configure on the first and third only.
            if (validator != null &&
                validator == GetViewModel().Unit)
            {
                return;
            }
            // Stored before the editors are configured, so the next refresh with an equal Unit
            // skips the four calls.
            validator = GetViewModel().Unit;

            // Configures the four integer editors whose values were written with
            // SetTextEditIntValue above, passing einheitMm and DefaultWidth. This is the only
            // setup in the method that is skipped when the unit is unchanged.
            EditorUtilities.ConfigureNullableIntegerTextEdit(ShadowOffsetSpin.Properties, einheitMm, DefaultWidth);
            EditorUtilities.ConfigureNullableIntegerTextEdit(BorderWidthSpin.Properties, einheitMm, DefaultWidth);
            EditorUtilities.ConfigureNullableIntegerTextEdit(BorderInsetSpin.Properties, einheitMm, DefaultWidth);
            EditorUtilities.ConfigureNullableIntegerTextEdit(BorderRadiusSpin.Properties, einheitMm, DefaultWidth);
        }
    }
}
