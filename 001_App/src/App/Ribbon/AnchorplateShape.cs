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
        Special = 8,
        Polygon = 9,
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
    }
}
