/*
 * Builds a two-level checkbox tree of anchor materials and keeps it in step with the panel. It
 * also turns the panel's checklists and the tree into predicates registered with ContentProvider.
 * RebuildTree appends ten group nodes and their material children, and AddMaterialNode tags each
 * child with a FlagSet.FlagValue; UpdateNodeValues later relabels those groups by their Ids.
 * RecalculateSummary walks the tree to build the AnchorMaterial text and the selection counts.
 * ShowAnchorText displays that text, and ApplyFlagsFilter refreshes it before ORing the checked
 * tags into one mask. Each Apply method creates its FilteredSelection on first use and adds it to
 * ContentProvider; later calls pass a new predicate to UpdateFilter for the same instance.
 */
namespace AnchorMaterialSelection
{
    using HPVtXxq6ZXWWO0gSW1n;
    using HeadKinds;
    using AnchorSelection;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTreeList.Nodes;
    using FlagSets;
    using Formatting;
    using FilteredSelections;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ThemePalette;
    using Units;

    public partial class FilterPanel : XtraUserControl, IAnchorSelectionInfo {
        /// <summary>
        /// Rebuilds the fixing-type predicate from the checked items of the combo checklist each
        /// time the checks change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyMethodFilter(object sender, EventArgs e) {
            // If nothing is checked, res is empty and every entry that lists fixing types is excluded.
            List<FixingType> res = (from CheckedListBoxItem i in this.checkedComboB.Properties.Items where i.CheckState == CheckState.Checked select (FixingType)i.Value).ToList<FixingType>();
            // Only the first call registers a filter; later calls reuse the same instance and
            // replace its predicate, so repeated changes do not stack extra filters in the
            // provider.
            if (this.materialFilter == null) {
                this.materialFilter = new FilteredSelection(new FixingTypeFilter { res = res }.MatchesFixingTypes, false);
                this.ContentProvider.AddFilter(this.materialFilter);
            }
            else {
                this.ContentProvider.UpdateFilter(this.materialFilter, new FixingTypeFilter { res = res }.MatchesFixingTypesOrEmpty);
            }
            // Raised after the provider has the new predicate, with the original sender passed
            // through.
            this.RaiseValueChanged(sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateNodeValues() {
            // Does nothing before AnchorFilter is set, or while the tree is empty, which is the
            // case before the first build and after a build outside the defined design mode.
            if (this.AnchorFilter == null) {
                return;
            }
            if (this.anchorTree.Nodes.Count == 0) {
                return;
            }
            // Only in the defined mode does the tree hold the ten group nodes, so relabelling is
            // limited to that mode.
            if (UnitConversions.IsDefinedMode(this.AnchorFilter.DesignMethod)) {
                // Each Single call requires exactly one node with that Id, otherwise it throws.
                // The Ids come from the append order in RebuildTree, and the ten group nodes with
                // Ids 0 to 9 are relabelled here.
                this.anchorTree.Nodes.Single(n => n.Id == 0).SetValue(0, this.localizer.GetState().GetText(20986L));
                this.anchorTree.Nodes.Single(n => n.Id == 1).SetValue(0, this.localizer.GetState().GetText(22855L));
                this.anchorTree.Nodes.Single(n => n.Id == 2).SetValue(0, this.localizer.GetState().GetText(22811L));
                this.anchorTree.Nodes.Single(n => n.Id == 3).SetValue(0, this.localizer.GetState().GetText(20987L));
                this.anchorTree.Nodes.Single(n => n.Id == 4).SetValue(0, this.localizer.GetState().GetText(22569L));
                this.anchorTree.Nodes.Single(n => n.Id == 5).SetValue(0, this.localizer.GetState().GetText(20988L));
                this.anchorTree.Nodes.Single(n => n.Id == 6).SetValue(0, this.localizer.GetState().GetText(20989L));
                this.anchorTree.Nodes.Single(n => n.Id == 7).SetValue(0, this.localizer.GetState().GetText(28506L));
                this.anchorTree.Nodes.Single(n => n.Id == 8).SetValue(0, this.localizer.GetState().GetText(28289L));
                this.anchorTree.Nodes.Single(n => n.Id == 9).SetValue(0, this.localizer.GetState().GetText(20990L));
            }
        }

        /// <summary>
        /// Appends one checked child under the group node whose Id is parentNodeId, labelled by
        /// FlagSet.Describe through a LengthFormatter over Model.GetText. The flag goes into Tag,
        /// which ApplyFlagsFilter reads back into its mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddMaterialNode(FlagSet.FlagValue value, int parentNodeId) {
            this.anchorTree.AppendNode(new object[] { new FlagSet(value).Describe(new LengthFormatter(this.Model.GetText)) }, parentNodeId, CheckState.Checked).Tag = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RebuildTree() {
            // headerChecked remembers which mode was last built while visible: false after a
            // defined-mode build, true after any other. So a second defined-mode rebuild returns
            // here, a second other-mode rebuild returns at the next check, and null lets both
            // through.
            if (UnitConversions.IsDefinedMode(this.AnchorFilter.DesignMethod) && !this.headerChecked.GetValueOrDefault(true)) {
                return;
            }
            if (!UnitConversions.IsDefinedMode(this.AnchorFilter.DesignMethod) && this.headerChecked.GetValueOrDefault(false)) {
                return;
            }
            // The remembered mode is only set while the panel is visible, so builds done while
            // hidden are repeated on the next call.
            if (this.Visible) {
                this.headerChecked = !UnitConversions.IsDefinedMode(this.AnchorFilter.DesignMethod);
            }
            // The unbound load brackets the clear and all appends so the tree is refilled as one
            // batch.
            this.anchorTree.BeginUnboundLoad();
            this.anchorTree.ClearNodes();
            // Outside the defined mode nothing is appended, so the tree stays empty and the
            // summary below becomes an empty string with zero counts.
            if (UnitConversions.IsDefinedMode(this.AnchorFilter.DesignMethod)) {
                // Group nodes are appended before any child so they receive Ids 0 to 9. The
                // parentNodeId arguments below and the ParentNode.Id checks in RecalculateSummary
                // depend on that order.
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(20986L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(22855L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(22811L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(20987L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetText(22569L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(20988L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(20989L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(28506L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(28289L) }, -1, CheckState.Checked);
                this.anchorTree.AppendNode(new object[] { this.localizer.GetState().GetText(20990L) }, -1, CheckState.Checked);
                // The second argument selects the group by Id, so these nine children go under
                // group 0. Moving a group append above would move its children to another group.
                this.AddMaterialNode((FlagSet.FlagValue)1L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)2L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)140737488355328L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)4L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)8L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)562949953421312L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)16L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)32L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)1152921504606846976L, 0);
                this.AddMaterialNode((FlagSet.FlagValue)144115188075855872L, 1);
                this.AddMaterialNode((FlagSet.FlagValue)576460752303423488L, 1);
                this.AddMaterialNode((FlagSet.FlagValue)4611686018427387904L, 1);
                this.AddMaterialNode((FlagSet.FlagValue)9007199254740992L, 2);
                this.AddMaterialNode((FlagSet.FlagValue)18014398509481984L, 2);
                this.AddMaterialNode((FlagSet.FlagValue)36028797018963968L, 2);
                this.AddMaterialNode((FlagSet.FlagValue)72057594037927936L, 2);
                this.AddMaterialNode((FlagSet.FlagValue)64L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)128L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)281474976710656L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)256L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)512L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)1024L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)2048L, 3);
                this.AddMaterialNode((FlagSet.FlagValue)1125899906842624L, 4);
                this.AddMaterialNode((FlagSet.FlagValue)4096L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)8192L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)16384L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)32768L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)65536L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)131072L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)262144L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)524288L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)1048576L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)2097152L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)4194304L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)8388608L, 5);
                this.AddMaterialNode((FlagSet.FlagValue)16777216L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)33554432L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)67108864L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)2251799813685248L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)4503599627370496L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)288230376151711744L, 6);
                this.AddMaterialNode((FlagSet.FlagValue)1099511627776L, 7);
                this.AddMaterialNode((FlagSet.FlagValue)2305843009213693952L, 7);
                this.AddMaterialNode((FlagSet.FlagValue)4294967296L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)8589934592L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)17179869184L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)34359738368L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)68719476736L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)2147483648L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)137438953472L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)274877906944L, 8);
                this.AddMaterialNode((FlagSet.FlagValue)549755813888L, 8);
                // Group 9 receives a single child.
                this.AddMaterialNode(FlagSet.FlagValue.Bit30, 9);
            }
            this.anchorTree.EndUnboundLoad();
            // The summary and counts are refreshed after the load so they describe the new nodes,
            // and the change is reported with materialLookup as sender.
            this.RecalculateSummary();
            this.RaiseValueChanged(this.materialLookup);
        }

        /// <summary>
        /// Clears and rebuilds the summary text, then recounts groups and materials from the
        /// current check states.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RecalculateSummary() {
            this.AnchorMaterial = string.Empty;
            // Only root-level group nodes are walked here; children are reached through their
            // parent.
            for (TreeListNode node = this.anchorTree.Nodes.FirstNode; node != null; node = node.NextNode) {
                // A fully checked group adds only its own label, not its children's. For example,
                // group A checked plus group B with two of three children checked gives A, then
                // B's two checked children, joined by separators.
                if (node.CheckState == CheckState.Checked) {
                    this.AnchorMaterial = this.AnchorMaterial + (!string.IsNullOrEmpty(this.AnchorMaterial) ? Resources2.StringTable.DecodeString(256230) : "") + node.GetDisplayText(this.nameColumn);
                }
                else if (node.CheckState == CheckState.Indeterminate) {
                    for (TreeListNode child = node.FirstNode; child != null; child = child.NextNode) {
                        if (child.CheckState == CheckState.Checked) {
                            this.AnchorMaterial = this.AnchorMaterial + (!string.IsNullOrEmpty(this.AnchorMaterial) ? Resources2.StringTable.DecodeString(256240) : "") + child.GetDisplayText(this.nameColumn);
                        }
                    }
                }
            }
            // GetNodeList returns nodes of every level in one flat list, so the counts below split
            // them by Level.
            List<TreeListNode> nodes = this.anchorTree.GetNodeList();
            this.MaterialGroupsAvailable = nodes.Count(n => n.Level == 0);
            this.MaterialsAvailable = nodes.Count(n => n.Level == 1);
            // A group counts as selected when it is checked or partly checked; a material only
            // when fully checked.
            this.MaterialGroupsSelected = nodes.Count(n => n.Level == 0 && n.CheckState != CheckState.Unchecked);
            this.MaterialsSelected = nodes.Count(n => n.Level == 1 && n.CheckState == CheckState.Checked);
            // Per-group counts are keyed by parent Id, so which group each property counts follows
            // from the append order in RebuildTree.
            this.MaterialGvzSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 0 && n.CheckState == CheckState.Checked);
            this.MaterialZincFlakeCoatedSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 1 && n.CheckState == CheckState.Checked);
            this.MaterialDvzSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 2 && n.CheckState == CheckState.Checked);
            this.MaterialFvzSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 3 && n.CheckState == CheckState.Checked);
            this.MaterialMvzSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 4 && n.CheckState == CheckState.Checked);
            this.MaterialStainlessSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 5 && n.CheckState == CheckState.Checked);
            this.MaterialHcrSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 6 && n.CheckState == CheckState.Checked);
            this.MaterialRebarSelected = nodes.Count(n => n.Level == 1 && n.ParentNode.Id == 7 && n.CheckState == CheckState.Checked);
        }

        /// <summary>
        /// Runs when the tree popup closes. The summary is refreshed first so the displayed text
        /// matches the checks the mask is built from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFlagsFilter(object sender, ClosedEventArgs e) {
            this.RecalculateSummary();
            FlagSet.FlagValue res = (FlagSet.FlagValue)0L;
            // Level > 0 skips the group nodes, which carry no Tag. For example, checked children
            // tagged 1 and 4 give a mask of 5; with no child checked the mask stays 0.
            foreach (TreeListNode node in this.anchorTree.GetAllCheckedNodes().Where(n => n.Level > 0)) {
                res |= (FlagSet.FlagValue)node.Tag;
            }
            // The catalogue entry passes when it carries no material or when its material is among
            // the selected flags (FlagsFilterScope.MatchesSteelQuality).
            FlagsFilterScope scope = new FlagsFilterScope { res = res };
            // As with the other filters, the first call registers the filter and later calls
            // replace its predicate.
            if (this.flagsFilter == null) {
                this.flagsFilter = new FilteredSelection(scope.MatchesSteelQuality, false);
                this.ContentProvider.AddFilter(this.flagsFilter);
            }
            else {
                this.ContentProvider.UpdateFilter(this.flagsFilter, scope.MatchesSteelQuality);
            }
            this.RaiseValueChanged(sender);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAnchorText(object sender, CustomDisplayTextEventArgs e) {
            e.DisplayText = this.AnchorMaterial;
        }

        /// <summary>
        /// Rebuilds the head-kind predicate from the checked grade items on each change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGradeFilter(object sender, EventArgs e) {
            List<HeadKind> res = (from CheckedListBoxItem i in this.gradeChecklist.Properties.Items where i.CheckState == CheckState.Checked select (HeadKind)i.Value).ToList<HeadKind>();
            if (this.gradeFilter == null) {
                // Entries without a HeadType always pass. Others must match a checked kind, so
                // with nothing checked only entries without a HeadType remain.
                this.gradeFilter = new FilteredSelection(o => !o.HeadType.HasValue || res.Contains(o.HeadType.Value), false);
                this.ContentProvider.AddFilter(this.gradeFilter);
            }
            else {
                this.ContentProvider.UpdateFilter(this.gradeFilter, o => !o.HeadType.HasValue || res.Contains(o.HeadType.Value));
            }
            this.RaiseValueChanged(sender);
        }

        /// <summary>
        /// Narrows entries to the design method of AnchorFilter. Unlike the checklist handlers, it
        /// raises no value-changed notification.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyDesignMethodFilter() {
            Design2.DesignMethod2 res;
            // Only the three listed methods are accepted. Any other value throws before a filter
            // is created or updated, so an existing design-method filter keeps its earlier
            // predicate.
            switch (this.AnchorFilter.DesignMethod) {
                case Design2.DesignMethod2.Eurocode:
                    res = Design2.DesignMethod2.Eurocode;
                    break;

                case Design2.DesignMethod2.ACI:
                    res = Design2.DesignMethod2.ACI;
                    break;

                case Design2.DesignMethod2.AISC_13:
                    res = Design2.DesignMethod2.AISC_13;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(256250));
            }
            if (this.designMethodFilter == null) {
                // res is captured per call, so each update passes a fresh lambda bound to the
                // current method.
                this.designMethodFilter = new FilteredSelection(o => o.DesignMethod == res, true);
                this.ContentProvider.AddFilter(this.designMethodFilter);
            }
            else {
                this.ContentProvider.UpdateFilter(this.designMethodFilter, o => o.DesignMethod == res);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyCrackedFilter() {
            // Only the cracked state is singled out, so every other ConcreteState value is treated
            // the same.
            bool isCracked = this.AnchorFilter.ConcreteState == LoadModel.ConcreteStateKind.Cracked;
            if (this.crackedFilter == null) {
                // An entry passes when its own cracked-ness equals that of AnchorFilter. A cracked
                // filter keeps only cracked entries; any other state keeps only non-cracked ones.
                this.crackedFilter = new FilteredSelection(o => (o.ConcreteState == LoadModel.ConcreteStateKind.Cracked) == isCracked, true);
                this.ContentProvider.AddFilter(this.crackedFilter);
            }
            else {
                this.ContentProvider.UpdateFilter(this.crackedFilter, o => (o.ConcreteState == LoadModel.ConcreteStateKind.Cracked) == isCracked);
            }
        }
    }
}
