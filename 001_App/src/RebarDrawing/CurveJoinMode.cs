namespace RebarDrawing
{
    public enum CurveJoinMode
    {
        Arrow = 0,
        Default = 1,
        Forward = 2,
        Backward = 3,
        PositiveX = 4,
        NegativeX = 5,
        PositiveY = 6,
        NegativeY = 7,
        FrontSide = 8,
        BackSide = 9,
    }
}
