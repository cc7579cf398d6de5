using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using App.EditorBinding;
using AttachmentSettings;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Design2;
using EditorHelpers;
using ChangeEvents;
using FigureKinds;
using HolePatternEnum;
using PlateShape;
using Resources2;
using RotationAngle;
using SeismicOption;
using ThemePalette;
using Units2;
using Seismic;

namespace AnchorDesignControls
{
    public partial class AnchorDesignControl : XtraUserControl
    {
        /// <summary>
        /// Rebuilds the whole panel from the model on each change. The steps run in order: unit
        /// captions, field visibility, edge distances, validation colours, plate size, spacings,
        /// loads, the seismic note, and then editor formatting. Visibility is reset to Always first
        /// and then narrowed, so a field hidden by one model state does not stay hidden after the
        /// state changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateAnchorLayout(object sender, ChangeEventArgs e)
        {
            // Raised for the length of the refresh and lowered on both exit paths at the end. If
            // any switch below throws, it stays raised, because no finally block restores it.
            refreshCount++;
            // Layout changes are batched between BeginUpdate and EndUpdate so the layout control
            // arranges itself once rather than once per visibility change. An exception before
            // EndUpdate leaves the layout suspended.
            rootGroup.BeginUpdate();
            PrimaryGroup.Text = presenter.GetState().GetText(20777L) + StringTable.DecodeString(225466) + GetModel().Unit.Length + StringTable.DecodeString(225474);
            AnchorplateGroup.Text = presenter.GetState().GetText(22389L) + StringTable.DecodeString(225480) + GetModel().Unit.Length + StringTable.DecodeString(225488);
            LayoutItem20.Visibility = LayoutVisibility.Always;
            LayoutItem21.Visibility = LayoutVisibility.Always;
            LayoutItem18.Visibility = LayoutVisibility.Always;
            LayoutItem22.Visibility = LayoutVisibility.Always;
            LayoutItem19.Visibility = LayoutVisibility.Always;
            LayoutItem23.Visibility = LayoutVisibility.Always;
            LayoutItem24.Visibility = LayoutVisibility.Always;
            // The anchor eccentricity fields appear only when the model allows eccentric anchors.
            // Their values are still written further down whether they are shown or not.
            LayoutItem32.Visibility = GetModel().EccentricityAnchorAllowed ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutItem33.Visibility = GetModel().EccentricityAnchorAllowed ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Edge distances are read in index order 0, 2, 3, 1 to match the editors. An undefined
            // distance clears its editor to null instead of showing a number, so a blank field
            // means no value and not zero.
            if (unitLoader.EdgeDistances[0].GetChecked())
            {
                AliasEdit.EditValue = null;
            }
            else
            {
                EditorBinder.SetTextEditLength(AliasEdit, unitLoader.EdgeDistances[0].GetWeight(), GetModel().Unit);
            }

            if (unitLoader.EdgeDistances[2].GetChecked())
            {
                HeaderEdit.EditValue = null;
            }
            else
            {
                EditorBinder.SetTextEditLength(HeaderEdit, unitLoader.EdgeDistances[2].GetWeight(), GetModel().Unit);
            }

            if (unitLoader.EdgeDistances[3].GetChecked())
            {
                DestinationEdit.EditValue = null;
            }
            else
            {
                EditorBinder.SetTextEditLength(DestinationEdit, unitLoader.EdgeDistances[3].GetWeight(), GetModel().Unit);
            }

            if (unitLoader.EdgeDistances[1].GetChecked())
            {
                TargetEdit.EditValue = null;
            }
            else
            {
                EditorBinder.SetTextEditLength(TargetEdit, unitLoader.EdgeDistances[1].GetWeight(), GetModel().Unit);
            }

            // The red or black colour depends only on whether the validator reports an error for
            // the field. It is set on every refresh, so a value that has been fixed goes back to
            // black.
            AliasEdit.ForeColor = Options.Messages.GetSingleKindZeroError() != null ? Color.Red : Color.Black;
            HeaderEdit.ForeColor = Options.Messages.GetSingleKindTwoError() != null ? Color.Red : Color.Black;
            DestinationEdit.ForeColor = Options.Messages.GetSingleKindThreeError() != null ? Color.Red : Color.Black;
            TargetEdit.ForeColor = Options.Messages.GetSingleKindOneError() != null ? Color.Red : Color.Black;
            SourceEdit.ForeColor = Options.Messages.GetSingleFlag64Error() != null ? Color.Red : Color.Black;
            ValueEdit.ForeColor = Options.Messages.GetSingleFlag2048KindOneError() != null ? Color.Red : Color.Black;
            ChannelEdit.ForeColor = Options.Messages.GetSingleFlag2048KindTwoError() != null ? Color.Red : Color.Black;
            CodeEdit.ForeColor = Options.Messages.GetSingleFlag2048NegativeOneError() != null ? Color.Red : Color.Black;
            RouteEdit.ForeColor = Options.Messages.GetSingleFlag2048NegativeTwoError() != null ? Color.Red : Color.Black;
            EditorBinder.SetTextEditLength(SourceEdit, GetModel().ConcreteThickness, GetModel().Unit);
            // Default spacer height for the plate group. The round-figure branch below raises it
            // from 22 to 43, which fills the space left by the hidden length row.
            bottomSpacer.MaxSize = new Size(0, 22);
            bottomSpacer.MinSize = new Size(10, 22);
            LayoutItem15.Visibility = LayoutVisibility.Always;
            LayoutItem16.Visibility = LayoutVisibility.Always;
            Separator08.Visibility = LayoutVisibility.Always;
            Separator09.Visibility = LayoutVisibility.Always;
            // The spacer and LayoutItem25 apply only to Standard attachment. Any attachment value
            // not handled here throws rather than leaving the layout half set.
            switch (GetModel().Attachment)
            {
                case AttachmentKind.Standard:
                    bottomSpacer.Visibility = LayoutVisibility.Always;
                    LayoutItem25.Visibility = LayoutVisibility.Always;
                    break;
                case AttachmentKind.Direct:
                    bottomSpacer.Visibility = LayoutVisibility.Never;
                    LayoutItem25.Visibility = LayoutVisibility.Never;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(225494));
            }

