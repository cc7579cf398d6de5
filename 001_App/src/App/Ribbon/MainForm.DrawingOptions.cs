/*
 * Keeps the drawing options on the main form in step with layoutHost.ImageSource and the settings
 * object. Two parallel paths feed the same targets: popup checked lists (general, shadow, axis)
 * raise ItemCheck, and checked combo editors raise value-changed events. Each handler maps item
 * check states, by fixed position or key, onto layer, grid, reflection and axis/load flags. The
 * custom display-text handlers build each combo's caption from its checked values, falling back to
 * the editor's NullText. The track bar handlers turn an integer value into a scale factor and then
 * call ApplyAnchorplateSettings, while PushOptionsToView and PullOptionsFromView copy flags from
 * the combos into settings and from settings into the image source.
 */
using DevExpress.XtraEditors.Controls;
using Nini.Config;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using App.AnchorPlate.Views;
using DevExpress.Utils;
namespace App.Ribbon
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Handles ItemCheck on the general popup list by re-reading every relevant item rather
        /// than only the one that changed, so the image source always matches the whole list. Items
        /// 1 to 5 drive the scale, loads, label, material and load layers, and item 0 is not read.
        /// When the load layer ends up hidden, items 6 and 7 are forced off. For example, with item
        /// 5 unchecked and item 6 checked, item 6 is cleared and AnchorLayerVisible becomes false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnGeneralListItemCheck(object a, DevExpress.XtraEditors.Controls.ItemCheckEventArgs b)
        {
            layoutHost.ImageSource.ScaleLayerVisible = this.generalOptionsList.Items[1].CheckState == CheckState.Checked;
            layoutHost.ImageSource.ShowLoads = this.generalOptionsList.Items[2].CheckState == CheckState.Checked;
            layoutHost.ImageSource.LabelLayerVisible = this.generalOptionsList.Items[3].CheckState == CheckState.Checked;
            layoutHost.ImageSource.MaterialLayerVisible = this.generalOptionsList.Items[4].CheckState == CheckState.Checked;
            layoutHost.ImageSource.LoadLayerVisible = this.generalOptionsList.Items[5].CheckState == CheckState.Checked;
            // LoadLayerVisible has just been assigned, and this test must run before the anchor
            // and support flags are read below, so that those two layers cannot stay visible while
            // the load layer is hidden.
            if (layoutHost.ImageSource.LoadLayerVisible == false)
            {
                this.generalOptionsList.Items[6].CheckState = CheckState.Unchecked;
                this.generalOptionsList.Items[7].CheckState = CheckState.Unchecked;
            }
            layoutHost.ImageSource.AnchorLayerVisible = this.generalOptionsList.Items[6].CheckState == CheckState.Checked;
            layoutHost.ImageSource.SupportLayerVisible = this.generalOptionsList.Items[7].CheckState == CheckState.Checked;

        }

        /// <summary>
        /// Combo counterpart of the general list handler, using positions 0 to 6 for the same seven
        /// targets. Here every flag is copied independently, so anchor and support visibility do
        /// not depend on the load layer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnGeneralComboValueChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.ScaleLayerVisible = this.alignmentCheckedComboBox.Items[0].CheckState == CheckState.Checked;
            layoutHost.ImageSource.ShowLoads = this.alignmentCheckedComboBox.Items[1].CheckState == CheckState.Checked;
            layoutHost.ImageSource.LabelLayerVisible = this.alignmentCheckedComboBox.Items[2].CheckState == CheckState.Checked;
            layoutHost.ImageSource.MaterialLayerVisible = this.alignmentCheckedComboBox.Items[3].CheckState == CheckState.Checked;
            layoutHost.ImageSource.LoadLayerVisible = this.alignmentCheckedComboBox.Items[4].CheckState == CheckState.Checked;
            layoutHost.ImageSource.AnchorLayerVisible = this.alignmentCheckedComboBox.Items[5].CheckState == CheckState.Checked;
            layoutHost.ImageSource.SupportLayerVisible = this.alignmentCheckedComboBox.Items[6].CheckState == CheckState.Checked;

        }

        /// <summary>
        /// Builds the general combo's caption from its current value instead of showing the raw
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void GeneralComboCustomDisplayText(object a, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs b)
        {
            // With no value, DisplayText is left unchanged and the editor shows whatever it would
            // by default.
            if (b.Value == null)
                return;
            string text = "";
            // Each test looks for one key in the value's string form and appends the matching
            // fragment. The order of these tests fixes the order of the fragments in the caption,
            // and several matches are joined with no separator added here.
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49124)))
                text += Resources2.StringTable.DecodeString(49130);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49182)))
                text += Resources2.StringTable.DecodeString(49188);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49248)))
                text += Resources2.StringTable.DecodeString(49254);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49302)))
                text += Resources2.StringTable.DecodeString(49308);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49382)))
                text += Resources2.StringTable.DecodeString(49388);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49446)))
                text += Resources2.StringTable.DecodeString(49452);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49508)))
                text += Resources2.StringTable.DecodeString(49514);

            // When no key matched, the caption falls back to the combo's NullText rather than an
            // empty string.
            if (text == "")
                text = alignmentCheckedComboBox.NullText;

            b.DisplayText =  text;
        }
        
        /// <summary>
        /// Runs when the shadow popup closes and releases the list it was showing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnShadowListCloseUp(object a, DevExpress.XtraEditors.Controls.CloseUpEventArgs b)
        {
            // The handler is detached before the field is cleared because OnShadowListItemCheck
            // reads shadowOptionsList.Items and could not run against a null field.
            this.shadowOptionsList.ItemCheck -= OnShadowListItemCheck;
            this.shadowOptionsList = null;
        }

        
        /// <summary>
        /// Shadow popup handler reading items 1 to 5. ShadowVisible is written to settings, while
        /// the other four flags go to the image source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnShadowListItemCheck(object a, DevExpress.XtraEditors.Controls.ItemCheckEventArgs b)
        {
            layoutHost.ImageSource.ShowGrid = this.shadowOptionsList.Items[1].CheckState == CheckState.Checked;
            this.settings.ShadowVisible = this.shadowOptionsList.Items[2].CheckState == CheckState.Checked;
            layoutHost.ImageSource.PlanarReflections = this.shadowOptionsList.Items[3].CheckState == CheckState.Checked;
            layoutHost.ImageSource.ViewCubeVisible = this.shadowOptionsList.Items[4].CheckState == CheckState.Checked;
            layoutHost.ImageSource.CoordinateSystemVisible = this.shadowOptionsList.Items[5].CheckState == CheckState.Checked;
        }

        
        /// <summary>
        /// Combo counterpart of the shadow list handler, using positions 0 to 4 for the same five
        /// targets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnShadowComboValueChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.ShowGrid = this.shadowComboEdit.Items[0].CheckState == CheckState.Checked;
            this.settings.ShadowVisible = this.shadowComboEdit.Items[1].CheckState == CheckState.Checked;
            layoutHost.ImageSource.PlanarReflections = this.shadowComboEdit.Items[2].CheckState == CheckState.Checked;
            layoutHost.ImageSource.ViewCubeVisible = this.shadowComboEdit.Items[3].CheckState == CheckState.Checked;
            layoutHost.ImageSource.CoordinateSystemVisible = this.shadowComboEdit.Items[4].CheckState == CheckState.Checked;
        }

        
        /// <summary>
        /// Same caption scheme as the general combo, with five keys; an empty result falls back to
        /// shadowComboEdit.NullText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void ShadowComboCustomDisplayText(object a, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs b)
        {
            if (b.Value == null)
                return;
            string text = "";
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49562)))
                text += Resources2.StringTable.DecodeString(49568);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49616)))
                text += Resources2.StringTable.DecodeString(49622);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49686)))
                text += Resources2.StringTable.DecodeString(49692);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49768)))
                text += Resources2.StringTable.DecodeString(49774);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49834)))
                text += Resources2.StringTable.DecodeString(49840);

            if (text == "")
                text = this.shadowComboEdit.NullText;

            b.DisplayText =  text;
        }

        
        /// <summary>
        /// Axis popup close-up, following the same detach-then-clear order as the shadow popup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnAxisListCloseUp(object a, DevExpress.XtraEditors.Controls.CloseUpEventArgs b)
        {
            // Detaching first keeps OnAxisListItemCheck from running after axisOptionsList becomes
            // null.
            this.axisOptionsList.ItemCheck -= OnAxisListItemCheck;
            this.axisOptionsList = null;
        }

        
        /// <summary>
        /// The popup list and the combo share ApplyAxisVisibility, so both paths set the eight
        /// axis, load and moment flags in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnAxisListItemCheck(object a, DevExpress.XtraEditors.Controls.ItemCheckEventArgs b)
        {
            this.ApplyAxisVisibility(this.axisOptionsList.Items);
        }

        
        /// <summary>
        /// Passes the combo's own items, so the flags follow the combo state instead of the
        /// popup's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnAxisComboValueChanged(object a, System.EventArgs b)
        {
            this.ApplyAxisVisibility(this.axisComboEdit.Items);
        }

        
        /// <summary>
        /// Writes all eight axis, load and moment flags to settings from one item collection. The
        /// (object) casts make C# choose the collection's object-parameter indexer instead of the
        /// int one, so the keys 0 to 7 must resolve to items under that overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void ApplyAxisVisibility(CheckedListBoxItemCollection items)
        {
            this.settings.AxisXYMinusVisible = items[(object)0].CheckState == CheckState.Checked;
            this.settings.AxisXYZPlusVisible = items[(object)1].CheckState == CheckState.Checked;
            this.settings.LoadXVisible = items[(object)2].CheckState == CheckState.Checked;
            this.settings.LoadYVisible = items[(object)3].CheckState == CheckState.Checked;
            this.settings.LoadZVisible = items[(object)4].CheckState == CheckState.Checked;
            this.settings.MomentXVisible = items[(object)5].CheckState == CheckState.Checked;
            this.settings.MomentYVisible = items[(object)6].CheckState == CheckState.Checked;
            this.settings.MomentZVisible = items[(object)7].CheckState == CheckState.Checked;
        }

        
        /// <summary>
        /// Same caption scheme with eight keys; an empty result falls back to
        /// axisComboEdit.NullText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void AxisComboCustomDisplayText(object a, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs b)
        {
            if (b.Value == null)
                return;
            string text = "";
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49898)))
                text += Resources2.StringTable.DecodeString(49904);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(49968)))
                text += Resources2.StringTable.DecodeString(49974);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50038)))
                text += Resources2.StringTable.DecodeString(50044);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50110)))
                text += Resources2.StringTable.DecodeString(50116);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50182)))
                text += Resources2.StringTable.DecodeString(50188);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50254)))
                text += Resources2.StringTable.DecodeString(50260);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50328)))
                text += Resources2.StringTable.DecodeString(50334);
            if (b.Value.ToString().Contains(Resources2.StringTable.DecodeString(50402)))
                text += Resources2.StringTable.DecodeString(50408);

            if (text == "")
                text = this.axisComboEdit.NullText;

            b.DisplayText = text;
        }

        
        /// <summary>
        /// Each scale handler follows the same steps: read the track bar as an integer, set one
        /// scale on the image source, then reapply the anchor plate settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarOneChanged(object a, System.EventArgs b)
        {
            // The value is doubled and divided by 100, so 50 gives 1.0, 100 gives 2.0 and 25 gives
            // 0.5. Convert.ToInt32 turns a null EditValue into 0, which gives a scale of 0, and it
            // throws on text that is not a number.
            layoutHost.ImageSource.XScale = Convert.ToInt32(zoomTrackBarOne.EditValue) * 2.0 / 100.0;
            // Called after the scale is assigned, so the settings that are applied already hold
            // the new factor.
            ApplyAnchorplateSettings();
        }

        
        /// <summary>
        /// Same conversion for YScale, read from zoomTrackBarSmall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarTwoChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.YScale = Convert.ToInt32(zoomTrackBarSmall.EditValue) * 2.0 / 100.0;
            ApplyAnchorplateSettings();
        }

        
        /// <summary>
        /// Same conversion for ZScale, read from zoomTrackBarTall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarThreeChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.ZScale = Convert.ToInt32(zoomTrackBarTall.EditValue) * 2.0 / 100.0;
            ApplyAnchorplateSettings();
        }

        
        /// <summary>
        /// Same conversion for MomentXScale, read from zoomTrackBarFour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarFourChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.MomentXScale = Convert.ToInt32(zoomTrackBarFour.EditValue) * 2.0 / 100.0;
            ApplyAnchorplateSettings();
        }

        
        /// <summary>
        /// Same conversion for MomentYScale, read from zoomTrackBarMini.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarSixChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.MomentYScale = Convert.ToInt32(zoomTrackBarMini.EditValue) * 2.0 / 100.0;
            ApplyAnchorplateSettings();
        }

        
        /// <summary>
        /// Same conversion for MomentZScale, read from zoomTrackBar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnZoomTrackBarFiveChanged(object a, System.EventArgs b)
        {
            layoutHost.ImageSource.MomentZScale = Convert.ToInt32(zoomTrackBar.EditValue) * 2.0 / 100.0;
            ApplyAnchorplateSettings();
        }

        /// <summary>
        /// Double-click sets the track bar back to 50, which the change handlers convert to a scale
        /// of exactly 1.0. The sender is cast with as, so this handler must be attached only to
        /// ZoomTrackBarControl instances; any other sender gives null and the assignment throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void ResetZoomTrackBarOnDoubleClick(object a, System.EventArgs b)
        {
            (a as ZoomTrackBarControl).EditValue = 50;

        }

        /// <summary>
        /// Resets the image source first and then reapplies the anchor plate settings, so the
        /// applied state comes from the defaults and not from the values held before the reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void OnResetSettingsItemClick(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            layoutHost.ImageSource.ResetToDefaults(true);

            ApplyAnchorplateSettings();

        }

        
        /// <summary>
        /// Copies the check states of both combos into settings through its setters. The positions
        /// match those read by the combo handlers: seven from the general combo and five from the
        /// shadow combo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void PushOptionsToView()
        {
            this.settings.SetShowTooltips(this.alignmentCheckedComboBox.Items[0].CheckState == CheckState.Checked);
            this.settings.SetShowFlags(this.alignmentCheckedComboBox.Items[1].CheckState == CheckState.Checked);
            this.settings.SetShowLabels(this.alignmentCheckedComboBox.Items[2].CheckState == CheckState.Checked);
            this.settings.SetShowValues(this.alignmentCheckedComboBox.Items[3].CheckState == CheckState.Checked);
            this.settings.SetShowUnits(this.alignmentCheckedComboBox.Items[4].CheckState == CheckState.Checked);
            this.settings.SetShowFrame(this.alignmentCheckedComboBox.Items[5].CheckState == CheckState.Checked);
            this.settings.SetShowTitleBlock(this.alignmentCheckedComboBox.Items[6].CheckState == CheckState.Checked);

            // The shadow combo's second item goes straight to ShadowVisible, as it does in
            // OnShadowComboValueChanged.
            this.settings.SetShowDimensionLines(this.shadowComboEdit.Items[0].CheckState == CheckState.Checked);
            this.settings.ShadowVisible = this.shadowComboEdit.Items[1].CheckState == CheckState.Checked;
            this.settings.SetShowMarkers(this.shadowComboEdit.Items[2].CheckState == CheckState.Checked);
            this.settings.SetShowMeasurements(this.shadowComboEdit.Items[3].CheckState == CheckState.Checked);
            this.settings.SetShowSummary(this.shadowComboEdit.Items[4].CheckState == CheckState.Checked);
        }

        
        /// <summary>
        /// Reverse direction: reads the settings getters and writes them to the same image-source
        /// properties that the combo handlers set. ShadowVisible is not copied, because it lives
        /// only in settings here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        void PullOptionsFromView()
        {
            layoutHost.ImageSource.ScaleLayerVisible = this.settings.GetShowTooltips();
            layoutHost.ImageSource.ShowLoads = this.settings.GetShowFlags();
            layoutHost.ImageSource.LabelLayerVisible = this.settings.GetShowLabels();
            layoutHost.ImageSource.MaterialLayerVisible = this.settings.GetShowValues();
            layoutHost.ImageSource.LoadLayerVisible = this.settings.GetShowUnits();
            layoutHost.ImageSource.AnchorLayerVisible = this.settings.GetShowFrame();
            layoutHost.ImageSource.SupportLayerVisible = this.settings.GetShowTitleBlock();

            layoutHost.ImageSource.ShowGrid = this.settings.GetShowDimensionLines();
            layoutHost.ImageSource.PlanarReflections = this.settings.GetShowMarkers();
            layoutHost.ImageSource.ViewCubeVisible = this.settings.GetShowMeasurements();
            layoutHost.ImageSource.CoordinateSystemVisible = this.settings.GetShowSummary();
        }
    }
}
