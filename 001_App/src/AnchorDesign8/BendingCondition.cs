namespace BendingCondition
{
    public enum BendingCondition
    {
        None = 0,
        ClampedFlush = 2,
        Clamped = 1,
        Unclamped = 3,
        Restrained = 4,
        NoLeverArm = 5,
        Tension = 6,
        Compression = 7,
        Secondary = 8,
        C2 = 9,
        Classic = 10,
        C3 = 11,
        DoesNotBend = 12,
        Elasto_plastic = 13,
        Plastic = 14,
        Free = 15,
        Grouted = 16,
        CheckOn = 17,
        FullyRestrained = 18,
        PartiallyRestrained = 19,
        Unrestrained = 20,
    }
}
