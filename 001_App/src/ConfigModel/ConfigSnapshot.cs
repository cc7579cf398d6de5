using System;
using System.Linq;

namespace ConfigModel
{
    /// <summary>
    /// Seven texts of the report settings (title, author, category, source, destination,
    /// reference, note). CheckForChanges raises Changed when a text differs from the one held
    /// since the last ClearOriginals (or since construction).
    /// </summary>
    public class ConfigSnapshot
    {
        private readonly string[] values;

        private string[] originals;

        public ConfigSnapshot(string title, string author, string category, string source, string destination, string reference, string note)
        {
            values = new[] { title, author, category, source, destination, reference, note };
            ClearOriginals();
        }

        public event EventHandler Changed;

        /// <summary>Whether the settings dialog opens before a report is shown.</summary>
        public bool AskForSettings { get; set; }

        public string Title() { return values[0]; }
        public string Author() { return values[1]; }
        public string Category() { return values[2]; }
        public string Source() { return values[3]; }
        public string Destination() { return values[4]; }
        public string Reference() { return values[5]; }
        public string Note() { return values[6]; }

        /// <summary>The first six texts head the printed reports, in their order.</summary>
        public string GetHeader1() { return values[0]; }
        public string GetHeader2() { return values[1]; }
        public string GetHeader3() { return values[2]; }
        public string GetHeader4() { return values[3]; }
        public string GetHeader5() { return values[4]; }
        public string GetHeader6() { return values[5]; }
        public string NmvEnBBhQ() { return values[0]; }
        public string hap() { return values[1]; }
        public string CrxSdKoA6() { return values[2]; }
        public string CtbsChvkH() { return values[3]; }
        public string dLowxZwWU() { return values[4]; }
        public string h109jrnJf() { return values[5]; }

        public void SetTitle(string value) { values[0] = value; }
        public void SetAuthor(string value) { values[1] = value; }
        public void SetCategory(string value) { values[2] = value; }
        public void SetSource(string value) { values[3] = value; }
        public void SetDestination(string value) { values[4] = value; }
        public void SetReference(string value) { values[5] = value; }

        /// <summary>The six contact lines of a request, held in the first six texts.</summary>
        public string GetTakenBy() { return values[0]; }
        public string GetSalesName() { return values[1]; }
        public string GetPhone() { return values[2]; }
        public string GetFax() { return values[3]; }
        public string GetEmail() { return values[4]; }
        public string GetSecondEmail() { return values[5]; }

        /// <summary>Whether none of the six contact texts is filled in.</summary>
        public bool IsEmpty() { return values.Take(6).All(string.IsNullOrWhiteSpace); }

        /// <summary>Whether any of the six contact texts is missing.</summary>
        public bool IsIncomplete() { return values.Take(6).Any(string.IsNullOrWhiteSpace); }

        private string lastFolder;
        public string GetLastFolder() { return lastFolder; }
        public void SetLastFolder(string value) { lastFolder = value; }

        /// <summary>Reports a stored change (named by key) to the Changed listeners.</summary>
        public void Save(string key, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(this, e);
            }
        }

        public void CheckForChanges()
        {
            if (!values.SequenceEqual(originals) && Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public void ClearOriginals()
        {
            originals = (string[])values.Clone();
        }
    }
}
