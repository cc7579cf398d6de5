namespace DrillingOptions
{
    public enum DrillingRebarKind
    {
        LDHBOHREN = 0,
        EINLASSTIEFENBOHREN = 1,
        AUSBETONIEREN = 2,
        AUSSTEMMEN = 3,
        Straight = 4,
        Bent = 5,
        Hooked = 6,
        Linked = 7,
        WithoutImpactDrilling = 8,
        WithImpactDrilling = 9,
        WithRotaryDrilling = 10,
        WithHammering = 11,
        HammerDrilling = 12,
        CompressedAirDrilling = 13,
        DiamondDrilling = 14,
        DiamondDrillingRoughened = 15,
    }
}
