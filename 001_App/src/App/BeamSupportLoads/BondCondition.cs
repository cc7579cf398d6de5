namespace MountingModels
{
    public enum BondCondition
    {
        Good = 0,
        Straight = 1,
        Hooked = 2,
        Cracked = 3,
        Uncracked = 4,
    }
}
