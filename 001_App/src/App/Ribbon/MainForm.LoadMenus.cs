/*
 * Drives two ribbon mini-toolbars for editing the current model: one for an eccentricity pair, one
 * for a pair of anchor-plate force or moment values. ShowLoadMenu records the chosen style in
 * edgeIndex, sets the allowed ranges and captions, fills both edits from the model's LoadsAnchor
 * in display units, and pops the load toolbar at the mouse. ShowLoadSummary later reads edgeIndex
 * to pick which two LoadsAnchor setters receive the edited values. ApplyEccentricity checks its
 * two edits against the same shared range fields before writing Eccentricity, and both commit
 * paths hide their toolbar and pass a caption plus formatted values to TrySaveState. The Return
 * handlers act only when lastKey is Return, which ShowLoadMenu resets to Space.
 */
using App.Localization;
using Contracts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EditorHelpers;
using Profiles.Geometry;
using ThemePalette;
using Units;
using Units2;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IToolTipHost, ITranslationLogger
    {
        #region Methods
        /// <summary>
        /// Validates the two eccentricity edits and, only if they pass, writes them to the model
        /// and records the change. The bounds come from minValue, maxValue, secondMinValue and
        /// secondMaxValue, which ShowLoadMenu in this file assigns, so the limits in force are
        /// whichever were set last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyEccentricity(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The numbers are read before validation; the empty-text check below looks at
            // EditValue directly, not at these doubles.
            currentValue = EditorUtilities.GetEditValueAsDouble(eccentricityXEdit);
            secondValue = EditorUtilities.GetEditValueAsDouble(eccentricityYEdit);

            try
            {
                // Any exception raised in this block, including from the ToString calls, lands in
                // the catch below and is shown in a message box instead of propagating.
                if (string.IsNullOrEmpty(eccentricityXEdit.EditValue.ToString()) || string.IsNullOrEmpty(eccentricityYEdit.EditValue.ToString()))
                {
                    throw new Exception(emptyValueMessage);
                }
                else
                {
                    // Bounds are inclusive, so a value equal to a limit passes. Example: with
                    // limits of ±4448, an X of -4448 passes and an X of -4448.5 throws here.
                    if (currentValue < minValue || secondValue < secondMinValue)
                    {
                        throw new Exception(string.Format(belowMinimumMessage, minValue));
                    }
                    // Example: with maxValue 4448 and an X of 5000, this throws, inputValid
                    // becomes false, and the model is left unchanged.
                    if (currentValue > maxValue || secondValue > secondMaxValue)
                    {
                        throw new Exception(string.Format(aboveMaximumMessage, maxValue));
                    }

                    inputValid = true;
                }
            }
            catch (Exception ex)
            {
                // errorFormat wraps the exception text; the toolbar is not hidden on this path, so
                // the user can correct the input.
                XtraMessageBox.Show(string.Format(errorFormat, ex.Message), errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                inputValid = false;
            }

            // inputValid is a field, so it keeps the outcome of this call; both branches above set
            // it before this test.
            if (inputValid)
            {
                // The edits hold values in the model's unit system; ToMetric converts each one
                // using GetCurrentModel().Unit before they form the Vector2. The edits are read
                // again here rather than reusing currentValue and secondValue.
                GetCurrentModel().Eccentricity = new Vector2(UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(eccentricityXEdit), GetCurrentModel().Unit),
                                                             UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(eccentricityYEdit), GetCurrentModel().Unit));

                eccentricityToolbar.Hide();

                // The display format of BackupEdit governs how both values appear in the
                // saved-state text.
                string format = layoutHost.dataController.BackupEdit.Properties.DisplayFormat.FormatString;

                // The first argument is a caption built from localized text 28508 and two layout
                // item labels; the second is the two formatted values. The literal pieces joining
                // them come from the string table.
                TrySaveState(localizer.GetState().GetText(28508L) + Resources2.StringTable.DecodeString(53420) + layoutHost.dataController.LayoutItem15.Text + Resources2.StringTable.DecodeString(53426) + layoutHost.dataController.LayoutItem16.Text,
                             string.Format(format, currentValue) + Resources2.StringTable.DecodeString(53436) + string.Format(format, secondValue), true);
            }
        }

        /// <summary>
        /// On Return, starts the edit-item timer for the Y edit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleFirstEditReturn(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
            {
                StartEditItemTimer(eccentricityYEdit);
            }
        }

        /// <summary>
        /// On Return, clicks fullScreenButton programmatically, which raises that button's own
        /// click handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleFirstButtonReturn(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
            {
                fullScreenButton.PerformClick();
            }
        }

        /// <summary>
        /// Prepares and shows the load mini-toolbar for one anchor-plate style, at the given
        /// alignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowLoadMenu(AnchorplateStyle style, ContentAlignment alignment)
        {
            // Stored first, since ShowLoadSummary reads edgeIndex to decide which LoadsAnchor
            // values the edits write back to. It stays set even if a switch below throws.
            edgeIndex = style;

            // Resetting lastKey means a Return recorded before the menu opened does not trigger
            // the Return handlers.
            lastKey = Keys.Space;

            // This branch decides both the range and the mask helper: the alternate-unit branch
            // uses ±999999 and ApplyForceMask, and the other uses ±4448 and ApplyMomentMask, for
            // force and moment styles alike.
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // Force styles put Unit.Force into the two captions and moment styles put
                // Unit.Moment; the numeric limits are the same in both groups.
                switch (edgeIndex)
                {
                    case AnchorplateStyle.ForceX:
                    case AnchorplateStyle.ForceY:
                    case AnchorplateStyle.ForceZ:
                        minValue = -999999.0;
                        maxValue = 999999.0;
                        secondMinValue = -999999.0;
                        secondMaxValue = 999999.0;

                        forceCaptionItem.Caption = Resources2.StringTable.DecodeString(53446) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(53486);
                        coordinateStatusLabel.Caption = Resources2.StringTable.DecodeString(53508) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(53548);

                        break;
                    case AnchorplateStyle.MomentX:
                    case AnchorplateStyle.MomentY:
                    case AnchorplateStyle.MomentZ:
                        minValue = -999999.0;
                        maxValue = 999999.0;
                        secondMinValue = -999999.0;
                        secondMaxValue = 999999.0;

                        forceCaptionItem.Caption = Resources2.StringTable.DecodeString(53570) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(53610);
                        coordinateStatusLabel.Caption = Resources2.StringTable.DecodeString(53632) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(53672);

                        break;
                    default:
                        // A style outside the six listed throws here, before any caption, value or
                        // mask changes, and the toolbar is not shown.
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(53694));
                }

                // Masks go on firstRangeEdit and secondRangeEdit, using the limits just assigned
                // to the shared fields, which ApplyEccentricity also checks against.
                ApplyForceMask(firstRangeEdit, minValue, maxValue);
                ApplyForceMask(secondRangeEdit, secondMinValue, secondMaxValue);
            }
            else
            {
                switch (edgeIndex)
                {
                    case AnchorplateStyle.ForceX:
                    case AnchorplateStyle.ForceY:
                    case AnchorplateStyle.ForceZ:
                        minValue = -4448.0;
                        maxValue = 4448.0;
                        secondMinValue = -4448.0;
                        secondMaxValue = 4448.0;

                        forceCaptionItem.Caption = Resources2.StringTable.DecodeString(53704) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(53744);
                        coordinateStatusLabel.Caption = Resources2.StringTable.DecodeString(53766) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(53806);

                        break;
                    case AnchorplateStyle.MomentX:
                    case AnchorplateStyle.MomentY:
                    case AnchorplateStyle.MomentZ:
                        minValue = -4448.0;
                        maxValue = 4448.0;
                        secondMinValue = -4448.0;
                        secondMaxValue = 4448.0;

                        forceCaptionItem.Caption = Resources2.StringTable.DecodeString(53828) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(53868);
                        coordinateStatusLabel.Caption = Resources2.StringTable.DecodeString(53890) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(53930);

                        break;
                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(53952));
                }

                ApplyMomentMask(firstRangeEdit, minValue, maxValue);
                ApplyMomentMask(secondRangeEdit, secondMinValue, secondMaxValue);
            }

            // Chooses the two LoadsAnchor quantities shown for the style. Force styles convert
            // with NormalizeToPoundForce and moment styles with ToPoundForce; ShowLoadSummary
            // writes each pair back with PoundForceToNewtons or FeetToPoundForce respectively.
            switch (edgeIndex)
            {
                case AnchorplateStyle.ForceX:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(53962);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54024);

                    // The edits are loaded with the model's current values, so opening the menu
                    // shows what is stored rather than the last typed input.
                    fileNameEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Length(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.LoadX(), GetCurrentModel().Unit);

                    break;
                case AnchorplateStyle.ForceY:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(54086);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54148);

                    fileNameEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Height(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.LoadY(), GetCurrentModel().Unit);

                    break;
                case AnchorplateStyle.ForceZ:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(54210);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54270);

                    fileNameEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Depth(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Moment(), GetCurrentModel().Unit);

                    break;
                case AnchorplateStyle.MomentX:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(54330);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54392);

                    fileNameEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.OffsetX(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.Shear(), GetCurrentModel().Unit);

                    break;
                case AnchorplateStyle.MomentY:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(54454);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54516);

                    fileNameEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.OffsetY(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.Twist(), GetCurrentModel().Unit);

                    break;
                case AnchorplateStyle.MomentZ:
                    fileNameEdit.Caption = Resources2.StringTable.DecodeString(54578);
                    pageCountEdit.Caption = Resources2.StringTable.DecodeString(54640);

                    fileNameEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.Rotation(), GetCurrentModel().Unit);
                    pageCountEdit.EditValue = UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.Warp(), GetCurrentModel().Unit);

                    break;
                default:
                    throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(54702));
            }

            // Alignment is set before Show, and the toolbar appears at the current mouse position
            // in screen coordinates.
            loadMiniToolbar.Alignment = alignment;
            loadMiniToolbar.Show(MousePosition);

            // When keepOpenCheck is checked, the edit-item timer is started on fileNameEdit once
            // the toolbar is visible.
            if (keepOpenCheck.Checked)
            {
                StartEditItemTimer(fileNameEdit);
            }
        }

        /// <summary>
        /// Commits the two load edits to the model's LoadsAnchor for the style stored in edgeIndex
        /// by ShowLoadMenu, then hides the toolbar and records the change. No range check is made
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowLoadSummary(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // BeginUpdate pairs with EndUpdate in the finally, so EndUpdate runs even when a
                // setter, the default case or TrySaveState throws.
                GetCurrentModel().LoadsAnchor.BeginUpdate();

                // Both start empty and are assigned in every listed case; the default case throws
                // before either is used.
                string caption = string.Empty;
                string format = string.Empty;

                switch (edgeIndex)
                {
                    case AnchorplateStyle.ForceX:
                        // Each case reads the edits as doubles and converts them from the model's
                        // unit before passing them to the setters. The two values go to the same
                        // pair that ShowLoadMenu displayed for this style.
                        GetCurrentModel().LoadsAnchor.SetLength(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetLoadX(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        // Force styles prefix the caption with localized text 21724 and moment
                        // styles with 21344, each followed by the two layout labels for the style.
                        caption = localizer.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(54738) + layoutHost.dataController.LayoutItem01.Text + Resources2.StringTable.DecodeString(54744) + layoutHost.dataController.Guotrt1Ppo.Text;
                        // Each style takes its number format from a different editor in
                        // layoutHost.dataController.
                        format = layoutHost.dataController.RegionEdit.Properties.DisplayFormat.FormatString;
                        break;
                    case AnchorplateStyle.ForceY:
                        GetCurrentModel().LoadsAnchor.SetHeight(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetLoadY(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        caption = localizer.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(54754) + layoutHost.dataController.LayoutItem03.Text + Resources2.StringTable.DecodeString(54760) + layoutHost.dataController.TagLayoutItem.Text;
                        format = layoutHost.dataController.LabelEdit.Properties.DisplayFormat.FormatString;
                        break;
                    case AnchorplateStyle.ForceZ:
                        GetCurrentModel().LoadsAnchor.SetDepth(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetMoment(UnitConversions.PoundForceToNewtons(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        caption = localizer.GetState().GetText(21724L) + Resources2.StringTable.DecodeString(54770) + layoutHost.dataController.LayoutItem05.Text + Resources2.StringTable.DecodeString(54776) + layoutHost.dataController.LayoutItem06.Text;
                        format = layoutHost.dataController.KeyEdit.Properties.DisplayFormat.FormatString;
                        break;
                    case AnchorplateStyle.MomentX:
                        GetCurrentModel().LoadsAnchor.SetOffsetX(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetShear(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        caption = localizer.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(54786) + layoutHost.dataController.LayoutItem07.Text + Resources2.StringTable.DecodeString(54792) + layoutHost.dataController.LayoutItem08.Text;
                        format = layoutHost.dataController.FilterEdit.Properties.DisplayFormat.FormatString;
                        break;
                    case AnchorplateStyle.MomentY:
                        GetCurrentModel().LoadsAnchor.SetOffsetY(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetTwist(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        caption = localizer.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(54802) + layoutHost.dataController.LayoutItem09.Text + Resources2.StringTable.DecodeString(54808) + layoutHost.dataController.AmountLayoutItem.Text;
                        format = layoutHost.dataController.StartEdit.Properties.DisplayFormat.FormatString;
                        break;
                    case AnchorplateStyle.MomentZ:
                        GetCurrentModel().LoadsAnchor.SetRotation(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(fileNameEdit), GetCurrentModel().Unit));
                        GetCurrentModel().LoadsAnchor.SetWarp(UnitConversions.FeetToPoundForce(EditorUtilities.GetEditValueAsDouble(pageCountEdit), GetCurrentModel().Unit));
                        caption = localizer.GetState().GetText(21344L) + Resources2.StringTable.DecodeString(54818) + layoutHost.dataController.LayoutItem11.Text + Resources2.StringTable.DecodeString(54824) + layoutHost.dataController.LayoutItem12.Text;
                        format = layoutHost.dataController.ReferenceEdit.Properties.DisplayFormat.FormatString;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(54834));
                }

                // Hidden only after both setters have succeeded; if one throws, the toolbar stays
                // visible.
                loadMiniToolbar.Hide();

                // Called inside the try, so the state is saved before EndUpdate runs. The value
                // text formats the edits as typed, not the converted values.
                TrySaveState(caption,
                             string.Format(format, EditorUtilities.GetEditValueAsDouble(fileNameEdit)) + Resources2.StringTable.DecodeString(54870) + string.Format(format, EditorUtilities.GetEditValueAsDouble(pageCountEdit)),
                             true);
            }
            finally
            {
                GetCurrentModel().LoadsAnchor.EndUpdate();
            }
        }

        /// <summary>
        /// On Return, starts the edit-item timer for pageCountEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleSecondEditReturn(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
            {
                StartEditItemTimer(pageCountEdit);
            }
        }

        /// <summary>
        /// On Return, clicks colorButton programmatically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleSecondButtonReturn(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
            {
                colorButton.PerformClick();
            }
        }
        #endregion
    }
}
