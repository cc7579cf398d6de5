namespace Progress2
{
    public partial class ReportHolder
    {
        /// <summary>
        /// Plain value type, so copies are independent; a default entry has all three fields null.
        /// </summary>
        public struct ReportEntry
        {
            public ReportHolder.Section2 Group;
            public string Title;
            public string Description;
        }
    }
}
