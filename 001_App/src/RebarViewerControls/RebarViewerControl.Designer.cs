namespace RebarViewerControls
{
    partial class RebarViewerControl
    {
        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Model = new RebarCharts.RebarChartControl();
            this.FilePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ShowToolbarItem = new DevExpress.XtraBars.BarCheckItem();
            this.ShadedViewItem = new DevExpress.XtraBars.BarCheckItem();
            this.ShowRulerItem = new DevExpress.XtraBars.BarCheckItem();
            this.FrontViewItem = new DevExpress.XtraBars.BarCheckItem();
            this.ShowMarginsItem = new DevExpress.XtraBars.BarCheckItem();
            this.RenderedViewItem = new DevExpress.XtraBars.BarCheckItem();
            this.ClipBoxItem = new DevExpress.XtraBars.BarCheckItem();
            this.ClipPlaneItem = new DevExpress.XtraBars.BarCheckItem();
            this.RotateButton = new DevExpress.XtraBars.BarButtonItem();
            this.ResetViewButton = new DevExpress.XtraBars.BarButtonItem();
            this.FitButton = new DevExpress.XtraBars.BarButtonItem();
            this.SaveButton = new DevExpress.XtraBars.BarButtonItem();
            this.ViewPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ZoomEditItem = new DevExpress.XtraBars.BarEditItem();
            this.concreteClassCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ViewSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.drillingItem = new DevExpress.XtraBars.BarEditItem();
            this.drillingCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.ZoomPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ForceItem = new DevExpress.XtraBars.BarEditItem();
            this.colorButtonEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.fontButtonEditor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lengthEditC = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.drillingGuideItem = new DevExpress.XtraBars.BarEditItem();
            this.drillingGuideCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.LoadItem = new DevExpress.XtraBars.BarEditItem();
            this.LoadImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.CrossPressureItem = new DevExpress.XtraBars.BarEditItem();
            this.PressureButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ScalePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PrintPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.familyButton = new DevExpress.XtraBars.BarButtonItem();
            this.familyItem = new DevExpress.XtraBars.BarEditItem();
            this.PopupGallery = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.PageNavigationItem = new DevExpress.XtraBars.BarEditItem();
            this.TemperatureImageCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.HelpTopicItem = new DevExpress.XtraBars.BarEditItem();
            this.MainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.PreviewTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.DocumentTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ParametersTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ForceMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.CopyItem = new DevExpress.XtraBars.BarButtonItem();
            this.PasteItem = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.CutItem = new DevExpress.XtraBars.BarButtonItem();
            this.SelectAllItem = new DevExpress.XtraBars.BarButtonItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ReportPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PrintGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.logoEditItem = new DevExpress.XtraBars.BarEditItem();
            this.firstPageButton = new DevExpress.XtraBars.BarButtonItem();
            this.previousPageButton = new DevExpress.XtraBars.BarButtonItem();
            this.WarningButton = new DevExpress.XtraBars.BarButtonItem();
            this.NewFirstLayerItem = new DevExpress.XtraBars.BarButtonItem();
            this.zoomInButton = new DevExpress.XtraBars.BarButtonItem();
            this.zoomOutButton = new DevExpress.XtraBars.BarButtonItem();
            this.fitWidthButton = new DevExpress.XtraBars.BarButtonItem();
            this.fitPageButton = new DevExpress.XtraBars.BarButtonItem();
            this.NewSecondLayerItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExistingSecondLayerItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExistingFirstLayerItem = new DevExpress.XtraBars.BarButtonItem();
            this.navigationPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.printPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.exportPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nextPageButton = new DevExpress.XtraBars.BarButtonItem();
            this.detailView = new RebarDetailViews.RebarDetailView();
            this.htmlViewer = new System.Windows.Forms.WebBrowser();
            this.PreviewStaticItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.ZoomTrackItem = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            this.PrintItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.PageSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ZoomInItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ZoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.searchItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.findItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.hideToolbarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.FindItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.NavigateNextItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.NavigatePreviousItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.SinglePageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ContinuousPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.FacingPagesItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.MarginsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.WatermarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ExportDocumentItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.HandToolItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.ClipboardPageGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.DocumentPageGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.PagesPageGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.ExportPageGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.PreviewPage = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage();
            this.DeleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.ParametersPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbpageRotateImage = new DevExpress.XtraTab.XtraTabPage();
            this.typeThreeCheck = new DevExpress.XtraBars.BarCheckItem();
            this.EditItem = new DevExpress.XtraBars.BarButtonItem();
            this.feedbackButton = new DevExpress.XtraBars.BarButtonItem();
            this.PreviewToggleItem = new DevExpress.XtraBars.BarCheckItem();
            this.ModelPage = new DevExpress.XtraTab.XtraTabPage();
            this.MainRibbon = new App.BeamSupportLoads.SettingsPanel();
            this.FirstPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SecondPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RedrawTimer = new System.Windows.Forms.Timer(this.components);
            this.OutlineTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PropertyLayoutControl = new App.Measurement.Views.MeasurementPanel();
            this.ModelItem = new DevExpress.XtraBars.BarButtonItem();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ReportPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ModelButton = new DevExpress.XtraBars.BarButtonItem();
            this.LoadsPage = new DevExpress.XtraTab.XtraTabPage();
            this.themeButton = new DevExpress.XtraBars.BarButtonItem();
            this.FindNextItem = new DevExpress.XtraBars.BarButtonItem();
            this.BookmarksTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.SupportsButton = new DevExpress.XtraBars.BarButtonItem();
            this.AutoShowCheck = new DevExpress.XtraBars.BarCheckItem();
            this.LoadMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.ValueItem = new DevExpress.XtraBars.BarEditItem();
            this.ApplyButton = new DevExpress.XtraBars.BarButtonItem();
            this.applyButton = new DevExpress.XtraBars.BarButtonItem();
            this.TitleItem = new DevExpress.XtraBars.BarStaticItem();
            this.Component = new ChartDashboard.ChartView();
            this.PrintViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.notesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.notesSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.SummaryMemo = new DevExpress.XtraEditors.MemoEdit();
            this.DetailsMemo = new DevExpress.XtraEditors.MemoEdit();
            this.DetailTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PageNumberEditItem = new DevExpress.XtraBars.BarEditItem();
            this.ThetaRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.PageCountItem = new DevExpress.XtraBars.BarStaticItem();
            this.Viewport = new devDept.Eyeshot.ViewportLayout();
            this.SuspendLayout();
            this.Model.Name = "Model";
            this.FilePageGroup.Name = "FilePageGroup";
            this.ribbon.Name = "ribbon";
            this.ShowToolbarItem.Name = "ShowToolbarItem";
            this.ShadedViewItem.Name = "ShadedViewItem";
            this.ShowRulerItem.Name = "ShowRulerItem";
            this.FrontViewItem.Name = "FrontViewItem";
            this.ShowMarginsItem.Name = "ShowMarginsItem";
            this.RenderedViewItem.Name = "RenderedViewItem";
            this.ClipBoxItem.Name = "ClipBoxItem";
            this.ClipPlaneItem.Name = "ClipPlaneItem";
            this.RotateButton.Name = "RotateButton";
            this.ResetViewButton.Name = "ResetViewButton";
            this.FitButton.Name = "FitButton";
            this.SaveButton.Name = "SaveButton";
            this.ViewPageGroup.Name = "ViewPageGroup";
            this.ZoomEditItem.Name = "ZoomEditItem";
            this.ViewSplitContainer.Name = "ViewSplitContainer";
            this.drillingItem.Name = "drillingItem";
            this.newButton.Name = "newButton";
            this.ZoomPageGroup.Name = "ZoomPageGroup";
            this.ForceItem.Name = "ForceItem";
            this.drillingGuideItem.Name = "drillingGuideItem";
            this.LoadItem.Name = "LoadItem";
            this.CrossPressureItem.Name = "CrossPressureItem";
            this.ScalePageGroup.Name = "ScalePageGroup";
            this.PrintPage.Name = "PrintPage";
            this.familyButton.Name = "familyButton";
            this.familyItem.Name = "familyItem";
            this.PageNavigationItem.Name = "PageNavigationItem";
            this.HelpTopicItem.Name = "HelpTopicItem";
            this.MainTabs.Name = "MainTabs";
            this.PreviewTabPage.Name = "PreviewTabPage";
            this.DocumentTabPage.Name = "DocumentTabPage";
            this.tabControl.Name = "tabControl";
            this.ParametersTabPage.Name = "ParametersTabPage";
            this.ContextMenu.Name = "ContextMenu";
            this.CopyItem.Name = "CopyItem";
            this.PasteItem.Name = "PasteItem";
            this.DeleteItem2.Name = "DeleteItem2";
            this.CutItem.Name = "CutItem";
            this.SelectAllItem.Name = "SelectAllItem";
            this.MainPage.Name = "MainPage";
            this.ReportPage.Name = "ReportPage";
            this.PrintGroup.Name = "PrintGroup";
            this.statusBar.Name = "statusBar";
            this.logoEditItem.Name = "logoEditItem";
            this.firstPageButton.Name = "firstPageButton";
            this.previousPageButton.Name = "previousPageButton";
            this.WarningButton.Name = "WarningButton";
            this.NewFirstLayerItem.Name = "NewFirstLayerItem";
            this.zoomInButton.Name = "zoomInButton";
            this.zoomOutButton.Name = "zoomOutButton";
            this.fitWidthButton.Name = "fitWidthButton";
            this.fitPageButton.Name = "fitPageButton";
            this.NewSecondLayerItem.Name = "NewSecondLayerItem";
            this.ExistingSecondLayerItem.Name = "ExistingSecondLayerItem";
            this.ExistingFirstLayerItem.Name = "ExistingFirstLayerItem";
            this.navigationPageGroup.Name = "navigationPageGroup";
            this.printPageGroup.Name = "printPageGroup";
            this.exportPageGroup.Name = "exportPageGroup";
            this.nextPageButton.Name = "nextPageButton";
            this.detailView.Name = "detailView";
            this.htmlViewer.Name = "htmlViewer";
            this.PreviewStaticItem.Name = "PreviewStaticItem";
            this.ZoomTrackItem.Name = "ZoomTrackItem";
            this.PrintItem.Name = "PrintItem";
            this.PageSetupItem.Name = "PageSetupItem";
            this.ZoomInItem.Name = "ZoomInItem";
            this.ZoomOutItem.Name = "ZoomOutItem";
            this.searchItem.Name = "searchItem";
            this.findItem.Name = "findItem";
            this.hideToolbarItem.Name = "hideToolbarItem";
            this.FindItem.Name = "FindItem";
            this.NavigateNextItem.Name = "NavigateNextItem";
            this.NavigatePreviousItem.Name = "NavigatePreviousItem";
            this.SinglePageItem.Name = "SinglePageItem";
            this.ContinuousPageItem.Name = "ContinuousPageItem";
            this.FacingPagesItem.Name = "FacingPagesItem";
            this.MarginsItem.Name = "MarginsItem";
            this.WatermarkItem.Name = "WatermarkItem";
            this.ExportDocumentItem.Name = "ExportDocumentItem";
            this.HandToolItem.Name = "HandToolItem";
            this.ClipboardPageGroup.Name = "ClipboardPageGroup";
            this.DocumentPageGroup.Name = "DocumentPageGroup";
            this.PagesPageGroup.Name = "PagesPageGroup";
            this.ExportPageGroup.Name = "ExportPageGroup";
            this.PreviewPage.Name = "PreviewPage";
            this.DeleteItem.Name = "DeleteItem";
            this.ParametersPageGroup.Name = "ParametersPageGroup";
            this.tbpageRotateImage.Name = "tbpageRotateImage";
            this.typeThreeCheck.Name = "typeThreeCheck";
            this.EditItem.Name = "EditItem";
            this.feedbackButton.Name = "feedbackButton";
            this.PreviewToggleItem.Name = "PreviewToggleItem";
            this.ModelPage.Name = "ModelPage";
            this.MainRibbon.Name = "MainRibbon";
            this.FirstPageGroup.Name = "FirstPageGroup";
            this.SecondPageGroup.Name = "SecondPageGroup";
            this.OutlineTabPage.Name = "OutlineTabPage";
            this.PropertyLayoutControl.Name = "PropertyLayoutControl";
            this.ModelItem.Name = "ModelItem";
            this.ReportPageGroup.Name = "ReportPageGroup";
            this.ModelButton.Name = "ModelButton";
            this.LoadsPage.Name = "LoadsPage";
            this.themeButton.Name = "themeButton";
            this.FindNextItem.Name = "FindNextItem";
            this.BookmarksTabPage.Name = "BookmarksTabPage";
            this.SupportsButton.Name = "SupportsButton";
            this.AutoShowCheck.Name = "AutoShowCheck";
            this.ValueItem.Name = "ValueItem";
            this.ApplyButton.Name = "ApplyButton";
            this.applyButton.Name = "applyButton";
            this.TitleItem.Name = "TitleItem";
            this.Component.Name = "Component";
            this.PrintViewer.Name = "PrintViewer";
            this.notesTabPage.Name = "notesTabPage";
            this.notesSplit.Name = "notesSplit";
            this.SummaryMemo.Name = "SummaryMemo";
            this.DetailsMemo.Name = "DetailsMemo";
            this.DetailTabPage.Name = "DetailTabPage";
            this.PageNumberEditItem.Name = "PageNumberEditItem";
            this.PageCountItem.Name = "PageCountItem";
            this.Viewport.Name = "Viewport";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ShowToolbarItem,
            this.ShadedViewItem,
            this.ShowRulerItem,
            this.FrontViewItem,
            this.ShowMarginsItem,
            this.RenderedViewItem,
            this.ClipBoxItem,
            this.ClipPlaneItem,
            this.RotateButton,
            this.ResetViewButton,
            this.FitButton,
            this.SaveButton,
            this.ZoomEditItem,
            this.drillingItem,
            this.newButton,
            this.ForceItem,
            this.drillingGuideItem,
            this.LoadItem,
            this.CrossPressureItem,
            this.familyButton,
            this.familyItem,
            this.PageNavigationItem,
            this.HelpTopicItem,
            this.CopyItem,
            this.PasteItem,
            this.DeleteItem2,
            this.CutItem,
            this.SelectAllItem,
            this.logoEditItem,
            this.firstPageButton,
            this.previousPageButton,
            this.WarningButton,
            this.NewFirstLayerItem,
            this.zoomInButton,
            this.zoomOutButton,
            this.fitWidthButton,
            this.fitPageButton,
            this.NewSecondLayerItem,
            this.ExistingSecondLayerItem,
            this.ExistingFirstLayerItem,
            this.nextPageButton,
            this.PreviewStaticItem,
            this.ZoomTrackItem,
            this.PrintItem,
            this.PageSetupItem,
            this.ZoomInItem,
            this.ZoomOutItem,
            this.searchItem,
            this.findItem,
            this.hideToolbarItem,
            this.FindItem,
            this.NavigateNextItem,
            this.NavigatePreviousItem,
            this.SinglePageItem,
            this.ContinuousPageItem,
            this.FacingPagesItem,
            this.MarginsItem,
            this.WatermarkItem,
            this.ExportDocumentItem,
            this.HandToolItem,
            this.DeleteItem,
            this.typeThreeCheck,
            this.EditItem,
            this.feedbackButton,
            this.PreviewToggleItem,
            this.ModelItem,
            this.ModelButton,
            this.themeButton,
            this.FindNextItem,
            this.SupportsButton,
            this.AutoShowCheck,
            this.ValueItem,
            this.ApplyButton,
            this.applyButton,
            this.TitleItem,
            this.PageNumberEditItem,
            this.PageCountItem});
            this.ribbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbon.StatusBar = this.statusBar;
            this.ribbon.Pages.Add(this.MainPage);
            this.ribbon.Pages.Add(this.ReportPage);
            this.ribbon.Pages.Add(this.PrintPage);
            this.ribbon.Pages.Add(this.PreviewPage);
            this.MainPage.Groups.Add(this.FilePageGroup);
            this.MainPage.Groups.Add(this.ViewPageGroup);
            this.MainPage.Groups.Add(this.ZoomPageGroup);
            this.MainPage.Groups.Add(this.ScalePageGroup);
            this.MainPage.Groups.Add(this.FirstPageGroup);
            this.MainPage.Groups.Add(this.SecondPageGroup);
            this.MainPage.Groups.Add(this.ParametersPageGroup);
            this.ReportPage.Groups.Add(this.ReportPageGroup);
            this.ReportPage.Groups.Add(this.PrintGroup);
            this.PrintPage.Groups.Add(this.navigationPageGroup);
            this.PrintPage.Groups.Add(this.printPageGroup);
            this.PrintPage.Groups.Add(this.exportPageGroup);
            this.PreviewPage.Groups.Add(this.ClipboardPageGroup);
            this.PreviewPage.Groups.Add(this.DocumentPageGroup);
            this.PreviewPage.Groups.Add(this.PagesPageGroup);
            this.PreviewPage.Groups.Add(this.ExportPageGroup);
            this.FilePageGroup.ItemLinks.Add(this.WarningButton);
            this.FilePageGroup.ItemLinks.Add(this.ModelButton);
            this.FilePageGroup.ItemLinks.Add(this.FindNextItem);
            this.FilePageGroup.ItemLinks.Add(this.SupportsButton);
            this.FilePageGroup.ItemLinks.Add(this.HelpTopicItem);
            this.FilePageGroup.ItemLinks.Add(this.familyButton);
            this.FilePageGroup.ItemLinks.Add(this.familyItem);
            this.ViewPageGroup.ItemLinks.Add(this.ShadedViewItem);
            this.ViewPageGroup.ItemLinks.Add(this.ShowToolbarItem);
            this.ViewPageGroup.ItemLinks.Add(this.typeThreeCheck);
            this.ViewPageGroup.ItemLinks.Add(this.RenderedViewItem);
            this.ViewPageGroup.ItemLinks.Add(this.ShowMarginsItem);
            this.ViewPageGroup.ItemLinks.Add(this.FrontViewItem);
            this.ViewPageGroup.ItemLinks.Add(this.ShowRulerItem);
            this.ZoomPageGroup.ItemLinks.Add(this.ClipPlaneItem);
            this.ZoomPageGroup.ItemLinks.Add(this.ClipBoxItem);
            this.ZoomPageGroup.ItemLinks.Add(this.PreviewToggleItem);
            this.ZoomPageGroup.ItemLinks.Add(this.RotateButton);
            this.ZoomPageGroup.ItemLinks.Add(this.ResetViewButton);
            this.ZoomPageGroup.ItemLinks.Add(this.FitButton);
            this.ZoomPageGroup.ItemLinks.Add(this.SaveButton);
            this.ScalePageGroup.ItemLinks.Add(this.ZoomEditItem);
            this.ScalePageGroup.ItemLinks.Add(this.drillingItem);
            this.ScalePageGroup.ItemLinks.Add(this.drillingGuideItem);
            this.ScalePageGroup.ItemLinks.Add(this.LoadItem);
            this.ScalePageGroup.ItemLinks.Add(this.CrossPressureItem);
            this.ScalePageGroup.ItemLinks.Add(this.PageNavigationItem);
            this.ScalePageGroup.ItemLinks.Add(this.PageNumberEditItem);
            this.FirstPageGroup.ItemLinks.Add(this.NewFirstLayerItem);
            this.FirstPageGroup.ItemLinks.Add(this.NewSecondLayerItem);
            this.FirstPageGroup.ItemLinks.Add(this.ExistingFirstLayerItem);
            this.FirstPageGroup.ItemLinks.Add(this.ExistingSecondLayerItem);
            this.SecondPageGroup.ItemLinks.Add(this.EditItem);
            this.SecondPageGroup.ItemLinks.Add(this.DeleteItem);
            this.SecondPageGroup.ItemLinks.Add(this.AutoShowCheck);
            this.ParametersPageGroup.ItemLinks.Add(this.zoomInButton);
            this.ParametersPageGroup.ItemLinks.Add(this.zoomOutButton);
            this.ParametersPageGroup.ItemLinks.Add(this.previousPageButton);
            this.ParametersPageGroup.ItemLinks.Add(this.nextPageButton);
            this.ParametersPageGroup.ItemLinks.Add(this.firstPageButton);
            this.ParametersPageGroup.ItemLinks.Add(this.fitWidthButton);
            this.ParametersPageGroup.ItemLinks.Add(this.fitPageButton);
            this.ParametersPageGroup.ItemLinks.Add(this.newButton);
            this.ParametersPageGroup.ItemLinks.Add(this.ModelItem);
            this.ParametersPageGroup.ItemLinks.Add(this.themeButton);
            this.ParametersPageGroup.ItemLinks.Add(this.feedbackButton);
            this.PrintGroup.ItemLinks.Add(this.PrintItem);
            this.PrintGroup.ItemLinks.Add(this.PageSetupItem);
            this.PrintGroup.ItemLinks.Add(this.ExportDocumentItem);
            this.navigationPageGroup.ItemLinks.Add(this.NavigatePreviousItem);
            this.navigationPageGroup.ItemLinks.Add(this.NavigateNextItem);
            this.navigationPageGroup.ItemLinks.Add(this.FindItem);
            this.printPageGroup.ItemLinks.Add(this.SinglePageItem);
            this.printPageGroup.ItemLinks.Add(this.ContinuousPageItem);
            this.printPageGroup.ItemLinks.Add(this.FacingPagesItem);
            this.printPageGroup.ItemLinks.Add(this.MarginsItem);
            this.printPageGroup.ItemLinks.Add(this.WatermarkItem);
            this.printPageGroup.ItemLinks.Add(this.HandToolItem);
            this.printPageGroup.ItemLinks.Add(this.ZoomInItem);
            this.printPageGroup.ItemLinks.Add(this.ZoomOutItem);
            this.printPageGroup.ItemLinks.Add(this.ZoomTrackItem);
            this.statusBar.ItemLinks.Add(this.TitleItem);
            this.statusBar.ItemLinks.Add(this.PreviewStaticItem);
            this.statusBar.ItemLinks.Add(this.PageCountItem);
            this.statusBar.ItemLinks.Add(this.logoEditItem);
            this.ContextMenu.ItemLinks.Add(this.CutItem);
            this.ContextMenu.ItemLinks.Add(this.CopyItem);
            this.ContextMenu.ItemLinks.Add(this.PasteItem);
            this.ContextMenu.ItemLinks.Add(this.DeleteItem2);
            this.ContextMenu.ItemLinks.Add(this.SelectAllItem);
            this.LoadMiniToolbar.ItemLinks.Add(this.ValueItem);
            this.LoadMiniToolbar.ItemLinks.Add(this.ApplyButton);
            this.ForceMiniToolbar.ItemLinks.Add(this.ForceItem);
            this.ForceMiniToolbar.ItemLinks.Add(this.ApplyButton);
            this.ZoomEditItem.Edit = this.concreteClassCombo;
            this.drillingItem.Edit = this.drillingCombo;
            this.drillingGuideItem.Edit = this.drillingGuideCombo;
            this.LoadItem.Edit = this.LoadImageCombo;
            this.CrossPressureItem.Edit = this.PressureButtonEdit;
            this.PageNavigationItem.Edit = this.TemperatureImageCombo;
            this.PageNumberEditItem.Edit = this.ThetaRepository;
            this.ForceItem.Edit = this.lengthEditC;
            this.ValueItem.Edit = this.colorButtonEditor;
            this.familyItem.Edit = this.fontButtonEditor;
            this.HelpTopicItem.Tag = string.Empty;
            this.ViewSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewSplitContainer.Panel1.Controls.Add(this.MainTabs);
            this.ViewSplitContainer.Panel2.Controls.Add(this.tabControl);
            this.ViewSplitContainer.SplitterPosition = 700;
            this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.PreviewTabPage, this.ModelPage, this.DocumentTabPage, this.OutlineTabPage, this.notesTabPage });
            this.PreviewTabPage.Controls.Add(this.Viewport);
            this.Viewport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModelPage.Controls.Add(this.detailView);
            this.detailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentTabPage.Controls.Add(this.htmlViewer);
            this.htmlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutlineTabPage.Controls.Add(this.PropertyLayoutControl);
            this.PropertyLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesTabPage.Controls.Add(this.notesSplit);
            this.notesSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesSplit.Panel1.Controls.Add(this.SummaryMemo);
            this.notesSplit.Panel2.Controls.Add(this.DetailsMemo);
            this.SummaryMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailsMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.ParametersTabPage, this.LoadsPage, this.BookmarksTabPage, this.DetailTabPage, this.tbpageRotateImage });
            this.ParametersTabPage.Controls.Add(this.MainRibbon);
            this.MainRibbon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadsPage.Controls.Add(this.Component);
            this.Component.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BookmarksTabPage.Controls.Add(this.Model);
            this.Model.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailTabPage.Controls.Add(this.PrintViewer);
            this.PrintViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RedrawTimer.Interval = 40;
            this.autoSaveTimer.Interval = 500;
            this.Controls.Add(this.ViewSplitContainer);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusBar);
            this.Name = "RebarViewerControl";
            this.Size = new System.Drawing.Size(1200, 800);
            this.RotateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleAnimation);
            this.RedrawTimer.Tick += new System.EventHandler(this.AnimateRotation);
            this.autoSaveTimer.Tick += new System.EventHandler(this.BlinkWarningIcon);
            this.ResetViewButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetToIsometricView);
            this.FitButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnResetViewClick);
            this.SaveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClipReset);
            this.HelpTopicItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenHelpTopic);
            this.ModelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowLoadsTab);
            this.FindNextItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowSecondaryViewTab);
            this.SupportsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshSelectedViewer);
            this.WarningButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowWarningTab);
            this.PageNumberEditItem.EditValueChanged += new System.EventHandler(this.HandleThetaChanged);
            this.ZoomEditItem.EditValueChanged += new System.EventHandler(this.OnConcreteGradeChanged);
            this.PageNavigationItem.EditValueChanged += new System.EventHandler(this.OnTemperatureChanged);
            this.LoadItem.EditValueChanged += new System.EventHandler(this.OnLoadChanged);
            this.CrossPressureItem.EditValueChanged += new System.EventHandler(this.OnPressureChanged);
            this.drillingItem.EditValueChanged += new System.EventHandler(this.OnDrillingRebarChanged);
            this.drillingGuideItem.EditValueChanged += new System.EventHandler(this.OnDrillingGuideChanged);
            this.lengthEditC.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnButtonPressed);
            this.colorButtonEditor.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnButtonPressed);
            this.PressureButtonEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnButtonPressed);
            this.ApplyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HidePopups);
            this.EditItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshClick);
            this.NewFirstLayerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenRebarClick);
            this.NewSecondLayerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenRebarClick);
            this.ExistingFirstLayerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenRebarClick);
            this.ExistingSecondLayerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenRebarClick);
            this.PopupGallery.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.OnGalleryItemClick);
            this.familyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowPopupMenuClick);
            this.ShadedViewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShadedViewClick);
            this.ShowToolbarItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWireframeViewClick);
            this.typeThreeCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHiddenLineViewClick);
            this.RenderedViewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRenderedViewClick);
            this.ShowMarginsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTopViewClick);
            this.FrontViewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFrontViewClick);
            this.ShowRulerItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSideViewClick);
            this.ClipPlaneItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPanCheckedClick);
            this.ClipBoxItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZoomCheckedClick);
            this.PreviewToggleItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnMagnifierClick);
            this.feedbackButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnHelpClick);
            this.zoomInButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnZoomInClick);
            this.zoomOutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTiltClick);
            this.previousPageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRotateLeftClick);
            this.nextPageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRotateRightClick);
            this.firstPageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RotateViewLeft);
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RotateViewRight);
            this.fitWidthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewElevenClick);
            this.fitPageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewFifteenClick);
            this.ModelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewNineteenClick);
            this.themeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnViewTwentyThreeClick);
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabChanged);
            this.Load += new System.EventHandler(this.HandleLoad);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
