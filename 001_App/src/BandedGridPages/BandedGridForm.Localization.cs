/*
 * Fills the form's visible text at run time. Two lookup dictionaries are rebuilt, mostly from the
 * string table with a few entries taken from the translator, and then the captions, group titles
 * and navigation labels on the ribbon, status bar and side panel are assigned. Plain captions come
 * straight from the string table or from Translator().GetState().GetText. Composed captions pass a
 * key through BuildLocalizedText with formatStrings to get a format pattern, then fill it with
 * arguments that TranslateKey looks up in labelTexts, so both dictionaries must be filled before
 * any composed caption is built. After the texts are set, the help button is repositioned next to
 * the last link label and ApplyToolTips is called.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Rebuilds formatStrings and labelTexts and then writes text into the form's controls; the
        /// attribute stops the JIT from inlining this method into its callers. Each call replaces
        /// both dictionaries with new instances, so earlier entries are dropped rather than merged.
        /// Controls that only receive text inside a condition keep their previous text when that
        /// condition is false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void InitializeLocalizedText()
        {
            // formatStrings maps keys to format patterns that BuildLocalizedText reads further
            // down, so this block has to run before the nav and link captions are built.
            // Dictionary.Add throws ArgumentException on a repeated key, so every key in this
            // block must be distinct; otherwise the method stops here and no caption after this
            // point is set.
            formatStrings = new Dictionary<string, string>();
            formatStrings.Add(Resources2.StringTable.DecodeString(1230482), Resources2.StringTable.DecodeString(1230512));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230524), Resources2.StringTable.DecodeString(1230550));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230568), Resources2.StringTable.DecodeString(1230598));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230614), Resources2.StringTable.DecodeString(1230654));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230678), Resources2.StringTable.DecodeString(1230690));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230714), Resources2.StringTable.DecodeString(1230736));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230768), Resources2.StringTable.DecodeString(1230794));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230824), Resources2.StringTable.DecodeString(1230844));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230876), Resources2.StringTable.DecodeString(1230910));
            formatStrings.Add(Resources2.StringTable.DecodeString(1230948), Resources2.StringTable.DecodeString(1230960));
            formatStrings.Add(Resources2.StringTable.DecodeString(1231070), Resources2.StringTable.DecodeString(1231094));
            // labelTexts holds the values that TranslateKey resolves for the composed captions
            // below. Most entries come from the string table, but several take their value from
            // the translator at the moment of this call, so running the method again after the
            // translator's state changes refreshes them. As with formatStrings, a duplicate key
            // makes Add throw and aborts the rest of the method.
            labelTexts = new Dictionary<string, string>();
            labelTexts.Add(Resources2.StringTable.DecodeString(1231142), Resources2.StringTable.DecodeString(1231154));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231176), Resources2.StringTable.DecodeString(1231214));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231270), Resources2.StringTable.DecodeString(1231306));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231346), Resources2.StringTable.DecodeString(1231394));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231446), Resources2.StringTable.DecodeString(1231478));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231492), Resources2.StringTable.DecodeString(1231528));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231546), Resources2.StringTable.DecodeString(1231588));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231614), Resources2.StringTable.DecodeString(1231642));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231686), Resources2.StringTable.DecodeString(1231724));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231780), Resources2.StringTable.DecodeString(1231808));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231876), Resources2.StringTable.DecodeString(1231910));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231936), Resources2.StringTable.DecodeString(1231964));
            labelTexts.Add(Resources2.StringTable.DecodeString(1231986), Resources2.StringTable.DecodeString(1232020));
            // This entry and the next take their values from the translator rather than the string
            // table. Translator().GetState() is called anew for each one, so each reads whatever
            // state is current at that moment.
            labelTexts.Add(Resources2.StringTable.DecodeString(1232056), Translator().GetState().GetText(29304L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232088), Translator().GetState().GetText(29305L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232126), Resources2.StringTable.DecodeString(1232158));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232192), Resources2.StringTable.DecodeString(1232234));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232280), Resources2.StringTable.DecodeString(1232320));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232364), Resources2.StringTable.DecodeString(1232408));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232454), Resources2.StringTable.DecodeString(1232492));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232540), Resources2.StringTable.DecodeString(1232582));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232634), Resources2.StringTable.DecodeString(1232674));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232722), Resources2.StringTable.DecodeString(1232764));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232804), Resources2.StringTable.DecodeString(1232842));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232886), Resources2.StringTable.DecodeString(1232928));
            labelTexts.Add(Resources2.StringTable.DecodeString(1232978), Resources2.StringTable.DecodeString(1233014));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233048), Resources2.StringTable.DecodeString(1233082));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233112), Resources2.StringTable.DecodeString(1233152));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233190), Resources2.StringTable.DecodeString(1233236));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233288), Resources2.StringTable.DecodeString(1233334));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233400), Resources2.StringTable.DecodeString(1233444));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233508), Resources2.StringTable.DecodeString(1233548));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233618), Resources2.StringTable.DecodeString(1233658));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233728), Resources2.StringTable.DecodeString(1233768));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233838), Resources2.StringTable.DecodeString(1233878));
            labelTexts.Add(Resources2.StringTable.DecodeString(1233948), Resources2.StringTable.DecodeString(1233988));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234058), Resources2.StringTable.DecodeString(1234102));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234176), Resources2.StringTable.DecodeString(1234212));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234282), Resources2.StringTable.DecodeString(1234316));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234384), Resources2.StringTable.DecodeString(1234438));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234502), Resources2.StringTable.DecodeString(1234542));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234606), Resources2.StringTable.DecodeString(1234650));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234702), Resources2.StringTable.DecodeString(1234748));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234808), Resources2.StringTable.DecodeString(1234838));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234870), Resources2.StringTable.DecodeString(1234910));
            labelTexts.Add(Resources2.StringTable.DecodeString(1234954), Resources2.StringTable.DecodeString(1235000));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235050), Resources2.StringTable.DecodeString(1235090));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235134), Resources2.StringTable.DecodeString(1235178));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235226), Resources2.StringTable.DecodeString(1235282));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235346), Resources2.StringTable.DecodeString(1235380));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235438), Resources2.StringTable.DecodeString(1235482));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235530), Resources2.StringTable.DecodeString(1235568));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235610), Resources2.StringTable.DecodeString(1235658));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235712), Resources2.StringTable.DecodeString(1235758));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235810), Resources2.StringTable.DecodeString(1235846));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235886), Resources2.StringTable.DecodeString(1235930));
            labelTexts.Add(Resources2.StringTable.DecodeString(1235976), Resources2.StringTable.DecodeString(1236030));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236086), Resources2.StringTable.DecodeString(1236120));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236156), Resources2.StringTable.DecodeString(1236200));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236248), Resources2.StringTable.DecodeString(1236286));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236340), Resources2.StringTable.DecodeString(1236388));
            // This is another translator-backed entry. The returned string is stored in labelTexts
            // when it is added here, and TranslateKey later reads that stored value rather than
            // asking the translator again.
            labelTexts.Add(Resources2.StringTable.DecodeString(1236454), Translator().GetState().GetText(29182L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236488), Resources2.StringTable.DecodeString(1236526));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236560), Resources2.StringTable.DecodeString(1236592));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236620), Resources2.StringTable.DecodeString(1236666));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236714), Resources2.StringTable.DecodeString(1236754));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236802), Resources2.StringTable.DecodeString(1236828));
            // This is a translator-backed entry placed among string-table entries. Its text
            // follows the translator state at call time, while the entries around it stay fixed.
            labelTexts.Add(Resources2.StringTable.DecodeString(1236870), Translator().GetState().GetText(29188L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236902), Resources2.StringTable.DecodeString(1236938));
            labelTexts.Add(Resources2.StringTable.DecodeString(1236970), Resources2.StringTable.DecodeString(1237000));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237026), Resources2.StringTable.DecodeString(1237066));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237104), Resources2.StringTable.DecodeString(1237142));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237178), Translator().GetState().GetText(29192L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237214), Resources2.StringTable.DecodeString(1237252));
            // These four consecutive entries are all translator-backed, so their text changes with
            // the translator state each time the method runs.
            labelTexts.Add(Resources2.StringTable.DecodeString(1237286), Translator().GetState().GetText(29195L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237318), Translator().GetState().GetText(29196L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237346), Translator().GetState().GetText(29197L));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237374), Translator().GetState().GetText(29193L));
            // From here to the end of labelTexts, the values come from the string table only.
            labelTexts.Add(Resources2.StringTable.DecodeString(1237392), Resources2.StringTable.DecodeString(1237422));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237470), Resources2.StringTable.DecodeString(1237510));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237684), Resources2.StringTable.DecodeString(1237724));
            labelTexts.Add(Resources2.StringTable.DecodeString(1237926), Resources2.StringTable.DecodeString(1237966));
            labelTexts.Add(Resources2.StringTable.DecodeString(1238198), Resources2.StringTable.DecodeString(1238238));
            labelTexts.Add(Resources2.StringTable.DecodeString(1238306), Resources2.StringTable.DecodeString(1238360));
            labelTexts.Add(Resources2.StringTable.DecodeString(1238572), Resources2.StringTable.DecodeString(1238618));
            labelTexts.Add(Resources2.StringTable.DecodeString(1238762), Resources2.StringTable.DecodeString(1238802));
            labelTexts.Add(Resources2.StringTable.DecodeString(1239112), Resources2.StringTable.DecodeString(1239166));
            labelTexts.Add(Resources2.StringTable.DecodeString(1239316), Resources2.StringTable.DecodeString(1239364));
            labelTexts.Add(Resources2.StringTable.DecodeString(1239588), Resources2.StringTable.DecodeString(1239622));
            labelTexts.Add(Resources2.StringTable.DecodeString(1239820), Resources2.StringTable.DecodeString(1239872));
            labelTexts.Add(Resources2.StringTable.DecodeString(1240082), Resources2.StringTable.DecodeString(1240126));
            labelTexts.Add(Resources2.StringTable.DecodeString(1240268), Resources2.StringTable.DecodeString(1240306));
            labelTexts.Add(Resources2.StringTable.DecodeString(1240532), Resources2.StringTable.DecodeString(1240580));
            labelTexts.Add(Resources2.StringTable.DecodeString(1240714), Resources2.StringTable.DecodeString(1240760));
            labelTexts.Add(Resources2.StringTable.DecodeString(1240892), Resources2.StringTable.DecodeString(1240936));
            labelTexts.Add(Resources2.StringTable.DecodeString(1241060), Resources2.StringTable.DecodeString(1241100));
            labelTexts.Add(Resources2.StringTable.DecodeString(1241188), Resources2.StringTable.DecodeString(1241224));
            labelTexts.Add(Resources2.StringTable.DecodeString(1241358), Resources2.StringTable.DecodeString(1241394));
            // The caption label and the bar caption item, set three lines below, receive the same
            // translator text, so the two stay identical.
            captionLabel.Text = Translator().GetState().GetText(29154L);
            titleGroup.Text = Resources2.StringTable.DecodeString(1241524);
            subtitleLabel.Text = Resources2.StringTable.DecodeString(1241552);
            barCaptionItem.Caption = Translator().GetState().GetText(29154L);
            // The status text has two forms, chosen by how many ids SelectedIds returns. With 2 or
            // more ids the first string-table value is used, and with 1 or 0 the second; a shared
            // suffix is appended in both cases. SelectedIds() must not return null here, since its
            // Length is read directly.
            barStatusText.Caption = ((SelectedIds().Length > 1) ? Resources2.StringTable.DecodeString(1241620) : Resources2.StringTable.DecodeString(1241592)) + Resources2.StringTable.DecodeString(1241662);
            // The six status-bar captions are reset only when Session() returns null. When a
            // session exists they are left untouched and keep whatever text they already had.
            if (Session() == null)
            {
                barPageStatus.Caption = Translator().GetState().GetText(29156L);
                barZoomStatus.Caption = Translator().GetState().GetText(29164L);
                barRotateStatus.Caption = Translator().GetState().GetText(29165L);
                barSizeStatus.Caption = Translator().GetState().GetText(29166L);
                barTimeStatus.Caption = Translator().GetState().GetText(29167L);
                barCountStatus.Caption = Translator().GetState().GetText(21366L);
            }
            // The button and group captions from here on do not depend on session state and are
            // set on every call.
            barOpenButton.Caption = Translator().GetState().GetText(29168L);
            mainRibbonPage.Text = Resources2.StringTable.DecodeString(1241668);
            pageRibbonGroup.Text = Translator().GetState().GetText(29171L);
            editRibbonGroup.Text = Resources2.StringTable.DecodeString(1241688);
            barNewButton.Caption = Translator().GetState().GetText(29172L);
            barCloseButton.Caption = Translator().GetState().GetText(29173L);
            barUndoButton.Caption = Resources2.StringTable.DecodeString(1241708);
            barRedoButton.Caption = Resources2.StringTable.DecodeString(1241744);
            // The toggle and edit buttons below take fixed string-table captions and do not go
            // through the translator. Changing the translator state and calling the method again
            // leaves them unchanged.
            ToggleFilterRowButton.Caption = Resources2.StringTable.DecodeString(1241784);
            barPasteButton.Caption = Resources2.StringTable.DecodeString(1241826);
            ToggleBandsButton.Caption = Resources2.StringTable.DecodeString(1241860);
            barSelectButton.Caption = Resources2.StringTable.DecodeString(1241904);
            ToggleExtraBandsButton.Caption = Resources2.StringTable.DecodeString(1241944);
            ToggleSectionBandButton.Caption = Resources2.StringTable.DecodeString(1241984);
            ToggleSectionBand2Button.Caption = Resources2.StringTable.DecodeString(1242022);
            // The view and layout buttons are likewise filled from the string table only.
            barFitPageButton.Caption = Resources2.StringTable.DecodeString(1242056);
            barActualSizeButton.Caption = Resources2.StringTable.DecodeString(1242100);
            barThumbnailsButton.Caption = Resources2.StringTable.DecodeString(1242152);
            barOutlineButton.Caption = Resources2.StringTable.DecodeString(1242204);
            barLayoutButton.Caption = Resources2.StringTable.DecodeString(1242244);
            barSinglePageButton.Caption = Resources2.StringTable.DecodeString(1242284);
            barContinuousButton.Caption = Resources2.StringTable.DecodeString(1242316);
            barScrollButton.Caption = Resources2.StringTable.DecodeString(1242346);
            barTwoPageButton.Caption = Resources2.StringTable.DecodeString(1242380);
            barPresentButton.Caption = Resources2.StringTable.DecodeString(1242424);
            // The PDF ribbon page and its four groups are also filled from the string table only.
            pdfRibbonPage.Text = Resources2.StringTable.DecodeString(1242470);
            pdfFileGroup.Text = Resources2.StringTable.DecodeString(1242480);
            pdfNavigationGroup.Text = Resources2.StringTable.DecodeString(1242492);
            pdfZoomGroup.Text = Resources2.StringTable.DecodeString(1242508);
            pdfFindGroup.Text = Resources2.StringTable.DecodeString(1242532);
            // The recent and bookmark button captions join translator text with a string-table
            // suffix, so the suffix stays the same whatever the translator returns.
            barRecentButton.Caption = Translator().GetState().GetText(29177L) + Resources2.StringTable.DecodeString(1242544);
            pdfPrintBarItem.Caption = Resources2.StringTable.DecodeString(1242554);
            barBookmarkButton.Caption = Translator().GetState().GetText(29179L) + Resources2.StringTable.DecodeString(1242592);
            pdfFindBarItem.Caption = Resources2.StringTable.DecodeString(1242602);
            // Only the previous-page and next-page captions in this PDF block come from the
            // translator; the zoom items around them use the string table.
            pdfPreviousPageBarItem.Caption = Translator().GetState().GetText(29180L);
            pdfNextPageBarItem.Caption = Translator().GetState().GetText(29181L);
            pdfZoomOutBarItem.Caption = Resources2.StringTable.DecodeString(1242618);
            pdfExactZoomSubItem.Caption = Resources2.StringTable.DecodeString(1242638);
            pdfZoomInBarItem.Caption = Resources2.StringTable.DecodeString(1242650);
            // Composed captions start here. BuildLocalizedText picks a pattern from formatStrings
            // by key, with 1 as its last argument, and string.Format fills it. This caption passes
            // a single argument, the labelTexts value returned by TranslateKey. string.Format
            // throws FormatException if the pattern names a placeholder index beyond the arguments
            // supplied, which would abort the remaining assignments.
            navFileGroup.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242668), 1), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1242680)));
            // This caption passes two arguments: a fixed string-table value as {0} and the
            // TranslateKey result as {1}. For example, a pattern holding both placeholders places
            // the fixed part first and the looked-up label second. A pattern that uses only {0}
            // simply ignores the extra argument, since string.Format does not reject unused
            // arguments.
            navOpenItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242714), 1), Resources2.StringTable.DecodeString(1242734), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1242742)));
            navSaveItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242780), 1), Resources2.StringTable.DecodeString(1242800), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1242808)));
            navPrintItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242840), 1), Resources2.StringTable.DecodeString(1242860), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1242868)));
            navViewGroup.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242914), 1), Resources2.StringTable.DecodeString(1242934), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1242942)));
            navInfoItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1242982), 1), Resources2.StringTable.DecodeString(1243002), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243010)));
            // No pattern is applied here; the TranslateKey result becomes the text as it is. The
            // same holds for navRecentItem and navToolsItem below.
            navHomeItem.Text = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243036));
            // This caption goes back to one argument. The argument count changes from item to
            // item, so each pattern key must be paired with a pattern whose placeholders fit the
            // count used on its own line.
            navZoomGroup.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243054), 1), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243066)));
            navLinksItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243098), 1), Resources2.StringTable.DecodeString(1243118), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243126)));
            navPageGroup.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243162), 1), Resources2.StringTable.DecodeString(1243182), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243190)));
            navSearchItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243220), 1), Resources2.StringTable.DecodeString(1243240), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243248)));
            navSettingsItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243288), 1), Resources2.StringTable.DecodeString(1243308), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243316)));
            navRecentItem.Text = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243354));
            // Bookmarks and help use one-argument patterns, built the same way as navFileGroup and
            // navZoomGroup.
            navBookmarksItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243372), 1), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243384)));
            navHelpItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243420), 1), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243432)));
            // About, export and share each pass a fixed string-table value followed by a
            // TranslateKey result, like the open and save items.
            navAboutItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243470), 1), Resources2.StringTable.DecodeString(1243490), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243498)));
            navExportItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243530), 1), Resources2.StringTable.DecodeString(1243564), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243572)));
            navShareItem.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243600), 1), Resources2.StringTable.DecodeString(1243634), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243642)));
            navToolsItem.Text = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243670));
            // The info label and the four link labels use the same pattern-plus-TranslateKey
            // scheme. linkLabel4 must receive its text before the help button is placed against
            // it.
            infoLabel.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243688), 1), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243718)));
            linkLabel1.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243748), 1), Resources2.StringTable.DecodeString(1243774), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243782)));
            linkLabel2.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243822), 1), Resources2.StringTable.DecodeString(1243848), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243856)));
            linkLabel3.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243896), 1), Resources2.StringTable.DecodeString(1243922), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1243930)));
            linkLabel4.Text = string.Format(BuildLocalizedText(formatStrings, Resources2.StringTable.DecodeString(1243970), 1), Resources2.StringTable.DecodeString(1243996), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1244004)));
            // The help button is placed 10 pixels to the right of linkLabel4's right edge, as that
            // edge stands after the text assignment above. For example, if linkLabel4.Right is 250
            // at this point, helpButton.Left becomes 260. If the label resizes with its text,
            // moving this line above the linkLabel4 assignment would align the button to the old
            // width.
            helpButton.Left = linkLabel4.Right + 10;
            // isDirty is set just before it is tested, so ApplyToolTips runs on every call and
            // only after all the captions above are in place. isDirty remains true afterwards
            // unless ApplyToolTips changes it.
            isDirty = true;
            if (isDirty)
            {
                // Because this call comes last, any text it reads from the controls is already the
                // newly assigned text.
                ApplyToolTips();
            }
        }
    }
}
