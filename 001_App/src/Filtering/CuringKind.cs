namespace F9hJt7fLfU4d0iUDBMe
{
    public enum CuringKind
    {
        Standard = 0,
        Extended = 1,
        LongTime = 2,
        ShortTime = 3,
    }
}
