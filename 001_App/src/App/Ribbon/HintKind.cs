namespace q
{
    public enum HintKind
    {
        Default = 0,
        SuperTip = 1,
        Standard = 2,
        None = 3,
        FaceHint = 4,
        NoHint = 5,
        MinHint = 6,
        Off = 7,
        Short = 8,
        Full = 9,
    }
}
