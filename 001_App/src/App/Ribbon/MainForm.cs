using devDept.Eyeshot;
using System;
using System.Windows.Forms;

namespace App.Ribbon
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		/// <summary>
		/// Class comment: this part of the form holds only state and screen-element fields. The
		/// form is partial, so members declared in other parts share all of them, and renaming or
		/// removing a field here breaks every part that uses it.
		/// </summary>
		private Sources.ResourceSource resourceSource;

		private Hosting.ActiveContext activeContext;

		/// <summary>
		/// Readonly, so it can only be assigned in a field initializer or a constructor. Any code
		/// that needs a different binder later must build a new form rather than swap this
		/// instance.
		/// </summary>
		private readonly AnchorBinding.AnchorBinder anchorBinder;

		private AnchorDesign5.AnchorDesigner anchorDesigner;

		private ManufacturerRibbon.RibbonLogoUpdater ribbonLogoUpdater;

		/// <summary>
		/// The numbered boolean flags carry no meaning in their names. Check every use in the other
		/// parts of the class before reusing or reordering one, because nothing here ties a flag to
		/// a single purpose.
		/// </summary>
		private bool stateFlag1;

		private bool stateFlag2;

		private bool stateFlag3;

		private bool stateFlag4;

		private bool stateFlag5;

		private bool stateFlag6;

		private bool stateFlag7;

		private bool stateFlag8;

		private bool stateFlag9;

		private bool stateFlag10;

		private App.Settings2.AppSettings appSettings;

		/// <summary>
		/// There are two snapshots of the same type. Keep them as separate instances, because code
		/// that compares one with the other would always find them equal if both pointed at the
		/// same object.
		/// </summary>
		private ConfigModel.ConfigSnapshot configSnapshot;

		private ConfigModel.ConfigSnapshot configSnapshot2;

		private FeatureModels.FeatureSet featureSet;

		private RebarImport.ManufacturerCatalog manufacturerCatalog;

		private ProfileGallery.ProfileGalleryBinder profileGalleryBinder;

		private Records3.ProductRecord productRecord;

		private bool stateFlag11;

		private int counter1;

		private WebViewer.BrowserForm browserForm;

		private bool stateFlag12;

		private RebarDesign3.RebarViewerControl rebarViewerControl;

		private PersonEditing.PersonDetailsControl personDetailsControl;

		private double value1;

		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;

		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl2;

		private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl3;

		private bool stateFlag13;

		private double value2;

		private double value3;

		private double value4;

		private double value5;

		private double value6;

		private double value7;

		private double value8;

		private bool stateFlag14;

		private double value9;

		private double value10;

		private double value11;

		private double value12;

		private double value13;

		private double value14;

		/// <summary>
		/// The imperial and metric limits come in matching numbered pairs: MinImperialLength1 goes
		/// with MinMetricLength1, and so on. Change both halves of a pair together. At 25.4 mm per
		/// inch, 0.039 in is about 1 mm (1 / 25.4 ≈ 0.0394).
		/// </summary>
		private const double MinImperialLength1 = 0.039;

		private const double MaxImperialLength1 = 3936.0;

		/// <summary>
		/// 0.394 in is about 10 mm (10 / 25.4 ≈ 0.3937), which matches MinMetricLength2 = 10.
		/// </summary>
		private const double MinImperialLength2 = 0.394;

		private const double MaxImperialLength2 = 3936.0;

		private const double MinImperialLength3 = 0.039;

		/// <summary>
		/// 39.37 in is about 1000 mm (1000 / 25.4 ≈ 39.37), which matches MaxMetricLength3 = 1000.
		/// </summary>
		private const double MaxImperialLength3 = 39.37;

		private const double MinImperialLength4 = 0.039;

		private const double MaxImperialLength4 = 3936.0;

		/// <summary>
		/// The metric limits are whole millimetres held as int, while the imperial limits are
		/// double inches. Comparing a metric limit with a double value promotes the int to double,
		/// so no rounding happens at the comparison.
		/// </summary>
		private const int MinMetricLength1 = 1;

		private const int MaxMetricLength1 = 9999;

		/// <summary>
		/// This metric minimum is ten times the others, so inputs checked against pair 2 reject
		/// values from 1 to 9 mm that pairs 1, 3 and 4 accept.
		/// </summary>
		private const int MinMetricLength2 = 10;

		private const int MaxMetricLength2 = 9999;

		private const int MinMetricLength3 = 1;

		private const int MaxMetricLength3 = 1000;

		private const int MinMetricLength4 = 1;

		private const int MaxMetricLength4 = 9999;

		private MainForm.AnchorplateStyle anchorplateStyle;

		/// <summary>
		/// Holds the last key combination seen. As a Keys value it can carry modifier bits (Shift,
		/// Control, Alt) combined with the key code, so test it with flag operations, not plain
		/// equality, when only part of it matters.
		/// </summary>
		private Keys lastKeys;

		private string text1;

		private string text2;

		private string text3;

		private string text4;

		private string text5;

		/// <summary>
		/// Readonly, so it is fixed once the instance is constructed. Durations measured from it
		/// grow for the whole life of the form.
		/// </summary>
		private readonly DateTime startTime;

		/// <summary>
		/// Stores a Windows Forms CloseReason. Its default value before any assignment is
		/// CloseReason.None, so code reading it before the form starts closing sees None.
		/// </summary>
		private CloseReason closeReason;

		private bool stateFlag15;

		/// <summary>
		/// Update state is held per form instance, not statically, so a second MainForm would track
		/// updates separately.
		/// </summary>
		private WebFetch.WebRequestHelper.UpdateState updateState;

		/// <summary>
		/// Work run on a BackgroundWorker executes on a thread-pool thread. Any of the controls
		/// declared here must be touched only from its RunWorkerCompleted or ProgressChanged
		/// handlers, or through Invoke, never from DoWork.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker;

		private bool stateFlag16;

		/// <summary>
		/// Fixed fallback text for values that cannot be determined. Code matching on it must use
		/// this exact lowercase spelling.
		/// </summary>
		private const string UnknownValue = "unknown";

		/// <summary>
		/// A single double-quote character, kept as a constant so that building quoted text does
		/// not need escape sequences inline.
		/// </summary>
		private const string QuoteChar = "\"";

		/// <summary>
		/// This is the full-width ampersand (U+FF06), not the ASCII '&amp;'. Windows Forms and
		/// DevExpress captions treat an ASCII '&amp;' as a mnemonic prefix and hide it, while the
		/// full-width form is drawn as it is. Do not replace it with '&amp;'.
		/// </summary>
		private const string FullWidthAmpersand = "＆";

		private bool stateFlag17;

		private string text6;

		private string text7;

		private string text8;

		private int counter2;

		/// <summary>
		/// Registry path under HKEY_CURRENT_USER, so values stored there are per Windows user and
		/// are not shared between accounts on the same machine. The hive name is written out in
		/// full, the form accepted by Microsoft.Win32.Registry.GetValue and SetValue.
		/// </summary>
		private const string RegistryKeyPath = "HKEY_CURRENT_USER\\Software\\BririLix-Soft GmbH\\MelvaRa";

		/// <summary>
		/// Product and upgrade identifiers in braced GUID form. Code comparing them with values
		/// read from Windows Installer or the registry should compare case-insensitively, since
		/// GUID text may differ in letter case.
		/// </summary>
		private const string ProductCodeGuid = "{BB85DA0E-34B0-439D-B8D4-7F67981E919B}";

		private const string AppProductName = "MelvaRa";

		/// <summary>
		/// Static, so its value is shared by every MainForm instance and stays for the life of the
		/// application domain.
		/// </summary>
		private static string sharedText;

		private const string UpgradeCodeGuid = "{473E7B18-E51C-4CEF-8E60-4D5C6E64899C}";

		private readonly IniFiles.FileStore fileStore;

		private DateTime timestamp;

		private string text9;

		private string text10;

		/// <summary>
		/// A fixed name string. Anything that looks for this name must use the same exact text.
		/// </summary>
		private const string UpdateCheckerName = "LUChecker";

		/// <summary>
		/// Display placeholder used where real text is not available. It is plain text, so code
		/// testing for it must compare it literally.
		/// </summary>
		private const string PlaceholderText = "???";

		/// <summary>
		/// Constant default for an option. Being a compile-time constant, its value is built into
		/// every place that uses it, so changing it requires recompiling those places.
		/// </summary>
		private const bool DefaultOptionValue = false;

		/// <summary>
		/// Static readonly, so it can be assigned only in a static field initializer or the static
		/// constructor, and it is shared by every instance.
		/// </summary>
		private static readonly string staticText;

		/// <summary>
		/// The shared file store is static readonly, while fileStore above is a per-instance
		/// readonly field. They are separate fields and need not hold the same object.
		/// </summary>
		private static readonly IniFiles.FileStore sharedFileStore;

		private int counter3;

		private bool stateFlag18;

		private int counter4;

		/// <summary>
		/// Defaults to DialogResult.None until assigned, so code reading it before any dialog has
		/// closed sees None.
		/// </summary>
		private System.Windows.Forms.DialogResult dialogResult;

		private PagerControls.PagerControl pagerControl;

		private int counter5;

		private BrowserControls.WebBrowserPanel webBrowserPanel;

		private bool stateFlag19;

		private bool stateFlag20;

		private int counter6;

		private string text11;

		private string text12;

		private string text13;

		private string text14;

		private string text15;

		private int counter7;

		private int counter8;

		private int counter9;

		private bool stateFlag21;

		private Notifications.UndoRedoPanel undoRedoPanel;

		private bool stateFlag22;

		/// <summary>
		/// The container that designer-created components are added to. Components placed in it are
		/// released when it is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Root ribbon control. The pages, groups and bar items below are declared as separate
		/// fields, but they only appear on screen once added to this control or to its pages.
		/// </summary>
		private RibbonExtensions.CustomRibbonControl ribbonControl;

		private DevExpress.XtraBars.BarButtonItem barButtonItem1;

		private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;

		private DevExpress.Utils.ImageCollection imageCollection1;

		private DevExpress.Utils.ImageCollection imageCollection2;

		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;

		private DevExpress.Utils.ImageCollection imageCollection3;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem6;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem2;

		private DevExpress.XtraBars.PopupMenu popupMenu1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem4;

		private DevExpress.XtraBars.BarButtonItem barButtonItem5;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem7;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem8;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem9;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem10;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem11;

		private DevExpress.XtraBars.BarEditItem barEditItem1;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

		private DevExpress.XtraBars.BarStaticItem barStaticItem1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem6;

		private DevExpress.XtraBars.BarButtonItem barButtonItem7;

		private DevExpress.XtraBars.BarButtonItem barButtonItem8;

		/// <summary>
		/// Backstage view hosting the tab items and client controls declared in this class. Each
		/// BackstageViewTabItem shows its content through a BackstageViewClientControl.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem9;

		private DevExpress.XtraBars.BarButtonItem barButtonItem10;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem12;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem13;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem14;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl7;

		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem11;

		private DevExpress.XtraBars.BarButtonItem barButtonItem12;

		private DevExpress.XtraBars.BarButtonItem barButtonItem13;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl8;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem16;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;

		private DevExpress.XtraBars.BarButtonItem barButtonItem14;

		private DevExpress.XtraBars.BarButtonItem barButtonItem15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem16;

		private DevExpress.XtraBars.BarButtonItem barButtonItem17;

		private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;

		private DevExpress.XtraBars.PopupMenu popupMenu2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem19;

		private DevExpress.XtraBars.BarEditItem barEditItem2;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;

		private DevExpress.XtraBars.BarEditItem barEditItem3;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem20;

		private Dashboard.HomeView homeView;

		private DevExpress.XtraBars.BarEditItem barEditItem4;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem21;

		private DevExpress.XtraBars.PopupMenu popupMenu3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem22;

		private DevExpress.XtraBars.BarButtonItem barButtonItem23;

		private DevExpress.XtraBars.BarButtonItem barButtonItem24;

		private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem25;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;

		private DevExpress.XtraBars.BarButtonItem barButtonItem26;

		private DevExpress.XtraBars.BarButtonItem barButtonItem27;

		private DevExpress.XtraBars.BarButtonItem barButtonItem28;

		private DevExpress.XtraBars.BarButtonItem barButtonItem29;

		private DevExpress.XtraBars.BarButtonItem barButtonItem30;

		private DevExpress.XtraBars.BarStaticItem barStaticItem2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem31;

		private DevExpress.XtraBars.BarButtonItem barButtonItem32;

		private DevExpress.XtraBars.BarButtonItem barButtonItem33;

		private DevExpress.XtraBars.BarButtonItem barButtonItem34;

		private DevExpress.XtraBars.BarEditItem barEditItem5;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;

		private DevExpress.XtraBars.BarEditItem barEditItem6;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraBars.BarEditItem barEditItem7;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem35;

		private DevExpress.XtraBars.BarEditItem barEditItem8;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

		private DevExpress.XtraBars.BarEditItem barEditItem9;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;

		private DevExpress.XtraBars.BarEditItem barEditItem10;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem36;

		private DevExpress.Utils.ImageCollection imageCollection4;

		private DevExpress.XtraBars.BarEditItem barEditItem11;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox6;

		private DevExpress.XtraBars.BarEditItem barEditItem12;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox7;

		private DevExpress.XtraBars.BarEditItem barEditItem13;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox8;

		private DevExpress.XtraBars.PopupMenu popupMenu4;

		private DevExpress.XtraBars.BarButtonItem barButtonItem37;

		private DevExpress.XtraBars.BarButtonItem barButtonItem38;

		private DevExpress.XtraBars.BarButtonItem barButtonItem39;

		private DevExpress.XtraBars.BarButtonItem barButtonItem40;

		private DevExpress.XtraBars.BarButtonItem barButtonItem41;

		private DevExpress.XtraBars.BarButtonItem barButtonItem42;

		private DevExpress.XtraBars.BarButtonItem barButtonItem43;

		private DevExpress.XtraBars.PopupMenu popupMenu5;

		private DevExpress.XtraBars.BarButtonItem barButtonItem44;

		private DevExpress.XtraBars.BarButtonItem barButtonItem45;

		private DevExpress.XtraBars.PopupMenu popupMenu6;

		private DevExpress.XtraBars.BarButtonItem barButtonItem46;

		private DevExpress.XtraBars.BarButtonItem barButtonItem47;

		private DevExpress.XtraBars.BarButtonItem barButtonItem48;

		private DevExpress.XtraBars.BarButtonItem barButtonItem49;

		private DevExpress.XtraBars.BarButtonItem barButtonItem50;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem51;

		private DevExpress.XtraBars.PopupMenu popupMenu7;

		private DevExpress.XtraBars.BarButtonItem barButtonItem52;

		private DevExpress.XtraBars.BarButtonItem barButtonItem53;

		private DevExpress.XtraBars.BarButtonItem barButtonItem54;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;

		private DevExpress.XtraBars.BarButtonItem barButtonItem55;

		private DevExpress.XtraBars.BarButtonItem barButtonItem56;

		private DevExpress.XtraBars.BarButtonItem barButtonItem57;

		private DevExpress.XtraBars.PopupMenu popupMenu8;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;

		private DevExpress.XtraBars.BarButtonItem barButtonItem58;

		private DevExpress.XtraBars.BarButtonItem barButtonItem59;

		private DevExpress.XtraBars.BarButtonItem barButtonItem60;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		private DevExpress.Utils.ImageCollection imageCollection5;

		private DevExpress.Utils.ImageCollection imageCollection6;

		private DevExpress.XtraEditors.FontEdit fontEdit;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		private DevExpress.XtraEditors.SimpleButton simpleButton1;

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem61;

		private DevExpress.XtraBars.BarButtonItem barButtonItem62;

		private DevExpress.XtraBars.BarButtonItem barButtonItem63;

		private DevExpress.XtraBars.BarEditItem barEditItem14;

		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		private DevExpress.XtraBars.BarButtonItem barButtonItem64;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		private DevExpress.XtraEditors.ColorEdit colorEdit1;

		private DevExpress.XtraEditors.ColorEdit colorEdit2;

		private DevExpress.XtraEditors.ColorEdit colorEdit3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem65;

		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;

		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;

		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory3;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;

		private DevExpress.XtraBars.BarButtonItem barButtonItem66;

		private DevExpress.XtraBars.BarStaticItem barStaticItem3;

		private DevExpress.XtraBars.BarStaticItem barStaticItem4;

		private DevExpress.XtraBars.BarStaticItem barStaticItem5;

		private DevExpress.XtraBars.BarButtonItem barButtonItem67;

		private DevExpress.XtraBars.BarButtonItem barButtonItem68;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar2;

		private DevExpress.XtraBars.BarStaticItem barStaticItem6;

		private DevExpress.XtraBars.BarEditItem barEditItem15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem69;

		private DevExpress.XtraBars.BarStaticItem barStaticItem7;

		private DevExpress.XtraBars.BarButtonItem barButtonItem70;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar3;

		private DevExpress.XtraBars.BarEditItem barEditItem16;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;

		private DevExpress.XtraBars.BarButtonItem barButtonItem71;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;

		private DevExpress.XtraBars.BarButtonItem barButtonItem72;

		private DevExpress.XtraBars.BarEditItem barEditItem17;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

		private DevExpress.XtraBars.BarEditItem barEditItem18;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar4;

		private DevExpress.XtraBars.BarEditItem barEditItem19;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		private DevExpress.XtraBars.BarButtonItem barButtonItem73;

		private DevExpress.XtraBars.BarButtonItem barButtonItem74;

		private DevExpress.XtraBars.BarButtonItem barButtonItem75;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;

		private DevExpress.XtraBars.BarButtonItem barButtonItem76;

		private DevExpress.XtraBars.BarEditItem barEditItem20;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox9;

		private DevExpress.Utils.ImageCollection imageCollection7;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;

		private DevExpress.XtraBars.BarEditItem barEditItem21;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;

		private TileDashboard.DashboardView dashboardView;

		private DevExpress.XtraBars.BarButtonItem barButtonItem77;

		private DevExpress.XtraBars.BarButtonItem barButtonItem78;

		private DevExpress.XtraBars.BarButtonItem barButtonItem79;

		private DevExpress.XtraBars.BarButtonItem barButtonItem80;

		private DevExpress.XtraBars.BarButtonItem barButtonItem81;

		private DevExpress.XtraBars.BarButtonItem barButtonItem82;

		private DevExpress.XtraBars.BarButtonItem barButtonItem83;

		private DevExpress.XtraBars.BarCheckItem barCheckItem1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

		private DevExpress.XtraEditors.ColorEdit colorEdit4;

		private DevExpress.XtraEditors.ColorEdit colorEdit5;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;

		private DevExpress.XtraEditors.ColorEdit colorEdit6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit3;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit4;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit5;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit6;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

		private DevExpress.XtraEditors.CheckEdit checkEdit1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;

		private DevExpress.XtraBars.BarEditItem barEditItem22;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;

		private DevExpress.XtraBars.BarEditItem barEditItem23;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;

		private DevExpress.XtraBars.BarEditItem barEditItem24;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit7;

		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;

		private MelvaRa.RecentFiles.RecentFilesPanel recentFilesPanel;

		private InfoPanel.ActionPanel actionPanel;

		private OrderPrintForms.OrderPrintControl orderPrintControl;

		private Updates.ProductInfoControl productInfoControl;

		private ProcessSelection.ProcessSelectionView processSelectionView;

		private MelvaRa.Welcome.WelcomeControl welcomeControl;

		private MelvaRa.Ribbons.OptionsPanel optionsPanel;

		private DevExpress.XtraBars.BarStaticItem barStaticItem8;

		private DevExpress.XtraBars.BarButtonItem barButtonItem84;

		private DevExpress.XtraBars.BarButtonItem barButtonItem85;

		private DevExpress.XtraBars.BarButtonItem barButtonItem86;

		private DevExpress.XtraBars.BarButtonItem barButtonItem87;

		private DevExpress.XtraBars.BarButtonItem barButtonItem88;

		private App.AnchorPlate.Views.AnchorPlateView anchorPlateView;

		private DevExpress.XtraEditors.CheckEdit checkEdit2;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

		private DevExpress.XtraBars.BarStaticItem barStaticItem9;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar5;

		private DevExpress.XtraBars.BarEditItem barEditItem25;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;

		private DevExpress.XtraBars.BarButtonItem barButtonItem89;

		private DevExpress.XtraBars.BarButtonItem barButtonItem90;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar6;

		private DevExpress.XtraBars.BarEditItem barEditItem26;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;

		private DevExpress.XtraBars.BarEditItem barEditItem27;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;

		private DevExpress.XtraBars.BarStaticItem barStaticItem10;

		private DevExpress.XtraBars.BarStaticItem barStaticItem11;

		private DevExpress.XtraBars.BarButtonItem barButtonItem91;

		private DevExpress.XtraBars.BarButtonItem barButtonItem92;

		private DevExpress.XtraBars.BarEditItem barEditItem28;

		private DevExpress.XtraBars.BarEditItem barEditItem29;

		private DevExpress.XtraBars.BarButtonItem barButtonItem93;

		private DevExpress.XtraBars.BarButtonItem barButtonItem94;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar7;

		private DevExpress.XtraBars.BarEditItem barEditItem30;

		private DevExpress.XtraBars.BarEditItem barEditItem31;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar8;

		private DevExpress.XtraBars.BarButtonItem barButtonItem95;

		private DevExpress.XtraBars.BarButtonItem barButtonItem96;

		private DevExpress.XtraBars.BarStaticItem barStaticItem12;

		private DevExpress.XtraBars.BarEditItem barEditItem32;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;

		private DevExpress.XtraBars.BarButtonItem barButtonItem97;

		private DevExpress.XtraBars.BarButtonItem barButtonItem98;

		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar9;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit7;

		private DevExpress.XtraBars.PopupMenu popupMenu9;

		private DevExpress.XtraBars.BarCheckItem barCheckItem2;

		private DevExpress.XtraBars.BarCheckItem barCheckItem3;

		private DevExpress.XtraBars.BarCheckItem barCheckItem4;

		private DevExpress.XtraBars.BarCheckItem barCheckItem5;

		private DevExpress.XtraEditors.ColorEdit colorEdit7;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;

		private DevExpress.XtraEditors.ColorEdit colorEdit8;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;

		private DevExpress.XtraBars.BarButtonItem barButtonItem99;

		private DevExpress.XtraBars.BarButtonItem barButtonItem100;

		private DevExpress.XtraBars.BarButtonItem barButtonItem101;

		private DevExpress.XtraBars.BarButtonItem barButtonItem102;

		private DevExpress.XtraBars.BarButtonItem barButtonItem103;

		private DevExpress.XtraBars.BarButtonItem barButtonItem104;

		private DevExpress.XtraBars.BarButtonItem barButtonItem105;

		private DevExpress.XtraBars.BarButtonItem barButtonItem106;

		private DevExpress.XtraBars.BarButtonItem barButtonItem107;

		private DevExpress.XtraBars.BarButtonItem barButtonItem108;

		private DevExpress.XtraBars.BarButtonItem barButtonItem109;

		private DevExpress.XtraBars.BarButtonItem barButtonItem110;

		private DevExpress.XtraBars.PopupMenu popupMenu10;

		private AnchorMaterialSelection.FilterPanel filterPanel;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer2;

		private DevExpress.XtraBars.BarEditItem barEditItem33;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit8;

		private DevExpress.XtraBars.BarEditItem barEditItem34;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit9;

		private DevExpress.XtraBars.BarEditItem barEditItem35;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit10;

		private DevExpress.XtraBars.BarEditItem barEditItem36;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit11;

		private DevExpress.XtraBars.BarEditItem barEditItem37;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit12;

		private DevExpress.XtraBars.BarEditItem barEditItem38;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit13;

		private DevExpress.XtraBars.BarButtonItem barButtonItem111;

		private DevExpress.XtraTreeList.TreeList treeList;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer3;

		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn;

		private DevExpress.XtraBars.BarButtonItem barButtonItem112;

		private DevExpress.XtraBars.BarButtonItem barButtonItem113;

		private DevExpress.XtraBars.BarButtonItem barButtonItem114;

		private DevExpress.XtraBars.BarSubItem barSubItem;

		private DevExpress.XtraBars.BarButtonItem barButtonItem115;

		private DevExpress.XtraBars.BarButtonItem barButtonItem116;

		private DevExpress.XtraBars.BarButtonItem barButtonItem117;

		private DevExpress.XtraBars.BarButtonItem barButtonItem118;

		private DevExpress.XtraBars.BarButtonItem barButtonItem119;

		private DevExpress.XtraBars.BarButtonItem barButtonItem120;

		private DevExpress.XtraBars.PopupMenu popupMenu11;

		private DevExpress.XtraBars.BarEditItem barEditItem39;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit14;

		/// <summary>
		/// Windows Forms timers raise Tick on the UI thread, so handlers may touch the controls
		/// here directly, but a slow handler blocks the whole window while it runs.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;

		private DevExpress.XtraBars.BarEditItem barEditItem40;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox10;

		private DevExpress.XtraBars.BarEditItem barEditItem41;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit4;

		private DevExpress.XtraBars.BarEditItem barEditItem42;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox11;

		private DevExpress.XtraBars.BarEditItem barEditItem43;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox12;

		private DevExpress.XtraBars.BarEditItem barEditItem44;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox13;

		private DevExpress.XtraBars.BarEditItem barEditItem45;

		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit;

		private DevExpress.XtraBars.BarEditItem barEditItem46;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;

		private DevExpress.XtraBars.BarEditItem barEditItem47;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit15;

		private DevExpress.XtraBars.BarEditItem barEditItem48;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit16;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer4;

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

		private DevExpress.XtraBars.BarButtonItem barButtonItem121;

		private DevExpress.XtraBars.BarButtonItem barButtonItem122;

		private DevExpress.XtraBars.BarButtonItem barButtonItem123;

		private DevExpress.XtraBars.BarButtonItem barButtonItem124;

		private DevExpress.XtraBars.BarButtonItem barButtonItem125;

		private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown2;

		private DevExpress.XtraBars.BarEditItem barEditItem49;

		private DevExpress.XtraBars.BarButtonItem barButtonItem126;

		private DevExpress.XtraBars.BarButtonItem barButtonItem127;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;

		private DevExpress.XtraBars.BarButtonItem barButtonItem128;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup34;

		private DevExpress.XtraBars.BarButtonItem barButtonItem129;

		private DevExpress.XtraBars.BarButtonItem barButtonItem130;

		private DevExpress.XtraBars.BarButtonItem barButtonItem131;

		private DevExpress.XtraBars.BarButtonItem barButtonItem132;

		private DevExpress.XtraBars.BarButtonItem barButtonItem133;

		private DevExpress.XtraBars.BarButtonItem barButtonItem134;

		private DevExpress.XtraBars.BarButtonItem barButtonItem135;

		private DevExpress.XtraBars.BarButtonItem barButtonItem136;

		private DevExpress.XtraBars.BarEditItem barEditItem50;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox14;

		private DevExpress.XtraBars.BarButtonItem barButtonItem137;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup35;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer5;

		private SeismicDesignForms.SeismicSettingsControl seismicSettingsControl;

		private DevExpress.XtraBars.BarStaticItem barStaticItem13;

		private DevExpress.XtraBars.BarStaticItem barStaticItem14;

		private DevExpress.XtraBars.BarStaticItem barStaticItem15;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer6;

		private AnchorplateUi.AnchorBendingView anchorBendingView;

		private DevExpress.XtraBars.BarStaticItem barStaticItem16;

		private DevExpress.XtraBars.BarStaticItem barStaticItem17;

		private DevExpress.XtraBars.BarStaticItem barStaticItem18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem138;

		private DevExpress.XtraBars.BarButtonItem barButtonItem139;

		private DevExpress.XtraBars.BarButtonItem barButtonItem140;

		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup36;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup37;

		private DevExpress.XtraBars.BarCheckItem barCheckItem6;

		private DevExpress.XtraBars.BarCheckItem barCheckItem7;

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

		private DevExpress.XtraBars.BarCheckItem barCheckItem8;

		private DevExpress.XtraBars.BarCheckItem barCheckItem9;

		private DevExpress.XtraBars.BarEditItem barEditItem51;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox15;

		private DevExpress.XtraBars.BarButtonItem barButtonItem152;

		private DevExpress.XtraBars.BarButtonItem barButtonItem153;

		private DevExpress.XtraBars.BarButtonItem barButtonItem154;

		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup39;

		private DevExpress.XtraBars.BarButtonItem barButtonItem155;

		private DevExpress.XtraBars.BarButtonItem barButtonItem156;

		private DevExpress.XtraBars.BarButtonItem barButtonItem157;

		private DevExpress.XtraBars.PopupMenu popupMenu12;

		private DevExpress.XtraBars.BarEditItem barEditItem52;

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

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl2;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl3;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl4;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl5;

		private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl6;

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

		/// <summary>
		/// One of several separate Windows Forms timers. Each has its own interval and enabled
		/// state, and stopping one does not affect the others.
		/// </summary>
		private System.Windows.Forms.Timer timer2;

		private DevExpress.XtraBars.BarEditItem barEditItem53;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox16;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit18;

		private DevExpress.XtraBars.BarButtonItem barButtonItem168;

		private DevExpress.XtraBars.BarButtonItem barButtonItem169;

		private DevExpress.XtraBars.BarButtonItem barButtonItem170;

		private DevExpress.XtraBars.BarEditItem barEditItem54;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit19;

		private DevExpress.XtraBars.BarEditItem barEditItem55;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;

		private DevExpress.XtraBars.BarCheckItem barCheckItem13;

		private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem;

		private DevExpress.XtraBars.BarStaticItem barStaticItem19;

		private DevExpress.XtraBars.BarStaticItem barStaticItem20;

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

		private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown3;

		private DevExpress.XtraBars.BarButtonItem barButtonItem179;

		private DevExpress.XtraBars.BarEditItem barEditItem56;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit20;

		private DevExpress.XtraBars.BarButtonItem barButtonItem180;

		private DevExpress.XtraBars.BarButtonItem barButtonItem181;

		private DevExpress.XtraBars.PopupMenu popupMenu16;

		private DevExpress.XtraBars.BarButtonItem barButtonItem182;

		private DevExpress.XtraBars.BarButtonItem barButtonItem183;

		private DevExpress.XtraBars.BarButtonItem barButtonItem184;

		private System.Windows.Forms.Timer timer3;

		/// <summary>
		/// Two separate alert controls, so alerts of one kind can use different settings from
		/// alerts of the other.
		/// </summary>
		private DevExpress.XtraBars.Alerter.AlertControl alertControl1;

		private System.Windows.Forms.Timer timer4;

		private DevExpress.XtraBars.Alerter.AlertControl alertControl2;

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

		/// <summary>
		/// Handles adorners tied to the Escape key. It is kept apart from the guides and badge
		/// below, which are DevExpress visual effects.
		/// </summary>
		private AdornerEffects.EscapeKeyAdornerManager escapeKeyAdornerManager;

		private DevExpress.XtraBars.BarButtonItem barButtonItem211;

		private DevExpress.Utils.VisualEffects.Guide guide1;

		private DevExpress.Utils.VisualEffects.Guide guide2;

		private DevExpress.Utils.VisualEffects.Badge badge;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl9;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem17;

		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl10;

		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem18;

		private MelvaRa.MasterData.MasterDataPanel masterDataPanel;

		private DevExpress.XtraBars.BarEditItem barEditItem60;

		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;

		/// <summary>
		/// Shared tooltip controller. Controls assigned to it show tooltips using its settings and
		/// events rather than their own.
		/// </summary>
		private DevExpress.Utils.ToolTipController toolTipController;

		private DevExpress.XtraBars.BarButtonItem barButtonItem212;

		private DevExpress.XtraBars.BarButtonItem barButtonItem213;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer7;

		private DevExpress.XtraBars.PopupControlContainer popupControlContainer8;

		private DevExpress.XtraEditors.ListBoxControl listBoxControl1;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.ListBoxControl listBoxControl2;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DevExpress.XtraBars.BarStaticItem barStaticItem21;

		private DevExpress.XtraBars.BarStaticItem barStaticItem22;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox19;

		private DevExpress.XtraBars.BarStaticItem barStaticItem23;

		private DevExpress.XtraBars.BarStaticItem barStaticItem24;

		private DevExpress.XtraBars.BarEditItem barEditItem61;

		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;

		private DevExpress.XtraBars.BarButtonItem barButtonItem214;
	}
}
