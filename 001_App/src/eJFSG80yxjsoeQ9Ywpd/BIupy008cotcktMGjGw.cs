namespace eJFSG80yxjsoeQ9Ywpd
{
    /// <summary>
    /// The item catalogue of the main window: the filter cascade over the design view, built
    /// from the report title of the settings.
    /// </summary>
    public class BIupy008cotcktMGjGw : FilterCascade
    {
        private readonly string title;

        public BIupy008cotcktMGjGw(string index) : base(index)
        {
            this.title = index;
        }

        /// <summary>The catalogue's profile, named by the title it was built from.</summary>
        public CatalogueProfile GetProfile()
        {
            return new CatalogueProfile(this.title);
        }

        public class CatalogueProfile
        {
            private readonly string displayName;

            public CatalogueProfile(string displayName)
            {
                this.displayName = displayName;
            }

            public string GetDisplayName()
            {
                return this.displayName;
            }
        }

        public ProcessPlatform GetSystemInfo()
        {
            return new ProcessPlatform();
        }

        /// <summary>The process the catalogue runs in.</summary>
        public class ProcessPlatform
        {
            /// <summary>64 in a 64-bit process, 32 otherwise.</summary>
            public int GetPlatformBits()
            {
                return System.IntPtr.Size * 8;
            }
        }
    }
}
