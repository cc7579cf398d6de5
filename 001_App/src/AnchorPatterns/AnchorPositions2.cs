/*
 * Computes where each anchor of an anchor plate sits, and separately how the hole of each anchor
 * is slotted. Both results are driven by the AnchorPlateDesign's AnchorCount, figure kind,
 * Rotation and spacing values. GetAnchorPoints first derives a base point from the plate size, the
 * spacing totals and the anchor eccentricity. It then places each anchor by adding running sums of
 * individual spacing values to that base point. For circle figures with 6, 8, 10 or 12 anchors it
 * hands the work to GetCircularAnchorPoints. GetSlottedHolePoints returns one Point per anchor,
 * set to (1, 1), with X or Y replaced by SlottedHoleFactor for the anchors a SlottedHoleKind
 * selects; its index sets follow the anchor order GetAnchorPoints gives the grid and ring layouts,
 * so changing one order means changing the other.
 */
using System;
using System.Drawing;
using AnchorDesign8;
using Profiles.Geometry;
using uxmXGAqnwGj1YNahIkC;
using AnchorplateFigureKind = FigureKinds.AnchorplateFigureKind;

namespace AnchorPatterns
{
    using RotationAngle = global::RotationAngle.RotationAngle;

    /// <summary>
    /// The class has no fields. Each public method builds a new array from the AnchorPlateDesign it
    /// receives, so the two can be called in any order and any number of times without depending on
    /// each other.
    /// </summary>
    public static class AnchorPositions2
    {
        /// <summary>
        /// Places AnchorCount anchors evenly on a circle whose diameter is one spacing value:
        /// FirstValue() for deg0 and deg180, SixthValue() for every other rotation. Anchor i sits
        /// at the fraction i / AnchorCount of a full turn, counter-clockwise when x runs right and
        /// y runs up. The vertical branch adds a quarter turn, so anchor 0 starts at the top
        /// instead of on the right. Within this class it is called only from GetAnchorPoints, for
        /// circle figures.
        /// </summary>
        private static Vector2[] GetCircularAnchorPoints(AnchorPlateDesign theAnchorplateInput)
        {
            // Every slot is overwritten by the loops below, so no zero-fill is needed here. With
            // AnchorCount 0 neither loop runs, the division by AnchorCount is never evaluated, and
            // an empty array is returned.
            Vector2[] anchorpositions = new Vector2[theAnchorplateInput.AnchorCount];
            // set the coordinates of the anchor center points for circular anchorplates:
            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
            {
                // d is computed like the base point in GetAnchorPoints, but without the
                // eccentricity and without checking AnchorplateAvailable. The same d is used for
                // both x and y, so the centre lies on the diagonal at (d + r, d + r) with radius r
                // = 0.5 * FirstValue(). Example: Anchorplate.X() = 300, FirstHalfTotal() = 100 and
                // FirstValue() = 100 give d = 100, r = 50 and centre (150, 150).
                double d = (theAnchorplateInput.Anchorplate.X() - theAnchorplateInput.Spacings.FirstHalfTotal()) / 2;
                // The double casts keep i / AnchorCount from being integer division, which would
                // give 0 for every i and stack all anchors on one point. Continuing the example
                // with six anchors: i = 0 gives (200, 150), i = 1 is 60 degrees on at (175,
                // 193.3), and i = 3 lands opposite anchor 0 at (100, 150).
                for (int i = 0; i < theAnchorplateInput.AnchorCount; i++)
                { anchorpositions[i] = new Vector2(d + .5 * theAnchorplateInput.Spacings.FirstValue() + 0.5 * theAnchorplateInput.Spacings.FirstValue() * Math.Cos((double)i / (double)theAnchorplateInput.AnchorCount * 2.0 * Math.PI), d + .5 * theAnchorplateInput.Spacings.FirstValue() + 0.5 * theAnchorplateInput.Spacings.FirstValue() * Math.Sin((double)i / (double)theAnchorplateInput.AnchorCount * 2.0 * Math.PI)); }
            }
            else
            {
                //To prevent the innermost anchors lying outside the anchorplate boundaries, the basis position is calculated considering the Basicspacing in the anchorplate dimensions.
                double d = (theAnchorplateInput.Anchorplate.Y() - theAnchorplateInput.Spacings.SecondHalfTotal()) / 2;
                // Adding 1/4 to the fraction turns every angle by 90 degrees. With Anchorplate.Y()
                // = 300, SecondHalfTotal() = 100 and SixthValue() = 100, the centre is again (150,
                // 150) with radius 50. For six anchors, i = 0 lands at the top (150, 200), and i =
                // 1 at 150 degrees gives (106.7, 175). Here d comes from the plate height and
                // SecondHalfTotal() but is still applied to both coordinates.
                for (int i = 0; i < theAnchorplateInput.AnchorCount; i++)
                { anchorpositions[i] = new Vector2(d + .5 * theAnchorplateInput.Spacings.SixthValue() + 0.5 * theAnchorplateInput.Spacings.SixthValue() * Math.Cos((((double)i / (double)theAnchorplateInput.AnchorCount) + 1.0 / 4.0) * 2 * Math.PI), d + .5 * theAnchorplateInput.Spacings.SixthValue() + 0.5 * theAnchorplateInput.Spacings.SixthValue() * Math.Sin((((double)i / (double)theAnchorplateInput.AnchorCount) + 1.0 / 4.0) * 2 * Math.PI)); }
            }
            // GetAnchorPoints replaces its own zero-filled array with this one, which has the same
            // length.
            return anchorpositions;
        }

