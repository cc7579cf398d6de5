namespace Logging
{
    /// <summary>
    /// One line of a check log: a key or name, its value, an optional detail and a state
    /// (0 none, 2 warning, 4 error).
    /// </summary>
    public class LogEntry
    {
        private readonly string key;

        private readonly string detail;

        private string name;

        public LogEntry(string name) : this(name, string.Empty)
        {
        }

        public LogEntry(string name, string value) : this(name, value, 0)
        {
        }

        public LogEntry(string name, string value, int state) : this(name, name, string.Empty, value)
        {
            w4gAemTeX = state;
        }

        public LogEntry(string key, string name, string detail, string value)
        {
            this.key = key;
            this.name = name;
            this.detail = detail;
            s9yhK5t1M = value;
        }

        /// <summary>The value (the message of the line).</summary>
        public string s9yhK5t1M { get; set; }

        /// <summary>The state of the line.</summary>
        public int w4gAemTeX { get; set; }

        public string GetKey() { return key; }
        public string GetName() { return name; }
        public string Name { get { return name; } }
        public void SetName(string value) { name = value; }
        public string GetValue() { return s9yhK5t1M; }

        /// <summary>The width the name takes in a report column.</summary>
        public int GetWidth() { return name.Length; }

        /// <summary>The line of a report: the name padded to the column width, then the value.</summary>
        public string Format(int width) { return name.PadRight(width) + s9yhK5t1M + System.Environment.NewLine; }
        public string FormatLine(int width) { return Format(width); }
    }
}
