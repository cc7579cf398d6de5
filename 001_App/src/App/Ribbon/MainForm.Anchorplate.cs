/*
 * Turns property-change notifications about anchor plate geometry into one UI action each: a
 * popup, a panel, a menu, or a mini toolbar for editing plate dimensions. EdgeDistanceValueChanged
 * dispatches on the property name. For plate width, height and size it calls
 * UpdateAnchorplateView, which loads two edits from the current model's Anchorplate vector, stores
 * the allowed range in minValue and maxValue, and shows rulerMiniToolbar at the mouse.
 * OnApplyClick reads the edits back, checks them against that same range, writes a new Anchorplate
 * vector and hides the toolbar, so UpdateAnchorplateView must run first. The two Return-key
 * handlers act only when lastKey is Return, and UpdateAnchorplateView resets lastKey to Space.
 */
namespace App.Ribbon
{
    using App.Localization;
    using Contracts;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using EditorHelpers;
    using Geometry;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using ThemePalette;
    using Units;
    using Units2;

    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Compares the property name, in order, with strings from Resources2.StringTable, and the
        /// first match picks the action. A name that matches no branch throws
        /// ArgumentOutOfRangeException, so every property name the sender raises needs a branch
        /// here. Each popup reads its value from GetCurrentModel() when the event fires, so the
        /// model must already hold the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EdgeDistanceValueChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null PropertyName makes this call throw NullReferenceException before any
            // comparison runs.
            string propertyName = e.PropertyName.ToString();
            if (propertyName == Resources2.StringTable.DecodeString(50476))
            {
                this.ShowConcretePopup();
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50500))
            {
                // Edge popups index EdgeDistances by fixed position: bottom 0, right 1, top 2,
                // left 3. The list in the model must keep that order, or a popup would show
                // another edge's weight.
                this.ShowEdgePopup(AnchorplateStyle.BottomEdge, this.GetCurrentModel().EdgeDistances[0].GetWeight(), Resources2.StringTable.DecodeString(51150), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50530))
            {
                this.ShowEdgePopup(AnchorplateStyle.TopEdge, this.GetCurrentModel().EdgeDistances[2].GetWeight(), Resources2.StringTable.DecodeString(51214), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50562))
            {
                this.ShowEdgePopup(AnchorplateStyle.LeftEdge, this.GetCurrentModel().EdgeDistances[3].GetWeight(), Resources2.StringTable.DecodeString(51278), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50592))
            {
                this.ShowEdgePopup(AnchorplateStyle.RightEdge, this.GetCurrentModel().EdgeDistances[1].GetWeight(), Resources2.StringTable.DecodeString(51342), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50624))
            {
                // The ten spacing popups read Spacings through FirstValue to TenthValue in branch
                // order. The first five use BottomCenter and the last five use BottomRight.
                this.ShowSidePopup(AnchorplateStyle.TopLeftHoleSpacing, this.GetCurrentModel().Spacings.FirstValue(), Resources2.StringTable.DecodeString(51406), ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50642))
            {
                this.ShowSidePopup(AnchorplateStyle.TopRightHoleSpacing, this.GetCurrentModel().Spacings.SecondValue(), Resources2.StringTable.DecodeString(51468), ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50660))
            {
                this.ShowSidePopup(AnchorplateStyle.TopSpacing, this.GetCurrentModel().Spacings.ThirdValue(), Resources2.StringTable.DecodeString(51530), ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50678))
            {
                this.ShowSidePopup(AnchorplateStyle.LeftSpacing, this.GetCurrentModel().Spacings.FourthValue(), Resources2.StringTable.DecodeString(51592), ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50696))
            {
                this.ShowSidePopup(AnchorplateStyle.RightSpacing, this.GetCurrentModel().Spacings.FifthValue(), Resources2.StringTable.DecodeString(51654), ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50714))
            {
                this.ShowSidePopup(AnchorplateStyle.BottomSpacing, this.GetCurrentModel().Spacings.SixthValue(), Resources2.StringTable.DecodeString(51716), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50732))
            {
                this.ShowSidePopup(AnchorplateStyle.TopSpacingRightHole, this.GetCurrentModel().Spacings.SeventhValue(), Resources2.StringTable.DecodeString(51778), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50750))
            {
                this.ShowSidePopup(AnchorplateStyle.TopSpacingLeftHole, this.GetCurrentModel().Spacings.EighthValue(), Resources2.StringTable.DecodeString(51840), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50768))
            {
                this.ShowSidePopup(AnchorplateStyle.RightSpacingLeftHole, this.GetCurrentModel().Spacings.NinthValue(), Resources2.StringTable.DecodeString(51902), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50786))
            {
                this.ShowSidePopup(AnchorplateStyle.RightSpacingRightHole, this.GetCurrentModel().Spacings.TenthValue(), Resources2.StringTable.DecodeString(51964), ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50804))
            {
                // Width always opens the toolbar in PlateWidth mode, whatever the plate shape.
                this.UpdateAnchorplateView(AnchorplateStyle.PlateWidth, ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50820))
            {
                // One property serves two editors. A rectangle edits width and height separately
                // (PlateHeight), while a square or circle edits a single size (PlateSize). Any
                // other shape throws.
                PlateShape.AnchorplateShape shape = this.GetCurrentModel().AnchorplateShape;
                if (shape == PlateShape.AnchorplateShape.Rectangle)
                {
                    this.UpdateAnchorplateView(AnchorplateStyle.PlateHeight, ContentAlignment.BottomCenter);
                }
                else if (shape == PlateShape.AnchorplateShape.Square || shape == PlateShape.AnchorplateShape.Circle)
                {
                    this.UpdateAnchorplateView(AnchorplateStyle.PlateSize, ContentAlignment.BottomCenter);
                }
                else
                {
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(52026));
                }
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50836))
            {
                // Top cutouts open the spacing panel and bottom cutouts open the eccentricity
                // panel. Each branch passes its own AnchorplateStyle so the panel knows which
                // cutout it serves.
                this.ShowAnchorplatePopup();
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50850))
            {
                this.ShowSpacingPanel(AnchorplateStyle.TopOutsideCutout, ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50868))
            {
                this.ShowSpacingPanel(AnchorplateStyle.TopInsideCutout, ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50886))
            {
                this.ShowEccentricityPanel(AnchorplateStyle.BottomOutsideCutout, ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50904))
            {
                this.ShowEccentricityPanel(AnchorplateStyle.BottomInsideCutout, ContentAlignment.BottomCenter);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50922))
            {
                // Load menus cover left and right boundaries A to C. Variant A anchors TopLeft and
                // variants B and C anchor BottomRight.
                this.ShowLoadMenu(AnchorplateStyle.LeftBoundaryA, ContentAlignment.TopLeft);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50942))
            {
                this.ShowLoadMenu(AnchorplateStyle.LeftBoundaryB, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50962))
            {
                this.ShowLoadMenu(AnchorplateStyle.LeftBoundaryC, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(50982))
            {
                this.ShowLoadMenu(AnchorplateStyle.RightBoundaryA, ContentAlignment.TopLeft);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51006))
            {
                this.ShowLoadMenu(AnchorplateStyle.RightBoundaryB, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51030))
            {
                this.ShowLoadMenu(AnchorplateStyle.RightBoundaryC, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51054))
            {
                // Result menus follow the same pattern for the top and bottom boundaries: A
                // anchors TopLeft, and B and C anchor BottomRight.
                this.ShowResultMenu(AnchorplateStyle.TopBoundaryA, ContentAlignment.TopLeft);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51068))
            {
                this.ShowResultMenu(AnchorplateStyle.TopBoundaryB, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51082))
            {
                this.ShowResultMenu(AnchorplateStyle.TopBoundaryC, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51096))
            {
                this.ShowResultMenu(AnchorplateStyle.BottomBoundaryA, ContentAlignment.TopLeft);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51114))
            {
                this.ShowResultMenu(AnchorplateStyle.BottomBoundaryB, ContentAlignment.BottomRight);
            }
            else if (propertyName == Resources2.StringTable.DecodeString(51132))
            {
                this.ShowResultMenu(AnchorplateStyle.BottomBoundaryC, ContentAlignment.BottomRight);
            }
            else
            {
                // Reached only when the name matches none of the strings above.
                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(52036));
            }
        }

        /// <summary>
        /// Prepares and shows rulerMiniToolbar for one of PlateWidth, PlateHeight or PlateSize. It
        /// stores the style in edgeIndex and resets lastKey to Space, so a Return left over from an
        /// earlier session cannot fire the Return handlers. Any other style throws after captions,
        /// range and values are already set but before the toolbar is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAnchorplateView(AnchorplateStyle style, ContentAlignment alignment)
        {
            this.edgeIndex = style;
            this.lastKey = System.Windows.Forms.Keys.Space;
            // Both count captions wrap the model's current length unit between fixed resource
            // strings, so they follow a unit change each time the toolbar opens.
            this.leftCountItem.Caption = Resources2.StringTable.DecodeString(52046) + this.GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(52086);
            this.rightCountItem.Caption = Resources2.StringTable.DecodeString(52108) + this.GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(52148);
            this.rulerUnitEdit.Caption = Resources2.StringTable.DecodeString(52170);
            this.rulerOriginEdit.Caption = Resources2.StringTable.DecodeString(52244);
            this.rulerMiniToolbar.Alignment = alignment;
            // The unit system decides the range, the input mask and how values are shown.
            // Alternate units get the CentimetersPerInch to 3936 range with values passed through
            // NormalizeToMetric. Otherwise the range is 10 to 9999 and values are rounded to whole
            // numbers.
            if (this.GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                // minValue and maxValue are kept on the form because OnApplyClick validates the
                // typed values against them later.
                this.minValue = CentimetersPerInch;
                this.maxValue = 3936d;
                this.ApplyMomentMask(this.rulerUnitTextEdit, this.minValue, this.maxValue);
                this.ApplyMomentMask(this.rulerOriginTextEdit, this.minValue, this.maxValue);
                this.rulerUnitEdit.EditValue = UnitConversions.NormalizeToMetric(this.GetCurrentModel().Anchorplate.X(), UnitSystem.CreateAlternateUnits());
                this.rulerOriginEdit.EditValue = UnitConversions.NormalizeToMetric(this.GetCurrentModel().Anchorplate.Y(), UnitSystem.CreateAlternateUnits());
            }
            else
            {
                this.minValue = 10d;
                this.maxValue = 9999d;
                this.ApplyForceMask(this.rulerUnitTextEdit, this.minValue, this.maxValue);
                this.ApplyForceMask(this.rulerOriginTextEdit, this.minValue, this.maxValue);
                // Math.Round uses banker's rounding by default. For example, an X of 250.4 shows
                // as 250, and 250.5 also shows as 250.
                this.rulerUnitEdit.EditValue = Math.Round(this.GetCurrentModel().Anchorplate.X());
                this.rulerOriginEdit.EditValue = Math.Round(this.GetCurrentModel().Anchorplate.Y());
            }
            // Width and height modes show both edits: rulerUnitEdit holds X and rulerOriginEdit
            // holds Y. Size mode hides rulerUnitEdit and leftCountItem and shows the preview
            // labels with empty captions, leaving only rulerOriginEdit to edit.
            if (style == AnchorplateStyle.PlateWidth || style == AnchorplateStyle.PlateHeight)
            {
                this.rulerUnitEdit.Visibility = BarItemVisibility.Always;
                this.leftCountItem.Visibility = BarItemVisibility.Always;
                this.previewStatusLabel.Visibility = BarItemVisibility.Never;
                this.previewPageLabel.Visibility = BarItemVisibility.Never;
                // Each visible edit gets a localized super tip; size mode sets one only on
                // rulerOriginEdit.
                BarItemHelper.SetSuperTip(this.rulerUnitEdit, string.Empty, Localizer2.GetInstance().GetString(21877L), string.Empty, string.Empty, string.Empty, null, false, 290);
                BarItemHelper.SetSuperTip(this.rulerOriginEdit, string.Empty, Localizer2.GetInstance().GetString(21876L), string.Empty, string.Empty, string.Empty, null, false, 290);
            }
            else if (style == AnchorplateStyle.PlateSize)
            {
                this.rulerUnitEdit.Visibility = BarItemVisibility.Never;
                this.leftCountItem.Visibility = BarItemVisibility.Never;
                this.previewStatusLabel.Caption = "";
                this.previewPageLabel.Caption = "";
                this.previewStatusLabel.Visibility = BarItemVisibility.Always;
                this.previewPageLabel.Visibility = BarItemVisibility.Always;
                BarItemHelper.SetSuperTip(this.rulerOriginEdit, string.Empty, Localizer2.GetInstance().GetString(20552L), string.Empty, string.Empty, string.Empty, null, false, 290);
            }
            else
            {
                throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(52318));
            }
            // The toolbar opens at the current cursor position, with the alignment assigned above.
            this.rulerMiniToolbar.Show(System.Windows.Forms.Control.MousePosition);
            // When keepOpenCheck is checked, an edit timer starts on the field that matches the
            // mode: rulerUnitEdit for width, and rulerOriginEdit for height and size.
            if (this.keepOpenCheck.Checked)
            {
                switch (style)
                {
                    case AnchorplateStyle.PlateWidth:
                        this.StartEditItemTimer(this.rulerUnitEdit);
                        break;

                    case AnchorplateStyle.PlateHeight:
                    case AnchorplateStyle.PlateSize:
                        this.StartEditItemTimer(this.rulerOriginEdit);
                        break;
                }
            }
        }

        /// <summary>
        /// Reads both edits into currentValue and secondValue, converting with ToMetric when the
        /// model uses alternate units. It validates the raw edit values, then writes the model and
        /// records the change through TrySaveState. On any failed check it shows one message box,
        /// sets inputValid to false and returns, leaving the model unchanged and the toolbar open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnApplyClick(object a, ItemClickEventArgs b)
        {
            if (this.GetCurrentModel().Unit == UnitSystem.CreateAlternateUnits())
            {
                this.currentValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(this.rulerUnitEdit), UnitSystem.CreateAlternateUnits());
                this.secondValue = UnitConversions.ToMetric(EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit), UnitSystem.CreateAlternateUnits());
            }
            else
            {
                this.currentValue = EditorUtilities.GetEditValueAsDouble(this.rulerUnitEdit);
                this.secondValue = EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit);
            }
            try
            {
                // Both edits are checked even in size mode. The hidden rulerUnitEdit still holds
                // the X value loaded by UpdateAnchorplateView, so that value must also lie within
                // range.
                if (string.IsNullOrEmpty(this.rulerUnitEdit.EditValue.ToString()) || string.IsNullOrEmpty(this.rulerOriginEdit.EditValue.ToString()))
                {
                    // Each check throws so that all three failure kinds reach the single catch
                    // below. The message texts come from form fields.
                    throw new Exception(this.emptyValueMessage);
                }
                // The bounds apply to the values as typed, in the unit shown, which matches how
                // UpdateAnchorplateView chose the range. For example, with the range 10 to 9999, a
                // width of 5 formats belowMinimumMessage with 10.
                if (EditorUtilities.GetEditValueAsDouble(this.rulerUnitEdit) < this.minValue || EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit) < this.minValue)
                {
                    throw new Exception(string.Format(this.belowMinimumMessage, this.minValue));
                }
                if (EditorUtilities.GetEditValueAsDouble(this.rulerUnitEdit) > this.maxValue || EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit) > this.maxValue)
                {
                    throw new Exception(string.Format(this.aboveMaximumMessage, this.maxValue));
                }
                // inputValid is a form field, set here and in the catch, and it gates the model
                // update below.
                this.inputValid = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format(this.errorFormat, ex.Message), this.errorCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.inputValid = false;
            }
            if (this.inputValid)
            {
                string caption = string.Empty;
                string valueText = string.Empty;
                // The saved-state text uses the same display format as the data controller's value
                // edit, so it matches how values appear there.
                string formatString = this.layoutHost.dataController.ValueEdit.Properties.DisplayFormat.FormatString;
                PlateShape.AnchorplateShape shape = this.GetCurrentModel().AnchorplateShape;
                if (shape == PlateShape.AnchorplateShape.Rectangle)
                {
                    // For a rectangle, X takes the first edit (width) and Y takes the second
                    // (height), both already converted to metric when needed.
                    this.GetCurrentModel().Anchorplate = new Vector2D(this.currentValue, this.secondValue);
                    // The caption joins the width and height item texts with a resource separator,
                    // and the value text joins both formatted values the same way.
                    caption = this.layoutHost.dataController.AnchorplateWidthItem.Text + Resources2.StringTable.DecodeString(52338) + this.layoutHost.dataController.AnchorplateHeightItem.Text;
                    valueText = string.Format(formatString, EditorUtilities.GetEditValueAsDouble(this.rulerUnitEdit));
                    valueText = valueText + Resources2.StringTable.DecodeString(52348) + string.Format(formatString, EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit));
                }
                else if (shape == PlateShape.AnchorplateShape.Square || shape == PlateShape.AnchorplateShape.Circle)
                {
                    // Square and circle take both components from secondValue, so entering 300 in
                    // rulerOriginEdit gives (300, 300). The first edit's value only goes through
                    // validation.
                    this.GetCurrentModel().Anchorplate = new Vector2D(this.secondValue, this.secondValue);
                    caption = this.layoutHost.dataController.AnchorplateHeightItem.Text;
                    valueText = string.Format(formatString, EditorUtilities.GetEditValueAsDouble(this.rulerOriginEdit));
                }
                else
                {
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(52358));
                }
                // The toolbar hides only after the model has been written. The state is then saved
                // with a localized label, the caption and the formatted values.
                this.rulerMiniToolbar.Hide();
                this.TrySaveState(Localizer2.GetInstance().GetString(21239L) + Resources2.StringTable.DecodeString(52368) + caption, valueText, true);
            }
        }

        /// <summary>
        /// Restarts the edit timer on rulerOriginEdit, but only while lastKey is Return. Because
        /// UpdateAnchorplateView resets lastKey to Space, this does nothing until lastKey becomes
        /// Return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOriginKeyReturn(object a, ItemClickEventArgs b)
        {
            if (this.lastKey == System.Windows.Forms.Keys.Return)
            {
                this.StartEditItemTimer(this.rulerOriginEdit);
            }
        }

        /// <summary>
        /// When lastKey is Return, clicks rulerZeroButton programmatically, so the action runs
        /// through that button's own click handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancelKeyReturn(object a, ItemClickEventArgs b)
        {
            if (this.lastKey == System.Windows.Forms.Keys.Return)
            {
                this.rulerZeroButton.PerformClick();
            }
        }
    }
}
