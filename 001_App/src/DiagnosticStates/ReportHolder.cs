namespace DiagnosticStates
{
    public partial class ReportHolder
    {
        public enum ConfigState
        {
            Success = 0,
            Failed = 1,
            Default = 2,
            PathTooLong = 3,
            InvalidPath = 4,
            FolderExists = 5,
            Error = 6,
        }

        public enum ProxyStatus
        {
            Ok = 0,
            Failed = 1,
            ProxyAuthenticationRequired = 2,
            Timeout = 3,
            NameResolutionFailure = 4,
        }

        public enum PanelState
        {
            Pending = 0,
            Completed = 1,
            Running = 2,
            Done = 3,
        }

        public enum TaskKind
        {
            Stage1 = 0,
            Stage2 = 1,
            Stage3 = 2,
            Stage4 = 3,
            Stage5 = 4,
            Stage6 = 5,
            Stage7 = 6,
            Stage8 = 7,
            Stage9 = 8,
            Runtime = 9,
            Database = 10,
            Assembly = 11,
            Library = 12,
            Config = 13,
            File = 14,
            Folder = 15,
            Log = 16,
            State = 17,
            Zip = 18,
            Progress = 19,
            Settings = 20,
            Drawing = 21,
            Area = 22,
            Step1 = 23,
            Step2 = 24,
            Step3 = 25,
            Step4 = 26,
            Step5 = 27,
            Step6 = 28,
            Step7 = 29,
            Step8 = 30,
            Step9 = 31,
            None = 32,
            AssemblyVersion = 33,
            Libraries = 34,
            ConfigFile = 35,
            Files = 36,
            Folders = 37,
            LogFile = 38,
            StateFile = 39,
            ZipArchive = 40,
        }

        public enum CheckState2
        {
            Pending = 0,
            Failed = 1,
            Passed = 2,
            Running = 3,
            Error = 4,
            Success = 5,
            None = 6,
            Checking = 7,
            Updating = 8,
            Analyzing = 9,
            Warning = 10,
        }

        /// <summary>
        /// Plain value type, so copies are independent; a default entry has all three fields null.
        /// </summary>
        public class Section2
        {
        }

        public struct ReportEntry
        {
            public ReportHolder.Section2 Group;
            public string Title;
            public string Description;
        }
    }
}
