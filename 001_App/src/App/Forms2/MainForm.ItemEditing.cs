/*
 * Implements the main form's dialogs for adding, editing, copying and deleting entries in the
 * family tree and the bookmark list. Each action does the same steps: it switches to the right
 * tab, reads the focused tree node, and takes a copy of the matching stored Order via
 * FindSelectedMaterial. It then configures a modal editor form and commits changes to the document
 * only when the dialog reports DialogOutcome.Changed. After a change, RefreshView and a tree
 * rebuild run, using a key computed before the change so the focus can land on a node that still
 * exists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using App.Forms;
using App.Utilities;
using Families;
using Groups;
using Items;

namespace App.Forms2
{
    public partial class MainForm : XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {

        /// <summary>
        /// Opens the material editor for a new item on the given order and returns a fresh Order
        /// copied from the editor when the dialog reports Changed, or null for any other outcome.
        /// </summary>
        private Order ShowNewItemDialog(Order order)
        {
            Order result = new Order();
            using (MaterialEditorForm editor = new MaterialEditorForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetIsReadOnly(isPrinting);
                editor.SetResources(formats);
                editor.SetLabels(BuildLabelTable());
                editor.SetLocalizer(order);
                // Passes the number of cells outside this order. For example, 40 cells in the
                // document with 5 items in the order gives 35.
                editor.SetSelectedIndex(document.CountCells() - order.CountItems());
                // Unlike EditSelectedItem, which reads the page data and minimum amount from the
                // document, this method takes them from the toolbar editors' current EditValue.
                editor.SetPageSource((DisplayMode2.PageData)statusEditItem.EditValue);
                editor.SetSettingsStore(EditModes.EditMode.NewItem);
                editor.SetTreeModel(DialogOutcomes.DialogOutcome.InitNeu);
                editor.SetLocalizer(order);
                editor.SetMinimumAmount(Convert.ToDecimal(fontCountItem.EditValue));
                editor.ShowDialog();
                // On Changed, the incoming order's groups and items are sorted, but the returned
                // Order is filled from the editor's result via CopyFrom.
                if (editor.GetTreeModel() == DialogOutcomes.DialogOutcome.Changed)
                {
                    order.SortGroups();
                    order.SortItems();
                    result.CopyFrom(editor.GetLocalizer(), true);
                }
                else
                    result = null;
            }
            return result;
        }

        /// <summary>
        /// Edits the family owning the focused node. Nothing happens when there is no document or
        /// it has no sections.
        /// </summary>
        private void EditSelectedFamily()
        {
            if (document == null || document.GetSections().Count == 0)
                return;

            if (!pageFrame.SelectedPage.Equals(contentPage))
                ShowSection(FramePage.TabHaupt);

            // Works on the copy returned by FindSelectedMaterial. The document is only touched
            // through AddSection after a Changed outcome.
            Order family = FindSelectedMaterial();
            String familyKey = String.Empty;
            using (RecordEditor.EntryEditForm editor = new RecordEditor.EntryEditForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetShowHints(isPrinting);
                editor.SetFormats(formats);
                editor.SetLabels(BuildPrimaryStrings());
                editor.SetEditMode(EditModes.EditMode.EditFamily);
                editor.SetDialogOutcome(DialogOutcomes.DialogOutcome.InitNeu);
                editor.SetEntryData(family);
                editor.SetExistingEntries(CreateEntryList());
                editor.SetMaxLength(document.MaxTextLength);
                editor.ShowDialog();
                // The edited data is read back before the outcome check, while the editor is still
                // alive inside the using block.
                family = editor.GetEntryData();
                if (editor.GetDialogOutcome() == DialogOutcomes.DialogOutcome.Changed)
                {
                    // AddSection returns the key that RebuildFamilyTree uses to refocus the edited
                    // family.
                    familyKey = document.AddSection(family);
                    RebuildFamilyTree(familyKey);
                    RefreshView(true);
                }
            }
        }

        /// <summary>
        /// Creates a new version of the focused family: a copy whose Reference and Priority are
        /// each one higher than the source. For example, Reference 3 and Priority 1 become 4 and 2.
        /// The copy is only stored if the user confirms it in the editor.
        /// </summary>
        private void AddMaterialVersion()
        {
            if (document == null || document.GetSections().Count == 0)
                return;

            if (!pageFrame.SelectedPage.Equals(contentPage))
                ShowSection(FramePage.TabHaupt);

            Order source = FindSelectedMaterial();
            Order copy = new Order();
            // CopyFrom is called with false here, while FindSelectedMaterial and ShowNewItemDialog
            // pass true.
            copy.CopyFrom(source, false);
            copy.Reference = source.Reference + 1;
            copy.Priority = source.Priority + 1;
            using (RecordEditor.EntryEditForm editor = new RecordEditor.EntryEditForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetShowHints(isPrinting);
                editor.SetFormats(formats);
                editor.SetLabels(BuildPrimaryStrings());
                editor.SetEditMode(EditModes.EditMode.CopyFamily);
                editor.SetDialogOutcome(DialogOutcomes.DialogOutcome.InitNeu);
                editor.SetEntryData(copy);
                editor.SetExistingEntries(CreateEntryList());
                editor.SetMaxLength(document.MaxTextLength);
                editor.ShowDialog();
                copy = editor.GetEntryData();
                if (editor.GetDialogOutcome() == DialogOutcomes.DialogOutcome.Changed)
                {
                    // The copy is appended directly and the sections are sorted afterwards, so the
                    // list order comes from SortSections, not from insertion order.
                    document.GetSections().Add(copy);
                    document.SortSections();

                    RefreshView(true);
                    // The tree is rebuilt after the view refresh and refocused by the new copy's
                    // Name.
                    RebuildFamilyTree(copy.Name);
                }
            }
        }

        /// <summary>
        /// Resolves the focused tree node to its family, meaning the level-0 ancestor, and returns
        /// a new Order filled from the stored one. Returns null when no node is focused.
        /// </summary>
        private Order FindSelectedMaterial()
        {
            FamilyFilter filter = new FamilyFilter();
            TreeListNode node = familyTree.FocusedNode;
            if (node == null)
                return null;
            filter.famId = String.Empty;
            // Levels 1 and 2 walk up one or two parents to reach the root node's Id. For any other
            // level famId stays the empty string.
            switch (node.Level)
            {
                case 0:
                    filter.famId = node["Id"].ToString();
                    break;
                case 1:
                    filter.famId = node.ParentNode["Id"].ToString();
                    break;
                case 2:
                    filter.famId = node.ParentNode.ParentNode["Id"].ToString();
                    break;
            }

            // Single throws unless exactly one section matches the id, so each family id must be
            // unique in the document.
            Order family = document.GetSections().Single(filter.MatchesFamilyId);
            Order result = new Order();
            result.CopyFrom(family, true);

            return result;
        }

        /// <summary>
        /// Returns the Id of the level-1 node on the focused path. A level-1 node returns its own
        /// Id, a level-2 node returns its parent's Id, and level 0 or no focus returns an empty
        /// string.
        /// </summary>
        private String GetFamilyKey()
        {
            TreeListNode node = familyTree.FocusedNode;

            if (node == null || node.Level == 0)
                return String.Empty;
            if (node.Level == 1)
                return node["Id"].ToString();

            TreeListNode parent = node.ParentNode;
            if (parent == null)
                return String.Empty;
            return parent["Id"].ToString();
        }

        /// <summary>
        /// Returns the focused node's own Id only at level 2 or deeper. Otherwise it returns an
        /// empty string.
        /// </summary>
        private String GetItemKey()
        {
            TreeListNode node = familyTree.FocusedNode;
            if (node == null || node.Level < 2)
                return String.Empty;
            return node["Id"].ToString();
        }

        /// <summary>
        /// Returns true, after showing the count message, only when autoSaveEnabled is set and the
        /// document holds at least 50 cells. For example, 50 cells gives true and 49 gives false.
        /// Callers stop their action when it returns true.
        /// </summary>
        private bool ShouldAutoSave()
        {
            bool limitReached = autoSaveEnabled && document.CountCells() >= 50;
            if (limitReached) ShowCountMessage();
            return limitReached;
        }

        /// <summary>
        /// Opens the material editor for the focused family in the given mode. NewItem starts with
        /// no item path; other modes preload the focused item's key.
        /// </summary>
        private void EditSelectedItem(EditModes.EditMode mode)
        {
            if (familyTree.FocusedNode == null) return;

            if (document == null || document.GetSections().Count == 0)
                return;

            if (!pageFrame.SelectedPage.Equals(contentPage))
                ShowSection(FramePage.TabHaupt);

            Order family = FindSelectedMaterial();
            using (MaterialEditorForm editor = new MaterialEditorForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetIsReadOnly(isPrinting);
                editor.SetResources(formats);
                editor.SetLabels(BuildLabelTable());
                editor.SetLocalizer(family);
                // Same arithmetic as in ShowNewItemDialog: the cells of all other families.
                editor.SetSelectedIndex(document.CountCells() - family.CountItems());
                editor.SetPageSource((DisplayMode2.PageData)document.GetLimit());
                editor.SetSettingsStore(mode);
                editor.SetTreeModel(DialogOutcomes.DialogOutcome.InitNeu);
                // The item path must be set before the next line, because that line reads it back
                // through GetCurrentPath.
                editor.SetCurrentPath(mode == EditModes.EditMode.NewItem ? String.Empty : GetItemKey());
                // The family key is passed only when no item path was set. With NewItem the path
                // is empty, so a level-2 focus yields its parent's Id. Otherwise the display name
                // stays empty.
                editor.SetDisplayName(String.IsNullOrWhiteSpace(editor.GetCurrentPath()) ? GetFamilyKey() : String.Empty);
                // The dirty flag is set only when the document limit equals 2.
                editor.SetIsDirty(document.GetLimit() == 2);
                editor.SetMinimumAmount(document.GetRate());
                editor.ShowDialog();

                if (editor.GetTreeModel() == DialogOutcomes.DialogOutcome.Changed)
                {
                    // The editor's result is written back through AddSection, whose returned key
                    // refocuses the tree after the refresh.
                    String familyKey = document.AddSection(editor.GetLocalizer());
                    RefreshView(true);
                    RebuildFamilyTree(familyKey);
                }
            }
        }

        /// <summary>
        /// Deletes the whole focused family after a Yes/No confirmation showing its Reference. Any
        /// answer other than Yes leaves the document unchanged.
        /// </summary>
        private void DeleteSelectedMaterial()
        {
            if (document == null || document.GetSections().Count == 0)
                return;

            if (!pageFrame.SelectedPage.Equals(contentPage))
                ShowSection(FramePage.TabHaupt);

            Order family = FindSelectedMaterial();
            if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "FAMSUBDEL", 2), AppHelper.LookupOrPrefix(captionTexts, "FAMSUBDELOBJ"), family.Reference), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;

            // The neighbour key is read before RemoveSection, while the focused node still exists
            // in the tree.
            String nextKey = GetNeighbourKey(familyTree.FocusedNode);
            document.RemoveSection(family.Name);
            RebuildFamilyTree(nextKey);
            RefreshView(true);
        }

        /// <summary>
        /// Climbs at most two levels to the root node. It returns the next sibling's Id, or the
        /// previous one when the node is last, or an empty string when the root has no siblings.
        /// </summary>
        private String GetNeighbourKey(TreeListNode node)
        {
            if (node == null)
                return String.Empty;
            if (node.Level > 0) node = node.ParentNode;
            if (node.Level > 0) node = node.ParentNode;
            TreeListNode neighbour = node.NextNode ?? node.PrevNode;
            if (neighbour != null)
                return neighbour["Id"].ToString();
            return String.Empty;
        }

        /// <summary>
        /// Dispatches removal by the focused node's level: level 1 removes a material group and
        /// level 2 removes a single item. Level 0 and an empty focus do nothing.
        /// </summary>
        private void EditFocusedNode()
        {
            if (!pageFrame.SelectedPage.Equals(contentPage))
                ShowSection(FramePage.TabHaupt);
            TreeListNode node = familyTree.FocusedNode;
            if (node == null)
                return;
            if (node.Level == 1)
                RemoveMaterial(node["Id"].ToString());
            if (node.Level == 2)
                RemoveItem(node.ParentNode["Id"].ToString(), node["Id"].ToString());
        }

        /// <summary>
        /// Removes one item, choosing the scope by counts. With more than one item in the group,
        /// only the cell is removed. With the group's last item and other groups present, the whole
        /// group row goes. With the last item of the only group, the entire family section is
        /// deleted.
        /// </summary>
        private void RemoveItem(String materialId, String itemId)
        {
            ItemSelection selection = new ItemSelection();
            selection.materialId = materialId;
            selection.itemId = itemId;
            Order family = FindSelectedMaterial();
            int groupCount = family.Groups.Count;
            selection.material = family.Groups.SingleOrDefault(selection.MatchesMaterialId);
            // Stops silently when the group id does not match any group of the family, and
            // likewise when the title or the item is missing.
            if (selection.material == null)
                return;
            String title = ItemCatalog.LookupTables.CachedRecords.SingleOrDefault(selection.MatchesMaterial).GetTitle();
            if (title == null)
                return;
            int itemCount = selection.material.Items.Count;
            Item item = selection.material.Items.SingleOrDefault(selection.MatchesItemId);
            if (item == null)
                return;
            // The format string uses only placeholders 0 to 2, so the fourth argument,
            // item.Description, is not shown.
            String itemText = String.Format("(Nr. {0}, Rp.R{2}: {1} mm)", title, item.Label, "\u00d8", item.Description);
            String nextKey = String.Empty;
            // Each branch asks its own confirmation, and a No returns before anything is removed
            // or the view is refreshed.
            if (itemCount > 1)
            {
                if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "MATVOLASKCONF1", 2), AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ1"), itemText), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
                // The next focus key is computed before the removal so it points at a sibling that
                // survives it.
                nextKey = GetNextItemKey(familyTree.FocusedNode);
                document.RemoveCell(family.Name, selection.materialId, selection.itemId);
            }
            // The branches test disjoint count combinations, so at most one removal runs.
            // itemCount is at least 1 here because the item was found.
            if (itemCount == 1 && groupCount > 1)
            {
                if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "MATVOLASKCONF2", 2), AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ2"), itemText), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
                nextKey = GetNextFamilyKey(familyTree.FocusedNode);
                document.RemoveRow(family.Name, selection.materialId);
            }
            if (itemCount == 1 && groupCount == 1)
            {
                if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "MATVOLASKCONF3", 2), AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ3A") + " " + AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ3B"), family.Reference), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
                nextKey = GetNeighbourKey(familyTree.FocusedNode);
                document.RemoveSection(family.Name);
            }
            RefreshView(true);
            RebuildFamilyTree(nextKey);
        }

        /// <summary>
        /// Returns the Id of the node's next sibling, or its previous sibling, at the node's own
        /// level. It returns an empty string when there is none.
        /// </summary>
        private String GetNextItemKey(TreeListNode node)
        {
            if (node == null)
                return String.Empty;
            TreeListNode neighbour = node.NextNode ?? node.PrevNode;
            if (neighbour != null)
                return neighbour["Id"].ToString();
            return String.Empty;
        }

        /// <summary>
        /// Removes a whole material group. If other groups remain, only the row goes; if it is the
        /// family's only group, the entire section is deleted after its own confirmation.
        /// </summary>
        private void RemoveMaterial(String materialId)
        {
            MaterialFilter filter = new MaterialFilter();
            filter.materialId = materialId;
            Order family = FindSelectedMaterial();
            int groupCount = family.Groups.Count;
            filter.material = family.Groups.SingleOrDefault(filter.MatchesMaterialIdOnly);
            if (filter.material == null)
                return;
            // Unlike RemoveItem, Single is used here, so the catalog must contain exactly one
            // record for this material.
            String title = ItemCatalog.LookupTables.CachedRecords.Single(filter.MatchesMaterialRef).GetTitle();
            String nextKey = String.Empty;
            if (groupCount > 1)
            {
                if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "MATVOLASKCONF4", 2), AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ4"), title), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
                nextKey = GetNextFamilyKey(familyTree.FocusedNode);
                document.RemoveRow(family.Name, filter.materialId);

            }
            // groupCount is at least 1 because the group was found, so exactly one of the two
            // branches runs.
            if (groupCount == 1)
            {
                if (XtraMessageBox.Show(String.Format(AppHelper.BuildLookupKey(formats, "MATVOLASKCONF5", 2), AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ5A") + " " + AppHelper.LookupOrPrefix(captionTexts, "MATVOLOBJ5B"), family.Reference), AppHelper.LookupOrPrefix(captionTexts, "MSGBOXCAPT"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                    return;
                nextKey = GetNeighbourKey(familyTree.FocusedNode);
                document.RemoveSection(family.Name);
            }
            RefreshView(true);
            RebuildFamilyTree(nextKey);
        }

        /// <summary>
        /// Lifts a level-2 node to its level-1 parent and returns a sibling group's Id, preferring
        /// the next one. It returns an empty string when there is none.
        /// </summary>
        private String GetNextFamilyKey(TreeListNode node)
        {
            if (node == null)
                return String.Empty;
            if (node.Level > 1) node = node.ParentNode;
            TreeListNode neighbour = node.NextNode ?? node.PrevNode;
            if (neighbour != null)
                return neighbour["Id"].ToString();
            return String.Empty;
        }

        /// <summary>
        /// Adds a new bookmark entry through the entry editor, unless the auto-save limit in
        /// ShouldAutoSave blocks it. The bookmark list is re-sorted and the person tree refocused
        /// on the new entry.
        /// </summary>
        private void AddEntry()
        {
            if (ShouldAutoSave()) return;

            if (!pageFrame.SelectedPage.Equals(detailsPage))
                ShowSection(FramePage.TabMaterialVolumen);

            ItemRecord entry = new ItemRecord();
            DialogOutcomes.DialogOutcome outcome;
            using (RecordEditor.EntryEditForm editor = new RecordEditor.EntryEditForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetShowHints(isPrinting);
                editor.SetFormats(formats);
                editor.SetLabels(BuildSecondaryStrings());
                editor.SetEditMode(EditModes.EditMode.NewEntry);
                editor.SetDialogOutcome(DialogOutcomes.DialogOutcome.InitNeu);
                editor.SetEntry(entry);
                editor.SetExistingEntries(CreateBookmarkList());
                editor.SetMaxLength(document.MaxTextLength);
                editor.ShowDialog();
                // Outcome and entry are read inside the using block because the editor is disposed
                // at its end. They are then used afterwards.
                outcome = editor.GetDialogOutcome();
                entry = editor.GetEntry();
            }
            if (outcome == DialogOutcomes.DialogOutcome.Changed)
            {
                document.GetBookmarks().Add(entry);
                document.SortBookmarks();
                RebuildPersonTree(entry.GetId());
                RefreshView(true);
            }
        }

        /// <summary>
        /// Edits the focused bookmark entry. It is blocked by the same auto-save limit and skipped
        /// when the document has no bookmarks.
        /// </summary>
        private void EditEntry()
        {
            if (ShouldAutoSave()) return;

            if (!pageFrame.SelectedPage.Equals(detailsPage))
                ShowSection(FramePage.TabMaterialVolumen);

            if (document == null || document.GetBookmarks().Count == 0)
                return;
            ItemRecord entry = GetSelectedFamilyMember();
            using (RecordEditor.EntryEditForm editor = new RecordEditor.EntryEditForm())
            {
                editor.ToolTipController = ToolTipController;
                editor.SetShowHints(isPrinting);
                editor.SetFormats(formats);
                editor.SetLabels(BuildSecondaryStrings());
                editor.SetEditMode(EditModes.EditMode.EditEntry);
                editor.SetDialogOutcome(DialogOutcomes.DialogOutcome.InitNeu);
                editor.SetEntry(entry);
                editor.SetExistingEntries(CreateBookmarkList());
                editor.SetMaxLength(document.MaxTextLength);
                editor.ShowDialog();
                entry = editor.GetEntry();
                if (editor.GetDialogOutcome() == DialogOutcomes.DialogOutcome.Changed)
                {
                    // AddBookmark returns the key used to refocus the person tree on the edited
                    // entry.
                    String key = document.AddBookmark(entry);
                    RebuildPersonTree(key);
                    RefreshView(true);
                }
            }
        }
    }
}
