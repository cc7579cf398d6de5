/*
 * Holds the working state of a DevExpress editor form and wires tooltips onto its buttons and
 * editors. Its private state is exposed through paired Get/Set methods rather than properties;
 * only HintType and ToolTipController are real properties. The constructor sets the text fields to
 * empty strings, builds the controls with InitializeComponent, then creates an ActiveContext bound
 * to this form and stores it with SetPresenter. ConfigureButtons reads that presenter and the
 * dictionaries stored through SetLabels and SetResources. Because of this, it must run only after
 * the constructor has finished and both dictionaries have been supplied.
 */
#region Using directives

using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Families;

using TreeListStates;
using DialogOutcomes;
using EditModes;
using HintKinds;
using Contracts;
using BBUVLcDz42mGKHrcLtT;
using App.Utilities;
using Resources2;
using ImR5wrIjwKutLaeQBD8;
using Materials;
using Items;
using EPwOCs6vddo6e09XK0q;
using DisplayMode2;
using Hosting;

#endregion

namespace App.Forms
{
    internal partial class MaterialEditorForm : XtraForm, IToolTipHost
    {
        #region Fields
        /// <summary>
        /// The fields from here through isReadOnly are reached from other code only through the
        /// Get/Set pairs in the Accessors region. Those methods read or assign the field directly,
        /// with no validation or change notification.
        /// </summary>
        private PageData pageSource;
        private EditMode settingsStore;
        private DialogOutcome treeModel;
        private Order localizer;
        private bool isDirty;
        /// <summary>
        /// Nothing in this class checks that minimumAmount stays at or below maximumAmount; keeping
        /// the two consistent is up to the callers of the setters.
        /// </summary>
        private decimal minimumAmount;
        private int selectedIndex;
        private string currentPath;
        private string displayName;
        private Dictionary<string, string> labels;
        private Dictionary<string, string> resources;
        private ActiveContext presenter;
        private bool isReadOnly;
        private int rowIndex;
        private int itemCount;
        private decimal maximumAmount;
        private Order formatter;
        private Group selectedGroup;
        private Item exporter;
        private TreeListStateSaver dataSet;

        /// <summary>
        /// This field and the four string fields below it are assigned string.Empty in the
        /// constructor before InitializeComponent runs, so they start out non-null.
        /// </summary>
        private string titleText;

        private string keyName;

        private string caption;

        private string baseTooltip;

        private string emptyText;
        private bool isLoaded;
        private bool isLoading;
        private bool isBusy;
        private HintKind hintKindValue;
        /// <summary>
        /// Standard designer container, filled by InitializeComponent, that holds the form's
        /// non-visual components.
        /// </summary>
        private IContainer components;
        private TreeList materialTree;
        private SimpleButton addButton;
        private SimpleButton cancelButton;
        private SimpleButton applyButton;
        private SimpleButton helpButton;
        private LayoutControl layoutControl;
        private SpinEdit orderSpinEdit;
        private CheckEdit activeCheckBox;
        private SimpleButton addButton2;
        private SimpleButton moveDownButton;
        private LayoutControlGroup rootGroup;
        private SimpleLabelItem headerLabelItem;
        private LayoutControlItem nameItem2;
        private DevExpress.XtraLayout.SimpleSeparator separator;
        private LayoutControlItem enftKBc1th;
        private LayoutControlItem checkItem;
        private LayoutControlItem addItem;
        private LayoutControlItem categoryItem;
        private LayoutControlItem okItem;
        private LayoutControlItem helpItem;
        private EmptySpaceItem leftSpaceItem;
        private EmptySpaceItem centerSpaceItem;
        private EmptySpaceItem rightSpaceItem;
        private PanelControl buttonPanel;
        private SimpleButton cancelButton2;
        private SimpleButton exportButton;
        private SimpleButton importButton;
        private TreeListColumn nameColumn;
        private TreeListColumn typeColumn;
        private TreeListColumn sizeColumn;
        private TreeListColumn dateColumn;
        private TreeListColumn defaultColumn;
        private DXErrorProvider errorProvider;
        private ImageComboBoxEdit materialComboBox;
        private ComboBoxEdit labelComboBox;
        private TreeListColumn statusColumn;
        private SimpleButton browseButton;
        private ComboBoxEdit categoryCombo;
        private TextEdit nameTextEdit;
        private LayoutControlItem nameItem;
        private TextEdit valueTextEdit;
        private TextEdit descriptionTextEdit;
        private TextEdit tensileStrengthTextEdit;
        private TextEdit filterTextEdit;
        private TextEdit keyTextEdit;
        private TextEdit searchTextEdit;
        private TextEdit commentTextEdit;
        private TextEdit urlTextEdit;
        private TextEdit aliasTextEdit;
        private LayoutControlItem valueItem;
        private LayoutControlItem descriptionItem;
        private LayoutControlItem dateItem;
        private LayoutControlItem filterItem;
        private LayoutControlItem keyItem;
        private LayoutControlItem commentItem;
        private LayoutControlItem priorityItem;
        private LayoutControlItem aliasItem;
        private LayoutControlItem browseItem;
        private LayoutControlItem totalItem;
        private HyperLinkEdit helpLink;

        /// <summary>
        /// Backing field of the public ToolTipController property.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;

        private SimpleButton newButton;

        private SimpleButton deleteButton;

        private LayoutControlItem newItem;

        private LayoutControlItem deleteItem;
        #endregion

