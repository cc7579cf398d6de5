using System.Xml.Linq;

namespace Inventory
{
    /// <summary>
    /// One transfer item of a settings file: what is copied from where to where, and how far it
    /// got. It reads and writes itself as one XML element with a child element a value.
    /// </summary>
    public class ItemRecord
    {
        private string kind = string.Empty;
        private string sourcePath = string.Empty;
        private string targetPath = string.Empty;
        private string databaseName = string.Empty;
        private long commandTimeout;
        private long transferredBytes;
        private int progress;
        private bool enabled;
        private int retryCount;
        private int errorCount;
        private string position = string.Empty;
        private string state = string.Empty;

        public void SetKind(string value) { this.kind = value; }
        public void SetSourcePath(string value) { this.sourcePath = value; }
        public void SetTargetPath(string value) { this.targetPath = value; }
        public void SetDatabaseName(string value) { this.databaseName = value; }
        public void SetCommandTimeout(long value) { this.commandTimeout = value; }
        public void SetTransferredBytes(long value) { this.transferredBytes = value; }
        public void SetProgress(int value) { this.progress = value; }
        public void SetEnabled(bool value) { this.enabled = value; }
        public void SetRetryCount(int value) { this.retryCount = value; }
        public void SetErrorCount(int value) { this.errorCount = value; }
        public void SetPosition(string value) { this.position = value; }
        public void SetState(string value) { this.state = value; }

        /// <summary>Missing child elements leave their values as they are.</summary>
        public void ReadXml(XElement element)
        {
            this.kind = (string)element.Element("Kind") ?? this.kind;
            this.sourcePath = (string)element.Element("SourcePath") ?? this.sourcePath;
            this.targetPath = (string)element.Element("TargetPath") ?? this.targetPath;
            this.databaseName = (string)element.Element("DatabaseName") ?? this.databaseName;
            this.commandTimeout = (long?)element.Element("CommandTimeout") ?? this.commandTimeout;
            this.transferredBytes = (long?)element.Element("TransferredBytes") ?? this.transferredBytes;
            this.progress = (int?)element.Element("Progress") ?? this.progress;
            this.enabled = (bool?)element.Element("Enabled") ?? this.enabled;
            this.retryCount = (int?)element.Element("RetryCount") ?? this.retryCount;
            this.errorCount = (int?)element.Element("ErrorCount") ?? this.errorCount;
            this.position = (string)element.Element("Position") ?? this.position;
            this.state = (string)element.Element("State") ?? this.state;
        }

        public XElement ToXml()
        {
            return new XElement("Item",
                new XElement("Kind", this.kind),
                new XElement("SourcePath", this.sourcePath),
                new XElement("TargetPath", this.targetPath),
                new XElement("DatabaseName", this.databaseName),
                new XElement("CommandTimeout", this.commandTimeout),
                new XElement("TransferredBytes", this.transferredBytes),
                new XElement("Progress", this.progress),
                new XElement("Enabled", this.enabled),
                new XElement("RetryCount", this.retryCount),
                new XElement("ErrorCount", this.errorCount),
                new XElement("Position", this.position),
                new XElement("State", this.state));
        }
    }
}
