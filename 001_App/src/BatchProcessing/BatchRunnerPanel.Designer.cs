using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Maintenance;
using Translations;
using CheckItem = Jobs.CheckItem;
using FileStore = IniFiles.FileStore;
using StringTable = Resources2.StringTable;
using PanelState = DiagnosticStates.ReportHolder.PanelState;
using TaskKind = DiagnosticStates.ReportHolder.TaskKind;
using CheckState2 = DiagnosticStates.ReportHolder.CheckState2;

namespace BatchProcessing
{
    /// <summary>
    /// Summary description for BatchRunnerPanel.
    /// </summary>
    public partial class BatchRunnerPanel : XtraUserControl
    {
        private void OnRefreshTick(object sender, EventArgs e)
        {
            if (dxDiagState == PanelState.Pending) { RunAsync(); }
            if (osInfoState == PanelState.Pending) { LoadTasksAsync(); }
            if (componentState == PanelState.Pending && osInfoState == PanelState.Completed) { RunStepOne(); }
            if (quaternaryBadge == PanelState.Pending) { RunStepTwo(); }
            if (quinaryBadge == PanelState.Pending) { RunStepThree(); }
            if (senaryBadge == PanelState.Pending && componentState == PanelState.Completed) { RunStepFour(); }
            if (cleanupState == PanelState.Pending && componentState == PanelState.Completed) { RunStepFive(); }
            if (octonaryBadge == PanelState.Pending && dxDiagState == PanelState.Completed) { StartRefreshAsync(); }
            if (nonaryBadge == PanelState.Pending) { RunStepSix(); }
            if (denaryBadge == PanelState.Pending && dxDiagState == PanelState.Completed) { StartReloadAsync(); }

            UpdateProgressDisplay();

            if (dxDiagState == PanelState.Completed && osInfoState == PanelState.Completed && componentState == PanelState.Completed &&
                quaternaryBadge == PanelState.Completed && quinaryBadge == PanelState.Completed && senaryBadge == PanelState.Completed &&
                cleanupState == PanelState.Completed && octonaryBadge == PanelState.Completed && nonaryBadge == PanelState.Completed &&
                denaryBadge == PanelState.Completed)
            {
                stopwatch.Stop();
                elapsedTime = stopwatch.Elapsed;
                uiTimer.Stop();
                BuildReport();
            }
        }
        private bool NoTaskFailed()
        {
            foreach (CheckItem item in checkItems)
            {
                if (item.GetStatus().Equals(CheckState2.Failed)) { return false; }
            }
            return true;
        }
        private string FormatHeading(int time, string message)
        {
            if (string.IsNullOrWhiteSpace(message)) return string.Empty;
            string sTime = string.Format(StringTable.DecodeString(1162384), time);
            int overComing = 60;
            if (time < 0)
            {
                int emptyWhiteSpaces = (overComing - message.Length) / 2;
                return string.Format(StringTable.DecodeString(1162396), new string(' ', emptyWhiteSpaces), message, lineSeparator, new string('=', overComing));
            }
            int emtys = overComing - message.Length - sTime.Length - 8;

            return string.Format(StringTable.DecodeString(1162448), time, message, new string('<', emtys), lineSeparator);
        }
        private void UpdateProgressDisplay()
        {
            if (checkItems.Count == 0)
            {
                HideTaskLabels();
            }
            else
            {
                foreach (var r in checkItems)
                {
                    string sdate = string.Format(StringTable.DecodeString(1162500), r.GetDuration().Seconds, r.GetDuration().Milliseconds);
                    switch (r.GetKind())
                    {
                        case TaskKind.Stage1:
                            UpdateHelper.ShowStatus(stage1Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage1Detail, sdate); } else { ShowLabelText(stage1Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage2:
                            UpdateHelper.ShowStatus(stage2Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage2Detail, sdate); } else { ShowLabelText(stage2Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage3:
                            UpdateHelper.ShowStatus(stage3Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage3Detail, sdate); } else { ShowLabelText(stage3Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage4:
                            UpdateHelper.ShowStatus(stage4Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage4Detail, sdate); } else { ShowLabelText(stage4Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage5:
                            UpdateHelper.ShowStatus(stage5Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage5Detail, sdate); } else { ShowLabelText(stage5Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage6:
                            UpdateHelper.ShowStatus(stage6Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage6Detail, sdate); } else { ShowLabelText(stage6Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage7:
                            UpdateHelper.ShowStatus(stage7Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage7Detail, sdate); } else { ShowLabelText(stage7Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage8:
                            UpdateHelper.ShowStatus(stage8Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage8Detail, sdate); } else { ShowLabelText(stage8Detail, r.GetTitle()); }
                            break;
                        case TaskKind.Stage9:
                            UpdateHelper.ShowStatus(stage9Bar, r.GetStatus());
                            if (r.GetDuration().Milliseconds > 0) { ShowLabelText(stage9Detail, sdate); } else { ShowLabelText(stage9Detail, r.GetTitle()); }
                            break;
                    }
                }

                int passedSum = checkItems.Count(i => i.GetStatus().Equals(CheckState2.Passed));
                int localsum = checkItems.Count(i => i.GetStatus().Equals(CheckState2.Failed)) + passedSum;
                int onlydone = passedSum == totalCount ? 100 : ((100 / totalCount * localsum));
                progressBar.Position = onlydone;
                countLabel.Text = string.Format(StringTable.DecodeString(1162556), localsum, totalCount);
                phaseLabel.Text = string.Format(StringTable.DecodeString(1162574), stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds);
            }
            summaryTab.Refresh();
        }
        private void ShowLabelText(LabelControl labelSender, string textSend)
        {
            if (!labelSender.Visible) { labelSender.Visible = true; }
            labelSender.Text = textSend;
        }
        private void HideTaskLabels()
        {
            captionLabel.Visible = false;
            startTimeLabel.Visible = false;
            elapsedLabel.Visible = false;
            phaseLabel.Visible = false;
            stage1Header.Visible = false;
            stage1Bar.Visible = false;
            stage1Detail.Visible = false;
            stage2Header.Visible = false;
            stage2Bar.Visible = false;
            stage2Detail.Visible = false;
            stage3Header.Visible = false;
            stage3Bar.Visible = false;
            stage3Detail.Visible = false;
            stage4Header.Visible = false;
            stage4Bar.Visible = false;
            stage4Detail.Visible = false;
            stage5Header.Visible = false;
            stage5Bar.Visible = false;
            stage5Detail.Visible = false;
            stage6Header.Visible = false;
            stage6Bar.Visible = false;
            stage6Detail.Visible = false;
            stage7Header.Visible = false;
            stage7Bar.Visible = false;
            stage7Detail.Visible = false;
            stage9Header.Visible = false;
            stage9Bar.Visible = false;
            stage9Detail.Visible = false;
        }
        private void ResetAndLoadTasks()
        {
            osInfoState = PanelState.Pending;
            componentState = PanelState.Pending;
            quaternaryBadge = PanelState.Pending;
            quinaryBadge = PanelState.Pending;
            senaryBadge = PanelState.Pending;
            cleanupState = PanelState.Pending;
            dxDiagState = PanelState.Pending;
            octonaryBadge = PanelState.Pending;
            nonaryBadge = PanelState.Pending;
            denaryBadge = PanelState.Pending;
            stopwatch = new Stopwatch();
            startTime = DateTime.Now;
            checkItems = new List<CheckItem>();
            totalCount = 0;

            CheckItem node1 = new CheckItem();
            node1.SetKind(TaskKind.Stage7);
            node1.SetId(++totalCount);
            node1.SetTitle(StringTable.DecodeString(1162604));
            node1.SetStatus(CheckState2.Pending);
            node1.SetDescription(StringTable.DecodeString(1162644));

            checkItems.Add(node1);

            CheckItem node2 = new CheckItem();
            node2.SetKind(TaskKind.Stage1);
            node2.SetId(++totalCount);
            node2.SetTitle(StringTable.DecodeString(1162708));
            node2.SetStatus(CheckState2.Pending);
            node2.SetDescription(StringTable.DecodeString(1162740));

            checkItems.Add(node2);

            CheckItem node3 = new CheckItem();
            node3.SetKind(TaskKind.Stage2);
            node3.SetId(++totalCount);
            node3.SetTitle(StringTable.DecodeString(1162826));
            node3.SetStatus(CheckState2.Pending);
            node3.SetDescription(StringTable.DecodeString(1162868));

            checkItems.Add(node3);

            CheckItem node4 = new CheckItem();
            node4.SetKind(TaskKind.Stage3);
            node4.SetId(++totalCount);
            node4.SetTitle(GetSubtitle() + StringTable.DecodeString(1162964));
            node4.SetStatus(CheckState2.Pending);
            node4.SetDescription(StringTable.DecodeString(1162996) + GetSubtitle() + StringTable.DecodeString(1163024));

            checkItems.Add(node4);

            CheckItem node5 = new CheckItem();
            node5.SetKind(TaskKind.Stage4);
            node5.SetId(++totalCount);
            node5.SetTitle(StringTable.DecodeString(1163056));
            node5.SetStatus(CheckState2.Pending);
            node5.SetDescription(StringTable.DecodeString(1163084) + GetSubtitle() + StringTable.DecodeString(1163112));

            checkItems.Add(node5);

            CheckItem node6 = new CheckItem();
            node6.SetKind(TaskKind.Stage5);
            node6.SetId(++totalCount);
            node6.SetTitle(StringTable.DecodeString(1163152));
            node6.SetStatus(CheckState2.Pending);
            node6.SetDescription(StringTable.DecodeString(1163204));

            checkItems.Add(node6);

            CheckItem node7 = new CheckItem();
            node7.SetKind(TaskKind.Stage6);
            node7.SetId(++totalCount);
            node7.SetTitle(StringTable.DecodeString(1163280));
            node7.SetStatus(CheckState2.Pending);
            node7.SetDescription(StringTable.DecodeString(1163312));

            checkItems.Add(node7);

            CheckItem node8 = new CheckItem();
            node8.SetKind(TaskKind.Stage8);
            node8.SetId(++totalCount);
            node8.SetTitle(StringTable.DecodeString(1163408));
            node8.SetStatus(CheckState2.Pending);
            node8.SetDescription(StringTable.DecodeString(1163440));

            checkItems.Add(node8);

            CheckItem node9 = new CheckItem();
            node9.SetKind(TaskKind.Stage9);
            node9.SetId(++totalCount);
            node9.SetTitle(StringTable.DecodeString(1163532));
            node9.SetStatus(CheckState2.Pending);
            node9.SetDescription(StringTable.DecodeString(1163576));
            checkItems.Add(node9);
            UpdateProgressDisplay();
        }
        private Rectangle GetScreenBounds()
        {
            var result = new Rectangle();
            foreach (Screen screen in Screen.AllScreens)
                result = Rectangle.Union(result, screen.WorkingArea);
            return result;
        }
        private string ReadPrefixedValues(string str)
        {
            string retString = string.Empty;
            FileStore store = new FileStore(str);
            string[] lines = store.ReadAllLines();
            List<string> liste = new List<string>();
            foreach (string line in lines)
            {
                if (line.StartsWith(StringTable.DecodeString(1163650)))
                {
                    string newEasURL = LanguageLookup.Translate(store.GetValue(line, StringTable.DecodeString(1163656)));
                    if (!string.IsNullOrWhiteSpace(newEasURL)) { liste.Add(newEasURL); }
                }
            }
            retString += string.Join(StringTable.DecodeString(1163666), liste);
            if (string.IsNullOrWhiteSpace(retString)) retString = StringTable.DecodeString(1163674);
            return retString;
        }
        public static DateTime ParseVersionDate(string version)
        {
            var v = new Version(version);
            var date = new DateTime(2007, 12, 10).AddDays(v.Build - 2900);
            return date;
        }
        internal static int CountDaysSince(DateTime lapsdDate)
        {
            return DateTime.Now.Subtract(lapsdDate).Days + 1;
        }
    }
}
