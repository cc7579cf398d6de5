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
            this.dataController = new AnchorDesign3.AnchorDesignControl();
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
            this.categoryLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.termsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.termsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.categoryLayoutItem,
            this.pagesItem,
            this.marginsGroup,
            this.okLayoutItem,
            this.applyLayoutItem});
            this.marginsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.termsLayoutItem,
            this.showLabelsLayoutItem,
            this.footerItem2,
            this.spinItem,
            this.defaultItem});
            this.dateEdit.Name = "dateEdit";
            this.dateItem.Control = this.dateEdit;
            this.colorModeCombo.Name = "colorModeCombo";
            this.colorModeItem.Control = this.colorModeCombo;
            this.categoryCombo.Name = "categoryCombo";
            this.categoryLayoutItem.Control = this.categoryCombo;
            this.modeComboEdit.Name = "modeComboEdit";
            this.pagesItem.Control = this.modeComboEdit;
            this.termsCheck.Name = "termsCheck";
            this.termsLayoutItem.Control = this.termsCheck;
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
            // AnchorPlateView
            //
            this.Controls.Add(this.mainSplitter);
            this.Name = "AnchorPlateView";
            this.Size = new System.Drawing.Size(1200, 800);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
