/*
 * Copies the state of the current anchor plate model, and of the layout host's image source, into
 * the ribbon's editors, buttons, galleries and labels in one pass. The whole pass runs with the
 * suppressDepth counter raised and inside a BeginUpdate/EndUpdate bracket on the model. Both are
 * undone in a finally block, so they are restored even when a switch throws. Most steps only read,
 * but two write back: the model's temperature range entry is replaced by one taken from the bound
 * schedule list, and a pile-attached design has three of its fields reset. A value outside the
 * handled cases of several switches throws ArgumentOutOfRangeException, and every control after
 * that switch keeps its previous content.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using App.EditorBinding;
using EditorHelpers;
using ModelViewer;
using Schedules;
using ThemePalette;
using Timing;
using DneiLcqZw0Nj6PDRr1j;

namespace App.Ribbon
{
    public partial class MainForm : RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        #region Methods

        /// <summary>   Fills the ribbon items from the current anchor plate design. </summary>
        private void ApplyAnchorplateSettings()
        {
            // suppressDepth is a counter rather than a flag: each call adds one level and the
            // finally block removes exactly that level. It therefore stays raised for the whole
            // refresh, including the UpdateRibbon call at the end, and drops back even if a switch
            // throws. A nested call that runs while an outer one is active keeps the depth above
            // zero until the outer call also finishes.
            suppressDepth++;
            // BeginUpdate is matched by EndUpdate in the finally block. The model writes made
            // further down (the temperature range entry and the pile-attached resets) therefore
            // happen inside this update bracket, not one at a time.
            GetCurrentModel().BeginUpdate();
            try
            {
                // The design method enum value itself becomes the edit value. Later switches
                // branch on the same property, so this editor and those branches always reflect
                // one design method.
                colorPickerEdit.EditValue = GetCurrentModel().DesignMethod;
                // The list is cleared before it is filled, so repeated refreshes do not pile up
                // duplicate entries. Each of the two items carries a newly created unit system as
                // its value and the image index -1, so neither item has an image.
                fontImageList.Items.Clear();
                fontImageList.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41652) + Localizer2.Instance().Translate(20543L) + Resources2.StringTable.DecodeString(41690) + Localizer2.Instance().Translate(20544L) + Resources2.StringTable.DecodeString(41718), Units2.UnitSystem.CreateAlternateUnits(), -1));
                fontImageList.Items.Add(new ImageComboBoxItem(Resources2.StringTable.DecodeString(41818) + Localizer2.Instance().Translate(20543L) + Resources2.StringTable.DecodeString(41856) + Localizer2.Instance().Translate(20545L) + Resources2.StringTable.DecodeString(41884), Units2.UnitSystem.CreateDefaultUnits(), -1));
                // The editor shows whichever entry's value compares equal to the model's unit. The
                // yield strength step further down uses the same kind of comparison against
                // freshly created unit systems to decide whether to round.
                fontPicker.EditValue = GetCurrentModel().Unit;
                // The checked state is inverted on the buttons. A checked edge leaves its button
                // up and uses an image from 195–198 with hint text 21137. An unchecked edge
                // presses the button and uses an image from 17–20 with hint text 21136.
                // EdgeDistances must hold at least four entries, because indexes 0, 2, 3 and 1 are
                // read. Example: EdgeDistances[2] checked gives edge2Button.Down = false and
                // ImageIndex 196.
                if (GetCurrentModel().EdgeDistances[0].GetChecked())
                {
                    sendToBackButton.Down = false;
                    sendToBackButton.ImageIndex = 195;
                    sendToBackButton.Hint = Localizer2.Instance().Translate(21137L);
                }
                else
                {
                    sendToBackButton.Down = true;
                    sendToBackButton.ImageIndex = 17;
                    sendToBackButton.Hint = Localizer2.Instance().Translate(21136L);
                }
                if (GetCurrentModel().EdgeDistances[2].GetChecked())
                {
                    edge2Button.Down = false;
                    edge2Button.ImageIndex = 196;
                    edge2Button.Hint = Localizer2.Instance().Translate(21137L);
                }
                else
                {
                    edge2Button.Down = true;
                    edge2Button.ImageIndex = 18;
                    edge2Button.Hint = Localizer2.Instance().Translate(21136L);
                }
                if (GetCurrentModel().EdgeDistances[3].GetChecked())
                {
                    edge3Button.Down = false;
                    edge3Button.ImageIndex = 197;
                    edge3Button.Hint = Localizer2.Instance().Translate(21137L);
                }
                else
                {
                    edge3Button.Down = true;
                    edge3Button.ImageIndex = 19;
                    edge3Button.Hint = Localizer2.Instance().Translate(21136L);
                }
                // Index 1 drives edge1Button and is handled last. Each of the four blocks reads
                // only its own index and writes only its own button, so their order does not
                // matter.
                if (GetCurrentModel().EdgeDistances[1].GetChecked())
                {
                    edge1Button.Down = false;
                    edge1Button.ImageIndex = 198;
                    edge1Button.Hint = Localizer2.Instance().Translate(21137L);
                }
                else
                {
                    edge1Button.Down = true;
                    edge1Button.ImageIndex = 20;
                    edge1Button.Hint = Localizer2.Instance().Translate(21136L);
                }
                // The group caption is built from a translated heading, two decoded fragments and
                // the name of the model unit's length unit. It is rebuilt on every refresh, so it
                // follows a unit change.
                anchorGroup.Text = Localizer2.Instance().Translate(20586L) + Resources2.StringTable.DecodeString(41976) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(41984);
                // Each handled shape sets the caption image, the size label, the gallery group
                // visibility and exactly one checked gallery item. Any other shape value throws
                // from inside the try block, so the ruler, panels and everything after them keep
                // their earlier values.
                switch (GetCurrentModel().AnchorplateShape)
                {
                    case PlateShape.AnchorplateShape.None:
                        captionItem.LargeImageIndex = 82;
                        // The no-plate label carries no dimensions, so it is plain concatenation.
                        // The other shapes go through string.Format with numeric arguments.
                        plateSizeLabel.Text = Localizer2.Instance().Translate(22390L) + Resources2.StringTable.DecodeString(41990) + Localizer2.Instance().Translate(20591L);
                        // Each shape case calls its own gallery helper before checking an item:
                        // ResetGallery here, UpdateGalleryVisibility for VeryWide,
                        // ShowFullGalleryGroups for ThickToEdge and ShowReducedGalleryGroups for
                        // SingleAngle.
                        ResetGallery();
                        // Group 2 holds the no-plate entry. The other shapes choose group 0 or
                        // 1 depending on the attachment kind, and then item 0, 1 or 2 depending on
                        // the shape. The gallery's group and item layout must stay in this order.
                        previewGallery.Gallery.Groups[2].Items[0].Checked = true;
                        break;
                    case PlateShape.AnchorplateShape.VeryWide:
                        captionItem.LargeImageIndex = 79;
                        // VeryWide passes four format arguments: the plate X value twice, the
                        // thickness, and the length unit name. ThickToEdge and SingleAngle pass
                        // three. The assembled format text must contain placeholders that match
                        // its own argument count, or string.Format throws FormatException. Each
                        // length goes through NormalizeToMetric with the model's unit and is then
                        // printed with the unit's length precision.
                        plateSizeLabel.Text = string.Format(Localizer2.Instance().Translate(22390L) + Resources2.StringTable.DecodeString(41998) + Localizer2.Instance().Translate(20594L) + Resources2.StringTable.DecodeString(42006),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.X(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.X(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().AnchorplateThickness, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            GetCurrentModel().Unit.Length);
                        UpdateGalleryVisibility();
                        // Example: a pile-attached design with shape ThickToEdge checks
                        // Groups[1].Items[1], and a surface-attached SingleAngle checks
                        // Groups[0].Items[2]. Any attachment kind other than SurfaceAttached lands
                        // in group 1 here.
                        previewGallery.Gallery.Groups[GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached ? 0 : 1].Items[0].Checked = true;
                        break;
                    case PlateShape.AnchorplateShape.ThickToEdge:
                        captionItem.LargeImageIndex = 80;
                        plateSizeLabel.Text = string.Format(Localizer2.Instance().Translate(22390L) + Resources2.StringTable.DecodeString(42054) + Localizer2.Instance().Translate(20593L) + Resources2.StringTable.DecodeString(42062),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.X(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().AnchorplateThickness, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            GetCurrentModel().Unit.Length);
                        // ThickToEdge shows the full set of gallery groups before its item is
                        // checked. The gallery must already hold the group and item being indexed,
                        // or the indexer throws.
                        ShowFullGalleryGroups();
                        previewGallery.Gallery.Groups[GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached ? 0 : 1].Items[1].Checked = true;
                        break;
                    case PlateShape.AnchorplateShape.SingleAngle:
                        captionItem.LargeImageIndex = 81;
                        plateSizeLabel.Text = string.Format(Localizer2.Instance().Translate(22390L) + Resources2.StringTable.DecodeString(42098) + Localizer2.Instance().Translate(20592L) + Resources2.StringTable.DecodeString(42106),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().Anchorplate.X(), GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            Units.UnitConversions.NormalizeToMetric(GetCurrentModel().AnchorplateThickness, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength),
                            GetCurrentModel().Unit.Length);
                        ShowReducedGalleryGroups();
                        previewGallery.Gallery.Groups[GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached ? 0 : 1].Items[2].Checked = true;
                        break;
                    default:
                        // The message is the ThemeColors.StoredText prefix plus a decoded
                        // fragment. Because the throw happens inside try, EndUpdate and the
                        // suppressDepth decrement still run, and the exception then propagates to
                        // the caller.
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(42142));
                }
                // Without a plate the ruler toggle is off and the plate image panel hidden. The
                // surface image panel and the preferences group are shown only when there is a
                // plate and it is also surface-attached.
                rulerToggleButton.Enabled = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None;
                // The thickness text, strokeWidthEdit and thicknessEditItem are only touched for
                // surface-attached designs. For a pile-attached design they keep whatever they
                // held before, and the attachment switch near the end hides them.
                if (GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached)
                {
                    // The displayed thickness is the normalized plate thickness in the unit's
                    // length precision, wrapped in decoded fragments around the length unit name.
                    // It is display text, not a number.
                    thicknessEditItem.EditValue = Resources2.StringTable.DecodeString(42152) + Units.UnitConversions.NormalizeToMetric(GetCurrentModel().AnchorplateThickness, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionLength) + Resources2.StringTable.DecodeString(42162) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(42210);
                    strokeWidthEdit.Enabled = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None;
                    thicknessEditItem.Enabled = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None;
                }
                plateImagePanel.Visible = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None;
                surfaceImagePanel.Visible = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None && GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached;
                preferencesGroup.Visible = GetCurrentModel().AnchorplateShape != PlateShape.AnchorplateShape.None && GetCurrentModel().Attachment == AttachmentSettings.AttachmentKind.SurfaceAttached;

                // Each handled hole pattern sets the save button's large image and checks one
                // entry in the design gallery drop-down. None changes neither, so the previous
                // image and check remain visible. An unhandled pattern throws. Gallery positions
                // do not follow case order. For example, HammerHeadAtTheCorner checks
                // Groups[3].Items[2] with image 36, while HammerHeadInTheMid checks Items[1] with
                // image 35.
                switch (GetCurrentModel().AnchorplateHolePattern)
                {
                    case HolePatternEnum.HolePatternKind.None:
                        break;
                    case HolePatternEnum.HolePatternKind.Small:
                        saveButton.LargeImageIndex = 28;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[0].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallInTheMid:
                        saveButton.LargeImageIndex = 29;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[1].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallAtTheEdge:
                        saveButton.LargeImageIndex = 30;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[1].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.RoundHead:
                        saveButton.LargeImageIndex = 31;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[2].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.RoundHeadInTheMid:
                        saveButton.LargeImageIndex = 59;
                        // RoundHeadInTheMid sits at position 3 of group 2 with image 59, although
                        // it is the second round-head case listed. Both numbers are tied to the
                        // gallery layout and the image list, not to the enum order.
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[2].Items[3], true);
                        break;
                    case HolePatternEnum.HolePatternKind.RoundHeadAtTheEdge:
                        saveButton.LargeImageIndex = 32;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[2].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.RoundHeadAtTheCorner:
                        saveButton.LargeImageIndex = 33;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[2].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.HammerHead:
                        saveButton.LargeImageIndex = 34;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[3].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.HammerHeadAtTheCorner:
                        saveButton.LargeImageIndex = 36;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[3].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.HammerHeadInTheMid:
                        saveButton.LargeImageIndex = 35;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[3].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.HammerHeadAtTheEdge:
                        saveButton.LargeImageIndex = 37;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[3].Items[3], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeSquareHeadAtTheCorner:
                        saveButton.LargeImageIndex = 38;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[4].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeSquareHeadInTheMid2:
                        saveButton.LargeImageIndex = 42;
                        // LargeSquareHeadInTheMid2 is the fifth item of group 4, with image 42. A
                        // group 4 built with fewer than five items would make this indexer throw.
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[4].Items[4], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeSquareHeadInTheMid:
                        saveButton.LargeImageIndex = 39;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[4].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeSquareHeadAtTheEdge2:
                        saveButton.LargeImageIndex = 40;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[4].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeSquareHeadAtTheEdge:
                        saveButton.LargeImageIndex = 41;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[4].Items[3], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallSquareHead:
                        saveButton.LargeImageIndex = 43;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[5].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallSquareHeadAtTheEdge:
                        saveButton.LargeImageIndex = 46;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[5].Items[3], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallSquareHeadAtTheCorner:
                        saveButton.LargeImageIndex = 44;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[5].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallSquareHeadInTheMid:
                        saveButton.LargeImageIndex = 45;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[5].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallHexagonal:
                        saveButton.LargeImageIndex = 47;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[6].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallHexagonal2:
                        saveButton.LargeImageIndex = 49;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[6].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.SmallHexagonalAtTheEdge:
                        saveButton.LargeImageIndex = 48;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[6].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeHexagonal:
                        saveButton.LargeImageIndex = 50;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[7].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeHexagonal2:
                        saveButton.LargeImageIndex = 51;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[7].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.LargeHexagonalAtTheEdge:
                        saveButton.LargeImageIndex = 52;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[7].Items[2], true);
                        break;
                    // Group 8 holds five byline entries, items 0 through 4. The small hexagonal
                    // "AtTheEdge2" variant uses item 2 with image 56, while the large one uses
                    // item 3 with image 55.
                    case HolePatternEnum.HolePatternKind.BylineSmallHexagonal:
                        saveButton.LargeImageIndex = 53;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[8].Items[0], true);
                        break;
                    case HolePatternEnum.HolePatternKind.BylineSmallHexagonalAtTheEdge:
                        saveButton.LargeImageIndex = 54;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[8].Items[1], true);
                        break;
                    case HolePatternEnum.HolePatternKind.BylineSmallHexagonalAtTheEdge2:
                        saveButton.LargeImageIndex = 56;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[8].Items[2], true);
                        break;
                    case HolePatternEnum.HolePatternKind.BylineLargeHexagonal:
                        saveButton.LargeImageIndex = 55;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[8].Items[3], true);
                        break;
                    case HolePatternEnum.HolePatternKind.BylineLargeHexagonalAtTheEdge:
                        saveButton.LargeImageIndex = 57;
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[8].Items[4], true);
                        break;
                    case HolePatternEnum.HolePatternKind.RhombusLargeHexagonalAtTheEdge:
                        saveButton.LargeImageIndex = 58;
                        // RhombusLargeHexagonalAtTheEdge is the only pattern that checks group 9.
                        // The drop-down must therefore contain at least ten groups for this case.
                        designGalleryDropDown.Gallery.SetItemCheck(designGalleryDropDown.Gallery.Groups[9].Items[0], true);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(42230));
                }

                // For Aci, Ec2 and Cip this switch calls RefreshItems. For any other design method
                // it does nothing and does not throw, unlike the loads switch that follows.
                switch (GetCurrentModel().DesignMethod)
                {
                    case Design2.DesignMethod2.Aci:
                        RefreshItems();
                        break;
                    case Design2.DesignMethod2.Ec2:
                    case Design2.DesignMethod2.Cip:
                        RefreshItems();
                        break;
                }

                // The button's pressed state and image (220 when allowed, 187 when not) both
                // follow AllowCloseToEdge. For a pile-attached design the flag is reset to false
                // only near the end of this method, so this button shows the value from before the
                // call.
                CloseToEdgeButton.Down = GetCurrentModel().AllowCloseToEdge;
                CloseToEdgeButton.ImageIndex = GetCurrentModel().AllowCloseToEdge ? 220 : 187;
                // The loads combo is rebuilt every time. The entry with value true is always
                // added. The entry with value false is added only when the seismic category is No,
                // so seismic designs offer a single entry.
                loadsAnchorCombo.Items.Clear();

                switch (GetCurrentModel().DesignMethod)
                {
                    case Design2.DesignMethod2.Aci:
                    case Design2.DesignMethod2.Ec2:
                    case Design2.DesignMethod2.Cip:
                        loadsAnchorCombo.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20617L), true));
                        if (GetCurrentModel().SeismicCategorie == Seismic.SeismicCategory.No)
                        {
                            loadsAnchorCombo.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20618L), false));
                        }
                        // The flipped state of LoadsAnchor is written as a bool edit value. It is
                        // read again just below to decide whether the preview page editor is
                        // shown.
                        fontSizeEdit2.EditValue = GetCurrentModel().LoadsAnchor.IsFlipped();
                        break;
                    default:
                        // Reached for any design method other than the three listed. At that point
                        // loadsAnchorCombo has already been cleared, so it stays empty.
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(42240));
                }

                // When the loads anchor is flipped, the preview page editor is hidden and its
                // combo is left as it was. Otherwise the two alignment entries, Normal and
                // HighSeismic, are rebuilt, and the current mode is read from the image source's
                // backgroundStyle before the editor is shown.
                if (GetCurrentModel().LoadsAnchor.IsFlipped())
                {
                    previewPageEdit.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    previewPageComboBox.Items.Clear();
                    previewPageComboBox.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(21725L), ViewportControl.AnchorAlignment.Normal));
                    previewPageComboBox.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(21724L) + Resources2.StringTable.DecodeString(42250), ViewportControl.AnchorAlignment.HighSeismic));
                    previewPageEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetMode();
                    previewPageEdit.Visibility = BarItemVisibility.Always;
                }

                // The concrete-to-plate distance is printed with the default ToString, with no
                // precision argument. The plate lengths above are printed with the unit's length
                // precision, so this distance can show more or fewer decimals.
                tipStatusLabel.Caption = Resources2.StringTable.DecodeString(42534) + Localizer2.Instance().Translate(20589L) + Resources2.StringTable.DecodeString(42572) + Units.UnitConversions.NormalizeToMetric(GetCurrentModel().DistanceConcreteAnchorplate, GetCurrentModel().Unit).ToString() + Resources2.StringTable.DecodeString(42600) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(42648);

                // BendingAlphaM is formatted with a decoded numeric format string between two
                // decoded fragments.
                tipTextLabel.Caption = Resources2.StringTable.DecodeString(42668) + GetCurrentModel().BendingAlphaM.ToString(Resources2.StringTable.DecodeString(42738)) + Resources2.StringTable.DecodeString(42746);

                // The element cost is written only for Ec2 and Cip. For Aci, autoSaveIntervalEdit
                // keeps whatever value it held before.
                if (GetCurrentModel().DesignMethod == Design2.DesignMethod2.Ec2 || GetCurrentModel().DesignMethod == Design2.DesignMethod2.Cip)
                {
                    autoSaveIntervalEdit.EditValue = GetCurrentModel().ElementCost;
                }

                // No hides the update time label. SeismicOne and SeismicTwo both show it and share
                // group text 20728, but they differ in image (182 or 183) and caption. There is no
                // default branch, so an unknown category leaves these items untouched and does not
                // throw.
                switch (GetCurrentModel().SeismicCategorie)
                {
                    case Seismic.SeismicCategory.No:
                        appGroup.Text = Localizer2.Instance().Translate(20603L);
                        restartButton.LargeImageIndex = 181;
                        restartButton.Caption = Localizer2.Instance().Translate(20729L);
                        updateTimeLabel.Visibility = BarItemVisibility.Never;
                        break;
                    case Seismic.SeismicCategory.SeismicOne:
                        appGroup.Text = Localizer2.Instance().Translate(20728L);
                        restartButton.LargeImageIndex = 182;
                        restartButton.Caption = Localizer2.Instance().Translate(20731L);
                        updateTimeLabel.Visibility = BarItemVisibility.Always;
                        break;
                    case Seismic.SeismicCategory.SeismicTwo:
                        appGroup.Text = Localizer2.Instance().Translate(20728L);
                        restartButton.LargeImageIndex = 183;
                        restartButton.Caption = Localizer2.Instance().Translate(20730L);
                        updateTimeLabel.Visibility = BarItemVisibility.Always;
                        break;
                }

                // The design option caption is written only for seismic categories. An option
                // other than TearOut or Alternative leaves the previous caption in place.
                if (GetCurrentModel().SeismicCategorie != Seismic.SeismicCategory.No)
                {
                    switch (GetCurrentModel().SeismicDesignOption)
                    {
                        case SeismicOption.SeismicDesignOption.TearOut:
                            updateTimeLabel.Caption = Localizer2.Instance().Translate(20740L);
                            break;
                        case SeismicOption.SeismicDesignOption.Alternative:
                            updateTimeLabel.Caption = Localizer2.Instance().Translate(20739L);
                            break;
                    }
                }

                // Only SeismicTwo builds the tension and shear lines. Each line starts from a
                // decoded prefix and then takes one of three endings, chosen by comparing the raw
                // model value, before normalization, with AlmostEquals.
                if (GetCurrentModel().SeismicCategorie == Seismic.SeismicCategory.SeismicTwo)
                {
                    updateStatusLabel.Caption = Resources2.StringTable.DecodeString(42758);
                    // -1.0 appends a fixed decoded fragment with no number. 3.0 appends the
                    // normalized number, a fragment, the length unit and a closing fragment. Any
                    // other value appends the number, a fragment and the unit only. Example: a
                    // tension of 2.0 gives prefix + normalized 2.0 in thickness precision +
                    // fragment + unit length.
                    if (Units.UnitConversions.AlmostEquals(GetCurrentModel().SeismicDlsTension, -1.0))
                    {
                        updateStatusLabel.Caption += Resources2.StringTable.DecodeString(42844);
                    }
                    else if (Units.UnitConversions.AlmostEquals(GetCurrentModel().SeismicDlsTension, 3.0))
                    {
                        updateStatusLabel.Caption += Units.UnitConversions.NormalizeToMetric(GetCurrentModel().SeismicDlsTension, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionThickness) + Resources2.StringTable.DecodeString(42854) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(42860);
                    }
                    else
                    {
                        updateStatusLabel.Caption += Units.UnitConversions.NormalizeToMetric(GetCurrentModel().SeismicDlsTension, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionThickness) + Resources2.StringTable.DecodeString(42882) + GetCurrentModel().Unit.Length;
                    }
                    updateStatusLabel.Visibility = BarItemVisibility.Always;

                    updateInfoLabel.Caption = Resources2.StringTable.DecodeString(42888);
                    // Shear follows the same three-way rule as tension. It uses its own decoded
                    // fragments, so the two labels can differ in wording but not in the branching.
                    if (Units.UnitConversions.AlmostEquals(GetCurrentModel().SeismicDlsShear, -1.0))
                    {
                        updateInfoLabel.Caption += Resources2.StringTable.DecodeString(42974);
                    }
                    else if (Units.UnitConversions.AlmostEquals(GetCurrentModel().SeismicDlsShear, 3.0))
                    {
                        updateInfoLabel.Caption += Units.UnitConversions.NormalizeToMetric(GetCurrentModel().SeismicDlsShear, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionThickness) + Resources2.StringTable.DecodeString(42984) + GetCurrentModel().Unit.Length + Resources2.StringTable.DecodeString(42990);
                    }
                    else
                    {
                        updateInfoLabel.Caption += Units.UnitConversions.NormalizeToMetric(GetCurrentModel().SeismicDlsShear, GetCurrentModel().Unit).ToString(GetCurrentModel().Unit.PrecisionThickness) + Resources2.StringTable.DecodeString(43012) + GetCurrentModel().Unit.Length;
                    }
                    updateInfoLabel.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    // Reached for both No and SeismicOne, because only SeismicTwo takes the branch
                    // above. Both DLS labels are hidden, and their captions are not rebuilt.
                    updateStatusLabel.Visibility = BarItemVisibility.Never;
                    updateInfoLabel.Visibility = BarItemVisibility.Never;
                }

                // When bending is not available, the bending button takes image 152, the group
                // text changes, and all three tip labels are hidden. When it is available, each
                // condition shows the labels and uses group text 20765. FullyRestrained and
                // PartiallyRestrained share caption 20761 but use images 154 and 155. Unrestrained
                // uses caption 22485 and image 153. An unknown condition throws.
                if (!GetCurrentModel().BendingAvailable)
                {
                    bendingButton.LargeImageIndex = 152;
                    bendingButton.Caption = Localizer2.Instance().Translate(20763L);
                    bendingGroup.Text = Localizer2.Instance().Translate(20764L);
                    tipStatusLabel.Visibility = BarItemVisibility.Never;
                    tipCountLabel.Visibility = BarItemVisibility.Never;
                    tipTextLabel.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    switch (GetCurrentModel().BendingCondition)
                    {
                        case BendingCondition.BendingCondition.FullyRestrained:
                            bendingButton.LargeImageIndex = 154;
                            bendingButton.Caption = Localizer2.Instance().Translate(20761L);
                            bendingGroup.Text = Localizer2.Instance().Translate(20765L);
                            tipStatusLabel.Visibility = BarItemVisibility.Always;
                            tipCountLabel.Visibility = BarItemVisibility.Always;
                            tipTextLabel.Visibility = BarItemVisibility.Always;
                            break;
                        case BendingCondition.BendingCondition.PartiallyRestrained:
                            bendingButton.LargeImageIndex = 155;
                            bendingButton.Caption = Localizer2.Instance().Translate(20761L);
                            bendingGroup.Text = Localizer2.Instance().Translate(20765L);
                            tipStatusLabel.Visibility = BarItemVisibility.Always;
                            tipCountLabel.Visibility = BarItemVisibility.Always;
                            tipTextLabel.Visibility = BarItemVisibility.Always;
                            break;
                        case BendingCondition.BendingCondition.Unrestrained:
                            bendingButton.LargeImageIndex = 153;
                            bendingButton.Caption = Localizer2.Instance().Translate(22485L);
                            bendingGroup.Text = Localizer2.Instance().Translate(20765L);
                            tipStatusLabel.Visibility = BarItemVisibility.Always;
                            tipCountLabel.Visibility = BarItemVisibility.Always;
                            tipTextLabel.Visibility = BarItemVisibility.Always;
                            break;
                        default:
                            throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(43018));
                    }
                }

                // The shear key combo is filled in enum order with images 0–3, and its value comes
                // from the image source's CadMeasurement. The button caption, large image and
                // small image follow the same value. There is no default branch, so an unlisted
                // value leaves the button as it was.
                displayStateCombo.Properties.Items.Clear();
                displayStateCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20826L), MeasurementSettings.CadMeasurementKind.ShearKeyType.SteelPlate, 0));
                displayStateCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20825L), MeasurementSettings.CadMeasurementKind.ShearKeyType.AlloyPlate, 1));
                displayStateCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20824L), MeasurementSettings.CadMeasurementKind.ShearKeyType.PlasticPlate, 2));
                displayStateCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20823L), MeasurementSettings.CadMeasurementKind.ShearKeyType.WoodPlate, 3));
                displayStateCombo.EditValue = layoutHost.ImageSource.CadMeasurement;
                switch (layoutHost.ImageSource.CadMeasurement)
                {
                    case MeasurementSettings.CadMeasurementKind.ShearKeyType.SteelPlate:
                        displayStateButton.Caption = Localizer2.Instance().Translate(20822L);
                        displayStateButton.LargeImageIndex = 77;
                        displayStateButton.ImageIndex = 40;
                        break;
                    case MeasurementSettings.CadMeasurementKind.ShearKeyType.AlloyPlate:
                        displayStateButton.Caption = Localizer2.Instance().Translate(20821L);
                        displayStateButton.LargeImageIndex = 96;
                        displayStateButton.ImageIndex = 65;
                        break;
                    case MeasurementSettings.CadMeasurementKind.ShearKeyType.PlasticPlate:
                        displayStateButton.Caption = Localizer2.Instance().Translate(20820L);
                        displayStateButton.LargeImageIndex = 106;
                        displayStateButton.ImageIndex = 66;
                        break;
                    case MeasurementSettings.CadMeasurementKind.ShearKeyType.WoodPlate:
                        displayStateButton.Caption = Localizer2.Instance().Translate(20819L);
                        displayStateButton.LargeImageIndex = 107;
                        displayStateButton.ImageIndex = 67;
                        break;
                }

                // The render mode button is hidden only for WoodPlate. Its caption and images are
                // still set by the comparison mode switch below, whether or not it is visible.
                if (layoutHost.ImageSource.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.WoodPlate)
                {
                    renderModeButton.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    renderModeButton.Visibility = BarItemVisibility.Never;
                }

                // Arrowhead values are added in the order 0, 2, 3, 1, with images 60–63.
                // ArrowHeadType must match one of these four values, because the selected index
                // that results from the assignment is used directly to read the item whose image
                // is copied to fillStyleItem.
                lineStyleComboBox.Properties.Items.Clear();
                lineStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20818L), (arrowheadType)0, 60));
                lineStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20817L), (arrowheadType)2, 61));
                lineStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20816L), (arrowheadType)3, 62));
                lineStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20815L), (arrowheadType)1, 63));
                lineStyleComboBox.EditValue = layoutHost.ImageSource.ArrowHeadType;
                fillStyleItem.ImageIndex = lineStyleComboBox.Properties.Items[lineStyleComboBox.SelectedIndex].ImageIndex;

                fontStyleComboBox.Properties.Items.Clear();
                // The loop runs from 10 to 30 inclusive in steps of 1, giving 21 entries. Each
                // entry's text is the whole number from Convert.ToInt16, and its value stays a
                // double. The current text height then selects the entry whose value equals it.
                for (double i = 10.0; i <= 30.0; i++)
                {
                    fontStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(System.Convert.ToInt16(i).ToString(), i));
                }
                fontStyleComboBox.EditValue = layoutHost.ImageSource.backgroundStyle.GetTextHeight();

                fillStyleComboBox.Properties.Items.Clear();
                // Multiples of 0.25 are exact in float, so adding the step never drifts and the <=
                // test includes 2.5. That gives exactly ten entries: 0.25, 0.5, … 2.5, each with
                // text produced by a decoded format string.
                for (float i = 0.25f; i <= 2.5f; i += 0.25f)
                {
                    fillStyleComboBox.Properties.Items.Add(new ImageComboBoxItem(i.ToString(Resources2.StringTable.DecodeString(43028)), i));
                }
                fillStyleComboBox.EditValue = layoutHost.ImageSource.backgroundStyle.GetLineWeight();

                gridVisibleCheckEdit.Checked = layoutHost.ImageSource.AutoHideLabels;
                // Grid line color and both background colors come from Viewports[0], so the image
                // source's viewport must hold at least one viewport.
                axisColorEdit.Color = layoutHost.ImageSource.Viewport.Viewports[0].Grid.LineColor;
                backgroundTopColor.EditValue = layoutHost.ImageSource.Viewport.Viewports[0].Background.TopColor;
                backgroundBottomColor.EditValue = layoutHost.ImageSource.Viewport.Viewports[0].Background.BottomColor;

                // Two comparison modes are offered with images 4 and 5. The image source's
                // ControlTypeMeasure then picks both the combo value and the render mode button's
                // caption and images. Any other mode throws.
                shadingModeCombo.Properties.Items.Clear();
                shadingModeCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20814L), ViewportControl.ComparisonMode.Overview, 4));
                shadingModeCombo.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20813L), ViewportControl.ComparisonMode.Detailed, 5));
                shadingModeCombo.EditValue = layoutHost.ImageSource.ControlTypeMeasure;

                switch (layoutHost.ImageSource.ControlTypeMeasure)
                {
                    case ViewportControl.ComparisonMode.Detailed:
                        {
                            renderModeButton.Caption = Localizer2.Instance().Translate(20812L);
                            renderModeButton.LargeImageIndex = 105;
                            renderModeButton.ImageIndex = 58;
                            break;
                        }
                    case ViewportControl.ComparisonMode.Overview:
                        {
                            renderModeButton.Caption = Localizer2.Instance().Translate(20811L);
                            renderModeButton.LargeImageIndex = 104;
                            renderModeButton.ImageIndex = 57;
                            break;
                        }
                    default:
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(43036));
                }

                // The loads comparison mode only changes the preview save button: Detailed uses
                // caption 21453 and image 211, Overview uses 21454 and 210. Any other value
                // throws.
                switch (layoutHost.ImageSource.ControlTypeLoads)
                {
                    case ViewportControl.ComparisonMode.Detailed:
                        {
                            previewSaveButton.Caption = Localizer2.Instance().Translate(21453L);
                            previewSaveButton.LargeImageIndex = 211;
                            break;
                        }
                    case ViewportControl.ComparisonMode.Overview:
                        {
                            previewSaveButton.Caption = Localizer2.Instance().Translate(21454L);
                            previewSaveButton.LargeImageIndex = 210;
                            break;
                        }
                    default:
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(43046));
                }

                fontEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetLabelFont().Name;

                imageComboBoxEdit8.Properties.Items.Clear();
                // From 7.0 to 15.0 in float steps of 0.5 gives 17 exact values, so 15.0 is
                // included. The current text scale selects among them.
                for (float i = 7.0f; i <= 15.0f; i += 0.5f)
                {
                    imageComboBoxEdit8.Properties.Items.Add(new ImageComboBoxItem(i.ToString(Resources2.StringTable.DecodeString(43056)), i));
                }

                imageComboBoxEdit8.EditValue = layoutHost.ImageSource.backgroundStyle.GetTextScale();

                gridAxisColorEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetGridColor();
                foregroundColorEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetForegroundColor();
                backgroundColorEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetBackColor();
                backgroundBottomColorEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetBackgroundBottomColor();
                backgroundTopColorEdit.EditValue = layoutHost.ImageSource.backgroundStyle.GetBackgroundTopColor();

                // The checked combo receives seven numbered entries. The edit value is then
                // rebuilt as a string, starting from null. For each visible layer a decoded
                // fragment is appended, in fixed order. When the value is null, ?.ToString() gives
                // null, and null concatenated with a string gives just that string, so the first
                // visible layer starts the text. When no layer is visible, the value stays null.
                alignmentCheckedComboBox.Items.Clear();
                alignmentCheckedComboBox.Items.Add(0, Resources2.StringTable.DecodeString(43064) + Localizer2.Instance().Translate(20842L));
                alignmentCheckedComboBox.Items.Add(1, Resources2.StringTable.DecodeString(43114) + Localizer2.Instance().Translate(21517L));
                alignmentCheckedComboBox.Items.Add(2, Resources2.StringTable.DecodeString(43172) + Localizer2.Instance().Translate(22409L));
                alignmentCheckedComboBox.Items.Add(3, Resources2.StringTable.DecodeString(43218) + Localizer2.Instance().Translate(20840L));
                alignmentCheckedComboBox.Items.Add(4, Resources2.StringTable.DecodeString(43290) + Localizer2.Instance().Translate(20981L));
                alignmentCheckedComboBox.Items.Add(5, Resources2.StringTable.DecodeString(43346) + Localizer2.Instance().Translate(20839L));
                alignmentCheckedComboBox.Items.Add(6, Resources2.StringTable.DecodeString(43400) + Localizer2.Instance().Translate(20984L));
                alignmentEdit.EditValue = null;
                if (layoutHost.ImageSource.ScaleLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43450);
                }
                if (layoutHost.ImageSource.ShowLoads)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43458);
                }
                if (layoutHost.ImageSource.LabelLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43466);
                }
                if (layoutHost.ImageSource.MaterialLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43474);
                }
                if (layoutHost.ImageSource.LoadLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43482);
                }
                if (layoutHost.ImageSource.AnchorLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43490);
                }
                if (layoutHost.ImageSource.SupportLayerVisible)
                {
                    alignmentEdit.EditValue = alignmentEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43498);
                }

                // The same string-building pattern covers five display flags. The shadow flag
                // comes from AppContext rather than from the image source, so it is shared state
                // outside the current view.
                shadowComboEdit.Items.Clear();
                shadowComboEdit.Items.Add(0, Resources2.StringTable.DecodeString(43506) + Localizer2.Instance().Translate(20838L));
                shadowComboEdit.Items.Add(1, Resources2.StringTable.DecodeString(43552) + Localizer2.Instance().Translate(20837L));
                shadowComboEdit.Items.Add(2, Resources2.StringTable.DecodeString(43614) + Localizer2.Instance().Translate(20836L));
                shadowComboEdit.Items.Add(3, Resources2.StringTable.DecodeString(43688) + Localizer2.Instance().Translate(20835L));
                shadowComboEdit.Items.Add(4, Resources2.StringTable.DecodeString(43746) + Localizer2.Instance().Translate(20834L));
                tabStopEdit.EditValue = null;
                if (layoutHost.ImageSource.ShowGrid)
                {
                    tabStopEdit.EditValue = tabStopEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43802);
                }
                if (AppContext.ShadowVisible)
                {
                    tabStopEdit.EditValue = tabStopEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43810);
                }
                if (layoutHost.ImageSource.PlanarReflections)
                {
                    tabStopEdit.EditValue = tabStopEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43818);
                }
                if (layoutHost.ImageSource.ViewCubeVisible)
                {
                    tabStopEdit.EditValue = tabStopEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43826);
                }
                if (layoutHost.ImageSource.CoordinateSystemVisible)
                {
                    tabStopEdit.EditValue = tabStopEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(43834);
                }

                // Eight axis and load entries are numbered 0–7. The column editor's string is then
                // rebuilt from eight AppContext flags in fixed order, and stays null when none is
                // set.
                axisComboEdit.Items.Clear();
                axisComboEdit.Items.Add(0, Resources2.StringTable.DecodeString(43842));
                axisComboEdit.Items.Add(1, Resources2.StringTable.DecodeString(43908));
                axisComboEdit.Items.Add(2, Resources2.StringTable.DecodeString(43978) + Localizer2.Instance().Translate(21346L) + Resources2.StringTable.DecodeString(44040) + Localizer2.Instance().Translate(20629L));
                axisComboEdit.Items.Add(3, Resources2.StringTable.DecodeString(44050) + Localizer2.Instance().Translate(21346L) + Resources2.StringTable.DecodeString(44112) + Localizer2.Instance().Translate(20629L));
                axisComboEdit.Items.Add(4, Resources2.StringTable.DecodeString(44122) + Localizer2.Instance().Translate(21345L) + Resources2.StringTable.DecodeString(44184) + Localizer2.Instance().Translate(20629L));
                axisComboEdit.Items.Add(5, Resources2.StringTable.DecodeString(44194) + Localizer2.Instance().Translate(21344L) + Resources2.StringTable.DecodeString(44256) + Localizer2.Instance().Translate(20629L));
                axisComboEdit.Items.Add(6, Resources2.StringTable.DecodeString(44266) + Localizer2.Instance().Translate(21344L) + Resources2.StringTable.DecodeString(44328) + Localizer2.Instance().Translate(20629L));
                axisComboEdit.Items.Add(7, Resources2.StringTable.DecodeString(44338) + Localizer2.Instance().Translate(21344L) + Resources2.StringTable.DecodeString(44400) + Localizer2.Instance().Translate(20629L));
                columnEdit.EditValue = null;
                if (AppContext.AxisXYMinusVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44410);
                }
                if (AppContext.AxisXYZPlusVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44418);
                }
                if (AppContext.LoadXVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44426);
                }
                if (AppContext.LoadYVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44434);
                }
                if (AppContext.LoadZVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44442);
                }
                if (AppContext.MomentXVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44450);
                }
                if (AppContext.MomentYVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44458);
                }
                if (AppContext.MomentZVisible)
                {
                    columnEdit.EditValue = columnEdit.EditValue?.ToString() + Resources2.StringTable.DecodeString(44466);
                }

                // Projection (images 6 and 7) and display mode (images 8 and 9) are rebuilt as
                // two-entry combos. Their values come from the image source's projection mode and
                // from its viewport's display mode.
                precisionComboBox.Properties.Items.Clear();
                precisionComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20830L), projectionType.Orthographic, 6));
                precisionComboBox.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20829L), projectionType.Perspective, 7));
                precisionComboBox.EditValue = layoutHost.ImageSource.ProjectionMode;
                displayModeEdit.Properties.Items.Clear();
                displayModeEdit.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20828L), displayType.Rendered, 8));
                displayModeEdit.Properties.Items.Add(new ImageComboBoxItem(Localizer2.Instance().Translate(20827L), displayType.HiddenLines, 9));
                displayModeEdit.EditValue = layoutHost.ImageSource.Viewport.DisplayMode;

                // Each label shows a scale factor multiplied by 100, through a decoded format
                // string, followed by translated text. The three moment labels add a closing
                // fragment. Each track bar gets half of that percentage. Example: XScale 1.0
                // prints 100 in the label and sets zoomTrackBarOne to 50, and XScale 2.0 gives 200
                // and 100.
                reportPathItem.Text = string.Format(Resources2.StringTable.DecodeString(44474), layoutHost.ImageSource.XScale * 100.0) + Localizer2.Instance().Translate(21141L);
                reportSeparatorItem.Text = string.Format(Resources2.StringTable.DecodeString(44530), layoutHost.ImageSource.YScale * 100.0) + Localizer2.Instance().Translate(21142L);
                reportAuthorItem.Text = string.Format(Resources2.StringTable.DecodeString(44588), layoutHost.ImageSource.ZScale * 100.0) + Localizer2.Instance().Translate(22389L);
                reportLayoutItem.Text = string.Format(Resources2.StringTable.DecodeString(44646), layoutHost.ImageSource.MomentXScale * 100.0) + Localizer2.Instance().Translate(21140L) + Resources2.StringTable.DecodeString(44702);
                reportFileItem.Text = string.Format(Resources2.StringTable.DecodeString(44724), layoutHost.ImageSource.MomentYScale * 100.0) + Localizer2.Instance().Translate(21140L) + Resources2.StringTable.DecodeString(44780);
                reportDateItem.Text = string.Format(Resources2.StringTable.DecodeString(44802), layoutHost.ImageSource.MomentZScale * 100.0) + Localizer2.Instance().Translate(21140L) + Resources2.StringTable.DecodeString(44858);
                zoomTrackBarOne.EditValue = layoutHost.ImageSource.XScale * 100.0 / 2.0;
                zoomTrackBarSmall.EditValue = layoutHost.ImageSource.YScale * 100.0 / 2.0;
                zoomTrackBarTall.EditValue = layoutHost.ImageSource.ZScale * 100.0 / 2.0;
                zoomTrackBarFour.EditValue = layoutHost.ImageSource.MomentXScale * 100.0 / 2.0;
                zoomTrackBarMini.EditValue = layoutHost.ImageSource.MomentYScale * 100.0 / 2.0;
                zoomTrackBar.EditValue = layoutHost.ImageSource.MomentZScale * 100.0 / 2.0;

                // The load settings get the concrete-to-plate distance only while bending is
                // available, and 0.0 otherwise. For a pile-attached design, BendingAvailable is
                // read here before the attachment switch sets it to false, so the new value takes
                // effect on the next refresh.
                if (GetCurrentModel().BendingAvailable)
                    layoutHost.ImageSource.loadSettings.SetDistance(GetCurrentModel().DistanceConcreteAnchorplate);
                else
                    layoutHost.ImageSource.loadSettings.SetDistance(0.0);

                // The lookup is left without a data source while the schedule list is chosen and
                // the model's entry is replaced. The new list is bound afterwards, so the lookup
                // is never bound to the old list while the model changes.
                fontListLookUp.DataSource = null;

                ScheduleList schedules;
                TimingEntry currentEntry;
                switch (GetCurrentModel().DesignMethod)
                {
                    case Design2.DesignMethod2.Aci:
                        {
                            // Aci uses the short-time list and the model's TemperatureRange. Ec2
                            // and Cip use the long-time list and the auxiliary range. In both
                            // cases the entry returned for the stored Id is written back into the
                            // model, so after this call the model holds an entry taken from the
                            // list the lookup is bound to.
                            schedules = GetItemSource().GetPrimaryBinding().ShortTimeValues();
                            currentEntry = schedules.FirstAtOrAfterId(GetCurrentModel().TemperatureRange.Id);
                            GetCurrentModel().TemperatureRange = currentEntry;
                        }
                        break;
                    case Design2.DesignMethod2.Ec2:
                    case Design2.DesignMethod2.Cip:
                        {
                            schedules = GetItemSource().GetPrimaryBinding().LongTimeValues();
                            currentEntry = schedules.FirstAtOrAfterId(GetCurrentModel().GetTemperatureRangeAux().Id);
                            GetCurrentModel().SetTemperatureRangeAux(currentEntry);
                        }
                        break;
                    default:
                        // Unlike the other switches, this one throws without a message. The
                        // lookup's data source stays null in that case.
                        throw new System.ArgumentOutOfRangeException();
                }

                fontListLookUp.DataSource = schedules;

                // Sorting is turned off on the second and third columns after binding. The lookup
                // must expose at least three columns for this data source, or the indexer throws.
                fontListLookUp.Columns[1].AllowSort = DefaultBoolean.False;
                fontListLookUp.Columns[2].AllowSort = DefaultBoolean.False;

                // The editor is keyed by Id, so it shows the same entry that was just written into
                // the model.
                fontListEdit.EditValue = currentEntry.Id;

                steelGradeComboBox.Items.Clear();
                // The user-defined grade comes first with translated text, followed by five fixed
                // grades with decoded labels. The model's steel grade then selects among these six
                // values.
                steelGradeComboBox.Items.AddRange(new[]
                {
                    new ImageComboBoxItem(Localizer2.GetText(22027L), SteelGrade.SteelUser),
                    new ImageComboBoxItem(Resources2.StringTable.DecodeString(44880), SteelGrade.Grade1),
                    new ImageComboBoxItem(Resources2.StringTable.DecodeString(44892), SteelGrade.Grade2),
                    new ImageComboBoxItem(Resources2.StringTable.DecodeString(44904), SteelGrade.Grade3),
                    new ImageComboBoxItem(Resources2.StringTable.DecodeString(44916), SteelGrade.Grade4),
                    new ImageComboBoxItem(Resources2.StringTable.DecodeString(44928), SteelGrade.Grade5),
                });
                strokeWidthEdit.EditValue = GetCurrentModel().AnchorplateSteel;

                // The edit delay is read once from AppContext and applied to the pressure text
                // repository and to both spin edits below, so all three react after the same
                // pause.
                int editDelay = AppContext.EditDelay;
                // The plate yield strength is converted for the model's unit and rounded to a
                // whole number only when that unit equals a newly created alternate unit system.
                // The editor is enabled only for the user-defined steel grade, because the fixed
                // grades supply their own value.
                double yieldStrength = Units.UnitConversions.ToDensityUnit(GetCurrentModel().AnchorplateFyk, GetCurrentModel().Unit);
                if (GetCurrentModel().Unit == Units2.UnitSystem.CreateAlternateUnits())
                {
                    yieldStrength = Units.UnitConversions.RoundToWhole(yieldStrength);
                }
                yieldStrengthEditItem.Enabled = GetCurrentModel().AnchorplateSteel == SteelGrade.SteelUser;
                EditorBinder.SetBarItemValueIfChanged(yieldStrengthEditItem, yieldStrength);

                // The display format joins a decoded prefix, the unit's pressure precision,
                // another fragment and the pressure unit name. The regex mask is either
                // EditorUtilities.CombinedPattern for the default units or a decoded pattern for
                // the alternate units.
                textEditRepository.DisplayFormat.FormatString = Resources2.StringTable.DecodeString(44940) + GetCurrentModel().Unit.PrecisionPressure + Resources2.StringTable.DecodeString(44950) + GetCurrentModel().Unit.Pressure;
                textEditRepository.Mask.MaskType = MaskType.RegEx;
                textEditRepository.Mask.EditMask = GetCurrentModel().Unit == Units2.UnitSystem.CreateDefaultUnits() ? EditorUtilities.CombinedPattern : Resources2.StringTable.DecodeString(44958);
                EditorUtilities.SetEditValueChangedDelay(textEditRepository, editDelay);
                previewShowMarginsCheckItem.Checked = GetCurrentModel().HefAuto;
                // The single FilterActive flag of the item source's view drives three group
                // caption buttons and seven editors together. UpdateFilterItems then runs with
                // that state already applied.
                filterGroup.ShowCaptionButton = GetItemSource().GetView().FilterActive;
                snapGroup.ShowCaptionButton = GetItemSource().GetView().FilterActive;
                insertGroup.ShowCaptionButton = GetItemSource().GetView().FilterActive;
                fontFamilyEdit.Enabled = GetItemSource().GetView().FilterActive;
                fontWeightEdit.Enabled = GetItemSource().GetView().FilterActive;
                textAlignEdit.Enabled = GetItemSource().GetView().FilterActive;
                spacingEdit.Enabled = GetItemSource().GetView().FilterActive;
                reportEdit.Enabled = GetItemSource().GetView().FilterActive;
                lineHeightEdit.Enabled = GetItemSource().GetView().FilterActive;
                indentEdit.Enabled = GetItemSource().GetView().FilterActive;
                UpdateFilterItems();

                // The utilisation is passed as a string, and the two spin edits receive the delay
                // read earlier.
                previewMarginEdit.EditValue = GetCurrentModel().CustomizedUtilisation.ToString();
                EditorUtilities.SetEditValueChangedDelay(previewMarginSpinEdit, editDelay);
                EditorUtilities.SetEditValueChangedDelay(autoSaveIntervalSpinEdit, editDelay);

                // Surface-attached designs show the steel, yield and thickness editors and the
                // bending group. Pile-attached designs hide them and write three model fields:
                // Profil becomes null, and AllowCloseToEdge and BendingAvailable become false.
                // Those writes come after the controls that read the two flags were filled in this
                // pass. Any other attachment throws.
                switch (GetCurrentModel().Attachment)
                {
                    case AttachmentSettings.AttachmentKind.SurfaceAttached:
                        strokeWidthEdit.Visibility = BarItemVisibility.Always;
                        yieldStrengthEditItem.Visibility = BarItemVisibility.Always;
                        thicknessEditItem.Visibility = BarItemVisibility.Always;
                        bendingGroup.Visible = true;
                        break;
                    case AttachmentSettings.AttachmentKind.PileAttached:
                        GetCurrentModel().Profil = null;
                        GetCurrentModel().AllowCloseToEdge = false;
                        GetCurrentModel().BendingAvailable = false;
                        strokeWidthEdit.Visibility = BarItemVisibility.Never;
                        yieldStrengthEditItem.Visibility = BarItemVisibility.Never;
                        thicknessEditItem.Visibility = BarItemVisibility.Never;
                        bendingGroup.Visible = false;
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(44988));
                }

                // The profile gallery is filled from the model after the pile-attached resets, so
                // it sees the cleared Profil when the design is pile-attached.
                preferences.PopulateProfileGallery(GetCurrentModel(), titleButton, templateGallery, templateEdit, templateApplyButton, templateSaveButton);

                // UpdateRibbon runs last and still inside the suppression and update bracket,
                // after every control above has its new value.
                UpdateRibbon();
            }
            finally
            {
                // Teardown reverses setup: the model's update bracket closes first, then the
                // suppression level is released.
                GetCurrentModel().EndUpdate();
                suppressDepth--;
            }
        }

        #endregion
    }
}
