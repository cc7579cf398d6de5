/*
 * A DevExpress user control that turns the settings of an anchor plate design and the choices made
 * in its editors into catalog filters, and keeps those filters registered in a shared
 * FilterCollection. Assigning AnchorFilter subscribes to the design's events and runs
 * RebuildSettings, which refreshes the tree, the combos and every design-driven filter inside one
 * BeginFilterUpdate/EndFilterUpdate bracket. Each filter field stays null until its first update,
 * when it is created and added to the collection. Later updates pass that same object to
 * UpdateFilter with a new predicate. ContentProvider must be set before AnchorFilter, because the
 * rebuild reaches the collection through it. Model supplies the captions, and its Changed event
 * reapplies them and raises ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using AnchorCatalog;
using AnchorDesign8;
using AnchorSelection;
using AnchorSelectionEvents;
using ActionFlags;
using AnchorFamilyKinds;
using Design2;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ErrorEvents;
using ChangeEvents;
using Filtering2;
using FlagSets;
using Formatting;
using Reporting.Filtering;
using FilteredSelections;
using Sources;
using Timing;
using Timing.Extremes;

namespace AnchorMaterialSelection
{
    public partial class FilterPanel : DevExpress.XtraEditors.XtraUserControl, IAnchorSelectionInfo
    {
        /// <summary>
        /// Holds the text source set through Model. ApplyLocalizedTexts reads every caption from
        /// it, so that method runs only once this field is non-null.
        /// </summary>
        private ResourceSource localizer;
        private AnchorPlateDesign anchorFilter;
        /// <summary>
        /// This filter and the others below start as null. The first update that reaches one
        /// creates it and adds it to ContentProvider. After that, the same object is handed to
        /// UpdateFilter, so the collection never holds two copies of one filter.
        /// </summary>
        private IPermanentFilter temperatureFilter;
        private IPermanentFilter selectedItemsFilter;
        private IPermanentFilter materialFilter;
        /// <summary>
        /// When this has any value, ApplyLocalizedTexts also rewrites the first column of the
        /// tree's child nodes from the flags stored in their Tag. When it is null, those nodes are
        /// left alone.
        /// </summary>
        private Nullable<bool> headerChecked;
        private IPermanentFilter flagsFilter;
        private IPermanentFilter gradeFilter;
        private IPermanentFilter designMethodFilter;
        private IPermanentFilter crackedFilter;
        private IPermanentFilter seismicFilter;
        private IPermanentFilter rebarFilter;
        private IPermanentFilter drillingFilter;
        private IPermanentFilter cleaningFilter;
        private IPermanentFilter rangeFilter;
        private double heightMinimum;
        private double heightMaximum;
        private Nullable<bool> previousDesignFlag;
        private IPermanentFilter lowerLimitFilter;
        private IPermanentFilter upperLimitFilter;
        private Nullable<bool> previousHefDesignFlag;
        private IPermanentFilter hefRangeFilter;
        private int defaultMode;
        private IPermanentFilter approvalFilter;
        private IPermanentFilter fireFilter;
        private IPermanentFilter curingTimeFilter;
        private FilterCollection contentProvider;
        private string defaultSetting;
        private string sizeTo;
        private string heightFrom;
        private string heightTo;
        private string anchorMaterial;
        private int materialGroupsAvailable;
        private int materialsAvailable;
        private int materialGroupsSelected;
        private int materialsSelected;
        private int materialGvzSelected;
        private int materialZincFlakeCoatedSelected;
        private int materialDvzSelected;
        private int materialFvzSelected;
        private int materialOtherSelected;
        private int materialStainlessSelected;
        private int materialHcrSelected;
        private int materialRebarSelected;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private LayoutControlGroup generalGroup;
        private LayoutControlGroup propertiesGroup;
        private LayoutControlItem gradeChecklistItem;
        private LayoutControlItem checkedComboAItem;
        private LayoutControlItem checkedComboBItem;
        private LayoutControlItem materialLookupItem;
        private EmptySpaceItem buttonSpacer;
        private ImageCollection imageList;
        private ImageComboBoxEdit imageComboB;
        private ImageComboBoxEdit imageComboA;
        private LayoutControlItem imageComboAItem;
        private LayoutControlItem imageComboBItem;
        private ImageComboBoxEdit hefMaxCombo;
        private ImageComboBoxEdit hefMinCombo;
        private LayoutControlItem hefMinItem;
        private LayoutControlItem hefMaxItem;
        private TreeListLookUpEdit materialLookup;
        private TreeList anchorTree;
        private LayoutControlItem approvalChecklistItem;
        private TreeListColumn nameColumn;
        private SimpleSeparator separator1;
        private SimpleSeparator separator2;
        private LayoutControlItem checkedComboCItem;
        private SimpleSeparator separator3;
        private SimpleButton selectAllButton;
        private LayoutControlItem selectAllButtonItem;
        private EmptySpaceItem bottomSpacer;
        protected internal CheckedComboBoxEdit checkedComboA;
        protected internal CheckedComboBoxEdit checkedComboB;
        protected internal CheckedComboBoxEdit approvalChecklist;
        protected internal CheckedComboBoxEdit checkedComboC;
        protected internal CheckedComboBoxEdit gradeChecklist;

        public FilterPanel()
        {
            // heightMinimum keeps its default of 0 and heightMaximum starts at double.MaxValue, so
            // before either is changed the pair spans every non-negative double.
            heightMaximum = double.MaxValue;
            defaultMode = 1;
            this.InitializeComponent();
        }

        public event EventHandler<AnchorSelectionEventArgs> ValueChanged;

        /// <summary>
        /// The event always passes this panel as the IAnchorSelectionInfo, whatever the sender is.
        /// The lookup is refreshed even when nobody is subscribed, so its displayed text follows
        /// each change.
        /// </summary>
        protected void RaiseValueChanged(object sender)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, new AnchorSelectionEventArgs(this));
            }
            this.materialLookup.Refresh();
        }

        public ResourceSource Model
        {
            get
            {
                return this.localizer;
            }
            // Assigning the same source again returns early, which keeps the Changed handler from
            // being attached twice. The previous source's handler is detached before replacing it.
            set
            {
                if (this.localizer == value)
                {
                    return;
                }
                if (this.localizer != null)
                {
                    this.localizer.Changed -= new ResourceSource.ChangedHandler(this.OnModelChanged);
                }
                this.localizer = value;
                if (this.localizer == null)
                {
                    return;
                }
                this.localizer.Changed += new ResourceSource.ChangedHandler(this.OnModelChanged);
                this.ApplyLocalizedTexts();
            }
        }

        public AnchorPlateDesign AnchorFilter
        {
            get
            {
                return this.anchorFilter;
            }
            // Handlers on the old design are removed before the swap, so a replaced design no
            // longer drives this panel. Assigning null only detaches and rebuilds nothing.
            set
            {
                if (this.anchorFilter == value)
                {
                    return;
                }
                if (this.anchorFilter != null)
                {
                    this.anchorFilter.PropertyChanged -= new EventHandler<ChangeEventArgs>(this.OnAnchorPropertyChanged);
                    this.anchorFilter.AnchorfilterChanged -= new EventHandler<ErrorEventArgs>(this.RebuildSettings);
                }
                this.anchorFilter = value;
                if (this.anchorFilter == null)
                {
                    return;
                }
                this.anchorFilter.PropertyChanged += new EventHandler<ChangeEventArgs>(this.OnAnchorPropertyChanged);
                this.anchorFilter.AnchorfilterChanged += new EventHandler<ErrorEventArgs>(this.RebuildSettings);
                // The rebuild runs once at once, with a null sender and default error details, so
                // the filters match the new design before it raises any event.
                this.RebuildSettings(null, new ErrorEventArgs(default(ErrorEventArgs.ErrorDetails)));
            }
        }

        /// <summary>
        /// Only changes that carry the Value kind count. Among those, the hef filter is refreshed
        /// for an empty property name, any name starting with "Library", or exactly "Invalid". For
        /// example, a Value change named "LibraryItem" triggers it, while the same kind of change
        /// under any other name is ignored.
        /// </summary>
        private void OnAnchorPropertyChanged(object sender, ChangeEventArgs e)
        {
            if ((e.GetChangeKinds() & ChangeKind.Value) != ChangeKind.Value)
            {
                return;
            }
            if (string.IsNullOrEmpty(e.GetPropertyName()) || e.GetPropertyName().StartsWith("Library") || (e.GetPropertyName() == "Invalid"))
            {
                this.UpdateHefFilter();
            }
        }

        /// <summary>
        /// Every step below may add or replace a filter. The Begin/End bracket lets the collection
        /// treat them as one batch. The finally block ends the batch even when a step throws, for
        /// example ApplyTemperatureFilter on a design method it does not handle. RebuildTree runs
        /// first, so the later steps see the rebuilt tree.
        /// </summary>
        private void RebuildSettings(object sender, ErrorEventArgs e)
        {
            this.ContentProvider.BeginFilterUpdate();
            try
            {
                this.RebuildTree();
                this.ApplyDesignMethodFilter();
                this.RefreshLimitCombos();
                this.RefreshHefCombos();
                this.ApplyCrackedFilter();
                this.UpdateSeismicFilter();
                this.UpdateRebarFilter();
                this.UpdateDrillingFilter();
                this.UpdateCleaningFilter();
                // The approval handler is called directly with null arguments, which reapplies the
                // approval filter from the current checklist state without any user action.
                this.OnApprovalChecklistChanged(null, null);
                this.ApplyTemperatureFilter();
            }
            finally
            {
                this.ContentProvider.EndFilterUpdate();
            }
        }

        /// <summary>
        /// The temperature range is chosen by design method: Default reads TemperatureRange, while
        /// Alternative and Extended read the auxiliary range. Any other value throws. The chosen
        /// entry's short- and long-time values are copied into a fresh state object, and a
        /// predicate bound to that object becomes the filter.
        /// </summary>
        private void ApplyTemperatureFilter()
        {
            TimingEntry timeRange;
            ShortLongTimeFilterState state = new ShortLongTimeFilterState();
            switch (this.AnchorFilter.DesignMethod)
            {
                case DesignMethod2.Default:
                    timeRange = this.AnchorFilter.TemperatureRange;
                    break;

                case DesignMethod2.Alternative:
                case DesignMethod2.Extended:
                    timeRange = this.AnchorFilter.GetTemperatureRangeAux();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
            state.shortTimeValue = timeRange.ShortTimeValue;
            state.longTimeValue = timeRange.LongTimeValue;
            // A ColdLimitEntry ignores its own values. Both fields are forced to 9999, so short-
            // and long-time limits are equal for that case.
            if (timeRange is ColdLimitEntry)
            {
                state.shortTimeValue = 9999;
                state.longTimeValue = 9999;
            }
            // The first call registers the filter, with true as the FilteredSelection flag, and
            // returns. Each later call swaps in a predicate bound to the new state object, so
            // earlier state objects are no longer consulted.
            if (this.temperatureFilter == null)
            {
                this.temperatureFilter = new FilteredSelection(new Func<IAnchorCatalogItem, bool>(state.IsInTemperatureRange), true);
                this.ContentProvider.AddFilter(this.temperatureFilter);
                return;
            }
            this.ContentProvider.UpdateFilter(this.temperatureFilter, new Func<IAnchorCatalogItem, bool>(state.IsWithinTemperatureRange));
        }

        /// <summary>
        /// The captions are refreshed before ValueChanged is raised, so subscribers see the new
        /// texts. The source that changed is passed on as the sender.
        /// </summary>
        private void OnModelChanged(object sender, EventArgs e)
        {
            this.ApplyLocalizedTexts();
            this.RaiseValueChanged(sender);
        }

        /// <summary>
        /// Items are addressed by position, so each editor must hold at least as many items as are
        /// indexed here: three approval items, four in combo A, two in B, two in C and seven
        /// grades. Each description gets a leading tab. Each editor is refreshed after its items
        /// change, so the new text is shown.
        /// </summary>
        private void ApplyLocalizedTexts()
        {
            this.generalGroup.Text = this.localizer.GetState().GetText(20947L);
            this.checkedComboAItem.Text = this.localizer.GetState().GetText(20946L);
            this.checkedComboBItem.Text = this.localizer.GetState().GetText(20945L);
            this.materialLookupItem.Text = this.localizer.GetState().GetText(20944L);
            this.approvalChecklistItem.Text = this.localizer.GetState().GetText(20985L);
            this.propertiesGroup.Text = this.localizer.GetState().GetText(20942L);
            this.checkedComboCItem.Text = this.localizer.GetState().GetText(20556L);
            this.gradeChecklistItem.Text = this.localizer.GetState().GetText(20551L);
            this.imageComboAItem.Text = this.localizer.GetState().GetText(20552L) + ":";
            this.hefMinItem.Text = this.localizer.GetState().GetText(20554L) + ":";
            this.imageComboBItem.Text = this.localizer.GetState().GetText(20941L);
            this.hefMaxItem.Text = this.localizer.GetState().GetText(20941L);
            this.approvalChecklist.Properties.Items[0].Description = "\t" + this.localizer.GetState().GetText(20957L);
            this.approvalChecklist.Properties.Items[1].Description = "\t" + this.localizer.GetState().GetText(21056L);
            this.approvalChecklist.Properties.Items[2].Description = "\t" + this.localizer.GetState().GetText(20956L);
            this.approvalChecklist.Refresh();
            this.checkedComboA.Properties.Items[0].Description = "\t" + this.localizer.GetState().GetText(20955L);
            this.checkedComboA.Properties.Items[1].Description = "\t" + this.localizer.GetState().GetText(22654L);
            this.checkedComboA.Properties.Items[2].Description = "\t" + this.localizer.GetState().GetText(20953L);
            this.checkedComboA.Properties.Items[3].Description = "\t" + this.localizer.GetState().GetText(20952L);
            this.checkedComboA.Refresh();
            this.checkedComboB.Properties.Items[0].Description = "\t" + this.localizer.GetState().GetText(20951L);
            this.checkedComboB.Properties.Items[1].Description = "\t" + this.localizer.GetState().GetText(20950L);
            this.checkedComboB.Refresh();
            // The two combo C descriptions add fixed English text after the localized part, so
            // that text stays the same in every language.
            this.checkedComboC.Properties.Items[0].Description = "\t" + this.localizer.GetState().GetText(21801L) + " (generates CSV tables)";
            this.checkedComboC.Properties.Items[1].Description = "\t" + this.localizer.GetState().GetText(20866L) + " may be summed over connections (generates DXF drawings)";
            this.checkedComboC.Refresh();
            this.gradeChecklist.Properties.Items[0].Description = "\t" + this.localizer.GetState().GetText(20954L);
            this.gradeChecklist.Properties.Items[1].Description = "\t" + this.localizer.GetState().GetText(21723L);
            this.gradeChecklist.Properties.Items[2].Description = "\t" + this.localizer.GetState().GetText(21722L);
            this.gradeChecklist.Properties.Items[3].Description = "\t" + this.localizer.GetState().GetText(21721L);
            this.gradeChecklist.Properties.Items[4].Description = "\t" + this.localizer.GetState().GetText(22851L);
            this.gradeChecklist.Properties.Items[5].Description = "\t" + this.localizer.GetState().GetText(25924L);
            this.gradeChecklist.Properties.Items[6].Description = "\t" + this.localizer.GetState().GetText(20953L);
            this.gradeChecklist.Refresh();
            // The tree's node values are refreshed before the button and the select-all captions
            // are set.
            this.UpdateNodeValues();
            this.selectAllButton.Text = this.localizer.GetState().GetText(20789L);
            // The select-all captions call GetText on the source itself rather than through
            // GetState(), and wrap the result in parentheses.
            this.checkedComboA.Properties.SelectAllItemCaption = "(" + this.localizer.GetText(20392L) + ")";
            this.checkedComboB.Properties.SelectAllItemCaption = "(" + this.localizer.GetText(20392L) + ")";
            this.approvalChecklist.Properties.SelectAllItemCaption = "(" + this.localizer.GetText(20392L) + ")";
            this.checkedComboC.Properties.SelectAllItemCaption = "(" + this.localizer.GetText(20392L) + ")";
            this.gradeChecklist.Properties.SelectAllItemCaption = "(" + this.localizer.GetText(20392L) + ")";
            if (this.headerChecked.HasValue)
            {
                // The walk covers only two levels: top-level group nodes and their direct
                // children. Each child's Tag is cast to FlagSet.FlagValue, so a child whose Tag
                // holds another type throws InvalidCastException. The text in column 0 is built by
                // FlagSet.Describe, which formats lengths through the localizer.
                foreach (object group in this.anchorTree.Nodes)
                {
                    foreach (TreeListNode node in ((TreeListNode) group).Nodes)
                    {
                        node.SetValue(0, new FlagSet((FlagSet.FlagValue) node.Tag).Describe(new LengthFormatter(this.localizer.GetText)));
                    }
                }
            }
        }

        public FilterCollection ContentProvider
        {
            get
            {
                return this.contentProvider;
            }
            // Unlike the other setters, this one rebuilds nothing. It only moves the
            // ContentChanged subscription, and it accepts null.
            set
            {
                if (this.contentProvider == value)
                {
                    return;
                }
                if (this.contentProvider != null)
                {
                    this.contentProvider.ContentChanged -= new EventHandler(this.OnContentChanged);
                }
                this.contentProvider = value;
                if (this.contentProvider != null)
                {
                    this.contentProvider.ContentChanged += new EventHandler(this.OnContentChanged);
                }
            }
        }

        /// <summary>
        /// Every content change from the collection resets the panel's selections, whatever caused
        /// it.
        /// </summary>
        private void OnContentChanged(object sender, EventArgs e)
        {
            this.ResetSelections();
        }

        /// <summary>
        /// These public methods let callers open an editor's popup or move focus to a combo without
        /// reaching the controls directly.
        /// </summary>
        public void ShowComboA()
        {
            this.checkedComboA.ShowPopup();
        }

        public void ShowComboB()
        {
            this.checkedComboB.ShowPopup();
        }

        public void ShowLookUp()
        {
            this.materialLookup.ShowPopup();
        }

        public void ShowImageCheckedCombo()
        {
            this.approvalChecklist.ShowPopup();
        }

        public void ShowComboC()
        {
            this.checkedComboC.ShowPopup();
        }

        public void ShowComboD()
        {
            this.gradeChecklist.ShowPopup();
        }

        public void FocusImageComboA()
        {
            this.imageComboA.Focus();
        }

        public void FocusImageComboD()
        {
            this.hefMinCombo.Focus();
        }

        /// <summary>
        /// The checked entries of combo A are turned into a list of anchor kinds through the cached
        /// delegates. If nothing is checked, the list is empty. The first run adds the filter, with
        /// false as the FilteredSelection flag. Later runs replace its predicate through the same
        /// field. ValueChanged is raised in both cases, with the original sender.
        /// </summary>
        private void OnSelectedItemsChanged(object sender, EventArgs e)
        {
            AnchorTypeFilter typeFilter = new AnchorTypeFilter();
            typeFilter.res = this.checkedComboA.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(DelegateCache.Instance.IsCheckedItem)
                .Select(DelegateCache.Instance.SelectAnchorType)
                .ToList<AnchorKind>();
            if (this.selectedItemsFilter == null)
            {
                this.selectedItemsFilter = new FilteredSelection(new Func<IAnchorCatalogItem, bool>(typeFilter.MatchesAnchorType), false);
                this.ContentProvider.AddFilter(this.selectedItemsFilter);
            }
            else
            {
                this.ContentProvider.UpdateFilter(this.selectedItemsFilter, new Func<IAnchorCatalogItem, bool>(typeFilter.AllowsAnchorType));
            }
            this.RaiseValueChanged(sender);
        }
    }
}
