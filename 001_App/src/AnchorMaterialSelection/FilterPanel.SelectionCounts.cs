/*
 * The partial class of the filter panel here turns check-box choices into catalog filters and, in
 * reverse, restores check boxes from one stored anchor. OnCurringTimeChanged creates
 * curingTimeFilter on its first call and from then on only swaps its predicate, then raises the
 * value-changed event. LoadAnchor and ResetSelections open BeginUpdate and then BeginFilterUpdate,
 * and close them in reverse order in a finally block, so the End calls run even when a step
 * throws. The range and count properties can be read from outside but are set only inside the
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AnchorCatalog;
using AnchorSelection;
using Filtering;
using Fixings;
using Resources2;
using FilteredSelections;
using ThemePalette;
using F9hJt7fLfU4d0iUDBMe;
using HPVtXxq6ZXWWO0gSW1n;
using HeadKinds;

namespace AnchorMaterialSelection {
    public partial class FilterPanel : DevExpress.XtraEditors.XtraUserControl, IAnchorSelectionInfo {
        #region methods

        /// <summary>
        /// Each checked item's Value is turned into a string, parsed as an int and cast to
        /// CuringKind, so every item value must be an integer string or int.Parse throws here.
        /// </summary>
        private void OnCurringTimeChanged(object a, EventArgs b) {
            List<CuringKind> allowedTypes = checkedComboC.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where((DevExpress.XtraEditors.Controls.CheckedListBoxItem c) => c.CheckState == CheckState.Checked).Select((DevExpress.XtraEditors.Controls.CheckedListBoxItem c) => (CuringKind)int.Parse(c.Value.ToString())).ToList();

            // With both kinds checked the predicate accepts every anchor, so the curing-time
            // filter stays registered but removes nothing.
            if (allowedTypes.Contains(CuringKind.LongTime) && allowedTypes.Contains(CuringKind.ShortTime)) {
                // no filtering
                if (this.curingTimeFilter == null) {
                    // The filter is added to the provider only once; later events go through
                    // UpdateFilter with the same object, so the provider never holds two
                    // curing-time filters.
                    this.curingTimeFilter = new FilteredSelection((IAnchorCatalogItem anchor) => {
                        return true;
                    }, false);
                    this.ContentProvider.AddFilter(this.curingTimeFilter);
                } else {
                    this.ContentProvider.UpdateFilter(this.curingTimeFilter, (IAnchorCatalogItem anchor) => {
                        return true;
                    });
                }
            } else {
                // Only the first checked kind is captured, or null when none is checked. The lambda
                // closes over this local, so the predicate stays fixed until the next change event
                // builds a new one.
                CuringKind? curringTime = allowedTypes.Cast<CuringKind?>().FirstOrDefault();

                // With only ShortTime checked, only ShortTime anchors pass. With nothing checked,
                // curringTime is null, so only an anchor whose CurringTime also equals null
                // passes.
                if (this.curingTimeFilter == null) {
                    this.curingTimeFilter = new FilteredSelection((IAnchorCatalogItem anchor) => {
                        return anchor.CurringTime == curringTime;
                    }, false);
                    this.ContentProvider.AddFilter(this.curingTimeFilter);
                } else {
                    this.ContentProvider.UpdateFilter(this.curingTimeFilter, (IAnchorCatalogItem anchor) => {
                        return anchor.CurringTime == curringTime;
                    });
                }
            }

            // This is raised after the filter is added or updated, so listeners run once the new
            // predicate is in place.
            RaiseValueChanged(a);
        }

        public void LoadAnchor() {
            // An AnchorId of -1 returns at once, before the lookup and before any check box or
            // update bracket is touched.
            if (this.AnchorFilter.AnchorId == -1)
                return;

            FilterGroup group;
            FixingGroup fixingGroup;
            Analysis.FireProtectedElement anchor;

            // LocateItem runs before the update bracket opens. Its fixingGroup and anchor outputs
            // feed every step below.
            ContentProvider.LocateItem(AnchorFilter.AnchorId, out group, out fixingGroup, out anchor);

            ContentProvider.BeginUpdate();
            ContentProvider.BeginFilterUpdate();
            try {
                UpdateHefFilter();

                #region ArtOfAnchoring check

                // Items are keyed by the enum's int value minus one as a string, so an AnchorType
                // with value 3 checks item "2". Items that are already checked stay checked.
                checkedComboA.Properties.Items[((int)anchor.AnchorType - 1).ToString()].CheckState = CheckState.Checked;

                #endregion
                #region AnchorTechList part 1

                // A product with an approval selects the item keyed "0", and one without selects
                // the item keyed "1".
                int index1 = anchor.HasApproval == true ? 0 : 1;
                approvalChecklist.Properties.Items[index1.ToString()].CheckState = CheckState.Checked;

                #endregion
                // Comparing with true means that only a true value checks this item.
                if (anchor.HasFireApproval == true) {
                    approvalChecklist.Properties.Items[StringTable.DecodeString(256374)].CheckState = CheckState.Checked;
                }
                // Only a LongTime curing time checks an item here. ShortTime or no value leaves
                // checkedComboC as it is.
                if (fixingGroup.CurringTime.HasValue)
                {
                    if (fixingGroup.CurringTime.Value == CuringKind.LongTime)
                    {
                        checkedComboC.Properties.Items[StringTable.DecodeString(256380)].CheckState = CheckState.Checked;
                    }
                }
                #region Typ

                // A null FixingTypes list skips the loop. Each type uses the same value-minus-one
                // key rule as the anchor type above.
                if (anchor.FixingTypes != null)
                    foreach (FixingType fixingType in anchor.FixingTypes) {
                        checkedComboB.Properties.Items[((int)fixingType - 1).ToString()].CheckState = CheckState.Checked;
                    }

                #endregion

                #region Anchor material

                // Every node's Tag must hold a boxed int, or the cast throws. SingleOrDefault
                // yields null when no node matches SteelQuality and throws
                // InvalidOperationException when several match.
                DevExpress.XtraTreeList.Nodes.TreeListNode node = this.anchorTree.GetNodeList().SingleOrDefault((DevExpress.XtraTreeList.Nodes.TreeListNode item) => ((int)item.Tag).Equals((int)anchor.SteelQuality));

                if (node != null) {
                    node.CheckState = CheckState.Checked;
                    // The flags filter is applied directly with null arguments, and only when a
                    // matching node was found and checked.
                    ApplyFlagsFilter(null, null);
                }

                #endregion

                #region HeadType

                // Head kinds select gradeChecklist items by position, not by key. Hex_Hex and
                // Round_Square both check position 3. Rectangular and any unlisted kind throw
                // ArgumentOutOfRangeException. The finally block still closes the update bracket,
                // and the checks made above remain set.
                switch (anchor.HeadType) {
                    case HeadKind.Round: {
                            this.gradeChecklist.Properties.Items[6].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.CounterSunk: {
                            this.gradeChecklist.Properties.Items[5].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.Extended: {
                            this.gradeChecklist.Properties.Items[4].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.Hexagon: {
                            this.gradeChecklist.Properties.Items[1].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.ASpecial: {
                            this.gradeChecklist.Properties.Items[0].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.Square: {
                            this.gradeChecklist.Properties.Items[2].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.Rectangular: {
                            throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(256386));
                        }
                    case HeadKind.Hex_Hex: {
                            this.gradeChecklist.Properties.Items[3].CheckState = CheckState.Checked;
                        }
                        break;
                    case HeadKind.Round_Square: {
                            this.gradeChecklist.Properties.Items[3].CheckState = CheckState.Checked;
                        }
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(256396));
                }

                #endregion

                // These run last, after every check box above has been set.
                ApplyDesignMethodFilter();
                RefreshLimitCombos();
                RefreshHefCombos();
            } finally {
                ContentProvider.EndFilterUpdate();
                ContentProvider.EndUpdate();
            }
        }

        /// <summary>
        /// SizeVon is stored in the field defaultSetting.
        /// </summary>
        public System.String SizeVon {
            get {
                return this.defaultSetting;
            }
            private set {
                this.defaultSetting = value;
            }
        }

        public System.String SizeBis {
            get {
                return this.sizeTo;
            }
            private set {
                this.sizeTo = value;
            }
        }

        public System.String HeightFrom {
            get {
                return this.heightFrom;
            }
            private set {
                this.heightFrom = value;
            }
        }

        public System.String HeightTo {
            get {
                return this.heightTo;
            }
            private set {
                this.heightTo = value;
            }
        }

        public System.String AnchorMaterial {
            get {
                return this.anchorMaterial;
            }
            private set {
                this.anchorMaterial = value;
            }
        }

        /// <summary>
        /// The count properties below have private setters, so only this class changes them.
        /// </summary>
        public int MaterialGroupsAvailable {
            get {
                return this.materialGroupsAvailable;
            }
            private set {
                this.materialGroupsAvailable = value;
            }
        }

        public int MaterialsAvailable {
            get {
                return this.materialsAvailable;
            }
            private set {
                this.materialsAvailable = value;
            }
        }

        public int MaterialGroupsSelected {
            get {
                return this.materialGroupsSelected;
            }
            private set {
                this.materialGroupsSelected = value;
            }
        }

        public int MaterialsSelected {
            get {
                return this.materialsSelected;
            }
            private set {
                this.materialsSelected = value;
            }
        }

        public int MaterialGvzSelected {
            get {
                return this.materialGvzSelected;
            }
            private set {
                this.materialGvzSelected = value;
            }
        }

        public int MaterialZincFlakeCoatedSelected {
            get {
                return this.materialZincFlakeCoatedSelected;
            }
            private set {
                this.materialZincFlakeCoatedSelected = value;
            }
        }

        public int MaterialDvzSelected {
            get {
                return this.materialDvzSelected;
            }
            private set {
                this.materialDvzSelected = value;
            }
        }

        public int MaterialFvzSelected {
            get {
                return this.materialFvzSelected;
            }
            private set {
                this.materialFvzSelected = value;
            }
        }

        /// <summary>
        /// MaterialMvzSelected reads and writes the field materialOtherSelected.
        /// </summary>
        public int MaterialMvzSelected {
            get {
                return this.materialOtherSelected;
            }
            private set {
                this.materialOtherSelected = value;
            }
        }

        public int MaterialStainlessSelected {
            get {
                return this.materialStainlessSelected;
            }
            private set {
                this.materialStainlessSelected = value;
            }
        }

        public int MaterialHcrSelected {
            get {
                return this.materialHcrSelected;
            }
            private set {
                this.materialHcrSelected = value;
            }
        }

        public int MaterialRebarSelected {
            get {
                return this.materialRebarSelected;
            }
            private set {
                this.materialRebarSelected = value;
            }
        }

        /// <summary>
        /// The event arguments are ignored; a reset request always restores every selection.
        /// </summary>
        private void OnResetRequested(object a, EventArgs b) {
            ResetSelections();
        }

        /// <summary>
        /// Every item in the three combos and the grade list is checked, and the approval items are
        /// set by key with two checked and one unchecked. Both ranges are then opened to their
        /// widest span. All of this happens inside one update bracket.
        /// </summary>
        internal void ResetSelections() {
            ContentProvider.BeginUpdate();
            ContentProvider.BeginFilterUpdate();
            try {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.checkedComboA.Properties.Items)
                    item.CheckState = CheckState.Checked;

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.checkedComboB.Properties.Items)
                    item.CheckState = CheckState.Checked;

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.checkedComboC.Properties.Items)
                    item.CheckState = CheckState.Checked;

                approvalChecklist.Properties.Items[StringTable.DecodeString(256406)].CheckState = CheckState.Checked;
                approvalChecklist.Properties.Items[StringTable.DecodeString(256412)].CheckState = CheckState.Checked;
                approvalChecklist.Properties.Items[StringTable.DecodeString(256418)].CheckState = CheckState.Unchecked;
                // headerChecked is cleared before RebuildTree, so the rebuilt tree does not see
                // the earlier header state.
                this.headerChecked = null;
                RebuildTree();
                // The flags filter is applied after the rebuild, so it reads the fresh tree.
                ApplyFlagsFilter(null, null);

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.gradeChecklist.Properties.Items)
                    item.CheckState = CheckState.Checked;

                // The height range 0 to double.MaxValue admits any non-negative height. It is set
                // before RefreshLimitCombos so the combos read the new limits.
                this.heightMinimum = 0;
                this.heightMaximum = double.MaxValue;
                RefreshLimitCombos();
                // The Hef range is reset the same way on AnchorFilter before RefreshHefCombos
                // reads it.
                this.AnchorFilter.HefMin = 0;
                this.AnchorFilter.HefMax = double.MaxValue;
                RefreshHefCombos();
            } finally {
                ContentProvider.EndFilterUpdate();
                ContentProvider.EndUpdate();
            }
        }

        /// <summary>
        /// The handler never sets Cancel, so closing always goes ahead after the tree is rebuilt.
        /// </summary>
        private void OnPanelClosing(object a, CancelEventArgs b) {
            RebuildTree();
        }

        // Überschreibungen

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on the disposing path when it exists; base.Dispose runs
            // in both cases.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
