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

        public void ORKD49yHF(string value) { kind = value; }
        public void gth(string value) { source = value; }
        public void f2YSu4UnY(string value) { target = value; }
        public void gti(string value) { version = value; }
        public void ubYlkdmD2(string value) { hash = value; }
        public void LR2J15gEe(long value) { received = value; }
        public void cdNyTNYLP(int value) { attempts = value; }
        public void OXWdLEW9e(long value) { size = value; }
        public void ojSxVWLir(int value) { errors = value; }
        public void xAjFOep5T(int value) { percent = value; }
        public void EZFMmWoSB(string value) { state = value; }
        public void yeJ7ygXfb(string value) { result = value; }
    }
}
