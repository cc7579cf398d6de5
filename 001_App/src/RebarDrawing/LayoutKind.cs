namespace BarLayouts
{
    /// <summary>How a bar layer is laid out: by count (value 1, the default the model sets and the project loader's
    /// floor for a stored code) or by one of two spacing modes; None (0) marks a layer that is not laid out.
    /// Every exhaustive switch names the same three modes in its own words, the count mode first (it reads the base
    /// diameter and spacing, the other two the alternate ones): the settings panel's ByNumber, BySpacing and ByArea
    /// (set from its boxes as Horizontal, Snapped, Vertical and Single, Pair, Custom), the drawings' Kreis, Oval,
    /// Rechteck and the like; Uniform is the count mode by the layer's own rule. Those names are joined here.</summary>
    public enum LayoutKind
    {
        None = 0,
        ByCount = 1,
        BySpacing = 2,
        BySpacingStaggered = 3,
        OpenStirrups = BySpacing,
        ClosedStirrups = BySpacingStaggered,
        Bars = ByCount,
        Stirrups = BySpacing,
        Links = BySpacingStaggered,
        Dreieck = BySpacing,
        Raute = BySpacingStaggered,
        Oval = BySpacing,
        Rechteck = BySpacingStaggered,
        Mesh = BySpacing,
        MeshDouble = BySpacingStaggered,
        BarsOnly = ByCount,
        Quadrat = ByCount,
        Kreis = ByCount,
        Uniform = ByCount,
        Paired = 20,
        Horizontal = ByCount,
        Snapped = BySpacing,
        Vertical = BySpacingStaggered,
        Single = ByCount,
        Pair = BySpacing,
        Custom = BySpacingStaggered,
        ByArea = BySpacingStaggered,
        ByNumber = ByCount,
    }
}
