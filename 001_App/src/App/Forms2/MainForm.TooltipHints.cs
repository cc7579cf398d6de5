/*
 * Gives 64 of the form's controls a two-part tip, a title and a body text, by calling SetSuperTip
 * once per control on the object GetProgressInfo returns. The texts come from three sources, mixed
 * from control to control: LookupOrPrefix over the captionTexts table, GetText on the state
 * reached through GetViewerBridge, and string.Format templates built by BuildLookupKey from the
 * formats table. Nothing is assigned while ToolTipController is null or inactive, so it must exist
 * and be active before this runs. The method keeps no state of its own; it only reads
 * captionTexts, formats and the two accessors, in a fixed order.
 */
using System.Runtime.CompilerServices;

namespace App.Forms2 {
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
        /// <summary>
        /// Runs top to bottom with no loop or table of controls, so adding a control means adding
        /// one SetSuperTip call with its own title and body expressions. Every call passes the same
        /// six trailing arguments (three empty strings, null, false and 300); a call given
        /// different ones would be the only tip set up differently. NoInlining keeps the JIT from
        /// inlining this method into its callers. An exception from any lookup ends the method, so
        /// controls whose calls come after the failing one get no tip from that run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTooltipHints() {
            // The null test comes first so that Active is read only on an existing controller. An
            // inactive controller also skips every assignment, so calling the method then changes
            // no control.
            if (ToolTipController == null || !ToolTipController.Active) {
                return;
            }
            // Here the title comes from LookupOrPrefix over captionTexts and the body from
            // GetText. GetProgressInfo(), GetViewerBridge() and GetState() are called afresh on
            // every line rather than held in a local, so each assignment uses whatever those
            // return at that moment. The GetText ids used in the 293xx range run from 29322 to
            // 29364 without gaps, each used once, in the order the calls appear: for example,
            // refreshButton takes 29322 and goToPageButton takes 29323.
            GetProgressInfo().SetSuperTip(this.refreshButton, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470714)), GetViewerBridge().GetState().GetText(29322L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.goToPageButton, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470734)), GetViewerBridge().GetState().GetText(29323L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.openButton, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470750)), GetViewerBridge().GetState().GetText(29324L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.saveButton, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470768)), GetViewerBridge().GetState().GetText(29325L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.languageEditItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470786)), GetViewerBridge().GetState().GetText(29326L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.statusEditItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470814)), GetViewerBridge().GetState().GetText(29327L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.imageCountItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470838)), GetViewerBridge().GetState().GetText(29328L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // The body is a template. GetText(29329) supplies the format string, and one
            // captionTexts value fills placeholder {0}. That value is read with the plain indexer
            // rather than LookupOrPrefix, so a missing key behaves as the indexer's type decides,
            // not as LookupOrPrefix does. If the template held a {1} placeholder, string.Format
            // would throw FormatException, since only one argument is given.
            GetProgressInfo().SetSuperTip(this.fontCountItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470860)), string.Format(GetViewerBridge().GetState().GetText(29329L), (object)captionTexts[Resources2.StringTable.DecodeString(470880)]), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pageStatusItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470892)), GetViewerBridge().GetState().GetText(29330L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.statusInfoItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470916)), GetViewerBridge().GetState().GetText(29331L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.timeStatusItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470942)), GetViewerBridge().GetState().GetText(29332L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.userStatusItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470970)), GetViewerBridge().GetState().GetText(29333L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.sizeStatusItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471006)), GetViewerBridge().GetState().GetText(29334L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.modeStatusItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471044)), GetViewerBridge().GetState().GetText(29335L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // Unlike the status items above, undoButton takes both its title and its body from
            // LookupOrPrefix, so neither text depends on GetText.
            GetProgressInfo().SetSuperTip(this.undoButton, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471082)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471114)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // From resetButton through exportButton both texts come from GetText as consecutive id
            // pairs, title first and then body. The pairs start at 29336 and 29337 here and end at
            // 29348 and 29349 for exportButton.
            GetProgressInfo().SetSuperTip(this.resetButton, GetViewerBridge().GetState().GetText(29336L), GetViewerBridge().GetState().GetText(29337L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.restoreButton, GetViewerBridge().GetState().GetText(29338L), GetViewerBridge().GetState().GetText(29339L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.closeButton, GetViewerBridge().GetState().GetText(29340L), GetViewerBridge().GetState().GetText(29341L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.exitButton, GetViewerBridge().GetState().GetText(29342L), GetViewerBridge().GetState().GetText(29343L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.applyButton, GetViewerBridge().GetState().GetText(29344L), GetViewerBridge().GetState().GetText(29345L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.cancelButton, GetViewerBridge().GetState().GetText(29346L), GetViewerBridge().GetState().GetText(29347L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.exportButton, GetViewerBridge().GetState().GetText(29348L), GetViewerBridge().GetState().GetText(29349L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // The title is built in two stages. BuildLookupKey takes a key from formats with the
            // count 1, and its result serves as the format string into which one LookupOrPrefix
            // value goes as {0}. In every BuildLookupKey call in this method the count argument
            // equals the number of values passed to string.Format: 1 here and 2 for bookmarksItem.
            // Keeping that pattern means changing both sides together.
            GetProgressInfo().SetSuperTip(this.pdfCloseItem, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(471148), 1), (object)App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471174))), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471198)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // The PDF items from here to pdfZoomInItem take their titles from GetText ids between
            // 21151 and 21169 and their bodies from the 293xx run, so their titles sit outside
            // that run. For example, pdfPrintItem pairs 21160 with 29350.
            GetProgressInfo().SetSuperTip(this.pdfPrintItem, GetViewerBridge().GetState().GetText(21160L), GetViewerBridge().GetState().GetText(29350L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfRotateItem, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(471224), 1), (object)App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471250))), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471278)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfFindItem, GetViewerBridge().GetState().GetText(21154L), GetViewerBridge().GetState().GetText(29351L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfPreviousItem, GetViewerBridge().GetState().GetText(21152L), GetViewerBridge().GetState().GetText(29352L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfNextItem, GetViewerBridge().GetState().GetText(21151L), GetViewerBridge().GetState().GetText(29353L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // pdfSetPageItem is the one PDF item in this block whose title also comes from the
            // run. It takes two consecutive ids, 29354 and 29355, so the next item continues at
            // 29356.
            GetProgressInfo().SetSuperTip(this.pdfSetPageItem, GetViewerBridge().GetState().GetText(29354L), GetViewerBridge().GetState().GetText(29355L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfZoomOutItem, GetViewerBridge().GetState().GetText(21169L), GetViewerBridge().GetState().GetText(29356L), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfZoomListItem, GetViewerBridge().GetState().GetText(21162L), GetViewerBridge().GetState().GetText(29357L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // After pdfZoomInItem takes 29358, no GetText id is used again until totalPagesItem
            // near the end.
            GetProgressInfo().SetSuperTip(this.pdfZoomInItem, GetViewerBridge().GetState().GetText(21167L), GetViewerBridge().GetState().GetText(29358L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // From here on the tree, accordion and menu entries get their tips the same way.
            GetProgressInfo().SetSuperTip(this.openItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471308)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471342)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.fileGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471378)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471418)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.addNodeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471460)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471502)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.deleteNodeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471546)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471588)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.renameNodeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471632)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471678)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.nodeGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471726)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471752)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.bookmarkAccordionItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471780)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471808)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // This is the only two-value template. BuildLookupKey is called with count 2, and two
            // captionTexts values read with the plain indexer fill {0} and {1} in that order.
            // Swapping those arguments swaps their places in the title, while the body still comes
            // from LookupOrPrefix.
            GetProgressInfo().SetSuperTip(this.bookmarksItem, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(471838), 2), (object)captionTexts[Resources2.StringTable.DecodeString(471868)], (object)captionTexts[Resources2.StringTable.DecodeString(471894)]), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471912)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.historyItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471946)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(471972)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.printItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472000)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472032)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.editGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472066)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472104)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.exportTreeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472144)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472184)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.exportAccordionGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472226)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472266)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.attachmentsGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472308)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472352)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfAccordionGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472398)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472424)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.searchItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472452)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472488)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.printPreviewItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472526)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472552)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.mergeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472580)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472612)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pageItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472646)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472688)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.signItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472732)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472780)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.aboutItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472830)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472876)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.supportItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472924)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(472976)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfHelpItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473030)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473056)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.homeItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473084)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473114)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.exportGroup, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473146)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473178)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // menuItem and pdfAccordionItem repeat the pattern used for pdfCloseItem and
            // pdfRotateItem: a one-value template from formats whose {0} is filled by a
            // LookupOrPrefix result, with the body taken straight from LookupOrPrefix.
            GetProgressInfo().SetSuperTip(this.menuItem, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(473212), 1), (object)App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473238))), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473262)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetProgressInfo().SetSuperTip(this.pdfAccordionItem, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(473288), 1), (object)App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473314))), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473342)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // pdfSettingsItem is the last entry filled purely from LookupOrPrefix. The remaining
            // items, apart from fontEditItem, go back to GetText.
            GetProgressInfo().SetSuperTip(this.pdfSettingsItem, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473372)), App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(473398)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // The GetText run resumes here, after 29358, with the title and body pair 29359 and
            // 29360.
            GetProgressInfo().SetSuperTip(this.totalPagesItem, GetViewerBridge().GetState().GetText(29359L), GetViewerBridge().GetState().GetText(29360L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // Both texts are templates. GetText(29361) and GetText(29362) are format strings, and
            // each gets its own captionTexts value as {0}, read with the plain indexer.
            GetProgressInfo().SetSuperTip(this.pageCountItem, string.Format(GetViewerBridge().GetState().GetText(29361L), (object)captionTexts[Resources2.StringTable.DecodeString(473426)]), string.Format(GetViewerBridge().GetState().GetText(29362L), (object)captionTexts[Resources2.StringTable.DecodeString(473438)]), string.Empty, string.Empty, string.Empty, null, false, 300);
            // pdfPageStatusItem takes 29363 and 29364, the last ids of the run.
            GetProgressInfo().SetSuperTip(this.pdfPageStatusItem, GetViewerBridge().GetState().GetText(29363L), GetViewerBridge().GetState().GetText(29364L), string.Empty, string.Empty, string.Empty, null, false, 300);
            // fontEditItem is built without GetText, LookupOrPrefix or string.Format. The title is
            // a direct captionTexts value, and the body joins three pieces with +: a decoded
            // string, a captionTexts value and another decoded string. With + concatenation, a
            // null piece adds nothing instead of throwing.
            GetProgressInfo().SetSuperTip(this.fontEditItem, captionTexts[Resources2.StringTable.DecodeString(473450)], Resources2.StringTable.DecodeString(473462) + captionTexts[Resources2.StringTable.DecodeString(473488)] + Resources2.StringTable.DecodeString(473500), string.Empty, string.Empty, string.Empty, null, false, 300);
        }
    }
}
