using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTab;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using RebarImport;
using DrawingSettings2;
using Metrics;
using DrawingSettings;
using App.BeamSupportLoads;
using App.Measurement.Views;
using RebarCharts;
using Sources;
using Units2;
using RebarDetailViews;

namespace RebarViewerControls
{
	public partial class RebarViewerControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// These layer ids are ints held per viewer instance. Each one refers to one drawing layer,
		/// such as model, section, dimension, label, bar, hook, concrete or support.
		/// </summary>
		private int ModelLayerId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetTitle()
		{
			// This getter and its setter store the title only. Nothing is refreshed when the title
			// changes.
			return title;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetTitle(string a)
		{
			title = a;
		}

		private int SectionLayerId;

		private int DimensionLayerId;

		private int LabelLayerId;

		private int BarLayerId;

		private int HookLayerId;

		private int ConcreteLayerId;

		private int SupportLayerId;

		private string title;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetSubtitle()
		{
			return subtitle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetSubtitle(string a)
		{
			// This stores the subtitle only. It has no side effects.
			subtitle = a;
		}

		private string subtitle;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetStatusText()
		{
			return statusText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetStatusText(string a)
		{
			// This stores the status text only. It does not update statusLabel or statusItem.
			statusText = a;
		}

		private string statusText;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetFooterText()
		{
			return footerText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFooterText(string a)
		{
			// This stores the footer text only. It has no side effects.
			footerText = a;
		}

		private string footerText;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RebarImport.ManufacturerCatalog GetDocumentModel()
		{
			return documentModel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDocumentModel(RebarImport.ManufacturerCatalog a)
		{
			// The catalog is stored first and then passed to the detail view, settings ribbon,
			// chart view and chart control, in that order. There is no null check here, and these
			// child controls must already exist when this is called. Unlike SetSelectedNode, there
			// is no guard for the same value, so passing the same catalog again pushes it to every
			// panel again.
			documentModel = a;
			detailView.SetDocument(a);
			MainRibbon.SetModel(a);
			Component.SetChartSettings(a);
			Model.RebarCatalog = a;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DrawingSettings2.IDrawingSettings GetViewMode()
		{
			return viewMode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetViewMode(DrawingSettings2.IDrawingSettings a)
		{
			// This only stores the settings. Nothing is redrawn and no panel is told, so a caller
			// that needs the view updated must refresh it separately.
			viewMode = a;
		}

		private DrawingSettings2.IDrawingSettings viewMode;

		/// <summary>
		/// Browsable(false) hides this member from the designer property grid, so it is never set
		/// or serialized from the designer.
		/// </summary>
		[Browsable(false)]
		internal DrawingSettings.DrawingStyle Appearance;
		[Browsable(false)]
		public bool IsLocked
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return isLocked;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// This is a plain store with no notification. Code that depends on the lock has to
				// read IsLocked each time it needs it.
				isLocked = value;
			}
		}
		private bool isLocked;

		/// <summary>
		/// Hidden from the designer grid. The viewer keeps primaryCamera and Camera as two separate
		/// fields.
		/// </summary>
		[Browsable(false)]
		internal devDept.Eyeshot.Camera primaryCamera;
		[Browsable(false)]
		internal devDept.Eyeshot.Camera Camera;
		[Browsable(false)]
		internal bool IsSelectionEnabled;
		private  devDept.Eyeshot.Entities.arrowheadType arrowheadStyle;
		[Browsable(false)]
		internal devDept.Eyeshot.Entities.arrowheadType ArrowheadStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return arrowheadStyle;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The viewport is redrawn only when the style actually changes. Setting the
				// current value again costs nothing, so callers can assign it without checking
				// first.
				if (value != arrowheadStyle)
				{
					arrowheadStyle = value;
					// The false argument is passed through to RefreshViewport unchanged. This is
					// the only setter in this file that redraws.
					RefreshViewport(false);
				}
			}
		}
		private string displayName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetDisplayName()
		{
			return displayName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDisplayName(string a)
		{
			// This stores the display name only. It has no validation and raises no notification.
			displayName = a;
		}

		private Hosting.ActiveContext activeView;

		[Browsable(false)]
		public Hosting.ActiveContext ActiveView
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return activeView;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Setting this does not pass the new context to the panels. They receive it only
				// inside SetSelectedNode, and only when the source changes.
				activeView = value;
			}
		}

		private Sources.ResourceSource localizer;

		/// <summary>
		/// This returns the resource source held in localizer, the same object that SetSelectedNode
		/// stores and subscribes to. It can be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Sources.ResourceSource GetSelectedNode()
		{
			return localizer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSelectedNode(Sources.ResourceSource a)
		{
			// The cast to object forces a reference comparison, so an overloaded == on
			// ResourceSource cannot affect it. Passing the same source again returns here before
			// anything else runs, which keeps the Changed handler below from being added a second
			// time. A second subscription would run ApplyLocalizedText twice for every change.
			if ((object)localizer == (object)a)
			{
				return;
			}
			if (localizer != null)
			{
				localizer.Changed -= new Sources.ResourceSource.ChangedHandler(HandleSelectionChanged);
			}
			localizer = a;
			// ActiveView is handed to the ribbon, measurement panel, chart view and chart control
			// in this method, so it should be set before a new source is selected. If it is set
			// afterwards, these panels keep the earlier host until the next source change.
			MainRibbon.HelpProvider = ActiveView;
			MainRibbon.SetLocalizer(a);
			detailView.SetSource(a);
			Component.SetModel(a);
			Model.Model = a;
			PropertyLayoutControl.Presenter = ActiveView;
			Component.ParentHost = ActiveView;
			Model.Notifier = ActiveView;
			PropertyLayoutControl.SetPressureModel(a);
			// A null source is still passed to every panel above, so they are cleared. The method
			// then stops before subscribing and before ApplyLocalizedText, so the texts already on
			// screen stay as they were.
			if (localizer == null)
			{
				return;
			}
			// The subscription is made only after every panel has received the new source.
			// ApplyLocalizedText, whether called below or from a later Changed event, therefore
			// works against panels that already match this source.
			localizer.Changed += new Sources.ResourceSource.ChangedHandler(HandleSelectionChanged);
			// Texts are applied once right away, because Changed fires only on later edits to the
			// source, not when it is selected.
			ApplyLocalizedText();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleSelectionChanged(object a, System.EventArgs b)
		{
			ApplyLocalizedText();
		}

		private RebarDesign2.IRebarDesign treeModel;
		private bool isVisible;
		private bool isSecondaryLayerVisible;
		private bool isReadOnly;
		private bool isInitialized;
		private string fileName;
		public RebarCharts.RebarChartControl Model;
		private Units2.UnitSystem exportOptions;
		[Browsable(false)]
		internal Metrics.CounterBlock EntityIndexes;
		private System.Windows.Forms.Keys lastKey;
		protected DevExpress.Utils.ToolTipController toolTipController;
		private RebarViewerControl.DisplayMode2 displayMode;
		private System.Drawing.Color highlightColor;
		private RebarViewerControl.PropertyChangedHandler cellStyle;
		private bool NeedsInitialView;
		private RebarImport.ManufacturerCatalog documentModel;
		private string sourcePath;
		private int itemCount;
		private int endIndex;
		private Notifications.UndoRedoPanel messageHost;
		private bool isPrinting;
		private int pendingUpdates;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup FilePageGroup;
		protected internal DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.BarCheckItem ShowToolbarItem;
		private DevExpress.XtraBars.BarCheckItem ShadedViewItem;
		private DevExpress.XtraBars.BarCheckItem ShowRulerItem;
		private DevExpress.XtraBars.BarCheckItem FrontViewItem;
		private DevExpress.XtraBars.BarCheckItem ShowMarginsItem;
		private DevExpress.XtraBars.BarCheckItem RenderedViewItem;
		private DevExpress.XtraBars.BarButtonItem openButton;
		private DevExpress.XtraBars.BarCheckItem ClipBoxItem;
		private DevExpress.XtraBars.BarCheckItem ClipPlaneItem;
		private DevExpress.XtraBars.BarButtonItem saveButton;
		private DevExpress.XtraBars.BarButtonItem RotateButton;
		private DevExpress.XtraBars.BarButtonItem ResetViewButton;
		private DevExpress.XtraBars.BarButtonItem FitButton;
		private DevExpress.XtraBars.BarButtonItem SaveButton;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ViewPageGroup;
		private DevExpress.XtraBars.BarEditItem ZoomEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox concreteClassCombo;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraEditors.SplitContainerControl ViewSplitContainer;
		private DevExpress.XtraEditors.StyleController styleController;
		private DevExpress.XtraEditors.StyleController secondaryStyleController;
		private DevExpress.XtraBars.BarEditItem drillingItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox drillingCombo;
		private DevExpress.XtraBars.BarButtonItem newButton;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ZoomPageGroup;
		private DevExpress.XtraBars.BarEditItem ForceItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colorButtonEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit fontButtonEditor;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit lengthEditC;
		private DevExpress.XtraBars.BarEditItem drillingGuideItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox drillingGuideCombo;
		private DevExpress.XtraBars.BarEditItem LoadItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox LoadImageCombo;
		private DevExpress.XtraBars.BarEditItem CrossPressureItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit PressureButtonEdit;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ScalePageGroup;
		public DevExpress.XtraBars.Ribbon.RibbonPage PrintPage;
		private DevExpress.XtraBars.BarButtonItem familyButton;
		private DevExpress.XtraBars.BarEditItem familyItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit watermarkPictureEditor;
		private DevExpress.XtraBars.Ribbon.GalleryDropDown PopupGallery;
		private DevExpress.XtraBars.BarEditItem PageNavigationItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox TemperatureImageCombo;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit backgroundPictureEditor;
		public DevExpress.XtraBars.BarEditItem HelpTopicItem;
		private DevExpress.XtraTab.XtraTabControl MainTabs;
		private DevExpress.XtraTab.XtraTabPage PreviewTabPage;
		private DevExpress.XtraTab.XtraTabPage DocumentTabPage;
		private DevExpress.Utils.ImageCollection smallImageCollection;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage ParametersTabPage;
		protected internal DevExpress.XtraEditors.LabelControl statusLabel;
		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ForceMiniToolbar;
		private DevExpress.XtraBars.PopupMenu ContextMenu;
		private DevExpress.XtraBars.BarButtonItem CopyItem;
		private DevExpress.XtraBars.BarButtonItem PasteItem;
		private DevExpress.XtraBars.BarButtonItem DeleteItem2;
		private DevExpress.XtraBars.BarButtonItem CutItem;
		private DevExpress.XtraBars.BarButtonItem SelectAllItem;
		public DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
		public DevExpress.XtraBars.Ribbon.RibbonPage ReportPage;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup PrintGroup;
		public DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
		private DevExpress.XtraBars.BarEditItem logoEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pageNumberPictureEditor;
		private DevExpress.XtraBars.BarButtonItem firstPageButton;
		private DevExpress.XtraBars.BarButtonItem previousPageButton;
		private DevExpress.XtraBars.BarButtonItem WarningButton;
		private DevExpress.XtraBars.BarButtonItem NewFirstLayerItem;
		private DevExpress.XtraBars.BarButtonItem zoomInButton;
		private DevExpress.XtraBars.BarButtonItem zoomOutButton;
		private DevExpress.XtraBars.BarButtonItem fitWidthButton;
		private DevExpress.XtraBars.BarButtonItem fitPageButton;
		private DevExpress.XtraBars.BarButtonItem NewSecondLayerItem;
		private DevExpress.XtraBars.BarButtonItem ExistingSecondLayerItem;
		private DevExpress.XtraBars.BarButtonItem ExistingFirstLayerItem;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationPageGroup;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup printPageGroup;
		public DevExpress.XtraBars.Ribbon.RibbonPageGroup exportPageGroup;
		private DevExpress.XtraBars.BarButtonItem nextPageButton;
		private RebarDetailViews.RebarDetailView detailView;
		private System.Windows.Forms.WebBrowser htmlViewer;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printItem;
		private DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController documentRibbonController;
		private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem PreviewStaticItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem quickPrintItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem pageCountItem;
		private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem ZoomTrackItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar zoomTrackEditor;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem firstPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem lastPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PrintItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem PageSetupItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem goToPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem continuousViewItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ZoomInItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ZoomOutItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem twoPagesItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem thumbnailsItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem bookmarksItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem searchItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem findItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem hideToolbarItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem FindItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem NavigateNextItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem NavigatePreviousItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem SinglePageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ContinuousPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem FacingPagesItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem MarginsItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem WatermarkItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportPdfItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem exportImageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem ExportDocumentItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem HandToolItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem emailItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem saveDocumentItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem openDocumentItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem closeDocumentItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem signatureItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem encryptItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem permissionsItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem propertiesItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomInItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem zoomOutItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem actualSizeItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fitWidthItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem fitPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem rotateLeftItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem rotateRightItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem cropItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem highlightItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem annotateItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem drawItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem eraseItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem undoItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem redoItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem movePageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem deletePageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem insertPageItem;
		private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup ClipboardPageGroup;
		private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup DocumentPageGroup;
		private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup PagesPageGroup;
		private DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup ExportPageGroup;
		public DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage PreviewPage;
		private DevExpress.XtraBars.BarButtonItem DeleteItem;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ParametersPageGroup;
		public DevExpress.XtraTab.XtraTabPage tbpageRotateImage;
		private DevExpress.XtraBars.BarCheckItem typeThreeCheck;
		public DevExpress.XtraBars.BarButtonItem EditItem;
		private DevExpress.XtraBars.BarButtonItem feedbackButton;
		private DevExpress.XtraBars.BarCheckItem PreviewToggleItem;
		private DevExpress.XtraTab.XtraTabPage ModelPage;
		public App.BeamSupportLoads.SettingsPanel MainRibbon;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup FirstPageGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup SecondPageGroup;
		private DevExpress.XtraBars.BarButtonItem loginButton;
		private DevExpress.XtraBars.BarStaticItem statusItem;
		private DevExpress.XtraBars.BarButtonItem logoutButton;
		private DevExpress.XtraBars.BarButtonItem registerButton;
		private DevExpress.XtraBars.BarButtonItem activateButton;
		private DevExpress.XtraBars.BarButtonItem deactivateButton;
		private DevExpress.XtraBars.BarButtonItem buyButton;
		private System.Windows.Forms.Timer RedrawTimer;
		private DevExpress.XtraTab.XtraTabPage OutlineTabPage;
		private App.Measurement.Views.MeasurementPanel PropertyLayoutControl;
		public DevExpress.XtraBars.BarButtonItem ModelItem;
		private DevExpress.XtraBars.Alerter.AlertControl alertControl;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ReportPageGroup;
		private DevExpress.XtraBars.BarButtonItem ModelButton;
		private DevExpress.XtraTab.XtraTabPage LoadsPage;
		private DevExpress.XtraBars.BarButtonItem themeButton;
		private DevExpress.XtraBars.BarButtonItem FindNextItem;
		private DevExpress.XtraTab.XtraTabPage BookmarksTabPage;
		private DevExpress.XtraBars.BarButtonItem SupportsButton;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup optionsPageGroup;
		private DevExpress.XtraBars.BarCheckItem AutoShowCheck;
		private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar LoadMiniToolbar;
		private DevExpress.XtraBars.BarEditItem ValueItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinEditor;
		private DevExpress.XtraBars.BarButtonItem ApplyButton;
		private DevExpress.XtraBars.BarButtonItem applyButton;
		private DevExpress.XtraBars.BarStaticItem TitleItem;
		private DevExpress.XtraBars.BarStaticItem SubtitleItem;
		public ChartDashboard.ChartView Component;
		public DevExpress.XtraPrinting.Preview.DocumentViewer PrintViewer;
		private System.Windows.Forms.Timer autoSaveTimer;
		private DevExpress.XtraTab.XtraTabPage notesTabPage;
		private DevExpress.XtraEditors.SplitContainerControl notesSplit;
		private DevExpress.XtraEditors.MemoEdit SummaryMemo;
		private DevExpress.XtraEditors.MemoEdit DetailsMemo;
		public DevExpress.XtraTab.XtraTabPage DetailTabPage;
		private DevExpress.XtraBars.BarEditItem PageNumberEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ThetaRepository;
		private DevExpress.XtraBars.BarStaticItem PageCountItem;
		public devDept.Eyeshot.ViewportLayout Viewport;

	}
}
