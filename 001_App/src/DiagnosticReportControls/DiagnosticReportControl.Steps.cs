using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jobs;
using Maintenance;
using TaskKind = DiagnosticStates.ReportHolder.TaskKind;
using CheckState2 = DiagnosticStates.ReportHolder.CheckState2;
using CheckStep = Jobs.CheckItem;

namespace DiagnosticReportControls
{
    public partial class DiagnosticReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the fixed list of 11 checks, all Pending. Each step needs a distinct TaskKind,
        /// because RefreshStepResults maps kinds to labels. A second step with the same kind would
        /// overwrite the same label pair.
        /// </summary>
        private void BuildSteps()
        {
            // BuildSteps also resets the timer and start time. A rebuild therefore discards any
            // earlier run's timing.
            elapsedStopwatch = new Stopwatch();
            startTime = DateTime.Now;

            checkItems = new List<CheckStep>();
            // retryCount acts as the step counter. Each step takes ++retryCount as its index, so
            // indexes run 1..11 and retryCount ends equal to checkItems.Count. The progress math
            // in RefreshStepResults divides by it, so it must be reset here before any step is
            // added.
            retryCount = 0;

            CheckStep step = new CheckStep();
            step.SetKind(TaskKind.Runtime);
            step.SetIndex(++retryCount);
            step.SetCode("KVT");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #1) Kavet Transit");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Database);
            step.SetIndex(++retryCount);
            step.SetCode("OMC");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #2) Ombra Cargo");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Assembly);
            step.SetIndex(++retryCount);
            step.SetCode("LUH");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #10) Lumo Hydro");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Library);
            step.SetIndex(++retryCount);
            step.SetCode("TPF");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #11) Tarpen Fuel Co.");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Config);
            step.SetIndex(++retryCount);
            step.SetCode("VRS");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #13) Veris Systems");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.File);
            step.SetIndex(++retryCount);
            step.SetCode("QNG");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #14) Quenta Grid");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Folder);
            step.SetIndex(++retryCount);
            step.SetCode("ZRC");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #15) Zorac Communications");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Log);
            step.SetIndex(++retryCount);
            step.SetCode("MBL");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #16) Mobel Ltd");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.State);
            step.SetIndex(++retryCount);
            step.SetCode("oPAX");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #17) oPAX");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Zip);
            step.SetIndex(++retryCount);
            step.SetCode("FWS");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #18) Fenwick Waste Services");
            checkItems.Add(step);

            step = new CheckStep();
            step.SetKind(TaskKind.Progress);
            step.SetIndex(++retryCount);
            step.SetCode("HRD");
            step.SetState(CheckState2.Pending);
            step.SetDescription("(Seed #19) Harrow Drones");
            checkItems.Add(step);

            // This pushes the freshly built all-Pending states onto the labels, so results from a
            // previous run are cleared before the new one starts.
            RefreshStepResults();
        }

        public void SetBusyState(bool a)
        {
            SetDetailTabsVisible(a);
        }

        /// <summary>
        /// Runs all checks synchronously on the UI thread. The run button is disabled so it cannot
        /// be started again while a run is in progress.
        /// </summary>
        private void RunSteps(object sender, EventArgs e)
        {
            ToggleRunMode(true);

            startTime = DateTime.Now;
            elapsedTime = TimeSpan.Zero;
            statusLabel.ForeColor = Color.Black;
            statusLabel.Text = string.Empty;

            // This runs after startTime is set above, and BuildSteps sets startTime again. The
            // value shown in startTimeLabel is the one from BuildSteps.
            BuildSteps();

            // A fresh stopwatch is created here even though BuildSteps just made one. It is
            // started only after setup and file copying, so the reported process time covers the
            // checks alone.
            elapsedStopwatch = new Stopwatch();

            if (File.Exists(inputFilePath))
            {
                LoadInputLines(File.ReadAllLines(inputFilePath));
            }

            VWJ3sPsbo = GetStatusText();

            runButton.Enabled = false;
            cancelButton2.Visible = false;
            cancelButton.Visible = false;

            try
            {

            progressBar.Position = 0;
            startTimeLabel.Text = startTime.ToString();
            // retryCount is already 11 here because BuildSteps ran first. This label needs that
            // order.
            progressCountLabel.Text = string.Format("{0} / {1}", 0, retryCount);
            elapsedLabel.Text = "Working... Please wait.";

            ResetWorkspace();

            SetProgressVisible(true);

            CopySupportFiles();

            this.Cursor = Cursors.WaitCursor;

            elapsedStopwatch.Start();
            refreshTimer.Start();
            // Everything below runs on the UI thread. DoEvents lets the wait cursor, labels and
            // progress bar paint before the long synchronous checks start.
            Application.DoEvents();

            // The checks run in this fixed order. It differs from the order the steps were built
            // in, so step index does not match execution order.
            CheckRuntime();
            CheckDatabase();
            CheckAssemblyVersion();
            CheckLibraryVersion();
            RunZipScan();
            RunCheck();
            CheckConfigFile();
            ImportFile();
            ImportFolder();
            RunLogScan();

            RunStateScan();

            elapsedStopwatch.Stop();
            elapsedTime = elapsedStopwatch.Elapsed;
            refreshTimer.Stop();

            // Only the Minutes and Seconds components are shown. A run of 1 h 2 min 3 s would
            // display "2 min. 3 sec.".
            elapsedLabel.Text = string.Format("Process Time: {0} min. {1} sec.", elapsedStopwatch.Elapsed.Minutes, elapsedStopwatch.Elapsed.Seconds);
            elapsedLabel.Refresh();

            // Zipping runs after the stopwatch stops, so it is not counted in the displayed
            // process time. The report is built only after the zip is written.
            ZipDirectory(workFolder, reportFooter);

            BuildReport();
            }
            finally
            {
                // The buttons are re-enabled when the run ends, whether it completes normally or
                // a step throws.
                runButton.Enabled = true;
                cancelButton2.Visible = true;
                cancelButton.Visible = true;

                ToggleRunMode(false);

                this.Cursor = Cursors.Default;
            }
        }

