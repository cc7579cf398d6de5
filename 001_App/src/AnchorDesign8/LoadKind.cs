namespace BNJEthB2FFIyW3iZs9F
{
    public enum LoadKind
    {
        Pro = 0,
        LoadsInConcrete = 1,
        PerMeter = 2,
        PerBar = 3,
    }
}
