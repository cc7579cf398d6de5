namespace StockStates
{
    public enum BendType
    {
        Standard = 0,
        Straight = 1,
        Alternative = 2,
        Angled = 3,
        BreiteBeigesetzt_HoheUnveraendert = 4,
        Default = 5,
        Wall = 6,
        Slab = 7,
        Unlimited = 8,
        Limited = 9,
    }
}