        #region Accessors
        /// <summary>
        /// Every accessor and property accessor in this class carries NoInlining, so the JIT keeps
        /// each one as a real call instead of folding the field access into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PageData GetPageSource()
        {
            return pageSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetPageSource(PageData value)
        {
            pageSource = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal EditMode GetSettingsStore()
        {
            return settingsStore;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetSettingsStore(EditMode value)
        {
            settingsStore = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal DialogOutcome GetTreeModel()
        {
            return treeModel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetTreeModel(DialogOutcome value)
        {
            treeModel = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Order GetLocalizer()
        {
            return localizer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetLocalizer(Order value)
        {
            localizer = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool GetIsDirty()
        {
            return isDirty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetIsDirty(bool value)
        {
            isDirty = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal decimal GetMinimumAmount()
        {
            return minimumAmount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetMinimumAmount(decimal value)
        {
            minimumAmount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetSelectedIndex()
        {
            return selectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetSelectedIndex(int value)
        {
            selectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetCurrentPath()
        {
            return currentPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetCurrentPath(string value)
        {
            currentPath = value;
        }

        /// <summary>
        /// Unlike the other getters in this region, this one is public, so the display name can be
        /// read from outside the assembly, while setting it stays internal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDisplayName()
        {
            return displayName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetDisplayName(string value)
        {
            displayName = value;
        }

        /// <summary>
        /// The labels dictionary is the lookup table that ConfigureButtons passes to
        /// AppHelper.LookupOrPrefix for every tooltip text it builds from a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, string> GetLabels()
        {
            return labels;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetLabels(Dictionary<string, string> value)
        {
            labels = value;
        }

        /// <summary>
        /// The resources dictionary supplies the format strings that ConfigureButtons fills with
        /// label text for the combo boxes and the spin editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, string> GetResources()
        {
            return resources;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetResources(Dictionary<string, string> value)
        {
            resources = value;
        }

        /// <summary>
        /// The presenter is created by the constructor; ConfigureButtons registers every tooltip
        /// through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ActiveContext GetPresenter()
        {
            return presenter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetPresenter(ActiveContext value)
        {
            presenter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool GetIsReadOnly()
        {
            return isReadOnly;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetIsReadOnly(bool value)
        {
            isReadOnly = value;
        }
        #endregion

        #region Properties
        public HintKind HintType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return hintKindValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Comparing first makes a repeated assignment of the same value a no-op. The
                // setter does nothing beyond storing the value, so no event is raised either way.
                if (hintKindValue == value)
                {
                    return;
                }
                hintKindValue = value;
            }
        }

        public DevExpress.Utils.ToolTipController ToolTipController
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return toolTipController;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This is a reference comparison on the controller instance: assigning the same
                // controller again returns early, while a different instance replaces the stored
                // one.
                if (toolTipController == value)
                {
                    return;
                }
                toolTipController = value;
            }
        }
        #endregion

        /// <summary>
        /// Registers a tooltip on fifteen controls through the presenter. Each call passes the
        /// control, a first text, a second text, three empty strings, null, false and 300, and the
        /// trailing arguments are identical in every call. newButton, deleteButton and helpLink get
        /// no tooltip here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfigureButtons()
        {
            // Both texts come from AppHelper.LookupOrPrefix on the labels dictionary, keyed by a
            // StringTable entry. So changing what a tooltip shows means changing the labels data,
            // not this code.
            GetPresenter().RegisterToolTip(addButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421664)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421698)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(cancelButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421736)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421774)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(browseButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421816)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421858)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(applyButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421896)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421942)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(helpButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(421984)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422034)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // For the combo boxes and the spin editor, the second text is built in two steps. A
            // format string is fetched from the resources dictionary through BuildLookupKey, then
            // string.Format fills its placeholders with two label lookups. For example, a format
            // of "{0}: {1}" with lookups "A" and "B" would yield "A: B".
            GetPresenter().RegisterToolTip(materialComboBox, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422080)), string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(422106), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422124)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422158))), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(orderSpinEdit, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422194)), string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(422224), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422242)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422280))), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(labelComboBox, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422316)), string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(422334), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422352)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422378))), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(categoryCombo, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422414)), string.Format(AppHelper.BuildLookupKey(GetResources(), StringTable.DecodeString(422450), 2), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422468)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422492))), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(activeCheckBox, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422528)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422552)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(addButton2, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422584)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422614)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(moveDownButton, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422658)), AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422698)), string.Empty, string.Empty, string.Empty, null, false, 300);
            // Import, export and cancelButton2 use the control's current Text as the first text.
            // Strings are immutable, so a later change to that Text does not update the registered
            // tooltip; this method would have to run again.
            GetPresenter().RegisterToolTip(importButton, importButton.Text, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422752)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(exportButton, exportButton.Text, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422790)), string.Empty, string.Empty, string.Empty, null, false, 300);
            GetPresenter().RegisterToolTip(cancelButton2, cancelButton2.Text, AppHelper.LookupOrPrefix(GetLabels(), StringTable.DecodeString(422824)), string.Empty, string.Empty, string.Empty, null, false, 300);
        }

        /// <summary>
        /// Sets up the form in a fixed order: string fields, then controls, then the presenter,
        /// then the message-box setting. ConfigureButtons is not called here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal MaterialEditorForm()
        {
            // These assignments precede InitializeComponent, so any handler that runs during
            // control setup reads empty strings rather than null.
            titleText = string.Empty;
            keyName = string.Empty;
            caption = string.Empty;
            baseTooltip = string.Empty;
            emptyText = string.Empty;
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the form handed to
            // ActiveContext already holds its controls. Any GetPresenter call made before this
            // line returns null.
            SetPresenter(new ActiveContext(this));
            // AllowHtmlText is a static DevExpress setting, so enabling it here affects every
            // XtraMessageBox shown afterwards in the process, not only those opened from this
            // form.
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
        }
    }
}
