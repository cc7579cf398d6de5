namespace MountingModels
{
    public enum BondCondition
    {
        Good = 1,
        Straight = 2,
        Hooked = 3,
        Cracked = 4,
        Uncracked = 5,
    }
}
