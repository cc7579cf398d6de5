namespace WbyuoTqa0tKM4YM3Kd4
{
    public enum ApplicationRange
    {
        R1 = 0,
        R1a = 1,
        R2 = 2,
        R2a = 3,
        Standard = 4,
        Dry = 5,
        Wet = 6,
        Extended = 7,
        Range2 = 8,
        Range3 = 9,
        Range1 = 10,
        DryAndWet = 11,
    }
}
