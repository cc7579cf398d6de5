/*
 * Builds the form's menu model: nine MenuGroup descriptors, each holding a fixed list of
 * twenty-one BarItemSpec entries, stored in the pageDescriptors field in place of whatever it held
 * before. Each entry pairs a decoded string key with a BarItemVisibility value and three booleans.
 * Each group pairs decoded strings, a label passed through TranslateKey against labelTexts, a
 * number, a flag and its item list. Between calls only the isLoaded field changes the output,
 * through the last entry of the first and sixth groups. Once the list is complete, the page named
 * by GetSelectedPageName is passed to ApplyPageState, so that call runs against the new
 * descriptors.
 */
using System.Collections.Generic;
using App.Ui.Bars;
using App.Ui.Menus;
using DevExpress.XtraBars;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers, so it always runs as
        /// its own frame. The method can be called more than once: each call discards the earlier
        /// list, decodes every string again and rebuilds all nine groups from literals, so no state
        /// carries over except through isLoaded and labelTexts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildRibbonLayout()
        {
            // A new list is assigned rather than the old one cleared, so any reference taken to
            // the earlier list keeps its old groups. Because the field is assigned before any
            // string is decoded, an exception thrown partway through leaves pageDescriptors
            // holding only the groups added so far. Groups are appended in a fixed order, so each
            // group has the same index on every call.
            pageDescriptors = new List<MenuGroup>();
            // items is given a fresh list after each group is added, never cleared, so the Adds
            // for one group cannot change the list already handed to the previous MenuGroup.
            List<BarItemSpec> items = new List<BarItemSpec>();
            // Group 1, index 0. Every BarItemSpec takes, in this order, a decoded string key, a
            // visibility and three booleans. The three flags share one type, so swapping two of
            // them still compiles; keep the order when editing. This group's first four entries
            // are given Never, while seven of the other eight groups give their first six entries
            // Always.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214302), BarItemVisibility.Never, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214344), BarItemVisibility.Never, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214390), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214436), BarItemVisibility.Never, false, false, true));
            // Entries five to eight are the only fixed Always entries in this group. With isLoaded
            // false, four of its twenty-one entries carry Always; with isLoaded true, five.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214486), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214528), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214572), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214616), BarItemVisibility.Always, false, false, true));
            // Entries nine to twenty are all Never with flags (true, false, true), a pattern that
            // appears in every group.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214664), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214714), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214762), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214796), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214830), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214864), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214898), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214932), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1214990), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215034), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215076), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215116), BarItemVisibility.Never, true, false, true));
            // The only entry in this group whose visibility is not fixed. The ternary reads
            // isLoaded once, when this line runs, so if isLoaded changes later the entry keeps the
            // visibility chosen here until BuildRibbonLayout runs again.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215158), isLoaded ? BarItemVisibility.Always : BarItemVisibility.Never, true, false, true));
            // MenuGroup arguments, by position: a decoded string, a label that TranslateKey looks
            // up in labelTexts by a decoded key, a number, a flag, another decoded string, and the
            // item list. This group and the sixth are the only ones built with 9 and false; the
            // other seven use 23 and true. TranslateKey is called on every build, so the label
            // reflects labelTexts as it stands when the method runs.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1215204), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1215250)), 9, false, Resources2.StringTable.DecodeString(1215288), items));
            // Group 2, index 1. Its first six entries set the layout that groups 2 to 5 and 7 to 9
            // share: all Always, with flags (false, false, true), (false, false, true), (false,
            // false, false), (false, false, true), (true, false, true), (false, false, false).
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215348), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215390), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215436), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215482), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215532), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215574), BarItemVisibility.Always, false, false, false));
            // Entries seven and eight are Never, the second with all three flags false. Groups 3,
            // 4, 5, 7, 8 and 9 repeat this pair. Group 1 instead gives entry eight Always, and
            // group 6 gives entry seven Always.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215618), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215662), BarItemVisibility.Never, false, false, false));
            // Entries nine to fifteen form the longest run with all three flags true. Across the
            // whole method, the second flag (fourth argument) is true only on entries given
            // Always, so no entry is built with Never and that flag set.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215710), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215760), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215808), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215842), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215876), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215910), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215944), BarItemVisibility.Always, true, true, true));
            // Entry sixteen is the last Always entry in this group; seventeen to twenty-one are
            // Never. In all, fourteen of its twenty-one entries carry Always, more than any other
            // group: the counts by group are 4 or 5, 14, 7, 7, 6, 3 or 4, 9, 10 and 10.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1215978), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216036), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216080), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216122), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216162), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216204), BarItemVisibility.Never, true, false, true));
            // Uses 23 and true, like every group except the first and sixth. Each call passes
            // these as literals, so changing them for one group leaves the others as they are.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1216250), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1216290)), 23, true, Resources2.StringTable.DecodeString(1216322), items));
            // Group 3, index 2. After the shared first eight entries, only entry twenty is Always,
            // so seven entries in all carry Always.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216376), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216418), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216464), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216510), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216560), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216602), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216646), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216690), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216738), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216788), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216836), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216870), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216904), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216938), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1216972), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217006), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217064), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217108), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217150), BarItemVisibility.Never, true, false, true));
            // The single Always entry after position eight in this group. Groups 3 and 4 have the
            // same visibility and flags at every position, so their item lists differ only in
            // their string keys.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217190), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217232), BarItemVisibility.Never, true, false, true));
            // Added third, so this group sits at index 2 of pageDescriptors, after the two groups
            // built above it.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1217278), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1217322)), 23, true, Resources2.StringTable.DecodeString(1217368), items));
            // Group 4, index 3. Its twenty-one entries repeat group 3's visibility and flag
            // pattern position for position, including the lone Always at entry twenty.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217426), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217468), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217514), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217560), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217610), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217652), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217696), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217740), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217788), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217838), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217886), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217920), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217954), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1217988), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218022), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218056), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218114), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218158), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218200), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218240), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218282), BarItemVisibility.Never, true, false, true));
            // Fourth group added, at index 3, with the same 23 and true as groups 2 and 3.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1218328), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1218376)), 23, true, Resources2.StringTable.DecodeString(1218416), items));
            // Group 5, index 4. Only its shared first six entries carry Always; entries seven to
            // twenty-one are all Never, so six of twenty-one carry Always and none of the all-true
            // entries seen in other groups appears here.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218478), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218520), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218566), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218612), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218662), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218704), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218748), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218792), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218840), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218890), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218938), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1218972), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219006), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219040), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219074), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219108), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219166), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219210), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219252), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219292), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219334), BarItemVisibility.Never, true, false, true));
            // Fifth group added, at index 4; its label goes through the same TranslateKey lookup
            // as every other group's.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1219380), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1219414)), 23, true, Resources2.StringTable.DecodeString(1219440), items));
            // Group 6, index 5. It mirrors group 1: its first four entries are Never, its
            // MenuGroup uses 9 and false, and its last entry depends on isLoaded.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219488), BarItemVisibility.Never, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219530), BarItemVisibility.Never, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219576), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219622), BarItemVisibility.Never, false, false, true));
            // Entries five to seven are this group's only fixed Always entries, so it carries
            // three, or four when isLoaded is true.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219672), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219714), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219758), BarItemVisibility.Always, true, false, true));
            // Entry eight differs from group 1: here it is Never with all flags false, where group
            // 1 has Always with (false, false, true).
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219802), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219850), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219900), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219948), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1219982), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220016), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220050), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220084), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220118), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220176), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220220), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220262), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220302), BarItemVisibility.Never, true, false, true));
            // Uses the same isLoaded ternary as group 1's last entry. Both are evaluated within
            // one call, so the two entries always get the same visibility in any single build.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220344), isLoaded ? BarItemVisibility.Always : BarItemVisibility.Never, true, false, true));
            // Sixth group added, at index 5, and the second built with 9 and false.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1220390), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1220434)), 9, false, Resources2.StringTable.DecodeString(1220470), items));
            // Group 7, index 6. After the shared first eight entries, Always appears only at
            // entries nine (all flags true), seventeen and twenty, so nine entries carry Always.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220528), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220570), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220616), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220662), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220712), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220754), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220798), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220842), BarItemVisibility.Never, false, false, false));
            // Entry nine is Always with every flag true in groups 7, 8 and 9, just as it is at the
            // start of group 2's all-true run.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220890), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220940), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1220988), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221022), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221056), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221090), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221124), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221158), BarItemVisibility.Never, true, false, true));
            // Entry seventeen is Always with flags (true, false, true) in groups 7, 8 and 9 alike.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221216), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221260), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221302), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221342), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221384), BarItemVisibility.Never, true, false, true));
            // Seventh group added, at index 6.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1221430), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1221468)), 23, true, Resources2.StringTable.DecodeString(1221498), items));
            // Group 8, index 7. It matches group 7 position for position except entry eighteen,
            // which is Always with all flags true instead of Never, so ten entries carry Always.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221550), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221592), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221638), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221684), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221734), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221776), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221820), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221864), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221912), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1221962), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222010), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222044), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222078), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222112), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222146), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222180), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222238), BarItemVisibility.Always, true, false, true));
            // The entry that sets group 8 apart from group 7.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222282), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222324), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222364), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222406), BarItemVisibility.Never, true, false, true));
            // Eighth group added, at index 7.
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1222452), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1222500)), 23, true, Resources2.StringTable.DecodeString(1222540), items));
            // Group 9, index 8. It also has ten Always entries, but its second all-true entry is
            // at position nineteen rather than eighteen, and entry eighteen is Never.
            items = new List<BarItemSpec>();
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222602), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222644), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222690), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222736), BarItemVisibility.Always, false, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222786), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222828), BarItemVisibility.Always, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222872), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222916), BarItemVisibility.Never, false, false, false));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1222964), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223014), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223062), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223096), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223130), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223164), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223198), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223232), BarItemVisibility.Never, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223290), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223334), BarItemVisibility.Never, true, false, true));
            // Together with entry twenty after it, this gives the group two Always entries in a
            // row near its end, where group 8 has entry nineteen Never.
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223376), BarItemVisibility.Always, true, true, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223416), BarItemVisibility.Always, true, false, true));
            items.Add(new BarItemSpec(Resources2.StringTable.DecodeString(1223458), BarItemVisibility.Never, true, false, true));
            // Last group, at index 8. pageDescriptors now holds nine groups and 189 entries in all
            // (9 × 21).
            pageDescriptors.Add(new MenuGroup(Resources2.StringTable.DecodeString(1223504), TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1223550)), 23, true, Resources2.StringTable.DecodeString(1223588), items));
            // Runs only after all nine groups are in place, so anything ApplyPageState reads from
            // pageDescriptors is the full list. GetSelectedPageName is evaluated first and its
            // result is passed on. Calling this before the groups are added would leave
            // pageDescriptors partial or empty at that point.
            ApplyPageState(GetSelectedPageName());
        }
    }
}
