using System.Configuration;
using CheckState = Records.DataContainer.CheckState;

namespace Configuration3
{
    /// <summary>
    /// The state of one run of the updater: the paths and texts the form builds at its start, the
    /// flags the checks hand on to each other and the state of each check. The product label and
    /// the addresses of the update and version server come from the program's settings file.
    /// Where the callers use two names for one value, both read the same field.
    /// </summary>
    public class AppSettings
    {
        private string address = string.Empty;
        private string code = string.Empty;
        private string company = string.Empty;
        private string country = string.Empty;
        private string department = string.Empty;
        private string email = string.Empty;
        private string notes = string.Empty;
        private string path = string.Empty;
        private string port = string.Empty;
        private string prefix = string.Empty;
        private string secret = string.Empty;
        private string street = string.Empty;
        private string suffix = string.Empty;
        private string theme = string.Empty;
        private string token = string.Empty;
        private string version = string.Empty;
        private string zip = string.Empty;
        private string category = string.Empty;
        private string group = string.Empty;
        private string logFile = string.Empty;
        private string phone = string.Empty;
        private string role = string.Empty;
        private string source = string.Empty;
        private string format = string.Empty;
        private string locale = string.Empty;
        private string mode = string.Empty;
        private string reportFile = string.Empty;
        private string region = string.Empty;
        private string title = string.Empty;
        private bool isDefault;
        private bool isEnabled;
        private bool isHidden;
        private bool isLocked;
        private bool isRequired;
        private bool isVisible;
        private string[] tags = new string[0];

        public CheckState FirstHandler { get; set; }

        public CheckState ExternalToolsState
        {
            get { return this.FirstHandler; }
            set { this.FirstHandler = value; }
        }

        public CheckState SecondHandler { get; set; }

        public CheckState TimedChecksState
        {
            get { return this.SecondHandler; }
            set { this.SecondHandler = value; }
        }

        public CheckState ThirdHandler { get; set; }

        public CheckState RegistrationState
        {
            get { return this.ThirdHandler; }
            set { this.ThirdHandler = value; }
        }

        public CheckState FourthHandler { get; set; }

        public CheckState FileVersionState
        {
            get { return this.FourthHandler; }
            set { this.FourthHandler = value; }
        }

        public CheckState FifthHandler { get; set; }

        public CheckState UserDataState
        {
            get { return this.FifthHandler; }
            set { this.FifthHandler = value; }
        }

        public CheckState SixthHandler { get; set; }

        public CheckState InstallationState
        {
            get { return this.SixthHandler; }
            set { this.SixthHandler = value; }
        }

        public CheckState SeventhHandler { get; set; }

        public CheckState FolderScanState
        {
            get { return this.SeventhHandler; }
            set { this.SeventhHandler = value; }
        }

        public CheckState EighthHandler { get; set; }

        public CheckState ReportTestsState
        {
            get { return this.EighthHandler; }
            set { this.EighthHandler = value; }
        }

        public CheckState NinthHandler { get; set; }

        public CheckState ProcessListState
        {
            get { return this.NinthHandler; }
            set { this.NinthHandler = value; }
        }

        public CheckState TenthHandler { get; set; }

        public CheckState DisplayState
        {
            get { return this.TenthHandler; }
            set { this.TenthHandler = value; }
        }

        public string GetAddress()
        {
            return this.address;
        }

        public void SetAddress(string value)
        {
            this.address = value;
        }

        public string GetCode()
        {
            return this.code;
        }

        public void SetCode(string value)
        {
            this.code = value;
        }

        public string GetCompany()
        {
            return this.company;
        }

        public void SetCompany(string value)
        {
            this.company = value;
        }

        public string GetCountry()
        {
            return this.country;
        }

        public void SetCountry(string value)
        {
            this.country = value;
        }

        public string GetDepartment()
        {
            return this.department;
        }

        public void SetDepartment(string value)
        {
            this.department = value;
        }

        public string GetEmail()
        {
            return this.email;
        }

        public void SetEmail(string value)
        {
            this.email = value;
        }

        public string GetNotes()
        {
            return this.notes;
        }

        public void SetNotes(string value)
        {
            this.notes = value;
        }

        public string GetPath()
        {
            return this.path;
        }

        public void SetPath(string value)
        {
            this.path = value;
        }

        public string GetPort()
        {
            return this.port;
        }

        public void SetPort(string value)
        {
            this.port = value;
        }

        public string GetPrefix()
        {
            return this.prefix;
        }

        public void SetPrefix(string value)
        {
            this.prefix = value;
        }

