namespace HintMode
{
    /// <summary>How much a tooltip shows: title, text and footer, or the text alone.</summary>
    public enum HintKind
    {
        Full,
        Simple
    }
}
