namespace InstallerUi
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using Ionic.Zip;
    using Maintenance;
    using App.Connectivity;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO.Compression;
    using System.Management;
    using System.Net;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.ServiceProcess;
    using System.Threading;
    using System.Windows.Forms;

    internal partial class LiveUpdateForm : XtraForm
    {
        private const string SupportEmailAddress = "support@vendor.example";
        private int testCounter;
        private Configuration3.AppSettings settings;
        private App.Configuration.AppSettings firstTask;
        private App.Configuration.AppSettings currentFile;
        private App.Configuration.AppSettings thirdTask;
        private List<ProxyCheckReport> LiveUpdateTests;
        private List<ProxyCheckReport> secondaryLog;
        private IContainer components;
        private DevExpress.Utils.ImageCollection imageCollection;
        private PanelControl headerPanel;
        private CheckButton fileButton;
        private CheckButton navSecondButton;
        private SimpleButton exitButton;
        private PanelControl mainPanel;
        private PanelControl detailPanel;
        private XtraTabPage overviewTab;
        private System.Windows.Forms.Panel overviewPanel;
        private LabelControl overviewLabel1;
        private LabelControl ConfigLabel;
        private LabelControl overviewLabel3;
        private LabelControl headerCaptionLabel;
        private LabelControl overviewLabel11;
        private LabelControl overviewLabel12;
        private LabelControl ModeLabel;
        private LabelControl overviewLabel14;
        private LabelControl overviewLabel15;
        private LabelControl overviewLabel16;
        private LabelControl overviewLabel17;
        private LabelControl overviewLabel18;
        private LabelControl fileLabel;
        private LabelControl overviewLabel20;
        private LabelControl overviewLabel21;
        private LabelControl failedLabel;
        private LabelControl overviewLabel23;
        private LabelControl overviewLabel24;
        private LabelControl overviewLabel25;
        private LabelControl overviewLabel26;
        private LabelControl overviewLabel27;
        private LabelControl overviewLabel28;
        private LabelControl overviewLabel29;
        private LabelControl overviewLabel30;
        private LabelControl overviewLabel31;
        private LabelControl overviewLabel32;
        private LabelControl overviewLabel33;
        private LabelControl outputCaptionLabel;
        private XtraTabControl settingsTabs;
        private XtraTabPage settingsTab;
        private System.Windows.Forms.Panel settingsPanel;
        private LabelControl settingsLabel1;
        private LabelControl labelTest01Name;
        private LabelControl settingsLabel3;
        private LabelControl labelTest02Time;
        private LabelControl fileStatusLabel;
        private LabelControl settingsLabel6;
        private LabelControl labelTest11Time;
        private LabelControl dllStatusLabel;
        private LabelControl settingsLabel9;
        private LabelControl labelTest10Time;
        private LabelControl exeStatusLabel;
        private LabelControl settingsLabel12;
        private SimpleButton runButton;
        private LabelControl settingsLabel15;
        private LabelControl labelTest13Time;
        private LabelControl ImportStatusLabel;
        private LabelControl settingsLabel25;
        private LabelControl labelTest18Time;
        private LabelControl labelTest17Name;
        private LabelControl settingsLabel31;
        private LabelControl labelTest16Time;
        private LabelControl labelTest16Name;
        private LabelControl settingsLabel34;
        private LabelControl labelTest15Time;
        private LabelControl fileCountLabel;
        private LabelControl settingsLabel37;
        private LabelControl settingsLabel38;
        private LabelControl labelTest14Name;
        private LabelControl settingsLabel40;
        private XtraTabPage stepTab1;
        private XtraTabPage stepTab2;
        private XtraTabPage stepTab3;
        private XtraTabPage stepTab4;
        private XtraTabPage stepTab5;
        private XtraTabPage stepTab6;
        private XtraTabPage stepTab7;
        private XtraTabPage stepTab8;
        #region PropertyMethods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Configuration3.AppSettings Settings()
        {
            return this.settings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSettings(Configuration3.AppSettings value)
        {
            this.settings = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private App.Configuration.AppSettings FirstTask()
        {
            return this.firstTask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFirstTask(App.Configuration.AppSettings value)
        {
            this.firstTask = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private App.Configuration.AppSettings SecondTask()
        {
            return this.currentFile;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSecondTask(App.Configuration.AppSettings value)
        {
            this.currentFile = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private App.Configuration.AppSettings ThirdTask()
        {
            return this.thirdTask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetThirdTask(App.Configuration.AppSettings value)
        {
            this.thirdTask = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ProxyCheckReport> PrimaryLog()
        {
            return this.LiveUpdateTests;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPrimaryLog(List<ProxyCheckReport> value)
        {
            this.LiveUpdateTests = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ProxyCheckReport> SecondaryLog()
        {
            return this.secondaryLog;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSecondaryLog(List<ProxyCheckReport> value)
        {
            this.secondaryLog = value;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LiveUpdateForm()
        {
            this.stopwatch = new Stopwatch();
            this.runStopwatch = new Stopwatch();
            this.LiveUpdateTests = new List<ProxyCheckReport>();
            this.secondaryLog = new List<ProxyCheckReport>();
            this.footerText = Environment.NewLine;
            // Set before any control or helper can open a web request, because this assignment
            // replaces the process-wide protocol list with TLS 1.2 alone rather than adding to it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            this.InitializeComponent();
            this.SetSettings(new Configuration3.AppSettings());
            // The per-user roaming path and the local path below are built from the product label,
            // so GetLabel must already return its final value here, before any derived path is
            // set.
            this.Settings().SetPort(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ResourceStrings.StringTable.Get(0) + this.Settings().GetLabel() + ResourceStrings.StringTable.Get(26));
            this.Settings().SetPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + ResourceStrings.StringTable.Get(32) + this.Settings().GetLabel() + ResourceStrings.StringTable.Get(58));
            // Depends on the local path from the line above; swapping these two lines would prefix
            // an empty or stale value.
            this.Settings().SetTheme(this.Settings().GetPath() + ResourceStrings.StringTable.Get(64));
            this.Settings().SetFormat(ResourceStrings.StringTable.Get(144));
            // Read from the current-user hive, unlike the version and locale values further down,
            // which come from the machine-wide hive.
            this.Settings().SetMode(MaintenanceHelpers.ReadCurrentUserRegistryValue(ResourceStrings.StringTable.Get(248), ResourceStrings.StringTable.Get(338), ResourceStrings.StringTable.Get(364)));
            // Runs after the mode value is stored, so the registry refresh sees it; the values
            // read later in the constructor are not yet set at this point.
            MaintenanceHelpers.RefreshRegistryState(this.Settings());
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            DateTime buildDate = this.GetBuildDate(version);
            // The title shows the label, the assembly version and the derived build date, so the
            // format string's placeholders must stay in that order.
            base.Text = string.Format(ResourceStrings.StringTable.Get(394), this.Settings().GetLabel(), version, buildDate);
            // These paths hang off the roaming folder set earlier; they are plain string
            // concatenations, so the resource fragments must carry their own separators.
            this.Settings().SetCode(this.Settings().GetPort() + ResourceStrings.StringTable.Get(466));
            this.Settings().SetPrefix(this.Settings().GetPort() + ResourceStrings.StringTable.Get(490));
            this.Settings().SetSuffix(ResourceStrings.StringTable.Get(538));
            this.Settings().SetEmail(this.Settings().GetPath() + ResourceStrings.StringTable.Get(588));
            this.Settings().SetLogFile(this.Settings().GetPath() + string.Format(ResourceStrings.StringTable.Get(638), this.Settings().GetLabel()));
            // The machine-wide folder is the base for the zip and role paths below and must be set
            // before either of them.
            this.Settings().SetCountry(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ResourceStrings.StringTable.Get(718));
            this.Settings().SetZip(this.Settings().GetCountry() + string.Format(ResourceStrings.StringTable.Get(798), this.Settings().GetLabel()));
            this.Settings().SetStreet(this.Settings().GetPath() + string.Format(ResourceStrings.StringTable.Get(838), this.Settings().GetLabel()));
            this.Settings().SetCompany(this.Settings().GetPath() + string.Format(ResourceStrings.StringTable.Get(900), this.Settings().GetLabel()));
            // The department folder is the base for the group and category paths that follow, so
            // its setter has to come first.
            this.Settings().SetDepartment(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ResourceStrings.StringTable.Get(972));
            this.Settings().SetRole(this.Settings().GetCountry() + string.Format(ResourceStrings.StringTable.Get(1046), this.Settings().GetLabel()));
            this.Settings().SetGroup(this.Settings().GetDepartment() + string.Format(ResourceStrings.StringTable.Get(1088), this.Settings().GetLabel()));
            this.Settings().SetCategory(this.Settings().GetDepartment() + ResourceStrings.StringTable.Get(1130));
            // Version and locale come from the machine-wide hive, so a per-user install entry is
            // not picked up here.
            this.Settings().SetVersion(MaintenanceHelpers.ReadLocalMachineValue(ResourceStrings.StringTable.Get(1166), ResourceStrings.StringTable.Get(1238), ResourceStrings.StringTable.Get(1264)));
            this.Settings().SetLocale(MaintenanceHelpers.ReadLocalMachineValue(ResourceStrings.StringTable.Get(1326), ResourceStrings.StringTable.Get(1398), ResourceStrings.StringTable.Get(1424)));
            this.Settings().SetSource(this.Settings().GetPath() + string.Format(ResourceStrings.StringTable.Get(1472), this.Settings().GetLabel()));
            this.Settings().SetReportFile(this.Settings().GetPath() + string.Format(ResourceStrings.StringTable.Get(1522), this.Settings().GetLabel()));
            // The second nav button carries the product label and starts checked, to match the
            // main panel shown next.
            this.navSecondButton.Text = this.Settings().GetLabel();
            this.navSecondButton.Checked = true;
            this.ShowMainPanel();
            // Both flags start cleared, so the closing check lets the window close until something
            // sets one of them.
            this.Settings().SetIsEnabled(false);
            this.Settings().SetIsVisible(false);
        }

        /// <summary>
        /// Derives a build date from the assembly version's build number: build 2900 maps to 10 Dec
        /// 2007 and each step adds one day, so build 2930 gives 9 Jan 2008 and a build below 2900
        /// gives a date before it. Only the Build component is used; major, minor and revision do
        /// not affect the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateTime GetBuildDate(Version version)
        {
            DateTime baseDate = new DateTime(2007, 12, 10);
            return baseDate.AddDays(version.Build - 2900);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExitClicked(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Shared click handler for the nav buttons; the button's Name, not its caption, picks the
        /// view, because the caption is replaced with the product label at startup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNavButtonClick(object sender, EventArgs e)
        {
            // The direct cast throws on a sender of another type before the null check is reached,
            // so the check only guards against a null sender.
            CheckButton button = (CheckButton)sender;
            if (button == null)
            {
                return;
            }
            if (button.Name.Equals(ResourceStrings.StringTable.Get(1566)))
            {
                this.ShowMainPanel();
                return;
            }
            // The visible panel is undocked before being hidden and the other one is shown before
            // it is docked to Fill, so at no point do two panels share the fill area.
            this.mainPanel.Dock = DockStyle.None;
            this.mainPanel.Visible = false;
            this.detailPanel.Visible = true;
            this.detailPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Mirror of the detail switch in the nav handler; both keep the same undock-hide,
        /// show-dock order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowMainPanel()
        {
            this.detailPanel.Dock = DockStyle.None;
            this.detailPanel.Visible = false;
            this.mainPanel.Visible = true;
            this.mainPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Cancels every close, including the exit button and the window's own close box, while
        /// either settings flag is set, and warns the user instead of ending a running check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Settings().GetIsEnabled() || this.Settings().GetIsVisible())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ResourceStrings.StringTable.Get(1610) + Environment.NewLine + ResourceStrings.StringTable.Get(1776), ResourceStrings.StringTable.Get(1930), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOverviewTabResize(object sender, EventArgs e)
        {
            this.CenterOverviewPanel();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSettingsTabResize(object sender, EventArgs e)
        {
            this.CenterSettingsPanel();
        }

        /// <summary>
        /// Keeps the overview panel centred in its tab; when the tab is narrower than the panel the
        /// offset goes negative and the panel is clipped equally on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CenterOverviewPanel()
        {
            // Integer division drops half a pixel when the difference is odd, e.g. a 801-wide tab
            // and a 400-wide panel give Left = 200.
            this.overviewPanel.Left = (this.overviewTab.Width - this.overviewPanel.Width) / 2;
            this.overviewPanel.Top = (this.overviewTab.Height - this.overviewPanel.Height) / 2;
            this.overviewTab.Refresh();
        }

        /// <summary>
        /// Same centring for the settings panel; it is driven by the settings tab's resize event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CenterSettingsPanel()
        {
            this.settingsPanel.Left = (this.settingsTab.Width - this.settingsPanel.Width) / 2;
            this.settingsPanel.Top = (this.settingsTab.Height - this.settingsPanel.Height) / 2;
            this.overviewTab.Refresh();
        }
    }
}
