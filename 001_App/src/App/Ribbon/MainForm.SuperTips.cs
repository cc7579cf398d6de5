/*
 * Sets up the main ribbon's hint mode and tooltips in one pass. ConfigureRibbonItems first reads
 * settings.HintType to check one of three hint menu items and switch hintController on or off. It
 * then assigns the application button's super tip through activeContext.CreateSuperTip and gives
 * most buttons, edits and labels their own super tip through activeContext.SetSuperTip, once
 * through SetSuperTipExtended. Each tip's text is built at call time from Localizer2 lookups by
 * numeric id and Resources2.StringTable.DecodeString pieces. Some items get no tip of their own
 * but copy the SuperTip or ToolTip of an item set just before, so those copies depend on call
 * order.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using Contracts;

namespace App.Ribbon
{
    public partial class MainForm : RibbonForm, IToolTipHost, App.Localization.ITranslationLogger
    {

        /// <summary>
        /// NoInlining stops the JIT from inlining ConfigureRibbonItems into its callers, so it
        /// keeps its own stack frame. The body runs straight through with no loops or early
        /// returns: hint state first, then every tip, then the two closing calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConfigureRibbonItems()
        {
            // settings.HintType is read once. A value that matches none of the three cases leaves
            // the switch with no effect, so no hint item is checked and hintController.Active
            // keeps the value it had before this call.
            switch (this.settings.HintType)
            {
                // The mapping is FaceHint to hintOffItem, NoHint to hintShortItem and MinHint to
                // hintFullItem. Follow this switch rather than the item names when adding or
                // moving a kind.
                case HintKinds.HintKind.FaceHint:
                    // FaceHint is the only case here that turns hintController off; NoHint and
                    // MinHint keep it active, and only the checked item differs. Keep the item and
                    // the Active flag together when changing a case.
                    hintOffItem.Checked = true;
                    hintController.Active = false;
                    break;
                case HintKinds.HintKind.NoHint:
                    // Each case sets Checked on its own item only; this method never sets the
                    // other two items' Checked to false.
                    hintShortItem.Checked = true;
                    hintController.Active = true;
                    break;
                case HintKinds.HintKind.MinHint:
                    hintFullItem.Checked = true;
                    hintController.Active = true;
                    break;
            }

            //super tips
            this.ribbonHost.ApplicationButtonSuperTip = this.activeContext.CreateSuperTip(
                Localizer2.Instance().GetString(21053L),
                Localizer2.Instance().GetString(21516L)
                + Resources2.StringTable.DecodeString(31770) + Localizer2.Instance().GetString(21515L)
                + Resources2.StringTable.DecodeString(31792) + Localizer2.Instance().GetString(21514L)
                + Resources2.StringTable.DecodeString(31840) + Localizer2.Instance().GetString(21513L)
                + Resources2.StringTable.DecodeString(31856),

                Resources2.StringTable.DecodeString(31868) + Localizer2.Instance().GetString(20862L)
                + Resources2.StringTable.DecodeString(31894),
                string.Empty, Resources2.StringTable.DecodeString(31912), MelvaRa.Properties.Resources.helpHi16, true, 325);
            // Most calls share one shape: item, title, body, a third text made of a decoded
            // prefix, localized 20862 and a decoded suffix, string.Empty, a decoded string or
            // string.Empty, an image, true, and a trailing integer. Here the body joins localized
            // 21512, 21511, 21510 and 21500 with decoded pieces between them. 21500 also ends the
            // underlineButton and alertHideButton bodies, so a change to that text shows up in all
            // three tips.
            this.activeContext.SetSuperTip(alignLeftButton, Localizer2.Instance().GetString(21051L),
                Localizer2.Instance().GetString(21512L)
                + Resources2.StringTable.DecodeString(31944) + Localizer2.Instance().GetString(21511L)
                + Resources2.StringTable.DecodeString(31966) + Localizer2.Instance().GetString(21510L)
                + Resources2.StringTable.DecodeString(31982) + Localizer2.Instance().GetString(21500L)
                + Resources2.StringTable.DecodeString(32030),
                Resources2.StringTable.DecodeString(32042) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32078),
                string.Empty, Resources2.StringTable.DecodeString(32096), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // The body is a single localized string with nothing joined to it, unlike the
            // neighbouring calls.
            this.activeContext.SetSuperTip(modelSaveButton, Localizer2.Instance().GetString(21050L),
                Localizer2.Instance().GetString(21509L),
                Resources2.StringTable.DecodeString(32120) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32188),
                string.Empty, Resources2.StringTable.DecodeString(32206), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // string.Format puts the decoded argument into the placeholders of localized format
            // 21507. If a translation of 21507 has no placeholder, the argument is simply dropped.
            // If it uses {1} or higher, string.Format throws FormatException, and every later tip,
            // the closing calls included, is skipped. The same rule holds for fontPicker,
            // settingsButton, fontSizeEdit2, alertPositionEdit and alertSettingsButton.
            this.activeContext.SetSuperTip(colorPickerEdit, Localizer2.Instance().GetString(21049L), 
                Localizer2.Instance().GetString(21508L) + Resources2.StringTable.DecodeString(32234) + string.Format(Localizer2.Instance().GetString(21507L), Resources2.StringTable.DecodeString(32240)),
                Resources2.StringTable.DecodeString(32262) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32298),
                string.Empty, Resources2.StringTable.DecodeString(32316), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // The fifth argument is string.Empty here, while most neighbouring calls pass a
            // decoded string. The body is a format string, with the same placeholder rule as for
            // colorPickerEdit.
            this.activeContext.SetSuperTip(fontPicker, Localizer2.Instance().GetString(21048L), string.Format(Localizer2.Instance().GetString(21506L), Resources2.StringTable.DecodeString(32342)),
                Resources2.StringTable.DecodeString(32364) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32400),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 290);
            
            // Title id 21047 and body id 21505 are used again for alertShowButton, so editing
            // those texts changes both tips.
            this.activeContext.SetSuperTip(printButton, Localizer2.Instance().GetString(21047L), 
                Localizer2.Instance().GetString(21505L),
                Resources2.StringTable.DecodeString(32418) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32454),
                string.Empty, Resources2.StringTable.DecodeString(32472), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // The body joins five localized ids, 21504 down to 21500, with four decoded separators
            // between them. alertHideButton builds its body from the same id sequence, with its
            // own separators.
            this.activeContext.SetSuperTip(underlineButton, Localizer2.Instance().GetString(21046L), 
                Localizer2.Instance().GetString(21504L) 
                + Resources2.StringTable.DecodeString(32494) + Localizer2.Instance().GetString(21503L)  
                + Resources2.StringTable.DecodeString(32510) + Localizer2.Instance().GetString(21502L)   
                + Resources2.StringTable.DecodeString(32526) + Localizer2.Instance().GetString(21501L)   
                + Resources2.StringTable.DecodeString(32542) + Localizer2.Instance().GetString(21500L),
                Resources2.StringTable.DecodeString(32558) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32594),
                string.Empty, Resources2.StringTable.DecodeString(32612), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // This copies whatever underlineButton.SuperTip holds at this point. It must stay
            // after the underlineButton call, otherwise underlineBarItem gets the tip
            // underlineButton had before this method ran.
            layoutHost.underlineBarItem.SuperTip = underlineButton.SuperTip;
            // Title id 20679 is also alertDismissButton's title, so editing that text changes both
            // tips.
            activeContext.SetSuperTip(bringForwardButton, Localizer2.Instance().GetString(20679L), Localizer2.Instance().GetString(21499L),
                Resources2.StringTable.DecodeString(32648) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32684),
                string.Empty, Resources2.StringTable.DecodeString(32702), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // The title comes from the decoded table rather than from Localizer2, unlike
            // bringForwardButton just above.
            activeContext.SetSuperTip(bringToFrontButton, Resources2.StringTable.DecodeString(32722), Localizer2.Instance().GetString(21498L),
                Resources2.StringTable.DecodeString(32742) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(32778),
                string.Empty, Resources2.StringTable.DecodeString(32796), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // The footer here is a single decoded string with no localized part. The image is
            // MelvaRaBlau16px instead of helpHi16.
            activeContext.SetSuperTip(faxButton, Localizer2.Instance().GetString(21496L),
                Localizer2.Instance().GetString(21495L), Resources2.StringTable.DecodeString(32820),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.MelvaRaBlau16px, true, 310);
            // Same shape as faxButton, but the title is also a decoded string, with no localized
            // part.
            activeContext.SetSuperTip(emailButton, Resources2.StringTable.DecodeString(32950), Localizer2.Instance().GetString(21494L), Resources2.StringTable.DecodeString(32970),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.MelvaRaBlau16px, true, 310);
            // The title is a decoded prefix followed by localized 20496, and the body fills format
            // 21497 with a decoded argument. alertSettingsButton repeats this exact pattern with
            // its own decoded pieces.
            activeContext.SetSuperTip(settingsButton, Resources2.StringTable.DecodeString(33132) + Localizer2.Instance().GetString(20496L),
                string.Format(Localizer2.Instance().GetString(21497L), Resources2.StringTable.DecodeString(33156)),
                Resources2.StringTable.DecodeString(33178) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(33214),
                string.Empty, Resources2.StringTable.DecodeString(33232), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // The title is decoded, the body joins localized 21493 down to 21490, and the third
            // text is a single decoded string. The image is MelvaRaBlau16px, the same as for
            // faxButton and emailButton.
            activeContext.SetSuperTip(printPreviewButton, Resources2.StringTable.DecodeString(33254),
                Localizer2.Instance().GetString(21493L) 
                + Resources2.StringTable.DecodeString(33272) + Localizer2.Instance().GetString(21492L)  
                + Resources2.StringTable.DecodeString(33288) + Localizer2.Instance().GetString(21491L)  
                + Resources2.StringTable.DecodeString(33304) + Localizer2.Instance().GetString(21490L),
                Resources2.StringTable.DecodeString(33320),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.MelvaRaBlau16px, true, 310);
            // This call departs from the common shape: the third and fourth texts are empty, only
            // the fifth carries a decoded string, no image is passed, the flag is false and the
            // trailing integer is 230, the smallest in this method.
            activeContext.SetSuperTip(boldButton, Localizer2.Instance().GetString(26461L), Localizer2.Instance().GetString(26460L),
                string.Empty, string.Empty, Resources2.StringTable.DecodeString(33526), null, false, 230);

            // spacingResetButton and layerAddButton follow the common shape, each with its own
            // decoded prefix and suffix around localized 20862.
            this.activeContext.SetSuperTip(spacingResetButton, Localizer2.Instance().GetString(20947L),
                Localizer2.Instance().GetString(21694L),
                Resources2.StringTable.DecodeString(33562) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(33604),
                string.Empty, Resources2.StringTable.DecodeString(33622), MelvaRa.Properties.Resources.helpHi16, true, 310);
            this.activeContext.SetSuperTip(layerAddButton, Localizer2.Instance().GetString(21045L),
                Localizer2.Instance().GetString(21695L),
                Resources2.StringTable.DecodeString(33662) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(33704),
                string.Empty, Resources2.StringTable.DecodeString(33722), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // The body joins localized 21701 down to 21697, each followed by a decoded piece, so
            // unlike most bodies it ends with a decoded string rather than a localized one.
            this.activeContext.SetSuperTip(fontFamilyEdit, Localizer2.Instance().GetString(21696L),
                Localizer2.Instance().GetString(21701L) 
                + Resources2.StringTable.DecodeString(33758) + Localizer2.Instance().GetString(21700L)   
                + Resources2.StringTable.DecodeString(33774) + Localizer2.Instance().GetString(21699L) 
                + Resources2.StringTable.DecodeString(33784) + Localizer2.Instance().GetString(21698L)  
                + Resources2.StringTable.DecodeString(33794) + Localizer2.Instance().GetString(21697L)
                + Resources2.StringTable.DecodeString(33804),
                Resources2.StringTable.DecodeString(33816) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(33858),
                string.Empty, Resources2.StringTable.DecodeString(33876), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // The body ids 21704, 20951, 20950 and 21702 are not consecutive, so when editing this
            // text, look each id up on its own rather than assuming a range.
            this.activeContext.SetSuperTip(fontWeightEdit, Localizer2.Instance().GetString(21705L),
                Localizer2.Instance().GetString(21704L) 
                + Resources2.StringTable.DecodeString(33910) + Localizer2.Instance().GetString(20951L) 
                + Resources2.StringTable.DecodeString(33926) + Localizer2.Instance().GetString(20950L)
                + Resources2.StringTable.DecodeString(33936) + Localizer2.Instance().GetString(21702L),
                Resources2.StringTable.DecodeString(33956) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(33998),
                string.Empty, Resources2.StringTable.DecodeString(34016), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // The body joins localized 21713 down to 21709 with decoded separators; the trailing
            // integer rises to 330 from the 310 used by most earlier calls.
            this.activeContext.SetSuperTip(spacingEdit, Localizer2.Instance().GetString(21706L),
                Localizer2.Instance().GetString(21713L) 
                + Resources2.StringTable.DecodeString(34044) + Localizer2.Instance().GetString(21712L)  
                + Resources2.StringTable.DecodeString(34060) + Localizer2.Instance().GetString(21711L)
                + Resources2.StringTable.DecodeString(34070) + Localizer2.Instance().GetString(21710L)
                + Resources2.StringTable.DecodeString(34080) + Localizer2.Instance().GetString(21709L),
                Resources2.StringTable.DecodeString(34100) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34142),
                string.Empty, Resources2.StringTable.DecodeString(34160), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The body id 22204 stands apart from the 217xx titles around it; the rest is the
            // common shape.
            this.activeContext.SetSuperTip(reportEdit, Localizer2.Instance().GetString(21707L),
                Localizer2.Instance().GetString(22204L),
                Resources2.StringTable.DecodeString(34190) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34232),
                string.Empty, Resources2.StringTable.DecodeString(34250), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The body sequence is 21720, 22663, then 21717 down to 21714. 22663 breaks the run,
            // so the fixed order of these ids, not their numbers, decides the order of the lines
            // in the tip.
            this.activeContext.SetSuperTip(lineHeightEdit, Localizer2.Instance().GetString(21708L),
                Localizer2.Instance().GetString(21720L) 
                + Resources2.StringTable.DecodeString(34272) + Localizer2.Instance().GetString(22663L) 
                + Resources2.StringTable.DecodeString(34288) + Localizer2.Instance().GetString(21717L)  
                + Resources2.StringTable.DecodeString(34298) + Localizer2.Instance().GetString(21716L)
                + Resources2.StringTable.DecodeString(34308) + Localizer2.Instance().GetString(21715L) 
                + Resources2.StringTable.DecodeString(34318) + Localizer2.Instance().GetString(21714L),
                Resources2.StringTable.DecodeString(34338) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34380),
                string.Empty, Resources2.StringTable.DecodeString(34398), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The trailing integer is 350 here; the rest is the common shape.
            this.activeContext.SetSuperTip(textToolButton, Localizer2.Instance().GetString(21489L),
                Localizer2.Instance().GetString(22404L),
                Resources2.StringTable.DecodeString(34424) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34464),
                string.Empty, Resources2.StringTable.DecodeString(34482), MelvaRa.Properties.Resources.helpHi16, true, 350);

            // The fifth argument is string.Empty, and the trailing integer is 350 as for
            // textToolButton.
            this.activeContext.SetSuperTip(previewMarginEdit, Localizer2.Instance().GetString(21828L),
                Localizer2.Instance().GetString(21827L),
                Resources2.StringTable.DecodeString(34510) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34550),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 350);
            
            // Title and body use the static Localizer2.GetText with int ids, while the third text
            // still uses Localizer2.Instance().GetString(20862L). Both lookup forms appear in this
            // call, so keep the form that is already used when editing a piece.
            this.activeContext.SetSuperTip(SaveAsButton, Localizer2.GetText(21854),
                Localizer2.GetText(21853)  
                + Resources2.StringTable.DecodeString(34568) + Localizer2.GetText(22060) 
                + Resources2.StringTable.DecodeString(34580) + Localizer2.GetText(22503),
                Resources2.StringTable.DecodeString(34586) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34622),
                string.Empty, Resources2.StringTable.DecodeString(34640), MelvaRa.Properties.Resources.helpHi16, true, 375);
            
            // The body id 22406 belongs to the same 224xx group as textToolButton's and
            // loadButton's bodies.
            this.activeContext.SetSuperTip(importButton, Localizer2.Instance().GetString(21487L),
                Localizer2.Instance().GetString(22406L),
                Resources2.StringTable.DecodeString(34660) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34710),
                string.Empty, Resources2.StringTable.DecodeString(34728), MelvaRa.Properties.Resources.helpHi16, true, 330);
            
            // textToolItem gets only a plain Hint string, not a super tip, so it has no third
            // text, image or trailing integer.
            textToolItem.Hint = Localizer2.Instance().GetString(21138L);
            
            // baseMaterialItem, concreteStateItem and concreteGradeItem each use a title id that
            // is one above the body id (21970/21969, 21968/21967, 21966/21965), and each passes
            // string.Empty as the fifth argument.
            this.activeContext.SetSuperTip(baseMaterialItem, Localizer2.Instance().GetString(21970L),
                Localizer2.Instance().GetString(21969L),
                Resources2.StringTable.DecodeString(34758) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34808),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(concreteStateItem, Localizer2.Instance().GetString(21968L),
                Localizer2.Instance().GetString(21967L),
                Resources2.StringTable.DecodeString(34826) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34876),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(concreteGradeItem, Localizer2.Instance().GetString(21966L),
                Localizer2.Instance().GetString(21965L),
                Resources2.StringTable.DecodeString(34894) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(34944),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // This pair runs the other way, with title 21933 and body 21934, so the one-above
            // pattern of the previous three items does not hold here.
            this.activeContext.SetSuperTip(reinforcementSpacingItem, Localizer2.Instance().GetString(21933L),
                Localizer2.Instance().GetString(21934L),
                Resources2.StringTable.DecodeString(34962) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35012),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // The body id 28152 sits next to cleaningPreferenceItem's body id 28153, far from the
            // 219xx titles of both.
            this.activeContext.SetSuperTip(drillingMethodItem, Localizer2.Instance().GetString(21942L),
                Localizer2.Instance().GetString(28152L),
                Resources2.StringTable.DecodeString(35030) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35080),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // gridTypeEdit, fontListEdit and cleaningPreferenceItem use 390, the largest trailing
            // integer in this method.
            this.activeContext.SetSuperTip(gridTypeEdit, Localizer2.Instance().GetString(21944L),
                Localizer2.Instance().GetString(21943L),
                Resources2.StringTable.DecodeString(35098) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35148),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 390);
            this.activeContext.SetSuperTip(fontListEdit, Localizer2.Instance().GetString(21946L),
                Localizer2.Instance().GetString(21945L),
                Resources2.StringTable.DecodeString(35166) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35216),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 390);
            
            this.activeContext.SetSuperTip(cleaningPreferenceItem, Localizer2.Instance().GetString(21950L),
                Localizer2.Instance().GetString(28153L),
                Resources2.StringTable.DecodeString(35234) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35284),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 390);
            
            // groupButton passes a decoded fifth argument; captionItem and rulerToggleButton,
            // which follow, pass string.Empty.
            this.activeContext.SetSuperTip(groupButton, Localizer2.Instance().GetString(22392L),
                Localizer2.Instance().GetString(22397L),
                Resources2.StringTable.DecodeString(35302) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35350),
                string.Empty, Resources2.StringTable.DecodeString(35368), MelvaRa.Properties.Resources.helpHi16, true, 330);
            // Body id 22398 is also saveButton's body, so both tips change together when that text
            // is edited.
            this.activeContext.SetSuperTip(captionItem, Localizer2.Instance().GetString(22395L),
                Localizer2.Instance().GetString(22398L),
                Resources2.StringTable.DecodeString(35400) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35448),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // The title is two localized strings, 22389 and 21814, joined by a decoded separator.
            // previewButton's title ends with the same 21814.
            this.activeContext.SetSuperTip(rulerToggleButton, Localizer2.Instance().GetString(22389L)
                + Resources2.StringTable.DecodeString(35466) + Localizer2.Instance().GetString(21814L), Localizer2.Instance().GetString(22399L),
                Resources2.StringTable.DecodeString(35472) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35520),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // strokeWidthEdit, strokeColorEdit and fillColorEdit use three consecutive title/body
            // pairs, 21824/21823, 21822/21821 and 21820/21819.
            this.activeContext.SetSuperTip(strokeWidthEdit, Localizer2.Instance().GetString(21824L),
                Localizer2.Instance().GetString(21823L),
                Resources2.StringTable.DecodeString(35538) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35586),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(strokeColorEdit, Localizer2.Instance().GetString(21822L),
                Localizer2.Instance().GetString(21821L),
                Resources2.StringTable.DecodeString(35604) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35652),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(fillColorEdit, Localizer2.Instance().GetString(21820L),
                Localizer2.Instance().GetString(21819L),
                Resources2.StringTable.DecodeString(35670) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35718),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // C# names are case-sensitive, so saveButton here, SaveButton in the short-form group
            // and SaveAsButton are three separate items, each with its own tip.
            this.activeContext.SetSuperTip(saveButton, Localizer2.Instance().GetString(21818L),
                Localizer2.Instance().GetString(22398L),
                Resources2.StringTable.DecodeString(35736) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35784),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // Like rulerToggleButton, the title joins two localized strings with a decoded
            // separator and ends with 21814.
            this.activeContext.SetSuperTip(previewButton, Localizer2.Instance().GetString(21816L)
                + Resources2.StringTable.DecodeString(35802) + Localizer2.Instance().GetString(21814L), Localizer2.Instance().GetString(22400L),
                Resources2.StringTable.DecodeString(35808) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35856),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // previewShowMarginsCheckItem is a check item that gets the common shape with a
            // decoded fifth argument.
            this.activeContext.SetSuperTip(previewShowMarginsCheckItem, Localizer2.Instance().GetString(21836L),
                Localizer2.Instance().GetString(21839L),
                Resources2.StringTable.DecodeString(35874) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(35922),
                string.Empty, Resources2.StringTable.DecodeString(35940), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // CloseToEdgeButton uses title 21039, an id from the 210xx group rather than the 218xx
            // group of its body 21840.
            this.activeContext.SetSuperTip(CloseToEdgeButton, Localizer2.Instance().GetString(21039L),
                Localizer2.Instance().GetString(21840L),
                Resources2.StringTable.DecodeString(35960) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36008),
                string.Empty, Resources2.StringTable.DecodeString(36026), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // titleButton must get its tip before templateEdit copies it just below.
            this.activeContext.SetSuperTip(titleButton, Localizer2.Instance().GetString(21909L),
                Localizer2.Instance().GetString(21908L),
                Resources2.StringTable.DecodeString(36048) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36096),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // This copies titleButton.SuperTip as it stands after the call above, so this line
            // cannot move before that call.
            templateEdit.SuperTip = titleButton.SuperTip;
            // templateApplyButton and templateSaveButton continue the descending id pairs,
            // 21907/21906 and 21905/21904.
            this.activeContext.SetSuperTip(templateApplyButton, Localizer2.Instance().GetString(21907L),
                Localizer2.Instance().GetString(21906L),
                Resources2.StringTable.DecodeString(36114) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36162),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(templateSaveButton, Localizer2.Instance().GetString(21905L),
                Localizer2.Instance().GetString(21904L),
                Resources2.StringTable.DecodeString(36180) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36228),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // loadButton uses a decoded fifth argument, like importButton and textToolButton,
            // whose body ids share the 224xx group.
            this.activeContext.SetSuperTip(loadButton, Localizer2.Instance().GetString(21483L),
                Localizer2.Instance().GetString(22405L),
                Resources2.StringTable.DecodeString(36246) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36282),
                string.Empty, Resources2.StringTable.DecodeString(36300), MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The body is format 21949 filled with a decoded argument, with the same placeholder
            // rule as for colorPickerEdit.
            this.activeContext.SetSuperTip(fontSizeEdit2, Localizer2.Instance().GetString(21947L),
                string.Format(Localizer2.Instance().GetString(21949L), Resources2.StringTable.DecodeString(36332)),
                Resources2.StringTable.DecodeString(36354) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36390),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The body is localized 22486, a decoded piece, localized 28237 and a closing decoded
            // piece. restartButton below uses the same four-part shape with 22556 and 28238.
            this.activeContext.SetSuperTip(updateButton, Localizer2.Instance().GetString(20754L),
                Localizer2.Instance().GetString(22486L) 
                + Resources2.StringTable.DecodeString(36408) + Localizer2.Instance().GetString(28237L)
                + Resources2.StringTable.DecodeString(36456),
                Resources2.StringTable.DecodeString(36484) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36520),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            this.activeContext.SetSuperTip(restartButton, Localizer2.Instance().GetString(22557L),
                Localizer2.Instance().GetString(22556L) 
                + Resources2.StringTable.DecodeString(36538) + Localizer2.Instance().GetString(28238L)
                + Resources2.StringTable.DecodeString(36586),
                Resources2.StringTable.DecodeString(36614) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36646),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // updateStatusLabel and updateInfoLabel both take a decoded title and the same body id
            // 22558, differing only in their decoded strings.
            this.activeContext.SetSuperTip(updateStatusLabel, Resources2.StringTable.DecodeString(36664), Localizer2.Instance().GetString(22558L),
                Resources2.StringTable.DecodeString(36788) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36820),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(updateInfoLabel, Resources2.StringTable.DecodeString(36838), Localizer2.Instance().GetString(22558L),
                Resources2.StringTable.DecodeString(36962) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(36994),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);

            // The zoom bars get a plain ToolTip string, not a super tip. It is built once here and
            // the five other bars copy it, so those copies must stay after this assignment.
            zoomTrackBarOne.ToolTip = Localizer2.Instance().GetString(21146L) + Resources2.StringTable.DecodeString(37012);
            zoomTrackBarSmall.ToolTip = zoomTrackBarOne.ToolTip;
            zoomTrackBarTall.ToolTip = zoomTrackBarOne.ToolTip;
            zoomTrackBarFour.ToolTip = zoomTrackBarOne.ToolTip;
            zoomTrackBarMini.ToolTip = zoomTrackBarOne.ToolTip;
            zoomTrackBar.ToolTip = zoomTrackBarOne.ToolTip;

            // displayStateButton and displayModeButton use the adjacent id pairs 22209/22208 and
            // 22211/22210.
            this.activeContext.SetSuperTip(displayStateButton, Localizer2.Instance().GetString(22209L),
                Localizer2.Instance().GetString(22208L),
                Resources2.StringTable.DecodeString(37030) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37064),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            this.activeContext.SetSuperTip(displayModeButton, Localizer2.Instance().GetString(22211L),
                Localizer2.Instance().GetString(22210L),
                Resources2.StringTable.DecodeString(37082) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37116),
                string.Empty, string.Empty, MelvaRa.Properties.Resources.helpHi16, true, 330);
            // The four display mode items copy displayModeButton.SuperTip, so they depend on the
            // call just above having run first.
            displayModeItem1.SuperTip = displayModeButton.SuperTip;
            displayModeItem2.SuperTip = displayModeButton.SuperTip;
            displayModeItem3.SuperTip = displayModeButton.SuperTip;
            displayModeItem4.SuperTip = displayModeButton.SuperTip;
            
            // The short form passes an empty title, a localized body, empty strings for the other
            // texts, no image, false and 290. Body id 21318 is shared by nine items in this group,
            // so editing that text changes every one of them.
            this.activeContext.SetSuperTip(alignTopButton, "",
                Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            // alignMiddleButton is the only one in this run with body 21866; the next items go
            // back to 21318.
            this.activeContext.SetSuperTip(alignMiddleButton, "",Localizer2.Instance().GetString(21866L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(concreteApplyItem, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(rulerZeroButton, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(colorButton, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(zoomActualButton, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(anchorApplyItem, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(fullScreenButton, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(anchorplateApplyItem, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(edgeApplyItem, "",Localizer2.Instance().GetString(21318L), "", "", "", null, false, 290);
            // edgeApplyAllItem (21864) and fitWidthButton (20396) each have a body id of their own
            // within the short-form group.
            this.activeContext.SetSuperTip(edgeApplyAllItem, "",Localizer2.Instance().GetString(21864L), "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(fitWidthButton, "",Localizer2.Instance().GetString(20396L), "", "", "", null, false, 290);
            // SaveButton's body id 21854 is the same id SaveAsButton uses as its title and
            // alertRefreshButton uses as its title.
            this.activeContext.SetSuperTip(SaveButton, "",Localizer2.Instance().GetString(21854L), "", "", "", null, false, 290);
            // The title-only form passes a localized title and empty strings for everything else,
            // with no image, false and 290. alertTestButton, alertUnmuteButton, alertPinButton,
            // alertUnpinButton, alertLogButton and alertHelpButton use it too.
            this.activeContext.SetSuperTip(alertPreviewButton,
                Localizer2.Instance().GetString(22061L), "", "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(alertTestButton, Localizer2.Instance().GetString(22062L), "", "", "", "", null, false, 290);
            // alertResetButton, alertClearButton and alertMuteButton build their bodies as a
            // localized text, a decoded separator and the shared localized 21216, so editing 21216
            // changes all three tips.
            this.activeContext.SetSuperTip(alertResetButton,
                Localizer2.Instance().GetString(21222L),
                Localizer2.Instance().GetString(21221L) + 
                Resources2.StringTable.DecodeString(37134) + Localizer2.Instance().GetString(21216L), 
                Resources2.StringTable.DecodeString(37140) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37190),
                string.Empty, Resources2.StringTable.DecodeString(37208), MelvaRa.Properties.Resources.helpHi16, true, 310);
            this.activeContext.SetSuperTip(alertClearButton, Localizer2.Instance().GetString(21220L),
                Localizer2.Instance().GetString(21219L) + 
                Resources2.StringTable.DecodeString(37232) + Localizer2.Instance().GetString(21216L), 
                Resources2.StringTable.DecodeString(37238) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37288),
                string.Empty, Resources2.StringTable.DecodeString(37306), MelvaRa.Properties.Resources.helpHi16, true, 310);
            this.activeContext.SetSuperTip(alertMuteButton, Localizer2.Instance().GetString(21218L), 
                Localizer2.Instance().GetString(21217L) + Resources2.StringTable.DecodeString(37328) + Localizer2.Instance().GetString(21216L), 
                Resources2.StringTable.DecodeString(37334) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37384),
                string.Empty, Resources2.StringTable.DecodeString(37402), MelvaRa.Properties.Resources.helpHi16, true, 310);

            // alertUnmuteButton takes only a title, while alertMuteButton above gets the full
            // common shape.
            this.activeContext.SetSuperTip(alertUnmuteButton, Localizer2.Instance().GetString(21788L), "","","","", null, false, 290);

            // alertPinButton and alertUnpinButton use the adjacent title ids 22364 and 22363.
            this.activeContext.SetSuperTip(alertPinButton, Localizer2.Instance().GetString(22364L), "", "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(alertUnpinButton,  Localizer2.Instance().GetString(22363L), "", "", "", "", null, false, 290);
            // SetSuperTipExtended takes one more string argument than SetSuperTip. Here the title
            // is 21854, the next text is 22026, and four empty strings follow before the null
            // image, false and 290.
            this.activeContext.SetSuperTipExtended(alertRefreshButton, Localizer2.Instance().GetString(21854L), Localizer2.Instance().GetString(22026L), "", "", "", "", null, false, 290);
            this.activeContext.SetSuperTip(alertLogButton, Localizer2.Instance().GetString(22362L), "", "", "", "", null, false, 290);
            // alertPositionEdit repeats colorPickerEdit's ids 21049, 21508 and 21507 with its own
            // decoded pieces. The string.Format placeholder rule described for colorPickerEdit
            // applies here too.
            this.activeContext.SetSuperTip(alertPositionEdit, Localizer2.Instance().GetString(21049L), Localizer2.Instance().GetString(21508L)
                              + Resources2.StringTable.DecodeString(37434) + string.Format(Localizer2.Instance().GetString(21507L), Resources2.StringTable.DecodeString(37440)),
                Resources2.StringTable.DecodeString(37462) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37526),
                string.Empty, Resources2.StringTable.DecodeString(37544), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // alertShowButton uses printButton's title 21047 and body 21505, each with its own
            // decoded pieces.
            this.activeContext.SetSuperTip(alertShowButton,Localizer2.Instance().GetString(21047L),Localizer2.Instance().GetString(21505L),
                Resources2.StringTable.DecodeString(37570) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37634),
                string.Empty, Resources2.StringTable.DecodeString(37652), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // alertHideButton builds its body from the same id sequence as underlineButton, 21504
            // down to 21500, rather than copying underlineButton.SuperTip as underlineBarItem
            // does.
            this.activeContext.SetSuperTip(alertHideButton, Localizer2.Instance().GetString(21046L),Localizer2.Instance().GetString(21504L) 
                + Resources2.StringTable.DecodeString(37674) + Localizer2.Instance().GetString(21503L) 
                + Resources2.StringTable.DecodeString(37690) + Localizer2.Instance().GetString(21502L) 
                + Resources2.StringTable.DecodeString(37706) + Localizer2.Instance().GetString(21501L) 
                + Resources2.StringTable.DecodeString(37722) + Localizer2.Instance().GetString(21500L),
                Resources2.StringTable.DecodeString(37738) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37802),
                string.Empty, Resources2.StringTable.DecodeString(37820), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // The title 20679 is shared with bringForwardButton; body 26459 is this button's own.
            this.activeContext.SetSuperTip(alertDismissButton, Localizer2.Instance().GetString(20679L), Localizer2.Instance().GetString(26459L),
                Resources2.StringTable.DecodeString(37856) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(37920),
                string.Empty, Resources2.StringTable.DecodeString(37938), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // This mirrors settingsButton: a decoded prefix plus 20496 as the title, and format
            // 21497 filled with a decoded argument as the body.
            this.activeContext.SetSuperTip(alertSettingsButton, Resources2.StringTable.DecodeString(37958) + Localizer2.Instance().GetString(20496L),
                string.Format(Localizer2.Instance().GetString(21497L), Resources2.StringTable.DecodeString(37982)),
                Resources2.StringTable.DecodeString(38004) + Localizer2.Instance().GetString(20862L) + Resources2.StringTable.DecodeString(38058),
                string.Empty, Resources2.StringTable.DecodeString(38076), MelvaRa.Properties.Resources.helpHi16, true, 310);
            // alertHelpButton is the last tip set, using the title-only form with id 22352.
            this.activeContext.SetSuperTip(alertHelpButton, Localizer2.Instance().GetString(22352L), "", "", "", "", null, false, 290);
            // ShowDesignMethodHelp and NotifyDataChanged run only after every tip above has been
            // set. An exception in any earlier call, such as a FormatException from string.Format,
            // skips both of them.
            ShowDesignMethodHelp();
            NotifyDataChanged();
        }
    }
}
