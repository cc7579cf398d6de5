namespace Maintenance
{
    /// <summary>
    /// One file of the update download list: where it comes from and goes to, its version, hash
    /// and size, and its progress counters.
    /// </summary>
    public class ArchiveItem
    {
        private string kind, source, target, version, hash, state, result;

        private long received, size;

        private int attempts, errors, percent;

        public void SetKind(string value) { kind = value; }
        public void SetSource(string value) { source = value; }
        public void SetTarget(string value) { target = value; }
        public void SetVersion(string value) { version = value; }
        public void SetHash(string value) { hash = value; }
        public void SetReceived(long value) { received = value; }
        public void SetAttempts(int value) { attempts = value; }
        public void SetSize(long value) { size = value; }
        public void SetErrors(int value) { errors = value; }
        public void SetPercent(int value) { percent = value; }
        public void SetState(string value) { state = value; }
        public void SetResult(string value) { result = value; }
    }
}
