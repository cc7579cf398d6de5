namespace InstallerUi
{
    partial class LiveUpdateForm
    {
        private DevExpress.XtraEditors.LabelControl elapsedTimeLabel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.fileButton = new DevExpress.XtraEditors.CheckButton();
            this.navSecondButton = new DevExpress.XtraEditors.CheckButton();
            this.headerCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.detailPanel = new DevExpress.XtraEditors.PanelControl();
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.overviewTab = new DevExpress.XtraTab.XtraTabPage();
            this.overviewPanel = new System.Windows.Forms.Panel();
            this.detailsTab = new DevExpress.XtraTab.XtraTabPage();
            this.detailsMemo = new DevExpress.XtraEditors.MemoEdit();
            this.settingsTabs = new DevExpress.XtraTab.XtraTabControl();
            this.settingsTab = new DevExpress.XtraTab.XtraTabPage();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.stepTab1 = new DevExpress.XtraTab.XtraTabPage();
            this.memoOutput = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab2 = new DevExpress.XtraTab.XtraTabPage();
            this.ContentMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab3 = new DevExpress.XtraTab.XtraTabPage();
            this.contentMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab4 = new DevExpress.XtraTab.XtraTabPage();
            this.recordMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab5 = new DevExpress.XtraTab.XtraTabPage();
            this.listingMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab6 = new DevExpress.XtraTab.XtraTabPage();
            this.CopiedTextMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab7 = new DevExpress.XtraTab.XtraTabPage();
            this.FilteredLinesMemo = new DevExpress.XtraEditors.MemoEdit();
            this.stepTab8 = new DevExpress.XtraTab.XtraTabPage();
            this.headerMemo = new DevExpress.XtraEditors.MemoEdit();
            this.headerNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.headerTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.elapsedTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelWaitHint = new DevExpress.XtraEditors.LabelControl();
            this.labelWaitMessage = new DevExpress.XtraEditors.LabelControl();
            this.currentActionLabel = new DevExpress.XtraEditors.LabelControl();
            this.outputCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.ModeLabel = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel15 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel14 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel31 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel33 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel32 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel28 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel30 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel29 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel25 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel27 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel26 = new DevExpress.XtraEditors.LabelControl();
            this.failedLabel = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel24 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel23 = new DevExpress.XtraEditors.LabelControl();
            this.fileLabel = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel21 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel20 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel16 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel18 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel17 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.ConfigLabel = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel12 = new DevExpress.XtraEditors.LabelControl();
            this.overviewLabel11 = new DevExpress.XtraEditors.LabelControl();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.runStartedCaption = new DevExpress.XtraEditors.LabelControl();
            this.runStartedLabel = new DevExpress.XtraEditors.LabelControl();
            this.elapsedCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelElapsed = new DevExpress.XtraEditors.LabelControl();
            this.fileProgressCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelProgressCount = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.labelTest01Name = new DevExpress.XtraEditors.LabelControl();
            this.labelTest02Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.fileStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelTest11Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.exeStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelTest13Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel9 = new DevExpress.XtraEditors.LabelControl();
            this.dllStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelTest10Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel12 = new DevExpress.XtraEditors.LabelControl();
            this.checkLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.checkLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel15 = new DevExpress.XtraEditors.LabelControl();
            this.CheckStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel25 = new DevExpress.XtraEditors.LabelControl();
            this.ImportStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.checkLabel6 = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel31 = new DevExpress.XtraEditors.LabelControl();
            this.labelTest14Name = new DevExpress.XtraEditors.LabelControl();
            this.labelTest15Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel34 = new DevExpress.XtraEditors.LabelControl();
            this.labelTest16Name = new DevExpress.XtraEditors.LabelControl();
            this.labelTest16Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel37 = new DevExpress.XtraEditors.LabelControl();
            this.ReportStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelTest18Time = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel38 = new DevExpress.XtraEditors.LabelControl();
            this.labelTest17Name = new DevExpress.XtraEditors.LabelControl();
            this.fileCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.settingsLabel40 = new DevExpress.XtraEditors.LabelControl();
            this.headerCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.overviewButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.ReloadButton = new DevExpress.XtraEditors.SimpleButton();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.secondRunButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.exitButton = new DevExpress.XtraEditors.SimpleButton();
            this.runButton = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.fileProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.batchTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.fileButton);
            this.headerPanel.Controls.Add(this.navSecondButton);
            this.headerPanel.Controls.Add(this.headerCaptionLabel);
            this.headerPanel.Controls.Add(this.exitButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(820, 44);
            // 
            // fileButton
            // 
            this.fileButton.Location = new System.Drawing.Point(10, 8);
            this.fileButton.Name = "fileButton";
            this.fileButton.Size = new System.Drawing.Size(150, 28);
            this.fileButton.Text = "Details";
            this.fileButton.Click += new System.EventHandler(this.OnNavButtonClick);
            // 
            // navSecondButton
            // 
            this.navSecondButton.Location = new System.Drawing.Point(170, 8);
            // The main view's button is known by this name; the nav handler compares it.
            this.navSecondButton.Name = ResourceStrings.StringTable.Get(1566);
            this.navSecondButton.Size = new System.Drawing.Size(150, 28);
            this.navSecondButton.Click += new System.EventHandler(this.OnNavButtonClick);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(650, 8);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(150, 28);
            this.exitButton.Text = "Beenden";
            this.exitButton.Click += new System.EventHandler(this.OnExitClicked);
            // 
            // headerCaptionLabel
            // 
            this.headerCaptionLabel.Location = new System.Drawing.Point(330, 14);
            this.headerCaptionLabel.Name = "headerCaptionLabel";
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.mainTabs);
            this.mainPanel.Name = "mainPanel";
            // 
            // mainTabs
            // 
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.overviewTab, this.detailsTab });
            // 
            // overviewTab
            // 
            this.overviewTab.Controls.Add(this.overviewPanel);
            this.overviewTab.Name = "overviewTab";
            this.overviewTab.Text = "Проверка";
            this.overviewTab.Resize += new System.EventHandler(this.OnOverviewTabResize);
            // 
            // overviewPanel
            // 
            this.overviewPanel.Controls.Add(this.headerNameLabel);
            this.overviewPanel.Controls.Add(this.headerStatusLabel);
            this.overviewPanel.Controls.Add(this.headerTimeLabel);
            this.overviewPanel.Controls.Add(this.elapsedTimeLabel);
            this.overviewPanel.Controls.Add(this.labelWaitHint);
            this.overviewPanel.Controls.Add(this.labelWaitMessage);
            this.overviewPanel.Controls.Add(this.currentActionLabel);
            this.overviewPanel.Controls.Add(this.outputCaptionLabel);
            this.overviewPanel.Controls.Add(this.ModeLabel);
            this.overviewPanel.Controls.Add(this.overviewLabel15);
            this.overviewPanel.Controls.Add(this.overviewLabel14);
            this.overviewPanel.Controls.Add(this.overviewLabel31);
            this.overviewPanel.Controls.Add(this.overviewLabel33);
            this.overviewPanel.Controls.Add(this.overviewLabel32);
            this.overviewPanel.Controls.Add(this.overviewLabel28);
            this.overviewPanel.Controls.Add(this.overviewLabel30);
            this.overviewPanel.Controls.Add(this.overviewLabel29);
            this.overviewPanel.Controls.Add(this.overviewLabel25);
            this.overviewPanel.Controls.Add(this.overviewLabel27);
            this.overviewPanel.Controls.Add(this.overviewLabel26);
            this.overviewPanel.Controls.Add(this.failedLabel);
            this.overviewPanel.Controls.Add(this.overviewLabel24);
            this.overviewPanel.Controls.Add(this.overviewLabel23);
            this.overviewPanel.Controls.Add(this.fileLabel);
            this.overviewPanel.Controls.Add(this.overviewLabel21);
            this.overviewPanel.Controls.Add(this.overviewLabel20);
            this.overviewPanel.Controls.Add(this.overviewLabel16);
            this.overviewPanel.Controls.Add(this.overviewLabel18);
            this.overviewPanel.Controls.Add(this.overviewLabel17);
            this.overviewPanel.Controls.Add(this.overviewLabel3);
            this.overviewPanel.Controls.Add(this.ConfigLabel);
            this.overviewPanel.Controls.Add(this.overviewLabel1);
            this.overviewPanel.Controls.Add(this.overviewLabel12);
            this.overviewPanel.Controls.Add(this.overviewLabel11);
            this.overviewPanel.Controls.Add(this.statusLabel);
            this.overviewPanel.Controls.Add(this.overviewButton1);
            this.overviewPanel.Controls.Add(this.ReloadButton);
            this.overviewPanel.Controls.Add(this.closeButton);
            this.overviewPanel.Controls.Add(this.progressBar);
            this.overviewPanel.Name = "overviewPanel";
            this.overviewPanel.Size = new System.Drawing.Size(760, 460);
            // 
            // headerNameLabel
            // 
            this.headerNameLabel.Location = new System.Drawing.Point(10, 10);
            this.headerNameLabel.Name = "headerNameLabel";
            this.headerNameLabel.Text = "Начало:";
            // 
            // headerStatusLabel
            // 
            this.headerStatusLabel.Location = new System.Drawing.Point(160, 10);
            this.headerStatusLabel.Name = "headerStatusLabel";
            // 
            // headerTimeLabel
            // 
            this.headerTimeLabel.Location = new System.Drawing.Point(10, 30);
            this.headerTimeLabel.Name = "headerTimeLabel";
            this.headerTimeLabel.Text = "Время:";
            // 
            // elapsedTimeLabel
            // 
            this.elapsedTimeLabel.Location = new System.Drawing.Point(160, 30);
            this.elapsedTimeLabel.Name = "elapsedTimeLabel";
            // 
            // labelWaitHint
            // 
            this.labelWaitHint.Location = new System.Drawing.Point(10, 50);
            this.labelWaitHint.Name = "labelWaitHint";
            this.labelWaitHint.Text = "Выполнено:";
            // 
            // labelWaitMessage
            // 
            this.labelWaitMessage.Location = new System.Drawing.Point(160, 50);
            this.labelWaitMessage.Name = "labelWaitMessage";
            // 
            // currentActionLabel
            // 
            this.currentActionLabel.Location = new System.Drawing.Point(10, 70);
            this.currentActionLabel.Name = "currentActionLabel";
            // 
            // outputCaptionLabel
            // 
            this.outputCaptionLabel.Location = new System.Drawing.Point(10, 122);
            this.outputCaptionLabel.Name = "outputCaptionLabel";
            this.outputCaptionLabel.Text = "Проверки:";
            // 
            // ModeLabel
            // 
            this.ModeLabel.Location = new System.Drawing.Point(10, 145);
            this.ModeLabel.Name = "ModeLabel";
            this.ModeLabel.Text = "1.";
            // 
            // overviewLabel15
            // 
            this.overviewLabel15.Location = new System.Drawing.Point(40, 145);
            this.overviewLabel15.Name = "overviewLabel15";
            // 
            // overviewLabel14
            // 
            this.overviewLabel14.Location = new System.Drawing.Point(420, 145);
            this.overviewLabel14.Name = "overviewLabel14";
            // 
            // overviewLabel31
            // 
            this.overviewLabel31.Location = new System.Drawing.Point(10, 171);
            this.overviewLabel31.Name = "overviewLabel31";
            this.overviewLabel31.Text = "2.";
            // 
            // overviewLabel33
            // 
            this.overviewLabel33.Location = new System.Drawing.Point(40, 171);
            this.overviewLabel33.Name = "overviewLabel33";
            // 
            // overviewLabel32
            // 
            this.overviewLabel32.Location = new System.Drawing.Point(420, 171);
            this.overviewLabel32.Name = "overviewLabel32";
            // 
            // overviewLabel28
            // 
            this.overviewLabel28.Location = new System.Drawing.Point(10, 197);
            this.overviewLabel28.Name = "overviewLabel28";
            this.overviewLabel28.Text = "3.";
            // 
            // overviewLabel30
            // 
            this.overviewLabel30.Location = new System.Drawing.Point(40, 197);
            this.overviewLabel30.Name = "overviewLabel30";
            // 
            // overviewLabel29
            // 
            this.overviewLabel29.Location = new System.Drawing.Point(420, 197);
            this.overviewLabel29.Name = "overviewLabel29";
            // 
            // overviewLabel25
            // 
            this.overviewLabel25.Location = new System.Drawing.Point(10, 223);
            this.overviewLabel25.Name = "overviewLabel25";
            this.overviewLabel25.Text = "4.";
            // 
            // overviewLabel27
            // 
            this.overviewLabel27.Location = new System.Drawing.Point(40, 223);
            this.overviewLabel27.Name = "overviewLabel27";
            // 
            // overviewLabel26
            // 
            this.overviewLabel26.Location = new System.Drawing.Point(420, 223);
            this.overviewLabel26.Name = "overviewLabel26";
            // 
            // failedLabel
            // 
            this.failedLabel.Location = new System.Drawing.Point(10, 249);
            this.failedLabel.Name = "failedLabel";
            this.failedLabel.Text = "5.";
            // 
            // overviewLabel24
            // 
            this.overviewLabel24.Location = new System.Drawing.Point(40, 249);
            this.overviewLabel24.Name = "overviewLabel24";
            // 
            // overviewLabel23
            // 
            this.overviewLabel23.Location = new System.Drawing.Point(420, 249);
            this.overviewLabel23.Name = "overviewLabel23";
            // 
            // fileLabel
            // 
            this.fileLabel.Location = new System.Drawing.Point(10, 275);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Text = "6.";
            // 
            // overviewLabel21
            // 
            this.overviewLabel21.Location = new System.Drawing.Point(40, 275);
            this.overviewLabel21.Name = "overviewLabel21";
            // 
            // overviewLabel20
            // 
            this.overviewLabel20.Location = new System.Drawing.Point(420, 275);
            this.overviewLabel20.Name = "overviewLabel20";
            // 
            // overviewLabel16
            // 
            this.overviewLabel16.Location = new System.Drawing.Point(10, 301);
            this.overviewLabel16.Name = "overviewLabel16";
            this.overviewLabel16.Text = "7.";
            // 
            // overviewLabel18
            // 
            this.overviewLabel18.Location = new System.Drawing.Point(40, 301);
            this.overviewLabel18.Name = "overviewLabel18";
            // 
            // overviewLabel17
            // 
            this.overviewLabel17.Location = new System.Drawing.Point(420, 301);
            this.overviewLabel17.Name = "overviewLabel17";
            // 
            // overviewLabel3
            // 
            this.overviewLabel3.Location = new System.Drawing.Point(10, 327);
            this.overviewLabel3.Name = "overviewLabel3";
            this.overviewLabel3.Text = "8.";
            // 
            // ConfigLabel
            // 
            this.ConfigLabel.Location = new System.Drawing.Point(40, 327);
            this.ConfigLabel.Name = "ConfigLabel";
            // 
            // overviewLabel1
            // 
            this.overviewLabel1.Location = new System.Drawing.Point(420, 327);
            this.overviewLabel1.Name = "overviewLabel1";
            // 
            // overviewLabel12
            // 
            this.overviewLabel12.Location = new System.Drawing.Point(40, 353);
            this.overviewLabel12.Name = "overviewLabel12";
            // 
            // overviewLabel11
            // 
            this.overviewLabel11.Location = new System.Drawing.Point(420, 353);
            this.overviewLabel11.Name = "overviewLabel11";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(10, 390);
            this.statusLabel.Name = "statusLabel";
            // 
            // overviewButton1
            // 
            this.overviewButton1.Location = new System.Drawing.Point(10, 420);
            this.overviewButton1.Name = "overviewButton1";
            this.overviewButton1.Size = new System.Drawing.Size(150, 28);
            this.overviewButton1.Text = "Отчёт";
            this.overviewButton1.Click += new System.EventHandler(this.OnShowOutputClick);
            // 
            // ReloadButton
            // 
            this.ReloadButton.Location = new System.Drawing.Point(170, 420);
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(150, 28);
            this.ReloadButton.Text = "Отправить";
            this.ReloadButton.Click += new System.EventHandler(this.OnSendClick);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(600, 420);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(150, 28);
            this.closeButton.Text = "Закрыть";
            this.closeButton.Click += new System.EventHandler(this.OnExitClicked);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(10, 92);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(740, 18);
            // 
            // detailsTab
            // 
            this.detailsTab.Controls.Add(this.detailsMemo);
            this.detailsTab.Name = "detailsTab";
            this.detailsTab.Text = "Отчёт";
            // 
            // detailsMemo
            // 
            this.detailsMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsMemo.Name = "detailsMemo";
            this.detailsMemo.Properties.ReadOnly = true;
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.settingsTabs);
            this.detailPanel.Name = "detailPanel";
            // 
            // settingsTabs
            // 
            this.settingsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabs.Name = "settingsTabs";
            this.settingsTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.settingsTab, this.stepTab1, this.stepTab2, this.stepTab3, this.stepTab4, this.stepTab5, this.stepTab6, this.stepTab7, this.stepTab8 });
            // 
            // settingsTab
            // 
            this.settingsTab.Controls.Add(this.settingsPanel);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.Text = "Live-Update";
            this.settingsTab.Resize += new System.EventHandler(this.OnSettingsTabResize);
            // 
            // settingsPanel
            // 
            this.settingsPanel.Controls.Add(this.runStartedCaption);
            this.settingsPanel.Controls.Add(this.runStartedLabel);
            this.settingsPanel.Controls.Add(this.elapsedCaption);
            this.settingsPanel.Controls.Add(this.labelElapsed);
            this.settingsPanel.Controls.Add(this.fileProgressCaption);
            this.settingsPanel.Controls.Add(this.labelProgressCount);
            this.settingsPanel.Controls.Add(this.settingsLabel1);
            this.settingsPanel.Controls.Add(this.labelTest01Name);
            this.settingsPanel.Controls.Add(this.labelTest02Time);
            this.settingsPanel.Controls.Add(this.settingsLabel3);
            this.settingsPanel.Controls.Add(this.fileStatusLabel);
            this.settingsPanel.Controls.Add(this.labelTest11Time);
            this.settingsPanel.Controls.Add(this.settingsLabel6);
            this.settingsPanel.Controls.Add(this.exeStatusLabel);
            this.settingsPanel.Controls.Add(this.labelTest13Time);
            this.settingsPanel.Controls.Add(this.settingsLabel9);
            this.settingsPanel.Controls.Add(this.dllStatusLabel);
            this.settingsPanel.Controls.Add(this.labelTest10Time);
            this.settingsPanel.Controls.Add(this.settingsLabel12);
            this.settingsPanel.Controls.Add(this.checkLabel1);
            this.settingsPanel.Controls.Add(this.checkLabel5);
            this.settingsPanel.Controls.Add(this.settingsLabel15);
            this.settingsPanel.Controls.Add(this.CheckStatusLabel);
            this.settingsPanel.Controls.Add(this.checkLabel4);
            this.settingsPanel.Controls.Add(this.settingsLabel25);
            this.settingsPanel.Controls.Add(this.ImportStatusLabel);
            this.settingsPanel.Controls.Add(this.checkLabel6);
            this.settingsPanel.Controls.Add(this.settingsLabel31);
            this.settingsPanel.Controls.Add(this.labelTest14Name);
            this.settingsPanel.Controls.Add(this.labelTest15Time);
            this.settingsPanel.Controls.Add(this.settingsLabel34);
            this.settingsPanel.Controls.Add(this.labelTest16Name);
            this.settingsPanel.Controls.Add(this.labelTest16Time);
            this.settingsPanel.Controls.Add(this.settingsLabel37);
            this.settingsPanel.Controls.Add(this.ReportStatusLabel);
            this.settingsPanel.Controls.Add(this.labelTest18Time);
            this.settingsPanel.Controls.Add(this.settingsLabel38);
            this.settingsPanel.Controls.Add(this.labelTest17Name);
            this.settingsPanel.Controls.Add(this.fileCountLabel);
            this.settingsPanel.Controls.Add(this.settingsLabel40);
            this.settingsPanel.Controls.Add(this.secondRunButton);
            this.settingsPanel.Controls.Add(this.exportButton);
            this.settingsPanel.Controls.Add(this.saveButton);
            this.settingsPanel.Controls.Add(this.fileProgressBar);
            this.settingsPanel.Controls.Add(this.runButton);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(760, 460);
            // 
            // runStartedCaption
            // 
            this.runStartedCaption.Location = new System.Drawing.Point(10, 10);
            this.runStartedCaption.Name = "runStartedCaption";
            this.runStartedCaption.Text = "Beginn:";
            // 
            // runStartedLabel
            // 
            this.runStartedLabel.Location = new System.Drawing.Point(160, 10);
            this.runStartedLabel.Name = "runStartedLabel";
            // 
            // elapsedCaption
            // 
            this.elapsedCaption.Location = new System.Drawing.Point(10, 30);
            this.elapsedCaption.Name = "elapsedCaption";
            this.elapsedCaption.Text = "Dauer:";
            // 
            // labelElapsed
            // 
            this.labelElapsed.Location = new System.Drawing.Point(160, 30);
            this.labelElapsed.Name = "labelElapsed";
            // 
            // fileProgressCaption
            // 
            this.fileProgressCaption.Location = new System.Drawing.Point(10, 50);
            this.fileProgressCaption.Name = "fileProgressCaption";
            this.fileProgressCaption.Text = "Tests:";
            // 
            // labelProgressCount
            // 
            this.labelProgressCount.Location = new System.Drawing.Point(160, 50);
            this.labelProgressCount.Name = "labelProgressCount";
            // 
            // settingsLabel1
            // 
            this.settingsLabel1.Location = new System.Drawing.Point(10, 100);
            this.settingsLabel1.Name = "settingsLabel1";
            this.settingsLabel1.Text = "1.";
            // 
            // labelTest01Name
            // 
            this.labelTest01Name.Location = new System.Drawing.Point(40, 100);
            this.labelTest01Name.Name = "labelTest01Name";
            // 
            // labelTest02Time
            // 
            this.labelTest02Time.Location = new System.Drawing.Point(420, 100);
            this.labelTest02Time.Name = "labelTest02Time";
            // 
            // settingsLabel3
            // 
            this.settingsLabel3.Location = new System.Drawing.Point(10, 126);
            this.settingsLabel3.Name = "settingsLabel3";
            this.settingsLabel3.Text = "2.";
            // 
            // fileStatusLabel
            // 
            this.fileStatusLabel.Location = new System.Drawing.Point(40, 126);
            this.fileStatusLabel.Name = "fileStatusLabel";
            // 
            // labelTest11Time
            // 
            this.labelTest11Time.Location = new System.Drawing.Point(420, 126);
            this.labelTest11Time.Name = "labelTest11Time";
            // 
            // settingsLabel6
            // 
            this.settingsLabel6.Location = new System.Drawing.Point(10, 152);
            this.settingsLabel6.Name = "settingsLabel6";
            this.settingsLabel6.Text = "3.";
            // 
            // exeStatusLabel
            // 
            this.exeStatusLabel.Location = new System.Drawing.Point(40, 152);
            this.exeStatusLabel.Name = "exeStatusLabel";
            // 
            // labelTest13Time
            // 
            this.labelTest13Time.Location = new System.Drawing.Point(420, 152);
            this.labelTest13Time.Name = "labelTest13Time";
            // 
            // settingsLabel9
            // 
            this.settingsLabel9.Location = new System.Drawing.Point(10, 178);
            this.settingsLabel9.Name = "settingsLabel9";
            this.settingsLabel9.Text = "4.";
            // 
            // dllStatusLabel
            // 
            this.dllStatusLabel.Location = new System.Drawing.Point(40, 178);
            this.dllStatusLabel.Name = "dllStatusLabel";
            // 
            // labelTest10Time
            // 
            this.labelTest10Time.Location = new System.Drawing.Point(420, 178);
            this.labelTest10Time.Name = "labelTest10Time";
            // 
            // settingsLabel12
            // 
            this.settingsLabel12.Location = new System.Drawing.Point(10, 204);
            this.settingsLabel12.Name = "settingsLabel12";
            this.settingsLabel12.Text = "5.";
            // 
            // checkLabel1
            // 
            this.checkLabel1.Location = new System.Drawing.Point(40, 204);
            this.checkLabel1.Name = "checkLabel1";
            // 
            // checkLabel5
            // 
            this.checkLabel5.Location = new System.Drawing.Point(420, 204);
            this.checkLabel5.Name = "checkLabel5";
            // 
            // settingsLabel15
            // 
            this.settingsLabel15.Location = new System.Drawing.Point(10, 230);
            this.settingsLabel15.Name = "settingsLabel15";
            this.settingsLabel15.Text = "6.";
            // 
            // CheckStatusLabel
            // 
            this.CheckStatusLabel.Location = new System.Drawing.Point(40, 230);
            this.CheckStatusLabel.Name = "CheckStatusLabel";
            // 
            // checkLabel4
            // 
            this.checkLabel4.Location = new System.Drawing.Point(420, 230);
            this.checkLabel4.Name = "checkLabel4";
            // 
            // settingsLabel25
            // 
            this.settingsLabel25.Location = new System.Drawing.Point(10, 256);
            this.settingsLabel25.Name = "settingsLabel25";
            this.settingsLabel25.Text = "7.";
            // 
            // ImportStatusLabel
            // 
            this.ImportStatusLabel.Location = new System.Drawing.Point(40, 256);
            this.ImportStatusLabel.Name = "ImportStatusLabel";
            // 
            // checkLabel6
            // 
            this.checkLabel6.Location = new System.Drawing.Point(420, 256);
            this.checkLabel6.Name = "checkLabel6";
            // 
            // settingsLabel31
            // 
            this.settingsLabel31.Location = new System.Drawing.Point(10, 282);
            this.settingsLabel31.Name = "settingsLabel31";
            this.settingsLabel31.Text = "8.";
            // 
            // labelTest14Name
            // 
            this.labelTest14Name.Location = new System.Drawing.Point(40, 282);
            this.labelTest14Name.Name = "labelTest14Name";
            // 
            // labelTest15Time
            // 
            this.labelTest15Time.Location = new System.Drawing.Point(420, 282);
            this.labelTest15Time.Name = "labelTest15Time";
            // 
            // settingsLabel34
            // 
            this.settingsLabel34.Location = new System.Drawing.Point(10, 308);
            this.settingsLabel34.Name = "settingsLabel34";
            this.settingsLabel34.Text = "9.";
            // 
            // labelTest16Name
            // 
            this.labelTest16Name.Location = new System.Drawing.Point(40, 308);
            this.labelTest16Name.Name = "labelTest16Name";
            // 
            // labelTest16Time
            // 
            this.labelTest16Time.Location = new System.Drawing.Point(420, 308);
            this.labelTest16Time.Name = "labelTest16Time";
            // 
            // settingsLabel37
            // 
            this.settingsLabel37.Location = new System.Drawing.Point(10, 334);
            this.settingsLabel37.Name = "settingsLabel37";
            this.settingsLabel37.Text = "10.";
            // 
            // ReportStatusLabel
            // 
            this.ReportStatusLabel.Location = new System.Drawing.Point(40, 334);
            this.ReportStatusLabel.Name = "ReportStatusLabel";
            // 
            // labelTest18Time
            // 
            this.labelTest18Time.Location = new System.Drawing.Point(420, 334);
            this.labelTest18Time.Name = "labelTest18Time";
            // 
            // settingsLabel38
            // 
            this.settingsLabel38.Location = new System.Drawing.Point(10, 360);
            this.settingsLabel38.Name = "settingsLabel38";
            this.settingsLabel38.Text = "11.";
            // 
            // labelTest17Name
            // 
            this.labelTest17Name.Location = new System.Drawing.Point(40, 360);
            this.labelTest17Name.Name = "labelTest17Name";
            // 
            // fileCountLabel
            // 
            this.fileCountLabel.Location = new System.Drawing.Point(600, 308);
            this.fileCountLabel.Name = "fileCountLabel";
            // 
            // settingsLabel40
            // 
            this.settingsLabel40.Location = new System.Drawing.Point(10, 386);
            this.settingsLabel40.Name = "settingsLabel40";
            // 
            // secondRunButton
            // 
            this.secondRunButton.Location = new System.Drawing.Point(10, 420);
            this.secondRunButton.Name = "secondRunButton";
            this.secondRunButton.Size = new System.Drawing.Size(150, 28);
            this.secondRunButton.Text = "Prüfen";
            this.secondRunButton.Click += new System.EventHandler(this.OnSecondRunClick);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(170, 420);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(150, 28);
            this.exportButton.Text = "Exportieren";
            this.exportButton.Click += new System.EventHandler(this.OnExportClick);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(330, 420);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(150, 28);
            this.saveButton.Text = "Sichern";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // runButton
            // 
            this.runButton.Location = new System.Drawing.Point(600, 420);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(150, 28);
            this.runButton.Text = "Live-Update";
            this.runButton.Click += new System.EventHandler(this.OnSecondRunClick);
            // 
            // fileProgressBar
            // 
            this.fileProgressBar.Location = new System.Drawing.Point(10, 72);
            this.fileProgressBar.Name = "fileProgressBar";
            this.fileProgressBar.Size = new System.Drawing.Size(740, 18);
            // 
            // stepTab1
            // 
            this.stepTab1.Controls.Add(this.memoOutput);
            this.stepTab1.Name = "stepTab1";
            this.stepTab1.Text = "1";
            // 
            // memoOutput
            // 
            this.memoOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoOutput.Name = "memoOutput";
            this.memoOutput.Properties.ReadOnly = true;
            // 
            // stepTab2
            // 
            this.stepTab2.Controls.Add(this.ContentMemo);
            this.stepTab2.Name = "stepTab2";
            this.stepTab2.PageVisible = false;
            this.stepTab2.Text = "2";
            // 
            // ContentMemo
            // 
            this.ContentMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentMemo.Name = "ContentMemo";
            this.ContentMemo.Properties.ReadOnly = true;
            // 
            // stepTab3
            // 
            this.stepTab3.Controls.Add(this.contentMemo);
            this.stepTab3.Name = "stepTab3";
            this.stepTab3.PageVisible = false;
            this.stepTab3.Text = "3";
            // 
            // contentMemo
            // 
            this.contentMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentMemo.Name = "contentMemo";
            this.contentMemo.Properties.ReadOnly = true;
            // 
            // stepTab4
            // 
            this.stepTab4.Controls.Add(this.recordMemo);
            this.stepTab4.Name = "stepTab4";
            this.stepTab4.PageVisible = false;
            this.stepTab4.Text = "4";
            // 
            // recordMemo
            // 
            this.recordMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recordMemo.Name = "recordMemo";
            this.recordMemo.Properties.ReadOnly = true;
            // 
            // stepTab5
            // 
            this.stepTab5.Controls.Add(this.listingMemo);
            this.stepTab5.Name = "stepTab5";
            this.stepTab5.PageVisible = false;
            this.stepTab5.Text = "5";
            // 
            // listingMemo
            // 
            this.listingMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listingMemo.Name = "listingMemo";
            this.listingMemo.Properties.ReadOnly = true;
            // 
            // stepTab6
            // 
            this.stepTab6.Controls.Add(this.CopiedTextMemo);
            this.stepTab6.Name = "stepTab6";
            this.stepTab6.PageVisible = false;
            this.stepTab6.Text = "6";
            // 
            // CopiedTextMemo
            // 
            this.CopiedTextMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopiedTextMemo.Name = "CopiedTextMemo";
            this.CopiedTextMemo.Properties.ReadOnly = true;
            // 
            // stepTab7
            // 
            this.stepTab7.Controls.Add(this.FilteredLinesMemo);
            this.stepTab7.Name = "stepTab7";
            this.stepTab7.PageVisible = false;
            this.stepTab7.Text = "7";
            // 
            // FilteredLinesMemo
            // 
            this.FilteredLinesMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilteredLinesMemo.Name = "FilteredLinesMemo";
            this.FilteredLinesMemo.Properties.ReadOnly = true;
            // 
            // stepTab8
            // 
            this.stepTab8.Controls.Add(this.headerMemo);
            this.stepTab8.Name = "stepTab8";
            this.stepTab8.PageVisible = false;
            this.stepTab8.Text = "8";
            // 
            // headerMemo
            // 
            this.headerMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerMemo.Name = "headerMemo";
            this.headerMemo.Properties.ReadOnly = true;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshTick);
            // 
            // batchTimer
            // 
            this.batchTimer.Interval = 1000;
            this.batchTimer.Tick += new System.EventHandler(this.OnBatchTick);
            // 
            // LiveUpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.headerPanel);
            this.KeyPreview = true;
            this.Name = "LiveUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToggleTabPagesOnHotkey);
            this.ResumeLayout(false);
        }
    }
}