        /// <summary>
        /// Returns one anchor centre per anchor. It first derives the base point (xPos, yPos),
        /// which is the corner with the smallest x and y in most grid layouts. It then switches on
        /// AnchorCount and, for counts that come in several shapes, on AnchorplateFigure. Each
        /// position is the base plus running sums of spacing values: FirstValue() to FifthValue()
        /// step along x, and SixthValue() to TenthValue() step along y. Unsupported figure or
        /// rotation combinations throw ArgumentOutOfRangeException; unsupported counts fall through
        /// and return zeros.
        /// </summary>
        public static Vector2[] GetAnchorPoints(AnchorPlateDesign theAnchorplateInput)
        {
            double xPos, yPos;
            // When AnchorplateAvailable is false, the base point is the origin and
            // EccentricityAnchors is not read. The layouts below still add their spacings from (0,
            // 0). Circular layouts read the plate dimensions anyway, because
            // GetCircularAnchorPoints does not look at this flag.
            if (!theAnchorplateInput.AnchorplateAvailable)
            {
                xPos = 0;
                yPos = 0;
            }
            else
            {
                // The base x is half of what remains after subtracting FirstHalfTotal() from the
                // plate width X(), shifted by the eccentricity. Example: X() = 300,
                // FirstHalfTotal() = 200 and GetX() = 10 give xPos = (300 - 200) / 2 + 10 = 60. A
                // two-anchor row with FirstValue() = 200 then runs from 60 to 260, centred at 160:
                // the plate middle 150 plus the offset 10.
                xPos = (theAnchorplateInput.Anchorplate.X() - theAnchorplateInput.Spacings.FirstHalfTotal()) / 2 + theAnchorplateInput.EccentricityAnchors.GetX();
                // Same rule in y, using Y(), SecondHalfTotal() and GetY(). For example, Y() = 200,
                // SecondHalfTotal() = 100 and GetY() = -5 give yPos = 45. Nothing clamps the
                // result, so a spacing total larger than Y() makes yPos negative.
                yPos = (theAnchorplateInput.Anchorplate.Y() - theAnchorplateInput.Spacings.SecondHalfTotal()) / 2 + theAnchorplateInput.EccentricityAnchors.GetY();
            }
            Vector2[] anchorpositions = new Vector2[theAnchorplateInput.AnchorCount];

            // Every slot is set to (0, 0) explicitly. A count with no case below, such as 5 or 7,
            // therefore returns AnchorCount anchors all at (0, 0) instead of failing.
            for (var i = 0; i < theAnchorplateInput.AnchorCount; i++) { anchorpositions[i] = new Vector2(0.0, 0.0); }

            // The switch has no default, so only 1, 2, 3, 4, 6, 8, 9, 10, 12 and 16 anchors get a
            // layout. Where a layout depends on rotation, deg0 and deg180 usually share the
            // horizontal branch and any other Rotation value takes the vertical one. The
            // three-anchor square is the exception, treating all four angles separately.
            switch (theAnchorplateInput.AnchorCount)
            {
                // A single anchor sits on the base point itself, for any figure or rotation.
                case 1: anchorpositions[0] = new Vector2(xPos, yPos); break;
                case 2:
                    // deg0 and deg180 give a horizontal pair along x; any other Rotation value
                    // gives a vertical pair along y. For two anchors the figure kind is not
                    // checked.
                    if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))

