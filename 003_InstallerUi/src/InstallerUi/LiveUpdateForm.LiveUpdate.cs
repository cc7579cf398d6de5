using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using App.Connectivity;
using App.Connectivity.Models;
using Configuration3;
using DevExpress.XtraEditors;
using Maintenance;
using static Records.DataContainer;

namespace InstallerUi
{
  partial class LiveUpdateForm
  {
    /// <summary>
    /// Builds the list of the live-update tests in the order the run calls them; the count is the
    /// total the progress shows.
    /// </summary>
    private void RunTests()
    {
      SetSecondaryLog(new List<ProxyCheckReport>());
      AddTest(TestGroup.UpdateArchive, "Update-Archiv");
      AddTest(TestGroup.UpdateInfoXml, "Update-Info");
      AddTest(TestGroup.YourLUExe, "Live-Update EXE");
      AddTest(TestGroup.YourLUDll, "Live-Update DLL");
      AddTest(TestGroup.UpdateFiles, "Update-Dateien");
      AddTest(TestGroup.LogFilter, "Fehler im Log");
      AddTest(TestGroup.TextImport, "Textimport");
      AddTest(TestGroup.LiveFile, "Live-Update-Datei");
      AddTest(TestGroup.FolderListing, "Ordnerinhalt");
      AddTest(TestGroup.LogLines, "Letzte Logzeilen");
      AddTest(TestGroup.LiveUpdateLog, "Live-Update-Log");
      secondStepCount = SecondaryLog().Count;
    }

    private void AddTest(TestGroup group, string target)
    {
      SecondaryLog().Add(new ProxyCheckReport { Group = group, RetryCount = SecondaryLog().Count + 1, Target = target, ProxyMode = ProgressStep.Waiting });
    }

    /// <summary>Shows what the run is about: the machine, the output folder and the zip.</summary>
    private void InitializeRunInfo(AppSettings c)
    {
      var sb = new StringBuilder(MaintenanceHelpers.FormatHeaderLine(-1, c.GetLabel()));
      sb.AppendLine();
      sb.AppendLine("Beginn: " + runStartTime);
      sb.AppendLine("Rechner: " + Environment.MachineName);
      sb.AppendLine("Benutzer: " + Environment.UserName);
      sb.AppendLine("System: " + Environment.OSVersion);
      sb.AppendLine("Ordner: " + c.GetEmail());
      sb.AppendLine("Archiv: " + c.GetCity());
      headerMemo.Text = sb.ToString();
    }

    /// <summary>
    /// Runs one test of the live-update check as the other tests do: the label shows Executing,
    /// then the result; the time, the state and IsEnabled are stored before the progress is shown.
    /// </summary>
    private void RunLiveTest(TestGroup group, LabelControl label, Func<ProxyCheckReport, bool> test)
    {
      MaintenanceHelpers.ShowLabelStatus(label, ProgressStep.Executing);
      var po = SecondaryLog().SingleOrDefault(x => x.Group == group);
      if (po == null)
        return;
      po.ProxyMode = ProgressStep.Executing;
      var start = DateTime.Now;
      var testResult = ProgressStep.Failed;
      try
      {
        testResult = test(po) ? ProgressStep.Successed : ProgressStep.Failed;
      }
      catch (Exception e)
      {
        po.Entries.Add(new ProxyEntry("Fehlermeldung:", e.Message));
      }
      MaintenanceHelpers.ShowLabelStatus(label, testResult);
      var end = DateTime.Now.Subtract(start);
      po.Timeout = end.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : end;
      po.ProxyMode = testResult;
      po.IsEnabled = true;
      UpdateProgress2();
    }

    private static bool FileMissing(ProxyCheckReport po, string path)
    {
      if (File.Exists(path))
        return false;
      po.Entries.Add(new ProxyEntry(path, "nicht gefunden"));
      return true;
    }

    /// <summary>The three update files must be there; each is listed with its MD5 hash.</summary>
    private void RunFileCheck(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.UpdateFiles, checkLabel1, po =>
      {
        var found = true;
        foreach (var file in new[] { c.GetZip(), c.GetStreet(), c.GetCompany() })
        {
          if (FileMissing(po, file))
            found = false;
          else
            po.Entries.Add(new ProxyEntry(file, MaintenanceHelpers.ComputeFileHash(file)));
        }
        return found;
      });
    }

