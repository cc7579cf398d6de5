using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using EyeShot = devDept.Eyeshot;
using GraphicUtility = devDept.Graphics;
using Common = devDept.Eyeshot.Translators;

using DevExpress.XtraEditors;

namespace DiagnosticReportControls
{
  public partial class DiagnosticReportControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// False until SetBusy(true) marks a run in progress.
    /// </summary>
    private bool isBusy = false;
    private const string websiteUrl = "http://www.vendor.example";
    private const string portalUrl = "https://portal.vendor.example/";
    private const string infoEmail = "info@vendor.example";
    private string assemblyPath = null;
    private string libraryPath = null;
    private string contactEmail = null;
    private string appName = null;
    private string inputFilePath = null;
    private string outputFilePath = null;
    private string changelogUrl = null;
    private string extraFilePath2 = null;
    private string extraFilePath3 = null;
    private string inputDirectory = null;
    private string faqUrl = null;
    private string homePageUrl = null;
    private string batchNote = null;
    private string batchLabel = null;
    private string targetFilePath = null;
    private string workFolder = null;
    private string reportFooter = null;
    private Stopwatch elapsedStopwatch = null;
    /// <summary>
    /// MinValue means no run has started yet.
    /// </summary>
    private DateTime startTime = DateTime.MinValue;
    private TimeSpan elapsedTime;
    private int retryCount = 0;
    /// <summary>
    /// Static: shared by every instance of this control, not owned by one.
    /// </summary>
    private static string defaultTitle = null;
    private static string lastStatusText = null;
    private bool isDownloadComplete = false;
    private bool databaseCheckPassed = false;
    /// <summary>
    /// Filled by BuildSteps and read by ShowUpdateSteps. It must never be null once the constructor
    /// has run.
    /// </summary>
    private List<Jobs.CheckItem> checkItems;
    private string[] arguments = null;
    private AppConfiguration.AppSettings progressHandler = null;
    private AppConfiguration.AppSettings completedHandler = null;
    private AppConfiguration.AppSettings errorHandler = null;
    
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraTab.XtraTabControl mainTabs;
    private DevExpress.XtraTab.XtraTabPage progressTab;
    private System.Windows.Forms.Panel statusPanel;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton2;
    private DevExpress.XtraEditors.LabelControl progressCountLabel;
    private DevExpress.XtraEditors.LabelControl messageLabel;
    private DevExpress.XtraEditors.SimpleButton runButton;
    private DevExpress.XtraEditors.LabelControl statusLabel;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.LabelControl elapsedLabel;
    private DevExpress.XtraEditors.LabelControl detailLabel;
    private DevExpress.XtraEditors.LabelControl startTimeLabel;
    private DevExpress.XtraEditors.LabelControl headerLabel;
    private DevExpress.XtraEditors.LabelControl step13TimeLabel;
    private DevExpress.XtraEditors.LabelControl configStatusLabel;
    private DevExpress.XtraEditors.LabelControl step13NameLabel;
    private DevExpress.XtraEditors.LabelControl step19TimeLabel;
    private DevExpress.XtraEditors.LabelControl progressLabel;
    private DevExpress.XtraEditors.LabelControl step19NameLabel;
    private DevExpress.XtraEditors.LabelControl step18TimeLabel;
    private DevExpress.XtraEditors.LabelControl step18StatusLabel;
    private DevExpress.XtraEditors.LabelControl step18NameLabel;
    private DevExpress.XtraEditors.LabelControl step17TimeLabel;
    private DevExpress.XtraEditors.LabelControl stateStatusLabel;
    private DevExpress.XtraEditors.LabelControl step17NameLabel;
    private DevExpress.XtraEditors.LabelControl step16TimeLabel;
    private DevExpress.XtraEditors.LabelControl logStatusLabel;
    private DevExpress.XtraEditors.LabelControl step16NameLabel;
    private DevExpress.XtraEditors.LabelControl step15TimeLabel;
    private DevExpress.XtraEditors.LabelControl folderStatusLabel;
    private DevExpress.XtraEditors.LabelControl step15NameLabel;
    private DevExpress.XtraEditors.LabelControl step14TimeLabel;
    private DevExpress.XtraEditors.LabelControl fileStatusLabel;
    private DevExpress.XtraEditors.LabelControl step14NameLabel;
    private DevExpress.XtraTab.XtraTabPage reportTab;
    private DevExpress.XtraEditors.MemoEdit reportMemo;
    private System.Windows.Forms.Timer refreshTimer;
    private DevExpress.Utils.ImageCollection imageList;
    private DevExpress.XtraTab.XtraTabPage detailTab1;
    private DevExpress.XtraTab.XtraTabPage detailTab2;
    private DevExpress.XtraTab.XtraTabPage detailTab3;
    private DevExpress.XtraTab.XtraTabPage detailTab4;
    private DevExpress.XtraTab.XtraTabPage detailTab5;
    private DevExpress.XtraTab.XtraTabPage detailTab6;
    private DevExpress.XtraEditors.MemoEdit changelogMemo;
    private DevExpress.XtraEditors.MemoEdit detailMemo2;
    private DevExpress.XtraEditors.MemoEdit detailMemo3;
    private DevExpress.XtraEditors.MemoEdit detailMemo4;
    private DevExpress.XtraEditors.MemoEdit matchedLinesMemo;
    private DevExpress.XtraEditors.MemoEdit detailMemo5;
    private DevExpress.XtraEditors.LabelControl step11TimeLabel;
    private DevExpress.XtraEditors.LabelControl libraryStatusLabel;
    private DevExpress.XtraEditors.LabelControl step11NameLabel;
    private DevExpress.XtraEditors.LabelControl step10TimeLabel;
    private DevExpress.XtraEditors.LabelControl assemblyStatusLabel;
    private DevExpress.XtraEditors.LabelControl step10NameLabel;
    private DevExpress.XtraTab.XtraTabPage detailTab7;
    private DevExpress.XtraEditors.MemoEdit detailMemo6;
    private DevExpress.XtraEditors.LabelControl step1TimeLabel;
    private DevExpress.XtraEditors.LabelControl runtimeStatusLabel;
    private DevExpress.XtraEditors.LabelControl step1NameLabel;
    private DevExpress.XtraEditors.LabelControl step2TimeLabel;
    private DevExpress.XtraEditors.LabelControl databaseStatusLabel;
    private DevExpress.XtraEditors.LabelControl step2NameLabel;

