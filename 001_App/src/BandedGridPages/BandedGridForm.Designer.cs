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
            Controller().mYB8nhqFN(UEPS1iye92, Translator().tc7b2aBJ8().FjmhmK3Tw(29154L), Translator().tc7b2aBJ8().FjmhmK3Tw(29322L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barStatusText, ((SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245458) : Resources2.StringTable.DecodeString(1245430)) + Resources2.StringTable.DecodeString(1245500), (SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245534) : Resources2.StringTable.DecodeString(1245506), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barZoomEdit, ((SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245638) : Resources2.StringTable.DecodeString(1245610)) + Resources2.StringTable.DecodeString(1245680), (SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1245714) : Resources2.StringTable.DecodeString(1245686), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barPageStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29156L), Resources2.StringTable.DecodeString(1245790), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barZoomStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29164L), Resources2.StringTable.DecodeString(1245924), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barRotateStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29165L), Resources2.StringTable.DecodeString(1246080), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barSizeStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29166L), Resources2.StringTable.DecodeString(1246252), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barTimeStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29167L), Resources2.StringTable.DecodeString(1246392), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barCountStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(21366L), Resources2.StringTable.DecodeString(1246556), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barOpenButton, Translator().tc7b2aBJ8().FjmhmK3Tw(29195L), Translator().tc7b2aBJ8().FjmhmK3Tw(29233L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barNewButton, Translator().tc7b2aBJ8().FjmhmK3Tw(29340L), Translator().tc7b2aBJ8().FjmhmK3Tw(29341L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barCloseButton, Translator().tc7b2aBJ8().FjmhmK3Tw(29342L), Translator().tc7b2aBJ8().FjmhmK3Tw(29343L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barUndoButton, Resources2.StringTable.DecodeString(1246704), Resources2.StringTable.DecodeString(1246734), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barRedoButton, Resources2.StringTable.DecodeString(1246774), Resources2.StringTable.DecodeString(1246808), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(ToggleFilterRowButton, Resources2.StringTable.DecodeString(1246852), Resources2.StringTable.DecodeString(1246888), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barPasteButton, Resources2.StringTable.DecodeString(1246968), Resources2.StringTable.DecodeString(1246996), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(ToggleBandsButton, Resources2.StringTable.DecodeString(1247040), Resources2.StringTable.DecodeString(1247078), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barSelectButton, Resources2.StringTable.DecodeString(1247132), Resources2.StringTable.DecodeString(1247166), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(ToggleExtraBandsButton, Resources2.StringTable.DecodeString(1247262), Resources2.StringTable.DecodeString(1247296), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(ToggleSectionBandButton, Resources2.StringTable.DecodeString(1247352), Resources2.StringTable.DecodeString(1247384), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(ToggleSectionBand2Button, Resources2.StringTable.DecodeString(1247438), Resources2.StringTable.DecodeString(1247466), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barFitPageButton, Resources2.StringTable.DecodeString(1247540), Resources2.StringTable.DecodeString(1247578), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barActualSizeButton, Resources2.StringTable.DecodeString(1247682), Resources2.StringTable.DecodeString(1247728), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barThumbnailsButton, Resources2.StringTable.DecodeString(1247820), Resources2.StringTable.DecodeString(1247866), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barOutlineButton, Resources2.StringTable.DecodeString(1247958), Resources2.StringTable.DecodeString(1247992), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barLayoutButton, Resources2.StringTable.DecodeString(1248072), Resources2.StringTable.DecodeString(1248114), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barSinglePageButton, Resources2.StringTable.DecodeString(1248178), Resources2.StringTable.DecodeString(1248204), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barContinuousButton, Resources2.StringTable.DecodeString(1248264), Resources2.StringTable.DecodeString(1248288), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barScrollButton, Resources2.StringTable.DecodeString(1248346), Resources2.StringTable.DecodeString(1248374), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barTwoPageButton, Resources2.StringTable.DecodeString(1248424), Resources2.StringTable.DecodeString(1248462), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barPresentButton, Resources2.StringTable.DecodeString(1248516), Resources2.StringTable.DecodeString(1248556), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barRecentButton, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248598)) + Resources2.StringTable.DecodeString(1248626), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248636)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfPrintBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21160L), Translator().tc7b2aBJ8().FjmhmK3Tw(29350L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barBookmarkButton, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248672)) + Resources2.StringTable.DecodeString(1248700), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248710)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfFindBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21154L), Translator().tc7b2aBJ8().FjmhmK3Tw(29351L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfPreviousPageBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21152L), Translator().tc7b2aBJ8().FjmhmK3Tw(29352L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfNextPageBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21151L), Translator().tc7b2aBJ8().FjmhmK3Tw(29353L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfSetPageNumberBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(29354L), Translator().tc7b2aBJ8().FjmhmK3Tw(29355L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfZoomOutBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21169L), Translator().tc7b2aBJ8().FjmhmK3Tw(29356L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfExactZoomSubItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21162L), Translator().tc7b2aBJ8().FjmhmK3Tw(29357L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(pdfZoomInBarItem, Translator().tc7b2aBJ8().FjmhmK3Tw(21167L), Translator().tc7b2aBJ8().FjmhmK3Tw(29358L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().PWsRrvfty(helpButton, Translator().tc7b2aBJ8().FjmhmK3Tw(29197L) + Resources2.StringTable.DecodeString(1248746), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248756)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navFileGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248792)), Translator().tc7b2aBJ8().FjmhmK3Tw(29220L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navOpenItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248826)), Resources2.StringTable.DecodeString(1248864), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navSaveItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248916)), Resources2.StringTable.DecodeString(1248948), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navPrintItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1248996)), Resources2.StringTable.DecodeString(1249042), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navViewGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249108)), Resources2.StringTable.DecodeString(1249148), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navInfoItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249216)), Resources2.StringTable.DecodeString(1249242), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navHomeItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249302)), Translator().tc7b2aBJ8().FjmhmK3Tw(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navZoomGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249320)), Translator().tc7b2aBJ8().FjmhmK3Tw(29228L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navLinksItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249352)), Resources2.StringTable.DecodeString(1249388), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navPageGroup, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249438)), Resources2.StringTable.DecodeString(1249468), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navSearchItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249512)), Resources2.StringTable.DecodeString(1249552), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navSettingsItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249608)), Resources2.StringTable.DecodeString(1249646), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navRecentItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249700)), Translator().tc7b2aBJ8().FjmhmK3Tw(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navBookmarksItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249718)), Resources2.StringTable.DecodeString(1249754), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navHelpItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249806)), Resources2.StringTable.DecodeString(1249844), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navAboutItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249916)), Translator().tc7b2aBJ8().FjmhmK3Tw(29195L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navExportItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1249948)) + Resources2.StringTable.DecodeString(1249976), Resources2.StringTable.DecodeString(1249986), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navShareItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250078)) + Resources2.StringTable.DecodeString(1250106), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250116)), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().bzb(navToolsItem, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1250152)), Translator().tc7b2aBJ8().FjmhmK3Tw(29096L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barInfoStatus, Translator().tc7b2aBJ8().FjmhmK3Tw(29359L), Translator().tc7b2aBJ8().FjmhmK3Tw(29360L), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barLanguageEdit, labelTexts[Resources2.StringTable.DecodeString(1250170)], Resources2.StringTable.DecodeString(1250182) + labelTexts[Resources2.StringTable.DecodeString(1250208)] + Resources2.StringTable.DecodeString(1250220), string.Empty, string.Empty, string.Empty, null, false, 300);
            Controller().mYB8nhqFN(barVersionStatus, Resources2.StringTable.DecodeString(1250226), Resources2.StringTable.DecodeString(1250256), string.Empty, string.Empty, string.Empty, null, false, 300);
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
