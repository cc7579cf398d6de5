/*
 * Shows a catalog of filter groups as a checked list in a tabbed user control and turns list
 * actions into catalog changes. Setting Catalog fills the list, and the list is rebuilt each time
 * the catalog reports a content change. Checking an item sets its group's Active flag, two buttons
 * move the selected group, and a right click activates only the clicked group. Captions come from
 * the view model's state and are refreshed on its Changed event. The filter options record is
 * pushed down to every element whenever it or the catalog is replaced, and SecondaryCatalog is
 * held in update mode around batch changes.
 */
using Analysis;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Filtering;
using FilterableLists;
using Fixings;
using Records3;
using Reporting.Filtering;
using Resources2;
using Sources;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProcessSelection {
    public partial class ProcessSelectionView : XtraUserControl {
        public ProcessSelectionView() {
            InitializeComponent();
            }


        #region Members

        /// <summary>
        /// Supplies the localized captions through GetState().GetText and raises Changed to trigger
        /// a caption refresh.
        /// </summary>
        private ResourceSource _viewModel;
        private FilterCollection _catalog;
        /// <summary>
        /// Passed unchanged, null included, to SetRegion on each element's section data.
        /// </summary>
        private ProductRecord _filterOptions;
        /// <summary>
        /// Must be set before simpleButton5 or a right click on the list is used, because both call
        /// its Begin/End methods without a null check.
        /// </summary>
        private FilterCollection _secondaryCatalog;

        #endregion

        #region Properties

        public ResourceSource GetViewModel() {
            return _viewModel;
            }

        /// <summary>
        /// Assigning the same reference does nothing; assigning null stores it but leaves the
        /// captions as they are.
        /// </summary>
        public void SetViewModel(ResourceSource value) {
            if(ReferenceEquals(_viewModel, value))
                return;
            _viewModel = value;
            if(_viewModel == null)
                return;
            _viewModel.Changed += new ResourceSource.ChangedHandler(CmpHwDoorLeafs_EnabledChanged);
            UpdateControl();
            }

        /// <summary>
        /// Replacing the catalog moves the ContentChanged subscription from the old instance to the
        /// new one, so only the current catalog can rebuild the list.
        /// </summary>
        [Browsable(false)]
        public FilterCollection Catalog {
            get {
                return _catalog;
                }
            set {
                if(ReferenceEquals(_catalog, value))
                    return;
                if(_catalog != null)
                    _catalog.ContentChanged -= LeafsHanglesManager_ContentChanged;
                _catalog = value;
                // Runs before the null check, so filter options already set are applied as soon as
                // a catalog arrives; the method itself ignores a null catalog.
                ApplyFilterOptions();
                if(_catalog != null) {
                    _catalog.ContentChanged += LeafsHanglesManager_ContentChanged;
                    // Called directly to fill the list at once, with the catalog passed as sender
                    // because the handler casts sender to FilterCollection.
                    LeafsHanglesManager_ContentChanged(value, EventArgs.Empty);
                    }
                }
            }

        public ProductRecord GetFilterOptions() {
            return _filterOptions;
            }

        public void SetFilterOptions(ProductRecord value) {
            if(ReferenceEquals(_filterOptions, value))
                return;
            _filterOptions = value;
            // Together with the call in the Catalog setter, this applies the options no matter
            // which of the two is assigned first.
            ApplyFilterOptions();
            }

        [Browsable(false)]
        public FilterCollection SecondaryCatalog {
            get {
                return _secondaryCatalog;
                }
            set {
                _secondaryCatalog = value;
                }
            }

        #endregion

        /// <summary>
        /// Cancels an uncheck when exactly one item is checked, so at least one group always stays
        /// checked; for example, with CheckedItemsCount 1 and NewValue Unchecked, Cancel becomes
        /// true. Checking an item is never blocked.
        /// </summary>
        private void HandleItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e) {
            if(e.NewValue == CheckState.Checked)
                return;
            e.Cancel = ((CheckedListBoxControl)sender).CheckedItemsCount == 1;
        }


        #region UpdateControl

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CmpHwDoorLeafs_EnabledChanged(object sender, EventArgs e) {
           UpdateControl();
            }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateControl() {
          if(_viewModel == null) {
                return;
                }
          lblTitle.Text = _viewModel.GetState().GetText(20712L);
          // Subtitle text is a format string from the state, with a decoded string inserted as its
          // argument.
          lblSubtitle.Text = String.Format(_viewModel.GetState().GetText(20711L), StringTable.DecodeString(242694));
            applyButton.Text = _viewModel.GetState().GetText(20710L);
            tabWeb.Text = _viewModel.GetState().GetText(20709L);
            labelControl2.Text = _viewModel.GetState().GetText(20707L);
            simpleButton3.Text = _viewModel.GetState().GetText(20706L);
            simpleButton4.Text = _viewModel.GetState().GetText(20705L);
            simpleButton5.Text = _viewModel.GetState().GetText(20704L);
            }

        #endregion

        #region HangleCoC

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LeafsHanglesManager_ContentChanged(object sender, EventArgs e) {
            var con = (FilterCollection)sender;
            // The selection is read before Clear so it can be restored by value once the items are
            // rebuilt.
            var selected = (CheckedListBoxItem)checkedListBoxControl1.SelectedItem;
            checkedListBoxControl1.Items.Clear();
            foreach(FilterGroup hw in con.GetSortedItems()) {
                // Each item's value is the group Id, which the handlers below convert to long for
                // GetById; its check state follows IsSelectable, not Active.
                checkedListBoxControl1.Items.Add(hw.Id, StringTable.DecodeString(242646) + hw.Caption, con.IsSelectable(hw) ? CheckState.Checked : CheckState.Unchecked, true);
                }
            // Selection is restored by Id, so it follows the group to its new position after
            // MoveUp or MoveDown.
            if(selected != null)
                checkedListBoxControl1.SelectedValue = selected.Value;
            }
        #endregion


        #region Ribbon

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyFilterOptions() {
            if(_catalog == null)
                return;
            // Walks catalog groups, then fixing groups, then elements, and sets the region on
            // every element's section data.
            foreach(FilterGroup cat in ((FilterableList<FilterGroup>)_catalog).GetItems()) {
                foreach(FixingGroup ser in cat.GetItems()) {
                    foreach(FireProtectedElement mod in ((FilterableList<FireProtectedElement>)ser).GetItems())
                        mod.GetSectionData().SetRegion(_filterOptions);
                    }
                }
            }

        #endregion

        #region Component Bindings

        private void checkedListBoxControl1_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
            var cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            var lb = (CheckedListBoxControl)sender;
            // Looks up the group by the item's Id and sets Active from the new check state;
            // unchecking the last checked item never gets here because HandleItemChecking cancels
            // it.
            Catalog.GetById(Convert.ToInt64(lb.Items[e.Index].Value)).Active = e.State == CheckState.Checked;
            this.Cursor = cursor;
            }

        private void simpleButton5_Click(object sender, EventArgs e) {
            var cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            // The Begin calls are undone in reverse order in the finally block, so
            // SecondaryCatalog leaves update mode and the cursor is restored even if the body
            // throws.
            SecondaryCatalog.BeginUpdate();
            SecondaryCatalog.BeginFilterUpdate();
            try {
                Catalog.GetItems();
                }
            finally {
                SecondaryCatalog.EndFilterUpdate();
                SecondaryCatalog.EndUpdate();
                this.Cursor = cursor;
                }
            }

        private void simpleButton3_Click(object sender, EventArgs e) {
            // Reads the selected list item and does nothing when no item is selected.
            var item = (CheckedListBoxItem)checkedListBoxControl1.SelectedItem;
            if(item == null)
                return;
            var hw = Catalog.GetById(Convert.ToInt64(item.Value));
            Catalog.MoveUp(hw);
            }

        /// <summary>
        /// Same flow as simpleButton3, but moves the selected group down instead of up.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e) {
            var item = (CheckedListBoxItem)checkedListBoxControl1.SelectedItem;
            if(item == null)
                return;
            var hw = Catalog.GetById(Convert.ToInt64(item.Value));
            Catalog.MoveDown(hw);
            }

        #endregion

		private void checkedListBoxControl1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(e.Button == System.Windows.Forms.MouseButtons.Right) {
                var lb = (CheckedListBoxControl)sender;
                // IndexFromPoint returns a negative index when the click is not on an item, so the
                // method returns without changing anything.
                var index = lb.IndexFromPoint(e.Location);
                if(index < 0)
                    return;
                this.Cursor = Cursors.WaitCursor;
                    SecondaryCatalog.BeginUpdate();
                    SecondaryCatalog.BeginFilterUpdate();
                    try {
                    var hw = Catalog.GetById(Convert.ToInt64(lb.Items[index].Value));
                    Catalog.ActivateOnly(hw);
                    }
                finally {
                    SecondaryCatalog.EndFilterUpdate();
                    SecondaryCatalog.EndUpdate();
                    // The cursor is set to Default here rather than to the value it had before the
                    // click.
                    this.Cursor = Cursors.Default;
                    }
                }
            }
        }
    }
