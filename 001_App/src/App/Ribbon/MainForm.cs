/*
 * Declares the state of the main ribbon window, which is a DevExpress RibbonForm that also
 * implements Contracts.IToolTipHost and App.Localization.ITranslationLogger, so the form can be
 * handed to any code that expects either contract. The first group of fields holds helper and view
 * objects, feature flags, cached doubles, unit limits, file and registry paths, and update status.
 * The rest are the ribbon pages, groups, bar items, repository editors, layout items, popups,
 * timers and alert controls that make up the window's surface. Only the constants carry values
 * here, so every instance field starts at its type's default (null, false, 0, 0.0, or the zero
 * value of an enum or struct) until something assigns it. The readonly instance fields can be set
 * only during construction, and the static readonly ones only by a static initializer or a static
 * constructor.
 */
using devDept.Eyeshot;
using System;
using System.Windows.Forms;

namespace App.Ribbon
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		private Sources.ResourceSource resourceSource;

		private Hosting.ActiveContext activeContext;

		/// <summary>
		/// Readonly, so this reference is fixed once the constructor finishes; the object it points
		/// to can still change state afterwards, since readonly guards only the reference itself.
		/// </summary>
		private readonly AnchorBinding.AnchorBinder f3ufNvPaph;

		/// <summary>
		/// Holds an AnchorDesigners.AnchorDesigner, not a general calculator object, so search by
		/// that type rather than by the field name when tracing where anchor design work runs from
		/// this form.
		/// </summary>
		private AnchorDesigners.AnchorDesigner calculator;

		/// <summary>
		/// Holds a ManufacturerRibbon.RibbonLogoUpdater, whatever the field name suggests; code
		/// that uses it can reach only that type's members.
		/// </summary>
		private ManufacturerRibbon.RibbonLogoUpdater commandRouter;

		private bool _softwareToBeUpdated;

		private bool autoSave;

		private bool commandsEnabled;

		private bool designViewShown;

		private bool forceClose;

		/// <summary>
		/// The six has*Bars flags (beam, column, footing, pile, slab, wall) all start false. An
		/// unset flag cannot be told apart from one set to false, so turning a bar type on always
		/// needs an explicit assignment.
		/// </summary>
		private bool hasBeamBars;

		private bool hasColumnBars;

		private bool hasCommonInstall;

		/// <summary>
		/// hasDesignMethodZero, hasDesignMethodOne and hasDesignMethodTwo are three independent
		/// bools rather than one index, so nothing in these declarations stops two or all three
		/// from being true at the same time.
		/// </summary>
		private bool hasDesignMethodOne;

		private bool hasDesignMethodTwo;

		private App.Settings2.AppSettings settings;

		private ConfigModel.ConfigSnapshot activeSettings;

		private ConfigModel.ConfigSnapshot defaultSettings;

		private eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw featureGate;

		/// <summary>
		/// Typed as RebarImport.ManufacturerCatalog and not as a collection of ids, despite the
		/// field name.
		/// </summary>
		private RebarImport.ManufacturerCatalog selectedIds;

		private ProfileGallery.ProfileGalleryBinder preferences;

		private Records3.ProductRecord currentModel;

		private bool hasDesignMethodZero;

		private int Tk6qWxHOIN;

		private WebViewer.BrowserForm browserForm;

		private bool hasFootingBars;

		private RebarViewerControls.RebarViewerControl htmlViewer;

		private PersonEditing.PersonDetailsControl personDetails;

		/// <summary>
		/// The cached* doubles start at 0.0, so a cached value of zero cannot be told apart from
		/// one that was never filled in; a cache check that treats 0.0 as empty also treats a real
		/// zero as empty.
		/// </summary>
		private double cachedBase;

		private DevExpress.XtraEditors.CheckedListBoxControl axisOptionsList;

		private DevExpress.XtraEditors.CheckedListBoxControl generalOptionsList;

		private DevExpress.XtraEditors.CheckedListBoxControl shadowOptionsList;

		private bool hasPileBars;

		private double cachedLimit;

		private double cachedOffset;

		private double cachedRatio;

		private double cachedScale;

		private double cachedSpacing;

		private double cachedThreshold;

		private double savedThickness;

		private bool hasSlabBars;

		/// <summary>
		/// secondMinValue and secondMaxValue both start at 0.0, which is a range of zero width,
		/// until code assigns them. Nothing here keeps the minimum below the maximum.
		/// </summary>
		private double secondMaxValue;

		private double secondMinValue;

		private double secondValue;

		private double value12;

		private double value13;

		private double value14;

		/// <summary>
		/// The Min/MaxImperialLength constants are doubles and the Min/MaxMetricLength constants
		/// are ints, so an imperial limit can carry decimals such as 0.039 while a metric limit is
		/// always a whole number. Limits with the same number share a suffix only by name.
		/// </summary>
		private const double MinImperialLength1 = 0.039;

		private const double MaxImperialLength1 = 3936.0;

		/// <summary>
		/// 0.394 is 1/2.54 rounded to three places (1/2.54 ≈ 0.3937), so multiplying a centimetre
		/// value by it gives inches: 10 × 0.394 = 3.94. The rounding adds about 0.08 %, so 10000 ×
		/// 0.394 gives 3940, where exact division by 2.54 gives 3937.
		/// </summary>
		private const double CentimetersPerInch = 0.394;

		private const double MaxImperialLength2 = 3936.0;

		private const double MinImperialLength3 = 0.039;

		/// <summary>
		/// 39.37 × 25.4 = 999.998, so this limit in inches matches MaxMetricLength3 (1000) when
		/// that value is in millimetres. Likewise 0.039 × 25.4 ≈ 0.99, which sits at the metric
		/// minimum of 1.
		/// </summary>
		private const double MaxImperialLength3 = 39.37;

		private const double MinImperialLength4 = 0.039;

		private const double MaxImperialLength4 = 3936.0;

		private const int MinMetricLength1 = 1;

		private const int MaxMetricLength1 = 9999;

		/// <summary>
		/// This is the only metric minimum that is not 1, so a metric value from 1 to 9 passes
		/// MinMetricLength1 and MinMetricLength4 but fails this bound.
		/// </summary>
		private const int MinMetricLength2 = 10;

		private const int MaxMetricLength2 = 9999;

		private const int MinMetricLength3 = 1;

		/// <summary>
		/// Caps at 1000, where the other three metric maximums are 9999.
		/// </summary>
		private const int MaxMetricLength3 = 1000;

		private const int MinMetricLength4 = 1;

		private const int MaxMetricLength4 = 9999;

		private MainForm.AnchorplateStyle anchorplateStyle;

		/// <summary>
		/// Keys packs a key code in its low bits and Shift, Control and Alt as flag bits, so
		/// Control+S is stored as Keys.Control | Keys.S. Mask the value with Keys.KeyCode before
		/// comparing it to a bare key, or a held modifier makes the comparison fail.
		/// </summary>
		private Keys lastKeys;

		private string _hexFilePath;

		/// <summary>
		/// appDataPath, codeBasePath, commonDataFolder and commonExePath start null, not empty.
		/// Path.Combine throws ArgumentNullException when any part is null, so combine these only
		/// after they have been assigned.
		/// </summary>
		private string appDataPath;

		private string codeBasePath;

		private string commonDataFolder;

		private string commonExePath;

		/// <summary>
		/// Readonly, so it can be assigned only during construction; if construction never sets it,
		/// it stays DateTime.MinValue. DateTime.Now - startTime gives the elapsed time as a
		/// TimeSpan, for example 09:05:30 minus 09:00:00 gives 00:05:30.
		/// </summary>
		private readonly DateTime startTime;

		/// <summary>
		/// Starts as CloseReason.None (value 0). WinForms reports the real cause in
		/// FormClosingEventArgs.CloseReason, so a value held here is only whatever code last copied
		/// into it.
		/// </summary>
		private CloseReason closeReason;

		private bool hasWallBars;

		/// <summary>
		/// Typed by a type nested in WebFetch.WebRequestHelper; like every field here it holds its
		/// default until assigned.
		/// </summary>
		private WebFetch.WebRequestHelper.UpdateState updateState;

		/// <summary>
		/// A BackgroundWorker runs DoWork on a thread-pool thread, where no control may be touched.
		/// ProgressChanged and RunWorkerCompleted are raised through the synchronization context
		/// that was current when RunWorkerAsync was called, which is the UI thread when it is
		/// started from the form. Calling RunWorkerAsync while IsBusy is true throws
		/// InvalidOperationException.
		/// </summary>
		private System.ComponentModel.BackgroundWorker updateWorker;

		/// <summary>
		/// isBusy, updateRunning and the worker's own IsBusy property are separate values. Nothing
		/// in these declarations keeps them in step, so each must be set and cleared on its own.
		/// </summary>
		private bool isBusy;

		/// <summary>
		/// The value is lower-case, so an ordinal comparison against "Unknown" or "UNKNOWN" does
		/// not match; use StringComparison.OrdinalIgnoreCase where the case of input may vary.
		/// </summary>
		private const string UnknownValue = "unknown";

		/// <summary>
		/// A one-character string rather than a char, so it joins with + to other strings directly
		/// and fits the string overloads of Replace, Contains and Split.
		/// </summary>
		private const string QuoteChar = "\"";

		/// <summary>
		/// This is the full-width ampersand U+FF06, a separate character from the ASCII &amp;.
		/// String searches and replacements for one never match the other. In WinForms control text
		/// an ASCII &amp; can be read as a mnemonic prefix, while this character is drawn as it is.
		/// </summary>
		private const string FullWidthAmpersand = "＆";

		private bool isPopulating;

		private string commonInstallPath;

		private string registryCode;

		private string registryValue;

		private int _timerState;

		/// <summary>
		/// Written as a full key name that begins with the root hive, which is the form
		/// Microsoft.Win32.Registry.GetValue and SetValue accept. HKEY_CURRENT_USER makes the data
		/// per Windows user. The backslashes are doubled because this is a regular, not verbatim,
		/// string literal.
		/// </summary>
		private const string RegistryKeyPath = "HKEY_CURRENT_USER\\Software\\BririLix-Soft GmbH\\MelvaRa";

		/// <summary>
		/// A braced, upper-case GUID string. An ordinal string comparison with the same GUID
		/// written without braces or in lower case fails, so parse both sides with Guid.Parse when
		/// they should be compared by value.
		/// </summary>
		private const string ProductCodeGuid = "{BB85DA0E-34B0-439D-B8D4-7F67981E919B}";

		private const string AppProductName = "MelvaRa";

		/// <summary>
		/// Static and not readonly, so one value is shared by every MainForm instance, and an
		/// assignment made through any instance or static method is seen by all of them.
		/// </summary>
		private static string DataFilePath;

		private const string UpgradeCodeGuid = "{473E7B18-E51C-4CEF-8E60-4D5C6E64899C}";

		/// <summary>
		/// Readonly like the binder above, so this store reference is fixed after construction
		/// while the store's contents can still change.
		/// </summary>
		private readonly IniFiles.FileStore fileStore;

		/// <summary>
		/// Starts at DateTime.MinValue, the year 1, until assigned. Subtracting it from the current
		/// time gives a span of roughly two thousand years, which can be used to spot that it was
		/// never set.
		/// </summary>
		private DateTime timestamp;

		private string startupMessage;

		private string title;

		private const string UpdateCheckerName = "LUChecker";

		private const string PlaceholderText = "???";

		/// <summary>
		/// As a compile-time constant it can appear where a readonly field cannot, such as in case
		/// labels, attribute arguments and optional-parameter defaults.
		/// </summary>
		private const bool DefaultOptionValue = false;

		/// <summary>
		/// Static readonly, so DataFolder and DataStore below can be assigned only by a static
		/// field initializer or the static constructor, which runs once before the first use of
		/// MainForm. If that code throws, the type fails with TypeInitializationException on every
		/// later access.
		/// </summary>
		private static readonly string DataFolder;

		private static readonly IniFiles.FileStore DataStore;

		private int _viewConfigurationInformations;

		private bool showOnLaunch;

		private int frameIndex;

		/// <summary>
		/// Starts as DialogResult.None (value 0), which is also what ShowDialog returns when a
		/// dialog closes without any DialogResult being set.
		/// </summary>
		private System.Windows.Forms.DialogResult lastDialogResult;

		private PagerControls.PagerControl guideForm;

		private int initStage;

		private BrowserControls.WebBrowserPanel contentPanel;

		private bool updateRunning;

		private bool warnOnLaunch;

		private int layerIndex;

		private string text11;

		private string text12;

		private string text13;

		private string text14;

		private string text15;

		/// <summary>
		/// maxRecentIndex, pageSize and retryLimit all start at 0, so a loop bounded by one of them
		/// runs no times until it is set. Integer division by a pageSize of 0 throws
		/// DivideByZeroException.
		/// </summary>
		private int maxRecentIndex;

		private int pageSize;

		private int retryLimit;

		private bool stateFlag21;

		/// <summary>
		/// Holds a Notifications.UndoRedoPanel, a panel type, not a change-tracking collection.
		/// </summary>
		private Notifications.UndoRedoPanel changeTracker;

		private bool stateFlag22;

		/// <summary>
		/// The designer-style container: components created with it are disposed together when it
		/// is disposed, which is how timers, popups and image collections below release their
		/// resources with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The ribbon itself; the pages, groups and bar items declared below take effect only once
		/// they are added to its Pages and Items collections.
		/// </summary>
		private RibbonExtensions.CustomRibbonControl ribbonHost;

		/// <summary>
		/// A BarButtonItem raises its own ItemClick event. The ribbon's ItemClick event fires for
		/// every item, so a single handler can serve many buttons and tell them apart through
		/// e.Item.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem AnimatedButton;

		private DevExpress.XtraBars.RibbonGalleryBarItem skinGalleryItem;

		private DevExpress.XtraBars.Ribbon.RibbonPage alertPage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup alertActionGroup;

		/// <summary>
		/// A RibbonStatusBar is tied to one RibbonControl through its Ribbon property, and the
		/// items linked into it must belong to that ribbon.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;

		/// <summary>
		/// Images in an ImageCollection are referenced by position through ImageIndex, so inserting
		/// or removing an image shifts the index of every later image and changes which picture
		/// each item shows.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection1;

		private DevExpress.Utils.ImageCollection imageCollection2;

		/// <summary>
		/// A DefaultLookAndFeel sets the skin and style for every DevExpress control in the
		/// application that does not set its own LookAndFeel, so changing it restyles the whole
		/// interface at once.
		/// </summary>
		private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;

		/// <summary>
		/// Each BackstageViewTabItem shows the BackstageViewClientControl assigned as its
		/// ContentControl when it is selected; a tab without one shows an empty page.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem aboutTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageInfoTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageItem;

		private DevExpress.XtraBars.Ribbon.RibbonPage anchorPage;

		private DevExpress.Utils.ImageCollection imageCollection3;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem homeTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem inspectionTab;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup anchorGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup appGroup;

		private DevExpress.XtraBars.BarButtonItem barButtonItem2;

		/// <summary>
		/// A PopupMenu opens either through ShowPopup at a screen point or when it is set as the
		/// DropDownControl of a button whose ButtonStyle is DropDown.
		/// </summary>
		private DevExpress.XtraBars.PopupMenu reportMenu;

		private DevExpress.XtraBars.BarButtonItem CloseToEdgeButton;

		private DevExpress.XtraBars.BarButtonItem JhG00mBBit;

		private DevExpress.XtraBars.BarButtonItem LEfualCoPW;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem newTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem openTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem plateTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem recentFilesTab;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem xtraTabPageHelp;

		/// <summary>
		/// A BarEditItem takes its editor from the RepositoryItem set in its Edit property and
		/// keeps the current value in EditValue, which is an object that must be cast or converted
		/// before use.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem alertStyleEdit;

		/// <summary>
		/// One repository item can back several BarEditItems, so changing its Items or settings
		/// changes every editor that uses it.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox applicationRangeCombo;

		private DevExpress.XtraBars.BarStaticItem coordinateStatusLabel;

		private DevExpress.XtraBars.BarButtonItem M5RunMM2JN;

		private DevExpress.XtraBars.BarButtonItem SaveAsButton;

		private DevExpress.XtraBars.BarButtonItem SaveButton;

		/// <summary>
		/// The BackstageViewControl opens from the ribbon's application button once it is set as
		/// the ribbon's ApplicationButtonDropDownControl; its tab and button items are listed in
		/// its Items collection.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageControl;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl contentHost;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;

		private DevExpress.XtraBars.BarButtonItem alertClearButton;

		private DevExpress.XtraBars.BarButtonItem alertCloseButton;

		private DevExpress.XtraBars.Ribbon.RibbonPage designPage;

		private DevExpress.XtraBars.Ribbon.RibbonPage editPage;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem12;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem13;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem14;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl7;

		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem15;

		private DevExpress.XtraBars.BarButtonItem alertDismissButton;

		private DevExpress.XtraBars.BarButtonItem alertExportButton;

		private DevExpress.XtraBars.BarButtonItem alertHelpButton;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl8;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem16;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup bendingGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup colorsGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup exportGroup;

		private DevExpress.XtraBars.BarButtonItem alertHideButton;

		private DevExpress.XtraBars.BarButtonItem alertImportButton;

		private DevExpress.XtraBars.BarButtonItem alertLogButton;

		private DevExpress.XtraBars.BarButtonItem alertMuteButton;

		/// <summary>
		/// A GalleryDropDown shows a gallery in a drop-down window, and it opens only from an item
		/// that has it as its DropDownControl.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.GalleryDropDown designGalleryDropDown;

		private DevExpress.XtraBars.PopupMenu popupMenu2;

		private DevExpress.XtraBars.BarButtonItem alertPinButton;

		private DevExpress.XtraBars.BarButtonItem alertPositionEdit;

		private DevExpress.XtraBars.BarEditItem alertTimeoutEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox baseMaterialCombo;

		private DevExpress.XtraBars.BarEditItem alignmentEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit anchorXRepository;

		private DevExpress.XtraBars.BarButtonItem alertPreviewButton;

		/// <summary>
		/// Holds a Dashboard.HomeView, a view type, whatever the field name suggests.
		/// </summary>
		private Dashboard.HomeView accessChecker;

		private DevExpress.XtraBars.BarEditItem anchorXEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

		private DevExpress.XtraBars.BarButtonItem alertRefreshButton;

		private DevExpress.XtraBars.PopupMenu popupMenu3;

		private DevExpress.XtraBars.BarButtonItem alertResetButton;

		private DevExpress.XtraBars.BarButtonItem alertSettingsButton;

		private DevExpress.XtraBars.BarButtonItem alertShowButton;

		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;

		private DevExpress.XtraBars.BarButtonItem alertSoundButton;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup filterGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPage homePage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup imageGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup insertGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup materialGroup;

		private DevExpress.XtraBars.BarButtonItem alertTestButton;

		private DevExpress.XtraBars.BarButtonItem alertUnmuteButton;

		private DevExpress.XtraBars.BarButtonItem alertUnpinButton;

		private DevExpress.XtraBars.BarButtonItem alignBottomButton;

		private DevExpress.XtraBars.BarButtonItem alignLeftButton;

		private DevExpress.XtraBars.BarStaticItem cursorInfoLabel;

		private DevExpress.XtraBars.BarButtonItem alignTopButton;

		private DevExpress.XtraBars.BarButtonItem anchorApplyItem;

		private DevExpress.XtraBars.BarButtonItem bendingButton;

		private DevExpress.XtraBars.BarButtonItem boldButton;

		private DevExpress.XtraBars.BarEditItem anchorYEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cleaningPreferenceCombo;

		private DevExpress.XtraBars.BarEditItem autoSaveIntervalEdit;

		/// <summary>
		/// By default a RepositoryItemCheckEdit stores true or false in EditValue and null for the
		/// grayed state, so code that reads EditValue as a bool must handle null.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraBars.BarEditItem backgroundTopColorEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

		private DevExpress.XtraBars.BarButtonItem boldToggleItem;

		private DevExpress.XtraBars.BarEditItem baseMaterialItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

		private DevExpress.XtraBars.BarEditItem cleaningPreferenceItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox concreteGradeCombo;

		private DevExpress.XtraBars.BarEditItem colorPickerEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox concreteStateCombo;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup plateImagePanel;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup preferencesGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup previewRibbonGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup printGroup;

		private DevExpress.XtraBars.BarButtonItem bringForwardButton;

		private DevExpress.Utils.ImageCollection imageCollection4;

		private DevExpress.XtraBars.BarEditItem columnEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox designMethodCombo;

		private DevExpress.XtraBars.BarEditItem concreteGradeItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox drillingMethodCombo;

		private DevExpress.XtraBars.BarEditItem concreteStateItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox encodingComboBox;

		private DevExpress.XtraBars.PopupMenu popupMenu4;

		private DevExpress.XtraBars.BarButtonItem bringToFrontButton;

		private DevExpress.XtraBars.BarButtonItem captionButton;

		private DevExpress.XtraBars.BarButtonItem captionItem;

		private DevExpress.XtraBars.BarButtonItem clearFormatButton;

		private DevExpress.XtraBars.BarButtonItem colorButton;

		private DevExpress.XtraBars.BarButtonItem colorThemeButton;

		private DevExpress.XtraBars.BarButtonItem customColorButton;

		private DevExpress.XtraBars.PopupMenu popupMenu5;

		private DevExpress.XtraBars.BarButtonItem customizeButton;

		private DevExpress.XtraBars.BarButtonItem deleteButton;

		private DevExpress.XtraBars.PopupMenu popupMenu6;

		private DevExpress.XtraBars.BarButtonItem designInfoItem;

		private DevExpress.XtraBars.BarButtonItem displayModeButton;

		private DevExpress.XtraBars.BarButtonItem displayModeItem1;

		private DevExpress.XtraBars.BarButtonItem displayModeItem2;

		private DevExpress.XtraBars.BarButtonItem displayModeItem3;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup snapGroup;

		private DevExpress.XtraBars.Ribbon.RibbonPage mainPage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup surfaceImagePanel;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup tableGroup;

		private DevExpress.XtraBars.BarButtonItem displayModeItem4;

		private DevExpress.XtraBars.PopupMenu popupMenu7;

		private DevExpress.XtraBars.BarButtonItem displayStateButton;

		private DevExpress.XtraBars.BarButtonItem displayStateFourItem;

		private DevExpress.XtraBars.BarButtonItem displayStateTwoItem;

		private DevExpress.XtraBars.Ribbon.RibbonPage remotePage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup unitsGroup;

		private DevExpress.XtraBars.BarButtonItem duplicateButton;

		private DevExpress.XtraBars.BarButtonItem edge1Button;

		private DevExpress.XtraBars.BarButtonItem edge2Button;

		private DevExpress.XtraBars.PopupMenu popupMenu8;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;

		private DevExpress.XtraBars.BarButtonItem edge3Button;

		private DevExpress.XtraBars.BarButtonItem effectThemeButton;

		private DevExpress.XtraBars.BarButtonItem emailButton;

		private DevExpress.XtraLayout.LayoutControlItem reportAuthorItem;

		/// <summary>
		/// A PopupControlContainer shows whatever controls it contains as a drop-down, once it is
		/// set as a bar item's DropDownControl.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer colorPopup;

		/// <summary>
		/// The LayoutControl sizes and positions its controls through the LayoutControlItems and
		/// groups declared around it. A control that is not wrapped in an item is not arranged.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraEditors.ImageComboBoxEdit displayModeEdit;

		private DevExpress.XtraLayout.LayoutControlGroup PrimaryFontGroup;

		private DevExpress.XtraLayout.LayoutControlItem reportDateItem;

		private DevExpress.Utils.ImageCollection imageCollection5;

		private DevExpress.Utils.ImageCollection imageCollection6;

		private DevExpress.XtraEditors.FontEdit fontEdit;

		private DevExpress.XtraLayout.LayoutControlItem reportFileItem;

		private DevExpress.XtraEditors.SimpleButton simpleButton1;

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private DevExpress.XtraLayout.LayoutControlItem reportLayoutItem;

		private DevExpress.XtraLayout.LayoutControlItem reportPathItem;

		private DevExpress.XtraEditors.ImageComboBoxEdit displayStateCombo;

		private DevExpress.XtraLayout.LayoutControlItem reportSeparatorItem;

		private DevExpress.XtraLayout.LayoutControlGroup PrimaryLayoutGroup;

		private DevExpress.XtraBars.BarButtonItem faxButton;

		private DevExpress.XtraBars.BarButtonItem feedbackButton;

		private DevExpress.XtraBars.BarButtonItem fillStyleItem;

		private DevExpress.XtraBars.BarEditItem dpiEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraBars.BarButtonItem fitWidthButton;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraEditors.ColorEdit axisColorEdit;

		/// <summary>
		/// backgroundBottomColor and backgroundBottomColorEdit are two separate ColorEdit fields,
		/// as are backgroundTopColor and backgroundColorEdit further down, so a colour set in one
		/// is not seen in the other.
		/// </summary>
		private DevExpress.XtraEditors.ColorEdit backgroundBottomColor;

		private DevExpress.XtraEditors.ColorEdit backgroundBottomColorEdit;

		private DevExpress.XtraBars.BarButtonItem flipHorizontalButton;

		/// <summary>
		/// A RibbonPageCategory groups contextual pages under a coloured header, and its pages show
		/// only while the category's Visible property is true.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory drawingToolsCategory;

		private DevExpress.XtraBars.Ribbon.RibbonPageCategory imageToolsCategory;

		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory3;

		private DevExpress.XtraBars.Ribbon.RibbonPage reportsPage;

		/// <summary>
		/// A RibbonMiniToolbar is a floating toolbar that belongs to the ribbon's MiniToolbars
		/// collection and appears near a given point when shown; it holds its own item links
		/// separate from the page groups.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar anchorToolbar;

		private DevExpress.XtraBars.Ribbon.RibbonPage summaryPage;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;

		private DevExpress.XtraBars.BarButtonItem flipVerticalButton;

		/// <summary>
		/// A BarStaticItem, not a BarButtonItem, so it shows text or an image but exposes none of a
		/// button's ButtonStyle or drop-down behaviour. lockButton, selectAllButton and
		/// unlockButton are BarStaticItems as well.
		/// </summary>
		private DevExpress.XtraBars.BarStaticItem cutButton;

		private DevExpress.XtraBars.BarStaticItem documentInfoLabel;

		private DevExpress.XtraBars.BarStaticItem documentStatusLabel;

		private DevExpress.XtraBars.BarButtonItem fontThemeButton;

		private DevExpress.XtraBars.BarButtonItem fullScreenButton;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar eccentricityToolbar;

		private DevExpress.XtraBars.BarStaticItem forceCaptionItem;

		private DevExpress.XtraBars.BarEditItem drillingMethodItem;

		private DevExpress.XtraBars.BarButtonItem gridResetButton;

		private DevExpress.XtraBars.BarStaticItem lockButton;

		private DevExpress.XtraBars.BarButtonItem groupButton;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar loadMiniToolbar;

		private DevExpress.XtraBars.BarEditItem eccentricityXEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit previewPageButtonEdit;

		private DevExpress.XtraBars.BarButtonItem helpToolButton;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;

		private DevExpress.XtraBars.BarButtonItem hiddenOptionItem;

		private DevExpress.XtraBars.BarEditItem eccentricityYEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

		private DevExpress.XtraBars.BarEditItem encodingEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar rulerMiniToolbar;

		private DevExpress.XtraBars.BarEditItem fileNameEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit anchorYRepository;

		private DevExpress.XtraBars.BarButtonItem htertOIoVq;

		private DevExpress.XtraBars.BarButtonItem imageInsertButton;

		private DevExpress.XtraBars.BarButtonItem importButton;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;

		private DevExpress.XtraBars.BarButtonItem inspectButton;

		private DevExpress.XtraBars.BarEditItem fillColorEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox fontImageList;

		private DevExpress.Utils.ImageCollection imageCollection7;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;

		private DevExpress.XtraBars.BarEditItem fontFamilyEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit eccentricityXRepository;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;

		/// <summary>
		/// Holds a TileDashboard.DashboardView, a view type, not a data model.
		/// </summary>
		private TileDashboard.DashboardView documentModel;

		private DevExpress.XtraBars.BarButtonItem layerAddButton;

		private DevExpress.XtraBars.BarButtonItem leftCountItem;

		private DevExpress.XtraBars.BarButtonItem lineButton;

		private DevExpress.XtraBars.BarButtonItem loadButton;

		private DevExpress.XtraBars.BarButtonItem modelSaveButton;

		private DevExpress.XtraBars.BarButtonItem paletteButton;

		private DevExpress.XtraBars.BarButtonItem pasteButton;

		/// <summary>
		/// A BarCheckItem keeps its state in Checked and raises CheckedChanged. Items that share a
		/// non-zero GroupIndex act as a radio group, where checking one unchecks the others.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem darkModeCheckItem;

		private DevExpress.XtraLayout.LayoutControlGroup SecondaryFontGroup;

		private DevExpress.XtraEditors.ColorEdit backgroundColorEdit;

		private DevExpress.XtraEditors.ColorEdit backgroundTopColor;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlGroup SecondaryLayoutGroup;

		private DevExpress.XtraEditors.ColorEdit foregroundColorEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraEditors.ImageComboBoxEdit fillStyleComboBox;

		private DevExpress.XtraEditors.ImageComboBoxEdit fontStyleComboBox;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private DevExpress.XtraEditors.ImageComboBoxEdit lineStyleComboBox;

		private DevExpress.XtraEditors.ImageComboBoxEdit precisionComboBox;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private DevExpress.XtraEditors.CheckEdit gridVisibleCheckEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private DevExpress.XtraBars.BarEditItem fontListEdit;

		/// <summary>
		/// A RepositoryItemCheckedComboBoxEdit stores its checked values in EditValue as one string
		/// joined by its SeparatorChar, a comma by default, so a value that contains a comma cannot
		/// be told apart from two values.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit alignmentCheckedComboBox;

		private DevExpress.XtraBars.BarEditItem fontPicker;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit axisComboEdit;

		private DevExpress.XtraBars.BarEditItem fontSizeEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit shadowComboEdit;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;

		/// <summary>
		/// An EmptySpaceItem takes up free room in the layout so the other items keep their size
		/// and position instead of stretching.
		/// </summary>
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraEditors.ImageComboBoxEdit shadingModeCombo;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;

		/// <summary>
		/// Holds a RecentFilesPanel, a panel control, not a tree.
		/// </summary>
		private MelvaRa.RecentFiles.RecentFilesPanel documentTree;

		/// <summary>
		/// Holds an InfoPanel.ActionPanel, whatever the field name suggests.
		/// </summary>
		private InfoPanel.ActionPanel historyList;

		/// <summary>
		/// Holds an OrderPrintForms.OrderPrintControl, a print control, not a calculation panel.
		/// </summary>
		private OrderPrintForms.OrderPrintControl calculationPanel;

		/// <summary>
		/// Holds an Updates.ProductInfoControl.
		/// </summary>
		private Updates.ProductInfoControl messagesPanel;

		/// <summary>
		/// Holds a ProcessSelection.ProcessSelectionView.
		/// </summary>
		private ProcessSelection.ProcessSelectionView viewBinder;

		/// <summary>
		/// Holds a WelcomeControl.
		/// </summary>
		private MelvaRa.Welcome.WelcomeControl buttonPanel;

		private MelvaRa.Ribbons.OptionsPanel pqbSS9yUse;

		private DevExpress.XtraBars.BarStaticItem previewPageLabel;

		private DevExpress.XtraBars.BarButtonItem previewAboutButton;

		private DevExpress.XtraBars.BarButtonItem previewButton;

		private DevExpress.XtraBars.BarButtonItem previewCopyButton;

		private DevExpress.XtraBars.BarButtonItem previewFindButton;

		private DevExpress.XtraBars.BarButtonItem previewHelpButton;

		private App.AnchorPlate.Views.AnchorPlateView anchorPlateView;

		private DevExpress.XtraEditors.CheckEdit checkEdit2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

		private DevExpress.XtraBars.BarStaticItem previewStatusLabel;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar valueMiniToolbar;

		private DevExpress.XtraBars.BarEditItem fontSizeEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit eccentricityYRepository;

		private DevExpress.XtraBars.BarButtonItem previewSaveButton;

		private DevExpress.XtraBars.BarButtonItem previewSearchButton;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar6;

		private DevExpress.XtraBars.BarEditItem fontWeightEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit firstRangeEdit;

		private DevExpress.XtraBars.BarEditItem gridTypeEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rulerOriginTextEdit;

		private DevExpress.XtraBars.BarStaticItem rightCountItem;

		private DevExpress.XtraBars.BarStaticItem selectAllButton;

		private DevExpress.XtraBars.BarButtonItem previewSettingsButton;

		private DevExpress.XtraBars.BarButtonItem printButton;

		private DevExpress.XtraBars.BarEditItem indentEdit;

		private DevExpress.XtraBars.BarEditItem layerEdit;

		private DevExpress.XtraBars.BarButtonItem printPreviewButton;

		private DevExpress.XtraBars.BarButtonItem r3kEettBSx;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar7;

		private DevExpress.XtraBars.BarEditItem lineHeightEdit;

		private DevExpress.XtraBars.BarEditItem lineStyleEdit;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar8;

		private DevExpress.XtraBars.BarButtonItem rectangleButton;

		private DevExpress.XtraBars.BarButtonItem redoButton;

		private DevExpress.XtraBars.BarStaticItem selectionInfoLabel;

		private DevExpress.XtraBars.BarEditItem marginEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rulerUnitTextEdit;

		private DevExpress.XtraBars.BarButtonItem renameButton;

		private DevExpress.XtraBars.BarButtonItem renderModeButton;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar9;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;

		private DevExpress.XtraBars.PopupMenu popupMenu9;

		private DevExpress.XtraBars.BarCheckItem highContrastCheckItem;

		private DevExpress.XtraBars.BarCheckItem hintFullItem;

		private DevExpress.XtraBars.BarCheckItem hintOffItem;

		private DevExpress.XtraBars.BarCheckItem hintShortItem;

		private DevExpress.XtraEditors.ColorEdit gridAxisColorEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

		private DevExpress.XtraEditors.ColorEdit colorEdit8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

		private DevExpress.XtraBars.BarButtonItem resetColorsButton;

		private DevExpress.XtraBars.BarButtonItem restartButton;

		private DevExpress.XtraBars.BarButtonItem rotateLeftButton;

		private DevExpress.XtraBars.BarButtonItem rotateRightButton;

		private DevExpress.XtraBars.BarButtonItem rulerToggleButton;

		private DevExpress.XtraBars.BarButtonItem rulerZeroButton;

		private DevExpress.XtraBars.BarButtonItem saveButton;

		private DevExpress.XtraBars.BarButtonItem saveThemeButton;

		private DevExpress.XtraBars.BarButtonItem sendToBackButton;

		private DevExpress.XtraBars.BarButtonItem settingsButton;

		private DevExpress.XtraBars.BarButtonItem showRulersButton;

		private DevExpress.XtraBars.BarButtonItem signatureButton;

		private DevExpress.XtraBars.PopupMenu popupMenu10;

		/// <summary>
		/// Holds an AnchorMaterialSelection.FilterPanel.
		/// </summary>
		private AnchorMaterialSelection.FilterPanel documentInfo;

		private DevExpress.XtraBars.PopupControlContainer fontListPopup;

		private DevExpress.XtraBars.BarEditItem paddingEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;

		private DevExpress.XtraBars.BarEditItem pageCountEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;

		private DevExpress.XtraBars.BarEditItem previewMarginEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;

		private DevExpress.XtraBars.BarEditItem previewPageEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;

		private DevExpress.XtraBars.BarEditItem reinforcementEdgeItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;

		private DevExpress.XtraBars.BarEditItem reinforcementMainItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit13;

		private DevExpress.XtraBars.BarButtonItem spacingResetButton;

		/// <summary>
		/// A TreeList shows only columns that are in its Columns collection with a VisibleIndex of
		/// 0 or more; a column with VisibleIndex -1 stays hidden.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList layerTreeList;

		private DevExpress.XtraBars.PopupControlContainer infoPopup;

		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn;

		/// <summary>
		/// A BarButtonItem, not an editor, so it has no EditValue to read a colour from.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem strokeColorEdit;

		private DevExpress.XtraBars.BarButtonItem templateApplyButton;

		private DevExpress.XtraBars.BarButtonItem templateSaveButton;

		private DevExpress.XtraBars.BarSubItem barSubItem;

		private DevExpress.XtraBars.BarButtonItem textToolButton;

		private DevExpress.XtraBars.BarButtonItem textToolItem;

		private DevExpress.XtraBars.BarButtonItem themeButton;

		private DevExpress.XtraBars.BarButtonItem titleButton;

		private DevExpress.XtraBars.BarButtonItem toggleButton;

		private DevExpress.XtraBars.BarButtonItem underlineButton;

		private DevExpress.XtraBars.PopupMenu popupMenu11;

		private DevExpress.XtraBars.BarEditItem reinforcementSpacingItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;

		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
		/// slow Tick handler blocks the window. It starts disabled, and its Interval defaults to
		/// 100 milliseconds.
		/// </summary>
		private System.Windows.Forms.Timer alertTimer;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;

		private DevExpress.XtraBars.BarEditItem reinforcementSupplementalItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox loadsAnchorCombo;

		private DevExpress.XtraBars.BarEditItem reportEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit4;

		private DevExpress.XtraBars.BarEditItem rulerOriginEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox previewPageComboBox;

		private DevExpress.XtraBars.BarEditItem rulerUnitEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reinforcementEdgeCombo;

		private DevExpress.XtraBars.BarEditItem scaleEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reinforcementSpacingCombo;

		private DevExpress.XtraBars.BarEditItem searchEdit;

		/// <summary>
		/// A RepositoryItemLookUpEdit takes its rows from DataSource, shows the DisplayMember, and
		/// stores the ValueMember of the chosen row in EditValue, not the displayed text.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit fontListLookUp;

		private DevExpress.XtraBars.BarEditItem spacingEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;

		private DevExpress.XtraBars.BarEditItem strokeWidthEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;

		private DevExpress.XtraBars.BarEditItem tabStopEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;

		private DevExpress.XtraBars.PopupControlContainer layerPopup;

		private DevExpress.XtraLayout.LayoutControl layoutControl2;

		private DevExpress.XtraEditors.TextEdit textEdit1;

		private DevExpress.XtraEditors.TextEdit textEdit2;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit9;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private DevExpress.XtraBars.BarButtonItem updateButton;

		private DevExpress.XtraBars.BarButtonItem versionButton;

		private DevExpress.XtraBars.BarButtonItem webPublishButton;

		/// <summary>
		/// A BarButtonItem, while yieldStrengthEditItem further down is the BarEditItem; only the
		/// latter holds an editable value.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem yieldStrengthEdit;

		private DevExpress.XtraBars.BarButtonItem zoomActualButton;

		private DevExpress.XtraBars.Ribbon.GalleryDropDown previewGallery;

		private DevExpress.XtraBars.BarEditItem templateEdit;

		private DevExpress.XtraBars.BarButtonItem zoomInButton;

		private DevExpress.XtraBars.BarButtonItem zoomOutButton;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;

		private DevExpress.XtraBars.BarButtonItem zoomResetButton;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;

		private DevExpress.XtraBars.BarButtonItem zoomToFitButton;

		private DevExpress.XtraBars.BarButtonItem barButtonItem130;

		private DevExpress.XtraBars.BarButtonItem barButtonItem131;

		private DevExpress.XtraBars.BarButtonItem barButtonItem132;

		private DevExpress.XtraBars.BarButtonItem barButtonItem133;

		private DevExpress.XtraBars.BarButtonItem barButtonItem134;

		private DevExpress.XtraBars.BarButtonItem barButtonItem135;

		private DevExpress.XtraBars.BarButtonItem barButtonItem136;

		private DevExpress.XtraBars.BarEditItem textAlignEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox reinforcementSupplementalCombo;

		private DevExpress.XtraBars.BarButtonItem barButtonItem137;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;

		private DevExpress.XtraBars.PopupControlContainer scalePopup;

		/// <summary>
		/// Holds a SeismicDesignForms.SeismicSettingsControl.
		/// </summary>
		private SeismicDesignForms.SeismicSettingsControl detailBinder;

		private DevExpress.XtraBars.BarStaticItem sizeStatusLabel;

		private DevExpress.XtraBars.BarStaticItem tipCountLabel;

		private DevExpress.XtraBars.BarStaticItem tipStatusLabel;

		private DevExpress.XtraBars.PopupControlContainer symbolPopup;

		/// <summary>
		/// Holds an AnchorplateUi.AnchorBendingView, a view type.
		/// </summary>
		private AnchorplateUi.AnchorBendingView exportHelper;

		private DevExpress.XtraBars.BarStaticItem tipTextLabel;

		private DevExpress.XtraBars.BarStaticItem unlockButton;

		private DevExpress.XtraBars.BarStaticItem updateInfoLabel;

		private DevExpress.XtraBars.BarButtonItem barButtonItem138;

		private DevExpress.XtraBars.BarButtonItem barButtonItem139;

		private DevExpress.XtraBars.BarButtonItem barButtonItem140;

		private DevExpress.XtraBars.Ribbon.RibbonPage viewPageTab;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;

		private DevExpress.XtraBars.BarCheckItem previewShowMarginsCheckItem;

		private DevExpress.XtraBars.BarCheckItem showGridCheckItem;

		private DevExpress.XtraBars.BarButtonItem barButtonItem141;

		private DevExpress.XtraBars.BarButtonItem barButtonItem142;

		private DevExpress.XtraBars.BarButtonItem barButtonItem143;

		private DevExpress.Utils.ImageCollection imageCollection8;

		private DevExpress.Utils.ImageCollection imageCollection9;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup38;

		private DevExpress.XtraBars.BarButtonItem barButtonItem144;

		private DevExpress.XtraBars.BarButtonItem barButtonItem145;

		private DevExpress.XtraBars.BarButtonItem barButtonItem146;

		private DevExpress.XtraBars.BarButtonItem barButtonItem147;

		private DevExpress.XtraBars.BarButtonItem barButtonItem148;

		private DevExpress.XtraBars.BarButtonItem barButtonItem149;

		private DevExpress.XtraBars.BarButtonItem barButtonItem150;

		private DevExpress.XtraBars.BarButtonItem barButtonItem151;

		private DevExpress.XtraBars.BarCheckItem showRulersCheckItem;

		private DevExpress.XtraBars.BarCheckItem barCheckItem9;

		private DevExpress.XtraBars.BarEditItem thicknessEditItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox steelGradeComboBox;

		private DevExpress.XtraBars.BarButtonItem barButtonItem152;

		private DevExpress.XtraBars.BarButtonItem barButtonItem153;

		private DevExpress.XtraBars.BarButtonItem barButtonItem154;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;

		private DevExpress.XtraBars.BarButtonItem barButtonItem155;

		private DevExpress.XtraBars.BarButtonItem barButtonItem156;

		private DevExpress.XtraBars.BarButtonItem barButtonItem157;

		private DevExpress.XtraBars.PopupMenu popupMenu12;

		private DevExpress.XtraBars.BarEditItem yieldStrengthEditItem;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit17;

		private DevExpress.XtraBars.BarButtonItem barButtonItem158;

		private DevExpress.XtraBars.BarCheckItem barCheckItem10;

		private DevExpress.XtraBars.BarCheckItem barCheckItem11;

		private DevExpress.XtraBars.BarCheckItem barCheckItem12;

		private DevExpress.XtraBars.PopupMenu popupMenu13;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;

		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;

		/// <summary>
		/// Six ZoomTrackBarControls follow. Each keeps an int Value between its own Minimum and
		/// Maximum, so a fractional zoom has to be scaled to and from whole numbers.
		/// </summary>
		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBar;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarFour;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarMini;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarOne;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarSmall;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarTall;

		private DevExpress.XtraBars.BarButtonItem barButtonItem159;

		private DevExpress.XtraBars.BarButtonItem barButtonItem160;

		private DevExpress.XtraBars.BarButtonItem barButtonItem161;

		private DevExpress.XtraBars.PopupMenu popupMenu14;

		private DevExpress.XtraBars.PopupMenu popupMenu15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem162;

		private DevExpress.XtraBars.BarButtonItem barButtonItem163;

		private DevExpress.XtraBars.BarButtonItem barButtonItem164;

		private DevExpress.XtraBars.BarButtonItem barButtonItem165;

		private DevExpress.XtraBars.BarButtonItem barButtonItem166;

		private DevExpress.XtraBars.BarButtonItem barButtonItem167;

		private System.Windows.Forms.Timer animationTimer;

		private DevExpress.XtraBars.BarEditItem zoomEdit;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox steelGradeLookUp;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem168;

		private DevExpress.XtraBars.BarButtonItem barButtonItem169;

		private DevExpress.XtraBars.BarButtonItem barButtonItem170;

		private DevExpress.XtraBars.BarEditItem barEditItem54;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit19;

		private DevExpress.XtraBars.BarEditItem barEditItem55;

		/// <summary>
		/// A RepositoryItemSpinEdit stores a decimal in EditValue. When its MinValue and MaxValue
		/// are both 0, no range is enforced, so any value can be typed in.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit autoSaveIntervalSpinEdit;

		private DevExpress.XtraBars.BarCheckItem barCheckItem13;

		/// <summary>
		/// A BackstageViewButtonItem raises ItemClick when clicked without switching the backstage
		/// to another tab page.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem;

		private DevExpress.XtraBars.BarStaticItem updateStatusLabel;

		private DevExpress.XtraBars.BarStaticItem updateTimeLabel;

		private DevExpress.XtraBars.BarButtonItem barButtonItem171;

		private DevExpress.XtraBars.BarButtonItem barButtonItem172;

		private DevExpress.XtraBars.BarButtonItem barButtonItem173;

		private DevExpress.XtraBars.BarButtonItem barButtonItem174;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox17;

		private DevExpress.XtraBars.BarButtonItem barButtonItem175;

		private DevExpress.XtraBars.BarButtonItem barButtonItem176;

		private DevExpress.XtraBars.BarButtonItem barButtonItem177;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup40;

		private DevExpress.XtraBars.BarButtonItem barButtonItem178;

		private DevExpress.XtraBars.Ribbon.GalleryDropDown templateGallery;

		private DevExpress.XtraBars.BarButtonItem barButtonItem179;

		private DevExpress.XtraBars.BarEditItem barEditItem56;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit20;

		private DevExpress.XtraBars.BarButtonItem barButtonItem180;

		private DevExpress.XtraBars.BarButtonItem barButtonItem181;

		private DevExpress.XtraBars.PopupMenu popupMenu16;

		private DevExpress.XtraBars.BarButtonItem barButtonItem182;

		private DevExpress.XtraBars.BarButtonItem barButtonItem183;

		private DevExpress.XtraBars.BarButtonItem barButtonItem184;

		/// <summary>
		/// alertTimer, animationTimer, hintTimer and refreshTimer are four independent WinForms
		/// timers. Each must be started and stopped on its own, and all of them tick on the UI
		/// thread.
		/// </summary>
		private System.Windows.Forms.Timer hintTimer;

		/// <summary>
		/// alertManager and alertControl are two separate AlertControls. Each keeps its own display
		/// settings, such as form location and auto-close delay, so an alert looks the way the
		/// control that raised it is set up.
		/// </summary>
		private DevExpress.XtraBars.Alerter.AlertControl alertManager;

		private System.Windows.Forms.Timer refreshTimer;

		private DevExpress.XtraBars.Alerter.AlertControl alertControl;

		private DevExpress.XtraBars.BarButtonItem barButtonItem185;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup42;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup43;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup44;

		private DevExpress.XtraBars.BarButtonItem barButtonItem186;

		private DevExpress.XtraBars.BarButtonItem barButtonItem187;

		private DevExpress.XtraBars.BarButtonItem barButtonItem188;

		private DevExpress.XtraBars.BarButtonItem barButtonItem189;

		private DevExpress.XtraBars.BarEditItem barEditItem57;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;

		private DevExpress.XtraBars.BarEditItem barEditItem58;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem190;

		private DevExpress.XtraBars.BarEditItem barEditItem59;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;

		private DevExpress.XtraBars.BarButtonItem barButtonItem191;

		private DevExpress.XtraBars.BarButtonItem barButtonItem192;

		private DevExpress.XtraBars.BarButtonItem barButtonItem193;

		private DevExpress.XtraBars.BarButtonItem barButtonItem194;

		private DevExpress.XtraBars.BarButtonItem barButtonItem195;

		private DevExpress.XtraBars.BarButtonItem barButtonItem196;

		private DevExpress.XtraBars.BarButtonItem barButtonItem197;

		private DevExpress.XtraBars.BarButtonItem barButtonItem198;

		private DevExpress.XtraBars.BarButtonItem barButtonItem199;

		private DevExpress.XtraBars.BarButtonItem barButtonItem200;

		private DevExpress.XtraBars.BarButtonItem barButtonItem201;

		private DevExpress.XtraBars.BarButtonItem barButtonItem202;

		private DevExpress.XtraBars.BarButtonItem barButtonItem203;

		private DevExpress.XtraBars.BarButtonItem barButtonItem204;

		private DevExpress.XtraBars.BarButtonItem barButtonItem205;

		private DevExpress.XtraBars.BarButtonItem barButtonItem206;

		private DevExpress.XtraBars.BarButtonItem barButtonItem207;

		private DevExpress.XtraBars.BarButtonItem barButtonItem208;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup45;

		private DevExpress.XtraBars.BarButtonItem barButtonItem209;

		private DevExpress.XtraBars.BarButtonItem barButtonItem210;

		private AdornerEffects.EscapeKeyAdornerManager guideManager;

		private DevExpress.XtraBars.BarButtonItem barButtonItem211;

		/// <summary>
		/// Guide and Badge are visual-effect adorners, which are drawn over their target element
		/// only while they are registered with an adorner manager.
		/// </summary>
		private DevExpress.Utils.VisualEffects.Guide guide;

		private DevExpress.Utils.VisualEffects.Guide guide2;

		private DevExpress.Utils.VisualEffects.Badge badge;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl9;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem17;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl10;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem18;

		/// <summary>
		/// Holds a MasterDataPanel, not a System.IO.FileSystemWatcher, so it raises no file-change
		/// events.
		/// </summary>
		private MelvaRa.MasterData.MasterDataPanel fileSystemWatcher;

		private DevExpress.XtraBars.BarEditItem barEditItem60;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit previewMarginSpinEdit;

		/// <summary>
		/// A ToolTipController sets how tooltips look and behave for every control whose
		/// ToolTipController property points to it, overriding the default controller for those
		/// controls.
		/// </summary>
		private DevExpress.Utils.ToolTipController toolTipController;

		private DevExpress.XtraBars.BarButtonItem barButtonItem212;

		private DevExpress.XtraBars.BarButtonItem barButtonItem213;

		/// <summary>
		/// tipPopup and updatePopup are PopupControlContainers, shown only from a bar item that
		/// uses one as its DropDownControl.
		/// </summary>
		private DevExpress.XtraBars.PopupControlContainer tipPopup;

		private DevExpress.XtraBars.PopupControlContainer updatePopup;

		/// <summary>
		/// A ListBoxControl reports SelectedIndex -1 and SelectedItem null when nothing is
		/// selected, so check for these before indexing into Items.
		/// </summary>
		private DevExpress.XtraEditors.ListBoxControl fontListBox;

		private DevExpress.XtraEditors.LabelControl BJxu9huus2;

		private DevExpress.XtraEditors.ListBoxControl symbolListBox;

		private DevExpress.XtraEditors.LabelControl symbolListLabel;

		private DevExpress.XtraBars.BarStaticItem barStaticItem21;

		private DevExpress.XtraBars.BarStaticItem barStaticItem22;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox19;

		private DevExpress.XtraBars.BarStaticItem barStaticItem23;

		private DevExpress.XtraBars.BarStaticItem barStaticItem24;

		private DevExpress.XtraBars.BarEditItem barEditItem61;

		/// <summary>
		/// With its default TextEditStyle a RepositoryItemComboBox lets the user type free text, so
		/// EditValue can hold a string that is not in Items.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;

		/// <summary>
		/// The last bar item. Bar items only appear in the ribbon once they are linked into a page
		/// group, status bar, menu or mini toolbar.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem barButtonItem214;
	}
}
