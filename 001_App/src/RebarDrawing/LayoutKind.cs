namespace BarLayouts
{
    public enum LayoutKind
    {
        ByCount = 1,
        OpenStirrups = 2,
        ClosedStirrups = 3,
        Bars = 4,
        Stirrups = 5,
        Links = 6,
        Dreieck = 7,
        Raute = 8,
        Oval = 9,
        Rechteck = 10,
        Mesh = 11,
        MeshDouble = 12,
        BarsOnly = 13,
        Quadrat = 14,
        Kreis = 15,
        BySpacing = 17,
        BySpacingStaggered = 18,
        Uniform = 19,
        Paired = 20,
        Horizontal = 21,
        Snapped = 22,
        Vertical = 23,
        Single = 24,
        Pair = 25,
        Custom = 26,
        ByArea = 27,
        ByNumber = 28,
        None = 16,
    }
}
