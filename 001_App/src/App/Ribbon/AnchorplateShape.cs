namespace PlateShape
{
    /// <summary>No plate, rectangular, circular and square (the loader's four; the plate model lays the square out as its
    /// triangle figure with two hole patterns). The switches name the same four in their own words: the setter's Undefined is
    /// None, the check's Free the square-only diamond, the ribbon's VeryWide/ThickToEdge/SingleAngle and the report's
    /// I/T/Flat (L, the fixed text, is None) by their shared texts, the square's reduced hole-pattern gallery and X = Y.</summary>
    public enum AnchorplateShape
    {
        None = 0,
        Rectangular = 1,
        Circular = 2,
        Square = 3,
        L = None,
        I = Rectangular,
        T = Circular,
        Flat = Square,
        Triangular = Square,
        Undefined = None,
        VeryWide = Rectangular,
        ThickToEdge = Circular,
        SingleAngle = Square,
        Free = Square,
        Rectangle = Rectangular,
        Rect = Rectangular,
        Circle = Circular,
        Round = Circular,
        Rounded = Circular,
        Special = None,
        Polygon = Square,
    }
}
