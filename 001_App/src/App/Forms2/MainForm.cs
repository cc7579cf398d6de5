/*
 * Holds the state and the designer-created controls for a DevExpress form that combines accordion
 * navigation, navigation pages, ribbon pages, a PDF viewer with its bar items and several tree
 * lists. Most private state is reached through plain getter and setter pairs that store and return
 * values without checks. The HintType and ToolTipController properties only overwrite their fields
 * when the new value differs. SetViewerBridge moves the HandleViewerEvent subscription from the
 * old resource source to the new one, so that each Changed event on the current source calls
 * InitializeLocalization again. Unknown translations are passed to a static store that every
 * MainForm instance shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPdfViewer.Bars;
using DevExpress.Utils;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace App.Forms2 {
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
 private Dictionary<string, string> captionTexts;
 private Dictionary<string, string> formats;
 private string statusMessage;
 private string documentPath;
 private string documentName;
 /// <summary>
 /// Static readonly, so this can be assigned only in a static initializer or static constructor,
 /// and one value serves every form instance.
 /// </summary>
 private static readonly string DataFilePath;
 /// <summary>
 /// SetUnknownTranslation relies on this static store; if it is still null when that method runs,
 /// the call throws NullReferenceException.
 /// </summary>
 private static readonly IniFiles.FileStore Store;
 private TreeListStates.TreeListStateSaver familyBusyIndicator;
 private TreeListStates.TreeListStateSaver personBusyIndicator;
 /// <summary>
 /// Readonly, so this is fixed after construction; GetPrimarySource and GetSecondarySource hand out
 /// this same instance rather than a new one.
 /// </summary>
 private readonly FileBrowsers.FileBrowser primarySource;
 private readonly FileBrowsers.FileBrowser secondarySource;
 private int pageIndex;
 private Reporting.ReportDocument document;
 private bool isLoading;
 private bool autoSaveEnabled;
 private bool isLoading2;
 private bool isPrinting;
 private string currentFilePath;
 private const string ConfigToken = "CONFIG_TOKEN_PLACEHOLDER";
 private string detailText;
 /// <summary>
 /// The extension has no leading period, so any code that builds a file name or filter from it must
 /// add the dot itself.
 /// </summary>
 private const string DocumentExtension = "ofd";
 private ConfigModel.ConfigSnapshot documentHandler;
 private Bitmap thumbnailImage;
 private string exportFolder;
 private long[] pageOffsets;
 private string lastSavedPath;
 private DateTime lastModified;
 private bool isReadOnly;
 private Hosting.ActiveContext progressInfo;
 /// <summary>
 /// Public array fields stay null until something assigns them, so readers must handle null as well
 /// as an empty array.
 /// </summary>
 public string[] RecentFiles;
 public string[] BookmarkTitles;
 private HintKinds.HintKind hintKind;
 private Sources.ResourceSource viewerBridge;
 private EventHandler<NamedColorEventArgs> viewerChanged;
 private System.ComponentModel.IContainer components;
 private AccordionControl navigationAccordion;
 private AccordionControlElement homeItem;
 private AccordionControlElement openItem;
 private AccordionControlElement fileGroup;
 private AccordionControlElement printItem;
 private AccordionControlElement searchItem;
 private AccordionControlElement editGroup;
 private AccordionControlElement pageItem;
 private AccordionControlElement renameNodeItem;
 private ImageCollection smallImages;
 private AccordionControlElement exportGroup;
 private NavigationFrame pageFrame;
 private NavigationPage contentPage;
 private PanelControl headerPanel;
 private PictureBox logoPicture;
 private LabelControl titleLabel;
 private NavigationPage detailsPage;
 private NavigationPage viewerPage;
 private NavigationPage settingsPage;
 private NavigationPage aboutPage;
 private RibbonExtensions.CustomRibbonControl actionRouter;
 private RibbonPage mainRibbonPage;
 private RibbonPageGroup fileRibbonGroup;
 private RibbonStatusBar statusBar;
 private BarButtonItem openButton;
 private BarButtonItem saveButton;
 private ImageCollection largeImages;
 private ImageCollection mediumImages;
 private AccordionControlSeparator navigationSeparator;
 private AccordionControlElement nodeGroup;
 private AccordionControlElement bookmarksItem;
 private PanelControl footerPanel;
 private PictureBox footerLogo;
 private LabelControl footerLabel;
 private PanelControl infoPanel;
 private PictureBox infoIcon;
 private LabelControl infoLabel;
 private PanelControl toolPanel;
 private PanelControl galleryPanel;
 private PictureBox galleryPicture;
 private LabelControl galleryCaption;
 private LabelControl versionLabel;
 private PictureBox versionIcon;
 private BarButtonItem exportButton;
 private BarButtonItem closeButton;
 private BarButtonItem exitButton;
 private RibbonPageGroup toolsRibbonGroup;
 private AccordionControlElement attachmentsGroup;
 private AccordionControlElement printPreviewItem;
 private AccordionControlElement mergeItem;
 private AccordionControlSeparator toolSeparator;
 private AccordionControlElement signItem;
 private AccordionControlSeparator bottomSeparator;
 private AccordionControlElement aboutItem;
 private AccordionControlElement supportItem;
 private RibbonPage viewRibbonPage;
 private RibbonPageGroup navigationGroup;
 private RibbonPageGroup zoomGroup;
 private RibbonPageGroup pageGroup;
 private BarEditItem thumbnailEditItem;
 private RepositoryItemPictureEdit zoomPictureEdit;
 private RibbonPageGroup languageGroup;
 private BarEditItem languageEditItem;
 private RepositoryItemImageComboBox languageComboBox;
 private BarEditItem statusEditItem;
 private RepositoryItemImageComboBox themeComboBox;
 private BarEditItem imageCountItem;
 private RepositoryItemImageComboBox layoutComboBox;
 private BarButtonItem resetButton;
 private RibbonPageGroup statusGroup;
 private BarStaticItem pageStatusItem;
 private BarStaticItem statusInfoItem;
 private BarStaticItem timeStatusItem;
 private BarStaticItem userStatusItem;
 private BarStaticItem sizeStatusItem;
 private BarStaticItem modeStatusItem;
 private TreeListBand nameBand;
 private TreeListBand valueBand;
 private AccordionControlSeparator menuSeparator;
 private AccordionControlElement menuItem;
 private BarEditItem fontEditItem;
 private RepositoryItemPictureEdit fontPictureEdit;
 private BarButtonItem undoButton;
 private AccordionControlSeparator topSeparator;
 private AccordionControlElement historyItem;
 private FlyoutPanel flyoutPanel;
 private global::Models.OrdersDataSet searchOptions;
 private OrderItemTableAdapters.PrimaryTableAdapter exportOptions;
 private OrderProductTableAdapters.DataTableAdapter zoomSettings;
 private BarButtonItem refreshButton;
 private PictureBox emptyStateIcon;
 private LabelControl emptyStateLabel;
 private SimpleButton retryButton;
 private LabelControl nameLabel;
 private LabelControl counterLabel;
 private LabelControl pathLabel;
 private BarStaticItem totalPagesItem;
 private TryDataAdapters.SecondaryTableAdapter recentFilesStore;
 private AccordionControlElement addNodeItem;
 private AccordionControlElement bookmarkAccordionItem;
 private LabelControl splitHintLabel;
 /// <summary>
 /// Declared protected internal rather than private, so derived forms and other code in the same
 /// assembly can reach the split container directly.
 /// </summary>
 protected internal SplitContainerControl splitContainer;
 private LabelControl splitTitleLabel;
 private System.Windows.Forms.Panel splitPanelLeft;
 private BarEditItem fontCountItem;
 private RepositoryItemSpinEdit spinEditor;
 private BarButtonItem goToPageButton;
 private BarStaticItem pageCountItem;
 /// <summary>
 /// These PDF bar items come from DevExpress.XtraPdfViewer.Bars and drive the pdfViewer field
 /// through the PdfBarController declared further down, covering print, find, page navigation and
 /// zoom.
 /// </summary>
 private PdfFilePrintBarItem pdfPrintItem;
 private PdfFindTextBarItem pdfFindItem;
 private PdfPreviousPageBarItem pdfPreviousItem;
 private PdfNextPageBarItem pdfNextItem;
 private PdfSetPageNumberBarItem pdfSetPageItem;
 private RepositoryItemPageNumberEdit pageNumberEditor;
 private PdfZoomOutBarItem pdfZoomOutItem;
 private PdfZoomInBarItem pdfZoomInItem;
 private PdfExactZoomListBarSubItem pdfZoomListItem;
 /// <summary>
 /// Each check item selects one fixed zoom percentage, from 10 up to 500, while the four mode items
 /// below select actual size, page level, fit width and fit visible.
 /// </summary>
 private PdfZoom10CheckItem pdfZoom10Item;
 private PdfZoom25CheckItem pdfZoom25Item;
 private PdfZoom50CheckItem pdfZoom50Item;
 private PdfZoom75CheckItem pdfZoom75Item;
 private PdfZoom100CheckItem pdfZoom100Item;
 private PdfZoom125CheckItem pdfZoom125Item;
 private PdfZoom150CheckItem pdfZoom150Item;
 private PdfZoom200CheckItem pdfZoom200Item;
 private PdfZoom400CheckItem pdfZoom400Item;
 private PdfZoom500CheckItem pdfZoom500Item;
 private PdfSetActualSizeZoomModeCheckItem pdfActualSizeItem;
 private PdfSetPageLevelZoomModeCheckItem pdfPageZoomItem;
 private PdfSetFitWidthZoomModeCheckItem pdfFitWidthItem;
 private PdfSetFitVisibleZoomModeCheckItem pdfFitVisibleItem;
 /// <summary>
 /// The PDF ribbon page and its file, find, navigation and zoom groups hold the PDF bar items
 /// declared above.
 /// </summary>
 private PdfRibbonPage pdfRibbonPage;
 private PdfFileRibbonPageGroup pdfFileGroup;
 private PdfFindRibbonPageGroup pdfFindGroup;
 private PdfNavigationRibbonPageGroup pdfNavigationGroup;
 private PdfZoomRibbonPageGroup pdfZoomGroup;
 private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
 private PdfBarController pdfBarController;
 private BarButtonItem pdfCloseItem;
 private BarButtonItem pdfRotateItem;
 private AccordionControlElement pdfAccordionItem;
 private AccordionControlElement pdfAccordionGroup;
 private AccordionControlSeparator pdfAccordionSeparator;
 private AccordionControlElement pdfHelpItem;
 private AccordionControlElement pdfSettingsItem;
 private LabelControl pdfStatusLabel;
 private AccordionControlElement exportTreeItem;
 private AccordionControlSeparator exportSeparator;
 private BarStaticItem pdfPageStatusItem;
 /// <summary>
 /// The two tree lists use the column fields that follow them; the priority column is declared
 /// further down, next to the priority label.
 /// </summary>
 private TreeList familyTree;
 private TreeListColumn keyColumn;
 private TreeListColumn valueColumn;
 private TreeListColumn notesColumn;
 private TreeListColumn typeColumn;
 private TreeListColumn sourceColumn;
 private TreeListColumn targetColumn;
 private PanelControl translationPanel;
 private LabelControl keyLabel;
 private LabelControl valueLabel;
 private LabelControl notesLabel;
 private LabelControl typeLabel;
 private RepositoryItemMemoEdit notesEditor;
 private TreeList itemsTree;
 private TreeListColumn previewKeyColumn;
 private RepositoryItemMemoEdit previewValueEditor;
 private TreeListColumn previewValueColumn;
 private TreeListColumn previewTypeColumn;
 private TreeListColumn previewSourceColumn;
 private PanelControl buttonPanel;
 private BarButtonItem applyButton;
 private BarButtonItem cancelButton;
 private LabelControl applyHintLabel;
 private LabelControl languageLabel;
 private LabelControl sourceLabel;
 private LabelControl targetLabel;
 private LabelControl contextLabel;
 private LabelControl commentLabel;
 private LabelControl codeLabel;
 private LabelControl glossaryLabel;
 private LabelControl pluralLabel;
 private LabelControl formatLabel;
 private LabelControl shortcutLabel;
 private LabelControl lengthLabel;
 private LabelControl gapLabel;
 private LabelControl indexLabel;
 private LabelControl sizeLabel;
 private LabelControl stateLabel;
 private LabelControl authorLabel;
 private LabelControl dateLabel;
 private LabelControl versionLabelHint;
 private LabelControl priorityLabel;
 private TreeListColumn priorityColumn;
 /// <summary>
 /// Exposed through the ToolTipController property, whose setter leaves the field alone when the
 /// same value is assigned again.
 /// </summary>
 private DevExpress.Utils.ToolTipController tooltipController;
 private BarStaticItem tooltipStatusItem;
 private LabelControl tooltipLabel;
 private System.Windows.Forms.Panel splitPanelRight;
 private LabelControl closeLabel;
 private LabelControl helpLabel;
 private AccordionControlElement deleteNodeItem;
 private AccordionControlElement exportAccordionGroup;

 /// <summary>
 /// Pass-through accessors with no validation; each getter returns the field's default (null, 0 or
 /// false) until its setter has run.
 /// </summary>
 private FileBrowsers.FileBrowser GetPrimarySource() { return primarySource; }
 private FileBrowsers.FileBrowser GetSecondarySource() { return secondarySource; }
 /// <summary>
 /// The page index is stored as given, with no range check, so a negative value or a value past the
 /// last page is kept as is.
 /// </summary>
 private int GetPageIndex() { return pageIndex; }
 private void SetPageIndex(int a) { pageIndex = a; }
 internal ConfigModel.ConfigSnapshot GetDocumentHandler() { return documentHandler; }
 internal void SetDocumentHandler(ConfigModel.ConfigSnapshot a) { documentHandler = a; }
 /// <summary>
 /// The getter returns the stored Bitmap instance itself, so the caller and the form share one
 /// object.
 /// </summary>
 internal Bitmap GetThumbnailImage() { return thumbnailImage; }
 internal void SetThumbnailImage(Bitmap a) { thumbnailImage = a; }
 internal string GetExportFolder() { return exportFolder; }
 internal void SetExportFolder(string a) { exportFolder = a; }
 /// <summary>
 /// Arrays are reference types, so the caller gets the form's own array; changing an element
 /// through it changes the stored offsets too.
 /// </summary>
 internal long[] GetPageOffsets() { return pageOffsets; }
 internal void SetPageOffsets(long[] a) { pageOffsets = a; }
 internal string GetLastSavedPath() { return lastSavedPath; }
 internal void SetLastSavedPath(string a) { lastSavedPath = a; }
 /// <summary>
 /// Until SetLastModified is called, this returns default(DateTime), which is DateTime.MinValue.
 /// </summary>
 internal DateTime GetLastModified() { return lastModified; }
 internal void SetLastModified(DateTime a) { lastModified = a; }
 internal bool GetIsReadOnly() { return isReadOnly; }
 internal void SetIsReadOnly(bool a) { isReadOnly = a; }
 internal Hosting.ActiveContext GetProgressInfo() { return progressInfo; }
 internal void SetProgressInfo(Hosting.ActiveContext a) { progressInfo = a; }

 /// <summary>
 /// The setter compares before assigning and returns early on an equal value; it raises no
 /// notification either way.
 /// </summary>
 public HintKinds.HintKind HintType {
 get { return hintKind; }
 set { if (hintKind == value) return;
hintKind = value; } }
 /// <summary>
 /// Assigning the controller that is already stored does nothing; any other value, including null,
 /// replaces the field.
 /// </summary>
 public DevExpress.Utils.ToolTipController ToolTipController {
 get { return tooltipController; }
 set { if (tooltipController == value) return;
tooltipController = value; } }

protected internal Sources.ResourceSource GetViewerBridge() { return viewerBridge; }
 /// <summary>
 /// Replacing the bridge unsubscribes HandleViewerEvent from the previous source; only the
 /// new, non-null source gets the handler attached. Assigning the same instance again returns
 /// early, so the handler is never attached twice to one source and localization is not rebuilt.
 /// </summary>
 protected internal void SetViewerBridge(Sources.ResourceSource a) { if (viewerBridge == a) return;
// Removing a freshly created delegate works because delegate equality compares the target object
// and the method, so it matches the delegate added earlier for this form.
if (viewerBridge != null) { viewerBridge.Changed -= new Sources.ResourceSource.ChangedHandler(this.HandleViewerEvent); }
viewerBridge = a;
// Assigning null only detaches the old source; InitializeLocalization runs only when a non-null
// source is attached, so the current localization is left unchanged.
if (viewerBridge != null) { viewerBridge.Changed += new Sources.ResourceSource.ChangedHandler(this.HandleViewerEvent);
InitializeLocalization(); } }
 /// <summary>
 /// The sender and event arguments are ignored; every Changed event from the current bridge
 /// triggers a full InitializeLocalization call.
 /// </summary>
 private void HandleViewerEvent(object a, System.EventArgs b) { InitializeLocalization(); }

 /// <summary>
 /// The three strings are passed on unchanged, with no null or empty checks, to the static Store,
 /// so entries from every MainForm instance end up in the same place.
 /// </summary>
 public void SetUnknownTranslation(string originalText, string translation, string context)
 {
    Store.LogUnknownTranslation(originalText, translation, context);
 }
 }

}
