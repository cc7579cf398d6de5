/*
 * Sets the ribbon's theme-dependent text colors and opens the popups launched from its items, as
 * part of the main form. ApplySkinColorScheme reads the current skin name and stores three colors
 * in the shared ThemeColors state. ApplyItemAppearanceColors then copies those stored colors into
 * the Normal, Hovered and Pressed appearances of the ribbon editors, so the setters must run
 * before the copy. The click and request handlers hide any visible hint and open infoPopup,
 * layerPopup or scalePopup, either under a named ribbon item through ShowPopupBelowItem or at the
 * cursor. The filter toggle flips the view's filter and swaps the button images to match.
 */
using DevExpress.LookAndFeel;using DevExpress.Skins;using DevExpress.UserSkins;using DevExpress.Utils.Menu;using DevExpress.XtraBars;using DevExpress.XtraBars.Ribbon;using DevExpress.XtraBars.Ribbon.Gallery;using DevExpress.XtraEditors;using DevExpress.XtraLayout;using DevExpress.XtraRichEdit.Layout;using DevExpress.XtraTreeList;using DevExpress.XtraTreeList.Columns;using DevExpress.XtraTreeList.Nodes;using System;using System.Collections;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Diagnostics;using System.Drawing;using System.Drawing.Drawing2D;using System.IO;using System.IO.Ports;using System.Linq;using System.Management;using System.Media;using System.Reflection;using System.Runtime.InteropServices;using System.ServiceModel;using System.ServiceModel.Description;using System.ServiceModel.Dispatcher;using System.ServiceProcess;using System.Text;using System.Threading;using System.Threading.Tasks;using System.Timers;using System.Windows.Forms;using System.Xml;using System.Xml.Serialization;using Ionic.Zip;using System.Linq;using seltaNor;
using System.Runtime.CompilerServices;
using ThemePalette;

namespace App.Ribbon
{
    public partial class MainForm
    {
        /// <summary>
        /// Copies the colors held in ThemeColors into each listed editor's item appearance, setting
        /// only ForeColor and leaving other appearance properties as they were. Every assignment
        /// calls a getter again, so the result reflects whatever ThemeColors holds at the moment
        /// this runs. Calling it before ApplySkinColorScheme has stored a scheme applies whatever
        /// colors ThemeColors held before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ApplyItemAppearanceColors()
        {
            // Normal state takes the color stored through SetSelectedColor.
            fontFamilyEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            fontWeightEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            textAlignEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            spacingEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            reportEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            lineHeightEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            indentEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            layerEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            reinforcementSpacingItem.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            reinforcementMainItem.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            reinforcementSupplementalItem.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            dpiEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            scaleEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            strokeWidthEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            lineStyleEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            fontSizeEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            fontSizeEdit2.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            previewPageEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            autoSaveIntervalEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            marginEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            paddingEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            alignmentEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            tabStopEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            columnEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();


            // Hovered state takes the color stored through SetPressedColor. Every branch of
            // ApplySkinColorScheme stores one value for all three colors, so the states differ
            // only if different colors are stored.
            fontFamilyEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            fontWeightEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            textAlignEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            spacingEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            reportEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            lineHeightEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            indentEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            layerEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            reinforcementSpacingItem.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            reinforcementMainItem.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            reinforcementSupplementalItem.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            dpiEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            scaleEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            strokeWidthEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            lineStyleEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            fontSizeEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            fontSizeEdit2.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            previewPageEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            marginEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            paddingEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            alignmentEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            tabStopEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();
            columnEdit.ItemAppearance.Hovered.ForeColor = ThemeColors.GetPressedColor();


            // Pressed state takes the color stored through SetDisabledColor.
            fontFamilyEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            fontWeightEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            textAlignEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            spacingEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            reportEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            lineHeightEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            indentEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            layerEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();          
            reinforcementSpacingItem.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            reinforcementMainItem.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            reinforcementSupplementalItem.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            dpiEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            scaleEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            strokeWidthEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            lineStyleEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            fontSizeEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            fontSizeEdit2.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            previewPageEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();            
            marginEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            paddingEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            autoSaveIntervalEdit.ItemAppearance.Normal.ForeColor = ThemeColors.GetSelectedColor();
            alignmentEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            tabStopEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
            columnEdit.ItemAppearance.Pressed.ForeColor = ThemeColors.GetDisabledColor();
        }

        /// <summary>
        /// Chooses the three shared theme colors from the active skin name, then pushes them to the
        /// ribbon items. Each comparison decodes its string from Resources2.StringTable at call
        /// time. The == operator compares strings ordinally and case-sensitively, so a name that
        /// differs only in case falls through to the final branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ApplySkinColorScheme()
        {
            string skinName = lookAndFeel.LookAndFeel.SkinName;
            if (skinName == Resources2.StringTable.DecodeString(58038))
            {
                // Selected, pressed and disabled are all set to one color, so every item state
                // renders alike under this skin.
                ThemeColors.SetSelectedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetPressedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetDisabledColor(ThemeColors.PrimaryBlue);
            }
            else if (skinName == Resources2.StringTable.DecodeString(58072))
            {
                ThemeColors.SetSelectedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetPressedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetDisabledColor(ThemeColors.PrimaryBlue);
            }
            else if (skinName == Resources2.StringTable.DecodeString(58090))
            {
                //#FF0064AE
                ThemeColors.SetSelectedColor(Color.FromArgb(0, 100, 174));
                // Color.FromArgb with three arguments builds an opaque color with alpha 255. The
                // values match the hex noted above: 0x00 is 0, 0x64 is 100 and 0xAE is 174.
                ThemeColors.SetPressedColor(Color.FromArgb(0, 100, 174));
                ThemeColors.SetDisabledColor(Color.FromArgb(0, 100, 174));
            }
            else
            {
                // A skin name that matches none of the decoded names, including a null name, lands
                // here and gets PrimaryBlue.
                ThemeColors.SetSelectedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetPressedColor(ThemeColors.PrimaryBlue);
                ThemeColors.SetDisabledColor(ThemeColors.PrimaryBlue);
            }
            // Must come after the setters, because ApplyItemAppearanceColors reads the colors back
            // through the getters. Running it first would apply the previous scheme.
            ApplyItemAppearanceColors();
        }
        /// <summary>
        /// Ignores sender and arguments, so it rebuilds the same scheme no matter which source
        /// raised the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSkinChanged2(object sender, EventArgs e)
        {
            ApplySkinColorScheme();
        }

