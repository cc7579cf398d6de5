namespace DisplayMode2
{
    public enum PageData
    {
        Standard = 0,
        Custom = 1,
        Imported = 2,
        Limited = 3,
    }
}
