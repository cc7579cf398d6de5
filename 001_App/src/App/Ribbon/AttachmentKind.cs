namespace AttachmentSettings
{
    public enum AttachmentKind
    {
        /// <summary>The two attachments: every exhaustive switch names two (the panel's Standard and Direct, the ribbon's
        /// SurfaceAttached and PileAttached, the report's None and ThisInstruction). The first is the stored 0 the commands
        /// need with a profile; the second is the ribbon's Above and the OverConcrete that the plate model reaches from 0.</summary>
        None = 0,
        ThisInstruction = 1,
        Standard = None,
        Direct = ThisInstruction,
        SurfaceAttached = None,
        Above = ThisInstruction,
        Bracket = 6,
        Attached = 7,
        Default = 8,
        Rebar = 9,
        PileAttached = ThisInstruction,
        OverConcrete = ThisInstruction,
    }
}
