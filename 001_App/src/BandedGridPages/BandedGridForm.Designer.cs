namespace BandedGridPages
{
    using System.Collections.Generic;
    using Contracts;
    using App.Localization;

    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ApplyToolTips()
        {
            if (ToolTipController == null || ToolTipController.Active == false)
            {
                return;
            }
            Controller().SetSuperTip(UEPS1iye92, Translator().GetState().GetText(29154L), Translator().GetState().GetText(29322L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barStatusText, ((SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245458) : Resources2.StringTable.DecodeString(1245430)) + Resources2.StringTable.DecodeString(1245500), (SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245534) : Resources2.StringTable.DecodeString(1245506), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barZoomEdit, ((SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245638) : Resources2.StringTable.DecodeString(1245610)) + Resources2.StringTable.DecodeString(1245680), (SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245714) : Resources2.StringTable.DecodeString(1245686), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barPageStatus, Translator().GetState().GetText(29156L), Resources2.StringTable.DecodeString(1245790), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barZoomStatus, Translator().GetState().GetText(29164L), Resources2.StringTable.DecodeString(1245924), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barRotateStatus, Translator().GetState().GetText(29165L), Resources2.StringTable.DecodeString(1246080), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barSizeStatus, Translator().GetState().GetText(29166L), Resources2.StringTable.DecodeString(1246252), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barTimeStatus, Translator().GetState().GetText(29167L), Resources2.StringTable.DecodeString(1246392), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barCountStatus, Translator().GetState().GetText(21366L), Resources2.StringTable.DecodeString(1246556), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barOpenButton, Translator().GetState().GetText(29195L), Translator().GetState().GetText(29233L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barNewButton, Translator().GetState().GetText(29340L), Translator().GetState().GetText(29341L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barCloseButton, Translator().GetState().GetText(29342L), Translator().GetState().GetText(29343L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barUndoButton, Resources2.StringTable.DecodeString(1246704), Resources2.StringTable.DecodeString(1246734), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barRedoButton, Resources2.StringTable.DecodeString(1246774), Resources2.StringTable.DecodeString(1246808), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(ToggleFilterRowButton, Resources2.StringTable.DecodeString(1246852), Resources2.StringTable.DecodeString(1246888), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barPasteButton, Resources2.StringTable.DecodeString(1246968), Resources2.StringTable.DecodeString(1246996), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(ToggleBandsButton, Resources2.StringTable.DecodeString(1247040), Resources2.StringTable.DecodeString(1247078), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barSelectButton, Resources2.StringTable.DecodeString(1247132), Resources2.StringTable.DecodeString(1247166), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(ToggleExtraBandsButton, Resources2.StringTable.DecodeString(1247262), Resources2.StringTable.DecodeString(1247296), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(ToggleSectionBandButton, Resources2.StringTable.DecodeString(1247352), Resources2.StringTable.DecodeString(1247384), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(ToggleSectionBand2Button, Resources2.StringTable.DecodeString(1247438), Resources2.StringTable.DecodeString(1247466), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barFitPageButton, Resources2.StringTable.DecodeString(1247540), Resources2.StringTable.DecodeString(1247578), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barActualSizeButton, Resources2.StringTable.DecodeString(1247682), Resources2.StringTable.DecodeString(1247728), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barThumbnailsButton, Resources2.StringTable.DecodeString(1247820), Resources2.StringTable.DecodeString(1247866), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barOutlineButton, Resources2.StringTable.DecodeString(1247958), Resources2.StringTable.DecodeString(1247992), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barLayoutButton, Resources2.StringTable.DecodeString(1248072), Resources2.StringTable.DecodeString(1248114), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barSinglePageButton, Resources2.StringTable.DecodeString(1248178), Resources2.StringTable.DecodeString(1248204), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barContinuousButton, Resources2.StringTable.DecodeString(1248264), Resources2.StringTable.DecodeString(1248288), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barScrollButton, Resources2.StringTable.DecodeString(1248346), Resources2.StringTable.DecodeString(1248374), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barTwoPageButton, Resources2.StringTable.DecodeString(1248424), Resources2.StringTable.DecodeString(1248462), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barPresentButton, Resources2.StringTable.DecodeString(1248516), Resources2.StringTable.DecodeString(1248556), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barRecentButton, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248598)) + Resources2.StringTable.DecodeString(1248626), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248636)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfPrintBarItem, Translator().GetState().GetText(21160L), Translator().GetState().GetText(29350L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barBookmarkButton, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248672)) + Resources2.StringTable.DecodeString(1248700), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248710)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfFindBarItem, Translator().GetState().GetText(21154L), Translator().GetState().GetText(29351L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfPreviousPageBarItem, Translator().GetState().GetText(21152L), Translator().GetState().GetText(29352L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfNextPageBarItem, Translator().GetState().GetText(21151L), Translator().GetState().GetText(29353L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfSetPageNumberBarItem, Translator().GetState().GetText(29354L), Translator().GetState().GetText(29355L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfZoomOutBarItem, Translator().GetState().GetText(21169L), Translator().GetState().GetText(29356L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfExactZoomSubItem, Translator().GetState().GetText(21162L), Translator().GetState().GetText(29357L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(pdfZoomInBarItem, Translator().GetState().GetText(21167L), Translator().GetState().GetText(29358L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().PWsRrvfty(helpButton, Translator().GetState().GetText(29197L) + Resources2.StringTable.DecodeString(1248746), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248756)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navFileGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248792)), Translator().GetState().GetText(29220L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navOpenItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248826)), Resources2.StringTable.DecodeString(1248864), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navSaveItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248916)), Resources2.StringTable.DecodeString(1248948), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navPrintItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248996)), Resources2.StringTable.DecodeString(1249042), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navViewGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249108)), Resources2.StringTable.DecodeString(1249148), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navInfoItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249216)), Resources2.StringTable.DecodeString(1249242), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navHomeItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249302)), Translator().GetState().GetText(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navZoomGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249320)), Translator().GetState().GetText(29228L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navLinksItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249352)), Resources2.StringTable.DecodeString(1249388), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navPageGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249438)), Resources2.StringTable.DecodeString(1249468), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navSearchItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249512)), Resources2.StringTable.DecodeString(1249552), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navSettingsItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249608)), Resources2.StringTable.DecodeString(1249646), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navRecentItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249700)), Translator().GetState().GetText(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navBookmarksItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249718)), Resources2.StringTable.DecodeString(1249754), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navHelpItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249806)), Resources2.StringTable.DecodeString(1249844), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navAboutItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249916)), Translator().GetState().GetText(29195L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navExportItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249948)) + Resources2.StringTable.DecodeString(1249976), Resources2.StringTable.DecodeString(1249986), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navShareItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250078)) + Resources2.StringTable.DecodeString(1250106), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250116)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(navToolsItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250152)), Translator().GetState().GetText(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barInfoStatus, Translator().GetState().GetText(29359L), Translator().GetState().GetText(29360L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barLanguageEdit, labelTexts[Resources2.StringTable.DecodeString(1250170)], Resources2.StringTable.DecodeString(1250182) + labelTexts[Resources2.StringTable.DecodeString(1250208)] + Resources2.StringTable.DecodeString(1250220), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().SetSuperTip(barVersionStatus, Resources2.StringTable.DecodeString(1250226), Resources2.StringTable.DecodeString(1250256), string.Empty, string.Empty, string.Empty, null, false, 300);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string TranslateKey(Dictionary<string, string> dict, string a)
        {
            if (!dict.ContainsKey(a))
            {
                return Resources2.StringTable.DecodeString(1250360) + a;
            }
            return dict[a];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string BuildLocalizedText(Dictionary<string, string> dict, string a, int b)
        {
            var res = Resources2.StringTable.DecodeString(1250382) + a;
            if (dict.ContainsKey(a))
            {
                return dict[a];
            }
            for (int index = 0; index < b; index++)
            {
                res +=
                    Resources2.StringTable.DecodeString(1250408) +
                        index.ToString() + Resources2.StringTable.DecodeString(1250416) +
                        index.ToString() + Resources2.StringTable.DecodeString(1250426);
            }

            return res;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (XieYPotgrU != null))
            {
                XieYPotgrU.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
