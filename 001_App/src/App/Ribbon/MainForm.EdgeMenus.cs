/*
 * Shows ribbon mini-toolbar popups for editing the current model's anchor plate thickness, edge
 * distances, concrete thickness and a side value, and writes the entered number back to the model.
 * Each Show method resets lastKey, sets captions, and picks bounds and an input mask by the
 * model's unit system. It then prefills the editor and opens the toolbar at the mouse. The
 * matching apply handler checks the entry against those same bounds, writes the model, hides the
 * toolbar and records the change through TrySaveState. The bounds, currentValue, inputValid,
 * lastKey and edgeIndex are form-wide fields shared by every popup, so an apply handler depends on
 * its own Show method having run last.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.AnchorPlate.Views;
using App.Localization;
using Contracts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EditorHelpers;
using Sources;
using Units;
using Units2;

namespace App.Ribbon
{
    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Supplies the localized captions and the descriptions passed to TrySaveState, looked up
        /// by numeric text id through GetState().GetText.
        /// </summary>
        private ResourceSource localizer;
        /// <summary>
        /// Result of the last validation in an apply handler; the model is written only when it is
        /// true.
        /// </summary>
        private bool inputValid;
        /// <summary>
        /// Value that will be stored in the model. In the anchor plate, concrete and apply-all
        /// handlers it is already converted by ToMetric in alternate units, while the range check
        /// reads the raw entry instead.
        /// </summary>
        private double currentValue;
        /// <summary>
        /// Lower and upper bounds set by whichever Show method ran last, with different pairs for
        /// alternate and default units. The apply handlers read them without resetting them, so
        /// applying from one popup after another popup was shown uses the later popup's bounds.
        /// </summary>
        private double minValue;
        private double maxValue;
        /// <summary>
        /// Used as the anchor plate thickness upper bound in alternate units.
        /// </summary>
        private const double inchesPerMeter = 39.37;
        /// <summary>
        /// Side chosen by ShowEdgePopup or ShowSidePopup. ApplyEdgeValue maps it to an
        /// EdgeDistances slot: Left to 0, Bottom to 1, Right to 2 and Top to 3. Any other value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private AnchorplateStyle edgeIndex;
        /// <summary>
        /// The KeyDown handlers click their apply button only when this is Return. Every Show
        /// method resets it to Space, so a Return left from an earlier popup cannot trigger an
        /// apply straight away.
        /// </summary>
        private Keys lastKey;
        
        /// <summary>
        /// Format strings for the error box. The below and above messages take the bound as {0},
        /// and errorFormat takes the thrown exception's message.
        /// </summary>
        private string emptyValueMessage;
        private string belowMinimumMessage;
        private string aboveMaximumMessage;
        private string errorFormat;
        private string errorCaption;
    
        private BarStaticItem edgeInfoItem;
        private BarButtonItem edgeApplyItem;
        private RibbonMiniToolbar alignmentToolbar;
        private BarEditItem edgeValueItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edgeValueEdit;
        private BarButtonItem edgeApplyAllItem;
        private RibbonMiniToolbar sideToolbar;
        private BarEditItem lineSpacingEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit sideValueEdit;
        private BarButtonItem alignMiddleButton;
        /// <summary>
        /// When ticked, each Show method also calls StartEditItemTimer for the popup's edit item.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit keepOpenCheck;
        private AnchorPlateView layoutHost;
        private BarStaticItem concreteInfoItem;
        private RibbonMiniToolbar concreteToolbar;
        private BarEditItem concreteThicknessItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit concreteThicknessEdit;
        private BarButtonItem concreteApplyItem;
        private BarStaticItem anchorplateInfoItem;
        private BarEditItem anchorplateThicknessItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit anchorplateThicknessEdit;
        private BarButtonItem anchorplateApplyItem;
        private RibbonMiniToolbar anchorplateToolbar;
        private DevExpress.Utils.ToolTipController hintController;

        #region Anchor plate submenu

        /// <summary>
        /// Opens the anchor plate thickness popup. In alternate units the bounds are 0.039 to
        /// inchesPerMeter, the moment mask is applied and the stored thickness is shown through
        /// NormalizeToMetric. Otherwise the bounds are 1 to 1000, the force mask is applied and the
        /// rounded stored thickness is shown. The popup always sits bottom-right of the mouse
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAnchorplatePopup()
        {
            lastKey = Keys.Space;
        
            anchorplateInfoItem.Caption = localizer.GetState().GetText(21304) + " " + GetCurrentModel().Unit.Length + " ";
            anchorplateThicknessItem.Caption = "Thickness";

            anchorplateToolbar.Alignment = ContentAlignment.BottomRight;

            // Chooses the unit branch by comparing the model's unit with a freshly created
            // alternate unit system.
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                minValue = 0.039;
                maxValue = inchesPerMeter;

                ApplyMomentMask(anchorplateThicknessEdit, minValue, maxValue);
                anchorplateThicknessItem.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().AnchorplateThickness,
                    UnitSystem.CreateAlternateUnits());
            }
            else
            {
                minValue = 1;
                maxValue = 1000;

                ApplyForceMask(anchorplateThicknessEdit, minValue, maxValue);
                // Math.Round uses banker's rounding, so a stored 12.5 displays as 12 and 13.5
                // displays as 14.
                anchorplateThicknessItem.EditValue = Math.Round(GetCurrentModel().AnchorplateThickness);
            }

            anchorplateToolbar.Show(Form.MousePosition);

            // The timer starts only after Show, once the toolbar is open.
            if (keepOpenCheck.Checked)
                StartEditItemTimer(anchorplateThicknessItem);
        }

        /// <summary>
        /// Applies the anchor plate entry. The value is converted first, then the raw entry is
        /// checked for emptiness and range. On failure an error box is shown and the toolbar stays
        /// open; on success the thickness is stored and the change is recorded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyAnchorplateThickness(object sender, ItemClickEventArgs e)
        {
            // In alternate units the entered number is converted to metric before it is stored,
            // so currentValue always holds the stored form.
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
                currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(anchorplateThicknessItem), UnitSystem.CreateAlternateUnits());
            else
                currentValue = EditorUtilities.GetEditValueAsDouble(anchorplateThicknessItem);

            // Every failed check throws, and the catch below turns the throw into an error box.
            // Example in default units with bounds 1 to 1000: an entry of 0.5 throws
            // belowMinimumMessage formatted with 1, inputValid becomes false and nothing is
            // stored.
            try
            {
                // A null EditValue makes ToString throw here, and that exception is caught by the
                // same catch and shown in the error box.
                if (string.IsNullOrEmpty(anchorplateThicknessItem.EditValue.ToString()))
                    throw new Exception(emptyValueMessage);

                if (EditorUtilities.GetEditValueAsDouble(anchorplateThicknessItem) < minValue)
                    throw new Exception(string.Format(belowMinimumMessage, minValue));

                if (EditorUtilities.GetEditValueAsDouble(anchorplateThicknessItem) > maxValue)
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));

                inputValid = true;
            }
            catch (Exception ce)
            {
                XtraMessageBox.Show(string.Format(errorFormat, ce.Message), errorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            // Storing, hiding and saving happen only after a check passes, so a rejected entry
            // leaves both the model and the popup untouched.
            if (inputValid)
            {
                GetCurrentModel().AnchorplateThickness = currentValue;

                anchorplateToolbar.Hide();
            
                // Records a description built from a localized label and a layout item's text,
                // with the raw entry formatted by the layout editor's display format string.
                TrySaveState(localizer.GetState().GetText(28501) + ": " + layoutHost.dataController.LayoutItem25.Text,
                    string.Format(layoutHost.dataController.ConfirmEdit.Properties.DisplayFormat.FormatString,
                        EditorUtilities.GetEditValueAsDouble(anchorplateThicknessItem)), true);
            }
        }

        /// <summary>
        /// Apply shortcut: with lastKey equal to Return, the apply button is clicked as if by the
        /// user and runs ApplyAnchorplateThickness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorplateKeyDown(object sender, ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
                anchorplateApplyItem.PerformClick();
        }

        /// <summary>
        /// Hides any tooltip hint before opening the popup so the two do not overlap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnchorplateClick(object sender, ItemClickEventArgs e)
        {
            hintController.HideHint();
            ShowAnchorplatePopup();
        }

        #endregion

        #region Edge distance submenu

        /// <summary>
        /// Opens the edge distance popup for one side. It stores the side in edgeIndex for the
        /// apply handlers and sets the caption and alignment passed by the caller. In alternate
        /// units the bounds are 0.039 to 3936; otherwise they are 1 to 9999 and the value is shown
        /// rounded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowEdgePopup(AnchorplateStyle style, double value, string caption, ContentAlignment alignment)
        {
            edgeIndex = style;
            lastKey = Keys.Space;

            edgeInfoItem.Caption = localizer.GetState().GetText(21305) + " " + GetCurrentModel().Unit.Length + " ";
            edgeApplyAllItem.Caption = localizer.GetState().GetText(21962);
            edgeValueItem.Caption = caption;

            alignmentToolbar.Alignment = alignment;
        
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                minValue = 0.039;
                maxValue = 3936;

                ApplyMomentMask(edgeValueEdit, minValue, maxValue);
                edgeValueItem.EditValue = UnitConversions.NormalizeToMetric(value, UnitSystem.CreateAlternateUnits());
            }
            else
            {
                minValue = 1;
                maxValue = 9999;

                ApplyForceMask(edgeValueEdit, minValue, maxValue);
                edgeValueItem.EditValue = Math.Round(value);
            }

            alignmentToolbar.Show(Form.MousePosition);

            if (keepOpenCheck.Checked)
                StartEditItemTimer(edgeValueItem);
        }

        /// <summary>
        /// Applies the entry to the single edge chosen in edgeIndex. A NaN entry skips validation,
        /// marks that edge with SetChecked(true) and saves with a fixed localized value text. A
        /// numeric entry is range-checked and then stored through SetWeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyEdgeValue(object sender, ItemClickEventArgs e)
        {
            var message = string.Empty;
        
            // GetEditDoubleOrNaN lets this handler tell a non-numeric entry apart before the range
            // checks, which would otherwise reject it.
            currentValue = EditorUtilities.GetEditDoubleOrNaN(edgeValueItem);

            if (double.IsNaN(currentValue))
            {
                // Both switches map sides to the same slots (Left 0, Bottom 1, Right 2, Top 3) and
                // pick the layout item whose text labels that side in the saved description.
                switch (edgeIndex)
                {
                    case AnchorplateStyle.Left:
                        GetCurrentModel().EdgeDistances[0].SetChecked(true);

                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.AliasLayoutItem.Text;

                        break;
                    case AnchorplateStyle.Right: 
                        GetCurrentModel().EdgeDistances[2].SetChecked(true);

                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.nDEYD6flbc.Text;

                        break;
                    case AnchorplateStyle.Bottom:
                        GetCurrentModel().EdgeDistances[1].SetChecked(true);

                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.LayoutItem18.Text;

                        break;
                    case AnchorplateStyle.Top:
                        GetCurrentModel().EdgeDistances[3].SetChecked(true);

                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.LayoutItem22.Text;

                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException(nameof(edgeIndex));
                }

                // The NaN path returns early, so the range checks and the error box are never
                // reached for it.
                alignmentToolbar.Hide();

                TrySaveState(message, localizer.GetState().GetText(28470), true);

                return;
            }

            // Here the check reads currentValue, which is the unconverted entry, so the bounds
            // apply in the units the user typed.
            try
            {
                if (string.IsNullOrEmpty(edgeValueItem.EditValue.ToString()))
                    throw new Exception(emptyValueMessage);

                if (currentValue < minValue)
                    throw new Exception(string.Format(belowMinimumMessage, minValue));

                if (currentValue > maxValue)
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));

                inputValid = true;
            }
            catch (Exception ce)
            {
                XtraMessageBox.Show(string.Format(errorFormat, ce.Message), errorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            if (inputValid)
            {
                // Conversion happens per case with ToMetric and the model's own unit, instead of
                // the alternate-units test the other handlers use.
                switch (edgeIndex)
                {
                    case AnchorplateStyle.Left: GetCurrentModel().EdgeDistances[0].SetWeight(
                            UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(edgeValueItem), GetCurrentModel().Unit));
                    
                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.AliasLayoutItem.Text;

                        break;
                    case AnchorplateStyle.Right: GetCurrentModel().EdgeDistances[2].SetWeight(
                            UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(edgeValueItem), GetCurrentModel().Unit));
                        
                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.nDEYD6flbc.Text;

                        break;
                    case AnchorplateStyle.Bottom:
                        GetCurrentModel().EdgeDistances[1].SetWeight(
                            UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(edgeValueItem), GetCurrentModel().Unit));

                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.LayoutItem18.Text;

                        break;
                    case AnchorplateStyle.Top:
                        GetCurrentModel().EdgeDistances[3].SetWeight(
                            UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(edgeValueItem), GetCurrentModel().Unit));
                    
                        message = localizer.GetState().GetText(21305) + " " + layoutHost.dataController.LayoutItem22.Text;

                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException(nameof(edgeIndex));
                }

                alignmentToolbar.Hide();
                
                // The saved value text is the raw entry, formatted with a different layout
                // editor's display format than the anchor plate handler uses.
                TrySaveState(message,
                    string.Format(layoutHost.dataController.AliasEdit.Properties.DisplayFormat.FormatString,
                        EditorUtilities.GetEditValueAsDouble(edgeValueItem)), true);
            }
        }

        /// <summary>
        /// Applies one entry to all four edges at once, in slot order 0, 2, 1, 3. A NaN entry marks
        /// every edge checked; a valid number is stored as the weight of every edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyAllEdges(object sender, ItemClickEventArgs e)
        {
            currentValue = EditorUtilities.GetEditDoubleOrNaN(edgeValueItem);

            if (double.IsNaN(currentValue))
            {
                // All four changes sit between BeginUpdate and EndUpdate, in both the NaN and the
                // numeric path.
                GetCurrentModel().BeginUpdate();

                GetCurrentModel().EdgeDistances[0].SetChecked(true);
                GetCurrentModel().EdgeDistances[2].SetChecked(true);
                GetCurrentModel().EdgeDistances[1].SetChecked(true);
                GetCurrentModel().EdgeDistances[3].SetChecked(true);

                GetCurrentModel().EndUpdate();

                alignmentToolbar.Hide();

                TrySaveState(localizer.GetState().GetText(21859),
                    localizer.GetState().GetText(28470), true);
        
                return;
            }
        
            // Here the value is converted to metric before it is stored. The range check reads the
            // raw entry, as in the single-edge handler.
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
                currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(edgeValueItem), UnitSystem.CreateAlternateUnits());
            else
                currentValue = EditorUtilities.GetEditValueAsDouble(edgeValueItem);

            try
            {
                if (string.IsNullOrEmpty(edgeValueItem.EditValue.ToString()))
                    throw new Exception(emptyValueMessage);

                // Example in alternate units with bounds 0.039 to 3936: an entry of 5000 fails
                // here against the raw number, even though currentValue already holds the
                // converted value.
                if (EditorUtilities.GetEditValueAsDouble(edgeValueItem) < minValue)
                    throw new Exception(string.Format(belowMinimumMessage, minValue));

                if (EditorUtilities.GetEditValueAsDouble(edgeValueItem) > maxValue)
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));

                inputValid = true;
            }
            catch (Exception ce)
            {
                XtraMessageBox.Show(string.Format(errorFormat, ce.Message), errorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            if (inputValid)
            {
                // currentValue was converted before the try block, so every edge receives the same
                // value.
                GetCurrentModel().BeginUpdate();

                GetCurrentModel().EdgeDistances[0].SetWeight(currentValue);
                GetCurrentModel().EdgeDistances[2].SetWeight(currentValue);
                GetCurrentModel().EdgeDistances[1].SetWeight(currentValue);
                GetCurrentModel().EdgeDistances[3].SetWeight(currentValue);

                GetCurrentModel().EndUpdate();

                alignmentToolbar.Hide();

                TrySaveState(localizer.GetState().GetText(21859),
                    string.Format(layoutHost.dataController.AliasEdit.Properties.DisplayFormat.FormatString,
                        EditorUtilities.GetEditValueAsDouble(edgeValueItem)), true);
            }
        }

        /// <summary>
        /// Return-key shortcut for the edge popup; it clicks only the single-edge apply button,
        /// never apply-all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeKeyDown(object sender, ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
                edgeApplyItem.PerformClick();
        }

        #endregion

        #region Concrete thickness submenu

        /// <summary>
        /// Opens the concrete thickness popup with the same unit branches and bounds as the edge
        /// popup (0.039 to 3936 or 1 to 9999), prefilled from the model's concrete thickness.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowConcretePopup()
        {
            lastKey = Keys.Space;

            concreteInfoItem.Caption = localizer.GetState().GetText(21304) + " " + GetCurrentModel().Unit.Length + " ";
            concreteThicknessItem.Caption = "Thickness";

            concreteToolbar.Alignment = ContentAlignment.BottomRight;

            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                minValue = 0.039;
                maxValue = 3936;

                ApplyMomentMask(concreteThicknessEdit, minValue, maxValue);
                concreteThicknessItem.EditValue = UnitConversions.NormalizeToMetric(GetCurrentModel().ConcreteThickness,
                    UnitSystem.CreateAlternateUnits());
            }
            else
            {
                minValue = 1;
                maxValue = 9999;

                ApplyForceMask(concreteThicknessEdit, minValue, maxValue);
                concreteThicknessItem.EditValue = Math.Round(GetCurrentModel().ConcreteThickness);
            }

            concreteToolbar.Show(Form.MousePosition);

            if (keepOpenCheck.Checked)
                StartEditItemTimer(concreteThicknessItem);
        }

        /// <summary>
        /// Applies the concrete entry. The flow matches the anchor plate handler: convert, check
        /// the raw entry, then store, hide and save only on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyConcreteThickness(object sender, ItemClickEventArgs e)
        {
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
                currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(concreteThicknessItem), UnitSystem.CreateAlternateUnits());
            else
                currentValue = EditorUtilities.GetEditValueAsDouble(concreteThicknessItem);

            try
            {
                if (string.IsNullOrEmpty(concreteThicknessItem.EditValue.ToString()))
                    throw new Exception(emptyValueMessage);

                if (EditorUtilities.GetEditValueAsDouble(concreteThicknessItem) < minValue)
                    throw new Exception(string.Format(belowMinimumMessage, minValue));

                if (EditorUtilities.GetEditValueAsDouble(concreteThicknessItem) > maxValue)
                    throw new Exception(string.Format(aboveMaximumMessage, maxValue));

                inputValid = true;
            }
            catch (Exception ce)
            {
                XtraMessageBox.Show(string.Format(errorFormat, ce.Message), errorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                inputValid = false;
            }

            if (inputValid)
            {
                GetCurrentModel().ConcreteThickness = currentValue;

                concreteToolbar.Hide();

                TrySaveState(localizer.GetState().GetText(28502) + ": " + layoutHost.dataController.LayoutItem19.Text,
                    string.Format(layoutHost.dataController.SourceEdit.Properties.DisplayFormat.FormatString,
                        EditorUtilities.GetEditValueAsDouble(concreteThicknessItem)), true);
            }
        }

        /// <summary>
        /// Replaces the concrete thickness with ComputeAnchorDistance() without reading or checking
        /// the editor. The toolbar is hidden first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetConcreteThickness(object sender, ItemClickEventArgs e)
        {
            concreteToolbar.Hide();

            GetCurrentModel().ConcreteThickness = ComputeAnchorDistance();

            // The saved value is the layout editor's current text rather than a formatted entry,
            // so it shows whatever that editor displays at this moment.
            TrySaveState(localizer.GetState().GetText(28502) + ": " + layoutHost.dataController.LayoutItem19.Text,
                layoutHost.dataController.SourceEdit.Text, true);
        }

        /// <summary>
        /// Return-key shortcut for the concrete popup, clicking concreteApplyItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConcreteKeyDown(object sender, ItemClickEventArgs e)
        {
            if (lastKey == Keys.Return)
                concreteApplyItem.PerformClick();
        }

        #endregion

        #region Side submenu

        /// <summary>
        /// Opens the side popup. Like the edge popup, it writes edgeIndex and the shared bounds, so
        /// an edge apply run afterwards sees this side and these bounds. It uses its own editor,
        /// toolbar and captions except for edgeInfoItem, which the edge popup also sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSidePopup(AnchorplateStyle style, double value, string caption, ContentAlignment alignment)
        {
            edgeIndex = style;
            lastKey = Keys.Space;

            edgeInfoItem.Caption = localizer.GetState().GetText(21306) + " " + GetCurrentModel().Unit.Length + " ";
            alignMiddleButton.Caption = localizer.GetState().GetText(21962);
            lineSpacingEdit.Caption = caption;

            sideToolbar.Alignment = alignment;

            // Same split as the edge popup: 0.039 to 3936 with the moment mask in alternate units,
            // otherwise 1 to 9999 with the force mask and a rounded value.
            if (GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                minValue = 0.039;
                maxValue = 3936;

                ApplyMomentMask(sideValueEdit, minValue, maxValue);
                lineSpacingEdit.EditValue = UnitConversions.NormalizeToMetric(value, UnitSystem.CreateAlternateUnits());
            }
            else
            {
                minValue = 1;
                maxValue = 9999;

                ApplyForceMask(sideValueEdit, minValue, maxValue);
                lineSpacingEdit.EditValue = Math.Round(value);
            }

            // The toolbar opens at the mouse with the alignment passed by the caller. The optional
            // timer is started only after the toolbar is shown.
            sideToolbar.Show(Form.MousePosition);

            if (keepOpenCheck.Checked)
                StartEditItemTimer(lineSpacingEdit);
        }

        #endregion
    }
}