        private void SetProgressVisible(bool a)
        {
            progressBar.Visible = a;
            headerLabel.Visible = a;
            startTimeLabel.Visible = a;
            detailLabel.Visible = a;
            elapsedLabel.Visible = a;
            messageLabel.Visible = a;
            progressCountLabel.Visible = a;
        }

        private void RefreshStepResults()
        {
            // With no steps there is nothing to summarise, so the count labels are hidden and no
            // percentage is computed.
            if (this.checkItems.Count == 0)
            {
                HideSummary();
            }
            else
            {
                foreach (var item in this.checkItems)
                {
                    // Only the Seconds and Milliseconds parts of the duration are shown. A step
                    // lasting 1 min 5.2 s shows "5 sec. 200 msec.", because the Minutes part is
                    // dropped.
                    var timeText = string.Format("{0} sec. {1} msec.", item.GetDuration().Seconds, item.GetDuration().Milliseconds);

                    switch (item.GetKind())
                    {
                        case TaskKind.Runtime:
                            UpdateHelper.ShowStatus(this.runtimeStatusLabel, item.GetState());
                            // The check is on the Milliseconds component, not the total. A
                            // duration of exactly 2.000 s has Milliseconds == 0, so the step's
                            // info text is shown instead of its time.
                            UpdateHelper.ShowText(this.step1TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Database:
                            UpdateHelper.ShowStatus(this.databaseStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step2TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Assembly:
                            UpdateHelper.ShowStatus(this.assemblyStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step10TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Library:
                            UpdateHelper.ShowStatus(this.libraryStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step11TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Config:
                            UpdateHelper.ShowStatus(this.configStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step13TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.File:
                            UpdateHelper.ShowStatus(this.fileStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step14TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Folder:
                            UpdateHelper.ShowStatus(this.folderStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step15TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Log:
                            UpdateHelper.ShowStatus(this.logStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step16TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.State:
                            UpdateHelper.ShowStatus(this.stateStatusLabel, item.GetState());
                            UpdateHelper.ShowText(this.step17TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Zip:
                            UpdateHelper.ShowStatus(this.NdEhilNN47, item.GetState());
                            UpdateHelper.ShowText(this.step18TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.Progress:
                            UpdateHelper.ShowStatus(this.progressLabel, item.GetState());
                            UpdateHelper.ShowText(this.step19TimeLabel, item.GetDuration().Milliseconds > 0 ? timeText : item.GetInfoText());
                            break;
                        case TaskKind.None:
                            // Do nothing.
                            break;
                    }
                }

                // A step that is neither passed nor failed, such as one still pending, counts
                // toward neither total. So finishedCount can be lower than retryCount even after
                // the run ends.
                int passedCount = checkItems.Count(x => x.IsPassed);
                int finishedCount = checkItems.Count(x => x.IsFailed) + passedCount;
                // Integer division happens before the multiply. With the 11 steps built here, 100
                // / 11 is 9, so 5 finished steps show 45 and 10 show 90. The bar jumps to 100 only
                // when every step has passed. If any step failed, it tops out at 99 after all 11
                // finish. If retryCount is zero this throws DivideByZeroException, but the
                // empty-list branch above never reaches it for lists built by BuildSteps.
                int percent = passedCount == retryCount ? 100 : 100 / retryCount * finishedCount;

                progressBar.Position = percent;
                progressCountLabel.Text = string.Format("{0} / {1}", finishedCount, retryCount);
            }

            progressTab.Refresh();
        }

        private void HideSummary()
        {
            messageLabel.Visible = false;
            progressCountLabel.Visible = false;
        }
    }
}
