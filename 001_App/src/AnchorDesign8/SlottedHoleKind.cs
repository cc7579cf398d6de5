namespace uxmXGAqnwGj1YNahIkC
{
    public enum SlottedHoleKind
    {
        None = 0,
        LeftAnchor = 10,
        RightAnchor = 1,
        TopAnchor = 2,
        BottomAnchor = 3,
        LeftMiddleAnchors = 4,
        RightMiddleAnchors = 5,
        TopMiddleAnchors = 6,
        BottomMiddleAnchors = 7,
        LeftRightAnchor = 8,
        TopBottomAnchors = 9,
        Num2d3 = 11,
        Num3d3 = 12,
        Num4d3 = 13,
        Horizontal = 14,
        Vertical = 15,
        HorizontalRotated = 16,
        VerticalRotated = 17,
        HorizontalOffset = 18,
        HorizontalOffsetRotated = 19,
        HorizontalOffsetRotatedMirrored = 20,
        HorizontalOffsetMirrored = 21,
        VerticalOffset = 22,
        VerticalOffsetMirrored = 23,
    }
}
