namespace StockStates
{
    /// <summary>A layer's bend. The settings panel checks its two boxes for Standard and Alternative and writes Unlimited
    /// and Limited (first side) or Wall and Slab (second side) when they are checked. The designs' and the chart's default
    /// Straight is the value the loader reads for a missing entry (1).</summary>
    public enum BendType
    {
        Standard = 1,
        Straight = Standard,
        Alternative = 3,
        Angled = 4,
        BreiteBeigesetzt_HoheUnveraendert = 5,
        Default = 6,
        Wall = Standard,
        Slab = Alternative,
        Unlimited = Standard,
        Limited = Alternative,
    }
}