    /// <summary>
    /// Public so a host can ask whether a run is in progress before leaving or closing the view.
    /// </summary>
    public bool IsBusy()
    {
      return isBusy;
    }

    /// <summary>
    /// The only writer of isBusy. Callers must set it back to false when a run ends, or IsBusy
    /// keeps reporting true.
    /// </summary>
    private void SetBusy(bool a)
    {
      isBusy = a;
    }

    private string[] Arguments()
    {
      return arguments;
    }

    /// <summary>
    /// Stores the array reference itself, so later changes to the caller's array show through
    /// Arguments().
    /// </summary>
    private void SetArguments(string[] a)
    {
      arguments = a;
    }

    private AppConfiguration.AppSettings ProgressHandler()
    {
      return progressHandler;
    }

    /// <summary>
    /// The progress, completed and error slots are separate fields, so setting one never clears
    /// another. A slot that was never set stays null.
    /// </summary>
    private void SetProgressHandler(AppConfiguration.AppSettings a)
    {
      progressHandler = a;
    }

    private AppConfiguration.AppSettings CompletedHandler()
    {
      return completedHandler;
    }

    private void SetCompletedHandler(AppConfiguration.AppSettings a)
    {
      completedHandler = a;
    }

    private AppConfiguration.AppSettings ErrorHandler()
    {
      return errorHandler;
    }

    private void SetErrorHandler(AppConfiguration.AppSettings a)
    {
      errorHandler = a;
    }