    /// <summary>Today's error lines of the program log; any such line fails the test.</summary>
    private void RunLogFilter(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.LogFilter, CheckStatusLabel, po =>
      {
        if (FileMissing(po, c.GetLogFile()))
          return false;
        var lines = MaintenanceHelpers.ReadMatchingLines(c.GetLogFile(), "Error");
        FilteredLinesMemo.Text = string.Join(Environment.NewLine, lines);
        po.Entries.Add(new ProxyEntry(c.GetLogFile(), lines.Count.ToString()));
        return lines.Count == 0;
      });
    }

    /// <summary>Reads the source file into its tab and copies it into the output folder.</summary>
    private void RunTextImport(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.TextImport, ImportStatusLabel, po =>
      {
        if (FileMissing(po, c.GetSource()))
          return false;
        contentMemo.Text = File.ReadAllText(c.GetSource());
        File.Copy(c.GetSource(), Path.Combine(c.GetEmail(), Path.GetFileName(c.GetSource())), true);
        po.Entries.Add(new ProxyEntry(c.GetSource(), new FileInfo(c.GetSource()).Length + " Bytes"));
        return true;
      });
    }

    /// <summary>
    /// Downloads the update information from the update server into the output folder, through
    /// the proxy when the tag file asks for VER2, and shows it.
    /// </summary>
    private void UpdateLiveFile(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.LiveFile, labelTest14Name, po =>
      {
        var target = Path.Combine(c.GetEmail(), Path.GetFileName(new Uri(c.GetUpdateUrl()).AbsolutePath));
        var result = MaintenanceHelpers.DownloadFile(c.GetUpdateUrl(), target, c.GetPhone());
        po.Entries.Add(new ProxyEntry(c.GetUpdateUrl(), result.ToString()));
        if (result != ComparisonResult.Success)
          return false;
        ContentMemo.Text = File.ReadAllText(target);
        po.Entries.Add(new ProxyEntry(target, MaintenanceHelpers.ComputeFileHash(target)));
        return true;
      });
    }

    /// <summary>Lists the files of the program's local folder with their dates and sizes.</summary>
    private void ScanFolder(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.FolderListing, labelTest16Name, po =>
      {
        var files = Directory.GetFiles(c.GetPath(), "*", SearchOption.AllDirectories);
        listingMemo.Text = string.Join(Environment.NewLine, files.Select(f => string.Format("{0}  {1,12}  {2}", File.GetLastWriteTime(f), new FileInfo(f).Length, f)));
        fileCountLabel.Text = files.Length.ToString();
        po.Entries.Add(new ProxyEntry(c.GetPath(), files.Length.ToString()));
        return true;
      });
    }

    /// <summary>Shows the last lines of the live-update log and the date of its last line.</summary>
    private void ReadLogLines(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
    {
      RunLiveTest(TestGroup.LogLines, ReportStatusLabel, po =>
      {
        if (FileMissing(po, c.GetTheme()))
          return false;
        var lines = File.ReadAllLines(c.GetTheme());
        recordMemo.Text = string.Join(Environment.NewLine, lines.Skip(Math.Max(0, lines.Length - 100)));
        po.Entries.Add(new ProxyEntry(c.GetTheme(), MaintenanceHelpers.ReadLastLineDate(c.GetTheme(), 2)));
        return true;
      });
    }

    private bool IsKindSeventeen(ProxyCheckReport report)
    {
      return report.Group == TestGroup.LiveUpdateLog;
    }

    /// <summary>
    /// The second run's counterpart of UpdateProgress: each finished test shows its time, and the
    /// bar and the counter show the finished tests against the total.
    /// </summary>
    private void UpdateProgress2()
    {
      foreach (ProxyCheckReport pi in SecondaryLog())
      {
        var timeLabel = GetTimeLabel(pi.Group);
        if (pi.IsEnabled && timeLabel != null)
          MaintenanceHelpers.ShowLabelText(timeLabel, string.Format(ResourceStrings.Lookup.GetString(2300), pi.Timeout.Seconds, pi.Timeout.Milliseconds));
      }
      int done = SecondaryLog().Count(x => x.ProxyMode == ProgressStep.Passed || x.ProxyMode == ProgressStep.Failed);
      fileProgressBar.Position = secondStepCount == 0 ? 0 : 100 * done / secondStepCount;
      labelProgressCount.Text = string.Format("{0:D}/{1:D}", done, secondStepCount);
      settingsTabs.Refresh();
    }

    private LabelControl GetTimeLabel(TestGroup group)
    {
      switch (group)
      {
        case TestGroup.UpdateArchive: return labelTest02Time;
        case TestGroup.UpdateInfoXml: return labelTest11Time;
        case TestGroup.YourLUExe: return labelTest13Time;
        case TestGroup.YourLUDll: return labelTest10Time;
        case TestGroup.UpdateFiles: return checkLabel5;
        case TestGroup.LogFilter: return checkLabel4;
        case TestGroup.TextImport: return checkLabel6;
        case TestGroup.LiveFile: return labelTest15Time;
        case TestGroup.FolderListing: return labelTest16Time;
        case TestGroup.LogLines: return labelTest18Time;
        default: return null;
      }
    }

    /// <summary>Writes the results of the live-update tests into the note that goes with the zip.</summary>
    private void ShowReport()
    {
      var sb = new StringBuilder(MaintenanceHelpers.FormatHeaderLine(-1, Settings().GetLabel()));
      sb.AppendLine();
      for (int i = 0; i < SecondaryLog().Count; i++)
      {
        sb.Append(MaintenanceHelpers.FormatHeaderLine(i + 1, SecondaryLog()[i].Target));
        foreach (ProxyEntry info in SecondaryLog()[i].Entries)
          sb.Append(info.FormatPadRight(20));
      }
      memoOutput.Text = sb.ToString();
      statusLabel.ForeColor = MaintenanceHelpers.HasNoFailedTests(SecondaryLog()) ? Color.Green : Color.FromArgb(192, 0, 0);
      statusLabel.Text = ResourceStrings.Lookup.GetString(2090);
    }

    private void OnBatchTick(object sender, EventArgs e)
    {
      labelElapsed.Text = string.Format("{0:D2} мин {1:D2} сек", runStopwatch.Elapsed.Minutes, runStopwatch.Elapsed.Seconds);
    }

    private void OnExportClick(object sender, EventArgs e)
    {
      SendReport(Settings().GetCity());
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
      BackupFiles(Settings());
    }
  }
}
