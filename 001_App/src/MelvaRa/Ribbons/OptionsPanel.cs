/*
 * Options panel that stores report and rendering state handed to it through getter and setter
 * pairs, and fills its tabbed layout with localized captions. Assigning a language provider
 * subscribes the panel to that provider's Changed event and relabels every tab page, button, check
 * box and layout item straight away. Each later change event relabels them again. Assigning a
 * theme definition runs PopulateSettings, but only when the new value is a different, non-null
 * object. Most captions are looked up by numeric text id in the provider's current state, while a
 * few come from the built-in string table and so do not change with the active language.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace MelvaRa.Ribbons
{
    public partial class OptionsPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The members have explicit numbers, so code that stores or compares them as integers
        /// keeps the same mapping even if the members are reordered.
        /// </summary>
        public enum LicenseFeature
        {
            Reporting = 0,
            Advanced = 1,
            AboutPage = 2,
            RecentFiles = 3,
            Standard = 4,
        }

        private const string ProductName = "MelvaRa";
        /// <summary>
        /// Like most fields below, this one is only stored and handed back by its accessor pair;
        /// nothing else in this class reads it.
        /// </summary>
        private ConfigModel.ConfigSnapshot renderContext;
        private Bitmap previewBitmap;
        /// <summary>
        /// The array reference itself is stored, so a caller that edits the array after
        /// SetPageNumbers also changes what GetPageNumbers returns.
        /// </summary>
        private long[] pageNumbers;
        private string reportTitle;
        private string subtitle;
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// This field stays null until SetLanguageProvider is given a non-null provider, and
        /// RefreshLocalizedText dereferences it, so that refresh must not run before a provider is
        /// set.
        /// </summary>
        private Sources.ResourceSource languageProvider;
        private AnchorDesignBuilders.AnchorDesignBuilder settingsStore;
        private App.Settings2.AppSettings themeDefinition;
        /// <summary>
        /// This field is filled once in the constructor from the string table and is not changed by
        /// any member shown here.
        /// </summary>
        private string initialMessage;
        private const string ExportToken = "EXPORT_TOKEN_PLACEHOLDER";
        private const string ImportToken = "IMPORT_TOKEN_PLACEHOLDER";

        /// <summary>
        /// The message is resolved before InitializeComponent runs, so it is available as soon as
        /// the designer starts building the child controls.
        /// </summary>
        public OptionsPanel()
        {
            initialMessage = Resources2.StringTable.DecodeString(370152);
            InitializeComponent();
        }

        /// <summary>
        /// These accessors return and assign the reference as it is, with no copy and no
        /// validation, so every holder of the object sees later changes to it.
        /// </summary>
        internal ConfigModel.ConfigSnapshot GetRenderContext()
        {
            return renderContext;
        }

        internal void SetRenderContext(ConfigModel.ConfigSnapshot value)
        {
            renderContext = value;
        }

        internal Bitmap GetPreviewBitmap()
        {
            return previewBitmap;
        }

        internal void SetPreviewBitmap(Bitmap value)
        {
            previewBitmap = value;
        }

        public long[] GetPageNumbers()
        {
            return pageNumbers;
        }

        public void SetPageNumbers(long[] value)
        {
            pageNumbers = value;
        }

        public string GetReportTitle()
        {
            return reportTitle;
        }

        public void SetReportTitle(string value)
        {
            reportTitle = value;
        }

        protected internal string GetSubtitle()
        {
            return subtitle;
        }

        /// <summary>
        /// The setter is private while the getter is protected internal, so only this class can
        /// change the subtitle, but derived or same-assembly code can read it.
        /// </summary>
        private void SetSubtitle(string value)
        {
            subtitle = value;
        }

        protected internal DevExpress.Utils.ToolTipController GetToolTipController()
        {
            return toolTipController;
        }

        protected internal void SetToolTipController(DevExpress.Utils.ToolTipController value)
        {
            toolTipController = value;
        }

        public Sources.ResourceSource GetLanguageProvider()
        {
            return languageProvider;
        }

        /// <summary>
        /// The handler is attached and the captions refreshed only when the provider actually
        /// changes to a non-null value; assigning the same instance again does nothing.
        /// </summary>
        public void SetLanguageProvider(Sources.ResourceSource value)
        {
            // This guard keeps a repeated assignment of the current provider from adding a second
            // Changed handler, which would make every change event refresh the captions twice.
            if (this.languageProvider == value)
                return;
            this.languageProvider = value;
            // Assigning null clears the field but leaves the current captions as they are, because
            // there is no provider to read new text from.
            if (this.languageProvider == null)
                return;
            languageProvider.Changed += new Sources.ResourceSource.ChangedHandler(OnLanguageChanged);
            // The refresh runs right after subscribing, so the captions match the new provider
            // before its first Changed event fires.
            RefreshLocalizedText();
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // If the provider was set to null after the handler was attached, this guard stops the
            // refresh, which would otherwise dereference the null field.
            if (this.languageProvider == null)
                return;
            RefreshLocalizedText();
        }

        /// <summary>
        /// Every caption is reassigned on each call, so the method can run any number of times.
        /// Each lookup calls GetState() again and reads that state's text for a fixed id, and a few
        /// captions wrap that text with a format argument or string-table fragments.
        /// </summary>
        private void RefreshLocalizedText()
        {
            // The list is cleared before the two ribbon styles are added; without this, each
            // language change would append another pair of entries.
            styleCombo.Properties.Items.Clear();
            styleCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(370202), DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010));
            styleCombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Resources2.StringTable.DecodeString(370260), DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013));
            // The selection is reset to the first style on every refresh, so a style the user
            // picked is replaced whenever the language changes.
            styleCombo.EditValue = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            // The provider text is a format pattern whose placeholder is filled with a
            // string-table value, so the pattern must contain a matching {0} or string.Format will
            // not insert it.
            titleLabel.Text = string.Format(languageProvider.GetState().GetText(20703L), Resources2.StringTable.DecodeString(370312));
            applyButton.Text = languageProvider.GetState().GetText(20701L);
            generalPage.Text = languageProvider.GetState().GetText(20700L);
            fontPage.Text = languageProvider.GetState().GetText(20699L);
            themePage.Text = Resources2.StringTable.DecodeString(370334);
            appearancePage.Text = Resources2.StringTable.DecodeString(370348);
            showHintsCheck.Text = languageProvider.GetState().GetText(20698L);
            appearanceItem.Text = languageProvider.GetState().GetText(20697L);
            autoSaveCheck.Text = languageProvider.GetState().GetText(22455L);
            FirstOptionCheck.Text = languageProvider.GetState().GetText(27677L);
            secondOptionCheck.Text = languageProvider.GetState().GetText(27753L);
            ThirdOptionCheck.Text = languageProvider.GetState().GetText(29022L);
            gridItem.Text = languageProvider.GetState().GetText(29025L);
            // This indexes the second editor button, so fontEdit must have at least two buttons or
            // the lookup throws.
            fontEdit.Properties.Buttons[1].Caption = languageProvider.GetState().GetText(29024L);
            fontEdit.Properties.Buttons[1].ToolTip = languageProvider.GetState().GetText(29023L);
            languageItem.Text = languageProvider.GetState().GetText(28559L);
            shortcutsPage.Text = languageProvider.GetState().GetText(25859L);
            resetButton.Text = string.Format(languageProvider.GetState().GetText(25774L), Resources2.StringTable.DecodeString(370370));
            importButton.Text = languageProvider.GetState().GetText(25855L);
            // Label text here is built by concatenation: the localized part comes first and a
            // fixed string-table suffix follows, and that suffix stays the same in every language.
            shortcutsLabel.Text = languageProvider.GetState().GetText(25858L) + Resources2.StringTable.DecodeString(370392);
            exportItem.Text = languageProvider.GetState().GetText(25787L);
            footerItem.Text = languageProvider.GetState().GetText(21357L) + Resources2.StringTable.DecodeString(370398);
            layoutItem.Text = languageProvider.GetState().GetText(25786L);
            printItem.Text = languageProvider.GetState().GetText(25783L);
            pageSizeItem.Text = languageProvider.GetState().GetText(25782L);
            marginItem.Text = languageProvider.GetState().GetText(25781L);
            orientationItem.Text = languageProvider.GetState().GetText(25780L);
            resetItem.Text = languageProvider.GetState().GetText(25809L);
            importItem.Text = languageProvider.GetState().GetText(25810L);
            // The localized text sits between two string-table fragments, so only the middle part
            // of the link caption changes with the language.
            helpLink.Text = Resources2.StringTable.DecodeString(370404) + languageProvider.GetState().GetText(26412L) + Resources2.StringTable.DecodeString(370514);
            checkButton.Text = languageProvider.GetState().GetText(26411L);
            keyItem.Text = languageProvider.GetState().GetText(26410L);
            modeItem.Text = languageProvider.GetState().GetText(26409L);
            expiryItem.Text = languageProvider.GetState().GetText(26408L);
            copiesItem.Text = string.Format(languageProvider.GetState().GetText(26406L), Resources2.StringTable.DecodeString(370532));
            activateButton.Text = languageProvider.GetState().GetText(26405L);
            // These two lines write descriptions into the first two existing entries by index, so
            // modeCombo must already hold at least two items or the assignments throw.
            modeCombo.Properties.Items[0].Description = languageProvider.GetState().GetText(26404L);
            modeCombo.Properties.Items[1].Description = languageProvider.GetState().GetText(26403L);
            noteItem.Text = languageProvider.GetState().GetText(20969L);
            noteLabel.Text = Resources2.StringTable.DecodeString(370554);
            clearButton.Text = languageProvider.GetState().GetText(28270L);
            advancedTabPage.Text = languageProvider.GetState().GetText(28268L);
            // The expiry label is updated as the last step of every refresh, after all other
            // captions are set, so it follows each language change.
            UpdateExpiryLabel();
            HasFeature(LicenseFeature.Standard);
        }

        public AnchorDesignBuilders.AnchorDesignBuilder GetSettingsStore()
        {
            return settingsStore;
        }

        /// <summary>
        /// The store is assigned as given, and nothing in this class reads it apart from
        /// GetSettingsStore.
        /// </summary>
        public void SetSettingsStore(AnchorDesignBuilders.AnchorDesignBuilder value)
        {
            settingsStore = value;
        }

        internal App.Settings2.AppSettings GetThemeDefinition()
        {
            return themeDefinition;
        }

        /// <summary>
        /// This works like SetLanguageProvider: settings are populated only when a different,
        /// non-null definition arrives.
        /// </summary>
        internal void SetThemeDefinition(App.Settings2.AppSettings value)
        {
            // Assigning the same instance again returns here and does not populate the controls a
            // second time.
            if (this.themeDefinition == value)
                return;
            this.themeDefinition = value;
            // Clearing the definition to null skips PopulateSettings, so the controls keep the
            // values from the last definition.
            if (this.themeDefinition == null)
                return;
            PopulateSettings();
        }

        /// <summary>
        /// This container stays null unless InitializeComponent creates it; the control fields
        /// below are also built by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        /// <summary>
        /// This host is internal rather than private, so other code in the same assembly can reach
        /// it directly.
        /// </summary>
        internal App.Slideshow.SplashSlideshow viewHost;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.PictureBox logoBox;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        internal DevExpress.XtraEditors.SimpleButton applyButton;
        private DevExpress.Utils.ImageCollection toolbarImages;
        private DevExpress.XtraTab.XtraTabPage generalPage;
        private DevExpress.XtraTab.XtraTabPage appearancePage;
        private DevExpress.XtraLayout.LayoutControl generalLayout;
        private DevExpress.XtraLayout.LayoutControlGroup generalGroup;
        private DevExpress.XtraLayout.LayoutControlItem styleItem;
        /// <summary>
        /// The style selector is protected internal and is refilled on every localization refresh,
        /// so items added from outside are lost at the next language change.
        /// </summary>
        protected internal DevExpress.XtraEditors.ImageComboBoxEdit styleCombo;
        private DevExpress.XtraLayout.EmptySpaceItem generalSpacer;
        protected internal DevExpress.XtraEditors.CheckEdit showHintsCheck;
        private DevExpress.XtraLayout.LayoutControlItem checkItem;
        private DevExpress.XtraLayout.LayoutControl appearanceLayout;
        private DevExpress.XtraLayout.LayoutControlGroup appearanceGroup;
        private DevExpress.XtraLayout.LayoutControlItem appearanceItem;
        protected internal DevExpress.XtraTab.XtraTabControl mainTabs;
        protected internal DevExpress.XtraTab.XtraTabPage themePage;
        protected internal DevExpress.XtraTab.XtraTabPage fontPage;
        private DevExpress.XtraLayout.LayoutControlItem tabsItem;
        protected internal DevExpress.XtraEditors.ImageComboBoxEdit moduleComboBox;
        private DevExpress.XtraLayout.LayoutControlItem licenseStatusItem;
        private DevExpress.XtraLayout.SimpleSeparator firstSeparator;
        private DevExpress.XtraLayout.EmptySpaceItem firstSpacer;
        private DevExpress.XtraEditors.CheckEdit autoSaveCheck;
        private DevExpress.XtraLayout.LayoutControlItem autoSaveItem;
        private DevExpress.XtraLayout.SimpleSeparator secondSeparator;
        protected internal DevExpress.XtraTab.XtraTabPage shortcutsPage;
        private DevExpress.Utils.ImageCollection buttonImages;
        private DevExpress.XtraEditors.LabelControl shortcutsLabel;
        protected internal DevExpress.XtraEditors.SimpleButton resetButton;
        protected internal DevExpress.XtraEditors.SimpleButton importButton;
        private DevExpress.XtraLayout.LayoutControl detailsLayout;
        private DevExpress.XtraEditors.LabelControl hintLabel;
        private DevExpress.XtraEditors.LabelControl footerLabel;

        private DevExpress.XtraLayout.LayoutControlGroup shortcutsGroup;
        private DevExpress.XtraLayout.LayoutControlItem footerItem;
        private DevExpress.XtraLayout.EmptySpaceItem footerSpacer;
        private DevExpress.XtraLayout.LayoutControlItem resetItem;
        private DevExpress.XtraEditors.LabelControl customerNameLabel;
        private DevExpress.XtraLayout.LayoutControlItem exportItem;
        private DevExpress.XtraEditors.LabelControl countryLabel;
        private DevExpress.XtraLayout.LayoutControlItem importItem;
        private DevExpress.XtraEditors.LabelControl emailLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem;
        private DevExpress.XtraEditors.LabelControl reportLabel;
        private DevExpress.XtraEditors.LabelControl phoneLabel;
        private DevExpress.XtraLayout.LayoutControlItem printItem;
        private DevExpress.XtraLayout.LayoutControlItem pageSizeItem;
        private DevExpress.XtraEditors.LabelControl cityLabel;
        private DevExpress.XtraEditors.LabelControl addressLabel;
        private DevExpress.XtraLayout.LayoutControlItem marginItem;
        private DevExpress.XtraLayout.LayoutControlItem orientationItem;
        protected internal DevExpress.XtraEditors.TextEdit keyEdit;
        private DevExpress.XtraTab.XtraTabPage advancedPage;
        private DevExpress.XtraLayout.LayoutControl advancedLayout;
        private DevExpress.XtraEditors.LabelControl expiryDescriptionLabel;
        /// <summary>
        /// RefreshLocalizedText overwrites the descriptions of this combo's first two items by
        /// index.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit modeCombo;
        private DevExpress.XtraEditors.LabelControl cacheLabel;
        private DevExpress.XtraLayout.LayoutControlGroup advancedGroup;
        private DevExpress.XtraLayout.EmptySpaceItem advancedSpacer;
        private DevExpress.XtraLayout.LayoutControlItem modeItem;
        private DevExpress.XtraLayout.LayoutControlItem copiesItem;
        private DevExpress.XtraLayout.LayoutControlItem expiryItem;
        private DevExpress.XtraLayout.SimpleSeparator advancedSeparator;
        private DevExpress.XtraEditors.SimpleButton checkButton;
        private DevExpress.XtraLayout.LayoutControlItem keyItem;
        private DevExpress.XtraEditors.HyperlinkLabelControl helpLink;
        private DevExpress.XtraEditors.SimpleButton activateButton;
        private DevExpress.XtraLayout.LayoutControlItem helpItem;

        private DevExpress.XtraEditors.LabelControl noteLabel;
        private DevExpress.XtraLayout.LayoutControlItem noteItem;
        /// <summary>
        /// Derived classes and code in the same assembly can reach this memo editor directly.
        /// </summary>
        protected internal DevExpress.XtraEditors.MemoEdit licenseMemo;
        private DevExpress.XtraTab.XtraTabPage advancedTabPage;
        private DevExpress.XtraEditors.LabelControl expiryLabel;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.Utils.ImageCollection advancedImages;
        private DevExpress.XtraLayout.LayoutControlItem clearItem;
        private DevExpress.XtraLayout.SimpleSeparator thirdSeparator;
        private DevExpress.XtraLayout.SimpleSeparator fourthSeparator;
        protected internal DevExpress.XtraEditors.CheckEdit FirstOptionCheck;
        private DevExpress.XtraEditors.CheckEdit secondOptionCheck;
        private DevExpress.XtraLayout.LayoutControlItem spellItem;
        protected internal DevExpress.XtraEditors.ImageComboBoxEdit hintTypeComboBox;
        protected internal DevExpress.XtraLayout.LayoutControlItem languageItem;
        protected internal DevExpress.XtraLayout.SimpleSeparator languageSeparator;
        private DevExpress.XtraLayout.SimpleSeparator fifthSeparator;
        private DevExpress.XtraLayout.LayoutControlItem wrapItem;
        protected internal DevExpress.XtraEditors.CheckEdit ThirdOptionCheck;
        private DevExpress.XtraLayout.SimpleSeparator sixthSeparator;
        private DevExpress.XtraLayout.LayoutControlItem gridItem;
        /// <summary>
        /// Derived or same-assembly code can reach this font editor, and each localization refresh
        /// rewrites the caption and tooltip of its second button.
        /// </summary>
        protected internal DevExpress.XtraEditors.FontEdit fontEdit;
        private DevExpress.XtraEditors.TextEdit pathEdit;
        private DevExpress.XtraLayout.LayoutControlItem pathItem;

    }
}
