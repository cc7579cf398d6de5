using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BatchProcessing
{   
    public partial class BatchRunnerPanel : XtraUserControl
    {
        /// <summary>
        /// Builds every child control; the resources must hold "img_collection.ImageStream" for the
        /// icons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchRunnerPanel));
            this.notesMemo = new DevExpress.XtraEditors.MemoEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.imageList = new DevExpress.Utils.ImageCollection(this.components);
            this.summaryTab = new DevExpress.XtraTab.XtraTabPage();
            this.backPanel = new System.Windows.Forms.Panel();
            this.stage8Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage8Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage8Header = new DevExpress.XtraEditors.LabelControl();
            this.copyButton = new DevExpress.XtraEditors.SimpleButton();
            this.emailButton = new DevExpress.XtraEditors.SimpleButton();
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            this.timerLabel = new DevExpress.XtraEditors.LabelControl();
            this.startButton = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.phaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.elapsedLabel = new DevExpress.XtraEditors.LabelControl();
            this.startTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.captionLabel = new DevExpress.XtraEditors.LabelControl();
            this.stage9Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage9Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage9Header = new DevExpress.XtraEditors.LabelControl();
            this.stage7Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage7Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage7Header = new DevExpress.XtraEditors.LabelControl();
            this.stage6Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage6Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage6Header = new DevExpress.XtraEditors.LabelControl();
            this.stage5Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage5Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage5Header = new DevExpress.XtraEditors.LabelControl();
            this.stage4Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage4Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage4Header = new DevExpress.XtraEditors.LabelControl();
            this.stage3Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage3Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage3Header = new DevExpress.XtraEditors.LabelControl();
            this.stage2Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage2Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage2Header = new DevExpress.XtraEditors.LabelControl();
            this.stage1Detail = new DevExpress.XtraEditors.LabelControl();
            this.stage1Bar = new DevExpress.XtraEditors.LabelControl();
            this.stage1Header = new DevExpress.XtraEditors.LabelControl();
            this.detailsTab = new DevExpress.XtraTab.XtraTabPage();
            this.uiTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).BeginInit();
            this.summaryTab.SuspendLayout();
            this.backPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.detailsTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // notesMemo
            // 
            this.notesMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesMemo.EditValue = "";
            this.notesMemo.Location = new System.Drawing.Point(10, 10);
            this.notesMemo.Name = "memo_debug_info";
            this.notesMemo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.notesMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.notesMemo.Properties.Appearance.Options.UseBackColor = true;
            this.notesMemo.Properties.Appearance.Options.UseFont = true;
            this.notesMemo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notesMemo.Size = new System.Drawing.Size(780, 367);
            this.notesMemo.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.AppearancePage.Header.Options.UseFont = true;
            this.tabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.tabControl.Images = this.imageList;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Name = "xtraTabs";
            this.tabControl.SelectedTabPage = this.summaryTab;
            this.tabControl.Size = new System.Drawing.Size(800, 420);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.summaryTab,
            this.detailsTab});
            // 
            // imageList
            // 
            this.imageList.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("img_collection.ImageStream")));
            this.imageList.Images.SetKeyName(0, "install.png");
            this.imageList.Images.SetKeyName(1, "uninstall.png");
            this.imageList.Images.SetKeyName(2, "re_check.png");
            this.imageList.Images.SetKeyName(3, "Info.png");
            // 
            // summaryTab
            // 
            this.summaryTab.Controls.Add(this.backPanel);
            this.summaryTab.ImageOptions.ImageIndex = 0;
            this.summaryTab.Name = "xtraTabPage1";
            this.summaryTab.Size = new System.Drawing.Size(800, 387);
            this.summaryTab.Text = "Driver 설치";
            this.summaryTab.Resize += new System.EventHandler(this.OnTabResized);
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.stage8Detail);
            this.backPanel.Controls.Add(this.stage8Bar);
            this.backPanel.Controls.Add(this.stage8Header);
            this.backPanel.Controls.Add(this.copyButton);
            this.backPanel.Controls.Add(this.emailButton);
            this.backPanel.Controls.Add(this.countLabel);
            this.backPanel.Controls.Add(this.timerLabel);
            this.backPanel.Controls.Add(this.startButton);
            this.backPanel.Controls.Add(this.statusLabel);
            this.backPanel.Controls.Add(this.progressBar);
            this.backPanel.Controls.Add(this.phaseLabel);
            this.backPanel.Controls.Add(this.elapsedLabel);
            this.backPanel.Controls.Add(this.startTimeLabel);
            this.backPanel.Controls.Add(this.captionLabel);
            this.backPanel.Controls.Add(this.stage9Detail);
            this.backPanel.Controls.Add(this.stage9Bar);
            this.backPanel.Controls.Add(this.stage9Header);
            this.backPanel.Controls.Add(this.stage7Detail);
            this.backPanel.Controls.Add(this.stage7Bar);
            this.backPanel.Controls.Add(this.stage7Header);
            this.backPanel.Controls.Add(this.stage6Detail);
            this.backPanel.Controls.Add(this.stage6Bar);
            this.backPanel.Controls.Add(this.stage6Header);
            this.backPanel.Controls.Add(this.stage5Detail);
            this.backPanel.Controls.Add(this.stage5Bar);
            this.backPanel.Controls.Add(this.stage5Header);
            this.backPanel.Controls.Add(this.stage4Detail);
            this.backPanel.Controls.Add(this.stage4Bar);
            this.backPanel.Controls.Add(this.stage4Header);
            this.backPanel.Controls.Add(this.stage3Detail);
            this.backPanel.Controls.Add(this.stage3Bar);
            this.backPanel.Controls.Add(this.stage3Header);
            this.backPanel.Controls.Add(this.stage2Detail);
            this.backPanel.Controls.Add(this.stage2Bar);
            this.backPanel.Controls.Add(this.stage2Header);
            this.backPanel.Controls.Add(this.stage1Detail);
            this.backPanel.Controls.Add(this.stage1Bar);
            this.backPanel.Controls.Add(this.stage1Header);
            this.backPanel.Location = new System.Drawing.Point(100, 0);
            this.backPanel.Name = "panelAll";
            this.backPanel.Size = new System.Drawing.Size(600, 384);
            this.backPanel.TabIndex = 0;
            // 
            // stage8Detail
            // 
            this.stage8Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage8Detail.Appearance.Options.UseFont = true;
            this.stage8Detail.Location = new System.Drawing.Point(313, 248);
            this.stage8Detail.Name = "labelControl27";
            this.stage8Detail.Size = new System.Drawing.Size(266, 16);
            this.stage8Detail.TabIndex = 25;
            this.stage8Detail.Text = "(DLP_CADCAM_SDK 실행 패치 필요 여부 체크)";
            // 
            // stage8Bar
            // 
            this.stage8Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage8Bar.Appearance.Options.UseFont = true;
            this.stage8Bar.Location = new System.Drawing.Point(245, 248);
            this.stage8Bar.Name = "labelControl28";
            this.stage8Bar.Size = new System.Drawing.Size(62, 16);
            this.stage8Bar.TabIndex = 24;
            this.stage8Bar.Text = "DLP SDK :";
            // 
            // stage8Header
            // 
            this.stage8Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage8Header.Appearance.Options.UseFont = true;
            this.stage8Header.Location = new System.Drawing.Point(60, 248);
            this.stage8Header.Name = "labelControl26";
            this.stage8Header.Size = new System.Drawing.Size(125, 16);
            this.stage8Header.TabIndex = 23;
            this.stage8Header.Text = "DLP 원본장비 연결 :";
            // 
            // copyButton
            // 
            this.copyButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyButton.Appearance.Options.UseFont = true;
            this.copyButton.ImageOptions.ImageIndex = 2;
            this.copyButton.ImageOptions.ImageList = this.imageList;
            this.copyButton.Location = new System.Drawing.Point(320, 334);
            this.copyButton.Name = "btn_install_driver";
            this.copyButton.Padding = new System.Windows.Forms.Padding(10);
            this.copyButton.Size = new System.Drawing.Size(220, 40);
            this.copyButton.TabIndex = 37;
            this.copyButton.Text = "Driver 설치 점검 하기";
            this.copyButton.Click += new System.EventHandler(this.OnNotesLeave);
            // 
            // emailButton
            // 
            this.emailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailButton.Appearance.Options.UseFont = true;
            this.emailButton.ImageOptions.ImageIndex = 3;
            this.emailButton.ImageOptions.ImageList = this.imageList;
            this.emailButton.Location = new System.Drawing.Point(60, 334);
            this.emailButton.Name = "btn_uninstall_driver";
            this.emailButton.Padding = new System.Windows.Forms.Padding(10);
            this.emailButton.Size = new System.Drawing.Size(220, 40);
            this.emailButton.TabIndex = 36;
            this.emailButton.Text = "Driver 설치";
            this.emailButton.Click += new System.EventHandler(this.OnShowDetailsTab);
            // 
            // countLabel
            // 
            this.countLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel.Appearance.Options.UseFont = true;
            this.countLabel.Location = new System.Drawing.Point(408, 307);
            this.countLabel.Name = "labelControl20";
            this.countLabel.Size = new System.Drawing.Size(24, 16);
            this.countLabel.TabIndex = 33;
            this.countLabel.Text = "더 N";
            // 
            // timerLabel
            // 
            this.timerLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timerLabel.Appearance.Options.UseFont = true;
            this.timerLabel.Location = new System.Drawing.Point(374, 307);
            this.timerLabel.Name = "labelControl24";
            this.timerLabel.Size = new System.Drawing.Size(30, 16);
            this.timerLabel.TabIndex = 32;
            this.timerLabel.Text = "또는";
            // 
            // startButton
            // 
            this.startButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startButton.Appearance.Options.UseFont = true;
            this.startButton.ImageOptions.ImageIndex = 0;
            this.startButton.ImageOptions.ImageList = this.imageList;
            this.startButton.Location = new System.Drawing.Point(200, 55);
            this.startButton.Name = "btn_driver_re_check";
            this.startButton.Padding = new System.Windows.Forms.Padding(10);
            this.startButton.Size = new System.Drawing.Size(200, 40);
            this.startButton.TabIndex = 1;
            this.startButton.Text = "Driver 설치 재점검";
            this.startButton.Click += new System.EventHandler(this.OnPanelLoad);
            // 
            // statusLabel
            // 
            this.statusLabel.AllowHtmlString = true;
            this.statusLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Appearance.Options.UseFont = true;
            this.statusLabel.Appearance.Options.UseTextOptions = true;
            this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.statusLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Location = new System.Drawing.Point(0, 0);
            this.statusLabel.Name = "labelControl15";
            this.statusLabel.Padding = new System.Windows.Forms.Padding(10);
            this.statusLabel.Size = new System.Drawing.Size(600, 52);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "연결된 장비에 대한 Driver 설치 여부를 점검합니다.<br><color=red>Driver 설치를 완료한 경우, " +
    "\'Driver 설치 재점검\' 버튼을 눌러 Driver 설치 여부를 점검하세요.</color>";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(60, 299);
            this.progressBar.Name = "labelControl_driver_process_bar";
            this.progressBar.Size = new System.Drawing.Size(480, 6);
            this.progressBar.TabIndex = 29;
            // 
            // phaseLabel
            // 
            this.phaseLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.phaseLabel.Appearance.Options.UseFont = true;
            this.phaseLabel.Location = new System.Drawing.Point(503, 307);
            this.phaseLabel.Name = "labelControl22";
            this.phaseLabel.Size = new System.Drawing.Size(37, 16);
            this.phaseLabel.TabIndex = 35;
            this.phaseLabel.Text = "닫기";
            // 
            // elapsedLabel
            // 
            this.elapsedLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elapsedLabel.Appearance.Options.UseFont = true;
            this.elapsedLabel.Location = new System.Drawing.Point(440, 307);
            this.elapsedLabel.Name = "label_uninstall_message";
            this.elapsedLabel.Size = new System.Drawing.Size(59, 16);
            this.elapsedLabel.TabIndex = 34;
            this.elapsedLabel.Text = "으로 이동";
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startTimeLabel.Appearance.Options.UseFont = true;
            this.startTimeLabel.Location = new System.Drawing.Point(125, 307);
            this.startTimeLabel.Name = "labelControl25";
            this.startTimeLabel.Size = new System.Drawing.Size(58, 16);
            this.startTimeLabel.TabIndex = 31;
            this.startTimeLabel.Text = "설치 미완료";
            // 
            // captionLabel
            // 
            this.captionLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.Appearance.Options.UseFont = true;
            this.captionLabel.Location = new System.Drawing.Point(60, 307);
            this.captionLabel.Name = "labelControl2";
            this.captionLabel.Size = new System.Drawing.Size(62, 16);
            this.captionLabel.TabIndex = 30;
            this.captionLabel.Text = "미설치 시 ";
            // 
            // stage9Detail
            // 
            this.stage9Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage9Detail.Appearance.Options.UseFont = true;
            this.stage9Detail.Location = new System.Drawing.Point(313, 268);
            this.stage9Detail.Name = "labelControl3";
            this.stage9Detail.Size = new System.Drawing.Size(210, 16);
            this.stage9Detail.TabIndex = 28;
            this.stage9Detail.Text = "(HEDIA3DScanner 실행 패치 필요 여부 체크)";
            // 
            // stage9Bar
            // 
            this.stage9Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage9Bar.Appearance.Options.UseFont = true;
            this.stage9Bar.Location = new System.Drawing.Point(245, 268);
            this.stage9Bar.Name = "labelControl4";
            this.stage9Bar.Size = new System.Drawing.Size(62, 16);
            this.stage9Bar.TabIndex = 27;
            this.stage9Bar.Text = "HEDIA SDK :";
            // 
            // stage9Header
            // 
            this.stage9Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage9Header.Appearance.Options.UseFont = true;
            this.stage9Header.Location = new System.Drawing.Point(60, 268);
            this.stage9Header.Name = "labelControl5";
            this.stage9Header.Size = new System.Drawing.Size(174, 16);
            this.stage9Header.TabIndex = 26;
            this.stage9Header.Text = "HEDIA3DScanner 원본장비 연결 :";
            // 
            // stage7Detail
            // 
            this.stage7Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage7Detail.Appearance.Options.UseFont = true;
            this.stage7Detail.Location = new System.Drawing.Point(313, 108);
            this.stage7Detail.Name = "labelControl6";
            this.stage7Detail.Size = new System.Drawing.Size(177, 16);
            this.stage7Detail.TabIndex = 4;
            this.stage7Detail.Text = "(3Sahepe SDK 제품 유무 체크)";
            // 
            // stage7Bar
            // 
            this.stage7Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage7Bar.Appearance.Options.UseFont = true;
            this.stage7Bar.Location = new System.Drawing.Point(245, 108);
            this.stage7Bar.Name = "labelControl7";
            this.stage7Bar.Size = new System.Drawing.Size(62, 16);
            this.stage7Bar.TabIndex = 3;
            this.stage7Bar.Text = "3Shape SDK :";
            // 
            // stage7Header
            // 
            this.stage7Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage7Header.Appearance.Options.UseFont = true;
            this.stage7Header.Location = new System.Drawing.Point(60, 108);
            this.stage7Header.Name = "labelControl8";
            this.stage7Header.Size = new System.Drawing.Size(155, 16);
            this.stage7Header.TabIndex = 2;
            this.stage7Header.Text = "3Shape D1000 원본장비 연결 :";
            // 
            // stage6Detail
            // 
            this.stage6Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage6Detail.Appearance.Options.UseFont = true;
            this.stage6Detail.Location = new System.Drawing.Point(313, 228);
            this.stage6Detail.Name = "labelControl9";
            this.stage6Detail.Size = new System.Drawing.Size(254, 16);
            this.stage6Detail.TabIndex = 22;
            this.stage6Detail.Text = "(RevoScan 3D 실행 패치 필요 여부 체크)";
            // 
            // stage6Bar
            // 
            this.stage6Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage6Bar.Appearance.Options.UseFont = true;
            this.stage6Bar.Location = new System.Drawing.Point(245, 228);
            this.stage6Bar.Name = "labelControl10";
            this.stage6Bar.Size = new System.Drawing.Size(62, 16);
            this.stage6Bar.TabIndex = 21;
            this.stage6Bar.Text = "RevoScan :";
            // 
            // stage6Header
            // 
            this.stage6Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage6Header.Appearance.Options.UseFont = true;
            this.stage6Header.Location = new System.Drawing.Point(60, 228);
            this.stage6Header.Name = "labelControl11";
            this.stage6Header.Size = new System.Drawing.Size(116, 16);
            this.stage6Header.TabIndex = 20;
            this.stage6Header.Text = "Revopoint 원본장비 연결 :";
            // 
            // stage5Detail
            // 
            this.stage5Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage5Detail.Appearance.Options.UseFont = true;
            this.stage5Detail.Location = new System.Drawing.Point(313, 208);
            this.stage5Detail.Name = "labelControl12";
            this.stage5Detail.Size = new System.Drawing.Size(202, 16);
            this.stage5Detail.TabIndex = 19;
            this.stage5Detail.Text = "(DLP_AMD 실행 패치 필요 여부 체크)";
            // 
            // stage5Bar
            // 
            this.stage5Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage5Bar.Appearance.Options.UseFont = true;
            this.stage5Bar.Location = new System.Drawing.Point(245, 208);
            this.stage5Bar.Name = "labelControl13";
            this.stage5Bar.Size = new System.Drawing.Size(62, 16);
            this.stage5Bar.TabIndex = 18;
            this.stage5Bar.Text = "DLP SDK :";
            // 
            // stage5Header
            // 
            this.stage5Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage5Header.Appearance.Options.UseFont = true;
            this.stage5Header.Location = new System.Drawing.Point(60, 208);
            this.stage5Header.Name = "labelControl14";
            this.stage5Header.Size = new System.Drawing.Size(179, 16);
            this.stage5Header.TabIndex = 17;
            this.stage5Header.Text = "DLP_AMD 원본장비 연결 :";
            // 
            // stage4Detail
            // 
            this.stage4Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage4Detail.Appearance.Options.UseFont = true;
            this.stage4Detail.Location = new System.Drawing.Point(313, 188);
            this.stage4Detail.Name = "labelControl16";
            this.stage4Detail.Size = new System.Drawing.Size(222, 16);
            this.stage4Detail.TabIndex = 16;
            this.stage4Detail.Text = "(MEDIT Design 실행 패치 필요 여부 체크)";
            // 
            // stage4Bar
            // 
            this.stage4Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage4Bar.Appearance.Options.UseFont = true;
            this.stage4Bar.Location = new System.Drawing.Point(245, 188);
            this.stage4Bar.Name = "labelControl19";
            this.stage4Bar.Size = new System.Drawing.Size(62, 16);
            this.stage4Bar.TabIndex = 15;
            this.stage4Bar.Text = "MEDIT SDK :";
            // 
            // stage4Header
            // 
            this.stage4Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage4Header.Appearance.Options.UseFont = true;
            this.stage4Header.Location = new System.Drawing.Point(60, 188);
            this.stage4Header.Name = "labelControl18";
            this.stage4Header.Size = new System.Drawing.Size(108, 16);
            this.stage4Header.TabIndex = 14;
            this.stage4Header.Text = "MEDIT CEREC  연결 :";
            // 
            // stage3Detail
            // 
            this.stage3Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage3Detail.Appearance.Options.UseFont = true;
            this.stage3Detail.Location = new System.Drawing.Point(314, 168);
            this.stage3Detail.Name = "labelControl17";
            this.stage3Detail.Size = new System.Drawing.Size(196, 16);
            this.stage3Detail.TabIndex = 13;
            this.stage3Detail.Text = "(SironaSDKV5 실행 패치 필요 여부 체크)";
            // 
            // stage3Bar
            // 
            this.stage3Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage3Bar.Appearance.Options.UseFont = true;
            this.stage3Bar.Location = new System.Drawing.Point(245, 168);
            this.stage3Bar.Name = "labelControl21";
            this.stage3Bar.Size = new System.Drawing.Size(62, 16);
            this.stage3Bar.TabIndex = 12;
            this.stage3Bar.Text = "Sirona SDK :";
            // 
            // stage3Header
            // 
            this.stage3Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage3Header.Appearance.Options.UseFont = true;
            this.stage3Header.Location = new System.Drawing.Point(60, 168);
            this.stage3Header.Name = "labelControl23";
            this.stage3Header.Size = new System.Drawing.Size(173, 16);
            this.stage3Header.TabIndex = 11;
            this.stage3Header.Text = "Sirona Omnicam 원본장비 연결 :";
            // 
            // stage2Detail
            // 
            this.stage2Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage2Detail.Appearance.Options.UseFont = true;
            this.stage2Detail.Location = new System.Drawing.Point(313, 148);
            this.stage2Detail.Name = "label_driver_skyreader_chk";
            this.stage2Detail.Size = new System.Drawing.Size(265, 16);
            this.stage2Detail.TabIndex = 10;
            this.stage2Detail.Text = "(SkyReader2.exe 실행 패치 필요 여부 체크)";
            // 
            // stage2Bar
            // 
            this.stage2Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage2Bar.Appearance.Options.UseFont = true;
            this.stage2Bar.Location = new System.Drawing.Point(245, 148);
            this.stage2Bar.Name = "label_driver_skyreader_chk_msg";
            this.stage2Bar.Size = new System.Drawing.Size(62, 16);
            this.stage2Bar.TabIndex = 9;
            this.stage2Bar.Text = "SkyReader :";
            // 
            // stage2Header
            // 
            this.stage2Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage2Header.Appearance.Options.UseFont = true;
            this.stage2Header.Location = new System.Drawing.Point(60, 148);
            this.stage2Header.Name = "labelControl29";
            this.stage2Header.Size = new System.Drawing.Size(159, 16);
            this.stage2Header.TabIndex = 8;
            this.stage2Header.Text = "SkyReader 원본장비 연결 :";
            // 
            // stage1Detail
            // 
            this.stage1Detail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage1Detail.Appearance.Options.UseFont = true;
            this.stage1Detail.Location = new System.Drawing.Point(314, 128);
            this.stage1Detail.Name = "label_driver_sirona_sdk_chk_msg";
            this.stage1Detail.Size = new System.Drawing.Size(234, 16);
            this.stage1Detail.TabIndex = 7;
            this.stage1Detail.Text = "(SironaConnect 실행 패치 필요 여부 체크)";
            // 
            // stage1Bar
            // 
            this.stage1Bar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage1Bar.Appearance.Options.UseFont = true;
            this.stage1Bar.Location = new System.Drawing.Point(245, 128);
            this.stage1Bar.Name = "label_driver_sirona_chk_msg";
            this.stage1Bar.Size = new System.Drawing.Size(62, 16);
            this.stage1Bar.TabIndex = 6;
            this.stage1Bar.Text = "Sirona SDK :";
            // 
            // stage1Header
            // 
            this.stage1Header.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stage1Header.Appearance.Options.UseFont = true;
            this.stage1Header.Location = new System.Drawing.Point(60, 128);
            this.stage1Header.Name = "label_driver_hedia_chk_msg";
            this.stage1Header.Size = new System.Drawing.Size(122, 16);
            this.stage1Header.TabIndex = 5;
            this.stage1Header.Text = "Sirona Connect 연결 :";
            // 
            // detailsTab
            // 
            this.detailsTab.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.detailsTab.Appearance.PageClient.Options.UseBackColor = true;
            this.detailsTab.Controls.Add(this.notesMemo);
            this.detailsTab.ImageOptions.ImageIndex = 3;
            this.detailsTab.Name = "xtraTabPage2";
            this.detailsTab.Padding = new System.Windows.Forms.Padding(10);
            this.detailsTab.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.detailsTab.Size = new System.Drawing.Size(800, 387);
            this.detailsTab.Text = "상세 정보";
            // 
            // uiTimer
            // 
            this.uiTimer.Interval = 1000;
            this.uiTimer.Tick += new System.EventHandler(this.OnRefreshTick);
            // 
            // BatchRunnerPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "IxdaVelDriverInfo";
            this.Size = new System.Drawing.Size(800, 420);
            ((System.ComponentModel.ISupportInitialize)(this.notesMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageList)).EndInit();
            this.summaryTab.ResumeLayout(false);
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.detailsTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
