using System;
using System.Collections.Generic;
using Logging;
using DiagnosticStates;

namespace Jobs
{
    /// <summary>
    /// One check of the diagnostics run: its kind, number, title, description, state, how long it
    /// took and the log lines it wrote.
    /// </summary>
    public class CheckItem
    {
        private readonly List<LogEntry> entries = new List<LogEntry>();

        private ReportHolder.TaskKind kind;

        private int number;

        private string title = string.Empty;

        private string description = string.Empty;

        private string code = string.Empty;

        private ReportHolder.CheckState2 state;

        private TimeSpan duration;

        private bool completed;

        public ReportHolder.TaskKind GetKind() { return kind; }
        public void SetKind(ReportHolder.TaskKind value) { kind = value; }

        public int GetNumber() { return number; }
        public void SetId(int value) { number = value; }
        public void SetIndex(int value) { number = value; }

        public string GetTitle() { return title; }
        public string GetName() { return title; }
        public void SetTitle(string value) { title = value; }
        public string Name { get { return title; } }

        public string GetDescription() { return description; }
        public string GetInfoText() { return description; }
        public void SetDescription(string value) { description = value; }

        public void SetCode(string value) { code = value; }

        public ReportHolder.CheckState2 GetState() { return state; }
        public ReportHolder.CheckState2 GetStatus() { return state; }
        public ReportHolder.CheckState2 snv4qe0Fu() { return state; }
        public void SetState(ReportHolder.CheckState2 value) { state = value; }
        public void SetStatus(ReportHolder.CheckState2 value) { state = value; }
        public void f2YSu4UnY(ReportHolder.CheckState2 value) { state = value; }

        public bool IsPassed { get { return state == ReportHolder.CheckState2.Passed; } }
        public bool IsFailed { get { return state == ReportHolder.CheckState2.Failed; } }

        /// <summary>The check that collects the log files.</summary>
        public bool IsLogCheck { get { return kind == ReportHolder.TaskKind.Log; } }

        public TimeSpan GetDuration() { return duration; }
        public void SetDuration(TimeSpan value) { duration = value; }
        public void ubYlkdmD2(TimeSpan value) { duration = value; }

        public void SetCompleted(bool value) { completed = value; }
        public void cdNyTNYLP(bool value) { completed = value; }
        public void SetDone(bool value) { completed = value; }

        public List<LogEntry> GetEntries() { return entries; }
        public List<LogEntry> dPQp1kZb5() { return entries; }
    }
}