                    {
                        // Index 0 is the left anchor at xPos and index 1 the right one,
                        // FirstValue() further along. GetSlottedHolePoints maps LeftAnchor to
                        // index 0 and RightAnchor to index 1 to match this.
                        anchorpositions[0] = new Vector2(xPos, yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos);
                    }
                    else
                    { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos, yPos); }
                    // In the vertical branch, index 0 is the upper anchor at yPos + SpacingY1 and
                    // index 1 the lower one at yPos, as the slotted-hole code expects.
                    break;

                case 3:


                    // Three anchors come only as rectangle or square. Any other figure reaches the
                    // inner default and throws ArgumentOutOfRangeException.
                    switch (theAnchorplateInput.AnchorplateFigure)
                    {

                        case AnchorplateFigureKind.rectangle:
                            // Rectangle: a straight line of three. Horizontally it runs left to
                            // right (0, 1, 2), stepping FirstValue() then SecondValue() along x.
                            // Vertically index 0 is at yPos + SixthValue() + SeventhValue(), index
                            // 1 at yPos + SixthValue() and index 2 at yPos. In both orientations
                            // indices 0 and 2 are the ends, which is what the three-anchor
                            // slotted-hole sets use.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))

                            {
                                anchorpositions[0] = new Vector2(xPos, yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos, yPos); }
                            break;

                        case AnchorplateFigureKind.square:
                            // Square: a triangle whose apex points a different way for each of the
                            // four right angles, so deg0 and deg180 differ here. The apex always
                            // sits halfway along the opposite side, at half of FirstValue() or
                            // half of SixthValue().
                            switch (theAnchorplateInput.Rotation)
                            {
                                // deg0: two anchors on the left edge at yPos and yPos +
                                // SixthValue(), with the apex (index 1) on the right at
                                // mid-height. Example with base (60, 45), FirstValue() = 200 and
                                // SixthValue() = 100: (60, 45), (260, 95), (60, 145).
                                case RotationAngle.deg0: anchorpositions[0] = new Vector2(xPos, yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + .5 * theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                                // deg90: the apex (index 0) is at the bottom, halfway across. The
                                // pair 1 and 2 lies along the top at yPos + SixthValue(), right
                                // then left.
                                case RotationAngle.deg90: anchorpositions[0] = new Vector2(xPos + 0.5 * theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                                // deg180: the apex (index 0) is on the left at mid-height. The
                                // pair 1 and 2 lies on the right edge at xPos + FirstValue(),
                                // bottom then top.
                                case RotationAngle.deg180: anchorpositions[0] = new Vector2(xPos, yPos + .5 * theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                                // deg270: the pair 0 and 1 lies along the bottom, left then right.
                                // The apex (index 2) is at the top, halfway across.
                                case RotationAngle.deg270: anchorpositions[0] = new Vector2(xPos, yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[2] = new Vector2(xPos + 0.5 * theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                                // For the square triangle, any Rotation value other than these
                                // four throws ArgumentOutOfRangeException, and the method returns
                                // nothing.
                                default: throw new System.ArgumentOutOfRangeException();
                            }
                            break;
                        default: throw new System.ArgumentOutOfRangeException();
                    }
                    break;
                case 4:


                    // Four anchors support circle, CShape, rectangle, square and LShape. Any other
                    // figure throws ArgumentOutOfRangeException.
                    switch (theAnchorplateInput.AnchorplateFigure)
                    {

                        // circle and CShape share a fixed diamond instead of using
                        // GetCircularAnchorPoints. In both orientations index 0 is the top point,
                        // 1 the right, 2 the bottom and 3 the left, clockwise from the top. The
                        // slots are written from 3 down to 0; that order does not affect the
                        // result.
                        case AnchorplateFigureKind.circle:
                        case AnchorplateFigureKind.CShape:
                            // Vertical diamond (any rotation other than deg0 or deg180): the left
                            // and right points sit at yPos + SixthValue(), FirstValue() apart. The
                            // bottom point is at yPos and the top at yPos + SixthValue() +
                            // SeventhValue(), both on the half-width column.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))

                            {
                                // Horizontal diamond: the left and right tips are FirstValue() +
                                // SecondValue() apart at mid-height yPos + 0.5 * SixthValue(); top
                                // and bottom sit at xPos + FirstValue(). Example with base (0, 0),
                                // FirstValue() = SecondValue() = 50 and SixthValue() = 100: 3 at
                                // (0, 50), 2 at (50, 0), 1 at (100, 50), 0 at (50, 100).
                                anchorpositions[3] = new Vector2(xPos, yPos + .5 * theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + .5 * theAnchorplateInput.Spacings.SixthValue()); anchorpositions[0] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue());
                            }
                            else
                            { anchorpositions[3] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + .5 * theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[0] = new Vector2(xPos + .5 * theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); }
                            break;
                        // rectangle and square: a 2×2 grid, FirstValue() wide and SixthValue()
                        // high, for any Rotation. Order is clockwise from the top-left: 0
                        // top-left, 1 top-right, 2 bottom-right, 3 bottom-left. This matches the
                        // four-anchor slotted-hole sets: right {1, 2}, bottom {2, 3}, left {0, 3},
                        // top {0, 1}.
                        case AnchorplateFigureKind.rectangle:
                        case AnchorplateFigureKind.square:
                            anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[3] = new Vector2(xPos, yPos);
                            break;

                        // LShape with four anchors is a single straight line. Horizontally it
                        // steps along x with FirstValue() to ThirdValue(). Otherwise it runs down
                        // a column with SixthValue() to EighthValue(), index 0 at the top and
                        // index 3 at yPos.
                        case AnchorplateFigureKind.LShape:
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                // Example: FirstValue() = 100, SecondValue() = 120 and
                                // ThirdValue() = 100 from xPos = 40 place the anchors at x = 40,
                                // 140, 260 and 360, all at yPos.
                                anchorpositions[0] = new Vector2(xPos, yPos); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); }
                            break;
                        default: throw new System.ArgumentOutOfRangeException();
                    }

                    break;

                case 6:


                    // Six anchors: circle goes to GetCircularAnchorPoints. Every other figure,
                    // including ones with no dedicated layout, falls to the grid in the default
                    // branch, so this count never throws.
                    switch (theAnchorplateInput.AnchorplateFigure)
                    {
                        case AnchorplateFigureKind.circle:
                            // The zero-filled array is replaced by the circular one, which has the
                            // same AnchorCount length.
                            anchorpositions = GetCircularAnchorPoints(theAnchorplateInput);
                            break;

                        default:
                            // The vertical branch (any rotation other than deg0 or deg180) is two
                            // columns of three, FirstValue() apart, at heights yPos, yPos +
                            // SixthValue() and yPos + SixthValue() + SeventhValue(). The right
                            // column is 0, 1, 2 from top to bottom, and the left column is 3, 4, 5
                            // from bottom to top.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))

                            {
                                // Horizontal: two rows of three, FirstValue() + SecondValue() wide
                                // and SixthValue() high, numbered clockwise from the top-left. The
                                // top row is 0, 1, 2 left to right and the bottom row 3, 4, 5
                                // right to left. The six-anchor slotted-hole sets match this:
                                // right {2, 3}, left {0, 5}, top {0, 1, 2}, bottom {3, 4, 5}.
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[5] = new Vector2(xPos, yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[5] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); }
                            break;
                    }
                    break;
                case 8:


                    // Eight anchors: circle goes to GetCircularAnchorPoints, rectangle and square
                    // share a ring, and LShape has two straight rows or columns. Any other figure
                    // throws ArgumentOutOfRangeException.
                    switch (theAnchorplateInput.AnchorplateFigure)
                    {
                        case AnchorplateFigureKind.circle:
                            anchorpositions = GetCircularAnchorPoints(theAnchorplateInput);
                            break;
                        case AnchorplateFigureKind.rectangle:
                        case AnchorplateFigureKind.square:
                            // rectangle and square: a 3×3 grid without its centre, FirstValue() +
                            // SecondValue() wide and SixthValue() + SeventhValue() high, for any
                            // Rotation. Numbering runs clockwise from the top-left: 0–2 top row, 3
                            // right middle, 4–6 bottom row right to left, 7 left middle. The
                            // eight-anchor slotted-hole sets, such as right {2, 3, 4} and left {0,
                            // 6, 7}, match this ring.
                            anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[6] = new Vector2(xPos, yPos); anchorpositions[7] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                        case AnchorplateFigureKind.LShape:
                            // LShape, horizontal: two rows of four using FirstValue() to
                            // ThirdValue(). The top row 0–3 runs left to right at yPos +
                            // SixthValue(), and the bottom row 4–7 runs right to left at yPos.
                            // Vertical: two columns of four, FirstValue() apart, using
                            // SixthValue() to EighthValue(). The left column 0–3 runs top to
                            // bottom and the right column 4–7 bottom to top.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[7] = new Vector2(xPos, yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); }
                            break;
                        default: throw new System.ArgumentOutOfRangeException();
                    }

                    break;
                // Nine anchors: a full 3×3 grid for every figure and rotation, with no figure
                // check and so no exception. Indices 0–7 repeat the eight-anchor ring, and index 8
                // is the centre at (xPos + FirstValue(), yPos + SixthValue()).
                case 9:

                    anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[6] = new Vector2(xPos, yPos); anchorpositions[7] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); break;
                // Ten anchors support LShape, tSlot and circle; anything else throws.
                // GetSlottedHolePoints has no ten-anchor case, so every hole for these layouts
                // stays at (1, 1).
                case 10:


                    switch (theAnchorplateInput.AnchorplateFigure)
                    {
                        case AnchorplateFigureKind.LShape:
                            // LShape, horizontal: two rows of five along x using FirstValue() to
                            // FourthValue(); the top row 0–4 runs left to right, the bottom row
                            // 5–9 right to left. Vertical: two columns of five along y using
                            // SixthValue() to NinthValue(); the left column 0–4 runs top to
                            // bottom, the right column 5–9 bottom to top.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[9] = new Vector2(xPos, yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos, yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); }
                            break;
                        // tSlot, vertical branch: a ring of ten over three columns. The left
                        // column 0–3 runs top to bottom, from SixthValue() + SeventhValue() +
                        // EighthValue() down to yPos. Index 4 is the bottom middle at xPos +
                        // FirstValue(). The right column 5–8 runs bottom to top at xPos +
                        // FirstValue() + SecondValue(). Index 9 is the top middle.
                        case AnchorplateFigureKind.tSlot:
                            // tSlot, horizontal: a ring of ten around a grid four columns wide.
                            // The top row 0–3 sits at yPos + SixthValue() + SeventhValue(). Index
                            // 4 on the right and index 9 on the left sit at yPos + SeventhValue().
                            // The bottom row 5–8 runs right to left at yPos.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                // Example with SixthValue() = 80 and SeventhValue() = 40 from yPos
                                // = 0: the top row is at 120, the side points 4 and 9 at 40, and
                                // the bottom row at 0. The side points therefore sit
                                // SeventhValue() above the bottom row.
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[8] = new Vector2(xPos, yPos); anchorpositions[9] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SeventhValue());
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); }
                            break;
                        // Ten anchors on a circle go through GetCircularAnchorPoints, which spaces
                        // them 36 degrees apart.
                        case AnchorplateFigureKind.circle:
                            anchorpositions = GetCircularAnchorPoints(theAnchorplateInput);
                            break;
                        default: throw new System.ArgumentOutOfRangeException();
                    }
                    break;


                case 12:


                    // Twelve anchors: circle, LShape, tSlot, CFasteningAxis and largeRectangle
                    // each have their own layout, and any other figure throws.
                    // GetSlottedHolePoints has no twelve-anchor case.
                    switch (theAnchorplateInput.AnchorplateFigure)
                    {
                        case AnchorplateFigureKind.circle:
                            anchorpositions = GetCircularAnchorPoints(theAnchorplateInput);
                            break;
                        case AnchorplateFigureKind.LShape:
                            // LShape, horizontal: two rows of six using FirstValue() to
                            // FifthValue(); the top row 0–5 runs left to right at yPos +
                            // SixthValue(), the bottom row 6–11 right to left. Vertical: two
                            // columns of six using SixthValue() to TenthValue(); the left column
                            // 0–5 runs top to bottom, the right column 6–11 bottom to top. Among
                            // these layouts, only this one reads FifthValue() and TenthValue().
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue() + theAnchorplateInput.Spacings.FifthValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue() + theAnchorplateInput.Spacings.FifthValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[11] = new Vector2(xPos, yPos);
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue() + theAnchorplateInput.Spacings.TenthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[3] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[4] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[5] = new Vector2(xPos, yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue() + theAnchorplateInput.Spacings.TenthValue()); }
                            break;
                        // tSlot, vertical branch: three columns of four, FirstValue() and
                        // SecondValue() apart. Indices 0–3 run down the left column, 4 is the
                        // bottom middle, and 5–8 run up the right column. Then 9–11 run down the
                        // middle column from the top, so that column reads 9, 10, 11, 4 from top
                        // to bottom.
                        case AnchorplateFigureKind.tSlot:
                            // tSlot, horizontal: a grid of four columns (xPos plus FirstValue(),
                            // SecondValue(), ThirdValue()) and three rows (yPos plus SixthValue(),
                            // SeventhValue()). Indices 0–9 run clockwise around the outside from
                            // the top-left: 0–3 top, 4 right middle, 5–8 bottom right to left, 9
                            // left middle. Indices 10 and 11 then fill the inner middle row left
                            // to right.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[8] = new Vector2(xPos, yPos); anchorpositions[9] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue());
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); }
                            break;
                        // CFasteningAxis, vertical branch: the perimeter of a 4×4 grid. Indices
                        // 0–3 run down the left column, 4–6 along the bottom to the right, 7–9 up
                        // the right column, and 10 and 11 back along the top toward the left. The
                        // four inner grid points get no anchor.
                        case AnchorplateFigureKind.CFasteningAxis:
                            // CFasteningAxis, horizontal: the perimeter of a 4×4 grid, clockwise
                            // from the top-left. The top row 0–3 sits at yPos + SixthValue() +
                            // SeventhValue() + EighthValue(). Indices 4 and 5 run down the right
                            // side, 6–9 along the bottom right to left, and 10 and 11 up the left
                            // side.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[9] = new Vector2(xPos, yPos); anchorpositions[10] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[11] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue());
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); }
                            break;
                        // largeRectangle, vertical branch: the perimeter of a grid three columns
                        // wide and five rows high, using SixthValue() to NinthValue(). The left
                        // column 0–4 runs top to bottom, 5 is the bottom middle, the right column
                        // 6–10 runs bottom to top, and 11 is the top middle.
                        case AnchorplateFigureKind.largeRectangle:
                            // largeRectangle, horizontal: the perimeter of a grid five columns
                            // wide and three rows high, using FirstValue() to FourthValue(). The
                            // top row 0–4 runs left to right at yPos + SixthValue() +
                            // SeventhValue(). Index 5 is the right middle, 6–10 form the bottom
                            // row right to left, and 11 is the left middle.
                            if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                            {
                                anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[1] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue() + theAnchorplateInput.Spacings.FourthValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[10] = new Vector2(xPos, yPos); anchorpositions[11] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue());
                            }
                            else
                            { anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[3] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[4] = new Vector2(xPos, yPos); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue() + theAnchorplateInput.Spacings.NinthValue()); }
                            break;
                        default: throw new System.ArgumentOutOfRangeException();
                    }
                    break;
                case 16:
                    // Sixteen anchors: a full 4×4 grid for every figure and rotation, numbered
                    // column by column, each group of four running top to bottom. Columns are at
                    // xPos, then plus FirstValue(), SecondValue() and ThirdValue(). Rows are at
                    // yPos + SixthValue() + SeventhValue() + EighthValue(), then SixthValue() +
                    // SeventhValue(), SixthValue() and 0. For example, index 5 is the second
                    // column's second row from the top.
                    anchorpositions[0] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[1] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[2] = new Vector2(xPos, yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[3] = new Vector2(xPos, yPos); anchorpositions[4] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[5] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[6] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[7] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue(), yPos); anchorpositions[8] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[9] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[10] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[11] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue(), yPos); anchorpositions[12] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue() + theAnchorplateInput.Spacings.EighthValue()); anchorpositions[13] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue() + theAnchorplateInput.Spacings.SeventhValue()); anchorpositions[14] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos + theAnchorplateInput.Spacings.SixthValue()); anchorpositions[15] = new Vector2(xPos + theAnchorplateInput.Spacings.FirstValue() + theAnchorplateInput.Spacings.SecondValue() + theAnchorplateInput.Spacings.ThirdValue(), yPos); break;
            }
            // Counts without a case arrive here with the zero-filled array. Circular layouts
            // arrive with the array built by GetCircularAnchorPoints.
            return anchorpositions;
        }

        #region "used to calculate slotted hole geometry"

        /// <summary>
        /// Returns one Point per anchor, in the same index order as GetAnchorPoints. X or Y is
        /// replaced by SlottedHoleFactor for the anchors that SlottedHoleType selects. Left and
        /// Right kinds always write X, and Top and Bottom kinds always write Y. AnchorplateFigure
        /// is never read, so each count uses one fixed index set per kind. That set follows the
        /// line, grid or ring numbering of the rectangle-style layouts for that count.
        /// </summary>
        public static System.Drawing.Point[] GetSlottedHolePoints(AnchorPlateDesign theAnchorplateInput)
        {
            // System.Drawing.Point holds int X and Y, so SlottedHoleFactor is stored as an
            // integer. The array has one entry per anchor and is empty when AnchorCount is 0.
            System.Drawing.Point[] slottedDrawingHole = new System.Drawing.Point[theAnchorplateInput.AnchorCount];
            // set the values of the slotted hole to 1 in both directions by default
            for (var i = 0; i < slottedDrawingHole.Length; i++)
            {
                // Counts with no case below (1, 10, 12, 16 or any other) return every entry as (1,
                // 1). So does any SlottedHoleKind that the branch for a count does not test.
                slottedDrawingHole[i] = new System.Drawing.Point(1, 1);
            }

            switch (theAnchorplateInput.AnchorCount)
            {

                #region "2 anchors per anchorplate"
                case 2:
                    // Two anchors: the horizontal layout numbers them left (0) and right (1), so
                    // Left and Right set X on one of them. Top and Bottom kinds in this branch
                    // leave both at (1, 1).
                    if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                    {
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                        {
                            // Point is a value type, so assigning to a field of an array element
                            // changes the element in place. Copying the element into a local first
                            // would change only the copy.
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                        {
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    else
                    {
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                        {
                            // In the vertical two-anchor layout index 0 is the upper anchor.
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                        {
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    break;
                #endregion

                #region "3 anchors per anchorplate"
                case 3:
                    // Three anchors in a line: indices 0 and 2 are the ends and 1 is the middle,
                    // matching the rectangle layout in GetAnchorPoints. LeftRightAnchor marks both
                    // ends, and each Middle kind adds index 1 to one end.
                    if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                    {
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                        {
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        // Example: SlottedHoleFactor = 3 with LeftRightAnchor yields (3, 1), (1,
                        // 1), (3, 1).
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftRightAnchor)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftMiddleAnchors)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightMiddleAnchors)
                        {
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    else
                    {
                        // Vertical line: index 0 is the top anchor and 2 the bottom, so the Top
                        // and Bottom kinds set Y on those. TopBottomAnchors marks both ends, and
                        // the Middle kinds add index 1.
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                        {
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopBottomAnchors)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopMiddleAnchors)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomMiddleAnchors)
                        {
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    break;
                #endregion

                #region "4 anchors per anchorplate"
                case 4:
                    // Four anchors: Rotation is not read. Each side kind marks the two anchors on
                    // that side of the 2×2 grid: top-left 0, top-right 1, bottom-right 2,
                    // bottom-left 3. Example: BottomAnchor with factor 2 gives (1, 1), (1, 1), (1,
                    // 2), (1, 2).
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                    {
                        slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                    {
                        slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                    {
                        slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                    {
                        slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    break;
                #endregion

                #region "6 anchors per anchorplate"
                case 6:
                    // Six anchors, horizontal 2×3 grid (top row 0–2, bottom row 5–3): Right and
                    // Left mark the end columns {2, 3} and {0, 5}. The Middle variants add the
                    // middle column {1, 4}. Top and Bottom set Y on a whole row.
                    if ((theAnchorplateInput.Rotation == RotationAngle.deg0) || (theAnchorplateInput.Rotation == RotationAngle.deg180))
                    {
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                        {
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightMiddleAnchors)
                        {
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        // Example: LeftMiddleAnchors with factor 4 gives X = 4 at indices 0, 1, 4
                        // and 5, leaving the right column {2, 3} at (1, 1).
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftMiddleAnchors)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                        {
                            slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    else
                    {
                        // Vertical 2×3 grid (right column 0–2 top to bottom, left column 3–5
                        // bottom to top): Top and Bottom mark the end rows {0, 5} and {2, 3}. The
                        // Middle variants add the middle row {1, 4}. Left and Right set X on a
                        // whole column.
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                        {
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomMiddleAnchors)
                        {
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopMiddleAnchors)
                        {
                            slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                        {
                            slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                        if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                        {
                            slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                            slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        }
                    }
                    break;
                #endregion

                #region "8 anchors per anchorplate"
                case 8:
                    // Eight anchors, ring numbered clockwise from the top-left; Rotation is not
                    // read. Right sets X on the right column {2, 3, 4} and Left on {0, 6, 7}. Top
                    // and Bottom set Y on the rows {0, 1, 2} and {4, 5, 6}.
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                    {
                        slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    // The Middle variants extend a side to the middle line. RightMiddle and
                    // LeftMiddle add the top and bottom middle anchors 1 and 5 to a column.
                    // TopMiddle and BottomMiddle add the side middles 7 and 3 to a row.
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightMiddleAnchors)
                    {
                        slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                    {
                        slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomMiddleAnchors)
                    {
                        slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                    {
                        slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftMiddleAnchors)
                    {
                        slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                    {
                        slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopMiddleAnchors)
                    {
                        slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    break;
                #endregion

                #region "9 anchors per anchorplate"
                case 9:
                    // Nine anchors reuse the eight-anchor ring numbering for 0–7, so the plain
                    // side kinds mark the same indices as in the eight-anchor case. Index 8 is the
                    // grid centre.
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightAnchor)
                    {
                        slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;

                    }
                    // Each Middle variant here is the eight-anchor set plus the centre anchor 8.
                    // For example, RightMiddle marks {1, 2, 3, 4, 5, 8}.
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.RightMiddleAnchors)
                    {
                        slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[8].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomAnchor)
                    {
                        slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.BottomMiddleAnchors)
                    {
                        slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[4].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[8].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftAnchor)
                    {
                        slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.LeftMiddleAnchors)
                    {
                        slottedDrawingHole[0].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[5].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[6].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].X = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[8].X = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopAnchor)
                    {
                        slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                    }
                    if (theAnchorplateInput.SlottedHoleType == SlottedHoleKind.TopMiddleAnchors)
                    {
                        slottedDrawingHole[0].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[1].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[2].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[3].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[7].Y = theAnchorplateInput.SlottedHoleFactor;
                        slottedDrawingHole[8].Y = theAnchorplateInput.SlottedHoleFactor;

                    }
                    break;
                #endregion
            }
            // Entry i belongs to anchor i of GetAnchorPoints for the same design, so both arrays
            // have AnchorCount entries.
            return slottedDrawingHole;
        }
        #endregion

    }
}
