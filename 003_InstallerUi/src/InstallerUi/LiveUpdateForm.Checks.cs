/*
 * Shows a report dialog for a file and runs diagnostic checks on the live-update setup. SendReport
 * copies a file path to the clipboard, opens Explorer and can open a support form in the browser.
 * BackupFiles copies settings-referenced files into a target folder. The Run*Test methods each
 * look up their own report group in SecondaryLog(), add entries to it, set a label status and
 * record the elapsed time. RunRunnerTest stores the probe's UsesProxy through SetIsDefault, and
 * RunFileTest reads that flag through GetIsDefault to pick its download helper, so RunRunnerTest
 * has to run first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Connectivity;
using App.Connectivity.Models;
using App.Connectivity.Probing;
using Configuration3;
using DevExpress.XtraEditors;
using Maintenance;
using Records;
using static Records.DataContainer;

namespace InstallerUi
{
  internal partial class LiveUpdateForm : XtraForm 
  {
    /// <summary>
    /// Does nothing but warn when Settings().GetIsVisible() is true. If the file exists, it copies
    /// the path, asks OK/Cancel, and on OK opens Explorer and a support form; if the file is
    /// missing, it shows an error naming the path.
    /// </summary>
    private void SendReport(string path)
    {
      // This check comes first so no clipboard change, dialog or process start happens while the
      // other dialog is shown.
      if ( Settings().GetIsVisible() )
      {
        XtraMessageBox.Show("Es ist ein WaitDialog aktiv." + Environment.NewLine +
                            "Dieser muss vor der Ausführung des Beispiels geschlossen werden.",
                            "Beispiel ausführen",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        return;
      }
      if (File.Exists(path))
      {
        var sb = new StringBuilder();
        sb.AppendFormat("Version: {0}", Settings().GetLabel());
        sb.AppendLine("Folgende Datei wurde im Windows Explorer markiert");
        sb.AppendLine("und in die Zwischenablage kopiert:");
        sb.AppendLine(ResourceStrings.Provider.GetString(6702));
        sb.AppendLine();
        sb.AppendLine(path);
        sb.AppendLine();
        sb.AppendLine("Wenn Sie ein Problem melden wollen, schließen Sie bitte diese Meldung und fügen Sie den Dateipfad in Ihre Problemmeldung an.");
        var message = sb.ToString();
        // The clipboard is filled before the question is asked, so the path stays copied even when
        // the user picks Cancel.
        Clipboard.SetText(path);

        var result = XtraMessageBox.Show(message,
          "Datei markiert und in Zwischenablage kopiert", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
        // Any answer other than OK, including closing the box, ends the method before Explorer or
        // the browser is started.
        if (!result.Equals(DialogResult.OK))
          return;

        // Explorer's /select switch opens the folder that holds the file and highlights the file.
        var argument = @"/select, " + path + @"";
        Process.Start("explorer.exe", argument);

        // The note is a fixed heading line followed by the current text of memoOutput.
        var sbNote = new StringBuilder();
        sbNote.AppendLine("Notiz");
        sbNote.Append(memoOutput.Text);
        sbNote.AppendLine("");

        // Backslashes are doubled first and line breaks then become a single carriage return; the
        // note is URL-escaped like the subject when it goes into the query string.
        var note = sbNote.ToString()
                    .Replace("\\", @"\\")
                    .Replace(Environment.NewLine, "\r");

        // Caps the note length. For example, a 1,200-character note keeps maxChars at 1,200 and
        // Substring keeps all of it, while a 400,000-character note is cut to its first 300,000
        // characters. The cap counts the note after the backslashes are doubled and the line
        // breaks replaced, but before it is URL-escaped.
        var maxChars = 300000;
        var url = Settings().GetLabel() + ")";
        // EscapeDataString percent-encodes the label so that spaces and reserved characters cannot
        // break the query string.
        url = Uri.EscapeDataString(url);

        if ( note.Length < maxChars)
          maxChars = note.Length;
        note = note.Substring(0, maxChars);

        // If the process start throws, the exception message is shown in an error box instead of
        // leaving the method.
        try
        {
          var process = new Process
          {
            StartInfo = new ProcessStartInfo($"https://helpdesk.example/create-new-ticket/?support_subject={url}&support_message={Uri.EscapeDataString(note)}")
          };
          process.Start();
        }
        catch (Exception e)
        {
          XtraMessageBox.Show(e.Message, "Ungültige Verknüpfung", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else
      {
        XtraMessageBox.Show("Zugriff zum Update-Archiv ist fehlgeschlagen! Pfad: " + path + " nicht vorhanden" + Environment.NewLine +
                            "Ggf. hat der Benutzer auf fileserver.example keine Berechtigung!", "Kontaktieren Sie den Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }



    /// <summary>
    /// Copies up to three files, the paths from GetZip, GetStreet and GetCompany, into the folder
    /// from GetEmail. Each copy keeps its file name and overwrites an existing file there. Sources
    /// that do not exist are skipped without notice, and errors from File.Copy reach the caller.
    /// </summary>
    private void BackupFiles(AppSettings liveUpdate)
    {
      if (File.Exists(liveUpdate.GetZip()))
      {
        var destinationFileName = $"{liveUpdate.GetEmail()}\\{Path.GetFileName(liveUpdate.GetZip())}";
        File.Copy(liveUpdate.GetZip(), destinationFileName, true);
      }
      if (File.Exists(liveUpdate.GetStreet()))
      {
        var destinationFileName = $"{liveUpdate.GetEmail()}\\{Path.GetFileName(liveUpdate.GetStreet())}";
        File.Copy(liveUpdate.GetStreet(), destinationFileName, true);
      }
      if (File.Exists(liveUpdate.GetCompany()))
      {
        var destinationFileName = $"{liveUpdate.GetEmail()}\\{Path.GetFileName(liveUpdate.GetCompany())}";
        File.Copy(liveUpdate.GetCompany(), destinationFileName, true);
      }
    }



    /// <summary>
    /// Probes the location from GetSuffix with ProxyProbe and stores UsesProxy through SetIsDefault
    /// for RunFileTest to read. It then records the file count wording and the total size in the
    /// UpdateArchive group.
    /// </summary>
    private void RunRunnerTest(List<ProxyCheckReport> liveUpdateTests, AppSettings liveUpdateLocation)
    {
      MaintenanceHelpers.ShowLabelStatus(labelTest01Name, ProgressStep.Executing);
      // SingleOrDefault throws if more than one group shares this TestGroup. If there is none, the
      // early return leaves the label showing Executing and skips UpdateProgress2.
      var po = SecondaryLog().SingleOrDefault(x => x.Group == TestGroup.UpdateArchive);
      if (po == null)
        return;
      po.ProxyMode = ProgressStep.Executing;
      var start = DateTime.Now;
      // Starts as Failed and becomes Successed only after both entries are added without an
      // exception.
      var testResult = ProgressStep.Failed;
      try
      {
        var test = new ProxyProbe(liveUpdateLocation.GetSuffix());
        liveUpdateLocation.SetIsDefault(test.UsesProxy);
        // The word is chosen from the probe result cast to int: 1 or 0 gives "Datei", and 3 gives
        // "Dateien".
        var fileInfoCount = (int)test.Result > 1 ? "Dateien" : "Datei";
        var totalSize = test.Describe(test.Result);
        po.Entries.Add(new ProxyEntry(string.Empty, $"Verzeichnis:", "Update-Archiv-Verfügbar", test.UsesProxy ? "JA" : "NEIN"));
        po.Entries.Add(new ProxyEntry(string.Empty, $"{fileInfoCount}", "Gesamtgröße:", totalSize));
        MaintenanceHelpers.ShowLabelStatus(labelTest01Name, ProgressStep.Successed);
        testResult = ProgressStep.Successed;
      }
      catch (Exception e)
      {
        po.Entries.Add(new ProxyEntry(string.Empty, "Fehlermeldung:", "Fehler", e.Message));
        MaintenanceHelpers.ShowLabelStatus(labelTest01Name, ProgressStep.Failed);
        testResult = ProgressStep.Failed;
      }
      // The elapsed time is floored at 1 ms, so a finished test never stores a zero duration; for
      // example, 0.4 ms is stored as 1 ms.
      var end = DateTime.Now.Subtract(start);
      po.Timeout = end.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : end;
      po.ProxyMode = testResult;
      // IsEnabled and UpdateProgress2 come after the result is set, so the progress update sees
      // the final state of this group.
      po.IsEnabled = true;
      UpdateProgress2();
    }



    /// <summary>
    /// Uses DownloadPageText when GetIsDefault() is true and FetchUrlContent otherwise. The
    /// helper's boolean result is stored through SetIsRequired and decides pass or fail. Content,
    /// status code, error text and a download speed entry are added to the UpdateInfoXml group.
    /// </summary>
    private void RunFileTest(List<ProxyCheckReport> liveUpdateTests, AppSettings liveUpdateLocation)
    {
      MaintenanceHelpers.ShowLabelStatus(fileStatusLabel, ProgressStep.Executing);
      var po = SecondaryLog().SingleOrDefault(x => x.Group == TestGroup.UpdateInfoXml);
      if (po == null) 
        return;
      po.ProxyMode = ProgressStep.Executing;
      string content, errorText, headers;
      int statusCode;
      var start = DateTime.Now;
      // Starts as Successed and becomes Failed only when the fetch reports false or an exception
      // is thrown.
      var testResult = ProgressStep.Successed;
      try
      {
        if (liveUpdateLocation.GetIsDefault())
        {
          // Both branches assign the out values content, errorText, headers and statusCode, which
          // the entries after the if/else rely on.
          liveUpdateLocation.SetIsRequired(MaintenanceHelpers.DownloadPageText(liveUpdateLocation.GetUpdateUrl(),
            ResourceStrings.Provider.GetString(7724),
            ResourceStrings.Provider.GetString(7758),
            ResourceStrings.Provider.GetString(7780),
            ResourceStrings.Provider.GetString(7796),
            out content, out errorText, out headers, out statusCode));
          po.Entries.Add(new ProxyEntry("Testvorbereitung", liveUpdateLocation.GetIsRequired() ? ResourceStrings.Provider.GetString(7870) : ResourceStrings.Provider.GetString(7858)));
        }
        else
        {
          liveUpdateLocation.SetIsRequired(MaintenanceHelpers.FetchUrlContent(liveUpdateLocation.GetUpdateUrl(),
            ResourceStrings.Provider.GetString(7878),
            ResourceStrings.Provider.GetString(7912),
            ResourceStrings.Provider.GetString(7934),
            ResourceStrings.Provider.GetString(7950),
            out content, out errorText, out headers, out statusCode));
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(7968), liveUpdateLocation.GetIsRequired() ? ResourceStrings.Provider.GetString(8004) : ResourceStrings.Provider.GetString(7992)));
        }
        po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8012), ResourceStrings.Provider.GetString(8058)));
        po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8080), content));
        po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8126), statusCode.ToString()));
        // A blank errorText gives one status entry. Otherwise a second entry is added with the
        // error text, with one resource-string sequence replaced by line breaks.
        if (string.IsNullOrWhiteSpace(errorText))
        {
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8150), MaintenanceHelpers.GetErrorMessage(statusCode)));
        }
        else
        {
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8182), MaintenanceHelpers.GetErrorMessage(statusCode)));
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8230), errorText.Replace(ResourceStrings.Provider.GetString(8276), Environment.NewLine)));
        }
        // The download speed entry is added whether or not the fetch succeeded.
        po.Entries.Add(MaintenanceHelpers.MeasureDownloadSpeed(liveUpdateLocation));
        // Failure here comes only from the stored IsRequired flag, not from an exception.
        if (liveUpdateLocation.GetIsRequired())
        {
          MaintenanceHelpers.ShowLabelStatus(fileStatusLabel, ProgressStep.Successed);
        }
        else
        {
          testResult = ProgressStep.Failed;
          MaintenanceHelpers.ShowLabelStatus(fileStatusLabel, ProgressStep.Failed);
        }
      }
      catch (Exception e)
      {
        po.Entries.Add(new ProxyEntry("Fehlermeldung:", e.Message));
        MaintenanceHelpers.ShowLabelStatus(fileStatusLabel, ProgressStep.Failed);
        testResult = ProgressStep.Failed;
      }
      var end = DateTime.Now.Subtract(start);
      po.Timeout = end.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : end;
      po.ProxyMode = testResult;
      po.IsEnabled = true;
      UpdateProgress2();
    }



    /// <summary>
    /// Reads FileVersion from the file at GetVersion() and checks a service with IsServiceRunning.
    /// A missing file, a stopped service or an exception makes the recorded result Failed.
    /// </summary>
    private void RunExeVersionTest(List<ProxyCheckReport> liveUpdateTests, AppSettings liveUpdateLocation)
    {
      MaintenanceHelpers.ShowLabelStatus(exeStatusLabel, ProgressStep.Executing);
      var po = SecondaryLog().SingleOrDefault(x => x.Group == TestGroup.YourLUExe);
      if (po == null)
        return;
      po.ProxyMode = ProgressStep.Executing;
      var start = DateTime.Now;
      var testResult = ProgressStep.Successed;
      try
      {
        if (File.Exists(liveUpdateLocation.GetVersion()))
        {
          var fileVersionInfo = FileVersionInfo.GetVersionInfo(liveUpdateLocation.GetVersion());
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8328),
            string.Format(ResourceStrings.Provider.GetString(8372), ResourceStrings.Provider.GetString(8412), fileVersionInfo.FileVersion)));
          var serviceIsRunning = MaintenanceHelpers.IsServiceRunning(ResourceStrings.Provider.GetString(8422));
          if (!serviceIsRunning)
          {
            testResult = ProgressStep.Failed;
          }
          // The label is set to Successed even when the service is not running, so the label and
          // the recorded testResult can differ.
          po.Entries.Add(new ProxyEntry("Nvidia Vista-Treiber installiert (Win7)", serviceIsRunning ? "Ja" : "Nein(ist fehlerhaft oder nicht im System vorhanden)"));
          MaintenanceHelpers.ShowLabelStatus(exeStatusLabel, ProgressStep.Successed);
        }
        else
        {
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8534), "Letluv2c.exe nicht gefunden"));
          testResult = ProgressStep.Failed;
          MaintenanceHelpers.ShowLabelStatus(exeStatusLabel, ProgressStep.Failed);
        }
      }
      catch (Exception e)
      {
        po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8586), e.Message));
        testResult = ProgressStep.Failed;
        MaintenanceHelpers.ShowLabelStatus(exeStatusLabel, ProgressStep.Failed);
      }
      // Same 1 ms floor on the duration as in the other tests.
      var end = DateTime.Now.Subtract(start);
      po.Timeout = end.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : end;
      po.ProxyMode = testResult;
      po.IsEnabled = true;
      UpdateProgress2();
    }



    /// <summary>
    /// Follows the same pattern for the file at GetDllPath(), with no service check. Only a missing
    /// file or an exception makes the result Failed.
    /// </summary>
    private void RunDllVersionTest(List<ProxyCheckReport> liveUpdateTests, AppSettings liveUpdateLocation)
    {
      MaintenanceHelpers.ShowLabelStatus(dllStatusLabel, ProgressStep.Executing);
      var po = SecondaryLog().SingleOrDefault(x => x.Group == TestGroup.YourLUDll);
      if (po == null)
        return;
      po.ProxyMode = ProgressStep.Executing;
      var start = DateTime.Now;
      var testResult = ProgressStep.Successed;
      try
      {
        if (File.Exists(liveUpdateLocation.GetDllPath()))
        {
          var fileVersionInfo = FileVersionInfo.GetVersionInfo(liveUpdateLocation.GetDllPath());
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8632),
            string.Format(ResourceStrings.Provider.GetString(8674), ResourceStrings.Provider.GetString(8714), fileVersionInfo.FileVersion)));
          MaintenanceHelpers.ShowLabelStatus(dllStatusLabel, ProgressStep.Successed);
        }
        else
        {
          po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8724), ResourceStrings.Provider.GetString(8766)));
          testResult = ProgressStep.Failed;
          MaintenanceHelpers.ShowLabelStatus(dllStatusLabel, ProgressStep.Failed);
        }
      }
      catch (Exception e)
      {
        po.Entries.Add(new ProxyEntry(ResourceStrings.Provider.GetString(8774), e.Message));
        testResult = ProgressStep.Failed;
        MaintenanceHelpers.ShowLabelStatus(dllStatusLabel, ProgressStep.Failed);
      }
      // The duration, result, IsEnabled flag and progress update are set here in the same order as
      // in the other tests.
      var end = DateTime.Now.Subtract(start);
      po.Timeout = end.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : end;
      po.ProxyMode = testResult;
      po.IsEnabled = true;
      UpdateProgress2();
    }
  }
}
