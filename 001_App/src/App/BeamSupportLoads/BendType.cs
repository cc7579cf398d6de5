namespace StockStates
{
    public enum BendType
    {
        Standard = 1,
        Straight = 2,
        Alternative = 3,
        Angled = 4,
        BreiteBeigesetzt_HoheUnveraendert = 5,
        Default = 6,
        Wall = 7,
        Slab = 8,
        Unlimited = 9,
        Limited = 10,
    }
}
