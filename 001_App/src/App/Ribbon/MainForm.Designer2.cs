// The designer part of the main window: creates the ribbon, its pages, groups and items, the
// backstage view, the popups, panels and timers that the other parts declare, and wires their
// handlers.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace App.Ribbon
{
	public partial class MainForm
	{
		private DevExpress.XtraEditors.LabelControl fontListLabel;
		private DevExpress.XtraEditors.LabelControl plateSizeLabel;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit secondRangeEdit;
		private int stepCount;
		private int suppressDepth;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditRepository;
		private DevExpress.XtraEditors.LabelControl versionLabel;
		private DevExpress.XtraBars.BarButtonItem barButtonItem215;
		private DevExpress.XtraBars.BarButtonItem barButtonItem216;
		private DevExpress.XtraBars.BarButtonItem barButtonItem217;
		private DevExpress.XtraBars.BarButtonItem barButtonItem218;
		private DevExpress.XtraBars.BarButtonItem barButtonItem219;
		private DevExpress.XtraBars.BarButtonItem barButtonItem220;
		private DevExpress.XtraBars.BarButtonItem barButtonItem221;
		private DevExpress.XtraBars.BarButtonItem barButtonItem222;
		private DevExpress.XtraBars.BarButtonItem barButtonItem223;
		private DevExpress.XtraBars.BarButtonItem barButtonItem224;
		private DevExpress.XtraBars.BarButtonItem barButtonItem225;
		private DevExpress.XtraBars.BarButtonItem barButtonItem226;
		private DevExpress.XtraBars.BarButtonItem barButtonItem227;
		private DevExpress.XtraBars.BarButtonItem barButtonItem228;
		private DevExpress.XtraBars.BarButtonItem barButtonItem229;
		private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl11;
		private StartupTasksPanel startupTasks;
		private MenuPanel menuPanel;
		private OverviewPanel overviewPanel;

		/// <summary>A backstage tab that shows the panel on a client control of its own.</summary>
		private DevExpress.XtraBars.Ribbon.BackstageViewTabItem AddBackstageTab(System.Windows.Forms.Control panel)
		{
			var tab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			tab.ContentControl = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			panel.Dock = DockStyle.Fill;
			tab.ContentControl.Controls.Add(panel);
			this.backstageControl.Controls.Add(tab.ContentControl);
			return tab;
		}

		private void C1Ff4RZiie()
		{
			this.components = new System.ComponentModel.Container();
			this.axisOptionsList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.generalOptionsList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.shadowOptionsList = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.ribbonHost = new RibbonExtensions.CustomRibbonControl();
			this.AnimatedButton = new DevExpress.XtraBars.BarButtonItem();
			this.skinGalleryItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
			this.alertPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.alertActionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.lookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
			this.aboutTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.backstageInfoTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.backstageItem = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.anchorPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.backstageTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.homeTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.inspectionTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.anchorGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.appGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.reportMenu = new DevExpress.XtraBars.PopupMenu();
			this.CloseToEdgeButton = new DevExpress.XtraBars.BarButtonItem();
			this.JhG00mBBit = new DevExpress.XtraBars.BarButtonItem();
			this.LEfualCoPW = new DevExpress.XtraBars.BarButtonItem();
			this.newTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.openTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.plateTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.recentFilesTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.xtraTabPageHelp = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
			this.alertStyleEdit = new DevExpress.XtraBars.BarEditItem();
			this.applicationRangeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.coordinateStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.M5RunMM2JN = new DevExpress.XtraBars.BarButtonItem();
			this.SaveAsButton = new DevExpress.XtraBars.BarButtonItem();
			this.SaveButton = new DevExpress.XtraBars.BarButtonItem();
			this.backstageControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
			this.contentHost = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.alertClearButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertCloseButton = new DevExpress.XtraBars.BarButtonItem();
			this.designPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.editPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.alertDismissButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertExportButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertHelpButton = new DevExpress.XtraBars.BarButtonItem();
			this.bendingGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.colorsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.exportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.alertHideButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertImportButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertLogButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertMuteButton = new DevExpress.XtraBars.BarButtonItem();
			this.designGalleryDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
			this.alertPinButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertPositionEdit = new DevExpress.XtraBars.BarButtonItem();
			this.alertTimeoutEdit = new DevExpress.XtraBars.BarEditItem();
			this.baseMaterialCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.alignmentEdit = new DevExpress.XtraBars.BarEditItem();
			this.anchorXRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.alertPreviewButton = new DevExpress.XtraBars.BarButtonItem();
			this.accessChecker = new Dashboard.HomeView();
			this.anchorXEdit = new DevExpress.XtraBars.BarEditItem();
			this.alertRefreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertResetButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertSettingsButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertShowButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertSoundButton = new DevExpress.XtraBars.BarButtonItem();
			this.fileGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.filterGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.homePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.imageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.insertGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.materialGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.alertTestButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertUnmuteButton = new DevExpress.XtraBars.BarButtonItem();
			this.alertUnpinButton = new DevExpress.XtraBars.BarButtonItem();
			this.alignBottomButton = new DevExpress.XtraBars.BarButtonItem();
			this.alignLeftButton = new DevExpress.XtraBars.BarButtonItem();
			this.cursorInfoLabel = new DevExpress.XtraBars.BarStaticItem();
			this.alignTopButton = new DevExpress.XtraBars.BarButtonItem();
			this.anchorApplyItem = new DevExpress.XtraBars.BarButtonItem();
			this.bendingButton = new DevExpress.XtraBars.BarButtonItem();
			this.boldButton = new DevExpress.XtraBars.BarButtonItem();
			this.anchorYEdit = new DevExpress.XtraBars.BarEditItem();
			this.cleaningPreferenceCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.autoSaveIntervalEdit = new DevExpress.XtraBars.BarEditItem();
			this.backgroundTopColorEdit = new DevExpress.XtraBars.BarEditItem();
			this.boldToggleItem = new DevExpress.XtraBars.BarButtonItem();
			this.baseMaterialItem = new DevExpress.XtraBars.BarEditItem();
			this.cleaningPreferenceItem = new DevExpress.XtraBars.BarEditItem();
			this.concreteGradeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colorPickerEdit = new DevExpress.XtraBars.BarEditItem();
			this.concreteStateCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.plateImagePanel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.preferencesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.previewRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.printGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bringForwardButton = new DevExpress.XtraBars.BarButtonItem();
			this.columnEdit = new DevExpress.XtraBars.BarEditItem();
			this.designMethodCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.concreteGradeItem = new DevExpress.XtraBars.BarEditItem();
			this.drillingMethodCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.concreteStateItem = new DevExpress.XtraBars.BarEditItem();
			this.encodingComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.bringToFrontButton = new DevExpress.XtraBars.BarButtonItem();
			this.captionButton = new DevExpress.XtraBars.BarButtonItem();
			this.captionItem = new DevExpress.XtraBars.BarButtonItem();
			this.clearFormatButton = new DevExpress.XtraBars.BarButtonItem();
			this.colorButton = new DevExpress.XtraBars.BarButtonItem();
			this.colorThemeButton = new DevExpress.XtraBars.BarButtonItem();
			this.customColorButton = new DevExpress.XtraBars.BarButtonItem();
			this.customizeButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.designInfoItem = new DevExpress.XtraBars.BarButtonItem();
			this.displayModeButton = new DevExpress.XtraBars.BarButtonItem();
			this.displayModeItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.displayModeItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.displayModeItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.snapGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.mainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.surfaceImagePanel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.tableGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.displayModeItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.displayStateButton = new DevExpress.XtraBars.BarButtonItem();
			this.displayStateFourItem = new DevExpress.XtraBars.BarButtonItem();
			this.displayStateTwoItem = new DevExpress.XtraBars.BarButtonItem();
			this.remotePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.unitsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.duplicateButton = new DevExpress.XtraBars.BarButtonItem();
			this.edge1Button = new DevExpress.XtraBars.BarButtonItem();
			this.edge2Button = new DevExpress.XtraBars.BarButtonItem();
			this.edge3Button = new DevExpress.XtraBars.BarButtonItem();
			this.effectThemeButton = new DevExpress.XtraBars.BarButtonItem();
			this.emailButton = new DevExpress.XtraBars.BarButtonItem();
			this.reportAuthorItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.colorPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.displayModeEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.PrimaryFontGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.reportDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.fontEdit = new DevExpress.XtraEditors.FontEdit();
			this.imageComboBoxEdit8 = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.reportFileItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.reportLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.reportPathItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.displayStateCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.reportSeparatorItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.PrimaryLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.faxButton = new DevExpress.XtraBars.BarButtonItem();
			this.feedbackButton = new DevExpress.XtraBars.BarButtonItem();
			this.fillStyleItem = new DevExpress.XtraBars.BarButtonItem();
			this.dpiEdit = new DevExpress.XtraBars.BarEditItem();
			this.fitWidthButton = new DevExpress.XtraBars.BarButtonItem();
			this.axisColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.backgroundBottomColor = new DevExpress.XtraEditors.ColorEdit();
			this.backgroundBottomColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.flipHorizontalButton = new DevExpress.XtraBars.BarButtonItem();
			this.drawingToolsCategory = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.imageToolsCategory = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.reportsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.anchorToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.summaryPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.flipVerticalButton = new DevExpress.XtraBars.BarButtonItem();
			this.cutButton = new DevExpress.XtraBars.BarStaticItem();
			this.documentInfoLabel = new DevExpress.XtraBars.BarStaticItem();
			this.documentStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.fontThemeButton = new DevExpress.XtraBars.BarButtonItem();
			this.fullScreenButton = new DevExpress.XtraBars.BarButtonItem();
			this.eccentricityToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.forceCaptionItem = new DevExpress.XtraBars.BarStaticItem();
			this.drillingMethodItem = new DevExpress.XtraBars.BarEditItem();
			this.gridResetButton = new DevExpress.XtraBars.BarButtonItem();
			this.lockButton = new DevExpress.XtraBars.BarStaticItem();
			this.groupButton = new DevExpress.XtraBars.BarButtonItem();
			this.loadMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.eccentricityXEdit = new DevExpress.XtraBars.BarEditItem();
			this.previewPageButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.helpToolButton = new DevExpress.XtraBars.BarButtonItem();
			this.hiddenOptionItem = new DevExpress.XtraBars.BarButtonItem();
			this.eccentricityYEdit = new DevExpress.XtraBars.BarEditItem();
			this.encodingEdit = new DevExpress.XtraBars.BarEditItem();
			this.rulerMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.fileNameEdit = new DevExpress.XtraBars.BarEditItem();
			this.anchorYRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.htertOIoVq = new DevExpress.XtraBars.BarButtonItem();
			this.imageInsertButton = new DevExpress.XtraBars.BarButtonItem();
			this.importButton = new DevExpress.XtraBars.BarButtonItem();
			this.inspectButton = new DevExpress.XtraBars.BarButtonItem();
			this.fillColorEdit = new DevExpress.XtraBars.BarEditItem();
			this.fontImageList = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.fontFamilyEdit = new DevExpress.XtraBars.BarEditItem();
			this.eccentricityXRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.documentModel = new TileDashboard.DashboardView();
			this.layerAddButton = new DevExpress.XtraBars.BarButtonItem();
			this.leftCountItem = new DevExpress.XtraBars.BarButtonItem();
			this.lineButton = new DevExpress.XtraBars.BarButtonItem();
			this.loadButton = new DevExpress.XtraBars.BarButtonItem();
			this.modelSaveButton = new DevExpress.XtraBars.BarButtonItem();
			this.paletteButton = new DevExpress.XtraBars.BarButtonItem();
			this.pasteButton = new DevExpress.XtraBars.BarButtonItem();
			this.darkModeCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.SecondaryFontGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.backgroundColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.backgroundTopColor = new DevExpress.XtraEditors.ColorEdit();
			this.SecondaryLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.foregroundColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.fillStyleComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.fontStyleComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lineStyleComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.precisionComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.gridVisibleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.fontListEdit = new DevExpress.XtraBars.BarEditItem();
			this.alignmentCheckedComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.fontPicker = new DevExpress.XtraBars.BarEditItem();
			this.axisComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.fontSizeEdit = new DevExpress.XtraBars.BarEditItem();
			this.shadowComboEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.shadingModeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.documentTree = new MelvaRa.RecentFiles.RecentFilesPanel();
			this.viewBinder = new ProcessSelection.ProcessSelectionView();
			this.buttonPanel = new MelvaRa.Welcome.WelcomeControl();
			this.pqbSS9yUse = new MelvaRa.Ribbons.OptionsPanel();
			this.historyList = new InfoPanel.ActionPanel();
			this.calculationPanel = new OrderPrintForms.OrderPrintControl();
			this.messagesPanel = new Updates.ProductInfoControl();
			this.startupTasks = new StartupTasksPanel();
			this.menuPanel = new MenuPanel();
			this.overviewPanel = new OverviewPanel();
			this.previewPageLabel = new DevExpress.XtraBars.BarStaticItem();
			this.previewAboutButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewCopyButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewFindButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewHelpButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.valueMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.fontSizeEdit2 = new DevExpress.XtraBars.BarEditItem();
			this.eccentricityYRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.previewSaveButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewSearchButton = new DevExpress.XtraBars.BarButtonItem();
			this.fontWeightEdit = new DevExpress.XtraBars.BarEditItem();
			this.firstRangeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridTypeEdit = new DevExpress.XtraBars.BarEditItem();
			this.rulerOriginTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.rightCountItem = new DevExpress.XtraBars.BarStaticItem();
			this.selectAllButton = new DevExpress.XtraBars.BarStaticItem();
			this.previewSettingsButton = new DevExpress.XtraBars.BarButtonItem();
			this.printButton = new DevExpress.XtraBars.BarButtonItem();
			this.indentEdit = new DevExpress.XtraBars.BarEditItem();
			this.layerEdit = new DevExpress.XtraBars.BarEditItem();
			this.printPreviewButton = new DevExpress.XtraBars.BarButtonItem();
			this.r3kEettBSx = new DevExpress.XtraBars.BarButtonItem();
			this.lineHeightEdit = new DevExpress.XtraBars.BarEditItem();
			this.lineStyleEdit = new DevExpress.XtraBars.BarEditItem();
			this.rectangleButton = new DevExpress.XtraBars.BarButtonItem();
			this.redoButton = new DevExpress.XtraBars.BarButtonItem();
			this.selectionInfoLabel = new DevExpress.XtraBars.BarStaticItem();
			this.marginEdit = new DevExpress.XtraBars.BarEditItem();
			this.rulerUnitTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.renameButton = new DevExpress.XtraBars.BarButtonItem();
			this.renderModeButton = new DevExpress.XtraBars.BarButtonItem();
			this.highContrastCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.hintFullItem = new DevExpress.XtraBars.BarCheckItem();
			this.hintOffItem = new DevExpress.XtraBars.BarCheckItem();
			this.hintShortItem = new DevExpress.XtraBars.BarCheckItem();
			this.gridAxisColorEdit = new DevExpress.XtraEditors.ColorEdit();
			this.resetColorsButton = new DevExpress.XtraBars.BarButtonItem();
			this.restartButton = new DevExpress.XtraBars.BarButtonItem();
			this.rotateLeftButton = new DevExpress.XtraBars.BarButtonItem();
			this.rotateRightButton = new DevExpress.XtraBars.BarButtonItem();
			this.rulerToggleButton = new DevExpress.XtraBars.BarButtonItem();
			this.rulerZeroButton = new DevExpress.XtraBars.BarButtonItem();
			this.saveButton = new DevExpress.XtraBars.BarButtonItem();
			this.saveThemeButton = new DevExpress.XtraBars.BarButtonItem();
			this.sendToBackButton = new DevExpress.XtraBars.BarButtonItem();
			this.settingsButton = new DevExpress.XtraBars.BarButtonItem();
			this.showRulersButton = new DevExpress.XtraBars.BarButtonItem();
			this.signatureButton = new DevExpress.XtraBars.BarButtonItem();
			this.documentInfo = new AnchorMaterialSelection.FilterPanel();
			this.fontListPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.paddingEdit = new DevExpress.XtraBars.BarEditItem();
			this.pageCountEdit = new DevExpress.XtraBars.BarEditItem();
			this.previewMarginEdit = new DevExpress.XtraBars.BarEditItem();
			this.previewPageEdit = new DevExpress.XtraBars.BarEditItem();
			this.reinforcementEdgeItem = new DevExpress.XtraBars.BarEditItem();
			this.reinforcementMainItem = new DevExpress.XtraBars.BarEditItem();
			this.spacingResetButton = new DevExpress.XtraBars.BarButtonItem();
			this.layerTreeList = new DevExpress.XtraTreeList.TreeList();
			this.infoPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.strokeColorEdit = new DevExpress.XtraBars.BarButtonItem();
			this.templateApplyButton = new DevExpress.XtraBars.BarButtonItem();
			this.templateSaveButton = new DevExpress.XtraBars.BarButtonItem();
			this.textToolButton = new DevExpress.XtraBars.BarButtonItem();
			this.textToolItem = new DevExpress.XtraBars.BarButtonItem();
			this.themeButton = new DevExpress.XtraBars.BarButtonItem();
			this.titleButton = new DevExpress.XtraBars.BarButtonItem();
			this.toggleButton = new DevExpress.XtraBars.BarButtonItem();
			this.underlineButton = new DevExpress.XtraBars.BarButtonItem();
			this.reinforcementSpacingItem = new DevExpress.XtraBars.BarEditItem();
			this.alertTimer = new System.Windows.Forms.Timer(this.components);
			this.reinforcementSupplementalItem = new DevExpress.XtraBars.BarEditItem();
			this.loadsAnchorCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.reportEdit = new DevExpress.XtraBars.BarEditItem();
			this.rulerOriginEdit = new DevExpress.XtraBars.BarEditItem();
			this.previewPageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.rulerUnitEdit = new DevExpress.XtraBars.BarEditItem();
			this.reinforcementEdgeCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.scaleEdit = new DevExpress.XtraBars.BarEditItem();
			this.reinforcementSpacingCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.searchEdit = new DevExpress.XtraBars.BarEditItem();
			this.fontListLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.spacingEdit = new DevExpress.XtraBars.BarEditItem();
			this.strokeWidthEdit = new DevExpress.XtraBars.BarEditItem();
			this.tabStopEdit = new DevExpress.XtraBars.BarEditItem();
			this.layerPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.updateButton = new DevExpress.XtraBars.BarButtonItem();
			this.versionButton = new DevExpress.XtraBars.BarButtonItem();
			this.webPublishButton = new DevExpress.XtraBars.BarButtonItem();
			this.yieldStrengthEdit = new DevExpress.XtraBars.BarButtonItem();
			this.zoomActualButton = new DevExpress.XtraBars.BarButtonItem();
			this.previewGallery = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
			this.templateEdit = new DevExpress.XtraBars.BarEditItem();
			this.zoomInButton = new DevExpress.XtraBars.BarButtonItem();
			this.zoomOutButton = new DevExpress.XtraBars.BarButtonItem();
			this.zoomResetButton = new DevExpress.XtraBars.BarButtonItem();
			this.zoomToFitButton = new DevExpress.XtraBars.BarButtonItem();
			this.textAlignEdit = new DevExpress.XtraBars.BarEditItem();
			this.reinforcementSupplementalCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.scalePopup = new DevExpress.XtraBars.PopupControlContainer();
			this.detailBinder = new SeismicDesignForms.SeismicSettingsControl();
			this.sizeStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.tipCountLabel = new DevExpress.XtraBars.BarStaticItem();
			this.tipStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.symbolPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.exportHelper = new AnchorplateUi.AnchorBendingView();
			this.tipTextLabel = new DevExpress.XtraBars.BarStaticItem();
			this.unlockButton = new DevExpress.XtraBars.BarStaticItem();
			this.updateInfoLabel = new DevExpress.XtraBars.BarStaticItem();
			this.viewPageTab = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.previewShowMarginsCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.showGridCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.showRulersCheckItem = new DevExpress.XtraBars.BarCheckItem();
			this.thicknessEditItem = new DevExpress.XtraBars.BarEditItem();
			this.steelGradeComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.yieldStrengthEditItem = new DevExpress.XtraBars.BarEditItem();
			this.zoomTrackBar = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.zoomTrackBarFour = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.zoomTrackBarMini = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.zoomTrackBarOne = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.zoomTrackBarSmall = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.zoomTrackBarTall = new DevExpress.XtraEditors.ZoomTrackBarControl();
			this.animationTimer = new System.Windows.Forms.Timer(this.components);
			this.zoomEdit = new DevExpress.XtraBars.BarEditItem();
			this.steelGradeLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.autoSaveIntervalSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.updateStatusLabel = new DevExpress.XtraBars.BarStaticItem();
			this.updateTimeLabel = new DevExpress.XtraBars.BarStaticItem();
			this.templateGallery = new DevExpress.XtraBars.Ribbon.GalleryDropDown();
			this.hintTimer = new System.Windows.Forms.Timer(this.components);
			this.alertManager = new DevExpress.XtraBars.Alerter.AlertControl();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl();
			this.guideManager = new AdornerEffects.EscapeKeyAdornerManager();
			this.guide = new DevExpress.Utils.VisualEffects.Guide();
			this.fileSystemWatcher = new MelvaRa.MasterData.MasterDataPanel();
			this.previewMarginSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.tipPopup = new DevExpress.XtraBars.PopupControlContainer();
			this.updatePopup = new DevExpress.XtraBars.PopupControlContainer();
			this.fontListBox = new DevExpress.XtraEditors.ListBoxControl();
			this.BJxu9huus2 = new DevExpress.XtraEditors.LabelControl();
			this.symbolListBox = new DevExpress.XtraEditors.ListBoxControl();
			this.symbolListLabel = new DevExpress.XtraEditors.LabelControl();
			this.edgeInfoItem = new DevExpress.XtraBars.BarStaticItem();
			this.edgeApplyItem = new DevExpress.XtraBars.BarButtonItem();
			this.alignmentToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.edgeValueItem = new DevExpress.XtraBars.BarEditItem();
			this.edgeValueEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.edgeApplyAllItem = new DevExpress.XtraBars.BarButtonItem();
			this.sideToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.lineSpacingEdit = new DevExpress.XtraBars.BarEditItem();
			this.sideValueEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.alignMiddleButton = new DevExpress.XtraBars.BarButtonItem();
			this.keepOpenCheck = new DevExpress.XtraEditors.CheckEdit();
			this.layoutHost = new App.AnchorPlate.Views.AnchorPlateView();
			this.concreteInfoItem = new DevExpress.XtraBars.BarStaticItem();
			this.concreteToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.concreteThicknessItem = new DevExpress.XtraBars.BarEditItem();
			this.concreteThicknessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.concreteApplyItem = new DevExpress.XtraBars.BarButtonItem();
			this.anchorplateInfoItem = new DevExpress.XtraBars.BarStaticItem();
			this.anchorplateThicknessItem = new DevExpress.XtraBars.BarEditItem();
			this.anchorplateThicknessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.anchorplateApplyItem = new DevExpress.XtraBars.BarButtonItem();
			this.anchorplateToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
			this.hintController = new DevExpress.Utils.ToolTipController();
			this.fontListLabel = new DevExpress.XtraEditors.LabelControl();
			this.plateSizeLabel = new DevExpress.XtraEditors.LabelControl();
			this.secondRangeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.textEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.versionLabel = new DevExpress.XtraEditors.LabelControl();
			this.barButtonItem130 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem131 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem132 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem133 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem134 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem135 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem136 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem137 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem138 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem139 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem140 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem141 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem142 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem143 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem144 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem145 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem146 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem147 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem148 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem149 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem150 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem151 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem152 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem153 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem154 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem155 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem156 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem157 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem158 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem159 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem160 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem161 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem162 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem163 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem164 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem165 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem166 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem167 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem168 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem169 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem170 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem171 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem172 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem173 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem174 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem175 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem176 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem177 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem178 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem179 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem180 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem181 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem182 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem183 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem184 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem185 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem186 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem187 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem188 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem189 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem190 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem191 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem192 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem193 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem194 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem195 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem196 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem197 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem198 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem199 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem200 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem201 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem202 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem204 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem205 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem206 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem207 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem208 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem209 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem210 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem211 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem212 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem213 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem214 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem215 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem216 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem217 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem218 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem219 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem220 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem221 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem222 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem223 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem224 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem225 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem226 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem227 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem228 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem229 = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.backstageViewButtonItem = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			//
			// ribbonHost
			//
			this.AnimatedButton.Name = "AnimatedButton";
			this.skinGalleryItem.Name = "skinGalleryItem";
			this.barButtonItem2.Name = "barButtonItem2";
			this.CloseToEdgeButton.Name = "CloseToEdgeButton";
			this.JhG00mBBit.Name = "JhG00mBBit";
			this.LEfualCoPW.Name = "LEfualCoPW";
			this.alertStyleEdit.Name = "alertStyleEdit";
			this.coordinateStatusLabel.Name = "coordinateStatusLabel";
			this.M5RunMM2JN.Name = "M5RunMM2JN";
			this.SaveAsButton.Name = "SaveAsButton";
			this.SaveButton.Name = "SaveButton";
			this.alertClearButton.Name = "alertClearButton";
			this.alertCloseButton.Name = "alertCloseButton";
			this.alertDismissButton.Name = "alertDismissButton";
			this.alertExportButton.Name = "alertExportButton";
			this.alertHelpButton.Name = "alertHelpButton";
			this.alertHideButton.Name = "alertHideButton";
			this.alertImportButton.Name = "alertImportButton";
			this.alertLogButton.Name = "alertLogButton";
			this.alertMuteButton.Name = "alertMuteButton";
			this.alertPinButton.Name = "alertPinButton";
			this.alertPositionEdit.Name = "alertPositionEdit";
			this.alertTimeoutEdit.Name = "alertTimeoutEdit";
			this.alignmentEdit.Name = "alignmentEdit";
			this.alertPreviewButton.Name = "alertPreviewButton";
			this.anchorXEdit.Name = "anchorXEdit";
			this.alertRefreshButton.Name = "alertRefreshButton";
			this.alertResetButton.Name = "alertResetButton";
			this.alertSettingsButton.Name = "alertSettingsButton";
			this.alertShowButton.Name = "alertShowButton";
			this.alertSoundButton.Name = "alertSoundButton";
			this.alertTestButton.Name = "alertTestButton";
			this.alertUnmuteButton.Name = "alertUnmuteButton";
			this.alertUnpinButton.Name = "alertUnpinButton";
			this.alignBottomButton.Name = "alignBottomButton";
			this.alignLeftButton.Name = "alignLeftButton";
			this.cursorInfoLabel.Name = "cursorInfoLabel";
			this.alignTopButton.Name = "alignTopButton";
			this.anchorApplyItem.Name = "anchorApplyItem";
			this.bendingButton.Name = "bendingButton";
			this.boldButton.Name = "boldButton";
			this.anchorYEdit.Name = "anchorYEdit";
			this.autoSaveIntervalEdit.Name = "autoSaveIntervalEdit";
			this.backgroundTopColorEdit.Name = "backgroundTopColorEdit";
			this.boldToggleItem.Name = "boldToggleItem";
			this.baseMaterialItem.Name = "baseMaterialItem";
			this.cleaningPreferenceItem.Name = "cleaningPreferenceItem";
			this.colorPickerEdit.Name = "colorPickerEdit";
			this.bringForwardButton.Name = "bringForwardButton";
			this.columnEdit.Name = "columnEdit";
			this.concreteGradeItem.Name = "concreteGradeItem";
			this.concreteStateItem.Name = "concreteStateItem";
			this.bringToFrontButton.Name = "bringToFrontButton";
			this.captionButton.Name = "captionButton";
			this.captionItem.Name = "captionItem";
			this.clearFormatButton.Name = "clearFormatButton";
			this.colorButton.Name = "colorButton";
			this.colorThemeButton.Name = "colorThemeButton";
			this.customColorButton.Name = "customColorButton";
			this.customizeButton.Name = "customizeButton";
			this.deleteButton.Name = "deleteButton";
			this.designInfoItem.Name = "designInfoItem";
			this.displayModeButton.Name = "displayModeButton";
			this.displayModeItem1.Name = "displayModeItem1";
			this.displayModeItem2.Name = "displayModeItem2";
			this.displayModeItem3.Name = "displayModeItem3";
			this.displayModeItem4.Name = "displayModeItem4";
			this.displayStateButton.Name = "displayStateButton";
			this.displayStateFourItem.Name = "displayStateFourItem";
			this.displayStateTwoItem.Name = "displayStateTwoItem";
			this.duplicateButton.Name = "duplicateButton";
			this.edge1Button.Name = "edge1Button";
			this.edge2Button.Name = "edge2Button";
			this.edge3Button.Name = "edge3Button";
			this.effectThemeButton.Name = "effectThemeButton";
			this.emailButton.Name = "emailButton";
			this.faxButton.Name = "faxButton";
			this.feedbackButton.Name = "feedbackButton";
			this.fillStyleItem.Name = "fillStyleItem";
			this.dpiEdit.Name = "dpiEdit";
			this.fitWidthButton.Name = "fitWidthButton";
			this.flipHorizontalButton.Name = "flipHorizontalButton";
			this.flipVerticalButton.Name = "flipVerticalButton";
			this.cutButton.Name = "cutButton";
			this.documentInfoLabel.Name = "documentInfoLabel";
			this.documentStatusLabel.Name = "documentStatusLabel";
			this.fontThemeButton.Name = "fontThemeButton";
			this.fullScreenButton.Name = "fullScreenButton";
			this.forceCaptionItem.Name = "forceCaptionItem";
			this.drillingMethodItem.Name = "drillingMethodItem";
			this.gridResetButton.Name = "gridResetButton";
			this.lockButton.Name = "lockButton";
			this.groupButton.Name = "groupButton";
			this.eccentricityXEdit.Name = "eccentricityXEdit";
			this.helpToolButton.Name = "helpToolButton";
			this.hiddenOptionItem.Name = "hiddenOptionItem";
			this.eccentricityYEdit.Name = "eccentricityYEdit";
			this.encodingEdit.Name = "encodingEdit";
			this.fileNameEdit.Name = "fileNameEdit";
			this.htertOIoVq.Name = "htertOIoVq";
			this.imageInsertButton.Name = "imageInsertButton";
			this.importButton.Name = "importButton";
			this.inspectButton.Name = "inspectButton";
			this.fillColorEdit.Name = "fillColorEdit";
			this.fontFamilyEdit.Name = "fontFamilyEdit";
			this.layerAddButton.Name = "layerAddButton";
			this.leftCountItem.Name = "leftCountItem";
			this.lineButton.Name = "lineButton";
			this.loadButton.Name = "loadButton";
			this.modelSaveButton.Name = "modelSaveButton";
			this.paletteButton.Name = "paletteButton";
			this.pasteButton.Name = "pasteButton";
			this.darkModeCheckItem.Name = "darkModeCheckItem";
			this.fontListEdit.Name = "fontListEdit";
			this.fontPicker.Name = "fontPicker";
			this.fontSizeEdit.Name = "fontSizeEdit";
			this.previewPageLabel.Name = "previewPageLabel";
			this.previewAboutButton.Name = "previewAboutButton";
			this.previewButton.Name = "previewButton";
			this.previewCopyButton.Name = "previewCopyButton";
			this.previewFindButton.Name = "previewFindButton";
			this.previewHelpButton.Name = "previewHelpButton";
			this.previewStatusLabel.Name = "previewStatusLabel";
			this.fontSizeEdit2.Name = "fontSizeEdit2";
			this.previewSaveButton.Name = "previewSaveButton";
			this.previewSearchButton.Name = "previewSearchButton";
			this.fontWeightEdit.Name = "fontWeightEdit";
			this.gridTypeEdit.Name = "gridTypeEdit";
			this.rightCountItem.Name = "rightCountItem";
			this.selectAllButton.Name = "selectAllButton";
			this.previewSettingsButton.Name = "previewSettingsButton";
			this.printButton.Name = "printButton";
			this.indentEdit.Name = "indentEdit";
			this.layerEdit.Name = "layerEdit";
			this.printPreviewButton.Name = "printPreviewButton";
			this.r3kEettBSx.Name = "r3kEettBSx";
			this.lineHeightEdit.Name = "lineHeightEdit";
			this.lineStyleEdit.Name = "lineStyleEdit";
			this.rectangleButton.Name = "rectangleButton";
			this.redoButton.Name = "redoButton";
			this.selectionInfoLabel.Name = "selectionInfoLabel";
			this.marginEdit.Name = "marginEdit";
			this.renameButton.Name = "renameButton";
			this.renderModeButton.Name = "renderModeButton";
			this.highContrastCheckItem.Name = "highContrastCheckItem";
			this.hintFullItem.Name = "hintFullItem";
			this.hintOffItem.Name = "hintOffItem";
			this.hintShortItem.Name = "hintShortItem";
			this.resetColorsButton.Name = "resetColorsButton";
			this.restartButton.Name = "restartButton";
			this.rotateLeftButton.Name = "rotateLeftButton";
			this.rotateRightButton.Name = "rotateRightButton";
			this.rulerToggleButton.Name = "rulerToggleButton";
			this.rulerZeroButton.Name = "rulerZeroButton";
			this.saveButton.Name = "saveButton";
			this.saveThemeButton.Name = "saveThemeButton";
			this.sendToBackButton.Name = "sendToBackButton";
			this.settingsButton.Name = "settingsButton";
			this.showRulersButton.Name = "showRulersButton";
			this.signatureButton.Name = "signatureButton";
			this.paddingEdit.Name = "paddingEdit";
			this.pageCountEdit.Name = "pageCountEdit";
			this.previewMarginEdit.Name = "previewMarginEdit";
			this.previewPageEdit.Name = "previewPageEdit";
			this.reinforcementEdgeItem.Name = "reinforcementEdgeItem";
			this.reinforcementMainItem.Name = "reinforcementMainItem";
			this.spacingResetButton.Name = "spacingResetButton";
			this.strokeColorEdit.Name = "strokeColorEdit";
			this.templateApplyButton.Name = "templateApplyButton";
			this.templateSaveButton.Name = "templateSaveButton";
			this.textToolButton.Name = "textToolButton";
			this.textToolItem.Name = "textToolItem";
			this.themeButton.Name = "themeButton";
			this.titleButton.Name = "titleButton";
			this.toggleButton.Name = "toggleButton";
			this.underlineButton.Name = "underlineButton";
			this.reinforcementSpacingItem.Name = "reinforcementSpacingItem";
			this.reinforcementSupplementalItem.Name = "reinforcementSupplementalItem";
			this.reportEdit.Name = "reportEdit";
			this.rulerOriginEdit.Name = "rulerOriginEdit";
			this.rulerUnitEdit.Name = "rulerUnitEdit";
			this.scaleEdit.Name = "scaleEdit";
			this.searchEdit.Name = "searchEdit";
			this.spacingEdit.Name = "spacingEdit";
			this.strokeWidthEdit.Name = "strokeWidthEdit";
			this.tabStopEdit.Name = "tabStopEdit";
			this.updateButton.Name = "updateButton";
			this.versionButton.Name = "versionButton";
			this.webPublishButton.Name = "webPublishButton";
			this.yieldStrengthEdit.Name = "yieldStrengthEdit";
			this.zoomActualButton.Name = "zoomActualButton";
			this.templateEdit.Name = "templateEdit";
			this.zoomInButton.Name = "zoomInButton";
			this.zoomOutButton.Name = "zoomOutButton";
			this.zoomResetButton.Name = "zoomResetButton";
			this.zoomToFitButton.Name = "zoomToFitButton";
			this.textAlignEdit.Name = "textAlignEdit";
			this.sizeStatusLabel.Name = "sizeStatusLabel";
			this.tipCountLabel.Name = "tipCountLabel";
			this.tipStatusLabel.Name = "tipStatusLabel";
			this.tipTextLabel.Name = "tipTextLabel";
			this.unlockButton.Name = "unlockButton";
			this.updateInfoLabel.Name = "updateInfoLabel";
			this.previewShowMarginsCheckItem.Name = "previewShowMarginsCheckItem";
			this.showGridCheckItem.Name = "showGridCheckItem";
			this.showRulersCheckItem.Name = "showRulersCheckItem";
			this.thicknessEditItem.Name = "thicknessEditItem";
			this.yieldStrengthEditItem.Name = "yieldStrengthEditItem";
			this.zoomEdit.Name = "zoomEdit";
			this.updateStatusLabel.Name = "updateStatusLabel";
			this.updateTimeLabel.Name = "updateTimeLabel";
			this.edgeInfoItem.Name = "edgeInfoItem";
			this.edgeApplyItem.Name = "edgeApplyItem";
			this.edgeValueItem.Name = "edgeValueItem";
			this.edgeApplyAllItem.Name = "edgeApplyAllItem";
			this.lineSpacingEdit.Name = "lineSpacingEdit";
			this.alignMiddleButton.Name = "alignMiddleButton";
			this.concreteInfoItem.Name = "concreteInfoItem";
			this.concreteThicknessItem.Name = "concreteThicknessItem";
			this.concreteApplyItem.Name = "concreteApplyItem";
			this.anchorplateInfoItem.Name = "anchorplateInfoItem";
			this.anchorplateThicknessItem.Name = "anchorplateThicknessItem";
			this.anchorplateApplyItem.Name = "anchorplateApplyItem";
			this.barButtonItem130.Name = "barButtonItem130";
			this.barButtonItem131.Name = "barButtonItem131";
			this.barButtonItem132.Name = "barButtonItem132";
			this.barButtonItem133.Name = "barButtonItem133";
			this.barButtonItem134.Name = "barButtonItem134";
			this.barButtonItem135.Name = "barButtonItem135";
			this.barButtonItem136.Name = "barButtonItem136";
			this.barButtonItem137.Name = "barButtonItem137";
			this.barButtonItem138.Name = "barButtonItem138";
			this.barButtonItem139.Name = "barButtonItem139";
			this.barButtonItem140.Name = "barButtonItem140";
			this.barButtonItem141.Name = "barButtonItem141";
			this.barButtonItem142.Name = "barButtonItem142";
			this.barButtonItem143.Name = "barButtonItem143";
			this.barButtonItem144.Name = "barButtonItem144";
			this.barButtonItem145.Name = "barButtonItem145";
			this.barButtonItem146.Name = "barButtonItem146";
			this.barButtonItem147.Name = "barButtonItem147";
			this.barButtonItem148.Name = "barButtonItem148";
			this.barButtonItem149.Name = "barButtonItem149";
			this.barButtonItem150.Name = "barButtonItem150";
			this.barButtonItem151.Name = "barButtonItem151";
			this.barButtonItem152.Name = "barButtonItem152";
			this.barButtonItem153.Name = "barButtonItem153";
			this.barButtonItem154.Name = "barButtonItem154";
			this.barButtonItem155.Name = "barButtonItem155";
			this.barButtonItem156.Name = "barButtonItem156";
			this.barButtonItem157.Name = "barButtonItem157";
			this.barButtonItem158.Name = "barButtonItem158";
			this.barButtonItem159.Name = "barButtonItem159";
			this.barButtonItem160.Name = "barButtonItem160";
			this.barButtonItem161.Name = "barButtonItem161";
			this.barButtonItem162.Name = "barButtonItem162";
			this.barButtonItem163.Name = "barButtonItem163";
			this.barButtonItem164.Name = "barButtonItem164";
			this.barButtonItem165.Name = "barButtonItem165";
			this.barButtonItem166.Name = "barButtonItem166";
			this.barButtonItem167.Name = "barButtonItem167";
			this.barButtonItem168.Name = "barButtonItem168";
			this.barButtonItem169.Name = "barButtonItem169";
			this.barButtonItem170.Name = "barButtonItem170";
			this.barButtonItem171.Name = "barButtonItem171";
			this.barButtonItem172.Name = "barButtonItem172";
			this.barButtonItem173.Name = "barButtonItem173";
			this.barButtonItem174.Name = "barButtonItem174";
			this.barButtonItem175.Name = "barButtonItem175";
			this.barButtonItem176.Name = "barButtonItem176";
			this.barButtonItem177.Name = "barButtonItem177";
			this.barButtonItem178.Name = "barButtonItem178";
			this.barButtonItem179.Name = "barButtonItem179";
			this.barButtonItem180.Name = "barButtonItem180";
			this.barButtonItem181.Name = "barButtonItem181";
			this.barButtonItem182.Name = "barButtonItem182";
			this.barButtonItem183.Name = "barButtonItem183";
			this.barButtonItem184.Name = "barButtonItem184";
			this.barButtonItem185.Name = "barButtonItem185";
			this.barButtonItem186.Name = "barButtonItem186";
			this.barButtonItem187.Name = "barButtonItem187";
			this.barButtonItem188.Name = "barButtonItem188";
			this.barButtonItem189.Name = "barButtonItem189";
			this.barButtonItem190.Name = "barButtonItem190";
			this.barButtonItem191.Name = "barButtonItem191";
			this.barButtonItem192.Name = "barButtonItem192";
			this.barButtonItem193.Name = "barButtonItem193";
			this.barButtonItem194.Name = "barButtonItem194";
			this.barButtonItem195.Name = "barButtonItem195";
			this.barButtonItem196.Name = "barButtonItem196";
			this.barButtonItem197.Name = "barButtonItem197";
			this.barButtonItem198.Name = "barButtonItem198";
			this.barButtonItem199.Name = "barButtonItem199";
			this.barButtonItem200.Name = "barButtonItem200";
			this.barButtonItem201.Name = "barButtonItem201";
			this.barButtonItem202.Name = "barButtonItem202";
			this.barButtonItem203.Name = "barButtonItem203";
			this.barButtonItem204.Name = "barButtonItem204";
			this.barButtonItem205.Name = "barButtonItem205";
			this.barButtonItem206.Name = "barButtonItem206";
			this.barButtonItem207.Name = "barButtonItem207";
			this.barButtonItem208.Name = "barButtonItem208";
			this.barButtonItem209.Name = "barButtonItem209";
			this.barButtonItem210.Name = "barButtonItem210";
			this.barButtonItem211.Name = "barButtonItem211";
			this.barButtonItem212.Name = "barButtonItem212";
			this.barButtonItem213.Name = "barButtonItem213";
			this.barButtonItem214.Name = "barButtonItem214";
			this.barButtonItem215.Name = "barButtonItem215";
			this.barButtonItem216.Name = "barButtonItem216";
			this.barButtonItem217.Name = "barButtonItem217";
			this.barButtonItem218.Name = "barButtonItem218";
			this.barButtonItem219.Name = "barButtonItem219";
			this.barButtonItem220.Name = "barButtonItem220";
			this.barButtonItem221.Name = "barButtonItem221";
			this.barButtonItem222.Name = "barButtonItem222";
			this.barButtonItem223.Name = "barButtonItem223";
			this.barButtonItem224.Name = "barButtonItem224";
			this.barButtonItem225.Name = "barButtonItem225";
			this.barButtonItem226.Name = "barButtonItem226";
			this.barButtonItem227.Name = "barButtonItem227";
			this.barButtonItem228.Name = "barButtonItem228";
			this.barButtonItem229.Name = "barButtonItem229";
			this.ribbonHost.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.AnimatedButton,
			this.skinGalleryItem,
			this.barButtonItem2,
			this.CloseToEdgeButton,
			this.JhG00mBBit,
			this.LEfualCoPW,
			this.alertStyleEdit,
			this.coordinateStatusLabel,
			this.M5RunMM2JN,
			this.SaveAsButton,
			this.SaveButton,
			this.alertClearButton,
			this.alertCloseButton,
			this.alertDismissButton,
			this.alertExportButton,
			this.alertHelpButton,
			this.alertHideButton,
			this.alertImportButton,
			this.alertLogButton,
			this.alertMuteButton,
			this.alertPinButton,
			this.alertPositionEdit,
			this.alertTimeoutEdit,
			this.alignmentEdit,
			this.alertPreviewButton,
			this.anchorXEdit,
			this.alertRefreshButton,
			this.alertResetButton,
			this.alertSettingsButton,
			this.alertShowButton,
			this.alertSoundButton,
			this.alertTestButton,
			this.alertUnmuteButton,
			this.alertUnpinButton,
			this.alignBottomButton,
			this.alignLeftButton,
			this.cursorInfoLabel,
			this.alignTopButton,
			this.anchorApplyItem,
			this.bendingButton,
			this.boldButton,
			this.anchorYEdit,
			this.autoSaveIntervalEdit,
			this.backgroundTopColorEdit,
			this.boldToggleItem,
			this.baseMaterialItem,
			this.cleaningPreferenceItem,
			this.colorPickerEdit,
			this.bringForwardButton,
			this.columnEdit,
			this.concreteGradeItem,
			this.concreteStateItem,
			this.bringToFrontButton,
			this.captionButton,
			this.captionItem,
			this.clearFormatButton,
			this.colorButton,
			this.colorThemeButton,
			this.customColorButton,
			this.customizeButton,
			this.deleteButton,
			this.designInfoItem,
			this.displayModeButton,
			this.displayModeItem1,
			this.displayModeItem2,
			this.displayModeItem3,
			this.displayModeItem4,
			this.displayStateButton,
			this.displayStateFourItem,
			this.displayStateTwoItem,
			this.duplicateButton,
			this.edge1Button,
			this.edge2Button,
			this.edge3Button,
			this.effectThemeButton,
			this.emailButton,
			this.faxButton,
			this.feedbackButton,
			this.fillStyleItem,
			this.dpiEdit,
			this.fitWidthButton,
			this.flipHorizontalButton,
			this.flipVerticalButton,
			this.cutButton,
			this.documentInfoLabel,
			this.documentStatusLabel,
			this.fontThemeButton,
			this.fullScreenButton,
			this.forceCaptionItem,
			this.drillingMethodItem,
			this.gridResetButton,
			this.lockButton,
			this.groupButton,
			this.eccentricityXEdit,
			this.helpToolButton,
			this.hiddenOptionItem,
			this.eccentricityYEdit,
			this.encodingEdit,
			this.fileNameEdit,
			this.htertOIoVq,
			this.imageInsertButton,
			this.importButton,
			this.inspectButton,
			this.fillColorEdit,
			this.fontFamilyEdit,
			this.layerAddButton,
			this.leftCountItem,
			this.lineButton,
			this.loadButton,
			this.modelSaveButton,
			this.paletteButton,
			this.pasteButton,
			this.darkModeCheckItem,
			this.fontListEdit,
			this.fontPicker,
			this.fontSizeEdit,
			this.previewPageLabel,
			this.previewAboutButton,
			this.previewButton,
			this.previewCopyButton,
			this.previewFindButton,
			this.previewHelpButton,
			this.previewStatusLabel,
			this.fontSizeEdit2,
			this.previewSaveButton,
			this.previewSearchButton,
			this.fontWeightEdit,
			this.gridTypeEdit,
			this.rightCountItem,
			this.selectAllButton,
			this.previewSettingsButton,
			this.printButton,
			this.indentEdit,
			this.layerEdit,
			this.printPreviewButton,
			this.r3kEettBSx,
			this.lineHeightEdit,
			this.lineStyleEdit,
			this.rectangleButton,
			this.redoButton,
			this.selectionInfoLabel,
			this.marginEdit,
			this.renameButton,
			this.renderModeButton,
			this.highContrastCheckItem,
			this.hintFullItem,
			this.hintOffItem,
			this.hintShortItem,
			this.resetColorsButton,
			this.restartButton,
			this.rotateLeftButton,
			this.rotateRightButton,
			this.rulerToggleButton,
			this.rulerZeroButton,
			this.saveButton,
			this.saveThemeButton,
			this.sendToBackButton,
			this.settingsButton,
			this.showRulersButton,
			this.signatureButton,
			this.paddingEdit,
			this.pageCountEdit,
			this.previewMarginEdit,
			this.previewPageEdit,
			this.reinforcementEdgeItem,
			this.reinforcementMainItem,
			this.spacingResetButton,
			this.strokeColorEdit,
			this.templateApplyButton,
			this.templateSaveButton,
			this.textToolButton,
			this.textToolItem,
			this.themeButton,
			this.titleButton,
			this.toggleButton,
			this.underlineButton,
			this.reinforcementSpacingItem,
			this.reinforcementSupplementalItem,
			this.reportEdit,
			this.rulerOriginEdit,
			this.rulerUnitEdit,
			this.scaleEdit,
			this.searchEdit,
			this.spacingEdit,
			this.strokeWidthEdit,
			this.tabStopEdit,
			this.updateButton,
			this.versionButton,
			this.webPublishButton,
			this.yieldStrengthEdit,
			this.zoomActualButton,
			this.templateEdit,
			this.zoomInButton,
			this.zoomOutButton,
			this.zoomResetButton,
			this.zoomToFitButton,
			this.textAlignEdit,
			this.sizeStatusLabel,
			this.tipCountLabel,
			this.tipStatusLabel,
			this.tipTextLabel,
			this.unlockButton,
			this.updateInfoLabel,
			this.previewShowMarginsCheckItem,
			this.showGridCheckItem,
			this.showRulersCheckItem,
			this.thicknessEditItem,
			this.yieldStrengthEditItem,
			this.zoomEdit,
			this.updateStatusLabel,
			this.updateTimeLabel,
			this.edgeInfoItem,
			this.edgeApplyItem,
			this.edgeValueItem,
			this.edgeApplyAllItem,
			this.lineSpacingEdit,
			this.alignMiddleButton,
			this.concreteInfoItem,
			this.concreteThicknessItem,
			this.concreteApplyItem,
			this.anchorplateInfoItem,
			this.anchorplateThicknessItem,
			this.anchorplateApplyItem,
			this.barButtonItem130,
			this.barButtonItem131,
			this.barButtonItem132,
			this.barButtonItem133,
			this.barButtonItem134,
			this.barButtonItem135,
			this.barButtonItem136,
			this.barButtonItem137,
			this.barButtonItem138,
			this.barButtonItem139,
			this.barButtonItem140,
			this.barButtonItem141,
			this.barButtonItem142,
			this.barButtonItem143,
			this.barButtonItem144,
			this.barButtonItem145,
			this.barButtonItem146,
			this.barButtonItem147,
			this.barButtonItem148,
			this.barButtonItem149,
			this.barButtonItem150,
			this.barButtonItem151,
			this.barButtonItem152,
			this.barButtonItem153,
			this.barButtonItem154,
			this.barButtonItem155,
			this.barButtonItem156,
			this.barButtonItem157,
			this.barButtonItem158,
			this.barButtonItem159,
			this.barButtonItem160,
			this.barButtonItem161,
			this.barButtonItem162,
			this.barButtonItem163,
			this.barButtonItem164,
			this.barButtonItem165,
			this.barButtonItem166,
			this.barButtonItem167,
			this.barButtonItem168,
			this.barButtonItem169,
			this.barButtonItem170,
			this.barButtonItem171,
			this.barButtonItem172,
			this.barButtonItem173,
			this.barButtonItem174,
			this.barButtonItem175,
			this.barButtonItem176,
			this.barButtonItem177,
			this.barButtonItem178,
			this.barButtonItem179,
			this.barButtonItem180,
			this.barButtonItem181,
			this.barButtonItem182,
			this.barButtonItem183,
			this.barButtonItem184,
			this.barButtonItem185,
			this.barButtonItem186,
			this.barButtonItem187,
			this.barButtonItem188,
			this.barButtonItem189,
			this.barButtonItem190,
			this.barButtonItem191,
			this.barButtonItem192,
			this.barButtonItem193,
			this.barButtonItem194,
			this.barButtonItem195,
			this.barButtonItem196,
			this.barButtonItem197,
			this.barButtonItem198,
			this.barButtonItem199,
			this.barButtonItem200,
			this.barButtonItem201,
			this.barButtonItem202,
			this.barButtonItem203,
			this.barButtonItem204,
			this.barButtonItem205,
			this.barButtonItem206,
			this.barButtonItem207,
			this.barButtonItem208,
			this.barButtonItem209,
			this.barButtonItem210,
			this.barButtonItem211,
			this.barButtonItem212,
			this.barButtonItem213,
			this.barButtonItem214,
			this.barButtonItem215,
			this.barButtonItem216,
			this.barButtonItem217,
			this.barButtonItem218,
			this.barButtonItem219,
			this.barButtonItem220,
			this.barButtonItem221,
			this.barButtonItem222,
			this.barButtonItem223,
			this.barButtonItem224,
			this.barButtonItem225,
			this.barButtonItem226,
			this.barButtonItem227,
			this.barButtonItem228,
			this.barButtonItem229});
			this.colorPickerEdit.Edit = this.designMethodCombo;
			this.fontPicker.Edit = this.fontImageList;
			this.gridTypeEdit.Edit = this.applicationRangeCombo;
			this.strokeWidthEdit.Edit = this.steelGradeComboBox;
			this.fontSizeEdit2.Edit = this.loadsAnchorCombo;
			this.autoSaveIntervalEdit.Edit = this.autoSaveIntervalSpinEdit;
			this.lineSpacingEdit.Edit = this.sideValueEdit;
			this.fileNameEdit.Edit = this.firstRangeEdit;
			this.pageCountEdit.Edit = this.secondRangeEdit;
			this.yieldStrengthEditItem.Edit = this.textEditRepository;
			this.previewPageEdit.Edit = this.previewPageButtonEdit;
			this.alignmentEdit.Edit = this.alignmentCheckedComboBox;
			this.tabStopEdit.Edit = this.shadowComboEdit;
			this.columnEdit.Edit = this.axisComboEdit;
			this.scaleEdit.Edit = this.repositoryItemButtonEdit2;
			this.dpiEdit.Edit = this.repositoryItemButtonEdit3;
			this.encodingEdit.Edit = this.encodingComboBox;
			this.thicknessEditItem.Edit = this.previewPageComboBox;
			this.concreteGradeItem.Edit = this.concreteGradeCombo;
			this.reinforcementSpacingItem.Edit = this.reinforcementSpacingCombo;
			this.reinforcementSupplementalItem.Edit = this.reinforcementSupplementalCombo;
			this.baseMaterialItem.Edit = this.baseMaterialCombo;
			this.concreteStateItem.Edit = this.concreteStateCombo;
			this.reinforcementEdgeItem.Edit = this.reinforcementEdgeCombo;
			this.drillingMethodItem.Edit = this.drillingMethodCombo;
			this.cleaningPreferenceItem.Edit = this.cleaningPreferenceCombo;
			this.anchorXEdit.Edit = this.anchorXRepository;
			this.anchorYEdit.Edit = this.anchorYRepository;
			this.eccentricityXEdit.Edit = this.eccentricityXRepository;
			this.eccentricityYEdit.Edit = this.eccentricityYRepository;
			this.fontListEdit.Edit = this.fontListLookUp;
			this.previewMarginEdit.Edit = this.previewMarginSpinEdit;
			this.rulerOriginEdit.Edit = this.rulerOriginTextEdit;
			this.rulerUnitEdit.Edit = this.rulerUnitTextEdit;
			this.edgeValueItem.Edit = this.edgeValueEdit;
			this.concreteThicknessItem.Edit = this.concreteThicknessEdit;
			this.anchorplateThicknessItem.Edit = this.anchorplateThicknessEdit;
			this.ribbonHost.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {this.alertPage, this.anchorPage, this.designPage, this.editPage, this.homePage, this.mainPage, this.remotePage, this.reportsPage, this.summaryPage, this.viewPageTab});
			this.ribbonHost.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {this.drawingToolsCategory, this.imageToolsCategory});
			this.ribbonHost.StatusBar = this.statusBar;
			this.ribbonHost.ApplicationButtonDropDownControl = this.backstageControl;
			this.ribbonHost.Dock = System.Windows.Forms.DockStyle.Top;
			this.alertPage.Groups.Add(this.alertActionGroup);
			this.anchorPage.Groups.Add(this.anchorGroup);
			this.anchorPage.Groups.Add(this.appGroup);
			this.editPage.Groups.Add(this.bendingGroup);
			this.editPage.Groups.Add(this.colorsGroup);
			this.editPage.Groups.Add(this.exportGroup);
			this.editPage.Groups.Add(this.fileGroup);
			this.editPage.Groups.Add(this.filterGroup);
			this.homePage.Groups.Add(this.imageGroup);
			this.homePage.Groups.Add(this.insertGroup);
			this.homePage.Groups.Add(this.materialGroup);
			this.homePage.Groups.Add(this.plateImagePanel);
			this.homePage.Groups.Add(this.preferencesGroup);
			this.homePage.Groups.Add(this.previewRibbonGroup);
			this.homePage.Groups.Add(this.printGroup);
			this.homePage.Groups.Add(this.snapGroup);
			this.mainPage.Groups.Add(this.surfaceImagePanel);
			this.mainPage.Groups.Add(this.tableGroup);
			this.remotePage.Groups.Add(this.unitsGroup);
			this.alertActionGroup.ItemLinks.Add(this.AnimatedButton);
			this.alertActionGroup.ItemLinks.Add(this.skinGalleryItem);
			this.appGroup.ItemLinks.Add(this.barButtonItem2);
			this.appGroup.ItemLinks.Add(this.CloseToEdgeButton);
			this.appGroup.ItemLinks.Add(this.JhG00mBBit);
			this.appGroup.ItemLinks.Add(this.LEfualCoPW);
			this.appGroup.ItemLinks.Add(this.alertStyleEdit);
			this.loadMiniToolbar.ItemLinks.Add(this.coordinateStatusLabel);
			this.appGroup.ItemLinks.Add(this.M5RunMM2JN);
			this.appGroup.ItemLinks.Add(this.SaveAsButton);
			this.appGroup.ItemLinks.Add(this.SaveButton);
			this.appGroup.ItemLinks.Add(this.alertClearButton);
			this.appGroup.ItemLinks.Add(this.alertCloseButton);
			this.appGroup.ItemLinks.Add(this.alertDismissButton);
			this.appGroup.ItemLinks.Add(this.alertExportButton);
			this.appGroup.ItemLinks.Add(this.alertHelpButton);
			this.exportGroup.ItemLinks.Add(this.alertHideButton);
			this.exportGroup.ItemLinks.Add(this.alertImportButton);
			this.exportGroup.ItemLinks.Add(this.alertLogButton);
			this.exportGroup.ItemLinks.Add(this.alertMuteButton);
			this.exportGroup.ItemLinks.Add(this.alertPinButton);
			this.exportGroup.ItemLinks.Add(this.alertPositionEdit);
			this.exportGroup.ItemLinks.Add(this.alertTimeoutEdit);
			this.exportGroup.ItemLinks.Add(this.alignmentEdit);
			this.exportGroup.ItemLinks.Add(this.alertPreviewButton);
			this.anchorToolbar.ItemLinks.Add(this.anchorXEdit);
			this.exportGroup.ItemLinks.Add(this.alertRefreshButton);
			this.exportGroup.ItemLinks.Add(this.alertResetButton);
			this.exportGroup.ItemLinks.Add(this.alertSettingsButton);
			this.exportGroup.ItemLinks.Add(this.alertShowButton);
			this.exportGroup.ItemLinks.Add(this.alertSoundButton);
			this.materialGroup.ItemLinks.Add(this.alertTestButton);
			this.materialGroup.ItemLinks.Add(this.alertUnmuteButton);
			this.materialGroup.ItemLinks.Add(this.alertUnpinButton);
			this.materialGroup.ItemLinks.Add(this.alignBottomButton);
			this.materialGroup.ItemLinks.Add(this.alignLeftButton);
			this.statusBar.ItemLinks.Add(this.cursorInfoLabel);
			this.sideToolbar.ItemLinks.Add(this.alignTopButton);
			this.anchorToolbar.ItemLinks.Add(this.anchorApplyItem);
			this.materialGroup.ItemLinks.Add(this.bendingButton);
			this.materialGroup.ItemLinks.Add(this.boldButton);
			this.anchorToolbar.ItemLinks.Add(this.anchorYEdit);
			this.materialGroup.ItemLinks.Add(this.autoSaveIntervalEdit);
			this.materialGroup.ItemLinks.Add(this.backgroundTopColorEdit);
			this.materialGroup.ItemLinks.Add(this.boldToggleItem);
			this.materialGroup.ItemLinks.Add(this.baseMaterialItem);
			this.materialGroup.ItemLinks.Add(this.cleaningPreferenceItem);
			this.materialGroup.ItemLinks.Add(this.colorPickerEdit);
			this.printGroup.ItemLinks.Add(this.bringForwardButton);
			this.printGroup.ItemLinks.Add(this.columnEdit);
			this.printGroup.ItemLinks.Add(this.concreteGradeItem);
			this.printGroup.ItemLinks.Add(this.concreteStateItem);
			this.printGroup.ItemLinks.Add(this.bringToFrontButton);
			this.printGroup.ItemLinks.Add(this.captionButton);
			this.printGroup.ItemLinks.Add(this.captionItem);
			this.printGroup.ItemLinks.Add(this.clearFormatButton);
			this.loadMiniToolbar.ItemLinks.Add(this.colorButton);
			this.printGroup.ItemLinks.Add(this.colorThemeButton);
			this.printGroup.ItemLinks.Add(this.customColorButton);
			this.printGroup.ItemLinks.Add(this.customizeButton);
			this.printGroup.ItemLinks.Add(this.deleteButton);
			this.printGroup.ItemLinks.Add(this.designInfoItem);
			this.printGroup.ItemLinks.Add(this.displayModeButton);
			this.printGroup.ItemLinks.Add(this.displayModeItem1);
			this.printGroup.ItemLinks.Add(this.displayModeItem2);
			this.printGroup.ItemLinks.Add(this.displayModeItem3);
			this.tableGroup.ItemLinks.Add(this.displayModeItem4);
			this.tableGroup.ItemLinks.Add(this.displayStateButton);
			this.tableGroup.ItemLinks.Add(this.displayStateFourItem);
			this.tableGroup.ItemLinks.Add(this.displayStateTwoItem);
			this.unitsGroup.ItemLinks.Add(this.duplicateButton);
			this.unitsGroup.ItemLinks.Add(this.edge1Button);
			this.unitsGroup.ItemLinks.Add(this.edge2Button);
			this.unitsGroup.ItemLinks.Add(this.edge3Button);
			this.unitsGroup.ItemLinks.Add(this.effectThemeButton);
			this.unitsGroup.ItemLinks.Add(this.emailButton);
			this.unitsGroup.ItemLinks.Add(this.faxButton);
			this.unitsGroup.ItemLinks.Add(this.feedbackButton);
			this.unitsGroup.ItemLinks.Add(this.fillStyleItem);
			this.unitsGroup.ItemLinks.Add(this.dpiEdit);
			this.unitsGroup.ItemLinks.Add(this.fitWidthButton);
			this.unitsGroup.ItemLinks.Add(this.flipHorizontalButton);
			this.unitsGroup.ItemLinks.Add(this.flipVerticalButton);
			this.unitsGroup.ItemLinks.Add(this.cutButton);
			this.statusBar.ItemLinks.Add(this.documentInfoLabel);
			this.statusBar.ItemLinks.Add(this.documentStatusLabel);
			this.unitsGroup.ItemLinks.Add(this.fontThemeButton);
			this.eccentricityToolbar.ItemLinks.Add(this.fullScreenButton);
			this.loadMiniToolbar.ItemLinks.Add(this.forceCaptionItem);
			this.unitsGroup.ItemLinks.Add(this.drillingMethodItem);
			this.unitsGroup.ItemLinks.Add(this.gridResetButton);
			this.unitsGroup.ItemLinks.Add(this.lockButton);
			this.unitsGroup.ItemLinks.Add(this.groupButton);
			this.eccentricityToolbar.ItemLinks.Add(this.eccentricityXEdit);
			this.unitsGroup.ItemLinks.Add(this.helpToolButton);
			this.unitsGroup.ItemLinks.Add(this.hiddenOptionItem);
			this.eccentricityToolbar.ItemLinks.Add(this.eccentricityYEdit);
			this.unitsGroup.ItemLinks.Add(this.encodingEdit);
			this.loadMiniToolbar.ItemLinks.Add(this.fileNameEdit);
			this.unitsGroup.ItemLinks.Add(this.htertOIoVq);
			this.unitsGroup.ItemLinks.Add(this.imageInsertButton);
			this.unitsGroup.ItemLinks.Add(this.importButton);
			this.unitsGroup.ItemLinks.Add(this.inspectButton);
			this.unitsGroup.ItemLinks.Add(this.fillColorEdit);
			this.unitsGroup.ItemLinks.Add(this.fontFamilyEdit);
			this.unitsGroup.ItemLinks.Add(this.layerAddButton);
			this.anchorToolbar.ItemLinks.Add(this.leftCountItem);
			this.unitsGroup.ItemLinks.Add(this.lineButton);
			this.unitsGroup.ItemLinks.Add(this.loadButton);
			this.unitsGroup.ItemLinks.Add(this.modelSaveButton);
			this.unitsGroup.ItemLinks.Add(this.paletteButton);
			this.unitsGroup.ItemLinks.Add(this.pasteButton);
			this.unitsGroup.ItemLinks.Add(this.darkModeCheckItem);
			this.unitsGroup.ItemLinks.Add(this.fontListEdit);
			this.unitsGroup.ItemLinks.Add(this.fontPicker);
			this.unitsGroup.ItemLinks.Add(this.fontSizeEdit);
			this.rulerMiniToolbar.ItemLinks.Add(this.previewPageLabel);
			this.unitsGroup.ItemLinks.Add(this.previewAboutButton);
			this.unitsGroup.ItemLinks.Add(this.previewButton);
			this.unitsGroup.ItemLinks.Add(this.previewCopyButton);
			this.unitsGroup.ItemLinks.Add(this.previewFindButton);
			this.unitsGroup.ItemLinks.Add(this.previewHelpButton);
			this.rulerMiniToolbar.ItemLinks.Add(this.previewStatusLabel);
			this.unitsGroup.ItemLinks.Add(this.fontSizeEdit2);
			this.unitsGroup.ItemLinks.Add(this.previewSaveButton);
			this.unitsGroup.ItemLinks.Add(this.previewSearchButton);
			this.unitsGroup.ItemLinks.Add(this.fontWeightEdit);
			this.unitsGroup.ItemLinks.Add(this.gridTypeEdit);
			this.anchorToolbar.ItemLinks.Add(this.rightCountItem);
			this.unitsGroup.ItemLinks.Add(this.selectAllButton);
			this.unitsGroup.ItemLinks.Add(this.previewSettingsButton);
			this.unitsGroup.ItemLinks.Add(this.printButton);
			this.unitsGroup.ItemLinks.Add(this.indentEdit);
			this.unitsGroup.ItemLinks.Add(this.layerEdit);
			this.unitsGroup.ItemLinks.Add(this.printPreviewButton);
			this.unitsGroup.ItemLinks.Add(this.r3kEettBSx);
			this.unitsGroup.ItemLinks.Add(this.lineHeightEdit);
			this.unitsGroup.ItemLinks.Add(this.lineStyleEdit);
			this.unitsGroup.ItemLinks.Add(this.rectangleButton);
			this.unitsGroup.ItemLinks.Add(this.redoButton);
			this.statusBar.ItemLinks.Add(this.selectionInfoLabel);
			this.unitsGroup.ItemLinks.Add(this.marginEdit);
			this.unitsGroup.ItemLinks.Add(this.renameButton);
			this.unitsGroup.ItemLinks.Add(this.renderModeButton);
			this.unitsGroup.ItemLinks.Add(this.highContrastCheckItem);
			this.unitsGroup.ItemLinks.Add(this.hintFullItem);
			this.unitsGroup.ItemLinks.Add(this.hintOffItem);
			this.unitsGroup.ItemLinks.Add(this.hintShortItem);
			this.unitsGroup.ItemLinks.Add(this.resetColorsButton);
			this.unitsGroup.ItemLinks.Add(this.restartButton);
			this.unitsGroup.ItemLinks.Add(this.rotateLeftButton);
			this.unitsGroup.ItemLinks.Add(this.rotateRightButton);
			this.unitsGroup.ItemLinks.Add(this.rulerToggleButton);
			this.rulerMiniToolbar.ItemLinks.Add(this.rulerZeroButton);
			this.unitsGroup.ItemLinks.Add(this.saveButton);
			this.unitsGroup.ItemLinks.Add(this.saveThemeButton);
			this.unitsGroup.ItemLinks.Add(this.sendToBackButton);
			this.unitsGroup.ItemLinks.Add(this.settingsButton);
			this.unitsGroup.ItemLinks.Add(this.showRulersButton);
			this.unitsGroup.ItemLinks.Add(this.signatureButton);
			this.unitsGroup.ItemLinks.Add(this.paddingEdit);
			this.loadMiniToolbar.ItemLinks.Add(this.pageCountEdit);
			this.unitsGroup.ItemLinks.Add(this.previewMarginEdit);
			this.unitsGroup.ItemLinks.Add(this.previewPageEdit);
			this.unitsGroup.ItemLinks.Add(this.reinforcementEdgeItem);
			this.unitsGroup.ItemLinks.Add(this.reinforcementMainItem);
			this.unitsGroup.ItemLinks.Add(this.spacingResetButton);
			this.unitsGroup.ItemLinks.Add(this.strokeColorEdit);
			this.unitsGroup.ItemLinks.Add(this.templateApplyButton);
			this.unitsGroup.ItemLinks.Add(this.templateSaveButton);
			this.unitsGroup.ItemLinks.Add(this.textToolButton);
			this.unitsGroup.ItemLinks.Add(this.textToolItem);
			this.unitsGroup.ItemLinks.Add(this.themeButton);
			this.unitsGroup.ItemLinks.Add(this.titleButton);
			this.unitsGroup.ItemLinks.Add(this.toggleButton);
			this.unitsGroup.ItemLinks.Add(this.underlineButton);
			this.unitsGroup.ItemLinks.Add(this.reinforcementSpacingItem);
			this.unitsGroup.ItemLinks.Add(this.reinforcementSupplementalItem);
			this.unitsGroup.ItemLinks.Add(this.reportEdit);
			this.rulerMiniToolbar.ItemLinks.Add(this.rulerOriginEdit);
			this.rulerMiniToolbar.ItemLinks.Add(this.rulerUnitEdit);
			this.unitsGroup.ItemLinks.Add(this.scaleEdit);
			this.unitsGroup.ItemLinks.Add(this.searchEdit);
			this.unitsGroup.ItemLinks.Add(this.spacingEdit);
			this.unitsGroup.ItemLinks.Add(this.strokeWidthEdit);
			this.unitsGroup.ItemLinks.Add(this.tabStopEdit);
			this.unitsGroup.ItemLinks.Add(this.updateButton);
			this.unitsGroup.ItemLinks.Add(this.versionButton);
			this.unitsGroup.ItemLinks.Add(this.webPublishButton);
			this.unitsGroup.ItemLinks.Add(this.yieldStrengthEdit);
			this.valueMiniToolbar.ItemLinks.Add(this.zoomActualButton);
			this.unitsGroup.ItemLinks.Add(this.templateEdit);
			this.unitsGroup.ItemLinks.Add(this.zoomInButton);
			this.unitsGroup.ItemLinks.Add(this.zoomOutButton);
			this.unitsGroup.ItemLinks.Add(this.zoomResetButton);
			this.unitsGroup.ItemLinks.Add(this.zoomToFitButton);
			this.unitsGroup.ItemLinks.Add(this.textAlignEdit);
			this.valueMiniToolbar.ItemLinks.Add(this.sizeStatusLabel);
			this.statusBar.ItemLinks.Add(this.tipCountLabel);
			this.statusBar.ItemLinks.Add(this.tipStatusLabel);
			this.statusBar.ItemLinks.Add(this.tipTextLabel);
			this.unitsGroup.ItemLinks.Add(this.unlockButton);
			this.statusBar.ItemLinks.Add(this.updateInfoLabel);
			this.unitsGroup.ItemLinks.Add(this.previewShowMarginsCheckItem);
			this.unitsGroup.ItemLinks.Add(this.showGridCheckItem);
			this.unitsGroup.ItemLinks.Add(this.showRulersCheckItem);
			this.unitsGroup.ItemLinks.Add(this.thicknessEditItem);
			this.unitsGroup.ItemLinks.Add(this.yieldStrengthEditItem);
			this.valueMiniToolbar.ItemLinks.Add(this.zoomEdit);
			this.statusBar.ItemLinks.Add(this.updateStatusLabel);
			this.statusBar.ItemLinks.Add(this.updateTimeLabel);
			this.alignmentToolbar.ItemLinks.Add(this.edgeInfoItem);
			this.alignmentToolbar.ItemLinks.Add(this.edgeApplyItem);
			this.alignmentToolbar.ItemLinks.Add(this.edgeValueItem);
			this.alignmentToolbar.ItemLinks.Add(this.edgeApplyAllItem);
			this.sideToolbar.ItemLinks.Add(this.lineSpacingEdit);
			this.sideToolbar.ItemLinks.Add(this.alignMiddleButton);
			this.concreteToolbar.ItemLinks.Add(this.concreteInfoItem);
			this.concreteToolbar.ItemLinks.Add(this.concreteThicknessItem);
			this.concreteToolbar.ItemLinks.Add(this.concreteApplyItem);
			this.anchorplateToolbar.ItemLinks.Add(this.anchorplateInfoItem);
			this.anchorplateToolbar.ItemLinks.Add(this.anchorplateThicknessItem);
			this.anchorplateToolbar.ItemLinks.Add(this.anchorplateApplyItem);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem130);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem131);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem132);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem133);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem134);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem135);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem136);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem137);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem138);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem139);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem140);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem141);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem142);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem143);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem144);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem145);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem146);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem147);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem148);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem149);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem150);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem151);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem152);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem153);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem154);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem155);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem156);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem157);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem158);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem159);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem160);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem161);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem162);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem163);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem164);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem165);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem166);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem167);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem168);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem169);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem170);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem171);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem172);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem173);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem174);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem175);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem176);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem177);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem178);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem179);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem180);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem181);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem182);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem183);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem184);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem185);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem186);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem187);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem188);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem189);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem190);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem191);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem192);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem193);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem194);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem195);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem196);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem197);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem198);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem199);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem200);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem201);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem202);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem203);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem204);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem205);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem206);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem207);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem208);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem209);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem210);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem211);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem212);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem213);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem214);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem215);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem216);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem217);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem218);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem219);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem220);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem221);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem222);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem223);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem224);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem225);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem226);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem227);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem228);
			this.unitsGroup.ItemLinks.Add(this.barButtonItem229);
			for (int i = 0; i < 8; i++)
			{
				this.alignmentCheckedComboBox.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem());
			}
			for (int i = 0; i < 8; i++)
			{
				this.generalOptionsList.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem());
			}
			for (int i = 0; i < 6; i++)
			{
				this.shadowComboEdit.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem());
			}
			for (int i = 0; i < 6; i++)
			{
				this.shadowOptionsList.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem());
			}
			//
			// popups
			//
			this.displayModeEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.displayModeEdit);
			this.fontEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.fontEdit);
			this.imageComboBoxEdit8.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.imageComboBoxEdit8);
			this.displayStateCombo.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.displayStateCombo);
			this.axisColorEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.axisColorEdit);
			this.backgroundBottomColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.backgroundBottomColor);
			this.backgroundBottomColorEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.backgroundBottomColorEdit);
			this.backgroundColorEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.backgroundColorEdit);
			this.backgroundTopColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.backgroundTopColor);
			this.foregroundColorEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.foregroundColorEdit);
			this.fillStyleComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.fillStyleComboBox);
			this.fontStyleComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.fontStyleComboBox);
			this.lineStyleComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.lineStyleComboBox);
			this.precisionComboBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.precisionComboBox);
			this.shadingModeCombo.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.shadingModeCombo);
			this.gridAxisColorEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.gridAxisColorEdit);
			this.gridVisibleCheckEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.gridVisibleCheckEdit);
			this.keepOpenCheck.Dock = System.Windows.Forms.DockStyle.Top;
			this.colorPopup.Controls.Add(this.keepOpenCheck);
			this.zoomTrackBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBar);
			this.zoomTrackBarFour.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBarFour);
			this.zoomTrackBarMini.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBarMini);
			this.zoomTrackBarOne.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBarOne);
			this.zoomTrackBarSmall.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBarSmall);
			this.zoomTrackBarTall.Dock = System.Windows.Forms.DockStyle.Top;
			this.scalePopup.Controls.Add(this.zoomTrackBarTall);
			this.layerTreeList.Dock = System.Windows.Forms.DockStyle.Top;
			this.layerPopup.Controls.Add(this.layerTreeList);
			this.documentInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.infoPopup.Controls.Add(this.documentInfo);
			this.plateSizeLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.infoPopup.Controls.Add(this.plateSizeLabel);
			this.symbolListBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.symbolPopup.Controls.Add(this.symbolListBox);
			this.symbolListLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.symbolPopup.Controls.Add(this.symbolListLabel);
			this.fontListBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.fontListPopup.Controls.Add(this.fontListBox);
			this.fontListLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.fontListPopup.Controls.Add(this.fontListLabel);
			this.detailBinder.Dock = System.Windows.Forms.DockStyle.Top;
			this.updatePopup.Controls.Add(this.detailBinder);
			this.exportHelper.Dock = System.Windows.Forms.DockStyle.Top;
			this.tipPopup.Controls.Add(this.exportHelper);
			//
			// backstageControl
			//
			this.aboutTab.Name = "aboutTab";
			this.aboutTab.ContentControl = this.contentHost;
			this.backstageControl.Controls.Add(this.contentHost);
			this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.openTab.Name = "openTab";
			this.openTab.ContentControl = this.backstageViewClientControl2;
			this.backstageControl.Controls.Add(this.backstageViewClientControl2);
			this.documentTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl2.Controls.Add(this.documentTree);
			this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.newTab.Name = "newTab";
			this.newTab.ContentControl = this.backstageViewClientControl3;
			this.backstageControl.Controls.Add(this.backstageViewClientControl3);
			this.documentModel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl3.Controls.Add(this.documentModel);
			this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.backstageItem.Name = "backstageItem";
			this.backstageItem.ContentControl = this.backstageViewClientControl4;
			this.backstageControl.Controls.Add(this.backstageViewClientControl4);
			this.viewBinder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl4.Controls.Add(this.viewBinder);
			this.backstageViewClientControl5 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.xtraTabPageHelp.Name = "xtraTabPageHelp";
			this.xtraTabPageHelp.ContentControl = this.backstageViewClientControl5;
			this.backstageControl.Controls.Add(this.backstageViewClientControl5);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl5.Controls.Add(this.buttonPanel);
			this.backstageViewClientControl6 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.plateTab.Name = "plateTab";
			this.plateTab.ContentControl = this.backstageViewClientControl6;
			this.backstageControl.Controls.Add(this.backstageViewClientControl6);
			this.fileSystemWatcher.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl6.Controls.Add(this.fileSystemWatcher);
			this.backstageViewClientControl7 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.backstageTab.Name = "backstageTab";
			this.backstageTab.ContentControl = this.backstageViewClientControl7;
			this.backstageControl.Controls.Add(this.backstageViewClientControl7);
			this.pqbSS9yUse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl7.Controls.Add(this.pqbSS9yUse);
			this.backstageViewClientControl8 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.homeTab.Name = "homeTab";
			this.homeTab.ContentControl = this.backstageViewClientControl8;
			this.backstageControl.Controls.Add(this.backstageViewClientControl8);
			this.backstageViewClientControl9 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.backstageInfoTab.Name = "backstageInfoTab";
			this.backstageInfoTab.ContentControl = this.backstageViewClientControl9;
			this.backstageControl.Controls.Add(this.backstageViewClientControl9);
			this.versionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl9.Controls.Add(this.versionLabel);
			this.backstageViewClientControl10 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.inspectionTab.Name = "inspectionTab";
			this.inspectionTab.ContentControl = this.backstageViewClientControl10;
			this.backstageControl.Controls.Add(this.backstageViewClientControl10);
			this.backstageViewClientControl11 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
			this.recentFilesTab.Name = "recentFilesTab";
			this.recentFilesTab.ContentControl = this.backstageViewClientControl11;
			this.backstageControl.Controls.Add(this.backstageViewClientControl11);
			this.startupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl8.Controls.Add(this.startupTasks);
			this.calculationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl10.Controls.Add(this.calculationPanel);
			this.historyList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageViewClientControl11.Controls.Add(this.historyList);
			this.backstageViewTabItem12 = AddBackstageTab(this.messagesPanel);
			this.backstageViewTabItem13 = AddBackstageTab(this.menuPanel);
			this.backstageViewTabItem14 = AddBackstageTab(this.overviewPanel);
			this.backstageViewButtonItem = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
			this.backstageControl.Items.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewItemBase[] {
			this.aboutTab, this.openTab, this.newTab, this.backstageItem, this.xtraTabPageHelp, this.plateTab, this.backstageTab, this.homeTab, this.backstageInfoTab, this.inspectionTab, this.recentFilesTab, this.backstageViewTabItem12, this.backstageViewTabItem13, this.backstageViewTabItem14, this.backstageViewButtonItem});
			this.backstageControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backstageControl.Visible = false;
			//
			// MainForm
			//
			this.accessChecker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutHost.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutHost.Visible = false;
			this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Controls.Add(this.layoutHost);
			this.Controls.Add(this.accessChecker);
			this.Controls.Add(this.backstageControl);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.ribbonHost);
			this.ClientSize = new System.Drawing.Size(1228, 700);
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			//
			// handlers
			//
			this.Load += OnFormLoad;
			this.Shown += OnFormLoad2;
			this.Shown += OnShownReportStartup;
			this.FormClosing += OnFormClosing;
			this.Deactivate += OnFormDeactivate;
			this.KeyDown += HandleShortcutKeys;
			this.KeyDown += TrackLastKey;
			this.MouseDown += OnMouseDownClearFocus;
			this.Resize += ToggleControlsByWidth;
			this.ResizeEnd += HandleNoOp;
			this.hintOffItem.ItemClick += OnHintTypeClicked;
			this.hintShortItem.ItemClick += OnHintTypeClicked;
			this.hintFullItem.ItemClick += OnHintTypeClicked;
			this.resetColorsButton.ItemClick += ResetViewerDefaults;
			this.foregroundColorEdit.EditValueChanged += ApplyGridColor;
			this.backgroundBottomColorEdit.EditValueChanged += ApplyBottomColor;
			this.gridAxisColorEdit.EditValueChanged += ApplyAxisColor;
			this.backgroundColorEdit.EditValueChanged += ApplyBackgroundColor;
			this.backgroundTopColorEdit.EditValueChanged += ApplyTopColor;
			this.lineStyleComboBox.EditValueChanged += OnUnusedChange;
			this.colorPopup.Click += OnUnusedClick;
			this.displayModeEdit.EditValueChanged += ApplyDisplayMode;
			this.previewPageButtonEdit.ButtonClick += OnPresetButtonPressed;
			this.fillStyleComboBox.EditValueChanged += ApplyLineWidth;
			this.fontStyleComboBox.EditValueChanged += ApplyScale;
			this.fontEdit.EditValueChanged += ApplyFontFamily;
			this.imageComboBoxEdit8.EditValueChanged += ApplyFontSize;
			this.exportGroup.CaptionButtonClick += ShowDisplayPopupUp;
			this.imageGroup.CaptionButtonClick += ShowDisplayPopupDown;
			this.barButtonItem130.ItemClick += OnResetViewClick;
			this.barButtonItem131.ItemClick += OnTilt15Click;
			this.barButtonItem132.ItemClick += OnTurn15Click;
			this.barButtonItem133.ItemClick += OnRotateLeft45Click;
			this.barButtonItem134.ItemClick += OnRotateRight45Click;
			this.barButtonItem135.ItemClick += OnSnapViewClick;
			this.gridVisibleCheckEdit.CheckedChanged += ApplyAutoHideLabels;
			this.alignmentCheckedComboBox.CloseUp += OnCheckedListCloseUp;
			this.barButtonItem136.ItemClick += OnRibbonItemClick;
			this.filterGroup.CaptionButtonClick += OnPageGroupPopupRequested;
			this.fontFamilyEdit.ItemClick += OnFirstItemClick;
			this.fontWeightEdit.ItemClick += OnSecondItemClick;
			this.spacingEdit.ItemClick += OnThirdItemClick;
			this.reportEdit.ItemClick += OnFourthItemClick;
			this.textAlignEdit.ItemClick += OnFifthItemClick;
			this.lineHeightEdit.ItemClick += OnSixthItemClick;
			this.indentEdit.ItemClick += OnSeventhItemClick;
			this.layerEdit.ItemClick += OnEighthItemClick;
			this.spacingResetButton.ItemClick += OnAlternatePopupItemClick;
			this.barButtonItem137.ItemClick += OnExternalFirstItemClick;
			this.barButtonItem138.ItemClick += OnExternalSecondItemClick;
			this.barButtonItem139.ItemClick += OnFilterToggleClick;
			this.repositoryItemButtonEdit2.ButtonPressed += OnFirstButtonPressed;
			this.repositoryItemButtonEdit3.ButtonPressed += OnSecondButtonPressed;
			this.scaleEdit.ItemClick += OnMenuPopupRequested;
			this.dpiEdit.ItemClick += OnHintPopupRequested;
			this.alignTopButton.ItemClick += ApplySpacingValue;
			this.alignMiddleButton.ItemClick += ApplySpacingPreset;
			this.lineSpacingEdit.ItemClick += OnValueEnterKey;
			this.anchorApplyItem.ItemClick += ApplyAnchorEccentricity;
			this.anchorXEdit.ItemClick += OnAnchorYEnterKey;
			this.anchorYEdit.ItemClick += OnAnchorApplyEnterKey;
			this.alignmentEdit.EditValueChanged += OnGeneralComboValueChanged;
			this.alignmentCheckedComboBox.CustomDisplayText += GeneralComboCustomDisplayText;
			this.shadowComboEdit.CloseUp += OnShadowListCloseUp;
			this.shadowComboEdit.EditValueChanged += OnShadowComboValueChanged;
			this.shadowComboEdit.CustomDisplayText += ShadowComboCustomDisplayText;
			this.axisComboEdit.CloseUp += OnAxisListCloseUp;
			this.axisComboEdit.EditValueChanged += OnAxisComboValueChanged;
			this.axisComboEdit.CustomDisplayText += AxisComboCustomDisplayText;
			this.generalOptionsList.ItemCheck += OnGeneralListItemCheck;
			this.shadowOptionsList.ItemCheck += OnShadowListItemCheck;
			this.axisOptionsList.ItemCheck += OnAxisListItemCheck;
			this.zoomTrackBarOne.EditValueChanged += OnZoomTrackBarOneChanged;
			this.zoomTrackBarSmall.EditValueChanged += OnZoomTrackBarTwoChanged;
			this.zoomTrackBarTall.EditValueChanged += OnZoomTrackBarThreeChanged;
			this.zoomTrackBarFour.EditValueChanged += OnZoomTrackBarFourChanged;
			this.zoomTrackBar.EditValueChanged += OnZoomTrackBarFiveChanged;
			this.zoomTrackBarMini.EditValueChanged += OnZoomTrackBarSixChanged;
			this.zoomTrackBarOne.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.zoomTrackBarSmall.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.zoomTrackBarTall.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.zoomTrackBarFour.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.zoomTrackBar.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.zoomTrackBarMini.DoubleClick += ResetZoomTrackBarOnDoubleClick;
			this.settingsButton.ItemClick += OnResetSettingsItemClick;
			this.zoomActualButton.ItemClick += OnApplyValueItemClick;
			this.thicknessEditItem.ItemClick += RunDefaultOnReturn;
			this.barButtonItem140.ItemClick += HideAllPopups;
			this.barButtonItem141.ItemClick += SelectStartTab;
			this.clearFormatButton.ItemClick += OnClearItemClick;
			this.symbolPopup.Click += OnReservedEvent;
			this.barButtonItem142.ItemClick += OnReservedItemClick;
			this.barButtonItem143.ItemClick += OnUnusedItemClick;
			this.barButtonItem144.ItemClick += OnRegistrationItemClick;
			this.barButtonItem145.ItemClick += OnOptionsItemClick;
			this.fileGroup.CaptionButtonClick += OnPageGroupCaptionButtonClick;
			this.designGalleryDropDown.GalleryItemClick += OnAnchorplateShapeGalleryClick;
			this.previewGallery.GalleryItemClick += OnHolePatternGalleryClick;
			this.fullScreenButton.ItemClick += ApplyEccentricity;
			this.eccentricityXEdit.ItemClick += HandleFirstEditReturn;
			this.eccentricityYEdit.ItemClick += HandleFirstButtonReturn;
			this.colorButton.ItemClick += ShowLoadSummary;
			this.fileNameEdit.ItemClick += HandleSecondEditReturn;
			this.pageCountEdit.ItemClick += HandleSecondButtonReturn;
			this.anchorplateApplyItem.ItemClick += ApplyAnchorplateThickness;
			this.anchorplateThicknessItem.ItemClick += AnchorplateKeyDown;
			this.anchorplateInfoItem.ItemClick += AnchorplateClick;
			this.edgeApplyItem.ItemClick += ApplyEdgeValue;
			this.edgeApplyAllItem.ItemClick += ApplyAllEdges;
			this.edgeValueItem.ItemClick += EdgeKeyDown;
			this.concreteApplyItem.ItemClick += ApplyConcreteThickness;
			this.concreteInfoItem.ItemClick += ResetConcreteThickness;
			this.concreteThicknessItem.ItemClick += ConcreteKeyDown;
			this.updateButton.ItemClick += OnUpdateClick;
			this.previewMarginSpinEdit.ButtonPressed += OnButtonPressed;
			this.colorPickerEdit.EditValueChanged += OnDesignMethodChanged2;
			this.fontSizeEdit2.EditValueChanged += OnLoadsAnchorChanged;
			this.alertTimer.Tick += RunUpdateStep;
			this.animationTimer.Tick += AnimateLogo;
			this.hintTimer.Tick += OnHintTimerTick;
			this.refreshTimer.Tick += OnBlinkTimerTick;
			this.alertManager.AlertClick += OnAlertClicked;
			this.alertManager.ButtonClick += OnAlertButtonClicked;
			this.barButtonItem146.ItemClick += OnItemClickClearFocus;
			this.encodingEdit.EditValueChanged += OnSkinSelected;
			this.barButtonItem147.ItemClick += OnMenuItemSevenClick;
			this.layerPopup.VisibleChanged += ApplyTreeSelection;
			this.layerTreeList.BeforeCheckNode += OnLayerBeforeCheckNode;
			this.barButtonItem148.ItemClick += OpenUserGuide;
			this.barButtonItem149.ItemClick += OpenManual;
			this.barButtonItem150.ItemClick += OpenVideos;
			this.barButtonItem151.ItemClick += OpenSupport;
			this.barButtonItem152.ItemClick += RefreshHelpTip;
			this.insertGroup.CaptionButtonClick += ShowLeftPopupFromGroup;
			this.barButtonItem153.ItemClick += ShowLeftPopupFromItem;
			this.snapGroup.CaptionButtonClick += ShowRightPopupFromGroup;
			this.barButtonItem154.ItemClick += ShowRightPopupFromItem;
			this.barButtonItem155.ItemClick += OpenSupportPage;
			this.barButtonItem156.ItemClick += OpenForum;
			this.barButtonItem157.ItemClick += OpenDocumentation;
			this.barButtonItem158.ItemClick += OnRefreshItemsClick;
			this.barButtonItem159.ItemClick += OpenHelpIndex;
			this.barButtonItem160.ItemClick += ReloadAllData;
			this.darkModeCheckItem.ItemClick += ApplyAutoRecalc;
			this.highContrastCheckItem.ItemClick += ToggleFlag;
			this.barButtonItem161.ItemClick += OpenAbout;
			this.concreteStateItem.EditValueChanged += OnConcreteStateChanged;
			this.concreteGradeItem.EditValueChanged += OnConcreteEtagChanged;
			this.reinforcementSpacingItem.EditValueChanged += OnReinforcementSpacingChanged;
			this.reinforcementEdgeItem.EditValueChanged += OnReinforcementEdgeChanged;
			this.reinforcementSupplementalItem.EditValueChanged += OnSupplementalChanged;
			this.reinforcementSupplementalCombo.CustomDisplayText += OnSupplementalDisplayText;
			this.rulerZeroButton.ItemClick += OnApplyClick;
			this.rulerUnitEdit.ItemClick += OnOriginKeyReturn;
			this.rulerOriginEdit.ItemClick += OnCancelKeyReturn;
			this.barButtonItem162.ItemClick += OnCommandOneClick;
			this.barButtonItem163.ItemClick += OnCommandTwoClick;
			this.barButtonItem164.ItemClick += OnSelectPageClick;
			this.barButtonItem165.ItemClick += OnResetClick;
			this.gridTypeEdit.EditValueChanged += OnDeviceSelected;
			this.barButtonItem166.ItemClick += OnShowImageClick;
			this.barButtonItem167.ItemClick += OnRotateProfileClick;
			this.barButtonItem168.ItemClick += OnResetEccentricityClick;
			this.barButtonItem169.ItemClick += OnClearProfileClick;
			this.barButtonItem170.ItemClick += OnShowCaptionPopupClick;
			this.previewMarginSpinEdit.ButtonClick += OnUtilisationButtonPressed;
			this.previewShowMarginsCheckItem.CheckedChanged += OnHefAutoCheckedChanged;
			this.barButtonItem171.ItemClick += OnRefreshHintClick;
			this.barButtonItem172.ItemClick += OnRunIodClick;
			this.barButtonItem173.ItemClick += OnApplyEdgeDistancesClick;
			this.edge1Button.ItemClick += OnEdgeSelectionClick;
			this.edge2Button.ItemClick += OnEdgeSelectionClick;
			this.edge3Button.ItemClick += OnEdgeSelectionClick;
			this.barButtonItem174.ItemClick += OnApplySpacingsClick;
			this.sendToBackButton.ItemClick += OnSpacingSelectionClick;
			this.barButtonItem175.ItemClick += OnClearProfileOnlyClick;
			this.bendingButton.ItemClick += OnDisableBendingClick;
			this.fontListEdit.EditValueChanged += OnDesignMethodChanged;
			this.strokeWidthEdit.EditValueChanged += OnAnchorplateSteelChanged;
			this.CloseToEdgeButton.ItemClick += OnCloseToEdgeToggled;
			this.saveButton.ItemClick += OnSaveClicked;
			this.backstageViewButtonItem.ItemClick += OnBackstageSave;
			this.barButtonItem176.ItemClick += RunGuidedTour;
			this.guideManager.QueryGuideFlyoutControl += OnQueryGuideFlyoutControl;
			this.guideManager.Owner = this;
			this.guideManager.Elements.Add(this.guide);
			this.backstageControl.SelectedTabChanged += OnBackstageTabSelected;
			this.barButtonItem177.ItemClick += OnTouchModeItemCheckedChanged;
			this.accessChecker.touchTile.ItemClick += OnTouchTileClick;
			this.barButtonItem178.ItemClick += OnHomeItemClick;
			this.barButtonItem179.ItemClick += OnStartPageItemClick;
			this.barButtonItem180.ItemClick += OnViewerDefaultPageItemClick;
			this.barButtonItem181.ItemClick += OnRebarConnectionItemClick;
			this.barButtonItem182.ItemClick += OnStartPageRequested;
			this.drillingMethodItem.EditValueChanged += OnDrillingMethodChanged;
			this.gridTypeEdit.EditValueChanged += OnRangeOfApplicationChanged;
			this.ribbonHost.MouseLeave += OnHintHide;
			this.barButtonItem183.ItemClick += OnReportSourceCommandClick;
			this.barButtonItem184.ItemClick += OnSkinColorClick;
			this.barButtonItem185.ItemClick += OnRunActionClick;
			this.barButtonItem186.ItemClick += OnRunAlternateActionClick;
			this.barButtonItem187.ItemClick += OnNewClick;
			this.barButtonItem188.ItemClick += OnPreviousRecordClick;
			this.barButtonItem189.ItemClick += OnNextRecordClick;
			this.barButtonItem190.ItemClick += OnReloadPageClick;
			this.barButtonItem191.ItemClick += OnReportPrimaryActionClick;
			this.barButtonItem192.ItemClick += OnReportSecondaryActionClick;
			this.barButtonItem193.ItemClick += OnReportTertiaryActionClick;
			this.alertPinButton.ItemClick += OnPinClick;
			this.alertUnpinButton.ItemClick += OnUnpinClick;
			this.barButtonItem194.ItemClick += OnResetPrintLayoutClick;
			this.barButtonItem195.ItemClick += OnStartViewClick;
			this.barButtonItem196.ItemClick += OnEditViewClick;
			this.rotateRightButton.ItemClick += OnRotateRightClick;
			this.rotateLeftButton.ItemClick += OnRotateLeftClick;
			this.barButtonItem197.ItemClick += OnTopViewClick;
			this.barButtonItem198.ItemClick += OnIsometricViewClick;
			this.barButtonItem199.ItemClick += OnRightViewClick;
			this.barButtonItem200.ItemClick += OnWireViewClick;
			this.barButtonItem201.ItemClick += OnShadedViewClick;
			this.zoomInButton.ItemClick += OnZoomModeClick;
			this.barButtonItem202.ItemClick += OnPanModeClick;
			this.barButtonItem203.ItemClick += OnHelpLinkClick;
			this.barButtonItem204.ItemClick += OnTimeoutLinkClick;
			this.alertHelpButton.ItemClick += OnContextHelpClick;
			this.barButtonItem205.ItemClick += OnModeChanged;
			this.barButtonItem206.ItemClick += ExecuteFirstCommand;
			this.barButtonItem207.ItemClick += ExecuteSecondCommand;
			this.barButtonItem208.ItemClick += ExecuteThirdCommand;
			this.toggleButton.ItemClick += OnToggleButtonClick;
			this.barButtonItem209.ItemClick += ShowProjectInfo;
			this.barButtonItem210.ItemClick += OnReservedActionOne;
			this.barButtonItem211.ItemClick += OnReservedActionTwo;
			this.barButtonItem212.ItemClick += OnReservedActionThree;
			this.zoomToFitButton.ItemClick += ExecuteDefaultCommand;
			this.barButtonItem213.ItemClick += ExecuteMeasureCommand;
			this.barButtonItem214.ItemClick += ExecuteRefreshCommand;
			this.barButtonItem215.ItemClick += ShowBackstageTab;
			this.barButtonItem216.ItemClick += ShowSecondaryPage;
			this.barButtonItem217.ItemClick += ShowMainPage;
			this.printGroup.CaptionButtonClick += OnRibbonGroupChanged;
			this.barButtonItem218.ItemClick += ToggleFirstEdgeDistance;
			this.barButtonItem219.ItemClick += ToggleSecondEdgeDistance;
			this.barButtonItem220.ItemClick += ToggleThirdEdgeDistance;
			this.barButtonItem221.ItemClick += ToggleFourthEdgeDistance;
			this.barButtonItem222.ItemClick += ToggleAllEdgeDistances;
			this.barButtonItem223.ItemClick += ExecuteRestoreCommand;
			this.barButtonItem224.ItemClick += ExecuteClearCommand;
			this.barButtonItem225.ItemClick += SwitchToOperationModeOne;
			this.barButtonItem226.ItemClick += SwitchToOperationModeTwo;
			this.displayStateButton.ItemClick += CycleDisplayState;
			this.barButtonItem227.ItemClick += SetDisplayStateOne;
			this.displayStateTwoItem.ItemClick += SetDisplayStateTwo;
			this.r3kEettBSx.ItemClick += SetDisplayStateThree;
			this.displayStateFourItem.ItemClick += SetDisplayStateFour;
			this.renderModeButton.ItemClick += ToggleShadingMode;
			this.barButtonItem228.ItemClick += ToggleXAxisState;
			this.barButtonItem229.ItemClick += ShowSettingsPanel;
			this.lineStyleEdit.EditValueChanged += ApplyArrowheadType;
			this.axisColorEdit.EditValueChanged += ApplyGridColors;
			this.backgroundTopColor.EditValueChanged += ApplyBackgroundTopColor;
			this.backgroundBottomColor.EditValueChanged += ApplyBackgroundBottomColor;
			this.displayStateCombo.EditValueChanged += ApplyDisplayStateFromCombo;
			this.shadingModeCombo.EditValueChanged += ApplyShadingModeFromCombo;
			this.precisionComboBox.EditValueChanged += ApplyProjectionType;
			this.layoutHost.ImageSource.ViewChanged += EdgeDistanceValueChanged;
		}

		private void adw(object sender, EventArgs e)
		{
			// A new key is read together with the licence text, as the text editor does.
			OnAuthorTextChanged(pqbSS9yUse.licenseMemo, e);
		}

		private void OnLinkClick(object sender, EventArgs e)
		{
			if (sender == layoutHost.firstLinkButton)
			{
				OpenSupportPage(sender, null);
			}
			else if (sender == layoutHost.secondLinkButton)
			{
				OpenForum(sender, null);
			}
			else
			{
				OpenDocumentation(sender, null);
			}
		}

		private void OnViewCopyClick(object sender, EventArgs e)
		{
			layoutHost.ImageSource.CopyLargeRaster();
		}

		private void OnViewportSelectionChanged(object sender, EventArgs e)
		{
			HideAllPopups(sender, null);
		}

		private void XT9hfXU7mU()
		{
			if (hasCommonInstall)
			{
				Process.Start(commonExePath);
			}
		}

		private void aca()
		{
			if (hasCommonInstall)
			{
				Process.Start(commonExePath, commonInstallPath);
			}
		}

		private void ApplyStartupLayout()
		{
			ShowStartScreen();
		}

		private void StartBackgroundTasks()
		{
			// The logo animation, the registration reminder and the update check run from here.
			animationTimer.Enabled = true;
			hintTimer.Enabled = true;
			if (!UpdateWorker.IsBusy)
			{
				UpdateWorker.RunWorkerAsync();
			}
		}

		private void FillProfileOptions()
		{
			suppressDepth++;
			templateEdit.EditValue = GetCurrentModel().Profil;
			suppressDepth--;
		}

		private void UpdateFilterItems()
		{
			PopulateTreeList(GetItemSource().GetPrimaryBinding(), EventArgs.Empty);
		}

		private void OnDocumentOpened()
		{
			changeTracker.Reset();
		}

		private void ToggleTranslationMode()
		{
			highContrastCheckItem.Checked = !highContrastCheckItem.Checked;
			ToggleFlag(this, null);
		}

		private void RefreshView()
		{
			layoutHost.RefreshTabs();
		}
	}
}
