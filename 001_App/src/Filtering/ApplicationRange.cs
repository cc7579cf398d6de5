namespace WbyuoTqa0tKM4YM3Kd4
{
    /// <summary>The main window's combo offers Standard and Extended under the texts the report's switch gives R1 and R1a:
    /// the same two values (0 and 1, as the catalogue loader stores them), joined here.</summary>
    public enum ApplicationRange
    {
        R1 = 0,
        R1a = 1,
        R2 = 2,
        R2a = 3,
        Standard = R1,
        Dry = 5,
        Wet = 6,
        Extended = R1a,
        Range2 = 8,
        Range3 = 9,
        Range1 = 10,
        DryAndWet = 11,
    }
}
