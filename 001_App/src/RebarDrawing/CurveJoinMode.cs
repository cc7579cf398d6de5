namespace RebarDrawing
{
    /// <summary>The direction in which CreateSpacedPoints subdivides an edge (its switch lists the four). The drawing
    /// builders pass it for the same edges under other names: the front and top edges run along +X (Arrow, Default,
    /// Forward, FrontSide and the default value), the back top edge along -X (Backward, BackSide); those are joined here.</summary>
    public enum CurveJoinMode
    {
        PositiveX = 0,
        NegativeX = 1,
        PositiveY = 2,
        NegativeY = 3,
        Arrow = PositiveX,
        Default = PositiveX,
        Forward = PositiveX,
        Backward = NegativeX,
        FrontSide = PositiveX,
        BackSide = NegativeX,
    }
}
