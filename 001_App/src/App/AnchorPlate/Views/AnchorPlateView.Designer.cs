namespace App.AnchorPlate.Views
{
    partial class AnchorPlateView
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.contentSplitter = new DevExpress.XtraEditors.SplitContainerControl();
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.GeneralTab = new DevExpress.XtraTab.XtraTabPage();
            this.PrintTab = new DevExpress.XtraTab.XtraTabPage();
            this.PagesTab = new DevExpress.XtraTab.XtraTabPage();
            this.ScaleTab = new DevExpress.XtraTab.XtraTabPage();
            this.HeaderTab = new DevExpress.XtraTab.XtraTabPage();
            this.FooterTab = new DevExpress.XtraTab.XtraTabPage();
            this.WatermarkTab = new DevExpress.XtraTab.XtraTabPage();
            this.parameterTabs = new DevExpress.XtraTab.XtraTabControl();
            this.inputTab = new DevExpress.XtraTab.XtraTabPage();
            this.dataController = new AnchorDesignControls.AnchorDesignControl();
            this.ImageSource = new ModelViewer.ViewportControl();
            this.documentViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.reportSource = new AnchorTreeUi.AnchorTreeView();
            this.dataBinder = new App.Results.ResultsView();
            this.parameterPanel = new PersonEditing.PersonDetailsControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.marginsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.colorModeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.colorModeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.categoryCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.optionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.termsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.labelLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showHeaderCheck = new DevExpress.XtraEditors.CheckEdit();
            this.showLabelsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.newsletterCheck = new DevExpress.XtraEditors.CheckEdit();
            this.footerItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.copiesSpin = new DevExpress.XtraEditors.SpinEdit();
            this.spinItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.enableCheck = new DevExpress.XtraEditors.CheckEdit();
            this.defaultItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modeComboEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pagesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.okLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.applyLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PrintButton = new DevExpress.XtraBars.BarButtonItem();
            this.SettingsButton = new DevExpress.XtraBars.BarButtonItem();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.browser = new System.Windows.Forms.WebBrowser();
            this.filterSource = new AnchorDesign.Forms.AnchorDetailsForm();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonController = new DevExpress.XtraPrinting.Preview.DocumentViewerRibbonController();
            this.PreviewPage = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage();
            this.statusTextItem = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.titleItem = new DevExpress.XtraBars.BarStaticItem();
            this.fileGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.viewGroup = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.viewGroup2 = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup();
            this.printItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.pageSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printButtonItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportButtonItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.firstPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.previousPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.fitPageItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.zoomOutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.nextPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportHtmlItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportImageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportTextItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.printSetupItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.marginsItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.pageLayoutItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportPdfItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportExcelItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.exportWordItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.lastPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.paperSizeItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.backgroundItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.pageColorItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.fitWidthItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.fitPageItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.backgroundItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.bookmarkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.hyperlinkItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.noteItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.annotationItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.signatureItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.stampItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.customBarItem = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.SuspendLayout();
            //
            // mainSplitter
            //
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.Panel1.Controls.Add(this.mainTabs);
            this.mainSplitter.Panel2.Controls.Add(this.contentSplitter);
            this.mainSplitter.SplitterPosition = 360;
            this.contentSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentSplitter.Name = "contentSplitter";
            this.contentSplitter.Panel1.Controls.Add(this.ImageSource);
            this.contentSplitter.Panel2.Controls.Add(this.parameterTabs);
            this.ImageSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageSource.Name = "ImageSource";
            //
            // mainTabs
            //
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.GeneralTab,
            this.PrintTab,
            this.PagesTab,
            this.ScaleTab,
            this.HeaderTab,
            this.FooterTab,
            this.WatermarkTab});
            this.mainTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.OnTabPageChanged);
            this.GeneralTab.Controls.Add(this.dataController);
            this.GeneralTab.Name = "GeneralTab";
            this.dataController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataController.Name = "dataController";
            this.dataController.Load += new System.EventHandler(this.ApplyPanelColors);
            this.PrintTab.Controls.Add(this.layoutControl);
            this.PrintTab.Name = "PrintTab";
            this.PagesTab.Controls.Add(this.documentViewer);
            this.PagesTab.Name = "PagesTab";
            this.documentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer.Name = "documentViewer";
            this.ScaleTab.Controls.Add(this.reportSource);
            this.ScaleTab.Name = "ScaleTab";
            this.reportSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportSource.Name = "reportSource";
            this.HeaderTab.Controls.Add(this.dataBinder);
            this.HeaderTab.Name = "HeaderTab";
            this.dataBinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBinder.Name = "dataBinder";
            this.FooterTab.Name = "FooterTab";
            this.WatermarkTab.Name = "WatermarkTab";
            this.parameterTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterTabs.Name = "parameterTabs";
            this.parameterTabs.TabPages.Add(this.inputTab);
            this.inputTab.Controls.Add(this.parameterPanel);
            this.inputTab.Name = "inputTab";
            this.parameterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterPanel.Name = "parameterPanel";
            //
            // layoutControl
            //
            this.layoutControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.dateEdit, this.colorModeCombo, this.categoryCombo, this.termsCheck, this.showHeaderCheck,
            this.newsletterCheck, this.copiesSpin, this.enableCheck, this.modeComboEdit, this.okButton, this.applyButton});
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.rootGroup;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dateItem,
            this.colorModeItem,
            this.optionLayoutItem,
            this.pagesItem,
            this.marginsGroup,
            this.okLayoutItem,
            this.applyLayoutItem});
            this.marginsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labelLayoutItem,
            this.showLabelsLayoutItem,
            this.footerItem2,
            this.spinItem,
            this.defaultItem});
            this.dateEdit.Name = "dateEdit";
            this.dateItem.Control = this.dateEdit;
            this.colorModeCombo.Name = "colorModeCombo";
            this.colorModeItem.Control = this.colorModeCombo;
            this.categoryCombo.Name = "categoryCombo";
            this.optionLayoutItem.Control = this.categoryCombo;
            this.modeComboEdit.Name = "modeComboEdit";
            this.pagesItem.Control = this.modeComboEdit;
            this.termsCheck.Name = "termsCheck";
            this.labelLayoutItem.Control = this.termsCheck;
            this.showHeaderCheck.Name = "showHeaderCheck";
            this.showLabelsLayoutItem.Control = this.showHeaderCheck;
            this.newsletterCheck.Name = "newsletterCheck";
            this.footerItem2.Control = this.newsletterCheck;
            this.copiesSpin.Name = "copiesSpin";
            this.spinItem.Control = this.copiesSpin;
            this.enableCheck.Name = "enableCheck";
            this.defaultItem.Control = this.enableCheck;
            this.okButton.Name = "okButton";
            this.okLayoutItem.Control = this.okButton;
            this.okLayoutItem.TextVisible = false;
            this.applyButton.Name = "applyButton";
            this.applyButton.Click += new System.EventHandler(this.OnEditSettingsClicked);
            this.applyLayoutItem.Control = this.applyButton;
            this.applyLayoutItem.TextVisible = false;
            //
            // contextMenu
            //
            this.contextMenu.ItemLinks.Add(this.PrintButton);
            this.contextMenu.ItemLinks.Add(this.SettingsButton);
            this.contextMenu.Name = "contextMenu";
            this.PrintButton.Id = 0;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintClicked);
            this.SettingsButton.Id = 1;
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveClicked);
            //
            // ribbonControl
            //
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.printItem,
            this.pageSetupItem,
            this.printButtonItem,
            this.exportButtonItem,
            this.firstPageItem,
            this.previousPageItem,
            this.fitPageItem2,
            this.zoomOutItem,
            this.nextPageItem,
            this.exportHtmlItem,
            this.exportImageItem,
            this.exportTextItem,
            this.printSetupItem,
            this.marginsItem,
            this.pageLayoutItem,
            this.exportItem,
            this.exportPdfItem,
            this.exportExcelItem,
            this.exportWordItem,
            this.lastPageItem,
            this.paperSizeItem,
            this.backgroundItem,
            this.pageColorItem,
            this.fitWidthItem,
            this.fitPageItem,
            this.backgroundItem2,
            this.bookmarkItem,
            this.hyperlinkItem,
            this.noteItem,
            this.annotationItem,
            this.signatureItem,
            this.stampItem,
            this.customBarItem,
            this.statusTextItem,
            this.titleItem});
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.Add(this.PreviewPage);
            this.PreviewPage.Groups.Add(this.fileGroup);
            this.PreviewPage.Groups.Add(this.printGroup);
            this.PreviewPage.Groups.Add(this.viewGroup);
            this.PreviewPage.Groups.Add(this.viewGroup2);
            this.fileGroup.ItemLinks.Add(this.printItem);
            this.fileGroup.ItemLinks.Add(this.pageSetupItem);
            this.fileGroup.ItemLinks.Add(this.printButtonItem);
            this.fileGroup.ItemLinks.Add(this.exportButtonItem);
            this.fileGroup.ItemLinks.Add(this.exportItem);
            this.fileGroup.ItemLinks.Add(this.exportPdfItem);
            this.fileGroup.ItemLinks.Add(this.exportExcelItem);
            this.fileGroup.ItemLinks.Add(this.exportWordItem);
            this.fileGroup.ItemLinks.Add(this.exportHtmlItem);
            this.fileGroup.ItemLinks.Add(this.exportImageItem);
            this.fileGroup.ItemLinks.Add(this.exportTextItem);
            this.printGroup.ItemLinks.Add(this.printSetupItem);
            this.printGroup.ItemLinks.Add(this.marginsItem);
            this.printGroup.ItemLinks.Add(this.pageLayoutItem);
            this.printGroup.ItemLinks.Add(this.paperSizeItem);
            this.printGroup.ItemLinks.Add(this.backgroundItem);
            this.printGroup.ItemLinks.Add(this.pageColorItem);
            this.printGroup.ItemLinks.Add(this.backgroundItem2);
            this.viewGroup.ItemLinks.Add(this.firstPageItem);
            this.viewGroup.ItemLinks.Add(this.previousPageItem);
            this.viewGroup.ItemLinks.Add(this.nextPageItem);
            this.viewGroup.ItemLinks.Add(this.lastPageItem);
            this.viewGroup.ItemLinks.Add(this.fitWidthItem);
            this.viewGroup.ItemLinks.Add(this.fitPageItem);
            this.viewGroup.ItemLinks.Add(this.fitPageItem2);
            this.viewGroup.ItemLinks.Add(this.zoomOutItem);
            this.viewGroup2.ItemLinks.Add(this.bookmarkItem);
            this.viewGroup2.ItemLinks.Add(this.hyperlinkItem);
            this.viewGroup2.ItemLinks.Add(this.noteItem);
            this.viewGroup2.ItemLinks.Add(this.annotationItem);
            this.viewGroup2.ItemLinks.Add(this.signatureItem);
            this.viewGroup2.ItemLinks.Add(this.stampItem);
            this.viewGroup2.ItemLinks.Add(this.customBarItem);
            this.PagesTab.Controls.Add(this.ribbonControl);
            this.FooterTab.Controls.Add(this.browser);
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Name = "browser";
            this.WatermarkTab.Controls.Add(this.filterSource);
            this.filterSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterSource.Name = "filterSource";
            //
            // AnchorPlateView
            //
            this.Controls.Add(this.mainSplitter);
            this.Name = "AnchorPlateView";
            this.Size = new System.Drawing.Size(1200, 800);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.InitializePanels();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
