namespace DrillingOptions
{
    /// <summary>Four drilling kinds. The settings summary, the rebar data report and the viewer's combo give each the same text
    /// (26060, 26058, 26059, 28826), and the summary, both reports and the rebar check list them in that order.</summary>
    public enum DrillingRebarKind
    {
        LDHBOHREN = 0,
        EINLASSTIEFENBOHREN = 1,
        AUSBETONIEREN = 2,
        AUSSTEMMEN = 3,
        Straight = LDHBOHREN,
        Bent = EINLASSTIEFENBOHREN,
        Hooked = AUSBETONIEREN,
        Linked = AUSSTEMMEN,
        WithoutImpactDrilling = LDHBOHREN,
        WithImpactDrilling = EINLASSTIEFENBOHREN,
        WithRotaryDrilling = AUSBETONIEREN,
        WithHammering = AUSSTEMMEN,
        HammerDrilling = LDHBOHREN,
        CompressedAirDrilling = EINLASSTIEFENBOHREN,
        DiamondDrilling = AUSBETONIEREN,
        DiamondDrillingRoughened = AUSSTEMMEN,
    }
}
