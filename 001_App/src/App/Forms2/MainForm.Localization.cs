/*
 * Fills the main form's text tables and writes localized captions onto its ribbon items, accordion
 * items, labels, grid columns and combo boxes. InitializeLocalization builds a dictionary of
 * format strings, then three lists of numbered Product entries, then a large caption dictionary
 * whose values are decoded literals, texts fetched through the viewer bridge, or string.Format
 * results over entries already added. After BuildCaption runs, it assigns control captions, mostly
 * through AppHelper.BuildLookupKey over the format dictionary and AppHelper.LookupOrPrefix over
 * the caption dictionary. It then moves labels whose neighbours' widths may have changed and runs
 * the tooltip setup. GetActiveDocument exposes the document field so the status-bar captions are
 * only filled when no document is open.
 */
using App.Catalog2;
using App.Localization;
using App.Utilities;
using Contracts;
using DevExpress.XtraEditors;
using ItemCatalog;
using Resources2;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.Forms2
{
    public partial class MainForm : XtraForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Populates the form's localization state and then applies it to the controls. It runs in
        /// strict order: formats first, lookup lists and detailText next, captionTexts after that,
        /// BuildCaption, then the control assignments, then tooltip setup. Later steps read what
        /// earlier steps stored, so moving a block up can make a lookup read an empty or partly
        /// filled dictionary. NoInlining tells the JIT never to inline this method into its
        /// callers, so it keeps its own stack frame. Both dictionaries and the three lookup lists
        /// are replaced with new instances on every call, so calling it again rebuilds them instead
        /// of adding to old content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeLocalization()
        {
            // A fresh dictionary is created before any Add call. Dictionary.Add throws
            // ArgumentException on a duplicate key, so reusing the previous instance would make a
            // second call fail on its first entry. Every key in this block must stay distinct;
            // adding a line with a key that is already present stops the method at that point and
            // leaves the rest of the form without captions.
            formats = new Dictionary<string, string>();
            // Each format entry maps a decoded key to a decoded value. Further down, the form's
            // strings are produced by passing this dictionary and a key to
            // AppHelper.BuildLookupKey and using the result as the format string of string.Format.
            // Because of that, any entry added or removed here changes every caption built from
            // it.
            formats.Add(StringTable.DecodeString(446978), StringTable.DecodeString(447014));
            formats.Add(StringTable.DecodeString(447088), StringTable.DecodeString(447100));
            formats.Add(StringTable.DecodeString(447124), StringTable.DecodeString(447146));
            formats.Add(StringTable.DecodeString(447178), StringTable.DecodeString(447204));
            formats.Add(StringTable.DecodeString(447234), StringTable.DecodeString(447254));
            formats.Add(StringTable.DecodeString(447286), StringTable.DecodeString(447320));
            formats.Add(StringTable.DecodeString(447358), StringTable.DecodeString(447370));
            formats.Add(StringTable.DecodeString(447480), StringTable.DecodeString(447496));
            formats.Add(StringTable.DecodeString(447542), StringTable.DecodeString(447574));
            formats.Add(StringTable.DecodeString(447638), StringTable.DecodeString(447664));
            formats.Add(StringTable.DecodeString(447748), StringTable.DecodeString(447768));
            formats.Add(StringTable.DecodeString(447824), StringTable.DecodeString(447854));
            formats.Add(StringTable.DecodeString(447880), StringTable.DecodeString(447904));
            // This is the only format entry whose value is computed at setup. Its value is a
            // decoded pattern filled by string.Format with two decoded arguments, so the pattern
            // must hold placeholders {0} and {1} and nothing higher. A higher index would make
            // string.Format throw FormatException while the method runs.
            formats.Add(StringTable.DecodeString(447956), string.Format(StringTable.DecodeString(447978), (object)StringTable.DecodeString(448004), (object)StringTable.DecodeString(448014)));
            formats.Add(StringTable.DecodeString(448028), StringTable.DecodeString(448042));
            formats.Add(StringTable.DecodeString(448054), StringTable.DecodeString(448076));
            formats.Add(StringTable.DecodeString(448094), StringTable.DecodeString(448122));
            formats.Add(StringTable.DecodeString(448196), StringTable.DecodeString(448226));
            formats.Add(StringTable.DecodeString(448302), StringTable.DecodeString(448338));
            formats.Add(StringTable.DecodeString(448454), StringTable.DecodeString(448484));
            formats.Add(StringTable.DecodeString(448508), StringTable.DecodeString(448526));
            formats.Add(StringTable.DecodeString(448544), StringTable.DecodeString(448576));
            formats.Add(StringTable.DecodeString(448596), StringTable.DecodeString(448628));
            formats.Add(StringTable.DecodeString(448670), StringTable.DecodeString(448704));
            formats.Add(StringTable.DecodeString(448860), StringTable.DecodeString(448884));
            formats.Add(StringTable.DecodeString(448902), StringTable.DecodeString(448922));
            formats.Add(StringTable.DecodeString(448966), StringTable.DecodeString(448980));
            // Three static-looking lookup lists are rebuilt here, each holding Product entries
            // made of a numeric id and display text. The ids are fixed in code. Primary uses 0 and
            // 1, Secondary uses 50 and 100, and Extra uses 0 to 3. The texts come from the viewer
            // bridge, so they follow whatever text source that bridge supplies at the time of the
            // call.
            LookupTables.PrimaryEntries = new List<Product>();
            // GetViewerBridge().GetState() is evaluated anew for every single text lookup in this
            // method. It is never cached in a local, so each GetText call goes to whatever state
            // object the bridge returns at that moment.
            LookupTables.PrimaryEntries.Add(new Product(0, GetViewerBridge().GetState().GetText(20955L)));
            LookupTables.PrimaryEntries.Add(new Product(1, GetViewerBridge().GetState().GetText(22654L)));
            LookupTables.SecondaryEntries = new List<Product>();
            // Both secondary entries share the same fetched suffix (text 29982) and differ only in
            // their decoded prefix and their ids, 50 and 100. The display text is built by plain
            // concatenation, prefix first, so no separator is inserted between the two parts.
            LookupTables.SecondaryEntries.Add(new Product(50, StringTable.DecodeString(448996) + GetViewerBridge().GetState().GetText(29982L)));
            LookupTables.SecondaryEntries.Add(new Product(100, StringTable.DecodeString(449006) + GetViewerBridge().GetState().GetText(29982L)));
            LookupTables.ExtraEntries = new List<Product>();
            // The four extra entries are stored in list order 0, 1, 2, 3, and their ids match
            // their list positions. Anything that maps an index back to an entry by position
            // depends on this order staying as written.
            LookupTables.ExtraEntries.Add(new Product(0, GetViewerBridge().GetState().GetText(20868L)));
            LookupTables.ExtraEntries.Add(new Product(1, GetViewerBridge().GetState().GetText(20867L)));
            LookupTables.ExtraEntries.Add(new Product(2, GetViewerBridge().GetState().GetText(29099L)));
            LookupTables.ExtraEntries.Add(new Product(3, GetViewerBridge().GetState().GetText(22220L)));
            // detailText is a decoded string when GetIsReadOnly() returns true, and string.Empty
            // otherwise. It is never left null, so code that later reads it can concatenate it or
            // measure it without a null check.
            detailText = GetIsReadOnly() ? StringTable.DecodeString(449018) : string.Empty;
            // The caption dictionary is rebuilt from scratch for the same reason as formats. Its
            // keys must be unique, because a repeated key makes Add throw part-way through. Values
            // may repeat freely: for example, text 29096 is stored under two different keys, and
            // 29156, 29229, 29230 and 29231 are each stored twice.
            captionTexts = new Dictionary<string, string>();
            // These first entries take both key and value from decoded literals. Their values
            // therefore never depend on the viewer bridge.
            captionTexts.Add(StringTable.DecodeString(449036), StringTable.DecodeString(449068));
            captionTexts.Add(StringTable.DecodeString(449104), StringTable.DecodeString(449138));
            captionTexts.Add(StringTable.DecodeString(449176), StringTable.DecodeString(449208));
            captionTexts.Add(StringTable.DecodeString(449244), StringTable.DecodeString(449276));
            captionTexts.Add(StringTable.DecodeString(449296), StringTable.DecodeString(449322));
            captionTexts.Add(StringTable.DecodeString(449336), StringTable.DecodeString(449348));
            captionTexts.Add(StringTable.DecodeString(449370), StringTable.DecodeString(449390));
            // From here on, most values come from the viewer bridge's text lookup by numeric id.
            // Each id is resolved once, when the method runs. If the bridge later switches
            // language, these stored strings stay unchanged until InitializeLocalization is called
            // again.
            captionTexts.Add(StringTable.DecodeString(449404), GetViewerBridge().GetState().GetText(29171L));
            captionTexts.Add(StringTable.DecodeString(449436), GetViewerBridge().GetState().GetText(20507L));
            captionTexts.Add(StringTable.DecodeString(449454), GetViewerBridge().GetState().GetText(21274L));
            captionTexts.Add(StringTable.DecodeString(449488), GetViewerBridge().GetState().GetText(29075L));
            captionTexts.Add(StringTable.DecodeString(449510), GetViewerBridge().GetState().GetText(29076L));
            captionTexts.Add(StringTable.DecodeString(449538), GetViewerBridge().GetState().GetText(29077L));
            captionTexts.Add(StringTable.DecodeString(449566), GetViewerBridge().GetState().GetText(29078L));
            captionTexts.Add(StringTable.DecodeString(449588), GetViewerBridge().GetState().GetText(29079L));
            captionTexts.Add(StringTable.DecodeString(449618), GetViewerBridge().GetState().GetText(20945L));
            captionTexts.Add(StringTable.DecodeString(449648), GetViewerBridge().GetState().GetText(21270L));
            captionTexts.Add(StringTable.DecodeString(449676), GetViewerBridge().GetState().GetText(29082L));
            captionTexts.Add(StringTable.DecodeString(449702), GetViewerBridge().GetState().GetText(21359L));
            captionTexts.Add(StringTable.DecodeString(449726), GetViewerBridge().GetState().GetText(29084L));
            captionTexts.Add(StringTable.DecodeString(449762), GetViewerBridge().GetState().GetText(29069L));
            captionTexts.Add(StringTable.DecodeString(449796), GetViewerBridge().GetState().GetText(29070L));
            captionTexts.Add(StringTable.DecodeString(449822), GetViewerBridge().GetState().GetText(29071L));
            captionTexts.Add(StringTable.DecodeString(449858), GetViewerBridge().GetState().GetText(29086L));
            captionTexts.Add(StringTable.DecodeString(449900), GetViewerBridge().GetState().GetText(29088L));
            captionTexts.Add(StringTable.DecodeString(449936), GetViewerBridge().GetState().GetText(29089L));
            captionTexts.Add(StringTable.DecodeString(449972), GetViewerBridge().GetState().GetText(29090L));
            captionTexts.Add(StringTable.DecodeString(450002), GetViewerBridge().GetState().GetText(29095L));
            captionTexts.Add(StringTable.DecodeString(450034), GetViewerBridge().GetState().GetText(29100L));
            captionTexts.Add(StringTable.DecodeString(450060), GetViewerBridge().GetState().GetText(29101L));
            captionTexts.Add(StringTable.DecodeString(450078), GetViewerBridge().GetState().GetText(20496L));
            captionTexts.Add(StringTable.DecodeString(450108), GetViewerBridge().GetState().GetText(20400L));
            captionTexts.Add(StringTable.DecodeString(450134), GetViewerBridge().GetState().GetText(20682L));
            captionTexts.Add(StringTable.DecodeString(450168), GetViewerBridge().GetState().GetText(29096L));
            captionTexts.Add(StringTable.DecodeString(450206), GetViewerBridge().GetState().GetText(29097L));
            captionTexts.Add(StringTable.DecodeString(450240), GetViewerBridge().GetState().GetText(29098L));
            captionTexts.Add(StringTable.DecodeString(450282), GetViewerBridge().GetState().GetText(29193L));
            captionTexts.Add(StringTable.DecodeString(450308), GetViewerBridge().GetState().GetText(29096L));
            captionTexts.Add(StringTable.DecodeString(450336), GetViewerBridge().GetState().GetText(29066L));
            captionTexts.Add(StringTable.DecodeString(450370), GetViewerBridge().GetState().GetText(29067L));
            captionTexts.Add(StringTable.DecodeString(450400), GetViewerBridge().GetState().GetText(29072L));
            captionTexts.Add(StringTable.DecodeString(450428), GetViewerBridge().GetState().GetText(29087L));
            captionTexts.Add(StringTable.DecodeString(450458), GetViewerBridge().GetState().GetText(29091L));
            // This entry is built from entries already in the dictionary. It indexes captionTexts
            // directly, and the Dictionary indexer throws KeyNotFoundException when the key is
            // absent. The referenced key must therefore be added on an earlier line. Moving its
            // source entry below this line, or deleting it, breaks the whole method.
            captionTexts.Add(StringTable.DecodeString(450496), string.Format(GetViewerBridge().GetState().GetText(29138L), (object)captionTexts[StringTable.DecodeString(450528)]));
            captionTexts.Add(StringTable.DecodeString(450540), GetViewerBridge().GetState().GetText(29154L));
            captionTexts.Add(StringTable.DecodeString(450560), GetViewerBridge().GetState().GetText(20676L));
            captionTexts.Add(StringTable.DecodeString(450576), GetViewerBridge().GetState().GetText(20386L));
            captionTexts.Add(StringTable.DecodeString(450594), GetViewerBridge().GetState().GetText(20387L));
            captionTexts.Add(StringTable.DecodeString(450612), GetViewerBridge().GetState().GetText(29156L));
            captionTexts.Add(StringTable.DecodeString(450640), GetViewerBridge().GetState().GetText(29158L));
            captionTexts.Add(StringTable.DecodeString(450664), GetViewerBridge().GetState().GetText(29159L));
            captionTexts.Add(StringTable.DecodeString(450686), GetViewerBridge().GetState().GetText(29120L));
            captionTexts.Add(StringTable.DecodeString(450706), GetViewerBridge().GetState().GetText(29168L));
            captionTexts.Add(StringTable.DecodeString(450742), GetViewerBridge().GetState().GetText(29169L));
            captionTexts.Add(StringTable.DecodeString(450774), GetViewerBridge().GetState().GetText(29156L));
            captionTexts.Add(StringTable.DecodeString(450798), GetViewerBridge().GetState().GetText(29164L));
            captionTexts.Add(StringTable.DecodeString(450824), GetViewerBridge().GetState().GetText(29165L));
            captionTexts.Add(StringTable.DecodeString(450852), GetViewerBridge().GetState().GetText(29166L));
            captionTexts.Add(StringTable.DecodeString(450888), GetViewerBridge().GetState().GetText(29167L));
            captionTexts.Add(StringTable.DecodeString(450926), GetViewerBridge().GetState().GetText(21366L));
            captionTexts.Add(StringTable.DecodeString(450964), GetViewerBridge().GetState().GetText(29182L));
            captionTexts.Add(StringTable.DecodeString(450998), GetViewerBridge().GetState().GetText(29183L));
            captionTexts.Add(StringTable.DecodeString(451038), GetViewerBridge().GetState().GetText(29073L));
            // Plain decoded value, like the block at the start. It shows that decoded literals and
            // fetched texts are mixed freely among the caption entries.
            captionTexts.Add(StringTable.DecodeString(451080), StringTable.DecodeString(451122));
            captionTexts.Add(StringTable.DecodeString(451162), GetViewerBridge().GetState().GetText(29185L));
            // Like the line above it in style, this and the next entry format a fetched pattern
            // with one earlier caption. The pattern must therefore contain only the placeholder
            // {0}. A {1} in the fetched text would make string.Format throw FormatException at
            // runtime.
            captionTexts.Add(StringTable.DecodeString(451208), string.Format(GetViewerBridge().GetState().GetText(29186L), (object)captionTexts[StringTable.DecodeString(451234)]));
            captionTexts.Add(StringTable.DecodeString(451246), string.Format(GetViewerBridge().GetState().GetText(29187L), (object)captionTexts[StringTable.DecodeString(451274)]));
            captionTexts.Add(StringTable.DecodeString(451286), GetViewerBridge().GetState().GetText(29220L));
            captionTexts.Add(StringTable.DecodeString(451322), GetViewerBridge().GetState().GetText(29221L));
            captionTexts.Add(StringTable.DecodeString(451364), GetViewerBridge().GetState().GetText(29222L));
            // Here the pattern is a decoded literal rather than a fetched text, and it is filled
            // with one earlier caption. The same ordering rule as the other derived entries
            // applies: the referenced key must already be in the dictionary.
            captionTexts.Add(StringTable.DecodeString(451408), string.Format(StringTable.DecodeString(451452), (object)captionTexts[StringTable.DecodeString(451570)]));
            captionTexts.Add(StringTable.DecodeString(451582), GetViewerBridge().GetState().GetText(29223L));
            captionTexts.Add(StringTable.DecodeString(451630), string.Format(GetViewerBridge().GetState().GetText(29224L), (object)captionTexts[StringTable.DecodeString(451658)]));
            captionTexts.Add(StringTable.DecodeString(451670), string.Format(GetViewerBridge().GetState().GetText(29225L), (object)captionTexts[StringTable.DecodeString(451700)]));
            // This entry fills a two-argument pattern with two earlier caption entries. Both
            // referenced keys must exist before this line runs, and the fetched pattern may use
            // {0} and {1} but nothing higher.
            captionTexts.Add(StringTable.DecodeString(451712), string.Format(GetViewerBridge().GetState().GetText(29226L), (object)captionTexts[StringTable.DecodeString(451746)], (object)captionTexts[StringTable.DecodeString(451758)]));
            captionTexts.Add(StringTable.DecodeString(451770), GetViewerBridge().GetState().GetText(29188L));
            captionTexts.Add(StringTable.DecodeString(451802), GetViewerBridge().GetState().GetText(29189L));
            captionTexts.Add(StringTable.DecodeString(451840), GetViewerBridge().GetState().GetText(29190L));
            captionTexts.Add(StringTable.DecodeString(451880), StringTable.DecodeString(451920));
            captionTexts.Add(StringTable.DecodeString(451958), GetViewerBridge().GetState().GetText(29191L));
            captionTexts.Add(StringTable.DecodeString(452002), GetViewerBridge().GetState().GetText(29228L));
            captionTexts.Add(StringTable.DecodeString(452036), GetViewerBridge().GetState().GetText(29229L));
            captionTexts.Add(StringTable.DecodeString(452076), GetViewerBridge().GetState().GetText(29230L));
            captionTexts.Add(StringTable.DecodeString(452118), string.Format(StringTable.DecodeString(452160), (object)captionTexts[StringTable.DecodeString(452276)]));
            captionTexts.Add(StringTable.DecodeString(452288), GetViewerBridge().GetState().GetText(29231L));
            captionTexts.Add(StringTable.DecodeString(452334), GetViewerBridge().GetState().GetText(29229L));
            captionTexts.Add(StringTable.DecodeString(452374), GetViewerBridge().GetState().GetText(29230L));
            captionTexts.Add(StringTable.DecodeString(452416), string.Format(StringTable.DecodeString(452458), (object)captionTexts[StringTable.DecodeString(452574)]));
            captionTexts.Add(StringTable.DecodeString(452586), GetViewerBridge().GetState().GetText(29231L));
            captionTexts.Add(StringTable.DecodeString(452632), GetViewerBridge().GetState().GetText(29192L));
            captionTexts.Add(StringTable.DecodeString(452668), GetViewerBridge().GetState().GetText(29218L));
            captionTexts.Add(StringTable.DecodeString(452702), GetViewerBridge().GetState().GetText(29194L));
            captionTexts.Add(StringTable.DecodeString(452732), GetViewerBridge().GetState().GetText(29195L));
            captionTexts.Add(StringTable.DecodeString(452764), GetViewerBridge().GetState().GetText(29196L));
            captionTexts.Add(StringTable.DecodeString(452788), GetViewerBridge().GetState().GetText(29197L));
            captionTexts.Add(StringTable.DecodeString(452816), GetViewerBridge().GetState().GetText(29232L));
            captionTexts.Add(StringTable.DecodeString(452848), GetViewerBridge().GetState().GetText(29233L));
            captionTexts.Add(StringTable.DecodeString(452882), GetViewerBridge().GetState().GetText(29234L));
            captionTexts.Add(StringTable.DecodeString(452908), GetViewerBridge().GetState().GetText(29235L));
            // These three entries each format a different fetched pattern, 29216, 29215 and 29214
            // in that order, with one earlier caption. The referenced keys are looked up by
            // indexer, so each must already be present.
            captionTexts.Add(StringTable.DecodeString(452938), string.Format(GetViewerBridge().GetState().GetText(29216L), (object)captionTexts[StringTable.DecodeString(452982)]));
            captionTexts.Add(StringTable.DecodeString(452994), string.Format(GetViewerBridge().GetState().GetText(29215L), (object)captionTexts[StringTable.DecodeString(453036)]));
            captionTexts.Add(StringTable.DecodeString(453048), string.Format(GetViewerBridge().GetState().GetText(29214L), (object)captionTexts[StringTable.DecodeString(453078)]));
            captionTexts.Add(StringTable.DecodeString(453090), GetViewerBridge().GetState().GetText(29213L));
            captionTexts.Add(StringTable.DecodeString(453134), GetViewerBridge().GetState().GetText(29212L));
            captionTexts.Add(StringTable.DecodeString(453176), GetViewerBridge().GetState().GetText(29128L));
            captionTexts.Add(StringTable.DecodeString(453206), GetViewerBridge().GetState().GetText(29161L));
            // Each of these two values is derived from a fetched pattern and a caption added
            // earlier, following the same order rule as the other derived entries.
            captionTexts.Add(StringTable.DecodeString(453240), string.Format(GetViewerBridge().GetState().GetText(29365L), (object)captionTexts[StringTable.DecodeString(453292)]));
            captionTexts.Add(StringTable.DecodeString(453304), string.Format(GetViewerBridge().GetState().GetText(29109L), (object)captionTexts[StringTable.DecodeString(453328)]));
            captionTexts.Add(StringTable.DecodeString(453340), GetViewerBridge().GetState().GetText(29117L));
            captionTexts.Add(StringTable.DecodeString(453374), GetViewerBridge().GetState().GetText(29127L));
            captionTexts.Add(StringTable.DecodeString(453400), GetViewerBridge().GetState().GetText(29137L));
            captionTexts.Add(StringTable.DecodeString(453426), GetViewerBridge().GetState().GetText(29113L));
            captionTexts.Add(StringTable.DecodeString(453444), GetViewerBridge().GetState().GetText(29129L));
            captionTexts.Add(StringTable.DecodeString(453468), GetViewerBridge().GetState().GetText(29119L));
            // This entry is the first caption that depends on the formats dictionary. It is built
            // through AppHelper.BuildLookupKey over formats, so formats must be fully populated
            // before captionTexts is filled, which the method order guarantees. In every call in
            // this method, the integer passed to BuildLookupKey equals the number of arguments
            // string.Format receives after it, 1 here and 2 in the calls further down.
            captionTexts.Add(StringTable.DecodeString(453500), string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(453530), 1), (object)StringTable.DecodeString(453550)));
            captionTexts.Add(StringTable.DecodeString(453558), GetViewerBridge().GetState().GetText(29129L));
            // The argument here goes through AppHelper.LookupOrPrefix instead of the indexer.
            // Unlike captionTexts[key], which throws when the key is missing, this reads the
            // dictionary through the helper, so a missing key is not met with the indexer's
            // exception at this line.
            captionTexts.Add(StringTable.DecodeString(453596), string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(453630), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(453644))));
            captionTexts.Add(StringTable.DecodeString(453664), GetViewerBridge().GetState().GetText(29217L));
            captionTexts.Add(StringTable.DecodeString(453696), GetViewerBridge().GetState().GetText(29279L));
            captionTexts.Add(StringTable.DecodeString(453738), GetViewerBridge().GetState().GetText(29222L));
            captionTexts.Add(StringTable.DecodeString(453782), string.Format(StringTable.DecodeString(453826), (object)captionTexts[StringTable.DecodeString(453944)]));
            captionTexts.Add(StringTable.DecodeString(453956), GetViewerBridge().GetState().GetText(29280L));
            captionTexts.Add(StringTable.DecodeString(454004), GetViewerBridge().GetState().GetText(29281L));
            captionTexts.Add(StringTable.DecodeString(454032), GetViewerBridge().GetState().GetText(29282L));
            captionTexts.Add(StringTable.DecodeString(454062), string.Format(GetViewerBridge().GetState().GetText(29283L), (object)captionTexts[StringTable.DecodeString(454096)]));
            captionTexts.Add(StringTable.DecodeString(454108), GetViewerBridge().GetState().GetText(29284L));
            captionTexts.Add(StringTable.DecodeString(454142), GetViewerBridge().GetState().GetText(29285L));
            captionTexts.Add(StringTable.DecodeString(454168), GetViewerBridge().GetState().GetText(29286L));
            captionTexts.Add(StringTable.DecodeString(454198), GetViewerBridge().GetState().GetText(21540L));
            captionTexts.Add(StringTable.DecodeString(454218), GetViewerBridge().GetState().GetText(29287L));
            captionTexts.Add(StringTable.DecodeString(454276), GetViewerBridge().GetState().GetText(29288L));
            captionTexts.Add(StringTable.DecodeString(454302), GetViewerBridge().GetState().GetText(29289L));
            captionTexts.Add(StringTable.DecodeString(454346), GetViewerBridge().GetState().GetText(29290L));
            captionTexts.Add(StringTable.DecodeString(454396), GetViewerBridge().GetState().GetText(29291L));
            captionTexts.Add(StringTable.DecodeString(454418), GetViewerBridge().GetState().GetText(29292L));
            captionTexts.Add(StringTable.DecodeString(454438), GetViewerBridge().GetState().GetText(29293L));
            captionTexts.Add(StringTable.DecodeString(454498), GetViewerBridge().GetState().GetText(29294L));
            captionTexts.Add(StringTable.DecodeString(454536), GetViewerBridge().GetState().GetText(29295L));
            captionTexts.Add(StringTable.DecodeString(454568), GetViewerBridge().GetState().GetText(29296L));
            captionTexts.Add(StringTable.DecodeString(454610), GetViewerBridge().GetState().GetText(29200L));
            captionTexts.Add(StringTable.DecodeString(454660), GetViewerBridge().GetState().GetText(29297L));
            captionTexts.Add(StringTable.DecodeString(454698), GetViewerBridge().GetState().GetText(29298L));
            // This line and 204 format the same fetched pattern, 29299, each with a different
            // earlier caption. So one text id can serve several stored captions.
            captionTexts.Add(StringTable.DecodeString(454744), string.Format(GetViewerBridge().GetState().GetText(29299L), (object)captionTexts[StringTable.DecodeString(454804)]));
            captionTexts.Add(StringTable.DecodeString(454816), string.Format(GetViewerBridge().GetState().GetText(29300L), (object)captionTexts[StringTable.DecodeString(454860)]));
            captionTexts.Add(StringTable.DecodeString(454872), string.Format(GetViewerBridge().GetState().GetText(29299L), (object)captionTexts[StringTable.DecodeString(454930)]));
            captionTexts.Add(StringTable.DecodeString(454942), GetViewerBridge().GetState().GetText(29301L));
            captionTexts.Add(StringTable.DecodeString(454974), string.Format(GetViewerBridge().GetState().GetText(29302L), (object)captionTexts[StringTable.DecodeString(455018)]));
            // The pattern here takes two arguments: an earlier caption and a decoded literal. Its
            // placeholders must match those two positions.
            captionTexts.Add(StringTable.DecodeString(455030), string.Format(GetViewerBridge().GetState().GetText(29303L), (object)captionTexts[StringTable.DecodeString(455086)], (object)StringTable.DecodeString(455098)));
            captionTexts.Add(StringTable.DecodeString(455108), GetViewerBridge().GetState().GetText(29304L));
            captionTexts.Add(StringTable.DecodeString(455154), GetViewerBridge().GetState().GetText(29305L));
            captionTexts.Add(StringTable.DecodeString(455190), GetViewerBridge().GetState().GetText(29306L));
            captionTexts.Add(StringTable.DecodeString(455216), GetViewerBridge().GetState().GetText(29307L));
            captionTexts.Add(StringTable.DecodeString(455268), GetViewerBridge().GetState().GetText(29308L));
            captionTexts.Add(StringTable.DecodeString(455298), GetViewerBridge().GetState().GetText(29309L));
            captionTexts.Add(StringTable.DecodeString(455334), GetViewerBridge().GetState().GetText(29310L));
            captionTexts.Add(StringTable.DecodeString(455370), GetViewerBridge().GetState().GetText(29311L));
            captionTexts.Add(StringTable.DecodeString(455408), GetViewerBridge().GetState().GetText(29312L));
            captionTexts.Add(StringTable.DecodeString(455438), GetViewerBridge().GetState().GetText(29313L));
            captionTexts.Add(StringTable.DecodeString(455464), GetViewerBridge().GetState().GetText(29314L));
            captionTexts.Add(StringTable.DecodeString(455496), GetViewerBridge().GetState().GetText(28562L));
            captionTexts.Add(StringTable.DecodeString(455522), GetViewerBridge().GetState().GetText(29315L));
            captionTexts.Add(StringTable.DecodeString(455558), GetViewerBridge().GetState().GetText(29316L));
            captionTexts.Add(StringTable.DecodeString(455592), GetViewerBridge().GetState().GetText(29317L));
            captionTexts.Add(StringTable.DecodeString(455620), GetViewerBridge().GetState().GetText(29318L));
            captionTexts.Add(StringTable.DecodeString(455646), GetViewerBridge().GetState().GetText(29319L));
            captionTexts.Add(StringTable.DecodeString(455678), GetViewerBridge().GetState().GetText(29320L));
            captionTexts.Add(StringTable.DecodeString(455712), GetViewerBridge().GetState().GetText(29321L));
            // These four entries, 227 to 230, call GetText on the bridge itself rather than on
            // GetState(). They use the same numeric-id lookup style as the other entries but reach
            // it through a different object.
            captionTexts.Add(StringTable.DecodeString(455746), string.Format(GetViewerBridge().GetText(29367L), (object)captionTexts[StringTable.DecodeString(455810)]));
            captionTexts.Add(StringTable.DecodeString(455822), GetViewerBridge().GetText(29368L));
            captionTexts.Add(StringTable.DecodeString(455894), GetViewerBridge().GetText(29369L));
            captionTexts.Add(StringTable.DecodeString(455952), GetViewerBridge().GetText(29370L));
            captionTexts.Add(StringTable.DecodeString(455994), GetViewerBridge().GetState().GetText(29373L));
            // The value stored here is the same fetched text, 29982, that was appended to both
            // SecondaryEntries items earlier in the method.
            captionTexts.Add(StringTable.DecodeString(456040), GetViewerBridge().GetState().GetText(29981L));
            captionTexts.Add(StringTable.DecodeString(456066), GetViewerBridge().GetState().GetText(29982L));
            // These lines pair a decoded key with a decoded value again, as at the start of the
            // dictionary.
            captionTexts.Add(StringTable.DecodeString(456102), StringTable.DecodeString(456128));
            captionTexts.Add(StringTable.DecodeString(456150), StringTable.DecodeString(456182));
            // These reuse ids 29183 and 29185, which already appear under other keys higher up.
            // That is allowed because only keys, not values, must be unique.
            captionTexts.Add(StringTable.DecodeString(456210), GetViewerBridge().GetState().GetText(29183L));
            captionTexts.Add(StringTable.DecodeString(456252), GetViewerBridge().GetState().GetText(29185L));
            // The final block of caption entries is made only of decoded literals. None of these
            // entries depends on the viewer bridge.
            captionTexts.Add(StringTable.DecodeString(456300), StringTable.DecodeString(456346));
            captionTexts.Add(StringTable.DecodeString(456386), StringTable.DecodeString(456438));
            captionTexts.Add(StringTable.DecodeString(456484), StringTable.DecodeString(456522));
            captionTexts.Add(StringTable.DecodeString(456574), StringTable.DecodeString(456602));
            captionTexts.Add(StringTable.DecodeString(456638), StringTable.DecodeString(456672));
            captionTexts.Add(StringTable.DecodeString(456720), StringTable.DecodeString(456764));
            captionTexts.Add(StringTable.DecodeString(456816), StringTable.DecodeString(456866));
            captionTexts.Add(StringTable.DecodeString(456930), StringTable.DecodeString(456978));
            captionTexts.Add(StringTable.DecodeString(457024), StringTable.DecodeString(457078));
            captionTexts.Add(StringTable.DecodeString(457144), StringTable.DecodeString(457172));
            captionTexts.Add(StringTable.DecodeString(457208), StringTable.DecodeString(457242));
            captionTexts.Add(StringTable.DecodeString(457290), StringTable.DecodeString(457334));
            captionTexts.Add(StringTable.DecodeString(457386), StringTable.DecodeString(457436));
            captionTexts.Add(StringTable.DecodeString(457500), StringTable.DecodeString(457548));
            captionTexts.Add(StringTable.DecodeString(457594), StringTable.DecodeString(457648));
            captionTexts.Add(StringTable.DecodeString(457714), StringTable.DecodeString(457746));
            captionTexts.Add(StringTable.DecodeString(457762), StringTable.DecodeString(457796));
            // BuildCaption runs only after both dictionaries are complete and before any control
            // text below is assigned.
            BuildCaption();
            // The control assignments start here. Each control text is one of three kinds: fetched
            // directly by id, read from captionTexts, or a format string from formats filled with
            // such values.
            mainRibbonPage.Text = GetViewerBridge().GetState().GetText(29153L);
            // LookupOrPrefix supplies most control texts from captionTexts. The few spots that
            // index captionTexts directly (262, 265, 275 and 320) throw if their key is missing.
            fileRibbonGroup.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457814));
            // The usual button pattern: BuildLookupKey returns a one-placeholder format string
            // from formats, and a caption text fills it. The next three buttons, and most later
            // buttons, repeat this pattern with their own keys.
            refreshButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(457832), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457844)));
            goToPageButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(457864), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457876)));
            openButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(457892), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457904)));
            saveButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(457922), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457934)));
            // This group text uses the direct indexer on captionTexts, so its key must be among
            // the entries added above.
            languageGroup.Text = string.Format(GetViewerBridge().GetState().GetText(29155L), (object)captionTexts[StringTable.DecodeString(457952)]);
            languageEditItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(457964));
            // The combo box list is cleared before it is filled, so repeated calls replace its
            // items instead of appending duplicates.
            languageComboBox.Items.Clear();
            // The three Add arguments are display text, value and image index. This single
            // language item has value 0 and image index -1, which means no image is shown for it.
            languageComboBox.Items.Add(string.Format(GetViewerBridge().GetState().GetText(29157L), (object)captionTexts[StringTable.DecodeString(457992)]), (object)0, -1);
            statusEditItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458004));
            // The theme list is cleared and refilled with three decoded descriptions. Their values
            // are 0, 1 and 2, and they all share image index 21. Code that reads the selected
            // value depends on this numbering.
            themeComboBox.Items.Clear();
            themeComboBox.Items.Add(StringTable.DecodeString(458028), (object)0, 21);
            themeComboBox.Items.Add(StringTable.DecodeString(458088), (object)1, 21);
            themeComboBox.Items.Add(StringTable.DecodeString(458150), (object)2, 21);
            imageCountItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458210));
            // The layout list gets two fetched descriptions. Values 0 and 1 go with image indexes
            // 26 and 16. Clearing first again keeps a repeated call from adding the items twice.
            layoutComboBox.Items.Clear();
            layoutComboBox.Items.Add(GetViewerBridge().GetState().GetText(29160L), (object)0, 26);
            layoutComboBox.Items.Add(GetViewerBridge().GetState().GetText(29161L), (object)1, 16);
            // This caption nests two formats. A fetched pattern is first filled with a caption
            // entry, and that result is then placed into a one-placeholder pattern from formats.
            tooltipStatusItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458232), 1), (object)string.Format(GetViewerBridge().GetState().GetText(29162L), (object)captionTexts[StringTable.DecodeString(458246)]));
            // fontCountItem is blanked here rather than given a localized caption.
            fontCountItem.Caption = string.Empty;
            statusGroup.Text = GetViewerBridge().GetState().GetText(29163L);
            // The six status captions are only set when GetActiveDocument() returns null. When a
            // document is open, these items keep their current captions, and this method does not
            // change them.
            if (GetActiveDocument() == null)
            {
                // Each status item gets a plain LookupOrPrefix caption with no format string
                // around it.
                pageStatusItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458258));
                statusInfoItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458282));
                timeStatusItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458308));
                userStatusItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458336));
                sizeStatusItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458372));
                modeStatusItem.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458410));
            }
            // After the conditional block, the remaining ribbon items are always assigned, whether
            // or not a document is open.
            undoButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458448), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458460)));
            zoomGroup.Text = GetViewerBridge().GetState().GetText(29170L);
            resetButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458496), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458508)));
            viewRibbonPage.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458540));
            navigationGroup.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458572));
            toolsRibbonGroup.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458590));
            // These five buttons fill a one-placeholder format with a fetched text rather than
            // with a captionTexts entry.
            closeButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458622), 1), (object)GetViewerBridge().GetState().GetText(29172L));
            exitButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458634), 1), (object)GetViewerBridge().GetState().GetText(29173L));
            applyButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458646), 1), (object)GetViewerBridge().GetState().GetText(29174L));
            cancelButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458658), 1), (object)GetViewerBridge().GetState().GetText(29175L));
            exportButton.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458670), 1), (object)GetViewerBridge().GetState().GetText(29176L));
            pageGroup.Text = GetViewerBridge().GetState().GetText(29170L);
            pdfRibbonPage.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458682));
            pdfFileGroup.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458716));
            // The PDF ribbon items follow the same one-placeholder pattern. pdfFindGroup and
            // pdfFindItem both use text 21154, and pdfZoomGroup and pdfZoomListItem both use
            // 21162.
            pdfCloseItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458734), 1), (object)GetViewerBridge().GetState().GetText(29177L));
            pdfPrintItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458760), 1), (object)GetViewerBridge().GetState().GetText(29178L));
            pdfRotateItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458772), 1), (object)GetViewerBridge().GetState().GetText(29179L));
            pdfFindGroup.Text = GetViewerBridge().GetState().GetText(21154L);
            pdfFindItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458798), 1), (object)GetViewerBridge().GetState().GetText(21154L));
            pdfNavigationGroup.Text = GetViewerBridge().GetState().GetText(21163L);
            pdfPreviousItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458810), 1), (object)GetViewerBridge().GetState().GetText(29180L));
            pdfNextItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458822), 1), (object)GetViewerBridge().GetState().GetText(29181L));
            pdfZoomGroup.Text = GetViewerBridge().GetState().GetText(21162L);
            pdfZoomOutItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458834), 1), (object)GetViewerBridge().GetState().GetText(21169L));
            pdfZoomListItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458846), 1), (object)GetViewerBridge().GetState().GetText(21162L));
            pdfZoomInItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458858), 1), (object)GetViewerBridge().GetState().GetText(21167L));
            // Accordion and menu items use either one-placeholder formats or two-placeholder
            // formats. In the two-placeholder case, a decoded literal goes in slot {0} and the
            // caption text goes in slot {1}.
            openItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458870), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458882)));
            // When the count passed to BuildLookupKey is 2, two arguments follow: a decoded
            // literal and then the looked-up caption. Swapping them would swap their positions in
            // the displayed text.
            fileGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458916), 2), (object)StringTable.DecodeString(458936), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(458944)));
            addNodeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(458984), 2), (object)StringTable.DecodeString(459004), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459012)));
            deleteNodeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459054), 2), (object)StringTable.DecodeString(459074), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459082)));
            renameNodeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459124), 2), (object)StringTable.DecodeString(459144), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459152)));
            nodeGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459198), 2), (object)StringTable.DecodeString(459218), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459226)));
            bookmarkAccordionItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459252), 2), (object)StringTable.DecodeString(459272), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459280)));
            // Unlike its neighbours, bookmarksItem reads its caption through the direct indexer,
            // so a missing key throws KeyNotFoundException here instead of going through
            // LookupOrPrefix.
            bookmarksItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459308), 2), (object)StringTable.DecodeString(459328), (object)captionTexts[StringTable.DecodeString(459336)]);
            historyItem.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459362));
            printItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459388), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459400)));
            editGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459432), 2), (object)StringTable.DecodeString(459452), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459460)));
            exportTreeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459498), 2), (object)StringTable.DecodeString(459518), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459526)));
            exportAccordionGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459566), 2), (object)StringTable.DecodeString(459586), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459594)));
            attachmentsGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459634), 2), (object)StringTable.DecodeString(459654), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459662)));
            pdfAccordionGroup.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459706));
            searchItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459732), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459744)));
            printPreviewItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459780), 2), (object)StringTable.DecodeString(459800), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459808)));
            mergeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459834), 2), (object)StringTable.DecodeString(459854), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459862)));
            pageItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459894), 2), (object)StringTable.DecodeString(459914), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459922)));
            signItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(459964), 2), (object)StringTable.DecodeString(459984), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(459992)));
            aboutItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460040), 2), (object)StringTable.DecodeString(460060), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460068)));
            supportItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460114), 2), (object)StringTable.DecodeString(460134), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460142)));
            pdfHelpItem.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460194));
            homeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460220), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460232)));
            exportGroup.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460262), 2), (object)StringTable.DecodeString(460282), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460290)));
            menuItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460322), 2), (object)StringTable.DecodeString(460356), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460364)));
            pdfAccordionItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460388), 2), (object)StringTable.DecodeString(460422), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460430)));
            pdfSettingsItem.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460458));
            emptyStateLabel.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460484));
            // These five labels use two-placeholder formats. Each combines a decoded literal with
            // a fetched text.
            nameLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460504), 2), (object)StringTable.DecodeString(460524), (object)GetViewerBridge().GetState().GetText(29204L));
            pathLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460532), 2), (object)StringTable.DecodeString(460552), (object)GetViewerBridge().GetState().GetText(29205L));
            counterLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460560), 2), (object)StringTable.DecodeString(460580), (object)GetViewerBridge().GetState().GetText(29206L));
            tooltipLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460588), 2), (object)StringTable.DecodeString(460608), (object)GetViewerBridge().GetState().GetText(29207L));
            splitHintLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460616), 2), (object)StringTable.DecodeString(460636), (object)GetViewerBridge().GetState().GetText(29208L));
            // retryButton is placed 10 pixels to the right of tooltipLabel. This line has to come
            // after tooltipLabel.Text is set, so that Right reflects the label's width once it
            // holds its new text. For example, a label at Left 100 with Width 80 puts the button
            // at Left 190.
            retryButton.Left = tooltipLabel.Right + 10;
            splitTitleLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460644), 1), (object)GetViewerBridge().GetState().GetText(29209L));
            closeLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460656), 1), (object)GetViewerBridge().GetState().GetText(29210L));
            // These grid column headers and the title come straight from captionTexts, with no
            // format around them.
            titleLabel.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460668));
            valueColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460702));
            notesColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460734));
            typeColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460766));
            sourceColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460796));
            targetColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460834));
            // These labels each fill a one-placeholder format with a caption entry. Their widths
            // then drive the positions assigned a few lines below.
            typeLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460868), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460882)));
            glossaryLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460926), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460940)));
            targetLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(460982), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(460996)));
            // This is a double format. The caption is placed into an inner one-placeholder
            // pattern, and that result is placed into an outer one. Each BuildLookupKey call gets
            // a count of 1 to match its single argument.
            valueLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461026), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461040), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461054))));
            commentLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461098), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461112), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461126))));
            languageLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461168), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461182), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461196))));
            // Each neighbour label is placed 1 pixel right of the label whose text was just set,
            // and its partner shares that same Left. For example, typeLabel at Left 20 with Width
            // 60 gives notesLabel and keyLabel a Left of 81. These assignments must stay after the
            // texts are set, so that Right is read from the final widths.
            notesLabel.Left = typeLabel.Right + 1;
            keyLabel.Left = notesLabel.Left;
            codeLabel.Left = glossaryLabel.Right + 1;
            contextLabel.Left = codeLabel.Left;
            sourceLabel.Left = targetLabel.Right + 1;
            applyHintLabel.Left = sourceLabel.Left;
            // The footer and preview column captions come directly from captionTexts.
            footerLabel.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461226));
            previewKeyColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461258));
            previewTypeColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461290));
            previewSourceColumn.Caption = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461328));
            priorityLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461362), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461376)));
            stateLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461420), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461434)));
            lengthLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461476), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461490)));
            dateLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461520), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461534), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461548))));
            indexLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461592), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461606), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461620))));
            formatLabel.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461662), 1), (object)string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(461676), 1), (object)AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461690))));
            // This follows the same pairwise placement as above. Each label sits 1 pixel right of
            // priorityLabel, stateLabel or lengthLabel, and its partner copies that Left. This
            // must come after those three labels receive their texts.
            versionLabelHint.Left = priorityLabel.Right + 1;
            authorLabel.Left = versionLabelHint.Left;
            sizeLabel.Left = stateLabel.Right + 1;
            gapLabel.Left = sizeLabel.Left;
            shortcutLabel.Left = lengthLabel.Right + 1;
            pluralLabel.Left = shortcutLabel.Left;
            // infoLabel and versionLabel get decoded literals directly. They use neither
            // dictionary.
            infoLabel.Text = StringTable.DecodeString(461720);
            versionLabel.Text = StringTable.DecodeString(461752);
            // helpLabel is positioned 20 pixels right of galleryCaption after galleryCaption's
            // text is set. Its own text is assigned afterwards, so its position does not depend on
            // its own width.
            galleryCaption.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461884));
            helpLabel.Left = galleryCaption.Right + 20;
            helpLabel.Text = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461918));
            // isPrinting is set to true just before it is tested, so the block below runs on every
            // call. ShowTooltipHints is then called first, and RegisterToolTips second.
            this.isPrinting = true;
            if (this.isPrinting)
            {
                // Tooltip work comes last, after every control caption above has been assigned.
                ShowTooltipHints();
                RegisterToolTips();
            }
        }

        /// <summary>
        /// Returns the form's document field as it is, which is null when no document is loaded.
        /// InitializeLocalization checks that null to decide whether to fill the status captions.
        /// </summary>
        private Reporting.ReportDocument GetActiveDocument()
        {
            return document;
        }
    }
}
