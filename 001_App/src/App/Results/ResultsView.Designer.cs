namespace App.Results {
    partial class ResultsView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsView));
            this.navBtnExpressSettings = new DevExpress.XtraBars.Navigation.NavButton();
            this.tlItmModeCUTOUT = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlItmModeUNITED = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlItmModeSELECT = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tlItmModeREMOVE = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.summaryTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.summaryBrowser = new System.Windows.Forms.WebBrowser();
            this.detailsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.detailsBrowser = new System.Windows.Forms.WebBrowser();
            this.historyTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.historyBrowser = new System.Windows.Forms.WebBrowser();
            this.errorsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.errorsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.lblLengthWidth = new DevExpress.XtraEditors.LabelControl();
            this.lblMargin1 = new DevExpress.XtraEditors.LabelControl();
            this.lblThickness = new DevExpress.XtraEditors.LabelControl();
            this.lblSuggestedValue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblControlValue = new DevExpress.XtraEditors.LabelControl();
            this.lblSuggestedValue2 = new DevExpress.XtraEditors.LabelControl();
            this.lblActionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.lblMargin3 = new DevExpress.XtraEditors.LabelControl();
            this.lblConicX = new DevExpress.XtraEditors.LabelControl();
            this.lblMargin4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRaf = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRah = new DevExpress.XtraEditors.LabelControl();
            this.lblMargin2 = new DevExpress.XtraEditors.LabelControl();
            this.btnApplyMinSpacing = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyEdgeDistance = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplySpacing = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyThickness = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdgeDistance3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdgeDistance2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdgeDistance1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdgeDistance0 = new DevExpress.XtraEditors.SimpleButton();
            this.errorImages = new DevExpress.Utils.ImageCollection(this.components);
            this.errorsLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bottomSpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemEdgeDistance0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEdgeDistance1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEdgeDistance2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEdgeDistance3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemApplySpacing = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemApplyEdgeDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemApplyMinSpacing = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRah = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUnit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRaf = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMargin4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConicX = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMargin3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemApplyThickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMargin2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActionValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSuggestedValue2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControlValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSuggestedValue1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMargin1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLengthWidth = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.summaryTabPage.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.historyTabPage.SuspendLayout();
            this.errorsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutControl)).BeginInit();
            this.errorsLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplySpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyEdgeDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyMinSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConicX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuggestedValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuggestedValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLengthWidth)).BeginInit();
            this.SuspendLayout();
            // 
            // navBtnExpressSettings
            // 
            this.navBtnExpressSettings.Caption = "navButton1";
            this.navBtnExpressSettings.IsMain = true;
            this.navBtnExpressSettings.Name = "navBtnExpressSettings";
            this.navBtnExpressSettings.Visible = false;
            // 
            // tlItmModeCUTOUT
            // 
            this.tlItmModeCUTOUT.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileBarItem1";
            this.tlItmModeCUTOUT.Elements.Add(tileItemElement1);
            this.tlItmModeCUTOUT.Name = "tlItmModeCUTOUT";
            // 
            // tlItmModeUNITED
            // 
            this.tlItmModeUNITED.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileBarItem1";
            this.tlItmModeUNITED.Elements.Add(tileItemElement2);
            this.tlItmModeUNITED.Name = "tlItmModeUNITED";
            // 
            // tlItmModeSELECT
            // 
            this.tlItmModeSELECT.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileBarItem1";
            this.tlItmModeSELECT.Elements.Add(tileItemElement3);
            this.tlItmModeSELECT.Name = "tlItmModeSELECT";
            // 
            // tlItmModeREMOVE
            // 
            this.tlItmModeREMOVE.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tlItmModeREMOVE.Name = "tlItmModeREMOVE";
            tileItemElement4.Text = "tileBarItem1";
            this.tlItmModeREMOVE.Elements.Add(tileItemElement4);
            // 
            // TabControl
            // 
            this.TabControl.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.TabControl.AppearancePage.Header.Options.UseFont = true;
            this.TabControl.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.TabControl.AppearancePage.PageClient.Options.UseBackColor = true;
            this.TabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 3);
            this.TabControl.Name = "Uw3hMNnP1s";
            this.TabControl.PaintStyleName = "Skin";
            this.TabControl.SelectedTabPage = this.summaryTabPage;
            this.TabControl.Size = new System.Drawing.Size(557, 932);
            this.TabControl.TabIndex = 2;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.summaryTabPage,
            this.detailsTabPage,
            this.historyTabPage,
            this.errorsTabPage});
            // 
            // summaryTabPage
            // 
            this.summaryTabPage.Controls.Add(this.summaryBrowser);
            this.summaryTabPage.ImageOptions.Image = global::MelvaRa.Properties.Resources.ResultN24;
            this.summaryTabPage.Name = "JxuPuruYE";
            this.summaryTabPage.Size = new System.Drawing.Size(557, 899);
            this.summaryTabPage.Text = "JxuPuruYE";
            // 
            // summaryBrowser
            // 
            this.summaryBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryBrowser.IsWebBrowserContextMenuEnabled = false;
            this.summaryBrowser.Location = new System.Drawing.Point(0, 0);
            this.summaryBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.summaryBrowser.Name = "azt";
            this.summaryBrowser.Size = new System.Drawing.Size(557, 899);
            this.summaryBrowser.TabIndex = 6;
            this.summaryBrowser.TabStop = false;
            this.summaryBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.detailsBrowser);
            this.detailsTabPage.ImageOptions.Image = global::MelvaRa.Properties.Resources.ResultV24;
            this.detailsTabPage.Name = "hbEQr4q82";
            this.detailsTabPage.Size = new System.Drawing.Size(557, 899);
            this.detailsTabPage.Text = "hbEQr4q82";
            // 
            // detailsBrowser
            // 
            this.detailsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsBrowser.IsWebBrowserContextMenuEnabled = false;
            this.detailsBrowser.Location = new System.Drawing.Point(0, 0);
            this.detailsBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.detailsBrowser.Name = "nb6GyxBOx";
            this.detailsBrowser.Size = new System.Drawing.Size(557, 899);
            this.detailsBrowser.TabIndex = 7;
            this.detailsBrowser.TabStop = false;
            this.detailsBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // historyTabPage
            // 
            this.historyTabPage.Controls.Add(this.historyBrowser);
            this.historyTabPage.ImageOptions.Image = global::MelvaRa.Properties.Resources.ResultNV24;
            this.historyTabPage.Name = "XAWknTZCe";
            this.historyTabPage.Size = new System.Drawing.Size(557, 899);
            this.historyTabPage.Text = "XAWknTZCe";
            // 
            // historyBrowser
            // 
            this.historyBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyBrowser.IsWebBrowserContextMenuEnabled = false;
            this.historyBrowser.Location = new System.Drawing.Point(0, 0);
            this.historyBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.historyBrowser.Name = "Vf7mOOidr";
            this.historyBrowser.Size = new System.Drawing.Size(557, 899);
            this.historyBrowser.TabIndex = 7;
            this.historyBrowser.TabStop = false;
            this.historyBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // errorsTabPage
            // 
            this.errorsTabPage.Controls.Add(this.errorsLayoutControl);
            this.errorsTabPage.ImageOptions.Image = global::MelvaRa.Properties.Resources.Error24;
            this.errorsTabPage.Name = "azs";
            this.errorsTabPage.PageVisible = false;
            this.errorsTabPage.Size = new System.Drawing.Size(557, 899);
            this.errorsTabPage.Text = "azs";
            // 
            // errorsLayoutControl
            // 
            this.errorsLayoutControl.AllowCustomization = false;
            this.errorsLayoutControl.BackColor = System.Drawing.Color.White;
            this.errorsLayoutControl.Controls.Add(this.lblLengthWidth);
            this.errorsLayoutControl.Controls.Add(this.lblMargin1);
            this.errorsLayoutControl.Controls.Add(this.lblThickness);
            this.errorsLayoutControl.Controls.Add(this.lblSuggestedValue1);
            this.errorsLayoutControl.Controls.Add(this.lblControlValue);
            this.errorsLayoutControl.Controls.Add(this.lblSuggestedValue2);
            this.errorsLayoutControl.Controls.Add(this.lblActionValue);
            this.errorsLayoutControl.Controls.Add(this.lblValue);
            this.errorsLayoutControl.Controls.Add(this.lblMargin3);
            this.errorsLayoutControl.Controls.Add(this.lblConicX);
            this.errorsLayoutControl.Controls.Add(this.lblMargin4);
            this.errorsLayoutControl.Controls.Add(this.lblRaf);
            this.errorsLayoutControl.Controls.Add(this.lblUnit2);
            this.errorsLayoutControl.Controls.Add(this.lblRah);
            this.errorsLayoutControl.Controls.Add(this.lblMargin2);
            this.errorsLayoutControl.Controls.Add(this.btnApplyMinSpacing);
            this.errorsLayoutControl.Controls.Add(this.btnApplyEdgeDistance);
            this.errorsLayoutControl.Controls.Add(this.btnApplySpacing);
            this.errorsLayoutControl.Controls.Add(this.btnApplyThickness);
            this.errorsLayoutControl.Controls.Add(this.btnEdgeDistance3);
            this.errorsLayoutControl.Controls.Add(this.btnEdgeDistance2);
            this.errorsLayoutControl.Controls.Add(this.btnEdgeDistance1);
            this.errorsLayoutControl.Controls.Add(this.btnEdgeDistance0);
            this.errorsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsLayoutControl.Images = this.errorImages;
            this.errorsLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.errorsLayoutControl.Name = "azu";
            this.errorsLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(559, 297, 250, 350);
            this.errorsLayoutControl.OptionsView.AllowHotTrack = true;
            this.errorsLayoutControl.OptionsView.HighlightFocusedItem = true;
            this.errorsLayoutControl.Root = this.errorsLayoutRoot;
            this.errorsLayoutControl.Size = new System.Drawing.Size(557, 899);
            this.errorsLayoutControl.TabIndex = 0;
            this.errorsLayoutControl.Text = "azu";
            // 
            // lblLengthWidth
            // 
            this.lblLengthWidth.AllowHtmlString = true;
            this.lblLengthWidth.Appearance.Options.UseTextOptions = true;
            this.lblLengthWidth.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblLengthWidth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLengthWidth.Location = new System.Drawing.Point(47, 193);
            this.lblLengthWidth.Name = "fvJh4ShUMP";
            this.lblLengthWidth.Size = new System.Drawing.Size(505, 32);
            this.lblLengthWidth.StyleController = this.errorsLayoutControl;
            this.lblLengthWidth.TabIndex = 30;
            this.lblLengthWidth.Text = "Lhds";
            // 
            // lblMargin1
            // 
            this.lblMargin1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMargin1.Location = new System.Drawing.Point(47, 267);
            this.lblMargin1.Name = "Ukch0M4nSj";
            this.lblMargin1.Size = new System.Drawing.Size(505, 32);
            this.lblMargin1.StyleController = this.errorsLayoutControl;
            this.lblMargin1.TabIndex = 29;
            this.lblMargin1.Text = "sF0hDKVFdH";
            // 
            // lblThickness
            // 
            this.lblThickness.AllowHtmlString = true;
            this.lblThickness.Appearance.Options.UseTextOptions = true;
            this.lblThickness.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblThickness.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblThickness.Location = new System.Drawing.Point(47, 157);
            this.lblThickness.Name = "uLwh8s4l59";
            this.lblThickness.Size = new System.Drawing.Size(505, 32);
            this.lblThickness.StyleController = this.errorsLayoutControl;
            this.lblThickness.TabIndex = 28;
            this.lblThickness.Text = "T6Ph64lQsc";
            // 
            // lblSuggestedValue1
            // 
            this.lblSuggestedValue1.AllowHtmlString = true;
            this.lblSuggestedValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSuggestedValue1.Location = new System.Drawing.Point(47, 741);
            this.lblSuggestedValue1.Name = "nFRhStvOtN";
            this.lblSuggestedValue1.Size = new System.Drawing.Size(505, 32);
            this.lblSuggestedValue1.StyleController = this.errorsLayoutControl;
            this.lblSuggestedValue1.TabIndex = 27;
            this.lblSuggestedValue1.Text = "DMNh3bWfMV";
            // 
            // lblControlValue
            // 
            this.lblControlValue.AllowHtmlString = true;
            this.lblControlValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblControlValue.Location = new System.Drawing.Point(47, 705);
            this.lblControlValue.Name = "VyFhq5iLg0";
            this.lblControlValue.Size = new System.Drawing.Size(505, 32);
            this.lblControlValue.StyleController = this.errorsLayoutControl;
            this.lblControlValue.TabIndex = 26;
            this.lblControlValue.Text = "dl7hlIg9mD";
            // 
            // lblSuggestedValue2
            // 
            this.lblSuggestedValue2.AllowHtmlString = true;
            this.lblSuggestedValue2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSuggestedValue2.Location = new System.Drawing.Point(47, 777);
            this.lblSuggestedValue2.Name = "PAghrdYpBu";
            this.lblSuggestedValue2.Size = new System.Drawing.Size(505, 32);
            this.lblSuggestedValue2.StyleController = this.errorsLayoutControl;
            this.lblSuggestedValue2.TabIndex = 25;
            this.lblSuggestedValue2.Text = "XqphJG6aem";
            // 
            // lblActionValue
            // 
            this.lblActionValue.AllowHtmlString = true;
            this.lblActionValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblActionValue.Location = new System.Drawing.Point(47, 813);
            this.lblActionValue.Name = "LdChLtbS7i";
            this.lblActionValue.Size = new System.Drawing.Size(505, 32);
            this.lblActionValue.StyleController = this.errorsLayoutControl;
            this.lblActionValue.TabIndex = 24;
            this.lblActionValue.Text = "wEmhzvUL5f";
            // 
            // lblValue
            // 
            this.lblValue.AllowHtmlString = true;
            this.lblValue.Appearance.Options.UseTextOptions = true;
            this.lblValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValue.Location = new System.Drawing.Point(47, 555);
            this.lblValue.Name = "tzRhZHmvYk";
            this.lblValue.Size = new System.Drawing.Size(505, 32);
            this.lblValue.StyleController = this.errorsLayoutControl;
            this.lblValue.TabIndex = 22;
            this.lblValue.Text = "LLFhLvs7R2";
            // 
            // lblMargin3
            // 
            this.lblMargin3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMargin3.Location = new System.Drawing.Point(47, 483);
            this.lblMargin3.Name = "4Gd0hb3pFU";
            this.lblMargin3.Size = new System.Drawing.Size(505, 32);
            this.lblMargin3.StyleController = this.errorsLayoutControl;
            this.lblMargin3.TabIndex = 21;
            this.lblMargin3.Text = "PAGhNPqj6z";
            // 
            // lblConicX
            // 
            this.lblConicX.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblConicX.Location = new System.Drawing.Point(47, 447);
            this.lblConicX.Name = "RO0hlbnqcT";
            this.lblConicX.Size = new System.Drawing.Size(505, 32);
            this.lblConicX.StyleController = this.errorsLayoutControl;
            this.lblConicX.TabIndex = 20;
            this.lblConicX.Text = "Jcyhe47Gfu";
            // 
            // lblMargin4
            // 
            this.lblMargin4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMargin4.Location = new System.Drawing.Point(47, 519);
            this.lblMargin4.Name = "hqFdnb7oxR";
            this.lblMargin4.Size = new System.Drawing.Size(505, 32);
            this.lblMargin4.StyleController = this.errorsLayoutControl;
            this.lblMargin4.TabIndex = 19;
            this.lblMargin4.Text = "mfjhwQAvtZ";
            // 
            // lblRaf
            // 
            this.lblRaf.AllowHtmlString = true;
            this.lblRaf.Appearance.Options.UseTextOptions = true;
            this.lblRaf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRaf.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRaf.Location = new System.Drawing.Point(47, 411);
            this.lblRaf.Name = "OYXhSGVc1k";
            this.lblRaf.Size = new System.Drawing.Size(505, 32);
            this.lblRaf.StyleController = this.errorsLayoutControl;
            this.lblRaf.TabIndex = 18;
            this.lblRaf.Text = "pjNhDcfLM2";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUnit2.Location = new System.Drawing.Point(47, 375);
            this.lblUnit2.Name = "7xNhOGZyCH";
            this.lblUnit2.Size = new System.Drawing.Size(505, 32);
            this.lblUnit2.StyleController = this.errorsLayoutControl;
            this.lblUnit2.TabIndex = 17;
            this.lblUnit2.Text = "cEehMT4yoe";
            // 
            // lblRah
            // 
            this.lblRah.AllowHtmlString = true;
            this.lblRah.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRah.Location = new System.Drawing.Point(47, 339);
            this.lblRah.Name = "LEHhnG38bX";
            this.lblRah.Size = new System.Drawing.Size(505, 32);
            this.lblRah.StyleController = this.errorsLayoutControl;
            this.lblRah.TabIndex = 16;
            this.lblRah.Text = "D5bhDSK8UX";
            // 
            // lblMargin2
            // 
            this.lblMargin2.AllowHtmlString = true;
            this.lblMargin2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMargin2.Location = new System.Drawing.Point(47, 303);
            this.lblMargin2.Name = "W42hmAYtGx";
            this.lblMargin2.Size = new System.Drawing.Size(505, 32);
            this.lblMargin2.StyleController = this.errorsLayoutControl;
            this.lblMargin2.TabIndex = 15;
            this.lblMargin2.Text = "mCghPCXXDi";
            // 
            // btnApplyMinSpacing
            // 
            this.btnApplyMinSpacing.AllowFocus = false;
            this.btnApplyMinSpacing.Enabled = false;
            this.btnApplyMinSpacing.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnApplyMinSpacing.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnApplyMinSpacing.Location = new System.Drawing.Point(522, 672);
            this.btnApplyMinSpacing.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnApplyMinSpacing.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnApplyMinSpacing.Name = "wPphJsUsIJ";
            this.btnApplyMinSpacing.Size = new System.Drawing.Size(28, 28);
            this.btnApplyMinSpacing.StyleController = this.errorsLayoutControl;
            this.btnApplyMinSpacing.TabIndex = 13;
            this.btnApplyMinSpacing.Visible = false;
            this.btnApplyMinSpacing.Click += new System.EventHandler(this.btnApplyMinSpacing_Click);
            // 
            // btnApplyEdgeDistance
            // 
            this.btnApplyEdgeDistance.AllowFocus = false;
            this.btnApplyEdgeDistance.Enabled = false;
            this.btnApplyEdgeDistance.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnApplyEdgeDistance.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnApplyEdgeDistance.Location = new System.Drawing.Point(522, 634);
            this.btnApplyEdgeDistance.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnApplyEdgeDistance.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnApplyEdgeDistance.Name = "dIlhJZKSIm";
            this.btnApplyEdgeDistance.Size = new System.Drawing.Size(28, 28);
            this.btnApplyEdgeDistance.StyleController = this.errorsLayoutControl;
            this.btnApplyEdgeDistance.TabIndex = 12;
            this.btnApplyEdgeDistance.Visible = false;
            this.btnApplyEdgeDistance.Click += new System.EventHandler(this.btnApplyEdgeDistance_Click);
            // 
            // btnApplySpacing
            // 
            this.btnApplySpacing.AllowFocus = false;
            this.btnApplySpacing.Enabled = false;
            this.btnApplySpacing.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnApplySpacing.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnApplySpacing.Location = new System.Drawing.Point(522, 596);
            this.btnApplySpacing.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnApplySpacing.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnApplySpacing.Name = "4jHhDTMA7p";
            this.btnApplySpacing.Size = new System.Drawing.Size(28, 28);
            this.btnApplySpacing.StyleController = this.errorsLayoutControl;
            this.btnApplySpacing.TabIndex = 11;
            this.btnApplySpacing.Click += new System.EventHandler(this.btnApplySpacing_Click);
            // 
            // btnApplyThickness
            // 
            this.btnApplyThickness.AllowFocus = false;
            this.btnApplyThickness.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnApplyThickness.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnApplyThickness.Location = new System.Drawing.Point(522, 234);
            this.btnApplyThickness.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnApplyThickness.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnApplyThickness.Name = "HPyhIuWeM5";
            this.btnApplyThickness.Size = new System.Drawing.Size(28, 28);
            this.btnApplyThickness.StyleController = this.errorsLayoutControl;
            this.btnApplyThickness.TabIndex = 10;
            this.btnApplyThickness.Click += new System.EventHandler(this.btnApplyThickness_Click);
            // 
            // btnEdgeDistance3
            // 
            this.btnEdgeDistance3.AllowFocus = false;
            this.btnEdgeDistance3.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnEdgeDistance3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnEdgeDistance3.Location = new System.Drawing.Point(522, 124);
            this.btnEdgeDistance3.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance3.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance3.Name = "Qm6hUMBT25";
            this.btnEdgeDistance3.Size = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance3.StyleController = this.errorsLayoutControl;
            this.btnEdgeDistance3.TabIndex = 9;
            this.btnEdgeDistance3.Click += new System.EventHandler(this.btnEdgeDistance3_Click);
            // 
            // btnEdgeDistance2
            // 
            this.btnEdgeDistance2.AllowFocus = false;
            this.btnEdgeDistance2.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnEdgeDistance2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnEdgeDistance2.Location = new System.Drawing.Point(522, 86);
            this.btnEdgeDistance2.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance2.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance2.Name = "lH7hvKc7ep";
            this.btnEdgeDistance2.Size = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance2.StyleController = this.errorsLayoutControl;
            this.btnEdgeDistance2.TabIndex = 8;
            this.btnEdgeDistance2.Click += new System.EventHandler(this.btnEdgeDistance2_Click);
            // 
            // btnEdgeDistance1
            // 
            this.btnEdgeDistance1.AllowFocus = false;
            this.btnEdgeDistance1.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnEdgeDistance1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnEdgeDistance1.Location = new System.Drawing.Point(522, 48);
            this.btnEdgeDistance1.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance1.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance1.Name = "ldGhponCCF";
            this.btnEdgeDistance1.Size = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance1.StyleController = this.errorsLayoutControl;
            this.btnEdgeDistance1.TabIndex = 7;
            this.btnEdgeDistance1.Click += new System.EventHandler(this.btnEdgeDistance1_Click);
            // 
            // btnEdgeDistance0
            // 
            this.btnEdgeDistance0.AllowFocus = false;
            this.btnEdgeDistance0.ImageOptions.Image = global::MelvaRa.Properties.Resources.ok24;
            this.btnEdgeDistance0.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.btnEdgeDistance0.Location = new System.Drawing.Point(522, 10);
            this.btnEdgeDistance0.MaximumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance0.MinimumSize = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance0.Name = "F0whPo4yZt";
            this.btnEdgeDistance0.Size = new System.Drawing.Size(28, 28);
            this.btnEdgeDistance0.StyleController = this.errorsLayoutControl;
            this.btnEdgeDistance0.TabIndex = 6;
            this.btnEdgeDistance0.Click += new System.EventHandler(this.btnEdgeDistance0_Click);
            // 
            // errorImages
            // 
            this.errorImages.ImageSize = new System.Drawing.Size(32, 32);
            this.errorImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("azv.ImageStream")));
            this.errorImages.Images.SetKeyName(0, "lock-2.png");
            this.errorImages.Images.SetKeyName(1, "ff.png");
            this.errorImages.Images.SetKeyName(2, "P30x21.png");
            this.errorImages.Images.SetKeyName(3, "ullMerge-8.png");
            this.errorImages.Images.SetKeyName(4, "ullMerge-4.png");
            this.errorImages.Images.SetKeyName(5, "horizontal-align-margins.png");
            this.errorImages.Images.SetKeyName(6, "shifthole.png");
            this.errorImages.Images.SetKeyName(7, "RAH.png");
            this.errorImages.Images.SetKeyName(8, "RAF.png");
            this.errorImages.Images.SetKeyName(9, "UNIT2.png");
            this.errorImages.Images.SetKeyName(10, "UNIT3.png");
            this.errorImages.Images.SetKeyName(11, "P60x21.png");
            this.errorImages.Images.SetKeyName(12, "lock.png");
            this.errorImages.Images.SetKeyName(13, "angle.png");
            this.errorImages.Images.SetKeyName(14, "mm20x32.png");
            // 
            // errorsLayoutRoot
            // 
            this.errorsLayoutRoot.AppearanceItemCaption.Options.UseTextOptions = true;
            this.errorsLayoutRoot.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.errorsLayoutRoot.CustomizationFormText = "GZmhrUacQm";
            this.errorsLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.errorsLayoutRoot.GroupBordersVisible = false;
            this.errorsLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.bottomSpaceItem,
            this.itemEdgeDistance0,
            this.itemEdgeDistance1,
            this.itemEdgeDistance2,
            this.itemEdgeDistance3,
            this.itemApplySpacing,
            this.itemApplyEdgeDistance,
            this.itemApplyMinSpacing,
            this.itemRah,
            this.itemUnit2,
            this.itemRaf,
            this.itemMargin4,
            this.itemConicX,
            this.itemMargin3,
            this.itemApplyThickness,
            this.itemMargin2,
            this.itemValue,
            this.itemActionValue,
            this.itemSuggestedValue2,
            this.itemControlValue,
            this.itemSuggestedValue1,
            this.itemThickness,
            this.itemMargin1,
            this.itemLengthWidth});
            this.errorsLayoutRoot.Name = "Bf79WH9lE";
            this.errorsLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.errorsLayoutRoot.Size = new System.Drawing.Size(557, 899);
            this.errorsLayoutRoot.TextVisible = false;
            // 
            // bottomSpaceItem
            // 
            this.bottomSpaceItem.AllowHotTrack = false;
            this.bottomSpaceItem.CustomizationFormText = "pXrMO2hAsdwOubeD0IJ";
            this.bottomSpaceItem.Location = new System.Drawing.Point(0, 848);
            this.bottomSpaceItem.Name = "4UMl2jkcjuDeetuPJrV";
            this.bottomSpaceItem.Size = new System.Drawing.Size(551, 45);
            this.bottomSpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemEdgeDistance0
            // 
            this.itemEdgeDistance0.AllowHtmlStringInCaption = true;
            this.itemEdgeDistance0.Control = this.btnEdgeDistance0;
            this.itemEdgeDistance0.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemEdgeDistance0.CustomizationFormText = "iQ25qZGq8QBP7as65N6";
            this.itemEdgeDistance0.FillControlToClientArea = false;
            this.itemEdgeDistance0.ImageOptions.ImageIndex = 2;
            this.itemEdgeDistance0.Location = new System.Drawing.Point(0, 0);
            this.itemEdgeDistance0.Name = "lAsvEKdI4LMo8K02w5Q";
            this.itemEdgeDistance0.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemEdgeDistance0.Size = new System.Drawing.Size(551, 38);
            this.itemEdgeDistance0.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemEdgeDistance0.Text = "iEQwgFDBeLCn9gE9zeH";
            this.itemEdgeDistance0.TextSize = new System.Drawing.Size(262, 32);
            // 
            // itemEdgeDistance1
            // 
            this.itemEdgeDistance1.AllowHtmlStringInCaption = true;
            this.itemEdgeDistance1.Control = this.btnEdgeDistance1;
            this.itemEdgeDistance1.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemEdgeDistance1.CustomizationFormText = "ZsA8YBmQyApYqyT8pb5";
            this.itemEdgeDistance1.FillControlToClientArea = false;
            this.itemEdgeDistance1.ImageOptions.ImageIndex = 4;
            this.itemEdgeDistance1.Location = new System.Drawing.Point(0, 38);
            this.itemEdgeDistance1.Name = "z2bYhU7rtsElYNQZslK";
            this.itemEdgeDistance1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemEdgeDistance1.Size = new System.Drawing.Size(551, 38);
            this.itemEdgeDistance1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemEdgeDistance1.Text = "FbMgDXc0Pbvg2Sb9tIF";
            this.itemEdgeDistance1.TextSize = new System.Drawing.Size(262, 32);
            // 
            // itemEdgeDistance2
            // 
            this.itemEdgeDistance2.AllowHtmlStringInCaption = true;
            this.itemEdgeDistance2.Control = this.btnEdgeDistance2;
            this.itemEdgeDistance2.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemEdgeDistance2.CustomizationFormText = "8Tf0bmAqUhfa5eOX0Rr";
            this.itemEdgeDistance2.FillControlToClientArea = false;
            this.itemEdgeDistance2.ImageOptions.ImageIndex = 3;
            this.itemEdgeDistance2.Location = new System.Drawing.Point(0, 76);
            this.itemEdgeDistance2.Name = "5sV9NWKhcLfVo5YA6uN";
            this.itemEdgeDistance2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemEdgeDistance2.Size = new System.Drawing.Size(551, 38);
            this.itemEdgeDistance2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemEdgeDistance2.Text = "bkOqto4d1C2zrEG0u94";
            this.itemEdgeDistance2.TextSize = new System.Drawing.Size(262, 32);
            // 
            // itemEdgeDistance3
            // 
            this.itemEdgeDistance3.AllowHtmlStringInCaption = true;
            this.itemEdgeDistance3.Control = this.btnEdgeDistance3;
            this.itemEdgeDistance3.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemEdgeDistance3.CustomizationFormText = "tGcggA8AXCqb780thdv";
            this.itemEdgeDistance3.FillControlToClientArea = false;
            this.itemEdgeDistance3.ImageOptions.ImageIndex = 1;
            this.itemEdgeDistance3.Location = new System.Drawing.Point(0, 114);
            this.itemEdgeDistance3.Name = "8Uw03cVAT0E9bX1cQkw";
            this.itemEdgeDistance3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemEdgeDistance3.Size = new System.Drawing.Size(551, 38);
            this.itemEdgeDistance3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemEdgeDistance3.Text = "a1njTPxpKa01N3Ri5CK";
            this.itemEdgeDistance3.TextSize = new System.Drawing.Size(262, 32);
            // 
            // itemApplySpacing
            // 
            this.itemApplySpacing.AllowHtmlStringInCaption = true;
            this.itemApplySpacing.Control = this.btnApplySpacing;
            this.itemApplySpacing.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemApplySpacing.CustomizationFormText = "JrbJHIrrbOf5TzuYDID";
            this.itemApplySpacing.FillControlToClientArea = false;
            this.itemApplySpacing.ImageOptions.ImageIndex = 11;
            this.itemApplySpacing.Location = new System.Drawing.Point(0, 586);
            this.itemApplySpacing.Name = "jrw0TRdB1G6vh0P13Dh";
            this.itemApplySpacing.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemApplySpacing.Size = new System.Drawing.Size(551, 38);
            this.itemApplySpacing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemApplySpacing.Text = "X6CDq0l6Mw09IkpkXLy";
            this.itemApplySpacing.TextSize = new System.Drawing.Size(262, 32);
            this.itemApplySpacing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemApplyEdgeDistance
            // 
            this.itemApplyEdgeDistance.AllowHtmlStringInCaption = true;
            this.itemApplyEdgeDistance.Control = this.btnApplyEdgeDistance;
            this.itemApplyEdgeDistance.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemApplyEdgeDistance.CustomizationFormText = "7LezNQtlYgW3SBAbHUt";
            this.itemApplyEdgeDistance.FillControlToClientArea = false;
            this.itemApplyEdgeDistance.ImageOptions.ImageIndex = 12;
            this.itemApplyEdgeDistance.Location = new System.Drawing.Point(0, 624);
            this.itemApplyEdgeDistance.Name = "0dR8Af1x5sJsX1bOrSz";
            this.itemApplyEdgeDistance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemApplyEdgeDistance.Size = new System.Drawing.Size(551, 38);
            this.itemApplyEdgeDistance.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemApplyEdgeDistance.TextSize = new System.Drawing.Size(262, 32);
            this.itemApplyEdgeDistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemApplyMinSpacing
            // 
            this.itemApplyMinSpacing.AllowHtmlStringInCaption = true;
            this.itemApplyMinSpacing.Control = this.btnApplyMinSpacing;
            this.itemApplyMinSpacing.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemApplyMinSpacing.CustomizationFormText = "CTZr8ERunzYf4RLDic0";
            this.itemApplyMinSpacing.FillControlToClientArea = false;
            this.itemApplyMinSpacing.ImageOptions.ImageIndex = 12;
            this.itemApplyMinSpacing.Location = new System.Drawing.Point(0, 662);
            this.itemApplyMinSpacing.Name = "qK6xAvREbV3n3JLKiSV";
            this.itemApplyMinSpacing.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemApplyMinSpacing.Size = new System.Drawing.Size(551, 38);
            this.itemApplyMinSpacing.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemApplyMinSpacing.TextSize = new System.Drawing.Size(262, 32);
            this.itemApplyMinSpacing.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // itemRah
            // 
            this.itemRah.Control = this.lblRah;
            this.itemRah.CustomizationFormText = "WqbhkO2rn8";
            this.itemRah.ImageOptions.ImageIndex = 7;
            this.itemRah.Location = new System.Drawing.Point(0, 334);
            this.itemRah.Name = "CtRq4LmBvvLmyuXalMF0";
            this.itemRah.Size = new System.Drawing.Size(551, 36);
            this.itemRah.Text = "WqbhkO2rn8";
            this.itemRah.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemRah.TextSize = new System.Drawing.Size(37, 32);
            this.itemRah.TextToControlDistance = 5;
            // 
            // itemUnit2
            // 
            this.itemUnit2.Control = this.lblUnit2;
            this.itemUnit2.CustomizationFormText = "mdIhUquBaz";
            this.itemUnit2.ImageOptions.ImageIndex = 9;
            this.itemUnit2.Location = new System.Drawing.Point(0, 370);
            this.itemUnit2.Name = "IReZg0OhXwsMRm2op08";
            this.itemUnit2.Size = new System.Drawing.Size(551, 36);
            this.itemUnit2.Text = "mdIhUquBaz";
            this.itemUnit2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemUnit2.TextSize = new System.Drawing.Size(37, 32);
            this.itemUnit2.TextToControlDistance = 5;
            // 
            // itemRaf
            // 
            this.itemRaf.Control = this.lblRaf;
            this.itemRaf.CustomizationFormText = "but4Nw3VpbxaDyqQpE";
            this.itemRaf.ImageOptions.ImageIndex = 8;
            this.itemRaf.Location = new System.Drawing.Point(0, 406);
            this.itemRaf.Name = "F95ifQZ3SGE3dACkAi6L";
            this.itemRaf.Size = new System.Drawing.Size(551, 36);
            this.itemRaf.Text = "but4Nw3VpbxaDyqQpE";
            this.itemRaf.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemRaf.TextSize = new System.Drawing.Size(37, 32);
            this.itemRaf.TextToControlDistance = 5;
            // 
            // itemMargin4
            // 
            this.itemMargin4.Control = this.lblMargin4;
            this.itemMargin4.CustomizationFormText = "pddAgRedPUDCuRAEihi";
            this.itemMargin4.ImageOptions.ImageIndex = 5;
            this.itemMargin4.Location = new System.Drawing.Point(0, 514);
            this.itemMargin4.Name = "6QQfaPqdoXuD5dhLVTG";
            this.itemMargin4.Size = new System.Drawing.Size(551, 36);
            this.itemMargin4.Text = "pddAgRedPUDCuRAEihi";
            this.itemMargin4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMargin4.TextSize = new System.Drawing.Size(37, 32);
            this.itemMargin4.TextToControlDistance = 5;
            // 
            // itemConicX
            // 
            this.itemConicX.Control = this.lblConicX;
            this.itemConicX.CustomizationFormText = "Ny31Jquno8ukAE4ieW";
            this.itemConicX.ImageOptions.ImageIndex = 10;
            this.itemConicX.Location = new System.Drawing.Point(0, 442);
            this.itemConicX.Name = "tjrV5lGEqQJtlEc5XXdA";
            this.itemConicX.Size = new System.Drawing.Size(551, 36);
            this.itemConicX.Text = "CONIC X";
            this.itemConicX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemConicX.TextSize = new System.Drawing.Size(37, 32);
            this.itemConicX.TextToControlDistance = 5;
            // 
            // itemMargin3
            // 
            this.itemMargin3.Control = this.lblMargin3;
            this.itemMargin3.CustomizationFormText = "AZGlJ39OLhF6ZItaJJ";
            this.itemMargin3.ImageOptions.ImageIndex = 5;
            this.itemMargin3.Location = new System.Drawing.Point(0, 478);
            this.itemMargin3.Name = "ghllRw8Ncjm7Uv6rp";
            this.itemMargin3.Size = new System.Drawing.Size(551, 36);
            this.itemMargin3.Text = "AZGlJ39OLhF6ZItaJJ";
            this.itemMargin3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMargin3.TextSize = new System.Drawing.Size(37, 32);
            this.itemMargin3.TextToControlDistance = 5;
            // 
            // itemApplyThickness
            // 
            this.itemApplyThickness.Control = this.btnApplyThickness;
            this.itemApplyThickness.ControlAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.itemApplyThickness.CustomizationFormText = "Wuo6iIEZCR7Aw9N6gEX";
            this.itemApplyThickness.FillControlToClientArea = false;
            this.itemApplyThickness.ImageOptions.ImageIndex = 6;
            this.itemApplyThickness.Location = new System.Drawing.Point(0, 224);
            this.itemApplyThickness.Name = "jLA7Xrtax5UOGKG1XS5";
            this.itemApplyThickness.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.itemApplyThickness.Size = new System.Drawing.Size(551, 38);
            this.itemApplyThickness.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.itemApplyThickness.Text = "Cut Off Wall";
            this.itemApplyThickness.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemApplyThickness.TextSize = new System.Drawing.Size(138, 32);
            this.itemApplyThickness.TextToControlDistance = 5;
            // 
            // itemMargin2
            // 
            this.itemMargin2.Control = this.lblMargin2;
            this.itemMargin2.CustomizationFormText = "SXehDytF0QZu37NVq5";
            this.itemMargin2.ImageOptions.ImageIndex = 5;
            this.itemMargin2.Location = new System.Drawing.Point(0, 298);
            this.itemMargin2.Name = "0lbWt4D6CcL3eylqD9";
            this.itemMargin2.Size = new System.Drawing.Size(551, 36);
            this.itemMargin2.Text = "SXehDytF0QZu37NVq5";
            this.itemMargin2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMargin2.TextSize = new System.Drawing.Size(37, 32);
            this.itemMargin2.TextToControlDistance = 5;
            // 
            // itemValue
            // 
            this.itemValue.Control = this.lblValue;
            this.itemValue.CustomizationFormText = "BVqtk79Cpn31Cwl5hsL";
            this.itemValue.ImageOptions.ImageIndex = 13;
            this.itemValue.Location = new System.Drawing.Point(0, 550);
            this.itemValue.Name = "T8MKnCS5rpUTbWZTr2C";
            this.itemValue.Size = new System.Drawing.Size(551, 36);
            this.itemValue.Text = "VALUE";
            this.itemValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemValue.TextSize = new System.Drawing.Size(37, 32);
            this.itemValue.TextToControlDistance = 5;
            // 
            // itemActionValue
            // 
            this.itemActionValue.Control = this.lblActionValue;
            this.itemActionValue.CustomizationFormText = "2MDIymI1YyAXrh1HKgJ";
            this.itemActionValue.ImageOptions.ImageIndex = 14;
            this.itemActionValue.Location = new System.Drawing.Point(0, 808);
            this.itemActionValue.Name = "V3vnZZFof96Sr50nC8Q";
            this.itemActionValue.Size = new System.Drawing.Size(551, 36);
            this.itemActionValue.Text = "Action value";
            this.itemActionValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemActionValue.TextSize = new System.Drawing.Size(37, 32);
            this.itemActionValue.TextToControlDistance = 5;
            // 
            // itemSuggestedValue2
            // 
            this.itemSuggestedValue2.Control = this.lblSuggestedValue2;
            this.itemSuggestedValue2.CustomizationFormText = "4sQTmuKr6JuWv28vRw";
            this.itemSuggestedValue2.ImageOptions.ImageIndex = 14;
            this.itemSuggestedValue2.Location = new System.Drawing.Point(0, 772);
            this.itemSuggestedValue2.Name = "EV1XSZLZKeCUTE7NK9T";
            this.itemSuggestedValue2.Size = new System.Drawing.Size(551, 36);
            this.itemSuggestedValue2.Text = "Control value suggested";
            this.itemSuggestedValue2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemSuggestedValue2.TextSize = new System.Drawing.Size(37, 32);
            this.itemSuggestedValue2.TextToControlDistance = 5;
            // 
            // itemControlValue
            // 
            this.itemControlValue.Control = this.lblControlValue;
            this.itemControlValue.CustomizationFormText = "AhfnMb39eHq2R2vQkA";
            this.itemControlValue.ImageOptions.ImageIndex = 14;
            this.itemControlValue.Location = new System.Drawing.Point(0, 700);
            this.itemControlValue.Name = "XTxYkYbsDutqobHTo9";
            this.itemControlValue.Size = new System.Drawing.Size(551, 36);
            this.itemControlValue.Text = "XTxYkYbsDutqobHTo9";
            this.itemControlValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemControlValue.TextSize = new System.Drawing.Size(37, 32);
            this.itemControlValue.TextToControlDistance = 5;
            // 
            // itemSuggestedValue1
            // 
            this.itemSuggestedValue1.Control = this.lblSuggestedValue1;
            this.itemSuggestedValue1.CustomizationFormText = "1ok9VRvSbMNXpGaUDV";
            this.itemSuggestedValue1.ImageOptions.ImageIndex = 14;
            this.itemSuggestedValue1.Location = new System.Drawing.Point(0, 736);
            this.itemSuggestedValue1.Name = "G4IoUEuxLANaYRDCdp";
            this.itemSuggestedValue1.Size = new System.Drawing.Size(551, 36);
            this.itemSuggestedValue1.Text = "Control value suggested";
            this.itemSuggestedValue1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemSuggestedValue1.TextSize = new System.Drawing.Size(37, 32);
            this.itemSuggestedValue1.TextToControlDistance = 5;
            // 
            // itemThickness
            // 
            this.itemThickness.Control = this.lblThickness;
            this.itemThickness.CustomizationFormText = "3JunJwa06jeusfKu0q";
            this.itemThickness.ImageOptions.ImageIndex = 12;
            this.itemThickness.Location = new System.Drawing.Point(0, 152);
            this.itemThickness.Name = "BTnESNNR9V3feBCQ2r";
            this.itemThickness.Size = new System.Drawing.Size(551, 36);
            this.itemThickness.Text = "Thickness";
            this.itemThickness.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemThickness.TextSize = new System.Drawing.Size(37, 32);
            this.itemThickness.TextToControlDistance = 5;
            // 
            // itemMargin1
            // 
            this.itemMargin1.Control = this.lblMargin1;
            this.itemMargin1.ImageOptions.ImageIndex = 5;
            this.itemMargin1.Location = new System.Drawing.Point(0, 262);
            this.itemMargin1.Name = "BSQhIX2puh";
            this.itemMargin1.Size = new System.Drawing.Size(551, 36);
            this.itemMargin1.Text = "BSQhIX2puh";
            this.itemMargin1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMargin1.TextSize = new System.Drawing.Size(37, 32);
            this.itemMargin1.TextToControlDistance = 5;
            // 
            // itemLengthWidth
            // 
            this.itemLengthWidth.Control = this.lblLengthWidth;
            this.itemLengthWidth.ImageOptions.ImageIndex = 12;
            this.itemLengthWidth.Location = new System.Drawing.Point(0, 188);
            this.itemLengthWidth.Name = "dI0hTbnnLb";
            this.itemLengthWidth.Size = new System.Drawing.Size(551, 36);
            this.itemLengthWidth.Text = "FvJh4ShUMP";
            this.itemLengthWidth.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemLengthWidth.TextSize = new System.Drawing.Size(37, 32);
            this.itemLengthWidth.TextToControlDistance = 5;
            // 
            // ResultsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl);
            this.Name = "hbxTG9hFnUMxKXP6ZR4";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(557, 935);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.summaryTabPage.ResumeLayout(false);
            this.detailsTabPage.ResumeLayout(false);
            this.historyTabPage.ResumeLayout(false);
            this.errorsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutControl)).EndInit();
            this.errorsLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsLayoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEdgeDistance3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplySpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyEdgeDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyMinSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRaf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConicX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemApplyThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuggestedValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControlValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSuggestedValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMargin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLengthWidth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavButton navBtnExpressSettings;
        private DevExpress.XtraBars.Navigation.TileBarItem tlItmModeCUTOUT;
        private DevExpress.XtraBars.Navigation.TileBarItem tlItmModeUNITED;
        private DevExpress.XtraBars.Navigation.TileBarItem tlItmModeSELECT;
        private DevExpress.XtraBars.Navigation.TileBarItem tlItmModeREMOVE;
        protected internal DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage summaryTabPage;
        private DevExpress.XtraTab.XtraTabPage detailsTabPage;
        private DevExpress.XtraTab.XtraTabPage historyTabPage;
        private DevExpress.XtraTab.XtraTabPage errorsTabPage;

        private System.Windows.Forms.WebBrowser summaryBrowser;
        private System.Windows.Forms.WebBrowser detailsBrowser;
        private System.Windows.Forms.WebBrowser historyBrowser;

        private DevExpress.XtraLayout.LayoutControl errorsLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup errorsLayoutRoot;
        private DevExpress.Utils.ImageCollection errorImages;
        private DevExpress.XtraLayout.EmptySpaceItem bottomSpaceItem;
        private DevExpress.XtraEditors.SimpleButton btnApplyMinSpacing;
        private DevExpress.XtraEditors.SimpleButton btnApplyEdgeDistance;
        private DevExpress.XtraEditors.SimpleButton btnApplySpacing;
        private DevExpress.XtraEditors.SimpleButton btnApplyThickness;
        private DevExpress.XtraEditors.SimpleButton btnEdgeDistance3;
        private DevExpress.XtraEditors.SimpleButton btnEdgeDistance2;
        private DevExpress.XtraEditors.SimpleButton btnEdgeDistance1;
        private DevExpress.XtraEditors.SimpleButton btnEdgeDistance0;
        private DevExpress.XtraLayout.LayoutControlItem itemEdgeDistance0;
        private DevExpress.XtraLayout.LayoutControlItem itemEdgeDistance1;
        private DevExpress.XtraLayout.LayoutControlItem itemEdgeDistance2;
        private DevExpress.XtraLayout.LayoutControlItem itemEdgeDistance3;
        private DevExpress.XtraLayout.LayoutControlItem itemApplyThickness;
        private DevExpress.XtraLayout.LayoutControlItem itemApplySpacing;
        private DevExpress.XtraLayout.LayoutControlItem itemApplyEdgeDistance;
        private DevExpress.XtraLayout.LayoutControlItem itemApplyMinSpacing;
        private DevExpress.XtraEditors.LabelControl lblMargin2;
        private DevExpress.XtraLayout.LayoutControlItem itemMargin2;
        private DevExpress.XtraEditors.LabelControl lblRah;
        private DevExpress.XtraLayout.LayoutControlItem itemRah;
        private DevExpress.XtraEditors.LabelControl lblUnit2;
        private DevExpress.XtraLayout.LayoutControlItem itemUnit2;
        private DevExpress.XtraEditors.LabelControl lblRaf;
        private DevExpress.XtraLayout.LayoutControlItem itemRaf;
        private DevExpress.XtraEditors.LabelControl lblConicX;
        private DevExpress.XtraEditors.LabelControl lblMargin4;
        private DevExpress.XtraLayout.LayoutControlItem itemMargin4;
        private DevExpress.XtraLayout.LayoutControlItem itemConicX;
        private DevExpress.XtraEditors.LabelControl lblMargin3;
        private DevExpress.XtraLayout.LayoutControlItem itemMargin3;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraLayout.LayoutControlItem itemValue;
        private DevExpress.XtraEditors.LabelControl lblSuggestedValue1;
        private DevExpress.XtraEditors.LabelControl lblControlValue;
        private DevExpress.XtraEditors.LabelControl lblSuggestedValue2;
        private DevExpress.XtraEditors.LabelControl lblActionValue;
        private DevExpress.XtraLayout.LayoutControlItem itemActionValue;
        private DevExpress.XtraLayout.LayoutControlItem itemSuggestedValue2;
        private DevExpress.XtraLayout.LayoutControlItem itemControlValue;
        private DevExpress.XtraLayout.LayoutControlItem itemSuggestedValue1;
        private DevExpress.XtraEditors.LabelControl lblThickness;
        private DevExpress.XtraLayout.LayoutControlItem itemThickness;
        private DevExpress.XtraEditors.LabelControl lblMargin1;
        private DevExpress.XtraLayout.LayoutControlItem itemMargin1;
        private DevExpress.XtraEditors.LabelControl lblLengthWidth;
        private DevExpress.XtraLayout.LayoutControlItem itemLengthWidth;
    }
}
