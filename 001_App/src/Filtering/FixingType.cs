namespace HPVtXxq6ZXWWO0gSW1n
{
    public enum FixingType
    {
        DrillBit = 0,
        PushThrough = 1,
        PrePositioned = 2,
    }
}
