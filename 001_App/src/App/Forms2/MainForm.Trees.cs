/*
 * Builds two tree views from the form's document and keeps the ordering and export buttons in step
 * with it. RebuildFamilyTree turns each section into a root node with a multi-line summary, a
 * child node per group and a grandchild per item. RebuildPersonTree gives each bookmark record a
 * root summary node and one child node. MoveFamily and MovePerson swap an ordering value between
 * two neighbours, re-sort the document and rebuild the matching tree around the moved entry. Both
 * rebuilds raise the shared isLoading2 flag while they load.
 */
namespace App.Forms2 {
    using DevExpress.XtraEditors;
    using System.Linq;

    public partial class MainForm : XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {

        /// <summary>
        /// Clears and refills familyTree from document.GetSections(); selectedName is matched after
        /// loading to restore focus. isLoading2 goes back to false only after focus and selection
        /// are cleared, so the focus change made at the end happens with the flag down.
        /// </summary>
        void RebuildFamilyTree(string selectedName) {
            isLoading2 = true; familyBusyIndicator.SaveState();
            familyTree.ClearNodes(); familyTree.BeginUnboundLoad();
            // Read once and copied into every item node. Convert.ToDecimal gives 0 for a null edit
            // value and throws FormatException for text that is not a number.
            var rate = System.Convert.ToDecimal(fontCountItem.EditValue);

            foreach (var family in document.GetSections()) {
                var context = new FamilyContext();
                context.family = family;
                // Single throws InvalidOperationException unless exactly one entry matches, so
                // each of these four lookups needs exactly one match in its table for every
                // section.
                var kindName = ItemCatalog.LookupTables.LevelEntries.Single(context.MatchesFamilyKind).GetName();
                var ownerName = ItemCatalog.LookupTables.PrimaryEntries.Single(context.MatchesFamilyOwner).GetName();
                var limitText = string.Format(Resources2.StringTable.DecodeString(445482), family.Limit, App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445500)));
                var groupName = ItemCatalog.LookupTables.ExtraEntries.Single(context.MatchesFamilyGroup).GetName();
                var parentName = ItemCatalog.LookupTables.LoadedEntries.Single(context.MatchesFamilyParent).GetName();