    /// <summary>
    /// Builds the control and its step rows. The order matters: checkItems must exist before
    /// BuildSteps fills it, the labels must exist (InitializeComponent) before anything is shown,
    /// and BuildSteps must run before ShowUpdateSteps reads the list.
    /// </summary>
    public DiagnosticReportControl()
    {
      assemblyPath = Maintenance.UpdateHelper.GetMachineRegistryValue(Resources2.StringTable.DecodeString(1135926), Resources2.StringTable.DecodeString(1135998), Resources2.StringTable.DecodeString(1136024));
      libraryPath = Maintenance.UpdateHelper.GetMachineRegistryValue(Resources2.StringTable.DecodeString(1136086), Resources2.StringTable.DecodeString(1136158), Resources2.StringTable.DecodeString(1136184));
      // Created here but not started, so elapsed time reads zero until a run starts it.
      elapsedStopwatch = new Stopwatch();
      checkItems = new List<Jobs.CheckItem>();
      InitializeComponent();
      // Set after InitializeComponent, because the designer code would otherwise overwrite it with
      // its own colour.
      statusPanel.BackColor = Color.Transparent;
      CenterProgressPanel();
      appName = Resources2.StringTable.DecodeString(1136232);
      // The leading "" makes this string concatenation, so a null folder from the helper becomes
      // an empty prefix instead of an exception, and the path is then just the suffix.
      homePageUrl = "" + Maintenance.UpdateHelper.GetLocalFolder() + Resources2.StringTable.DecodeString(1136254);
      contactEmail = Resources2.StringTable.DecodeString(1136354);
      // appName fills the {0} slot of each format string, so appName must be set before any of
      // these paths are built.
      inputFilePath = "" + Maintenance.UpdateHelper.GetAppDataFolder() + string.Format(Resources2.StringTable.DecodeString(1136458), appName);
      changelogUrl = "" + Maintenance.UpdateHelper.GetCommonFolder() + string.Format(Resources2.StringTable.DecodeString(1136490), appName);
      extraFilePath2 = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136530), appName);
      extraFilePath3 = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136600), appName);
      inputDirectory = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136680), appName);
      faqUrl = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136732), appName);
      batchNote = "" + Maintenance.UpdateHelper.GetCommonFolder() + string.Format(Resources2.StringTable.DecodeString(1136790), appName);
      batchLabel = "" + Maintenance.UpdateHelper.GetSharedFolder() + string.Format(Resources2.StringTable.DecodeString(1136832), appName);
      workFolder = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136874), appName);
      reportFooter = "" + Maintenance.UpdateHelper.GetLocalFolder() + string.Format(Resources2.StringTable.DecodeString(1136932), appName);
      // No format call here, so this path does not depend on appName.
      targetFilePath = "" + Maintenance.UpdateHelper.GetSharedFolder() + Resources2.StringTable.DecodeString(1137020);
      assemblyPath = Maintenance.UpdateHelper.GetMachineRegistryValue(Resources2.StringTable.DecodeString(1137056), Resources2.StringTable.DecodeString(1137128), Resources2.StringTable.DecodeString(1137154));
      libraryPath = Maintenance.UpdateHelper.GetMachineRegistryValue(Resources2.StringTable.DecodeString(1137216), Resources2.StringTable.DecodeString(1137288), Resources2.StringTable.DecodeString(1137314));
      // Initial idle state: only the run button is usable and both cancel buttons stay hidden
      // until a run begins.
      statusLabel.Visible = true;
      statusLabel.ForeColor = Color.Black;
      statusLabel.Text = Resources2.StringTable.DecodeString(1137362);
      runButton.Enabled = true;
      cancelButton2.Visible = false;
      cancelButton.Visible = false;
      // Detail tabs stay hidden until there is something to show.
      ShowDetailTabs(false);
      BuildSteps();
      ShowUpdateSteps();
      // Cleared after the step rows are drawn, so a new control always starts as not downloaded
      // and with the database check not passed, whatever BuildSteps did.
      isDownloadComplete = false;
      databaseCheckPassed = false;
      // These fields are static, so every new instance resets them for all instances of this
      // control.
      defaultTitle = string.Empty;
      lastStatusText = string.Empty;
    }

    /// <summary>
    /// Writes each check item into its fixed row of name, status and time labels. An empty list
    /// hides the summary instead. Each kind owns exactly one row, so if two items share a kind, the
    /// later one in the list overwrites the earlier. Kinds with no case here are skipped without
    /// error.
    /// </summary>
    private void ShowUpdateSteps()
    {
      if (checkItems.Count == 0)
        HideSummary();

      else
      {
        // List order only decides which item wins a shared row. Row placement comes from the kind,
        // not from the position in the list.
        foreach (Jobs.CheckItem item in checkItems)
        {
          switch (item.GetKind())
          {
            case DiagnosticStates.ReportHolder.TaskKind.Runtime:
              // The number shown comes from the item, not from the label's name. For example, an
              // item numbered 3 of kind Runtime still lands in the step1 row and reads "3"
              // followed by the separator and its name.
              Maintenance.UpdateHelper.ShowText(step1NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137618) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(runtimeStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step1TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.Database:
              Maintenance.UpdateHelper.ShowText(step2NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137626) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(databaseStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step2TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.AssemblyVersion:
              Maintenance.UpdateHelper.ShowText(step10NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137634) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(assemblyStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step10TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.Libraries:
              Maintenance.UpdateHelper.ShowText(step11NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137642) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(libraryStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step11TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.ConfigFile:
              Maintenance.UpdateHelper.ShowText(step13NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137650) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(configStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step13TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.Files:
              Maintenance.UpdateHelper.ShowText(step14NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137658) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(fileStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step14TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.Folders:
              Maintenance.UpdateHelper.ShowText(step15NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137666) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(folderStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step15TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.LogFile:
              Maintenance.UpdateHelper.ShowText(step16NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137674) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(logStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step16TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.StateFile:
              Maintenance.UpdateHelper.ShowText(step17NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137682) + item.GetName());
              Maintenance.UpdateHelper.ShowStatus(stateStatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step17TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.ZipArchive:
              Maintenance.UpdateHelper.ShowText(step18NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137690) + item.GetName());
              // Unlike the other rows, this status label is named by step number rather than by
              // what it checks.
              Maintenance.UpdateHelper.ShowStatus(step18StatusLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step18TimeLabel, item.GetDuration());
              break;
            case DiagnosticStates.ReportHolder.TaskKind.Progress:
              Maintenance.UpdateHelper.ShowText(step19NameLabel, item.GetNumber().ToString() + Resources2.StringTable.DecodeString(1137698) + item.GetName());
              // The status for the Progress kind goes into progressLabel, which is this row's
              // status cell.
              Maintenance.UpdateHelper.ShowStatus(progressLabel, item.GetStatus());
              Maintenance.UpdateHelper.ShowText(step19TimeLabel, item.GetDuration());
              break;
          }
        }
      }

      // Forces an immediate repaint so the updated rows appear even before the message loop runs.
      // This also happens when the summary is hidden.
      statusPanel.Refresh();
    }
  }
}
