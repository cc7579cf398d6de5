namespace HintKinds
{
    public enum HintKind
    {
        Default = 0,
        Standard = 1,
        SuperTip = 2,
        None = Default,
        Off = Default,
        FaceHint = Default,
        Short = Standard,
        NoHint = Standard,
        Full = SuperTip,
        MinHint = SuperTip,
    }
}
