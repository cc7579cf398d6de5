/*
 * Turns gallery item clicks into anchor-plate changes on the current model, and controls which
 * items the design gallery drop-down shows. Both click handlers take the same path: an unchecked
 * item is only checked, while a click on an already checked item opens a BeginUpdate/EndUpdate
 * batch on GetCurrentModel(), maps the item's Tag string to enum values, clears Operations3D and
 * records the choice through TrySaveState. The shape handler keeps the savedThickness field
 * between calls, so the thickness stashed when the plate shape is cleared comes back on the next
 * shape choice. UpdateGalleryVisibility first hides every group and item through
 * HideAllGalleryItems, then reveals a fixed layout chosen by the model's design method and
 * attachment kind.
 */
namespace App.Ribbon
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Sources;
    using App.Localization;
    using ThemePalette;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using Contracts;

    public partial class MainForm
        : RibbonForm
        , IToolTipHost
        , ITranslationLogger
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAnchorplateShapeGalleryClick(Object sender, GalleryItemClickEventArgs e)
        {
            // A click on an unchecked item only marks it checked and leaves the model untouched;
            // the model changes only when the clicked item is already checked.
            if (!e.Item.Checked)
            {
                e.Item.Checked = true;
                return;
            }

            // The model edits below are grouped between BeginUpdate and the EndUpdate in the
            // finally block, so EndUpdate runs even when an unknown tag throws.
            this.GetCurrentModel().BeginUpdate();

            try
            {
                // When the plate currently has no shape, the thickness stashed by the None branch
                // is put back before the new choice is applied. Example: with thickness 20 and
                // shape Square, picking the None item stores 20 in savedThickness; a later pick of
                // any item restores 20 here. Picking None while already None leaves the thickness
                // at the saved value.
                if (this.GetCurrentModel().AnchorplateShape == PlateShape.AnchorplateShape.None)
                    this.GetCurrentModel().AnchorplateThickness = savedThickness;

                // Tag is converted with ToString and compared by string equality against decoded
                // table entries; a null Tag would throw here, inside the try, so EndUpdate still
                // runs.
                string tag = e.Item.Tag.ToString();

                // The first entry clears the shape; the next three set Square, Rectangle or
                // Circular with no attachment; the last three set the same shapes with
                // AttachmentKind.Above. Every branch writes both properties, so a previous
                // attachment never survives a shape change.
                if (tag == Resources2.StringTable.DecodeString(45986))
                {
                    // The thickness is stashed before the shape is cleared so that the restore
                    // step above can return it when a shape is chosen again.
                    savedThickness = this.GetCurrentModel().AnchorplateThickness;
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.None;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.None;
                }
                else if (tag == Resources2.StringTable.DecodeString(46002))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Square;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.None;
                }
                else if (tag == Resources2.StringTable.DecodeString(46032))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Rectangle;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.None;
                }
                else if (tag == Resources2.StringTable.DecodeString(46056))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Circular;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.None;
                }
                else if (tag == Resources2.StringTable.DecodeString(46080))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Square;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.Above;
                }
                else if (tag == Resources2.StringTable.DecodeString(46110))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Rectangle;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.Above;
                }
                else if (tag == Resources2.StringTable.DecodeString(46134))
                {
                    this.GetCurrentModel().AnchorplateShape = PlateShape.AnchorplateShape.Circular;
                    this.GetCurrentModel().Attachment = AttachmentSettings.AttachmentKind.Above;
                }
                else
                {
                    // A tag that matches none of the seven entries throws; the finally still calls
                    // EndUpdate, but Operations3D is not reset and TrySaveState is skipped.
                    throw new NotImplementedException(Resources2.StringTable.DecodeString(46158));
                }

                // Any recognised shape choice also resets Operations3D to None.
                this.GetCurrentModel().Operations3D = dy.Operations3DMode.None;
            }
            finally
            {
                this.GetCurrentModel().EndUpdate();
            }

            // Records the change after the batch is closed. It is labelled by captionItem's
            // caption, with a description built from the item caption, a decoded string from the
            // table and the item description.
            this.TrySaveState(this.captionItem.Caption, e.Item.Caption + Resources2.StringTable.DecodeString(46222) + e.Item.Description, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHolePatternGalleryClick(Object sender, GalleryItemClickEventArgs e)
        {
            // This is the same guard as in the shape handler: an unchecked item is only checked,
            // and the method returns before any model update begins.
            if (!e.Item.Checked)
            {
                e.Item.Checked = true;
                return;
            }

            this.GetCurrentModel().BeginUpdate();

            // The current rotation is kept and set to None while the hole pattern is assigned,
            // then written back after the chain. The pattern is therefore applied with no
            // rotation, and the user's rotation is preserved. Example: a model at rotation r goes
            // to None here and back to r at the restore step.
            var rotation = this.GetCurrentModel().Rotation;
            this.GetCurrentModel().Rotation = RotationAngle.RotationAngle.None;

            // Each matching tag sets exactly one HolePatternKind and nothing else on the model;
            // unlike in the shape handler, shape and attachment are left as they are.
            string tag = e.Item.Tag.ToString();

            if (tag == Resources2.StringTable.DecodeString(46228))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.OneCenter;
            else if (tag == Resources2.StringTable.DecodeString(46248))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.InCorners;
            else if (tag == Resources2.StringTable.DecodeString(46270))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Rectangular;
            else if (tag == Resources2.StringTable.DecodeString(46316))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByXSides;
            else if (tag == Resources2.StringTable.DecodeString(46338))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByYSides;
            else if (tag == Resources2.StringTable.DecodeString(46372))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.OneCenter45;
            else if (tag == Resources2.StringTable.DecodeString(46420))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.InCorners45;
            else if (tag == Resources2.StringTable.DecodeString(46468))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Rectangular45;
            else if (tag == Resources2.StringTable.DecodeString(46490))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByXSides45;
            else if (tag == Resources2.StringTable.DecodeString(46524))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByYSides45;
            else if (tag == Resources2.StringTable.DecodeString(46574))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularOneCenter45;
            else if (tag == Resources2.StringTable.DecodeString(46604))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularInCorners45;
            else if (tag == Resources2.StringTable.DecodeString(46626))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularRectangular45;
            else if (tag == Resources2.StringTable.DecodeString(46660))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularTwoByXSides45;
            else if (tag == Resources2.StringTable.DecodeString(46710))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.OneCenterC;
            else if (tag == Resources2.StringTable.DecodeString(46760))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.InCornersC;
            else if (tag == Resources2.StringTable.DecodeString(46810))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.RectangularC;
            else if (tag == Resources2.StringTable.DecodeString(46832))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByXSidesC;
            else if (tag == Resources2.StringTable.DecodeString(46866))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwoByYSidesC;
            else if (tag == Resources2.StringTable.DecodeString(46916))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularOneCenterC;
            else if (tag == Resources2.StringTable.DecodeString(46966))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularInCornersC;
            else if (tag == Resources2.StringTable.DecodeString(46988))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularRectangularC;
            else if (tag == Resources2.StringTable.DecodeString(47038))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularTwoByXSidesC;
            else if (tag == Resources2.StringTable.DecodeString(47088))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.CircularTwoByYSidesC;
            else if (tag == Resources2.StringTable.DecodeString(47122))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSix;
            else if (tag == Resources2.StringTable.DecodeString(47156))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterS;
            else if (tag == Resources2.StringTable.DecodeString(47192))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSepLine45;
            else if (tag == Resources2.StringTable.DecodeString(47220))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSix45;
            else if (tag == Resources2.StringTable.DecodeString(47248))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterS45;
            else if (tag == Resources2.StringTable.DecodeString(47276))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSepLineC;
            else if (tag == Resources2.StringTable.DecodeString(47304))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSixC;
            else if (tag == Resources2.StringTable.DecodeString(47340))
                this.GetCurrentModel().AnchorplateHolePattern = HolePatternEnum.HolePatternKind.PerimeterSC;
            else
                throw new NotImplementedException();

            // Writes back the rotation kept before the chain.
            this.GetCurrentModel().Rotation = rotation;
            // As with the shape handler, a new hole pattern also resets Operations3D to None, and
            // the update batch closes before the state is saved.
            this.GetCurrentModel().Operations3D = dy.Operations3DMode.None;
            this.GetCurrentModel().EndUpdate();
            // Unlike in the shape handler, the state label is localized text fetched from the
            // localizer rather than a caption read from the ribbon.
            this.TrySaveState(this.localizer.GetState().GetText(28500L), e.Item.Caption + Resources2.StringTable.DecodeString(47364) + e.Item.Description, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HideAllGalleryItems()
        {
            // Hides every group and every item inside it; with zero groups the loop does nothing.
            // Items are hidden as well as groups, so a caller that later shows a group must also
            // make each wanted item visible.
            for (Int32 i = 0; i < this.designGalleryDropDown.Gallery.Groups.Count; ++i)
            {
                this.designGalleryDropDown.Gallery.Groups[i].Visible = false;

                for (Int32 j = 0; j < this.designGalleryDropDown.Gallery.Groups[i].Items.Count; ++j)
                    this.designGalleryDropDown.Gallery.Groups[i].Items[j].Visible = false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetGallery()
        {
            // Resetting the gallery means hiding everything; nothing is made visible again here.
            this.HideAllGalleryItems();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateGalleryVisibility()
        {
            // Starts from an all-hidden gallery, so any group or item not set below stays hidden.
            HideAllGalleryItems();

            // ACI318, AS3600 and CSA23_3 share one layout. Any other design method throws
            // ArgumentOutOfRangeException after everything has already been hidden.
            switch (this.GetCurrentModel().DesignMethod)
            {
                case Design2.DesignMethod2.ACI318:
                case Design2.DesignMethod2.AS3600:
                case Design2.DesignMethod2.CSA23_3:
                    // The layout indexes groups 0 to 5, so the gallery must hold at least six
                    // groups with at least 1, 2, 3, 2, 4 and 3 items in that order. The first item
                    // of each group is always shown, the rest only when Attachment is None.
                    // Example: with Attachment Above, 6 items show, one per group; with None, all
                    // 1+2+3+2+4+3 = 15 show.
                    designGalleryDropDown.Gallery.Groups[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[0].Items[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[1].Visible = true;
                    designGalleryDropDown.Gallery.Groups[1].Items[0].Visible = true;
                    // Hidden whenever Attachment is anything other than None, for example Above.
                    designGalleryDropDown.Gallery.Groups[1].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[2].Visible = true;
                    designGalleryDropDown.Gallery.Groups[2].Items[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[2].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[2].Items[2].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[3].Visible = true;
                    designGalleryDropDown.Gallery.Groups[3].Items[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[3].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[4].Visible = true;
                    designGalleryDropDown.Gallery.Groups[4].Items[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[4].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[4].Items[2].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[4].Items[3].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[5].Visible = true;
                    designGalleryDropDown.Gallery.Groups[5].Items[0].Visible = true;
                    designGalleryDropDown.Gallery.Groups[5].Items[1].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    designGalleryDropDown.Gallery.Groups[5].Items[2].Visible = GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.None;
                    // RowCount is fixed at 6, the same number as the groups made visible above.
                    designGalleryDropDown.Gallery.RowCount = 6;
                    break;
                default:
                    // The exception message joins ThemeColors.StoredText with a decoded string
                    // from the table.
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(47370));
            }
        }
    }
}
