namespace BondCondition
{
    public enum BondPosition
    {
        Good = 0,
        Poor = 1,
        Upper = 2,
        SideA = 3,
        SideB = 4,
    }
}
