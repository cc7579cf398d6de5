/*
 * Runs a set of diagnostic checks from a refresh timer on the live update form, then shows their
 * results. Each timer tick starts every check whose state in Settings() is Updating, holding some
 * back until a prerequisite check has Passed, and then redraws progress from the report list
 * returned by PrimaryLog(). Once all ten check states read Passed, the tick stops the stopwatch
 * and the timer and builds the text summary. UpdateProgress maps each report to a pair of overview
 * labels and sets the progress bar, and HideStepLabels clears that area while the log is still
 * empty. The stopwatch, startTime and elapsedSpan fields are shared between the tick and the
 * summary.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Microsoft.Win32;
using Ionic.Zip;
using App.Connectivity;
using App.Connectivity.Models;
using Maintenance;
using Records;


namespace InstallerUi
{
    internal partial class LiveUpdateForm : XtraForm
    {

        /// <summary>
        /// Timer handler and the only place in this file that ends the run: it starts pending
        /// checks, refreshes the display, and then tests whether every check has finished.
        /// </summary>
        private void OnRefreshTick(object sender, EventArgs e)
        {
            // The checks are tested one by one with no else, so several independent checks can be
            // started in the same tick.
            if (Settings().ExternalToolsState == DataContainer.CheckState.Updating) DiagnosticReports.DiagnosticsRunner.RunExternalToolsAsync(PrimaryLog(), Settings());
            if (Settings().TimedChecksState == DataContainer.CheckState.Updating) DiagnosticReports.DiagnosticsRunner.RunTimedChecksAsync(PrimaryLog(), Settings());
            // Registration waits until the timed checks have Passed. While they are still running,
            // this stays Updating and is tested again on the next tick.
            if (Settings().RegistrationState == DataContainer.CheckState.Updating && Settings().TimedChecksState == DataContainer.CheckState.Passed) DiagnosticReports.DiagnosticsRunner.RunRegistrationAsync(PrimaryLog(), Settings());
            if (Settings().FileVersionState == DataContainer.CheckState.Updating) DiagnosticReports.DiagnosticsRunner.RunFileVersionAsync(PrimaryLog(), Settings());
            if (Settings().UserDataState == DataContainer.CheckState.Updating) DiagnosticReports.DiagnosticsRunner.RunUserDataAsync(PrimaryLog(), Settings());
            // Installation and folder scan both depend on registration, and registration depends
            // on the timed checks, so these two run at the end of a three-step chain.
            if (Settings().InstallationState == DataContainer.CheckState.Updating && Settings().RegistrationState == DataContainer.CheckState.Passed) DiagnosticReports.DiagnosticsRunner.RunInstallationAsync(PrimaryLog(), Settings());
            if (Settings().FolderScanState == DataContainer.CheckState.Updating && Settings().RegistrationState == DataContainer.CheckState.Passed) DiagnosticReports.DiagnosticsRunner.RunFolderScanAsync(PrimaryLog(), Settings());
            // Report tests and the display check are gated on the external tools check having
            // Passed.
            if (Settings().ReportTestsState == DataContainer.CheckState.Updating && Settings().ExternalToolsState == DataContainer.CheckState.Passed) DiagnosticReports.DiagnosticsRunner.RunReportTestsAsync(PrimaryLog(), Settings());
            if (Settings().ProcessListState == DataContainer.CheckState.Updating) DiagnosticReports.DiagnosticsRunner.RunProcessListAsync(PrimaryLog(), Settings());
            if (Settings().DisplayState == DataContainer.CheckState.Updating && Settings().ExternalToolsState == DataContainer.CheckState.Passed) DiagnosticReports.DiagnosticsRunner.RunDisplayAsync(PrimaryLog(), Settings());

            // Progress is redrawn before the completion test, so the final tick shows the finished
            // state even before the summary is built.
            UpdateProgress();

            // All ten states must be Passed. Any other value, for any one check, leaves the timer
            // running and the summary unbuilt.
            if (Settings().ExternalToolsState == DataContainer.CheckState.Passed && Settings().TimedChecksState == DataContainer.CheckState.Passed &&
                          Settings().RegistrationState == DataContainer.CheckState.Passed && Settings().FileVersionState == DataContainer.CheckState.Passed &&
                          Settings().UserDataState == DataContainer.CheckState.Passed && Settings().InstallationState == DataContainer.CheckState.Passed &&
                          Settings().FolderScanState == DataContainer.CheckState.Passed && Settings().ReportTestsState == DataContainer.CheckState.Passed &&
                          Settings().ProcessListState == DataContainer.CheckState.Passed && Settings().DisplayState == DataContainer.CheckState.Passed)
            {
                // The stopwatch is stopped before its value is read, so elapsedSpan holds the
                // final duration that ShowResults prints in its header.
                stopwatch.Stop();
                elapsedSpan = stopwatch.Elapsed;
                this.refreshTimer.Stop();
                ShowResults();
            }

        }

        /// <summary>
        /// Builds the detailed text log, but only when reports exist. It then colours the status
        /// label, redraws progress once more and clears the busy state whether or not the log was
        /// empty.
        /// </summary>
        private void ShowResults()
        {
            // With no reports the buttons and details memo stay as they are, and only the status,
            // progress and busy handling below runs.
            if (PrimaryLog().Count > 0)
            {
                closeButton.Enabled = true;
                ReloadButton.Visible = true;
                overviewButton1.Visible = true;

                StringBuilder sbLog = new StringBuilder();
                // The name column is at least 20 characters wide and widens to the longest entry
                // name in any report.
                int MaxLen = 20;

                foreach (ProxyCheckReport report in PrimaryLog())
                {
                    if (report.Entries.Count != 0)
                    {
                        // Reports with no entries are skipped, because Max on an empty sequence
                        // would throw.
                        int entryLen = report.Entries.Max(entry => entry.Name.Length);
                        if (entryLen > MaxLen)
                        {
                            MaxLen = entryLen;
                        }
                    }
                }
                // One extra character keeps a gap after the longest name. For example, a longest
                // name of 25 gives a width of 26, and names of 20 or fewer give 21.
                MaxLen++;

                // The header uses the Minutes, Seconds and Milliseconds components of elapsedSpan.
                // A run of 1 min 5.250 s passes 1, 5 and 250.
                string tl = string.Format(ResourceStrings.Lookup.GetString(1944), Settings().GetDisplayName(), startTime.ToString(),
                  elapsedSpan.Minutes, elapsedSpan.Seconds, elapsedSpan.Milliseconds);

                // The summary header is passed -1, which keeps it apart from the report headers
                // numbered from 1 below.
                sbLog.Append(FormatStepHeader(-1, tl));

                for (int i = 0; i < PrimaryLog().Count; i++)
                {
                    ProxyCheckReport dp = PrimaryLog()[i];
                    // Any ProxyMode other than Passed, including Skipped, gets the text of string
                    // 2044.
                    string sStatus = dp.ProxyMode.Equals(DataContainer.ProgressStep.Passed)
                        ? ResourceStrings.Lookup.GetString(2056) : ResourceStrings.Lookup.GetString(2044);
                    sbLog.Append(FormatStepHeader(i + 1, string.Format(ResourceStrings.Lookup.GetString(2068), dp.Target, sStatus)));

                    foreach (ProxyEntry info in dp.Entries)
                    {
                        sbLog.Append(info.FormatPadRight(MaxLen));
                    }

                    // footerText is appended twice to separate one report block from the next.
                    sbLog.Append(footerText + footerText);
                }

                detailsMemo.Text = sbLog.ToString();
                sbLog = null;
                // Moves the caret to the start with no selection, so the memo opens at the top of
                // the log.
                detailsMemo.SelectionStart = 0;
                detailsMemo.SelectionLength = 0;
                detailsMemo.Visible = true;

            }

            // The colour reflects only whether any test failed. The status text is the same in
            // both cases.
            statusLabel.ForeColor = MaintenanceHelpers.HasNoFailedTests(PrimaryLog()) ? Color.Green : Color.FromArgb(192, 0, 0);
            statusLabel.Text = ResourceStrings.Lookup.GetString(2090);
            // Called again so the labels and progress bar match the final log after the summary is
            // shown.
            UpdateProgress();

            Cursor = Cursors.Default;
            Settings().SetBusy(false);

        }

        /// <summary>
        /// Refreshes the per-check overview labels, the progress bar and the wait and elapsed-time
        /// texts from the current log.
        /// </summary>
        private void UpdateProgress()
        {
            // Before the first report arrives, the step labels are hidden rather than left showing
            // stale values.
            if (PrimaryLog().Count == 0)
            {
                HideStepLabels();
            }
            else
            {
                foreach (ProxyCheckReport pi in PrimaryLog())
                {
                    // The time text uses the Seconds and Milliseconds components of Timeout.
                    // Minutes are not shown.
                    string sTime = string.Format(ResourceStrings.Lookup.GetString(2300), pi.Timeout.Seconds, pi.Timeout.Milliseconds);
                    // Each report Status has a fixed pair of labels: one shows ProxyMode, the
                    // other shows the time or the Proxy text. A Status with no case here updates
                    // no label.
                    switch (pi.Status)
                    {
                        case DataContainer.ProxyStatus.hwDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel33, pi.ProxyMode);
                            // The formatted time is shown only when the millisecond component of
                            // Timeout is above zero. Otherwise the Proxy value is shown.
                            MaintenanceHelpers.ShowLabelText(overviewLabel32, pi.Timeout.Milliseconds > 0 ?
                               sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.mpDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel30, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel29, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.interrDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel27, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel26, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.diagDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel24, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel23, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.cwDd:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel21, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel20, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.xumDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel18, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel17, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.ecDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel15, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel14, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.hwmDet:
                            MaintenanceHelpers.ShowLabelStatus(ConfigLabel, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel1, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;

                        case DataContainer.ProxyStatus.nDet:
                            MaintenanceHelpers.ShowLabelStatus(overviewLabel12, pi.ProxyMode);
                            MaintenanceHelpers.ShowLabelText(overviewLabel11, pi.Timeout.Milliseconds > 0 ?
                                sTime : pi.Proxy);
                            break;
                    }
                }

                // Passed and Failed count as completed. Skipped reports are added only to the
                // ready count on the next line.
                int nTotalCompleted = PrimaryLog().Count(dp => dp.ProxyMode == DataContainer.ProgressStep.Passed || dp.ProxyMode == DataContainer.ProgressStep.Failed);
                int nAllReady = PrimaryLog().Count(dp => dp.ProxyMode == DataContainer.ProgressStep.Skipped) + nTotalCompleted;
                // The division happens before the multiplication and uses integers. With
                // ActiveTestIndex 9 and 4 reports ready, 100 / 9 = 11, so the bar shows 44. The
                // exact 100 is used only when the completed count equals ActiveTestIndex.
                int nPercentCompleted = nTotalCompleted == ActiveTestIndex ? 100 : (100 / ActiveTestIndex * nAllReady);

                progressBar.Position = nPercentCompleted;
                // Shows progress as ready out of total, so skipped checks count toward the shown
                // number.
                labelWaitMessage.Text = string.Format(ResourceStrings.Lookup.GetString(2356), nAllReady, ActiveTestIndex);
                elapsedTimeLabel.Text = string.Format(ResourceStrings.Lookup.GetString(2374),
                    stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds);

            }

            // Forces the tab control to repaint, so the label changes made in this tick appear
            // right away.
            mainTabs.Refresh();
        }

        /// <summary>
        /// Hides the column headers, the elapsed-time and output captions, and every overview
        /// label, including labels that UpdateProgress never sets.
        /// </summary>
        private void HideStepLabels()
        {
            headerNameLabel.Visible = false;
            headerStatusLabel.Visible = false;
            headerTimeLabel.Visible = false;
            elapsedTimeLabel.Visible = false;
            outputCaptionLabel.Visible = false;
            overviewLabel33.Visible = false;
            overviewLabel32.Visible = false;
            overviewLabel31.Visible = false;
            overviewLabel30.Visible = false;
            overviewLabel29.Visible = false;
            overviewLabel28.Visible = false;
            overviewLabel27.Visible = false;
            overviewLabel26.Visible = false;
            overviewLabel25.Visible = false;
            overviewLabel24.Visible = false;
            overviewLabel23.Visible = false;
            failedLabel.Visible = false;
            overviewLabel21.Visible = false;
            overviewLabel20.Visible = false;
            fileLabel.Visible = false;
            overviewLabel18.Visible = false;
            overviewLabel17.Visible = false;
            overviewLabel16.Visible = false;
            overviewLabel15.Visible = false;
            overviewLabel14.Visible = false;
            ModeLabel.Visible = false;
            overviewLabel12.Visible = false;
            overviewLabel11.Visible = false;
        }


    }
}
