namespace AttachmentSettings
{
    public enum AttachmentKind
    {
        None = 0,
        ThisInstruction = 1,
        Standard = 2,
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
