using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using DevExpress.XtraTab;
using Ionic.Zip;
using Maintenance;
using DiagnosticStates;

namespace DiagnosticReportControls
{
    public partial class DiagnosticReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunCheck()
        {
            UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Running);
            // SingleOrDefault throws if more than one item is a log check; with none, the method
            // returns and no timing or state is recorded.
            var job = checkItems.SingleOrDefault(item => item.IsLogCheck);
            if (job == null) return;
            job.SetState(ReportHolder.CheckState2.Running);
            DateTime started = DateTime.Now;
            // Errors found in the log only change the progress label; the job's own state stays
            // Success unless the file is missing or reading throws.
            var result = ReportHolder.CheckState2.Success;
            try
            {
                UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Running);
                if (File.Exists(targetFilePath))
                {
                    LineFilter lineFilter = new LineFilter();
                    UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Analyzing);

                    // The copy overwrites any same-named file already in workFolder.
                    String copyPath = workFolder + @"\" + System.IO.Path.GetFileName(targetFilePath);
                    File.Copy(targetFilePath, copyPath, true);

                    job.GetEntries().Add(new Logging.LogEntry("Log File", "Found"));
                    FileInfo logFile = new FileInfo(targetFilePath);
                    job.GetEntries().Add(new Logging.LogEntry("Log file last write date", string.Format("{0}", logFile.LastWriteTime.ToString())));
                    // lastDate must be set before the query is enumerated, because Matches runs
                    // only when the lines are read.
                    lineFilter.lastDate = UpdateHelper.GetLastLineDate(targetFilePath, 2);

                    // This query is lazy. Each enumeration reads the file again: once for the
                    // memo's ToArray and again in the loop below, both with the same lineFilter.
                    var lastRows = File.ReadLines(targetFilePath).Where(lineFilter.Matches);
                    matchedLinesMemo.Text = string.Join(Environment.NewLine, lastRows.ToArray());

                    List<string> errList = new List<string>();
                    foreach (var rw in lastRows)
                    {
                        // A matched line counts as an error only if it contains none of these
                        // level or section markers.
                        if (!rw.Contains(" Info:") && !rw.Contains(" Debug:") && !rw.Contains("[PreRun]")
                            && !rw.Contains("[Run]") && !rw.Contains("[PostRun]") && !rw.Contains("[Section Core]"))
                        {
                            errList.Add(rw);
                        }
                    }

