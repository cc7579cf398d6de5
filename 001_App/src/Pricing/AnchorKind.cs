namespace JxA5dfqenmhwOQaaN1O
{
    public enum AnchorKind
    {
        Standard = 0,
        Reinforced = 1,
        Structural = 2,
        Capped = 3,
    }
}
