namespace BarLayouts
{
    public enum LayoutKind
    {
        ByCount = 0,
        OpenStirrups = 1,
        ClosedStirrups = 2,
        Bars = 3,
        Stirrups = 4,
        Links = 5,
        Dreieck = 6,
        Raute = 7,
        Oval = 8,
        Rechteck = 9,
        Mesh = 10,
        MeshDouble = 11,
        BarsOnly = 12,
        Quadrat = 13,
        Kreis = 14,
        None = 15,
        BySpacing = 16,
        BySpacingStaggered = 17,
        Uniform = 18,
        Paired = 19,
        Horizontal = 20,
        Snapped = 21,
        Vertical = 22,
        Single = 23,
        Pair = 24,
        Custom = 25,
        ByArea = 26,
        ByNumber = 27,
    }
}
