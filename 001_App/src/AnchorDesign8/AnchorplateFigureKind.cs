namespace FigureKinds
{
    public enum AnchorplateFigureKind
    {
        /// <summary>The plate views name nine figures (the control's switch lists every one): None, five angular, two
        /// round and one drawn as a diamond; the edge check and the designer list the same 5 | 2 | 1 groups in their own
        /// words (the designer's HShape is the control's Square, Cross/Round2/Diamond its Octagon).
        /// The anchor layouts and slot spacings name the figures the plate setup sets: joined where every figure and
        /// anchor count the setup produces is one the layout switch accepts and the spacing slots agree (the ring
        /// layout, circle, is the setup's Square; the three-anchor triangle, square, its Circle).</summary>
        None = 0,
        Rectangle = 6,
        LShape = 1,
        TShape = 2,
        UShape = 3,
        Circle = 4,
        Ring = 5,
        Square = 7,
        Octagon = 8,
        HShape = Square,
        Cross = Octagon,
        RectangularPlate = 11,
        RectangularGrid = LShape,
        circle = Square,
        rectangle = RectangularPlate,
        square = Circle,
        tSlot = Rectangle,
        SquareFourAnchorsPerSide = 14,
        Tri = 15,
        CShape = Tri,
        CFasteningAxis = SquareFourAnchorsPerSide,
        largeRectangle = SquareTwoAnchorsPerSide,
        SquareTwoAnchorsPerSide = 19,
        Diamond = Octagon,
        Square_4 = Square,
        BigSquare_2 = LShape,
        Square_1 = Rectangle,
        BigSquare_1 = SquareFourAnchorsPerSide,
        Square_3 = Circle,
        Square_5 = Tri,
        Square_2 = SquareTwoAnchorsPerSide,
        // The edge-distance check's angular group, in the control's order (one body for all five).
        Squaredircut = Rectangle,
        X = LShape,
        FX = TShape,
        TheQuest = UShape,
        Round = Circle,
        F8 = Ring,
        Round2 = Octagon,
    }
}