                var text = new System.Text.StringBuilder();
                // The summary text is a fixed sequence of caption and value pairs, each formatted
                // through an entry of formats; the captions come from captionTexts through
                // LookupOrPrefix.
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445536)], family.Reference);
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445568)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445594)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445624)], family.Priority);
                text.Append(Resources2.StringTable.DecodeString(445644));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445652)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445678)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445712)], kindName);
                text.AppendLine();
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445732)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445758)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445786)], family.Note);
                var date = family.Date;

                // The date pair is added only when the section has a date; FormatTime receives the
                // unwrapped value.
                if (date != null) {
                    text.Append(Resources2.StringTable.DecodeString(445806));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(445814)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445840)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(445868)], aSxQjO6RjkluKKYWwev.DateFormatter.FormatTime(date.Value));
                }
                // The code pair is skipped when Code is null, empty or only whitespace.
                if (!string.IsNullOrWhiteSpace(family.Code)) {
                    text.Append(Resources2.StringTable.DecodeString(445888));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(445896)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445922)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(445944)], family.Code);
                }

                // Starts a new line before the owner, limit, group and parent pairs, which always
                // appear.
                text.AppendLine();
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(445964)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(445990)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446020)], ownerName);
                text.Append(Resources2.StringTable.DecodeString(446040));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446048)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446074)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446100)], limitText);
                text.Append(Resources2.StringTable.DecodeString(446120));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446128)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446154)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446182)], groupName);
                text.Append(Resources2.StringTable.DecodeString(446202));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446210)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446236)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446262)], parentName);
                // The memo goes on its own final line and is skipped when blank.
                if (!string.IsNullOrWhiteSpace(family.Memo)) {
                    text.AppendLine();
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446282)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446308)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446332)], family.Memo);
                }
                // A null parent makes a root node. The root row holds the name, the summary text,
                // four empty columns and the section's Sequence, and its Id becomes the parent of
                // the group nodes below.
                var nodeId = familyTree.AppendNode(new object[] { family.Name, text.ToString(), null, null, null, null, family.Sequence }, null).Id;

                foreach (var material in family.Groups) {
                    var filter = new MaterialReferenceFilter();
                    filter.material = material;
                    // The caption format comes from BuildLookupKey over formats. The group title
                    // needs exactly one matching cached record, or Single throws.
                    var caption = string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(446352), 1), ItemCatalog.LookupTables.CachedRecords.Single(filter.MatchesMaterialReference).GetTitle());
                    // Group rows leave the middle columns empty and put -1 in the last column,
                    // where a root row holds its Sequence.
                    var materialNode = familyTree.AppendNode(new object[] { material.Id, caption, null, null, null, null, -1 }, nodeId);

                    foreach (var item in material.Items) {
                        // Item rows fill every column: order, description, enabled flag, the
                        // shared rate and -1. They hang under the group node through
                        // materialNode.Id.
                        familyTree.AppendNode(new object[] { item.Id, string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(446364), 1), item.Label), item.Order, item.Description, item.IsEnabled, rate, -1 }, materialNode.Id);
                    }
                }
            }
            // Closes the BeginUnboundLoad opened before the loop and restores the busy-indicator
            // state saved at the start.
            familyTree.EndUnboundLoad(); familyBusyIndicator.RestoreState();
            familyTree.FocusedNode = null; familyTree.ClearSelection();
            isLoading2 = false;
            // With no name given and at least one node, the first node gets focus; otherwise the
            // tree is searched by field value and focus is set only if a node matches. An
            // unmatched name leaves nothing focused.
            if (string.IsNullOrWhiteSpace(selectedName) && (familyTree.Nodes.Count > 0)) { familyTree.MoveFirst(); }
            else { var node = familyTree.FindNodeByFieldValue(Resources2.StringTable.DecodeString(446376), selectedName); if (node != null) { familyTree.SetFocusedNode(node); } }
        }

        /// <summary>
        /// Same rebuild pattern as RebuildFamilyTree, over document.GetBookmarks() into itemsTree.
        /// Each record gives one root summary node and exactly one child node.
        /// </summary>
        void RebuildPersonTree(string selectedId) {
            isLoading2 = true; personBusyIndicator.SaveState();
            itemsTree.ClearNodes(); itemsTree.BeginUnboundLoad();
            var rate = System.Convert.ToDecimal(fontCountItem.EditValue);

            foreach (var record in document.GetBookmarks()) {
                var filter = new FamilyLabelFilter();
                filter.family = record;
                // Single requires exactly one level entry matching the record's label, or it
                // throws.
                var kindName = ItemCatalog.LookupTables.LevelEntries.Single(filter.MatchesFamilyLabel).GetName();
                var text = new System.Text.StringBuilder();
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446384)], record.GetName());
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446416)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446442)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446472)], record.GetCount());
                text.Append(Resources2.StringTable.DecodeString(446492));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446500)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446526)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446560)], kindName);
                text.AppendLine();
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446580)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446606)));
                text.AppendFormat(formats[Resources2.StringTable.DecodeString(446634)], record.GetLabel());
                // The expiry pair is added only when GetExpiresAt returns a value. The description
                // pair is added only when it is not blank, and the note goes on a new line only
                // when it is not blank.
                var date = record.GetExpiresAt();

                if (date != null) {
                    text.Append(Resources2.StringTable.DecodeString(446654));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446662)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446688)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446716)], aSxQjO6RjkluKKYWwev.DateFormatter.FormatTime(date.Value));
                }
                if (!string.IsNullOrWhiteSpace(record.GetDescription())) {
                    text.Append(Resources2.StringTable.DecodeString(446736));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446744)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446770)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446792)], record.GetDescription());
                }
                if (!string.IsNullOrWhiteSpace(record.GetNote())) {
                    text.AppendLine();
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446812)], App.Utilities.AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(446838)));
                    text.AppendFormat(formats[Resources2.StringTable.DecodeString(446862)], record.GetNote());
                }

                // Root rows have four columns: the record id, the summary text and two empty
                // columns.
                var nodeId = itemsTree.AppendNode(new object[] { record.GetId(), text.ToString(), null, null }, null).Id;
                var count = record.CountTags();
                // The amount text gets the tag count, the rate and their product. For 3 tags at a
                // rate of 2.5, the three values are 3, 2.5 and 7.5.
                var amountText = string.Format(Resources2.StringTable.DecodeString(446882), count, rate, count * rate);
                // The child row repeats the record id, shows the resolved tag names and carries
                // the enabled flag and the amount text.
                itemsTree.AppendNode(new object[] { record.GetId(), string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(446916), 1), record.ResolveTagNames()), record.GetIsEnabled(), amountText }, nodeId);
            }
            itemsTree.EndUnboundLoad(); personBusyIndicator.RestoreState();
            itemsTree.FocusedNode = null; itemsTree.ClearSelection();
            isLoading2 = false;
            // Tests the bookmark count rather than the node count. This gives the same result
            // because every record adds exactly one root node.
            if (string.IsNullOrWhiteSpace(selectedId) && (document.GetBookmarks().Count > 0)) { itemsTree.MoveFirst(); }
            else { var node = itemsTree.FindNodeByFieldValue(Resources2.StringTable.DecodeString(446928), selectedId); if (node != null) { itemsTree.SetFocusedNode(node); } }
        }

        /// <summary>
        /// Only the content and details pages change the button. On any other page, Enabled keeps
        /// its previous value.
        /// </summary>
        void UpdateExportButton() {
            if (pageFrame.SelectedPage.Equals(contentPage)) { exportButton.Enabled = document.GetSections().Count > 0; }
            if (pageFrame.SelectedPage.Equals(detailsPage)) { exportButton.Enabled = document.GetBookmarks().Count > 0; }
        }

        /// <summary>
        /// Sets whether the selected section can move up. With no selection the button is only
        /// disabled, and only when there are no sections; otherwise its state is left alone.
        /// </summary>
        void UpdateFamilyMoveUp(Families.Order family) {
            if (family == null) {
                if (document.GetSections().Count == 0) { applyButton.Enabled = false; } return;
            }
            var enabled = true; var families = document.GetSections();
            if (families.Count < 2) { enabled = false; }
            // With priorities 1, 2 and 3, selecting 1 disables the button because it is at or
            // below the minimum, while 2 or 3 leaves it enabled. Fewer than two sections also
            // disables it.
            var lowest = families.Min(FilterCache.Instance.FamilyOrderValue);
            if (family.Priority <= lowest) { enabled = false; }
            applyButton.Enabled = enabled;
        }

        /// <summary>
        /// Mirror of UpdateFamilyMoveDown's counterpart for moving down, using the maximum. With
        /// priorities 1, 2 and 3, selecting 3 disables the button.
        /// </summary>
        void UpdateFamilyMoveDown(Families.Order family) {
            if (family == null) {
                if (document.GetSections().Count == 0) { cancelButton.Enabled = false; }
                return;
            }
            var enabled = true; var families = document.GetSections();
            if (families.Count < 2) { enabled = false; }
            var highest = families.Max(FilterCache.Instance.FamilyOrderValueAlt);
            if (family.Priority >= highest) { enabled = false; }
            cancelButton.Enabled = enabled;
        }

        /// <summary>
        /// Same rule as the section version, but over bookmark records, with GetCount as the
        /// ordering value compared to the minimum.
        /// </summary>
        void UpdatePersonMoveUp(Groups.ItemRecord record) {
            if (record == null) { if (document.GetBookmarks().Count == 0) { applyButton.Enabled = false; } return; }
            var enabled = true; var records = document.GetBookmarks();
            if (records.Count < 2) { enabled = false; }
            var lowest = records.Min(FilterCache.Instance.ItemOrderValue);
            if (record.GetCount() <= lowest) { enabled = false; }
            applyButton.Enabled = enabled;
        }

        /// <summary>
        /// Same rule for moving a record down, comparing GetCount with the maximum.
        /// </summary>
        void UpdatePersonMoveDown(Groups.ItemRecord record) {
            if (record == null) { if (document.GetBookmarks().Count == 0) { cancelButton.Enabled = false; } return; }
            var enabled = true; var records = document.GetBookmarks();
            if (records.Count < 2) { enabled = false; }
            var highest = records.Max(FilterCache.Instance.ItemOrderValueAlt);
            if (record.GetCount() >= highest) { enabled = false; }
            cancelButton.Enabled = enabled;
        }

        /// <summary>
        /// Moves the selected section by offset positions by swapping its Priority with the section
        /// at index plus offset. If the selected section holds 30 and its neighbour at offset -1
        /// holds 20, afterwards the selected section holds 20 and the neighbour holds 30.
        /// </summary>
        void MoveFamily(int offset) {
            var selected = FindSelectedMaterial();
            var index = document.IndexOfSection(selected.Name);
            // A name not found in the sections ends the move with nothing changed.
            if (index < 0) { return; }
            var targetIndex = index + offset;
            // Both priorities are read before either is written; otherwise the second assignment
            // would copy the value that was just overwritten.
            var selectedPriority = selected.Priority;
            var targetPriority = document.GetSections()[targetIndex].Priority;

            foreach (var family in document.GetSections()) {
                // The swap writes through the positions found above, not the loop variable, and
                // break ensures it runs once.
                if (family.Name == selected.Name) { document.GetSections()[index].Priority = targetPriority; document.GetSections()[targetIndex].Priority = selectedPriority; break; }
            }
            // Sorting comes before the rebuild so the tree shows the new order. Passing the
            // selected name refocuses the moved section, and RefreshView runs last on the rebuilt
            // tree.
            document.SortSections(); RebuildFamilyTree(selected.Name); RefreshView(true);
        }

        /// <summary>
        /// Record counterpart of MoveFamily. It swaps GetCount values through SetCount and returns
        /// early when nothing is selected or the id is not found.
        /// </summary>
        void MovePerson(int offset) {
            var selected = GetSelectedFamilyMember();
            if (selected == null) { return; }
            var index = document.IndexOfBookmark(selected.GetId());
            if (index < 0) { return; }
            var targetIndex = index + offset;
            var selectedCount = selected.GetCount();
            var targetCount = document.GetBookmarks()[targetIndex].GetCount();

            foreach (var record in document.GetBookmarks()) {
                if (record.GetId() == selected.GetId()) { document.GetBookmarks()[index].SetCount(targetCount); document.GetBookmarks()[targetIndex].SetCount(selectedCount); break; }
            }
            // Sorts the bookmarks, rebuilds itemsTree focused on the moved record's id, then
            // refreshes the view.
            document.SortBookmarks(); RebuildPersonTree(selected.GetId()); RefreshView(true);
        }
    }
}
