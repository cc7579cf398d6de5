namespace PlateShape
{
    public enum AnchorplateShape
    {
        None = 0,
        Rectangular = 1,
        Circular = 2,
        Square = 3,
        L = 4,
        I = 5,
        T = 6,
        Flat = 7,
        Triangular = 10,
        Undefined = 11,
        VeryWide = 12,
        ThickToEdge = 13,
        SingleAngle = 14,
        Free = 15,
        Rectangle = Rectangular,
        Rect = Rectangular,
        Circle = Circular,
        Round = Circular,
        Rounded = Circular,
        /// <summary>The anchor design panel's four shapes in the plate model's order (None, rectangular, circular, triangular).</summary>
        Special = None,
        Polygon = Triangular,
    }
}
