namespace Storage.Slots
{
    public enum PointSpacingMode
    {
        IncreasingX = 0,
        DecreasingX = 1,
        IncreasingY = 2,
        DecreasingY = 3,
    }
}
