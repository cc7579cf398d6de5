namespace DiagnosticReportControls
{
    /// <summary>Picks the lines of a log file: those of today with a mode, or those of the last logged date.</summary>
    internal sealed class LineFilter
    {
        public string mode = string.Empty;

        public string dateToday = string.Empty;

        public string lastDate = string.Empty;

        /// <summary>A line written today (it starts with today's date) that names the mode.</summary>
        internal bool MatchesFilter(string line)
        {
            return line.StartsWith(dateToday) && line.Contains(mode);
        }

        /// <summary>A line written on the last logged date.</summary>
        internal bool Matches(string line)
        {
            return !string.IsNullOrEmpty(lastDate) && line.StartsWith(lastDate);
        }
    }
}
