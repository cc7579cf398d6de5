namespace BendingCondition
{
    /// <summary>The bending panel's three conditions (combo values 1-3: Secondary, only with a plate, Tension, Compression). The
    /// ribbon's Unrestrained, FullyRestrained and PartiallyRestrained take images 153-155 after the no-bending 152, the report's
    /// C2, Classic and C3 follow the panel's order with the same texts' pattern, and CheckOn is the plate-only one.</summary>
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
        C2 = Secondary,
        Classic = Tension,
        C3 = Compression,
        DoesNotBend = 12,
        Elasto_plastic = 13,
        Plastic = 14,
        Free = 15,
        Grouted = 16,
        CheckOn = Secondary,
        FullyRestrained = Tension,
        PartiallyRestrained = Compression,
        Unrestrained = Secondary,
    }
}