        public string GetSecret()
        {
            return this.secret;
        }

        public void SetSecret(string value)
        {
            this.secret = value;
        }

        public string GetStreet()
        {
            return this.street;
        }

        public void SetStreet(string value)
        {
            this.street = value;
        }

        public string GetSuffix()
        {
            return this.suffix;
        }

        public void SetSuffix(string value)
        {
            this.suffix = value;
        }

        public string GetTheme()
        {
            return this.theme;
        }

        public void SetTheme(string value)
        {
            this.theme = value;
        }

        public string GetToken()
        {
            return this.token;
        }

        public void SetToken(string value)
        {
            this.token = value;
        }

        public string GetVersion()
        {
            return this.version;
        }

        public void SetVersion(string value)
        {
            this.version = value;
        }

        public string GetZip()
        {
            return this.zip;
        }

        public void SetZip(string value)
        {
            this.zip = value;
        }

        public string GetCategory()
        {
            return this.category;
        }

        public void SetCategory(string value)
        {
            this.category = value;
        }

        public string GetGroup()
        {
            return this.group;
        }

        public void SetGroup(string value)
        {
            this.group = value;
        }

        public string GetLogFile()
        {
            return this.logFile;
        }

        public void SetLogFile(string value)
        {
            this.logFile = value;
        }

        public string GetPhone()
        {
            return this.phone;
        }

        public void SetPhone(string value)
        {
            this.phone = value;
        }

        public string GetRole()
        {
            return this.role;
        }

        public void SetRole(string value)
        {
            this.role = value;
        }

        public string GetSource()
        {
            return this.source;
        }

        public void SetSource(string value)
        {
            this.source = value;
        }

        public bool GetIsDefault()
        {
            return this.isDefault;
        }

        public void SetIsDefault(bool value)
        {
            this.isDefault = value;
        }

        public bool GetIsEnabled()
        {
            return this.isEnabled;
        }

        public void SetIsEnabled(bool value)
        {
            this.isEnabled = value;
        }

        public bool GetIsHidden()
        {
            return this.isHidden;
        }

        public void SetIsHidden(bool value)
        {
            this.isHidden = value;
        }

        public bool GetIsLocked()
        {
            return this.isLocked;
        }

        public void SetIsLocked(bool value)
        {
            this.isLocked = value;
        }

        public bool GetIsRequired()
        {
            return this.isRequired;
        }

        public void SetIsRequired(bool value)
        {
            this.isRequired = value;
        }

        public bool GetIsVisible()
        {
            return this.isVisible;
        }

        public void SetIsVisible(bool value)
        {
            this.isVisible = value;
        }

        public string[] GetTags()
        {
            return this.tags;
        }

        public void SetTags(string[] value)
        {
            this.tags = value;
        }

        /// <summary>The busy flag of a run is the flag that blocks closing and sending.</summary>
        public void SetBusy(bool value)
        {
            this.SetIsEnabled(value);
        }

        public void SetFormat(string value)
        {
            this.format = value;
        }

        /// <summary>The program file name that the deploy root is joined with.</summary>
        public string GetDescription()
        {
            return this.format;
        }

        public void SetMode(string value)
        {
            this.mode = value;
        }

        /// <summary>The registry path of the program, read at the start as the mode value.</summary>
        public string GetOwner()
        {
            return this.mode;
        }

        public void SetLocale(string value)
        {
            this.locale = value;
        }

        /// <summary>The live-update DLL, found through the machine-wide hive as the locale value.</summary>
        public string GetDllPath()
        {
            return this.locale;
        }

        public void SetReportFile(string value)
        {
            this.reportFile = value;
        }

        /// <summary>The zip that the live-update check writes, beside its output folder.</summary>
        public string GetCity()
        {
            return this.GetEmail() + ".zip";
        }

        public string GetRegion()
        {
            return this.region;
        }

        public string GetTitle()
        {
            return this.title;
        }

        public string GetLabel()
        {
            return ConfigurationManager.AppSettings["Label"] ?? string.Empty;
        }

        public string GetDisplayName()
        {
            return this.GetLabel();
        }

        /// <summary>The version page of the server; the setting points at the server of this machine.</summary>
        public string GetServerUrl()
        {
            return ConfigurationManager.AppSettings["ServerUrl"] ?? string.Empty;
        }

        /// <summary>The update information of the live-update server, from the settings file.</summary>
        public string GetUpdateUrl()
        {
            return ConfigurationManager.AppSettings["LiveUpdateUrl"] ?? string.Empty;
        }
    }
}
