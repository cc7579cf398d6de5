namespace PackageModels
{
    /// <summary>The eleven load presets the panel's combo offers (1 to 11). The designs' default Static is the value the
    /// loader reads for a missing entry (1).</summary>
    public enum LoadCaseKind
    {
        ONE = 1,
        TWO = 2,
        THREE = 3,
        FOUR = 4,
        FIVE = 5,
        SIX = 6,
        SEVEN = 7,
        EIGHT = 8,
        NINE = 9,
        TEN = 10,
        ELEVEN = 11,
        Static = ONE,
    }
}