            // The plate figure decides which dimension editors are filled. Angular figures get
            // both length and width. Round figures and the octagon get width only, with
            // LayoutItem23 hidden. With no figure, the items and separators that were set visible
            // just above are hidden again.
            switch (GetModel().AnchorplateFigure)
            {
                case AnchorplateFigureKind.None:
                    LayoutItem15.Visibility = LayoutVisibility.Never;
                    LayoutItem16.Visibility = LayoutVisibility.Never;
                    Separator08.Visibility = LayoutVisibility.Never;
                    Separator09.Visibility = LayoutVisibility.Never;
                    break;
                case AnchorplateFigureKind.Rectangle:
                case AnchorplateFigureKind.Square:
                case AnchorplateFigureKind.LShape:
                case AnchorplateFigureKind.TShape:
                case AnchorplateFigureKind.UShape:
                    // For None, OwnerEdit and ShapeEdit are not written, so they keep whatever
                    // they showed before.
                    EditorBinder.SetTextEditLength(OwnerEdit, GetModel().Anchorplate.X(), GetModel().Unit);
                    EditorBinder.SetTextEditLength(ShapeEdit, GetModel().Anchorplate.X(), GetModel().Unit);
                    LayoutItem23.Visibility = LayoutVisibility.Always;
                    LayoutItem24.Visibility = LayoutVisibility.Always;
                    break;
                case AnchorplateFigureKind.Circle:
                case AnchorplateFigureKind.Ring:
                case AnchorplateFigureKind.Octagon:
                    EditorBinder.SetTextEditLength(ShapeEdit, GetModel().Anchorplate.X(), GetModel().Unit);
                    LayoutItem23.Visibility = LayoutVisibility.Never;
                    LayoutItem24.Visibility = LayoutVisibility.Always;
                    bottomSpacer.MaxSize = new Size(0, 43);
                    bottomSpacer.MinSize = new Size(10, 43);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            EditorBinder.SetTextEditLength(ConfirmEdit, GetModel().AnchorplateThickness, GetModel().Unit);
            AnchorplateGroup.Visibility = GetModel().AnchorplateAvailable ? LayoutVisibility.Always : LayoutVisibility.Never;
            EditorBinder.SetTextEditLength(DetailEdit, GetModel().EccentricityAnchors.GetX(), GetModel().Unit);
            EditorBinder.SetTextEditLength(OffsetEdit, GetModel().EccentricityAnchors.GetY(), GetModel().Unit);
            EditorBinder.SetTextEditLength(BackupEdit, GetModel().Eccentricity.GetX(), GetModel().Unit);
            EditorBinder.SetTextEditLength(ExtraEdit, GetModel().Eccentricity.GetY(), GetModel().Unit);
            // A NaN spacing means the current hole pattern has no such spacing, so its row is
            // hidden. Spacings 1 to 5 and 6 to 10 map to interleaved layout items, for example
            // spacing 6 to LayoutItem27.
            LayoutItem26.Visibility = double.IsNaN(GetModel().Spacings.FirstValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem28.Visibility = double.IsNaN(GetModel().Spacings.SecondValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem30.Visibility = double.IsNaN(GetModel().Spacings.ThirdValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem34.Visibility = double.IsNaN(GetModel().Spacings.FourthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem36.Visibility = double.IsNaN(GetModel().Spacings.FifthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem27.Visibility = double.IsNaN(GetModel().Spacings.SixthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem29.Visibility = double.IsNaN(GetModel().Spacings.SeventhValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem31.Visibility = double.IsNaN(GetModel().Spacings.EighthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem35.Visibility = double.IsNaN(GetModel().Spacings.NinthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            LayoutItem37.Visibility = double.IsNaN(GetModel().Spacings.TenthValue()) ? LayoutVisibility.Never : LayoutVisibility.Always;
            // This overrides the NaN rule above, but only for a ring-shaped special plate with
            // hole pattern 13 or 18. There, exactly one of spacing 1 and spacing 6 is shown,
            // depending on rotation. Rotations of 0 and 180 degrees show spacing 1, and 90 and 270
            // degrees show spacing 6. Every other shape, figure and pattern keeps the visibility
            // worked out from NaN.
            switch (GetModel().AnchorplateShape)
            {
                case AnchorplateShape.Special:
                    // Every figure must be listed here. A figure added to the enum but not to this
                    // list throws at runtime.
                    switch (GetModel().AnchorplateFigure)
                    {
                        case AnchorplateFigureKind.None:
                        case AnchorplateFigureKind.Rectangle:
                        case AnchorplateFigureKind.Square:
                        case AnchorplateFigureKind.LShape:
                        case AnchorplateFigureKind.TShape:
                        case AnchorplateFigureKind.UShape:
                        case AnchorplateFigureKind.Circle:
                        case AnchorplateFigureKind.Octagon:
                            break;
                        case AnchorplateFigureKind.Ring:
                            switch (GetModel().AnchorplateHolePattern)
                            {
                                // Pattern13 and Pattern18 are deliberately left out of this
                                // fall-through list because they are handled below.
                                case HolePatternKind.Pattern00:
                                case HolePatternKind.Pattern01:
                                case HolePatternKind.Pattern02:
                                case HolePatternKind.Pattern03:
                                case HolePatternKind.Pattern04:
                                case HolePatternKind.Pattern05:
                                case HolePatternKind.Pattern06:
                                case HolePatternKind.Pattern07:
                                case HolePatternKind.Pattern08:
                                case HolePatternKind.Pattern09:
                                case HolePatternKind.Pattern10:
                                case HolePatternKind.Pattern11:
                                case HolePatternKind.Pattern12:
                                case HolePatternKind.Pattern14:
                                case HolePatternKind.Pattern15:
                                case HolePatternKind.Pattern16:
                                case HolePatternKind.Pattern17:
                                case HolePatternKind.Pattern19:
                                case HolePatternKind.Pattern20:
                                case HolePatternKind.Pattern21:
                                case HolePatternKind.Pattern22:
                                case HolePatternKind.Pattern23:
                                case HolePatternKind.Pattern24:
                                case HolePatternKind.Pattern25:
                                case HolePatternKind.Pattern26:
                                case HolePatternKind.Pattern27:
                                case HolePatternKind.Pattern28:
                                case HolePatternKind.Pattern29:
                                case HolePatternKind.Pattern30:
                                case HolePatternKind.Pattern31:
                                case HolePatternKind.Pattern32:
                                    break;
                                case HolePatternKind.Pattern13:
                                    switch (GetModel().Rotation)
                                    {
                                        case RotationAngle.RotationAngle.Deg0:
                                        case RotationAngle.RotationAngle.Deg180:
                                            LayoutItem26.Visibility = LayoutVisibility.Always;
                                            LayoutItem27.Visibility = LayoutVisibility.Never;
                                            break;
                                        case RotationAngle.RotationAngle.Deg90:
                                        case RotationAngle.RotationAngle.Deg270:
                                            LayoutItem26.Visibility = LayoutVisibility.Never;
                                            LayoutItem27.Visibility = LayoutVisibility.Always;
                                            break;
                                        default:
                                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                                StringTable.DecodeString(225534));
                                    } break;
                                case HolePatternKind.Pattern18:
                                    switch (GetModel().Rotation)
                                    {
                                        case RotationAngle.RotationAngle.Deg0:
                                        case RotationAngle.RotationAngle.Deg180:
                                            LayoutItem26.Visibility = LayoutVisibility.Always;
                                            LayoutItem27.Visibility = LayoutVisibility.Never;
                                            break;
                                        case RotationAngle.RotationAngle.Deg90:
                                        case RotationAngle.RotationAngle.Deg270:
                                            LayoutItem26.Visibility = LayoutVisibility.Never;
                                            LayoutItem27.Visibility = LayoutVisibility.Always;
                                            break;
                                        default:
                                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                                StringTable.DecodeString(225544));
                                    } break;
                                default:
                                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                        StringTable.DecodeString(225554));
                            } break;
                        default:
                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                StringTable.DecodeString(225564));
                    } break;
                case AnchorplateShape.Rectangle:
                case AnchorplateShape.Circle:
                case AnchorplateShape.Polygon: break;
                default: throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(225574));
            }

            // Writing to the editors can raise change events that would push values back into the
            // model. The model's BeginUpdate/EndUpdate pair wraps these writes, and the finally
            // block releases the model even if one of the writes throws.
            GetModel().BeginUpdate();
            try
            {
                // Only visible spacing editors are written. This keeps NaN out of the editors and
                // depends on the visibility already being final, which is why this block runs
                // after the rotation override.
                if (LayoutItem26.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(ValueEdit, GetModel().Spacings.FirstValue(), GetModel().Unit);
                }

                if (LayoutItem28.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(ChannelEdit, GetModel().Spacings.SecondValue(), GetModel().Unit);
                }

                if (LayoutItem30.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(OriginEdit, GetModel().Spacings.ThirdValue(),
                        GetModel().Unit);
                }

                if (LayoutItem34.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(SlotEdit, GetModel().Spacings.FourthValue(),
                        GetModel().Unit);
                }

                if (LayoutItem36.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(ZoneEdit, GetModel().Spacings.FifthValue(), GetModel().Unit);
                }

                if (LayoutItem27.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(CodeEdit, GetModel().Spacings.SixthValue(), GetModel().Unit);
                }

                if (LayoutItem29.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(RouteEdit, GetModel().Spacings.SeventhValue(),
                        GetModel().Unit);
                }

                if (LayoutItem31.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(ModeEdit, GetModel().Spacings.EighthValue(),
                        GetModel().Unit);
                }

                if (LayoutItem35.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(LevelEdit, GetModel().Spacings.NinthValue(),
                        GetModel().Unit);
                }

                if (LayoutItem37.Visibility == LayoutVisibility.Always)
                {
                    EditorBinder.SetTextEditLength(TimeEdit, GetModel().Spacings.TenthValue(), GetModel().Unit);
                }
            }
            finally
            {
                GetModel().EndUpdate();
            }

            // All three design methods refresh the labels in the same way. The switch only rejects
            // unknown values.
            switch (GetModel().DesignMethod)
            {
                case DesignMethod2.Primary:
                case DesignMethod2.Secondary:
                case DesignMethod2.Tertiary:
                    UpdateAnchorLabels();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(225584));
            }

            // Both values are captured here but only used when the editors are reconfigured at the
            // end.
            var isSi = unitLoader.Unit == UnitSystem.CreateDefaultUnits();
            var embedThreshold = GetSessionSource().EditDelay;
            // The first load block fills the single-set editors. N, Vx and Vy use display
            // formatting, while the moments use raw values. A moment row is hidden when the loader
            // marks that moment as unavailable. These rows are never set back to Always in this
            // method.
            EditorBinder.SetTextEditDisplayValue(BindEdit, unitLoader.LoadsAnchor.Length(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(AnchorEdit, unitLoader.LoadsAnchor.Height(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(SecondaryEdit, unitLoader.LoadsAnchor.Depth(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(LoadEdit, unitLoader.LoadsAnchor.OffsetX(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(UnitEdit, unitLoader.LoadsAnchor.OffsetY(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(PreviewEdit, unitLoader.LoadsAnchor.Rotation(), GetModel().Unit);
            if (!unitLoader.LoadMxIsAvailable) { LayoutItem13.Visibility = LayoutVisibility.Never; }

            if (!unitLoader.LoadMyIsAvailable) { UnitLayoutItem.Visibility = LayoutVisibility.Never; }

            if (!unitLoader.LoadMtIsAvailable) { LayoutItem17.Visibility = LayoutVisibility.Never; }

            // The second block fills the paired editors. The first set and the second set (N2,
            // Vx2, My2 and so on) sit side by side, and each has its own factor. The same
            // availability flags hide both columns of a moment pair together.
            EditorBinder.SetTextEditDisplayValue(RegionEdit, unitLoader.LoadsAnchor.Length(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(LabelEdit, unitLoader.LoadsAnchor.Height(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(KeyEdit, unitLoader.LoadsAnchor.Depth(), GetModel().Unit);
            // The factors are written only if they changed, which avoids raising edit events when
            // the value is the same.
            EditorBinder.SetEditValueIfChanged(FactorEdit, unitLoader.LoadsAnchor.Scale());
            EditorBinder.SetTextEditDisplayValue(ScopeEdit, unitLoader.LoadsAnchor.LoadX(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(TagEdit, unitLoader.LoadsAnchor.LoadY(), GetModel().Unit);
            EditorBinder.SetTextEditDisplayValue(GroupEdit, unitLoader.LoadsAnchor.Moment(), GetModel().Unit);
            EditorBinder.SetEditValueIfChanged(LimitEdit, unitLoader.LoadsAnchor.Factor());
            EditorBinder.SetTextEditRawValue(FilterEdit, unitLoader.LoadsAnchor.OffsetX(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(EndEdit, unitLoader.LoadsAnchor.Shear(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(StartEdit, unitLoader.LoadsAnchor.OffsetY(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(AmountEdit, unitLoader.LoadsAnchor.Twist(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(ReferenceEdit, unitLoader.LoadsAnchor.Rotation(), GetModel().Unit);
            EditorBinder.SetTextEditRawValue(NotesEdit, unitLoader.LoadsAnchor.Warp(), GetModel().Unit);
            if (!unitLoader.LoadMxIsAvailable)
            {
                LayoutItem07.Visibility = LayoutVisibility.Never;
                LayoutItem08.Visibility = LayoutVisibility.Never;
            }

            if (!unitLoader.LoadMyIsAvailable)
            {
                LayoutItem09.Visibility = LayoutVisibility.Never;
                LayoutItem10.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // UpdateAnchorLabels above shows the other rows again, but not this one.
                LayoutItem10.Visibility = LayoutVisibility.Always;
            }

            if (!unitLoader.LoadMtIsAvailable)
            {
                LayoutItem11.Visibility = LayoutVisibility.Never;
                LayoutItem12.Visibility = LayoutVisibility.Never;
            }

            // The seismic row appears only when a category is set. The note text depends on both
            // the design method and the option. The Tertiary method shares the Secondary note, as
            // the seismic settings group the two; any other method throws here.
            if (unitLoader.SeismicCategorie == SeismicCategory.None)
            {
                SeismicLayoutItem.Visibility = LayoutVisibility.Never;
            }
            else
            {
                SeismicLayoutItem.Visibility = LayoutVisibility.Always;
                if (unitLoader.DesignMethod == DesignMethod2.Secondary || unitLoader.DesignMethod == DesignMethod2.Tertiary)
                {
                    switch (unitLoader.SeismicDesignOption)
                    {
                        case SeismicDesignOption.Default:
                            SeismicLabel.Text = StringTable.DecodeString(225594) + GetPresenter().GetText(22458) +
                                StringTable.DecodeString(225638) + GetPresenter().GetText(28212);
                            break;
                        // The custom option formats its localized text with an extra argument. The
                        // default option appends its text unchanged.
                        case SeismicDesignOption.Custom:
                            SeismicLabel.Text = StringTable.DecodeString(225670) + GetPresenter().GetText(22458) +
                                StringTable.DecodeString(225714) + string.Format(GetPresenter().GetText(28211),
                                    StringTable.DecodeString(225746));
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                StringTable.DecodeString(225788));
                    }
                }
                else if (unitLoader.DesignMethod == DesignMethod2.Primary)
                {
                    switch (unitLoader.SeismicDesignOption)
                    {
                        case SeismicDesignOption.Default:
                            SeismicLabel.Text = StringTable.DecodeString(225798) + GetPresenter().GetText(22458) +
                                StringTable.DecodeString(225842) + GetPresenter().GetText(22457);
                            break;
                        case SeismicDesignOption.Custom:
                            SeismicLabel.Text = StringTable.DecodeString(225874) + GetPresenter().GetText(22458) +
                                StringTable.DecodeString(225918) + string.Format(GetPresenter().GetText(22456),
                                    StringTable.DecodeString(225950));
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText +
                                StringTable.DecodeString(225992));
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(226002));
                }
            }

            // EndUpdate runs before the editors are reconfigured. Reconfiguring the editors does
            // not change the layout, so it does not need to be batched.
            rootGroup.EndUpdate();
            // Reconfiguring every editor's format is costly, so it is done only when the unit
            // system differs from the one last applied. The stored unit comes from the model,
            // while the comparison uses the loader's unit. configStore is null on the first
            // refresh, which forces one full configuration.
            if (configStore != null && configStore ==
                unitLoader.Unit)
            {
                refreshCount--;
            }
            else
            {
                configStore = GetModel().Unit;
                EditorUtilities.ConfigureNumericTextEdit(TargetEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(HeaderEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(DestinationEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(AliasEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(SourceEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(OwnerEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ShapeEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ConfirmEdit.Properties, false, isSi, embedThreshold);
                // The eccentricity editors are configured with true as the second argument, unlike
                // the length editors. The same flag is true for all load editors.
                EditorUtilities.ConfigureNumericTextEdit(DetailEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(OffsetEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(BackupEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ExtraEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ValueEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ChannelEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(OriginEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(SlotEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ZoneEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(CodeEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(RouteEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(ModeEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(LevelEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureNumericTextEdit(TimeEdit.Properties, false, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(UnitEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(LoadEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(PreviewEdit.Properties, true, isSi, embedThreshold);
                // Forces use spin editors with a suffix and moments use plain editors with a
                // suffix. This matches the split between display values and raw values when they
                // are written above.
                EditorUtilities.ConfigureSpinTextEditWithSuffix(BindEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(AnchorEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(SecondaryEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(RegionEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(LabelEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(KeyEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(ScopeEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(TagEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureSpinTextEditWithSuffix(GroupEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(StartEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(FilterEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(ReferenceEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(AmountEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(EndEdit.Properties, true, isSi, embedThreshold);
                EditorUtilities.ConfigureTextEditWithSuffix(NotesEdit.Properties, true, isSi, embedThreshold);
                // The two factor editors use a masked setup that does not depend on the unit
                // system.
                EditorUtilities.ConfigureMaskedTextEdit(FactorEdit, embedThreshold);
                EditorUtilities.ConfigureMaskedTextEdit(LimitEdit, embedThreshold);
                refreshCount--;
            }
        }
    }
}
