namespace ProfileTypes
{
    public enum ProfileKind
    {
        Square = 0,
        Tee = 1,
        Circular = 2,
        Rectangle = 3,
        HollowRectangle = 4,
        HollowSquare = 5,
        IShape = 6,
        LipChannel = 7,
        Circle = 8,
        Channel = 9,
        Angle = 10,
        Tapered = 11,
        Hollow = 12,
    }
}
