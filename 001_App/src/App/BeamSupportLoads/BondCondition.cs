namespace MountingModels
{
    /// <summary>A layer's bar end. The calculation's switches name its two values Straight and Hooked, the settings
    /// panel's combo Cracked and Uncracked (same order, same property); the designs' default Good is the value the
    /// loader reads for a missing entry (1).</summary>
    public enum BondCondition
    {
        Good = 1,
        Straight = Good,
        Hooked = 2,
        Cracked = Straight,
        Uncracked = Hooked,
    }
}
