namespace MelvaRa.Ribbons
{
    partial class OptionsPanel
    {
        private DevExpress.XtraLayout.LayoutControlItem connectionItem;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.generalPage = new DevExpress.XtraTab.XtraTabPage();
            this.appearancePage = new DevExpress.XtraTab.XtraTabPage();
            this.themePage = new DevExpress.XtraTab.XtraTabPage();
            this.fontPage = new DevExpress.XtraTab.XtraTabPage();
            this.shortcutsPage = new DevExpress.XtraTab.XtraTabPage();
            this.advancedPage = new DevExpress.XtraTab.XtraTabPage();
            this.advancedTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.generalLayout = new DevExpress.XtraLayout.LayoutControl();
            this.generalGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.styleCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.styleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.showHintsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.moduleComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.licenseStatusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.hintTypeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.languageItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.appearanceLayout = new DevExpress.XtraLayout.LayoutControl();
            this.appearanceGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.autoSaveCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoSaveItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.FirstOptionCheck = new DevExpress.XtraEditors.CheckEdit();
            this.spellItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondOptionCheck = new DevExpress.XtraEditors.CheckEdit();
            this.wrapItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ThirdOptionCheck = new DevExpress.XtraEditors.CheckEdit();
            this.appearanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.fontEdit = new DevExpress.XtraEditors.FontEdit();
            this.gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.shortcutsLabel = new DevExpress.XtraEditors.LabelControl();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.detailsLayout = new DevExpress.XtraLayout.LayoutControl();
            this.shortcutsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.customerNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.countryLabel = new DevExpress.XtraEditors.LabelControl();
            this.importItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.reportLabel = new DevExpress.XtraEditors.LabelControl();
            this.printItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
            this.pageSizeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cityLabel = new DevExpress.XtraEditors.LabelControl();
            this.marginItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.addressLabel = new DevExpress.XtraEditors.LabelControl();
            this.orientationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.hintLabel = new DevExpress.XtraEditors.LabelControl();
            this.resetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.footerLabel = new DevExpress.XtraEditors.LabelControl();
            this.footerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.advancedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.advancedGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.keyEdit = new DevExpress.XtraEditors.TextEdit();
            this.keyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modeCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.modeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.expiryDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.connectionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cacheLabel = new DevExpress.XtraEditors.LabelControl();
            this.expiryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.activateButton = new DevExpress.XtraEditors.SimpleButton();
            this.copiesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.helpLink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.helpItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.noteLabel = new DevExpress.XtraEditors.LabelControl();
            this.noteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkButton = new DevExpress.XtraEditors.SimpleButton();
            this.licenseMemo = new DevExpress.XtraEditors.MemoEdit();
            this.expiryLabel = new DevExpress.XtraEditors.LabelControl();
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // headerPanel
            //
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Controls.Add(this.logoBox);
            this.headerPanel.Controls.Add(this.applyButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Height = 48;
            this.headerPanel.Name = "headerPanel";
            this.logoBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.logoBox.Name = "logoBox";
            this.logoBox.TabStop = false;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Name = "titleLabel";
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.applyButton.Name = "applyButton";
            this.applyButton.Click += new System.EventHandler(this.OnNoOpClick);
            //
            // mainTabs
            //
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.generalPage,
            this.appearancePage,
            this.themePage,
            this.fontPage,
            this.shortcutsPage,
            this.advancedPage,
            this.advancedTabPage});
            this.generalPage.Name = "generalPage";
            this.generalPage.Controls.Add(this.generalLayout);
            this.appearancePage.Name = "appearancePage";
            this.appearancePage.Controls.Add(this.appearanceLayout);
            this.themePage.Name = "themePage";
            this.fontPage.Name = "fontPage";
            this.shortcutsPage.Name = "shortcutsPage";
            this.shortcutsPage.Controls.Add(this.detailsLayout);
            this.shortcutsPage.Controls.Add(this.importButton);
            this.shortcutsPage.Controls.Add(this.resetButton);
            this.shortcutsPage.Controls.Add(this.shortcutsLabel);
            this.advancedPage.Name = "advancedPage";
            this.advancedPage.Controls.Add(this.advancedLayout);
            this.advancedPage.Controls.Add(this.checkButton);
            this.advancedTabPage.Name = "advancedTabPage";
            this.advancedTabPage.PageVisible = false;
            this.advancedTabPage.Controls.Add(this.licenseMemo);
            this.advancedTabPage.Controls.Add(this.expiryLabel);
            this.advancedTabPage.Controls.Add(this.clearButton);
            //
            // generalLayout
            //
            this.generalLayout.Controls.Add(this.styleCombo);
            this.generalLayout.Controls.Add(this.showHintsCheck);
            this.generalLayout.Controls.Add(this.moduleComboBox);
            this.generalLayout.Controls.Add(this.hintTypeComboBox);
            this.generalLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generalLayout.Name = "generalLayout";
            this.generalLayout.Root = this.generalGroup;
            this.generalGroup.GroupBordersVisible = false;
            this.generalGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.styleItem,
            this.checkItem,
            this.licenseStatusItem,
            this.languageItem});
            this.styleCombo.Name = "styleCombo";
            this.styleItem.Control = this.styleCombo;
            this.showHintsCheck.Name = "showHintsCheck";
            this.checkItem.Control = this.showHintsCheck;
            this.checkItem.TextVisible = false;
            this.moduleComboBox.Name = "moduleComboBox";
            this.licenseStatusItem.Control = this.moduleComboBox;
            this.hintTypeComboBox.Name = "hintTypeComboBox";
            this.languageItem.Control = this.hintTypeComboBox;
            //
            // appearanceLayout
            //
            this.appearanceLayout.Controls.Add(this.autoSaveCheck);
            this.appearanceLayout.Controls.Add(this.FirstOptionCheck);
            this.appearanceLayout.Controls.Add(this.secondOptionCheck);
            this.appearanceLayout.Controls.Add(this.ThirdOptionCheck);
            this.appearanceLayout.Controls.Add(this.fontEdit);
            this.appearanceLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appearanceLayout.Name = "appearanceLayout";
            this.appearanceLayout.Root = this.appearanceGroup;
            this.appearanceGroup.GroupBordersVisible = false;
            this.appearanceGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoSaveItem,
            this.spellItem,
            this.wrapItem,
            this.appearanceItem,
            this.gridItem});
            this.autoSaveCheck.Name = "autoSaveCheck";
            this.autoSaveCheck.CheckedChanged += new System.EventHandler(this.OnHardwareAccelerationChanged);
            this.autoSaveItem.Control = this.autoSaveCheck;
            this.autoSaveItem.TextVisible = false;
            this.FirstOptionCheck.Name = "FirstOptionCheck";
            this.FirstOptionCheck.CheckedChanged += new System.EventHandler(this.HandleFirstOptionChanged);
            this.spellItem.Control = this.FirstOptionCheck;
            this.spellItem.TextVisible = false;
            this.secondOptionCheck.Name = "secondOptionCheck";
            this.secondOptionCheck.CheckedChanged += new System.EventHandler(this.HandleSecondOptionChanged);
            this.wrapItem.Control = this.secondOptionCheck;
            this.wrapItem.TextVisible = false;
            this.ThirdOptionCheck.Name = "ThirdOptionCheck";
            this.ThirdOptionCheck.CheckedChanged += new System.EventHandler(this.HandleThirdOptionChanged);
            this.appearanceItem.Control = this.ThirdOptionCheck;
            this.fontEdit.Name = "fontEdit";
            this.fontEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.fontEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HandleDefaultFontPressed);
            this.fontEdit.EditValueChanged += new System.EventHandler(this.HandleFontChanged);
            this.gridItem.Control = this.fontEdit;
            //
            // shortcutsPage
            //
            this.shortcutsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.shortcutsLabel.Name = "shortcutsLabel";
            this.resetButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.resetButton.Name = "resetButton";
            this.resetButton.Click += new System.EventHandler(this.OnShowLicenseDialog);
            this.importButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.importButton.Name = "importButton";
            this.detailsLayout.Controls.Add(this.customerNameLabel);
            this.detailsLayout.Controls.Add(this.countryLabel);
            this.detailsLayout.Controls.Add(this.emailLabel);
            this.detailsLayout.Controls.Add(this.reportLabel);
            this.detailsLayout.Controls.Add(this.phoneLabel);
            this.detailsLayout.Controls.Add(this.cityLabel);
            this.detailsLayout.Controls.Add(this.addressLabel);
            this.detailsLayout.Controls.Add(this.hintLabel);
            this.detailsLayout.Controls.Add(this.footerLabel);
            this.detailsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsLayout.Name = "detailsLayout";
            this.detailsLayout.Root = this.shortcutsGroup;
            this.detailsLayout.Visible = false;
            this.shortcutsGroup.GroupBordersVisible = false;
            this.shortcutsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.exportItem,
            this.importItem,
            this.layoutItem,
            this.printItem,
            this.pageSizeItem,
            this.marginItem,
            this.orientationItem,
            this.resetItem,
            this.footerItem});
            this.exportItem.Control = this.customerNameLabel;
            this.importItem.Control = this.countryLabel;
            this.layoutItem.Control = this.emailLabel;
            this.printItem.Control = this.reportLabel;
            this.pageSizeItem.Control = this.phoneLabel;
            this.marginItem.Control = this.cityLabel;
            this.orientationItem.Control = this.addressLabel;
            this.resetItem.Control = this.hintLabel;
            this.footerItem.Control = this.footerLabel;
            //
            // advancedLayout
            //
            this.advancedLayout.Controls.Add(this.keyEdit);
            this.advancedLayout.Controls.Add(this.modeCombo);
            this.advancedLayout.Controls.Add(this.expiryDescriptionLabel);
            this.advancedLayout.Controls.Add(this.cacheLabel);
            this.advancedLayout.Controls.Add(this.activateButton);
            this.advancedLayout.Controls.Add(this.helpLink);
            this.advancedLayout.Controls.Add(this.noteLabel);
            this.advancedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedLayout.Name = "advancedLayout";
            this.advancedLayout.Root = this.advancedGroup;
            this.advancedGroup.GroupBordersVisible = false;
            this.advancedGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.keyItem,
            this.modeItem,
            this.connectionItem,
            this.expiryItem,
            this.copiesItem,
            this.helpItem,
            this.noteItem});
            this.keyEdit.Name = "keyEdit";
            this.keyEdit.EditValueChanged += new System.EventHandler(this.OnKeyChanged);
            this.keyItem.Control = this.keyEdit;
            this.modeCombo.Name = "modeCombo";
            this.modeCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, -1)});
            this.modeCombo.EditValue = 0;
            this.modeCombo.SelectedIndexChanged += new System.EventHandler(this.OnTypeChanged);
            this.modeItem.Control = this.modeCombo;
            this.expiryDescriptionLabel.Name = "expiryDescriptionLabel";
            this.connectionItem.Control = this.expiryDescriptionLabel;
            this.cacheLabel.Name = "cacheLabel";
            this.expiryItem.Control = this.cacheLabel;
            this.activateButton.Name = "activateButton";
            this.activateButton.Click += new System.EventHandler(this.VerifyActivation);
            this.copiesItem.Control = this.activateButton;
            this.helpLink.Name = "helpLink";
            this.helpLink.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.OnPurchaseLinkClicked);
            this.helpItem.Control = this.helpLink;
            this.helpItem.TextVisible = false;
            this.noteLabel.Name = "noteLabel";
            this.noteItem.Control = this.noteLabel;
            this.checkButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkButton.Name = "checkButton";
            this.checkButton.Click += new System.EventHandler(this.CheckLicenseStatus);
            //
            // advancedTabPage
            //
            this.licenseMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licenseMemo.Name = "licenseMemo";
            this.licenseMemo.EditValueChanged += new System.EventHandler(this.OnSaveLicenseText);
            this.expiryLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.expiryLabel.Name = "expiryLabel";
            this.clearButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.clearButton.Enabled = false;
            this.clearButton.Name = "clearButton";
            this.clearButton.Click += new System.EventHandler(this.OnExpiryRefresh);
            //
            // OptionsPanel
            //
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.headerPanel);
            this.Name = "OptionsPanel";
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
