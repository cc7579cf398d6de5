/*
 * Event handlers for the ribbon's viewer display controls in the main form. Almost every handler
 * reads one editor or preset, writes it into the viewer's settings or its first viewport through
 * layoutHost.ImageSource, and then calls RefreshLoads(false) so the change shows up.
 * OnPresetButtonPressed is a single dispatcher: it matches the pressed button's Tag against
 * entries from the string table and either restores one default or steps a color's alpha through
 * StepAlpha. ResetViewerDefaults rewrites every one of these settings at once, and both it and the
 * preset dispatcher finish with ApplyAnchorplateSettings.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Localization;
using Contracts;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ModelViewer;
using ThemePalette;

namespace App.Ribbon {
    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger {

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetViewerDefaults(object a, EventArgs b) {
            // The flag stays false while the fields below are rewritten and is set back to true
            // only after ResetSettings, just before the single refresh at the end.
            layoutHost.ImageSource.IsInitialized=false;
            layoutHost.ImageSource.ControlTypeMeasure=ViewportControl.ComparisonMode.SingleEdge;
            layoutHost.ImageSource.CadMeasurement=MeasurementSettings.CadMeasurementKind.ShearKeyType.Standard;
            layoutHost.ImageSource.ArrowHeadType=default(devDept.Eyeshot.Entities.arrowheadType);
            // Text height, line weight and text scale are set before the font is rebuilt, because
            // the next line reads the text scale back as the font's point size.
            layoutHost.ImageSource.backgroundStyle.SetTextHeight(ThemeColors.BaseFontSize);
            layoutHost.ImageSource.backgroundStyle.SetLineWeight(ThemeColors.LineSpacingFactor);
            layoutHost.ImageSource.backgroundStyle.SetTextScale(ThemeColors.SmallFontSize);
            // The font is rebuilt from the default size just set and is always bold. Only the
            // family comes from the string table.
            layoutHost.ImageSource.backgroundStyle.SetLabelFont(new Font(Resources2.StringTable.DecodeString(47522), layoutHost.ImageSource.backgroundStyle.GetTextScale(), FontStyle.Bold));
            // Resetting these editors can raise their own change handlers, for example
            // ApplyAutoHideLabels for the grid check box.
            gridVisibleCheckEdit.Checked=true;
            keepOpenCheck.Checked=false;
            precisionComboBox.EditValue=devDept.Graphics.projectionType.Orthographic;
            layoutHost.ImageSource.Viewport.DisplayMode=devDept.Eyeshot.displayType.Rendered;
            // Only the first viewport gets the grid and gradient defaults; any other viewports
            // keep their current colors.
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.LineColor=ThemeColors.ShadowColor;
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.MajorLineColor=ThemeColors.ShadowColor;
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisX=ThemeColors.ShadowColor;
            layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisY=ThemeColors.ShadowColor;
            layoutHost.ImageSource.Viewport.Viewports[0].Background.TopColor=ThemeColors.PanelWhite;
            layoutHost.ImageSource.Viewport.Viewports[0].Background.BottomColor=ThemeColors.LightGray;
            layoutHost.ImageSource.backgroundStyle.SetForegroundColor(ThemeColors.SelectionBlue);
            layoutHost.ImageSource.backgroundStyle.SetBackgroundBottomColor(ThemeColors.MutedAmber);
            layoutHost.ImageSource.backgroundStyle.SetBackgroundTopColor(ThemeColors.AmberColor);
            // ResetSettings runs after the individual values are assigned, so anything it sets
            // itself is applied last.
            layoutHost.ImageSource.ResetSettings(false);
            layoutHost.ImageSource.IsInitialized=true;
            layoutHost.ImageSource.RefreshLoads(false);
            // ApplyAnchorplateSettings runs after the refresh, the same way it does at the end of
            // every preset in OnPresetButtonPressed.
            ApplyAnchorplateSettings();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGridColor(object a, EventArgs b) {
            // The cast unboxes EditValue, so the editor must hold a Color; a null or any other
            // type makes the cast throw.
            layoutHost.ImageSource.backgroundStyle.SetForegroundColor((Color)foregroundColorEdit.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyBottomColor(object a, EventArgs b) {
            layoutHost.ImageSource.backgroundStyle.SetBackgroundBottomColor((Color)backgroundBottomColorEdit.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyAxisColor(object a, EventArgs b) {
            layoutHost.ImageSource.backgroundStyle.SetGridColor((Color)gridAxisColorEdit.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyBackgroundColor(object a, EventArgs b) {
            layoutHost.ImageSource.backgroundStyle.SetBackColor((Color)backgroundColorEdit.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUnusedChange(object a, EventArgs b) {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUnusedClick(object a, EventArgs b) {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyDisplayMode(object a, EventArgs b) {
            // Only the viewport is invalidated here, with no RefreshLoads, because the display
            // mode belongs to the viewport and not to backgroundStyle.
            layoutHost.ImageSource.Viewport.DisplayMode=(devDept.Eyeshot.displayType)displayModeEdit.EditValue;
            layoutHost.ImageSource.Viewport.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyTopColor(object a, EventArgs b) {
            layoutHost.ImageSource.backgroundStyle.SetBackgroundTopColor((Color)backgroundTopColorEdit.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPresetButtonPressed(object a, ButtonPressedEventArgs b) {
            // A button without a Tag does nothing at all, not even ApplyAnchorplateSettings. A Tag
            // that matches none of the entries changes nothing but still reaches that call.
            if(b.Button.Tag!=null) {
                // The Tag is compared by its string form, so the tags must equal the decoded table
                // entries exactly, including case.
                string c=b.Button.Tag.ToString();

                if(c==Resources2.StringTable.DecodeString(47538)) {
                    // The first three presets write straight into the viewport's background and
                    // grid and do not call RefreshLoads.
                    layoutHost.ImageSource.Viewport.Viewports[0].Background.TopColor=ThemeColors.PanelWhite;
                } else if(c==Resources2.StringTable.DecodeString(47602)) {
                    layoutHost.ImageSource.Viewport.Viewports[0].Background.BottomColor=ThemeColors.LightGray;
                } else if(c==Resources2.StringTable.DecodeString(47672)) {
                    layoutHost.ImageSource.Viewport.Viewports[0].Grid.LineColor=ThemeColors.ShadowColor;
                    layoutHost.ImageSource.Viewport.Viewports[0].Grid.MajorLineColor=ThemeColors.ShadowColor;
                    layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisX=ThemeColors.ShadowColor;
                    layoutHost.ImageSource.Viewport.Viewports[0].Grid.ColorAxisY=ThemeColors.ShadowColor;
                } else if(c==Resources2.StringTable.DecodeString(47718)) {
                    // This preset takes its font family from a different table entry than
                    // ResetViewerDefaults. It keeps the current text scale as the point size.
                    layoutHost.ImageSource.backgroundStyle.SetLabelFont(new Font(Resources2.StringTable.DecodeString(49108),layoutHost.ImageSource.backgroundStyle.GetTextScale(),FontStyle.Bold));
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47752)) {
                    // The scale is set first so that the rebuilt font, which reuses the current
                    // family name, picks up the new size.
                    layoutHost.ImageSource.backgroundStyle.SetTextScale(ThemeColors.SmallFontSize);
                    layoutHost.ImageSource.backgroundStyle.SetLabelFont(new Font(layoutHost.ImageSource.backgroundStyle.GetLabelFont().Name,layoutHost.ImageSource.backgroundStyle.GetTextScale(),FontStyle.Bold));
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47782)) {
                    layoutHost.ImageSource.backgroundStyle.SetForegroundColor(ThemeColors.SelectionBlue);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47842)) {
                    layoutHost.ImageSource.backgroundStyle.SetBackgroundBottomColor(ThemeColors.MutedAmber);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47896)) {
                    layoutHost.ImageSource.backgroundStyle.SetGridColor(ThemeColors.OverlayGray);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47946)) {
                    layoutHost.ImageSource.backgroundStyle.SetBackgroundTopColor(ThemeColors.AmberColor);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(47992)) {
                    layoutHost.ImageSource.backgroundStyle.SetBackColor(ThemeColors.HighlightCyan);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(48058)) {
                    // The alpha presets come in pairs that step one editor up or down by
                    // Tk6qWxHOIN. StepAlpha does the refresh itself.
                    StepAlpha(backgroundColorEdit,Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48144)) {
                    StepAlpha(gridAxisColorEdit,Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48214)) {
                    StepAlpha(foregroundColorEdit,Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48294)) {
                    StepAlpha(backgroundColorEdit,-Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48380)) {
                    StepAlpha(gridAxisColorEdit,-Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48450)) {
                    StepAlpha(foregroundColorEdit,-Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48530)) {
                    StepAlpha(backgroundBottomColorEdit,Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48604)) {
                    StepAlpha(backgroundBottomColorEdit,-Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48678)) {
                    StepAlpha(axisColorEdit,Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48744)) {
                    StepAlpha(axisColorEdit,-Tk6qWxHOIN);
                } else if(c==Resources2.StringTable.DecodeString(48810)) {
                    layoutHost.ImageSource.CadMeasurement=MeasurementSettings.CadMeasurementKind.ShearKeyType.Standard;
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(48880)) {
                    // The arrow head preset sets only the property and does not refresh.
                    layoutHost.ImageSource.ArrowHeadType=default(devDept.Eyeshot.Entities.arrowheadType);
                } else if(c==Resources2.StringTable.DecodeString(48960)) {
                    layoutHost.ImageSource.backgroundStyle.SetTextHeight(ThemeColors.BaseFontSize);
                    layoutHost.ImageSource.RefreshLoads(false);
                } else if(c==Resources2.StringTable.DecodeString(49040)) {
                    layoutHost.ImageSource.backgroundStyle.SetLineWeight(ThemeColors.LineSpacingFactor);
                    layoutHost.ImageSource.RefreshLoads(false);
                }

                ApplyAnchorplateSettings();
            }
        }

        /// <summary>
        /// Changes only the alpha channel of the editor's color, keeping red, green and blue, and
        /// clamps the result to 1..254. For example, alpha 250 with a step of 10 gives 260, which
        /// becomes 254, and alpha 5 with a step of -10 gives -5, which becomes 1. So full opacity
        /// and full transparency are never reached through this path.
        /// </summary>
        private void StepAlpha(ColorEdit edit, int step) {
            Color d=edit.Color;
            byte e=(byte)Math.Max(1,Math.Min(254,d.A+step));
            // Writes back to the editor rather than to backgroundStyle. Any update to the viewer's
            // style depends on how the editor's own change handling reacts.
            edit.Color=Color.FromArgb(e,d.R,d.G,d.B);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyLineWidth(object a, EventArgs b) {
            // This is an unboxing cast, so EditValue must hold a boxed float; a boxed double or
            // int would throw here.
            layoutHost.ImageSource.backgroundStyle.SetLineWeight((float)fillStyleComboBox.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyScale(object a, EventArgs b) {
            // Unlike ApplyLineWidth, this handler expects a boxed double in EditValue.
            layoutHost.ImageSource.backgroundStyle.SetTextHeight((double)fontStyleComboBox.EditValue);
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFontFamily(object a, EventArgs b) {
            // Only the family name comes from the editor. The size is the current text scale, and
            // the style is always bold.
            string c=fontEdit.EditValue.ToString();
            layoutHost.ImageSource.backgroundStyle.SetLabelFont(new Font(c,layoutHost.ImageSource.backgroundStyle.GetTextScale(),FontStyle.Bold));
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFontSize(object a, EventArgs b) {
            // Sets the scale and then rebuilds the label font with the same family, so text scale
            // and font size stay equal, matching ApplyFontFamily and the presets.
            layoutHost.ImageSource.backgroundStyle.SetTextScale((float)imageComboBoxEdit8.EditValue);
            layoutHost.ImageSource.backgroundStyle.SetLabelFont(new Font(layoutHost.ImageSource.backgroundStyle.GetLabelFont().Name,layoutHost.ImageSource.backgroundStyle.GetTextScale(),FontStyle.Bold));
            layoutHost.ImageSource.RefreshLoads(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDisplayPopupUp(object a, RibbonPageGroupEventArgs b) {
            // The up and down variants are mirror images: each expands one pair of groups and
            // collapses the other pair before showing the same popup.
            PrimaryLayoutGroup.Expanded=true;
            PrimaryFontGroup.Expanded=true;
            SecondaryLayoutGroup.Expanded=false;
            SecondaryFontGroup.Expanded=false;
            // The popup opens at the cursor, shifted down by Tk6qWxHOIN pixels.
            colorPopup.ShowPopup(new Point(MousePosition.X,MousePosition.Y+Tk6qWxHOIN));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDisplayPopupDown(object a, RibbonPageGroupEventArgs b) {
            PrimaryLayoutGroup.Expanded=false;
            PrimaryFontGroup.Expanded=false;
            SecondaryLayoutGroup.Expanded=true;
            SecondaryFontGroup.Expanded=true;
            colorPopup.ShowPopup(new Point(MousePosition.X,MousePosition.Y+Tk6qWxHOIN));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnResetViewClick(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            // Despite the handler's name, this only toggles the viewer's refresh timer.
            layoutHost.ImageSource.ToggleRefreshTimer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTilt15Click(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            // Tilt and turn use fixed 15-degree steps through the viewer's own rotation methods.
            layoutHost.ImageSource.RotateDownBy(15);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTurn15Click(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            layoutHost.ImageSource.RotateUpBy(15);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRotateLeft45Click(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            // Left and right turn by 45 degrees around Z, in opposite directions.
            layoutHost.ImageSource.RotateAroundZ(-45);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRotateRight45Click(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            layoutHost.ImageSource.RotateAroundZ(45);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSnapViewClick(object a, DevExpress.XtraBars.ItemClickEventArgs b) {
            // Restores the view saved in the viewer rather than computing a new one.
            layoutHost.ImageSource.ResetViewToSaved();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyAutoHideLabels(object a, EventArgs b) {
            // Auto-hide labels follows gridVisibleCheckEdit, so ResetViewerDefaults turns it on
            // when it checks that box.
            layoutHost.ImageSource.AutoHideLabels=gridVisibleCheckEdit.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCheckedListCloseUp(object a, CloseUpEventArgs b) {
            // Detaches the item-check handler and then drops the list reference. After the first
            // close-up, generalOptionsList is null until something assigns it again.
            generalOptionsList.ItemCheck-=new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(OnGeneralListItemCheck);
            generalOptionsList=null;
        }
    }
}
