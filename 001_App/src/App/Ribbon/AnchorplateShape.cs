namespace PlateShape
{
    public enum AnchorplateShape
    {
        L = 0,
        I = 1,
        T = 2,
        Flat = 3,
        Special = 4,
        Rectangle = 5,
        Circle = 6,
        Polygon = 7,
        Rectangular = 8,
        Square = 9,
        None = 10,
        Circular = 11,
        Round = 12,
        Rect = 13,
        Triangular = 14,
        Undefined = 15,
        VeryWide = 16,
        ThickToEdge = 17,
        SingleAngle = 18,
        Free = 19,
        Rounded = 20,
    }
}
