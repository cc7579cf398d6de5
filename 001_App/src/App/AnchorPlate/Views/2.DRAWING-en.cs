/*
 * Hosts an anchor plate editor as a DevExpress user control that combines a design control, a
 * viewport, a tree, a details form, a results view, a parameter panel and a print preview ribbon.
 * Hosting code passes in the settings provider, the localization source, the product record and
 * the designer through properties. Each setter forwards the value to the child controls that use
 * it. Changes come back through event handlers: localization changes reapply texts, ribbon items
 * and the current page, and record changes can reset the calculated plate thickness, clear the
 * viewport background or refit the view. On load the parameter panel's editors are mirrored into
 * this control's own editors, and the zoom mode is read from the settings provider, which must
 * therefore be set before the control loads.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using Hosting;
using App.Settings2;
using Sources;
using Records3;
using AnchorDesigners;
using Seismic;
using ThemePalette;
using AnchorDesignControls;
using ModelViewer;
using AnchorTreeUi;
using AnchorDesign.Forms;
using App.Results;
using PersonEditing;
using ChangeEvents;
using ActionFlags;
using Resources2;

namespace App.AnchorPlate.Views
{
    public partial class AnchorPlateView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Optional ribbon host; when it is null, UpdateBarItems leaves the preview ribbon items
        /// unchanged.
        /// </summary>
        private ActiveContext menuHost;
        private AppSettings defaultProvider;
        /// <summary>
        /// Localization source; while it is non-null this control is subscribed to its Changed
        /// event, and UpdateBarItems depends on it being set whenever that event fires.
        /// </summary>
        private ResourceSource localizer;
        /// <summary>
        /// Record whose PropertyChanged event drives OnAnchorModelChanged; the setter keeps at most
        /// one subscription, always on the current record.
        /// </summary>
        private ProductRecord anchorModel;
        /// <summary>
        /// Designer kept for callers and also handed to the design control.
        /// </summary>
        private AnchorDesigner configuration;
        /// <summary>
        /// Category seen at the previous model change; OnAnchorModelChanged compares the record
        /// against it to detect a move to a new category.
        /// </summary>
        private SeismicCategory lastSeismicCategory;
        private System.Drawing.Color themeColor;
        private bool initialized;
        private string caption;
        private devDept.Eyeshot.viewType currentView;
        private string pageKey;
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraEditors.SplitContainerControl mainSplitter;
        internal DevExpress.XtraTab.XtraTabPage GeneralTab;
        private DevExpress.XtraEditors.SplitContainerControl contentSplitter;
        protected internal DevExpress.XtraTab.XtraTabControl mainTabs;
        protected internal AnchorDesignControl dataController;
        protected internal ViewportControl ImageSource;
        private System.Windows.Forms.WebBrowser browser;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem statusTextItem;
        private DevExpress.XtraBars.BarStaticItem titleItem;
        private DevExpress.XtraPrinting.Preview.ProgressBarEditItem progressItem;
        private DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController ribbonController;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageSetupItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printButtonItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportButtonItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem firstPageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem previousPageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fitPageItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomOutItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem nextPageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportHtmlItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportImageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportTextItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printSetupItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem marginsItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageLayoutItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportPdfItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportExcelItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportWordItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem lastPageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem paperSizeItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem watermarkItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem backgroundItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageColorItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem dateSourceEdit;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fitWidthItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fitPageItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem backgroundItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem searchItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem findItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem editItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoneSourceEdit;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem pageNumberItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportSettingsItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem autoRefreshCheck;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem browseButtonEdit;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem clearButtonEdit;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem openButtonEdit;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem toolbarItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem footerItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem thumbnailItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem outlineItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bookmarkItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem hyperlinkItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem noteItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem annotationItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem signatureItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem stampItem;
        private DevExpress.XtraBars.BarButtonItem closeButtonItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem zoomStaticItem;
        private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar zoomTrackRepository;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup fileGroup;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printGroup;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup viewGroup;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup viewGroup2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressRepository;
        protected internal DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        protected internal DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage PreviewPage;
        protected internal DevExpress.XtraPrinting.Preview.PrintPreviewBarItem customBarItem;
        protected internal DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer;
        protected internal AnchorTreeView reportSource;
        protected internal DevExpress.XtraTab.XtraTabControl parameterTabs;
        protected internal AnchorDetailsForm filterSource;
        private DevExpress.Utils.ImageCollection iconList;
        protected internal ResultsView dataBinder;
        private DevExpress.XtraBars.BarButtonItem refreshItem;
        private DevExpress.XtraTab.XtraTabPage inputTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem dateItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.XtraEditors.CheckEdit termsCheck;
        private DevExpress.XtraEditors.ImageComboBoxEdit colorModeCombo;
        private DevExpress.XtraEditors.ImageComboBoxEdit categoryCombo;
        private DevExpress.XtraLayout.LayoutControlItem colorModeItem;
        private DevExpress.XtraLayout.LayoutControlItem optionLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem labelLayoutItem;
        private DevExpress.XtraLayout.LayoutControlGroup marginsGroup;
        private DevExpress.XtraEditors.CheckEdit showHeaderCheck;
        private DevExpress.XtraEditors.CheckEdit newsletterCheck;
        private DevExpress.XtraLayout.LayoutControlItem footerItem2;
        private DevExpress.XtraLayout.LayoutControlItem showLabelsLayoutItem;
        private DevExpress.XtraEditors.SpinEdit copiesSpin;
        private DevExpress.XtraLayout.LayoutControlItem spinItem;
        private DevExpress.XtraEditors.CheckEdit enableCheck;
        private DevExpress.XtraLayout.LayoutControlItem defaultItem;
        private DevExpress.XtraLayout.LayoutControlItem checkLayoutItem;
        protected internal DevExpress.XtraBars.BarButtonItem PrintButton;
        internal DevExpress.XtraBars.PopupControlContainer helpPopup;
        protected internal DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraLayout.LayoutControlItem okLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem buttonSpacer;
        private DevExpress.XtraLayout.LayoutControlItem cancelLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem applyLayoutItem;
        protected internal DevExpress.XtraEditors.SimpleButton applyButton;
        protected internal DevExpress.XtraEditors.SimpleButton resetButton;
        protected internal DevExpress.XtraEditors.SimpleButton helpButton;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        protected internal DevExpress.XtraBars.BarButtonItem SettingsButton;
        protected internal DevExpress.XtraTab.XtraTabPage PrintTab;
        private DevExpress.XtraLayout.LayoutControlItem pagesItem;
        private DevExpress.XtraEditors.ImageComboBoxEdit modeComboEdit;
        protected internal PersonDetailsControl parameterPanel;
        protected internal DevExpress.XtraTab.XtraTabPage PagesTab;
        protected internal DevExpress.XtraTab.XtraTabPage ScaleTab;
        protected internal DevExpress.XtraTab.XtraTabPage HeaderTab;
        protected internal DevExpress.XtraTab.XtraTabPage FooterTab;
        protected internal DevExpress.XtraTab.XtraTabPage WatermarkTab;

        /// <summary>
        /// Sets the theme color, the initial viewport view type and the initialized flag, builds
        /// the designer layout, then sets the date editor and wires the parameter panel's choice
        /// buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AnchorPlateView()
        {
            this.themeColor = ThemeColors.LightOrange;
            this.initialized = true;
            this.currentView = (devDept.Eyeshot.viewType)11;
            // Child controls exist only after this call, so every assignment and event hookup
            // below must come after it.
            InitializeComponent();

            //Set default date 
            ((DevExpress.XtraEditors.BaseEdit)this.dateEdit).EditValue = DateTime.Today;
            // All four choice editors on the parameter panel share the same button handler.
            this.parameterPanel.PrimaryChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTagButtonPressed);
            this.parameterPanel.SecondaryChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTagButtonPressed);
            this.parameterPanel.DetailChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTagButtonPressed);
            this.parameterPanel.LastDetailChoiceEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnTagButtonPressed);
            this.mainSplitter.BackColor = ThemeColors.LightGray;
        }

        /// <summary>
        /// Setting the host does not refresh the ribbon by itself; items are configured the next
        /// time the localization source raises Changed.
        /// </summary>
        [Browsable(false)]
        public ActiveContext MenuHost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.menuHost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.menuHost = value;
            }
        }

        /// <summary>
        /// Settings provider; OnFormLoad reads the zoom mode from it outside design mode, so it
        /// must be assigned before the control loads.
        /// </summary>
        [Browsable(false)]
        internal AppSettings DefaultProvider
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.defaultProvider; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // An unchanged provider returns early; a different value is stored and handed on to
                // the design control, which reads its edit delay.
                if (this.defaultProvider == value)
                {
                    return;
                }
                this.defaultProvider = value;
                this.dataController.SetSessionSource(value);
            }
        }

        /// <summary>
        /// Localization source shared with the design control, the tree, the details form, the
        /// results view and the parameter panel.
        /// </summary>
        [Browsable(false)]
        public ResourceSource Report
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.localizer; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Reassigning the same instance does nothing, which also prevents a second
                // subscription to Changed.
                if (this.localizer == value)
                {
                    return;
                }

                // Detach from the old source before replacing it, so that its later changes no
                // longer reload this view.
                if (this.localizer != null)
                {
                    this.localizer.Changed -= new ResourceSource.ChangedHandler(this.OnReportChanged);
                }
                this.localizer = value;
                // Every child receives the new value, including null, so none of them keeps the
                // previous source.
                this.dataController.SetPresenter(value);
                this.reportSource.CalculationModel = value;
                this.filterSource.SetTranslator(value);
                this.dataBinder.TextModel = value;
                this.parameterPanel.SetLocalization(value);
                // With no source there is nothing to subscribe to or translate, so the current
                // texts stay as they are.
                if (this.localizer == null)
                {
                    return;
                }
                this.localizer.Changed += new ResourceSource.ChangedHandler(this.OnReportChanged);
                // Only the texts are applied here; ribbon items and the current page are refreshed
                // only when the source later raises Changed.
                this.ApplyLocalizedText();

            }
        }

        /// <summary>
        /// Record being edited; the parameter panel and the change handler both follow it.
        /// </summary>
        [Browsable(false)]
        public ProductRecord AnchorModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.anchorModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // An unchanged record returns early, so no refresh runs and the handler is not
                // attached twice.
                if (this.anchorModel == value)
                    return;
                // The parameter panel gets the new record before the change handlers are moved
                // from the old record to the new one.
                this.parameterPanel.SetModel(value);
                // The old record's handler is removed so its later edits cannot reset thickness or
                // refit the view shown for the new record.
                if (this.anchorModel != null)
                {
                    this.anchorModel.PropertyChanged -= new EventHandler<ChangeEventArgs>(this.OnAnchorModelChanged);
                }
                this.anchorModel = value;
                if (this.anchorModel != null)
                {
                    this.anchorModel.PropertyChanged += new EventHandler<ChangeEventArgs>(this.OnAnchorModelChanged);
                }
                // Forces one pass through the change handler with an empty property name and
                // ChangeKind.All, so the new record's category, id and derived state are applied
                // at once.
                this.OnAnchorModelChanged(null, new ChangeEventArgs("", ChangeKind.All));
            }
        }

        /// <summary>
        /// Designer stored here and forwarded to the design control on every assignment; unlike the
        /// other setters, there is no equality check.
        /// </summary>
        [Browsable(false)]
        public AnchorDesigner Configuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.configuration; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.configuration = value;
                // The anchor editor reads its check messages from the same designer.
                this.dataController.Options = value;
            }
        }

        /// <summary>
        /// Reacts to a record change in four steps, using the property name carried in the event
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnchorModelChanged(object a, ChangeEventArgs b)
        {
            // A change to a property whose name does not start with the prefix decoded from this
            // key resets the computed plate thickness to 0.0.
            if (!b.GetPropertyName().StartsWith(StringTable.DecodeString(267888)))
            {
                AnchorModel.AnchorplateThicknessCalced = 0.0;
            }
            // Any change except the property named by this key clears the viewport's background
            // image.
            if (b.GetPropertyName() != StringTable.DecodeString(267932))
                ImageSource.ClearBackgroundImage();
            // Refits only on a move to a different category that is not None: None to a category
            // refits, a category back to None does not, and repeating the same category does not.
            if (this.lastSeismicCategory != AnchorModel.SeismicCategorie && AnchorModel.SeismicCategorie != SeismicCategory.None)
                this.ShowViewWithFit(false);
            // Stored on every change, including None, so a later move away from None counts as a
            // new category.
            this.lastSeismicCategory = AnchorModel.SeismicCategorie;
            // An AnchorId of -1 disables the scale tab; any other id enables it.
            this.ScaleTab.PageEnabled = !(AnchorModel.AnchorId == -1);
        }

        /// <summary>
        /// Load handler: styles the splitter, hides the tab headers, subscribes to the design
        /// control and viewport, mirrors the parameter panel and sets up the zoom mode editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object a, EventArgs b)
        {
            ((DevExpress.XtraEditors.XtraScrollableControl)this.contentSplitter).Appearance.BackColor = ThemeColors.PanelWhite;
            ((DevExpress.XtraEditors.XtraScrollableControl)this.contentSplitter).Appearance.BackColor2 = ThemeColors.LightGray;
            // Tab headers are hidden, so tabs can only be changed from code.
            this.mainTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Edits in the design control and changes of the viewport view are routed to this
            // control's handlers from here on.
            dataController.Changed += new EventHandler<EventArgs>(this.OnTagTextChanged);
            ImageSource.ViewChanged += new ViewportControl.ViewChangedHandler(this.OnSettingsPropertyChanged);
            this.customBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Seven panel editors feed one handler that copies every value, so a change to any one
            // of them resyncs all of the mirrored editors.
            parameterPanel.newsletterCheckEdit.CheckStateChanged += new EventHandler(this.SyncEditorsFromParameters);
            parameterPanel.termsCheckEdit.CheckStateChanged += new EventHandler(this.SyncEditorsFromParameters);
            parameterPanel.privacyCheckEdit.CheckStateChanged += new EventHandler(this.SyncEditorsFromParameters);
            ((DevExpress.XtraEditors.BaseEdit)parameterPanel.DateField).EditValueChanged += new EventHandler(this.SyncEditorsFromParameters);
            ((DevExpress.XtraEditors.BaseEdit)parameterPanel.ageSpinEdit).EditValueChanged += new EventHandler(this.SyncEditorsFromParameters);
            ((DevExpress.XtraEditors.BaseEdit)parameterPanel.statusEdit).EditValueChanged += new EventHandler(this.SyncEditorsFromParameters);
            ((DevExpress.XtraEditors.BaseEdit)parameterPanel.genderEdit).EditValueChanged += new EventHandler(this.SyncEditorsFromParameters);

            // Design mode reads the zoom from the global AppSettings instance and forwards changes
            // to the shared ClickRelay; at run time the provider and OnItemActivated are used. In
            // both branches the value is set before EditValueChanged is subscribed, so loading the
            // initial zoom does not fire the handler.
            if (this.DesignMode)
            {
                ((BaseEdit)modeComboEdit).EditValue = App.Settings2.AppSettings.GetInstance().GetZoom();
                ((BaseEdit)modeComboEdit).EditValueChanged += new EventHandler(ClickRelay.Instance.ForwardClick);
                // Skips the run-time path, which would read DefaultProvider.
                return;
            }
            ((BaseEdit)modeComboEdit).EditValue = DefaultProvider.GetZoom();
            ((BaseEdit)modeComboEdit).EditValueChanged += new EventHandler(this.OnItemActivated);
        }

        /// <summary>
        /// Copies the parameter panel's values into this control's editors in a fixed pairing:
        /// newsletter to newsletterCheck, terms to termsCheck, privacy to showHeaderCheck, date to
        /// dateEdit, age to copiesSpin, status to categoryCombo and gender to colorModeCombo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SyncEditorsFromParameters(object a, EventArgs b)
        {
            // Check states are copied as booleans, so an indeterminate panel state is not carried
            // over as such.
            newsletterCheck.Checked = parameterPanel.newsletterCheckEdit.Checked;
            termsCheck.Checked = parameterPanel.termsCheckEdit.Checked;
            showHeaderCheck.Checked = parameterPanel.privacyCheckEdit.Checked;

            ((BaseEdit)dateEdit).EditValue = ((BaseEdit)parameterPanel.DateField).EditValue;
            ((BaseEdit)copiesSpin).EditValue = ((BaseEdit)parameterPanel.ageSpinEdit).EditValue;
            ((BaseEdit)categoryCombo).EditValue = ((BaseEdit)parameterPanel.statusEdit).EditValue;
            ((BaseEdit)colorModeCombo).EditValue = ((BaseEdit)parameterPanel.genderEdit).EditValue;
        }

        /// <summary>
        /// Opens the page named by the decoded key through NavigateToPage, passing true as the
        /// second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEditSettingsClicked(object a, EventArgs b)
        {
            this.NavigateToPage(StringTable.DecodeString(267988), true);
        }

        /// <summary>
        /// Ribbon click handler that opens the page named by the decoded key, passing true as the
        /// second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPrintClicked(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            this.NavigateToPage(StringTable.DecodeString(268024), true);
        }

        /// <summary>
        /// Ribbon click handler that opens the page named by the decoded key, passing true as the
        /// second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveClicked(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            this.NavigateToPage(StringTable.DecodeString(268056), true);
        }

        /// <summary>
        /// Runs on each Changed event of the current localization source: texts first, then ribbon
        /// items, then the open page is reloaded so it shows the new texts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnReportChanged(object a, EventArgs b)
        {        
            this.ApplyLocalizedText();
            this.UpdateBarItems();
            this.ReloadCurrentPage();
        }

        /// <summary>
        /// Gives each of 22 preview ribbon items two localized texts, looked up by numeric id
        /// through Report.GetState(), via MenuHost.ConfigureBarItem; the remaining arguments are
        /// the same for every item. Report must be non-null here, which holds when this runs from
        /// OnReportChanged because that handler is attached only to a non-null source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateBarItems()
        {
            // Without a host the items keep whatever texts they already have.
            if (this.MenuHost != null)
            {
                // Each call passes a pair of text ids; most pairs are adjacent numbers in the same
                // range.
                this.MenuHost.ConfigureBarItem(this.firstPageItem, Report.GetState().GetText(21215L), Report.GetState().GetText(21214L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.previousPageItem, Report.GetState().GetText(21213L), Report.GetState().GetText(21212L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.nextPageItem, Report.GetState().GetText(21159L), Report.GetState().GetText(21211L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.backgroundItem2, Report.GetState().GetText(21158L), Report.GetState().GetText(21209L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.fitWidthItem, Report.GetState().GetText(21208L), Report.GetState().GetText(21207L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.fitPageItem, Report.GetState().GetText(21206L), Report.GetState().GetText(21205L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.paperSizeItem, Report.GetState().GetText(21204L), Report.GetState().GetText(21203L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.printButtonItem, Report.GetState().GetText(21202L), Report.GetState().GetText(21201L), "", string.Empty, string.Empty, null, false, 250);
                // The export button's pair of ids comes from a different range than the ids of the
                // items around it.
                this.MenuHost.ConfigureBarItem(this.exportButtonItem, Report.GetState().GetText(27686L), Report.GetState().GetText(27687L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportItem, Report.GetState().GetText(21200L), Report.GetState().GetText(21199L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportPdfItem, Report.GetState().GetText(21198L), Report.GetState().GetText(21197L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportExcelItem, Report.GetState().GetText(21196L), Report.GetState().GetText(21195L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportWordItem, Report.GetState().GetText(21194L), Report.GetState().GetText(21193L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportHtmlItem, Report.GetState().GetText(21192L), Report.GetState().GetText(21191L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportImageItem, Report.GetState().GetText(21190L), Report.GetState().GetText(21189L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.exportTextItem, Report.GetState().GetText(21188L), Report.GetState().GetText(21187L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.lastPageItem, Report.GetState().GetText(21186L), Report.GetState().GetText(21185L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.printSetupItem, Report.GetState().GetText(21169L), Report.GetState().GetText(21184L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.pageLayoutItem, Report.GetState().GetText(21162L), Report.GetState().GetText(21183L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.marginsItem, Report.GetState().GetText(21167L), Report.GetState().GetText(21182L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.backgroundItem, Report.GetState().GetText(21181L), Report.GetState().GetText(21180L), "", string.Empty, string.Empty, null, false, 250);
                this.MenuHost.ConfigureBarItem(this.pageColorItem, Report.GetState().GetText(21179L), Report.GetState().GetText(21178L), "", string.Empty, string.Empty, null, false, 250);
            }
        }
    }

}
