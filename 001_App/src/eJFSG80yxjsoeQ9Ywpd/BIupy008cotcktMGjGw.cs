namespace eJFSG80yxjsoeQ9Ywpd
{
    /// <summary>
    /// The item catalogue of the main window: the filter cascade over the design view, built
    /// from the report title of the settings.
    /// </summary>
    public class BIupy008cotcktMGjGw : FilterCascade
    {
        public BIupy008cotcktMGjGw(string index) : base(index)
        {
        }
    }
}
