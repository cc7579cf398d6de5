namespace BandedGridPages
{
    /// <summary>
    /// The ribbon actions whose page button the handlers look up; a button carries its kind as
    /// its id.
    /// </summary>
    public enum BarItemKind
    {
        BandToggle = 1,
        Group,
        Expand,
        Collapse,
        Ungroup,
        HeaderBands,
    }

    internal static class BarItemKinds
    {
        public static bool HasKind(this App.Ui.Bars.BarItemSpec item, BarItemKind kind)
        {
            return item.Id() == (int)kind;
        }
    }
}
