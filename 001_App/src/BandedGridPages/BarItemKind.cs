namespace BandedGridPages
{
    public enum BarItemKind
    {
        BandToggle = 0,
    }
}