        /// <summary>
        /// Opens a popup near the lower-right corner of the named ribbon item. The bounds are
        /// treated as form client coordinates and converted with the form's PointToScreen. The
        /// point sits 12 pixels left of the right edge and 7 pixels above the bottom. For bounds
        /// with Right 200 and Bottom 50, the client point is (188, 43), which is then shifted by
        /// the form's screen origin. The item must be found, because .Value is read without a
        /// check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowPopupBelowItem(PopupControlContainer popup, string itemName)
        {
            var rect = FindRibbonItemBounds(itemName).Value;
            popup.ShowPopup(PointToScreen(new Point(rect.Right - 12, rect.Bottom - 7)));

        }
        /// <summary>
        /// Hides the hint before opening infoPopup at the cursor. MousePosition is already in
        /// screen coordinates, so unlike ShowPopupBelowItem no conversion is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPageGroupPopupRequested(object sender, RibbonPageGroupEventArgs e)
        {
            hintController.HideHint();
            infoPopup.ShowPopup(MousePosition);
        }
        /// <summary>
        /// This handler and the seven after it share one pattern: hide the hint, open infoPopup
        /// under a specific ribbon editor found by its Name, then call a documentInfo method. The
        /// editor named only decides where the popup appears. What is shown or focused depends on
        /// the documentInfo method called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFirstItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, fontFamilyEdit.Name);
            documentInfo.ShowComboA();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSecondItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, fontWeightEdit.Name);
            documentInfo.ShowComboB();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnThirdItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            // The popup is placed under spacingEdit while documentInfo shows its image checked
            // combo, so placement and content are chosen independently.
            ShowPopupBelowItem(infoPopup, spacingEdit.Name);
            documentInfo.ShowImageCheckedCombo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFourthItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, reportEdit.Name);
            documentInfo.ShowComboC();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFifthItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            // Placed under textAlignEdit; the content is the lookup editor from documentInfo.
            ShowPopupBelowItem(infoPopup, textAlignEdit.Name);
            documentInfo.ShowLookUp();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSixthItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, lineHeightEdit.Name);
            documentInfo.ShowComboD();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSeventhItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, indentEdit.Name);
            // This handler and OnEighthItemClick focus an image combo instead of calling a Show
            // method.
            documentInfo.FocusImageComboA();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnEighthItemClick(object sender, EventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(infoPopup, layerEdit.Name);
            documentInfo.FocusImageComboD();
        }

        /// <summary>
        /// Uses the same placement logic as the infoPopup handlers, but opens layerPopup under
        /// spacingResetButton. There is no documentInfo call, so the popup opens with whatever
        /// content it already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnAlternatePopupItemClick(object sender, ItemClickEventArgs e)
        {
            hintController.HideHint();
            ShowPopupBelowItem(layerPopup, spacingResetButton.Name);
        }
        /// <summary>
        /// Delegates straight to layoutHost.Actions; no hint is hidden and no popup is positioned
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnExternalFirstItemClick(object sender, ItemClickEventArgs e)
        {
            layoutHost.Actions.ShowTextAlignInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnExternalSecondItemClick(object sender, ItemClickEventArgs e)
        {
            // Same delegation as above, for the spacing information.
            layoutHost.Actions.ShowSpacingInfo();
        }
        /// <summary>
        /// Flips the view's FilterActive flag, then sets the button's large and small images to the
        /// pair for the new state: 134 and 103 when filtering is on, 135 and 104 when it is off.
        /// The view is fetched again through GetItemSource().GetView() for each access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFilterToggleClick(object sender, ItemClickEventArgs e)
        {
            this.GetItemSource().GetView().FilterActive = !this.GetItemSource().GetView().FilterActive;
            // Reads the flag after it has been flipped. A filter that was off becomes true here
            // and picks the first image pair.
            if (this.GetItemSource().GetView().FilterActive)
            {
                layerAddButton.LargeImageIndex = 134;
                layerAddButton.ImageIndex = 103;
            }

            else
            {
                layerAddButton.LargeImageIndex = 135;
                layerAddButton.ImageIndex = 104;
            }

            // Runs last, after both the flag and the button images reflect the new state.
            this.ApplyAnchorplateSettings();
        }

        /// <summary>
        /// This handler and the three after it all open scalePopup at the cursor and ignore sender
        /// and arguments. Which button was pressed or which event fired changes neither the popup
        /// nor its placement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnFirstButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            scalePopup.ShowPopup(MousePosition);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnSecondButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            scalePopup.ShowPopup(MousePosition);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnMenuPopupRequested(object sender, EventArgs e)
        {
            scalePopup.ShowPopup(MousePosition);
        }
        /// <summary>
        /// MousePosition is read when the handler runs, so the popup follows the cursor's position
        /// at that moment rather than where the request began.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnHintPopupRequested(object sender, EventArgs e)
        {
            scalePopup.ShowPopup(MousePosition);
        }

    }
}