                    if (errList.Count > 0)
                    {
                        job.GetEntries().Add(new Logging.LogEntry("Found Erros", string.Format("Hata sayısı: {0}", errList.Count)));
                        int errorCount = 0;
                        foreach (var item in errList)
                        {
                            job.GetEntries().Add(new Logging.LogEntry(string.Format("Error {0}", ++errorCount), item));
                        }

                        UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Error);
                    }
                    else
                    {
                        job.GetEntries().Add(new Logging.LogEntry("Found Erros", "Log Dosyasında hata bulunamadı"));
                        UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Success);
                    }
                }
                else
                {
                    job.GetEntries().Add(new Logging.LogEntry("Log Dosyası Kontrolü", "Log Dosyası Bulunamadı"));
                    UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Warning);
                    // A missing file shows Warning on the label, but the job's recorded state is
                    // Error.
                    result = ReportHolder.CheckState2.Error;
                }
            }
            catch (Exception ex)
            {
                job.GetEntries().Add(new Logging.LogEntry("Log Dosyası Read Error", ex.Message));
                UpdateHelper.ShowStatus(progressLabel, ReportHolder.CheckState2.Error);
                result = ReportHolder.CheckState2.Error;
            }

            TimeSpan duration = DateTime.Now.Subtract(started);
            // Only the millisecond component is tested. When it is zero, 1 ms is stored instead,
            // so a run measured as 0 ms never shows as zero.
            job.SetDuration(duration.Milliseconds == 0 ? TimeSpan.FromMilliseconds(1) : duration);
            job.SetState(result);
            job.SetCompleted(true);
            RefreshStepResults();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetStatusText()
        {
            string statusText = "-";
            var args = Arguments();
            if (args.Length > 0)
            {
                foreach (var item in args)
                {
                    if (item.Contains("Chip:"))
                    {
                        // The setting's character is read 7 characters after the first colon. If
                        // the colon is at index 4, index 11 is read. "4" maps to Arm1e4 and any
                        // other character to Arm1e5. The item needs at least 8 characters from the
                        // colon onward, or Substring throws.
                        statusText = item.Substring(item.IndexOf(":") + 7, 1).Equals("4") ? "Arm1e4" : "Arm1e5";
                        break;
                    }
                }
            }

            return statusText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetSettingValue(string key)
        {
            string value = string.Empty;
            var args = Arguments();
            if (args.Length > 0)
            {
                foreach (var item in args)
                {
                    if (item.Contains(key))
                    {
                        // The value is the rest of the item from 7 characters after the first
                        // colon. The item must have at least that many characters after the colon,
                        // or Substring throws. Only the first item containing the key is used.
                        value = item.Substring(item.IndexOf(":") + 7);
                        break;
                    }
                }
            }

            return value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsServiceRunning(string serviceName)
        {
            // Any failure, including a service name that does not exist, leaves the result false.
            bool sonuc = false;
            try
            {
                System.ServiceProcess.ServiceController servis = new System.ServiceProcess.ServiceController(serviceName);
                System.ServiceProcess.ServiceControllerStatus servisDurumu = servis.Status;
                if (servisDurumu == System.ServiceProcess.ServiceControllerStatus.Running)
                {
                    sonuc = true;
                }
            }
            catch (Exception)
            {
            }

            return sonuc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SubmitReportRequest(string filePath)
        {
            // While busy, the user gets a message box and nothing is sent.
            if (IsBusy())
            {
                XtraMessageBox.Show("Lütfen İnternet Bağlantınızı Kontrol Ediniz." + Environment.NewLine
                    + "Beyaz listede çalışma izni gerekmektedir.", "İnternet Bağlantı Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (File.Exists(filePath))
            {
                StringBuilder sankiTutancak = new StringBuilder();
                sankiTutancak.AppendFormat("Analizle ilgili {0} Müşteri hizmetlerimize bilgi gönderilecek.", appName);
                sankiTutancak.AppendLine();
                sankiTutancak.AppendLine("Gönderilecek içerik aşağıdaki gibidir ; ");
                sankiTutancak.AppendLine("Son oluşan log dosyası");
                sankiTutancak.AppendLine();
                sankiTutancak.AppendLine(filePath);
                sankiTutancak.AppendLine();
                sankiTutancak.AppendLine("ayrıca ($istatistik$) ekrandaki istatistikler gönderilecektir. Seçiminizi onaylıyor musunuz?");
                string onay = sankiTutancak.ToString();

                // The path is put on the clipboard before the dialog, so it is there even if the
                // user cancels.
                System.Windows.Forms.Clipboard.SetText(filePath);
                DialogResult res = XtraMessageBox.Show(onay, "Analiz Kayıt Gönderme İşlemi", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // Any answer other than OK stops here, before any browser process is started.
                if (!res.Equals(DialogResult.OK)) return;

                string folderUrl = "https://support.example/loguploadcloudserver/YOUR_UPLOAD_KEY/api/analizkod/YOUR_ENDPOINT_ID.aspx?dosyakonumu=" + Uri.EscapeDataString(filePath);
                Process.Start("https://www.service-portal.example");
                Process.Start(folderUrl);

                StringBuilder statsBuilder = new StringBuilder();
                statsBuilder.AppendLine("Ekrandaki Analiz Log :");
                statsBuilder.Append(reportMemo.Text);
                statsBuilder.AppendLine("Yukarıdaki Logun MelvaRa Dökümü....");

                var statLog = statsBuilder.ToString();
                // The long separator line written by BuildReport is shortened, so more report text
                // fits within the limit below.
                statLog = statLog.Replace("+======================================================================================================+", "=====");
                // Line breaks become a text marker so the whole report travels as one query value.
                statLog = statLog.Replace(Environment.NewLine, "-newline-");
                int statLimit = 65519;
                string issue = appName + " : ";
                issue = Uri.EscapeDataString(issue);
                // The report is cut to at most 65519 characters, the most Uri.EscapeDataString
                // takes, and escaped below. A shorter report is sent whole, for example 1200
                // characters stays 1200.
                if (statLog.Length < statLimit)
                    statLimit = statLog.Length;

                statLog = statLog.Substring(0, statLimit);

                Process manualStats = new Process();
                manualStats.StartInfo.FileName = "http://support.example/IFrame/StaticAnalysisLogUploadWeb/AnalizLogForm_DefaultRequest.aspx?issue=" + issue + "&log=" + Uri.EscapeDataString(statLog);
                try
                {
                    // Only a failure to start the browser is reported; the earlier Process.Start
                    // calls have no handler.
                    manualStats.Start();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Destek Başvurusu Internet Hatası", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("İşlem yapılabilinecek analiz log kaydı bulunamadı. " + filePath + Environment.NewLine + "Log kaydı yolda belirtilenden farklı bir alanda bulunuyor olabilir.", "Analiz Log Kaydı Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void ZipDirectory(string sourceFolder, string zipPath)
        {
            using (ZipFile zip1 = new ZipFile())
            {
                zip1.AddDirectory(sourceFolder);
                // "G" gives the local date and time in the current culture's general format.
                zip1.Comment = "This zip was created at " + System.DateTime.Now.ToString("G");
                zip1.Save(zipPath);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetWorkspace()
        {
            reportMemo.Text = string.Empty;
            changelogMemo.Text = string.Empty;
            detailMemo6.Text = string.Empty;
            detailMemo2.Text = string.Empty;
            detailMemo3.Text = string.Empty;
            detailMemo4.Text = string.Empty;
            matchedLinesMemo.Text = string.Empty;
            detailMemo5.Text = string.Empty;

            // Deleting and recreating leaves workFolder empty before each run, so files from an
            // earlier run are not carried into the zip.
            if (Directory.Exists(workFolder))
            {
                Directory.Delete(workFolder, true);
            }
            Directory.CreateDirectory(workFolder);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CopySupportFiles()
        {
            // Each support file is copied only if it exists, overwriting any file of the same
            // name.
            if (File.Exists(changelogUrl))
            {
                string copyPath = workFolder + @"\" + System.IO.Path.GetFileName(changelogUrl);
                File.Copy(changelogUrl, copyPath, true);
            }

            if (File.Exists(extraFilePath2))
            {
                string copyPath = workFolder + @"\" + System.IO.Path.GetFileName(extraFilePath2);
                File.Copy(extraFilePath2, copyPath, true);
            }

            if (File.Exists(extraFilePath3))
            {
                string copyPath = workFolder + @"\" + System.IO.Path.GetFileName(extraFilePath3);
                File.Copy(extraFilePath3, copyPath, true);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleHostResize(object sender, EventArgs e)
        {
            // Arayüz konumlandırma bilgisi
            CenterProgressPanel();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CenterProgressPanel()
        {
            // Integer division centres the panel. If the panel is larger than the tab, the offset
            // becomes negative.
            statusPanel.Left = (progressTab.Width - statusPanel.Width) / 2;
            statusPanel.Top = (progressTab.Height - statusPanel.Height) / 2;
            progressTab.Refresh();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleSubmitClick(object sender, System.EventArgs e)
        {
            // reportFooter is passed as the path of the log file to send.
            SubmitReportRequest(filePath: reportFooter);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleShowReportClick(object sender, EventArgs e)
        {
            mainTabs.SelectedTabPage = reportTab;
        }

        // Analiz logu hazırlama arayüzü
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildReport()
        {

            if (checkItems.Count > 0)
            {
                StringBuilder loglarTutanagi = new StringBuilder();
                // The name column is at least 20 characters wide, or as wide as the longest entry
                // name.
                int uzunlukMetni = 20;

                foreach (var item in checkItems)
                {
                    // Max throws on an empty sequence, so every check item must hold at least one
                    // entry by now.
                    int maxValue = item.GetEntries().Max(entry => entry.Name.Length);
                    if (maxValue > uzunlukMetni) uzunlukMetni = maxValue;
                }
                // One extra column keeps names apart from their values.
                uzunlukMetni++;

                // Minutes, Seconds and Milliseconds are components. Hours are dropped, so 1 h 5
                // min shows as 5dk.
                var logBasligi = string.Format("----- {0} / {1} / Zaman[ {2}dk {3}sn {4}ms ]", appName, startTime.ToString(), elapsedTime.Minutes, elapsedTime.Seconds, elapsedTime.Milliseconds);
                loglarTutanagi.Append(UpdateHelper.FormatHeader(-1, logBasligi));

                for (int i = 0; i < checkItems.Count; i++)
                {
                    var item = checkItems[i];
                    var sonuc = item.GetState().Equals(ReportHolder.CheckState2.Success) ? "Başarılı" : "Başarısız";
                    loglarTutanagi.Append(UpdateHelper.FormatHeader(i + 1, string.Format(@"{0} - [{1}]", item.GetTitle(), sonuc)));

                    foreach (var inf in item.GetEntries())
                    {
                        loglarTutanagi.Append(inf.FormatLine(uzunlukMetni));
                    }

                    loglarTutanagi.Append(Environment.NewLine + Environment.NewLine);
                }

                // SubmitReportRequest replaces this exact separator text, so both must stay
                // identical.
                loglarTutanagi.AppendLine("+======================================================================================================+");
                loglarTutanagi.AppendLine("                   - LOG DOSYASINDAN ÖRNEK BÖLÜMLER [ Motor ve MelvaRa ]");
                loglarTutanagi.Append(reportFooter);

                reportMemo.Text = loglarTutanagi.ToString();

                loglarTutanagi = null;
                reportMemo.SelectionStart = 0;
                reportMemo.SelectionLength = 0;
                reportMemo.Visible = true;
            }

            // Green only when every check passed, dark red otherwise.
            statusLabel.ForeColor = UpdateHelper.AllTestsPassed(checkItems) ? System.Drawing.Color.Green : System.Drawing.Color.FromArgb(192, 0, 0);
            statusLabel.Text = "Analiz tamamlandı.";
            RefreshStepResults();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The busy state is cleared last, after the report and results are shown.
            SetBusyState(false);
        }

        // Analiz zaman gösterimi
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleTimerTick(object sender, System.EventArgs e)
        {
            // Only the minute and second components are shown. A run past one hour restarts at
            // 0dk.
            elapsedLabel.Text = string.Format("Analiz Süresi {0}dk {1}sn", elapsedStopwatch.Elapsed.Minutes, elapsedStopwatch.Elapsed.Seconds);
            elapsedLabel.Refresh();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetDetailTabsVisible(bool visible)
        {
            detailTab1.PageVisible = visible;
            detailTab7.PageVisible = visible;
            detailTab2.PageVisible = visible;
            detailTab3.PageVisible = visible;
            detailTab4.PageVisible = visible;
            detailTab5.PageVisible = visible;
            detailTab6.PageVisible = visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
