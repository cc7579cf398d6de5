namespace AttachmentSettings
{
    public enum AttachmentKind
    {
        None = 0,
        ThisInstruction = 1,
        /// <summary>The plate without an attached part: the ribbon's plate picks set None where the design gallery reads Standard.</summary>
        Standard = None,
        Direct = 3,
        SurfaceAttached = 4,
        Above = 5,
        Bracket = 6,
        Attached = 7,
        Default = 8,
        Rebar = 9,
        PileAttached = 10,
        OverConcrete = 11,
    }
}
