namespace Records
{
    /// <summary>
    /// The states and kinds that the checks of the updater share. Where the callers use two names
    /// for one state, the names share a value.
    /// </summary>
    public class DataContainer
    {
        /// <summary>
        /// A stage is set NotChecked when the run is built and started while it is Updating, so the
        /// two are one state; the runner sets Finished and the tick waits for Passed, so those are
        /// one state too.
        /// </summary>
        public enum CheckState
        {
            NotChecked = 0,
            Updating = 0,
            Running = 1,
            Finished = 2,
            Passed = 2
        }

        public enum ProgressStep
        {
            None = 0,
            Unknown = 0,
            Updating = 1,
            Waiting = 1,
            InstallingServices = 2,
            Running = 2,
            Executing = 2,
            InvalidData = 3,
            Reading = 3,
            InProgress = 4,
            Copying = 4,
            Succeeded = 5,
            Passed = 5,
            Successed = 5,
            Failed = 6,
            Blocked = 7,
            Skipped = 7,
            Warning = 7
        }

        /// <summary>
        /// The nine steps of the system check, each under its number, its runner's name and the
        /// name of its pair of labels.
        /// </summary>
        public enum ProxyStatus
        {
            Unknown = 0,
            _1 = 1, TimedCheck = 1, hwDet = 1,
            _2 = 2, Registration = 2, mpDet = 2,
            _3 = 3, FileVersion = 3, interrDet = 3,
            _4 = 4, UserData = 4, diagDet = 4,
            _5 = 5, Installation = 5, cwDd = 5,
            _6 = 6, FolderScan = 6, xumDet = 6,
            _7 = 7, ReportTests = 7, ecDet = 7,
            _8 = 8, Display = 8, hwmDet = 8,
            _9 = 9, ProcessList = 9, nDet = 9
        }

        public enum ProbeResult
        {
            Ok = 0,
            ProxyCredentialsRequired = 1,
            NotResolving = 2,
            ServerNotResolving = 3,
            No = 4
        }

        public enum ComparisonResult
        {
            Success,
            Failed,
            PathTooLong,
            InvalidPath,
            AlreadyExists,
            Error
        }

        /// <summary>The tests of the live-update check, numbered as their labels.</summary>
        public enum TestGroup
        {
            UpdateArchive = 1,
            UpdateInfoXml = 2,
            YourLUExe = 3,
            YourLUDll = 4,
            UpdateFiles = 10,
            LogFilter = 11,
            TextImport = 13,
            LiveFile = 14,
            FolderListing = 15,
            LogLines = 16,
            LiveUpdateLog = 17
        }
    }
}
