/*
 * Ribbon and editor event handlers for the main form that edit the current design model and record
 * each change. Most handlers follow one pattern: fetch the model through GetCurrentModel(), change
 * one property, then call TrySaveState with a localized action text, a display text for the new
 * value, and a true or false flag that differs between handlers. The edge-distance and spacing
 * handlers get recommended values from a freshly built AnchorCheck, through BuildEdgeSettings or
 * BuildSpacingSettings, which first look up the element for the model's AnchorId. The two
 * selection handlers route on the shared edgeIndex field to one per-slot handler and then hide a
 * toolbar.
 */
using System;
using System.Drawing;
using System.Media;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraWizard;
using Ionic.Zip;

namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandOneClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forwards straight to the layout host's command set; unlike the model-editing
            // handlers, nothing is recorded with TrySaveState.
            layoutHost.Commands.ExecuteCommandOne();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandTwoClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            layoutHost.Commands.ExecuteCommandTwo();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectPageClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon page is switched first, then the layout host activates its own main page,
            // so both change in one click.
            ribbonHost.SelectedPage = mainPage;

            layoutHost.ActivateMainPage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnResetClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // RefreshAll runs on the current model before the action is recorded, so the saved
            // state reflects the refreshed values.
            GetCurrentModel().RefreshAll();

            TrySaveState(localizer.GetState().GetText(28481), localizer.GetState().GetText(28482), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeviceSelected(object  sender, EventArgs e)
        {
            // The sender's edit value is cast to AnchorAlignment and handed to the background
            // style, and the view is then reset to its saved state.
            layoutHost.ImageSource.backgroundStyle.SetMode((ModelViewer.ViewportControl.AnchorAlignment) EditorHelpers.EditorUtilities.GetEditValue(sender));
            layoutHost.ImageSource.ResetViewToSaved();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowImageClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowImageDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowImageDialog()
        {
            // The using block disposes the viewer whatever the dialog result; the image is
            // captured from the current view before the dialog is shown.
            using (App.ImagePreview.ImageViewerForm dialog = new App.ImagePreview.ImageViewerForm())
            {
                dialog.imageView.Image = layoutHost.ImageSource.CaptureViewImage();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Close runs only on an OK result; disposal at the end of the using block
                    // happens in every case.
                    dialog.Close();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRecalculateClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The only action is copying a large raster from the image source; no state is
            // recorded.
            layoutHost.ImageSource.CopyLargeRaster();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRotateProfileClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current ProfilRotation is read, passed through RotateClockwise and written back,
            // so each click applies one more clockwise step to whatever rotation is stored.
            GetCurrentModel().ProfilRotation = Units.UnitConversions.RotateClockwise(GetCurrentModel().ProfilRotation);

            TrySaveState(localizer.GetState().GetText(21249), localizer.GetState().GetText(28488), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnResetEccentricityClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Eccentricity goes back to the zero vector (0, 0).
            GetCurrentModel().Eccentricity = new Profiles.Geometry.Vector2(0d, 0d);

            TrySaveState(localizer.GetState().GetText(21249), localizer.GetState().GetText(21903), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnClearProfileClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing the profile also hides the eccentricity toolbar, and the title button's
            // caption is recorded as the value text.
            GetCurrentModel().Profil = null;

            eccentricityToolbar.Hide();

            TrySaveState(localizer.GetState().GetText(28498), titleButton.Caption, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowCaptionPopupClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            eccentricityToolbar.Hide();

            ribbonHost.SelectedPage = designPage;

            // The design page is selected before the bounds are read, and .Value throws
            // InvalidOperationException when FindRibbonItemBounds yields no rectangle.
            Rectangle bounds = FindRibbonItemBounds(titleButton.Name).Value;

            // The form's Left and Top are added to the item bounds to place the popup under the
            // title button; e.g. a form at (100, 50) and bounds Left 20, Bottom 90 give a popup at
            // (120, 140).
            templateGallery.ShowPopup(new Point(Left + bounds.Left, Top + bounds.Bottom));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTileItemClick(object  sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Options start as AsTemplate; KeepUnitSystem is added only when the model's geometry
            // is not UserDefined, and Untitled is added in both cases, e.g. a predefined geometry
            // gives AsTemplate | KeepUnitSystem | Untitled.
            ProfileValidation.ProfileFile.LoadOptions options = ProfileValidation.ProfileFile.LoadOptions.AsTemplate;

            if (GetCurrentModel().GetGeometry() != CodeKinds.GalleryItemCode.UserDefined)
            {
                options |= ProfileValidation.ProfileFile.LoadOptions.KeepUnitSystem;
            }

            options |= ProfileValidation.ProfileFile.LoadOptions.Untitled;

            // The path is the template folder joined with the tile's Tag text; a null Tag adds
            // nothing through ?. and string concatenation, so the folder path alone is passed.
            OpenDocumentPath(Localization3.AppPaths.GetTemplateFolder() + e.Item.Tag?.ToString(), options);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUtilisationEditValueChanged(object  sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null edit value into 0 and rounds a fractional one to the
            // nearest even integer on .5, e.g. 50.5 becomes 50 and 51.5 becomes 52.
            GetCurrentModel().CustomizedUtilisation = Convert.ToInt32(((BaseEdit) sender).EditValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUtilisationButtonPressed(object  sender, ButtonPressedEventArgs e)
        {
            // The pressed button is identified by comparing its Tag text with a decoded resource
            // string, so every button of this editor needs a non-null Tag; on a match the
            // utilisation is set to 100.
            if (e.Button.Tag.ToString() == Resources2.StringTable.DecodeString(66710))
            {
                GetCurrentModel().CustomizedUtilisation = 100;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHefAutoCheckedChanged(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The image index switches between two images according to Checked, and the same
            // Checked state becomes HefAuto.
            previewShowMarginsCheckItem.ImageIndex = previewShowMarginsCheckItem.Checked ? 221 : 219;
            GetCurrentModel().HefAuto = previewShowMarginsCheckItem.Checked;

            // The value text is one of two localized strings chosen by the new HefAuto; this
            // handler passes false as the last TrySaveState argument, while the command handlers
            // above pass true.
            TrySaveState(previewShowMarginsCheckItem.Caption, GetCurrentModel().HefAuto ? localizer.GetState().GetText(28505) : localizer.GetState().GetText(28504), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshHintClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The click and the change handler below both open the same thickness dialog.
            ShowEstimateDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshHintChanged(object  sender, EventArgs e)
        {
            ShowEstimateDialog();
        }

        /// <summary>
        /// The hint is hidden first, the dialog gets the localizer and the calculator, and a
        /// returned thickness above zero counts as a confirmed result; zero or a negative value
        /// leaves the model, the preview and the saved state untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowEstimateDialog()
        {
            hintController.HideHint();

            AnchorplateThickness.AnchorplateThicknessForm form = new AnchorplateThickness.AnchorplateThicknessForm();
            form.SetLocalizer(localizer);
            form.SetProject(calculator);

            // The form is configured before the using statement takes ownership of it, so disposal
            // happens when the block ends.
            using (AnchorplateThickness.AnchorplateThicknessForm dialog = form)
            {
                dialog.Icon = Icon;

                double thickness = dialog.ShowThicknessDialog(this);

                if (thickness > 0d)
                {
                    // The preview image is rendered from the dialog while it is still alive,
                    // before the model gets the new thickness.
                    layoutHost.SetPreviewImage(dialog.RenderImage());

                    GetCurrentModel().AnchorplateThickness = thickness;

                    // thicknessLabel?.ToString() adds empty text to the action when the label is
                    // null; the value text is read from the thickness editor after the model was
                    // updated.
                    TrySaveState(localizer.GetState().GetText(28501) + Resources2.StringTable.DecodeString(66728) + layoutHost.Properties.thicknessLabel?.ToString(), layoutHost.Properties.thicknessEdit.Text, true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRunIodClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the selections held by documentInfo are reset; the model and the saved state
            // stay as they are.
            documentInfo.ResetSelections();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double ComputeAnchorDistance()
        {
            // LocateItem finds the element for the model's AnchorId and the filter and fixing
            // groups it also returns are discarded; the element's HefSelected is then wrapped as a
            // Selected threshold and the element's demand for it is returned.
            GetItemSource().GetPrimaryBinding().LocateItem(GetCurrentModel().AnchorId, out Filtering.FilterGroup _, out Fixings.FixingGroup _, out Analysis.FireProtectedElement element);

            Thresholds.Threshold threshold = new Thresholds.Threshold(element.HefSelected, Thresholds.Threshold.ThresholdSource.Selected);

            return element.ComputeDemand(threshold);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Analysis.FireProtectedElement.ThicknessSet BuildEdgeSettings()
        {
            // A new AnchorCheck is built on each call from the current model, an empty error
            // collection, the element for AnchorId, a length formatter bound to localizer.GetText
            // and the report author; its EffectiveTensionResistance set supplies four values A to
            // D for EdgeDistances 0 to 3.
            Analysis.FireProtectedElement element = GetItemSource().GetPrimaryBinding().FindItem(GetCurrentModel().AnchorId);

            AnchorDesign.Checks.AnchorCheck check = new AnchorDesign.Checks.AnchorCheck(GetCurrentModel(), new ErrorFilters.ErrorCollection(), element, new global::Formatting.LengthFormatter(localizer.GetText), settings.GetReportAuthor());

            return check.EffectiveTensionResistance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnApplyEdgeDistancesClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The check is built once here and its four values are reused, whereas each
            // single-edge handler below builds its own.
            Analysis.FireProtectedElement.ThicknessSet distances = BuildEdgeSettings();

            // BeginUpdate and EndUpdate stay paired around the four writes; A, B, C and D go to
            // indices 0, 1, 2 and 3 in that order.
            GetCurrentModel().BeginUpdate();

            GetCurrentModel().EdgeDistances[0].SetWeight(distances.GetValueA());

            GetCurrentModel().EdgeDistances[1].SetWeight(distances.GetValueB());

            GetCurrentModel().EdgeDistances[2].SetWeight(distances.GetValueC());

            GetCurrentModel().EdgeDistances[3].SetWeight(distances.GetValueD());

            GetCurrentModel().EndUpdate();

            // One combined action is recorded for all four edges, with the text of edge editor 2
            // as its value text.
            TrySaveState(localizer.GetState().GetText(21859), layoutHost.Properties.edgeValue2.Text, true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdgeZeroChanged(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only index 0 takes the recommended value A; the other three edges keep their current
            // weights.
            GetCurrentModel().EdgeDistances[0].SetWeight(BuildEdgeSettings().GetValueA());

            // The action text joins a localized prefix, a decoded separator and the edge's label,
            // and the value text is that edge's editor text; the three handlers below build theirs
            // the same way.
            TrySaveState(localizer.GetState().GetText(21305) + Resources2.StringTable.DecodeString(66734) + layoutHost.Properties.edgeLabel0.Text, layoutHost.Properties.edgeValue0.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdgeTwoChanged(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Index 2 takes value C; OnEdgeSelectionClick routes EdgeRight here, so the side
            // mapping is left to 0, bottom to 1, right to 2 and top to 3.
            GetCurrentModel().EdgeDistances[2].SetWeight(BuildEdgeSettings().GetValueC());

            TrySaveState(localizer.GetState().GetText(21305) + Resources2.StringTable.DecodeString(66740) + layoutHost.Properties.edgeLabel2.Text, layoutHost.Properties.edgeValue2.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdgeOneChanged(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetCurrentModel().EdgeDistances[1].SetWeight(BuildEdgeSettings().GetValueB());

            TrySaveState(localizer.GetState().GetText(21305) + Resources2.StringTable.DecodeString(66746) + layoutHost.Properties.edgeLabel1.Text, layoutHost.Properties.edgeValue1.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdgeThreeChanged(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetCurrentModel().EdgeDistances[3].SetWeight(BuildEdgeSettings().GetValueD());

            TrySaveState(localizer.GetState().GetText(21305) + Resources2.StringTable.DecodeString(66752) + layoutHost.Properties.edgeLabel3.Text, layoutHost.Properties.edgeValue3.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEdgeSelectionClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Dispatch depends on the edgeIndex field; any value other than the four edge members
            // throws ArgumentOutOfRangeException, so the toolbar is not hidden in that case.
            switch (edgeIndex)
            {
                case AnchorplateStyle.EdgeLeft:
                    OnEdgeZeroChanged(sender, e);
                    break;
                case AnchorplateStyle.EdgeRight:
                    OnEdgeTwoChanged(sender, e);
                    break;
                case AnchorplateStyle.EdgeBottom:
                    OnEdgeOneChanged(sender, e);
                    break;
                case AnchorplateStyle.EdgeTop:
                    OnEdgeThreeChanged(sender, e);
                    break;
                default: throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(66758));
            }

            alignmentToolbar.Hide();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Analysis.FireProtectedElement.MinMaxPair BuildSpacingSettings()
        {
            // Built like BuildEdgeSettings, but the element comes from LocateItem and the check
            // returns ShearResistance, a min/max pair used to fill the spacing slots.
            GetItemSource().GetPrimaryBinding().LocateItem(GetCurrentModel().AnchorId, out Filtering.FilterGroup _, out Fixings.FixingGroup _, out Analysis.FireProtectedElement element);

            AnchorDesign.Checks.AnchorCheck check = new AnchorDesign.Checks.AnchorCheck(GetCurrentModel(), new ErrorFilters.ErrorCollection(), element, new global::Formatting.LengthFormatter(localizer.GetText), settings.GetReportAuthor());

            return check.ShearResistance();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnApplySpacingsClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Analysis.FireProtectedElement.MinMaxPair spacing = BuildSpacingSettings();
            
            // Slots 0 and 1 both take the minimum and slots 5 and 6 both take the maximum bound;
            // e.g. a minimum of 80 and a bound of 300 give 80, 80, 300, 300 in those slots.
            currentModel.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(spacing.GetMinValue(), spacing.GetMinValue(), spacing.GetMaxValueBound(), spacing.GetMaxValueBound());

            TrySaveState(localizer.GetState().GetText(21867), layoutHost.Properties.spacingValue0.Text, true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingZeroClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The whole sample is rebuilt on each change; only slot 0 takes the recommended
            // minimum, and the other three slots are copied from the current spacings, read
            // through the currentModel field rather than GetCurrentModel().
            currentModel.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(BuildSpacingSettings().GetMinValue(), currentModel.Spacings.SecondValue(), currentModel.Spacings.SixthValue(), currentModel.Spacings.SeventhValue());
            
            TrySaveState(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(66768) + layoutHost.Properties.spacingLabel0.Text, layoutHost.Properties.spacingValue0.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingOneClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same rebuild, replacing only slot 1 with the recommended minimum.
            currentModel.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(currentModel.Spacings.FirstValue(), BuildSpacingSettings().GetMinValue(), currentModel.Spacings.SixthValue(), currentModel.Spacings.SeventhValue());
            
            TrySaveState(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(66774) + layoutHost.Properties.spacingLabel1.Text, layoutHost.Properties.spacingValue1.Text, true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingTwoClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingThreeClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same rebuild, replacing only slot 5 with the recommended maximum bound.
            currentModel.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(currentModel.Spacings.FirstValue(), currentModel.Spacings.SecondValue(), BuildSpacingSettings().GetMaxValueBound(), currentModel.Spacings.SeventhValue());
            
            TrySaveState(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(66780) + layoutHost.Properties.spacingLabel2.Text, layoutHost.Properties.spacingValue2.Text, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingFourClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same rebuild, replacing only slot 6 with the recommended maximum bound.
            currentModel.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(currentModel.Spacings.FirstValue(), currentModel.Spacings.SecondValue(), currentModel.Spacings.SixthValue(), BuildSpacingSettings().GetMaxValueBound());

            TrySaveState(localizer.GetState().GetText(21306) + Resources2.StringTable.DecodeString(66786) + layoutHost.Properties.spacingLabel3.Text, layoutHost.Properties.spacingValue3.Text, true);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingFiveClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingSelectionClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of the six spacing members maps to one handler; any other edgeIndex value
            // throws ArgumentOutOfRangeException and leaves the side toolbar shown.
            switch (edgeIndex)
            {
                case AnchorplateStyle.SpacingX1:
                    OnSpacingZeroClick(sender, e);
                    break;
                case AnchorplateStyle.SpacingX2:
                    OnSpacingOneClick(sender, e);
                    break;
                case AnchorplateStyle.SpacingX3:
                    OnSpacingTwoClick(sender, e);
                    break;
                case AnchorplateStyle.SpacingY1:
                    OnSpacingThreeClick(sender, e);
                    break;
                case AnchorplateStyle.SpacingY2:
                    OnSpacingFourClick(sender, e);
                    break;
                case AnchorplateStyle.SpacingY3:
                    OnSpacingFiveClick(sender, e);
                    break;
                default: throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(66792));
            }

            sideToolbar.Hide();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnClearProfileOnlyClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike OnClearProfileClick, this leaves the eccentricity toolbar as it is and
            // records a different action.
            GetCurrentModel().Profil = null;

            TrySaveState(localizer.GetState().GetText(28483), localizer.GetState().GetText(21886), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDisableBendingClick(object  sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Bending is switched off on the model; no handler here switches it back on.
            GetCurrentModel().BendingAvailable = false;

            TrySaveState(localizer.GetState().GetText(28484), localizer.GetState().GetText(28485), true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDesignMethodChanged(object  sender, EventArgs e)
        {
            // The edit value is read as an int id and looked up in a list chosen by the design
            // method: ShortTimeValues for Temperature, assigned to TemperatureRange, and
            // FilterCount for FireClass, passed to SetTemperatureRangeAux; any other method throws
            // before anything is recorded.
            switch (GetCurrentModel().DesignMethod)
            {
                case Design2.DesignMethod2.Temperature:
                    GetCurrentModel().TemperatureRange = GetItemSource().GetPrimaryBinding().ShortTimeValues().FindById((int) EditorHelpers.EditorUtilities.GetEditValue(sender));
                    break;
                case Design2.DesignMethod2.FireClass:
                    GetCurrentModel().SetTemperatureRangeAux(GetItemSource().GetPrimaryBinding().FilterCount().FindById((int) EditorHelpers.EditorUtilities.GetEditValue(sender)));
                    break;
                default: throw new ArgumentOutOfRangeException();
            }

            // The value text comes from fontListLookUp for the same id, so the (int) cast requires
            // a boxed int edit value.
            TrySaveState(localizer.GetState().GetText(28489), fontListLookUp.GetDisplayText((int) EditorHelpers.EditorUtilities.GetEditValue(sender)), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTemperatureChanged(object  sender, EventArgs e)
        {
            // The edit value must be a boxed decimal for this cast; the handler stores it as
            // ElementCost and formats that stored value with the spin editor for the record.
            GetCurrentModel().ElementCost = (decimal) EditorHelpers.EditorUtilities.GetEditValue(sender);

            TrySaveState(autoSaveIntervalEdit.Caption, autoSaveIntervalSpinEdit.GetDisplayText(GetCurrentModel().ElementCost), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnchorplateSteelChanged(object  sender, EventArgs e)
        {
            // The edit value is unboxed to DneiLcqZw0Nj6PDRr1j.SteelGrade, and the recorded text
            // is the lookup's display text for the grade now stored.
            GetCurrentModel().AnchorplateSteel = (DneiLcqZw0Nj6PDRr1j.SteelGrade) EditorHelpers.EditorUtilities.GetEditValue(sender);

            TrySaveState(strokeWidthEdit.Caption, steelGradeLookUp.GetDisplayText(GetCurrentModel().AnchorplateSteel), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnchorplateFykChanged(object  sender, EventArgs e)
        {
            // The edit value is parsed to double and scaled from metric into the model's Unit
            // before it is stored, and the recorded text is formatted from that stored value.
            GetCurrentModel().AnchorplateFyk = Units.UnitConversions.ScaleMetricToUnit(EditorHelpers.EditorUtilities.ParseDouble(((BaseEdit) sender).EditValue), GetCurrentModel().Unit);

            TrySaveState(localizer.GetState().GetText(21822) + Resources2.StringTable.DecodeString(66802) + yieldStrengthEdit.Caption, textEditRepository.GetDisplayText(GetCurrentModel().AnchorplateFyk), false);
        }
    }
}
