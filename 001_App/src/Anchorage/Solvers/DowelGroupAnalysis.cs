using System;
using System.Runtime.CompilerServices;
using Interpolators;
using Resources2;
using Units;


namespace Anchorage.Solvers
{
    /// <summary>
    /// Holds scratch values for the geometry helpers in instance fields, so one instance carries
    /// them from one call to the next. Apart from the constructor, CalculateAnchorPlate is the only
    /// public member.
    /// </summary>
    public class DowelGroupAnalysis
    {
        /// <summary>
        /// Current neutral-axis angle in radians. IterateAngle, BracketAngle and
        /// CalculateAnchorPlate keep it in step with state.Alfa in degrees, and every stress helper
        /// reads it from here rather than from a parameter.
        /// </summary>
        private double alphaRadians;
        /// <summary>
        /// Slope of the linear stress plane, in degrees. IterateStressSlope varies it and
        /// IterateAngle resets it to 1E-07 before each slope search.
        /// </summary>
        private double stressSlopeDegrees;
        private double stressSlopeRadians;
        /// <summary>
        /// Tangent of the stress slope. The stress at a point is its distance from the neutral axis
        /// times this value, so for a fixed depth a steeper slope scales every stress in
        /// proportion.
        /// </summary>
        private double stressGradient;
        /// <summary>
        /// Directions in radians of the two lines handed to IntersectLines. lineAngle1 is the
        /// perpendicular through the point being evaluated, and lineAngle2 is the neutral axis or
        /// reference line.
        /// </summary>
        private double lineAngle1;
        private double lineAngle2;
        /// <summary>
        /// Strip width for IntegrateCircularPlate. IterateNeutralAxisDepth picks it from the
        /// current depth before each evaluation.
        /// </summary>
        private double integrationStep;
        private double spareValue;
        /// <summary>
        /// Coordinates of the point whose distance or stress is currently being evaluated.
        /// </summary>
        private double currentX;
        private double line1EndX;
        private double currentY;
        private double line1EndY;
        /// <summary>
        /// A point through which the neutral axis, or the reference line in FindFarthestPoint,
        /// passes.
        /// </summary>
        private double linePointX;
        private double line2EndX;
        private double linePointY;
        private double line2EndY;
        /// <summary>
        /// Intersection written by IntersectLines. IsOnCompressionSide compares against these
        /// values, so it gives a meaningful answer only right after the matching IntersectLines
        /// call. The value -999999 marks lines without an intersection.
        /// </summary>
        private double intersectionX;
        private double intersectionY;
        private int spareIndex;
        private int intersectionMode;
        /// <summary>
        /// Set by IntegrateCircularPlate to true when the whole disc lies on the compression side.
        /// </summary>
        private bool circleFullyCompressed;
        /// <summary>
        /// Receives the side test for dowels in IterateNeutralAxisDepth. Its value is also handed
        /// to ComputeStresses, which overwrites it before reading it.
        /// </summary>
        private bool onCompressionSide;
        private double[] cornerX;
        private double[] cornerY;
        /// <summary>
        /// One flag per plate point, with four slots, set true when the point lies on the
        /// compression side. This caps the number of plate points ComputeStresses can handle at
        /// four.
        /// </summary>
        private bool[] pointCompression;
        /// <summary>
        /// One flag per dowel, with nine slots. This caps the dowel count at nine, and
        /// CalculateAnchorPlate clears all nine before each run.
        /// </summary>
        private bool[] dowelCompression;


        /// <summary>
        /// Inputs and outputs of one compression-zone evaluation, passed by reference to the five
        /// zone-shape helpers. The helpers read the depth, the trigonometric values, the plate size
        /// and the peak corner stress, and they write SectionMoment and CentroidX/Y.
        /// </summary>
        private struct SegmentGeometry
        {

            /// <summary>
            /// Holds the resultant force of the compressed area, which ComputeCompressionZone
            /// returns through its force parameter. It is negative when the peak stress is
            /// compressive.
            /// </summary>
            public double SectionMoment;

            /// <summary>
            /// Corner stresses indexed 0 to 3, with compression negative. The array is shared with
            /// the caller, not copied.
            /// </summary>
            public double[] SigmaPunkt;

            /// <summary>
            /// One-based index into SigmaPunkt of the most compressed corner, as found by
            /// FindFarthestPoint.
            /// </summary>
            public int NrPunktMaxSigma;

            /// <summary>
            /// The owning instance. The zone helpers use it only to reach Square.
            /// </summary>
            public DowelGroupAnalysis Calculator;

            /// <summary>
            /// Distance from the most compressed corner to the neutral axis, measured perpendicular
            /// to the axis.
            /// </summary>
            public double NeutralAxisDepth;

            /// <summary>
            /// Sine and cosine of the angle after ComputeCompressionZone has folded it into the
            /// range 0 to 90 degrees for the current quadrant.
            /// </summary>
            public double SinAlpha;

            public double CosAlpha;

            /// <summary>
            /// Resultant position measured from the most compressed corner along the two plate
            /// edges. ComputeCompressionZone mirrors it into plate coordinates to suit the
            /// quadrant.
            /// </summary>
            public double CentroidX;

            public double CentroidY;

            /// <summary>
            /// Plate dimensions used by the zone formulas. For a diamond plate these are the
            /// dimensions already divided by 1.4142.
            /// </summary>
            public double PlateWidth;

            public double PlateHeight;

            public double TanAlpha;
        }


        /// <summary>
        /// Squares its argument. It is used for distances and throughout the zone formulas.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double Square(double value)
        {
            return value * value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IntersectLines(double x1, double y1, double x2, double y2, double angle1, double angle2, int mode, ref double resultX, ref double resultY)
        {
            if (mode == 0)
            {
                line1EndX = x1 + 50 * Math.Cos(angle1);
                line1EndY = y1 - 50 * Math.Sin(angle1);
            }
            line2EndX = x2 + 50 * Math.Cos(angle2);
            line2EndY = y2 - 50 * Math.Sin(angle2);
            // Two vertical lines never meet, so both results get the sentinel -999999 and callers
            // measure distances to that point as is.
            if (Math.Abs(line1EndX - x1) < 0.00005 && Math.Abs(line2EndX - x2) < 0.00005)
            {
                resultX = -999999.0;
                resultY = -999999.0;
            }
            else if (Math.Abs(line1EndX - x1) < 0.00005 || Math.Abs(line2EndX - x2) < 0.00005)
            {
                // A vertical line fixes x, and y then follows from the other line's slope. Only
                // one of the two tests can hold here, because the case where both lines are
                // vertical was handled above.
                if (Math.Abs(line1EndX - x1) < 0.00005)
                {
                    resultX = x1;
                    resultY = y2 + (resultX - x2) * (line2EndY - y2) / (line2EndX - x2);
                }
                if (Math.Abs(line2EndX - x2) < 0.00005)
                {
                    resultX = x2;
                    resultY = y1 + (resultX - x1) * (line1EndY - y1) / (line1EndX - x1);
                }
            }
            else
            {
                // Setting the point-slope forms equal, y1 + m1(x − x1) = y2 + m2(x − x2), gives
                // the x on the next lines.
                double slope1 = (line1EndY - y1) / (line1EndX - x1);
                double slope2 = (line2EndY - y2) / (line2EndX - x2);
                // Slopes closer than 0.00005 count as parallel and get the same sentinel as two
                // vertical lines.
                if (Math.Abs(slope1 - slope2) < 0.00005)
                {
                    resultX = -999999.0;
                    resultY = -999999.0;
                }
                else
                {
                    resultX = (y2 - y1 + slope1 * x1 - slope2 * x2) / (slope1 - slope2);
                    resultY = y1 + (resultX - x1) * slope1;
                }
            }
        }

        /// <summary>
        /// Among count points, finds the one farthest from a reference line of direction
        /// angleRadians that passes through a fixed corner chosen by the angle's quadrant. It
        /// returns that point's coordinates and its one-based index. Each distance runs from the
        /// point to the foot of its perpendicular on the line, which IntersectLines supplies. Only
        /// a strictly larger distance replaces the current best, so a tie keeps the earlier point.
        /// If no distance exceeds zero, the three outputs keep their incoming values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FindFarthestPoint(double angleDegrees, double angleRadians, int count, double[] xs, double[] ys, ref double farthestX, ref double farthestY, ref int farthestIndex)
        {
            DowelGroupAnalysis self = this;
            int index;
            double distance;
            double maxDistance = 0.0;
            int upper = count;
            for (index = 1; index <= upper; index++)
            {
                currentX = xs[index - 1];
                currentY = ys[index - 1];
                // The perpendicular to the reference line through the current point; its
                // intersection with the reference line is the foot used for the distance.
                lineAngle1 = angleRadians + 1.5707963267948966;
                // The reference corner is (0,0), (0,100000), (100000,100000) or (100000,0) for
                // angles in 0–90, 90–180, 180–270 and above 270 degrees. For each quadrant, every
                // point with both coordinates between 0 and 100000 then lies on the same side of
                // the line, so a larger distance always means a point further in the same
                // direction.
                if (angleDegrees >= 0.0 && angleDegrees <= 90.0)
                {
                    linePointX = 0.0;
                    linePointY = 0.0;
                } else if (angleDegrees > 90.0 && angleDegrees <= 180.0)
                {
                    linePointX = 0.0;
                    linePointY = 100000.0;
                } else if (angleDegrees > 180.0 && angleDegrees <= 270.0)
                {
                    linePointX = 100000.0;
                    linePointY = 100000.0;
                } else
                {
                    linePointX = 100000.0;
                    linePointY = 0.0;
                }
                lineAngle2 = angleRadians;
                intersectionMode = 0;
                self.IntersectLines(currentX, currentY, linePointX, linePointY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                // Euclidean distance from the point to its foot on the reference line.
                distance = Math.Sqrt(self.Square(currentX - intersectionX) + self.Square(currentY - intersectionY));
                if (distance > maxDistance)
                {
                    maxDistance = distance;
                    farthestIndex = index;
                    farthestX = xs[index - 1];
                    farthestY = ys[index - 1];
                }
            }
        }

        /// <summary>
        /// Decides whether (x, y) lies on the compressed side by comparing it with the foot point
        /// that the IntersectLines call just before it left in intersectionX/Y. Angles within
        /// 0.00005 of 0, 90, 180 or 270 degrees test one coordinate; between those, both
        /// coordinates must lie on the required side. Example: at 45 degrees, a point whose y and x
        /// are both at least those of its foot is compressed. A point exactly on the axis compares
        /// equal and counts as compressed. Angles are expected in the range 0 to 360.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsOnCompressionSide(double x, double y, double lineX, double lineY, double angleDegrees, ref bool result)
        {
            // Starts as false, so every test that fails leaves the point on the tension side.
            result = false;
            if (angleDegrees < 0.00005)
            {
                if (y >= intersectionY)
                {
                    result = true;
                }
            } else if (angleDegrees < 89.99995)
            {
                if (y >= intersectionY && x >= intersectionX)
                {
                    result = true;
                }
            } else if (angleDegrees < 90.00005)
            {
                if (x >= intersectionX)
                {
                    result = true;
                }
            } else if (angleDegrees < 179.99995)
            {
                if (y <= intersectionY && x >= intersectionX)
                {
                    result = true;
                }
            } else if (angleDegrees < 180.00005)
            {
                if (y <= intersectionY)
                {
                    result = true;
                }
            } else if (angleDegrees < 269.99995)
            {
                if (y <= intersectionY && x <= intersectionX)
                {
                    result = true;
                }
            } else if (angleDegrees < 270.00005)
            {
                if (x <= intersectionX)
                {
                    result = true;
                }
            } else if (y >= intersectionY && x <= intersectionX)
            {
                result = true;
            }
        }

        /// <summary>
        /// Integrates the compressive stress over a circular plate of the given diameter, with the
        /// neutral axis at depth from the most compressed edge. It returns the force and the point
        /// where it acts, in coordinates whose centre is (radius, radius). The stress falls
        /// linearly from nearStress at that edge to zero at the neutral axis, so with positive
        /// depth and gradient both are negative and the force comes out negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IntegrateCircularPlate(double diameter, double depth, double gradient, double angle, double maxStressX, double maxStressY, double stripWidth, ref bool fullyCompressed, ref double force, ref double centroidX, ref double centroidY)
        {
            DowelGroupAnalysis self = this;
            force = 0.0;
            centroidX = 0.0;
            centroidY = 0.0;
            double farStress, nearStress;
            double eccentricity = 0.0;
            double stripHeight, chordStart, chordEnd, stripStart, stripEnd, stressEnd, stressStart;
            double radius = diameter / 2;
            // Edge stresses at distance 0 and at distance diameter from the most compressed edge,
            // each computed as −(depth − distance) × gradient.
            nearStress = -depth * gradient;
            farStress = -(depth - diameter) * gradient;
            double stripForce, stripCentroid, axisAngle;
            // farStress ≤ 0 means the neutral axis lies at or beyond the far edge. The whole disc
            // is then compressed and closed forms replace the strip sum.
            if (farStress <= 0.0)
            {
                fullyCompressed = true;
                // Disc area π·r² times the mean of the two edge stresses, which for a linear field
                // equals the stress at the centre.
                force = 3.141592653589793 * self.Square(radius) * (nearStress + farStress) / 2;
                // Offset of the resultant from the centre, as a moment divided by the force. With
                // a negative force and a positive gradient it comes out positive, which places the
                // resultant toward the most compressed edge.
                eccentricity = -0.785398 * Math.Pow(radius, 4) * gradient / force;
            }
            else
            {
                fullyCompressed = false;
                int strip;
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, and
                // the +1 keeps at least one strip. Example: depth 10 with step 1 gives 11 strips,
                // each 10/11 ≈ 0.909 high.
                int stripCount = Convert.ToInt32(depth / stripWidth) + 1;
                stripHeight = depth / stripCount;
                int upper = stripCount;
                for (strip = 1; strip <= upper; strip++)
                {
                    // Strips are measured from the most compressed edge and end exactly at the
                    // neutral axis.
                    stripStart = (strip - 1) * stripHeight;
                    stripEnd = stripStart + stripHeight;
                    // Chord length at distance s from the edge is 2·√(s·(d − s)): 0 at s = 0 and d
                    // at s = r. Because depth < diameter in this branch, the root's argument stays
                    // non-negative.
                    chordStart = 2 * Math.Sqrt(diameter * stripStart - self.Square(stripStart));
                    chordEnd = 2 * Math.Sqrt(diameter * stripEnd - self.Square(stripEnd));
                    // Linear stress: nearStress at s = 0, zero at s = depth.
                    stressStart = nearStress * (depth - stripStart) / depth;
                    stressEnd = nearStress * (depth - stripEnd) / depth;
                    // Strip force: the trapezoid rule for the strip's area times the mean of its
                    // two edge stresses.
                    stripForce = stripHeight * ((chordStart + chordEnd) / 2) * (stressStart + stressEnd) / 2;
                    force += stripForce;
                    // Centroid of the trapezoidal stress block across the strip, measured from the
                    // compressed edge; it lies nearer the end with the larger stress. On the last
                    // strip stressEnd is zero, which puts it one third of a strip from stripStart.
                    stripCentroid = stripEnd - stripHeight * (stressEnd + 2 * stressStart) / (3 * (stressEnd + stressStart));
                    // Moment about the centre line. radius − stripCentroid is the lever, positive
                    // for strips nearer the compressed edge than the centre.
                    eccentricity += stripForce * (radius - stripCentroid);
                }
                eccentricity /= force;
            }
            // Direction from the centre to the most compressed edge point, the same direction
            // IterateNeutralAxisDepth uses for circular plates. The resultant therefore lies on
            // that ray at distance eccentricity.
            axisAngle = angle + 1.5707963267948966;
            centroidX = radius - eccentricity * Math.Cos(axisAngle);
            centroidY = radius + eccentricity * Math.Sin(axisAngle);
        }

        /// <summary>
        /// For reporting on circular plates, places four points on the circle's bounding square at
        /// (0,d), (d,d), (d,0) and (0,0), and gives each the stress of the current linear field.
        /// Angles exactly on an axis use closed forms. In the four open quadrants, the neutral axis
        /// passes through the centre shifted by (radius − depth) and each point's perpendicular
        /// distance gives its stress. The method writes into the caller's arrays, which
        /// CalculateAnchorPlate passes as the plate-point arrays, so those arrays end up holding
        /// these points.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeCircleCornerStresses(double angle, double depth, double gradient, double diameter, ref double[] stresses, ref double[] xs, ref double[] ys)
        {
            DowelGroupAnalysis self = this;
            xs[0] = 0.0;
            xs[1] = diameter;
            xs[2] = diameter;
            xs[3] = 0.0;
            ys[0] = diameter;
            ys[1] = diameter;
            ys[2] = 0.0;
            ys[3] = 0.0;
            // A positive stress at the most compressed edge means there is no compression, for
            // example when depth ≤ 0 with a positive gradient, so every point reports zero.
            if (-depth * gradient > 0.0)
            {
                stresses[0] = 0.0;
                stresses[1] = 0.0;
                stresses[2] = 0.0;
                stresses[3] = 0.0;
            }
            else
            {
                // At 0 or 360 degrees the edge y = d carries the peak stress. The other two points
                // get the peak scaled by (1 − d/depth): depth = 2d gives half the peak, and depth
                // < d gives a value of opposite sign, which is tension.
                if (Math.Abs(angle - 0.0) < 0.00005 || Math.Abs(angle - 360.0) < 0.00005)
                {
                    stresses[0] = -depth * gradient;
                    stresses[1] = stresses[0];
                    stresses[2] = stresses[0] * (1.0 - diameter / depth);
                    stresses[3] = stresses[2];
                }
                // Each quadrant block below repeats one pattern with its own signs: a point on the
                // neutral axis, the foot of each corner on that axis, a side test, and stress =
                // ±distance × gradient.
                double distance, x, lineX, y, lineY, offsetAngle;
                int corner, sign, upper;
                if (angle >= 0.00005 && angle <= 89.99995)
                {
                    for (upper = 4, corner = 1; corner <= upper; corner++)
                    {
                        x = xs[corner - 1];
                        y = ys[corner - 1];
                        // The neutral-axis point is the centre moved by (radius − depth) toward
                        // the compressed side. With depth = radius the axis passes through the
                        // centre.
                        lineAngle1 = (angle + 90.0) * 3.141592653589793 / 180.0;
                        offsetAngle = (90.0 - angle) * 3.141592653589793 / 180.0;
                        lineX = 0.5 * diameter + (0.5 * diameter - depth) * Math.Cos(offsetAngle);
                        lineY = 0.5 * diameter + (0.5 * diameter - depth) * Math.Sin(offsetAngle);
                        lineAngle2 = angle * 3.141592653589793 / 180.0;
                        intersectionMode = 0;
                        self.IntersectLines(x, y, lineX, lineY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                        // Same side rule that IsOnCompressionSide applies in this quadrant: points
                        // on the compressed side get a negative stress.
                        if (y >= intersectionY && x >= intersectionX)
                        {
                            sign = -1;
                        }
                        else
                        {
                            sign = 1;
                        }
                        distance = Math.Sqrt(self.Square(x - intersectionX) + self.Square(y - intersectionY));
                        stresses[corner - 1] = sign * distance * gradient;
                    }
                }
                // At 90 degrees the edge x = d, holding the second and third points, carries the
                // peak.
                if (Math.Abs(angle - 90.0) < 0.00005)
                {
                    stresses[1] = -depth * gradient;
                    stresses[2] = stresses[1];
                    stresses[0] = stresses[1] * (1.0 - diameter / depth);
                    stresses[3] = stresses[0];
                }
                if (angle >= 90.00005 && angle <= 179.99995)
                {
                    for (upper = 4, corner = 1; corner <= upper; corner++)
                    {
                        x = xs[corner - 1];
                        y = ys[corner - 1];
                        lineAngle1 = (angle + 90.0) * 3.141592653589793 / 180.0;
                        offsetAngle = (angle - 90.0) * 3.141592653589793 / 180.0;
                        lineX = 0.5 * diameter + (0.5 * diameter - depth) * Math.Cos(offsetAngle);
                        // In this quadrant the offset runs downward, so the y term is subtracted.
                        lineY = 0.5 * diameter - (0.5 * diameter - depth) * Math.Sin(offsetAngle);
                        lineAngle2 = angle * 3.141592653589793 / 180.0;
                        intersectionMode = 0;
                        self.IntersectLines(x, y, lineX, lineY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                        if (y <= intersectionY && x >= intersectionX)
                        {
                            sign = -1;
                        }
                        else
                        {
                            sign = 1;
                        }
                        distance = Math.Sqrt(self.Square(x - intersectionX) + self.Square(y - intersectionY));
                        stresses[corner - 1] = sign * distance * gradient;
                    }
                }
                // At 180 degrees the edge y = 0 carries the peak, and the points on y = d get the
                // scaled value.
                if (Math.Abs(angle - 180.0) < 0.00005)
                {
                    stresses[2] = -depth * gradient;
                    stresses[0] = stresses[2] * (1.0 - diameter / depth);
                    stresses[1] = stresses[0];
                    stresses[3] = stresses[2];
                }
                if (angle >= 180.00005 && angle <= 269.99995)
                {
                    for (upper = 4, corner = 1; corner <= upper; corner++)
                    {
                        x = xs[corner - 1];
                        y = ys[corner - 1];
                        lineAngle1 = (angle + 90.0) * 3.141592653589793 / 180.0;
                        offsetAngle = (270.0 - angle) * 3.141592653589793 / 180.0;
                        lineX = 0.5 * diameter - (0.5 * diameter - depth) * Math.Cos(offsetAngle);
                        lineY = 0.5 * diameter - (0.5 * diameter - depth) * Math.Sin(offsetAngle);
                        lineAngle2 = angle * 3.141592653589793 / 180.0;
                        intersectionMode = 0;
                        self.IntersectLines(x, y, lineX, lineY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                        if (y <= intersectionY && x <= intersectionX)
                        {
                            sign = -1;
                        }
                        else
                        {
                            sign = 1;
                        }
                        distance = Math.Sqrt(self.Square(x - intersectionX) + self.Square(y - intersectionY));
                        stresses[corner - 1] = sign * distance * gradient;
                    }
                }
                // At 270 degrees the edge x = 0, holding the first and last points, carries the
                // peak.
                if (Math.Abs(angle - 270.0) < 0.00005)
                {
                    stresses[0] = -depth * gradient;
                    stresses[1] = stresses[0] * (1.0 - diameter / depth);
                    stresses[2] = stresses[1];
                    stresses[3] = stresses[0];
                }
                if (angle >= 270.00005 && angle <= 359.99995)
                {
                    for (upper = 4, corner = 1; corner <= upper; corner++)
                    {
                        x = xs[corner - 1];
                        y = ys[corner - 1];
                        lineAngle1 = (angle + 90.0) * 3.141592653589793 / 180.0;
                        offsetAngle = (angle - 270.0) * 3.141592653589793 / 180.0;
                        lineX = 0.5 * diameter - (0.5 * diameter - depth) * Math.Cos(offsetAngle);
                        lineY = 0.5 * diameter + (0.5 * diameter - depth) * Math.Sin(offsetAngle);
                        lineAngle2 = angle * 3.141592653589793 / 180.0;
                        intersectionMode = 0;
                        self.IntersectLines(x, y, lineX, lineY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                        if (y >= intersectionY && x <= intersectionX)
                        {
                            sign = -1;
                        }
                        else
                        {
                            sign = 1;
                        }
                        distance = Math.Sqrt(self.Square(x - intersectionX) + self.Square(y - intersectionY));
                        stresses[corner - 1] = sign * distance * gradient;
                    }
                }
            }
        }

        /// <summary>
        /// Gives every plate point and every dowel a signed stress for a neutral axis with
        /// direction angleRadians. The axis lies depth away from the most compressed point
        /// (one-based maxPointIndex), measured along the perpendicular. Each distance comes from
        /// IntersectLines and each side from IsOnCompressionSide, and stress = ∓distance ×
        /// gradient, negative on the compression side. The flag and stress arrays need at least
        /// pointCount and dowelCount entries. The incoming inCompression value is overwritten
        /// before it is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeStresses(bool inCompression, double angleDegrees, double angleRadians, double depth, double gradient, int pointCount, int maxPointIndex, int dowelCount, double[] pointXs, double[] pointYs, double[] dowelXs, double[] dowelYs, ref bool[] pointFlags, ref bool[] dowelFlags, ref double[] pointStresses, ref double[] dowelStresses)
        {
            bool trueValue = true;
            DowelGroupAnalysis self = this;
            int index, sign;
            double distance;
            for (index = 1; index <= pointCount; index++)
            {
                currentX = pointXs[index - 1];
                currentY = pointYs[index - 1];
                lineAngle1 = angleRadians + 1.5707963267948966;
                // Moves the most compressed point by depth along the perpendicular, using
                // IntersectLines' (cos, −sin) convention, to get a point on the neutral axis.
                // Example: at angle 0 the perpendicular is π/2, so the axis point is at y − depth.
                linePointX = pointXs[maxPointIndex - 1] + depth * Math.Cos(lineAngle1);
                linePointY = pointYs[maxPointIndex - 1] - depth * Math.Sin(lineAngle1);
                lineAngle2 = angleRadians;
                intersectionMode = 0;
                self.IntersectLines(currentX, currentY, linePointX, linePointY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                self.IsOnCompressionSide(currentX, currentY, linePointX, linePointY, angleDegrees, ref inCompression);
                pointFlags[index - 1] = inCompression;
                // Compressed points get a negative sign, so compressive stresses come out
                // negative.
                if (inCompression == trueValue)
                {
                    sign = -1;
                } else
                {
                    sign = 1;
                }
                distance = Math.Sqrt(self.Square(currentX - intersectionX) + self.Square(currentY - intersectionY));
                // Example: a point 30 from the axis with gradient 0.1 gets −3 on the compression
                // side and +3 on the tension side.
                pointStresses[index - 1] = sign * distance * gradient;
            }
            // Dowels use the same axis point, taken from the plate's most compressed point, so
            // plate and dowel stresses share one linear field.
            for (index = 1; index <= dowelCount; index++)
            {
                currentX = dowelXs[index - 1];
                currentY = dowelYs[index - 1];
                lineAngle1 = angleRadians + 1.5707963267948966;
                linePointX = pointXs[maxPointIndex - 1] + depth * Math.Cos(lineAngle1);
                linePointY = pointYs[maxPointIndex - 1] - depth * Math.Sin(lineAngle1);
                lineAngle2 = angleRadians;
                intersectionMode = 0;
                self.IntersectLines(currentX, currentY, linePointX, linePointY, lineAngle1, lineAngle2, intersectionMode, ref intersectionX, ref intersectionY);
                self.IsOnCompressionSide(currentX, currentY, linePointX, linePointY, angleDegrees, ref inCompression);
                dowelFlags[index - 1] = inCompression;
                if (inCompression == trueValue)
                {
                    sign = -1;
                }
                else
                {
                    sign = 1;
                }
                distance = Math.Sqrt(self.Square(currentX - intersectionX) + self.Square(currentY - intersectionY));
                dowelStresses[index - 1] = sign * distance * gradient;
            }
        }

        /// <summary>
        /// Integrates the compressive part of the stress field over a rectangular plate, or
        /// otherwise a square set on its corner, and returns the resultant force and its lever
        /// coordinates. Angles within 0.005 of an axis use a triangular or trapezoidal stress block
        /// across a full edge. The four open quadrants fold the angle into 0–90 degrees, pick one
        /// of five zone shapes from the signs of the four corner stresses, and mirror the shape's
        /// centroid back into plate coordinates. The force is written in the finally block, so it
        /// is set even when an unmatched sign pattern throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeCompressionZone(int maxPointIndex, double angleDegrees, double angleRadians, double width, double height, double depth, double[] stresses, bool isRectangular, bool isSquareDiamond, ref double force, ref double leverX, ref double leverY)
        {
            // The zone record carries the inputs into the shape helpers by reference and brings
            // back the force and centroid.
            SegmentGeometry zone = default(SegmentGeometry);
            zone.SectionMoment = force;
            zone.SigmaPunkt = stresses;
            zone.NrPunktMaxSigma = maxPointIndex;
            zone.Calculator = this;
            zone.NeutralAxisDepth = depth;

            try
            {
                // The incoming force copied above is discarded here, and both levers start at
                // zero; an angle matching no branch therefore returns zero for all three.
                zone.SectionMoment = 0.0;
                leverX = 0.0;
                leverY = 0.0;
                double localAngle;
                if (isRectangular)
                {
                    zone.PlateHeight = height;
                    zone.PlateWidth = width;
                    // Near 0 degrees: if the corner at index 3 is in tension, the axis lies inside
                    // the plate and the block is a triangle reaching depth NeutralAxisDepth from
                    // the y = height edge. Example: width 200, depth 60 and σ0 = −10 give a force
                    // of −60000 acting at height − 20.
                    if (angleDegrees < 0.005 || angleDegrees > 359.995)
                    {
                        if (zone.SigmaPunkt[3] > 0.0)
                        {
                            zone.SectionMoment = width * zone.NeutralAxisDepth * zone.SigmaPunkt[0] / 2.0;
                            leverX = width / 2.0;
                            leverY = height - zone.NeutralAxisDepth / 3.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[0] + zone.SigmaPunkt[3]) / 2.0;
                            leverX = width / 2.0;
                            // Otherwise the whole plate is compressed, and this is the centroid,
                            // measured from y = 0, of a trapezoid with σ3 at y = 0 and σ0 at y =
                            // height. Example: σ0 = −10 and σ3 = −4 give height × (−24)/(−42) ≈
                            // 0.571 × height, toward the larger stress.
                            leverY = height * (zone.SigmaPunkt[3] + 2.0 * zone.SigmaPunkt[0]) / (3.0 * (zone.SigmaPunkt[3] + zone.SigmaPunkt[0]));
                        }
                    }
                    // Between 0 and 90 degrees the peak corner is index 1, at (width, height), and
                    // the angle is used as is.
                    if (angleDegrees >= 0.005 && angleDegrees < 89.995)
                    {
                        localAngle = angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        // Because -5E-324 is the smallest-magnitude negative double, x > -5E-324
                        // holds exactly when x ≥ 0, so each test separates "not compressed" (≥ 0)
                        // from "compressed" (< 0). In this quadrant: corner 1 alone gives a
                        // triangle; 0 and 1 a trapezoid across the width; 1 and 2 a trapezoid
                        // across the height; 0, 1 and 2 a pentagon; all four full compression.
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            // Any other sign pattern is rejected with an exception whose message
                            // comes from StringTable. The finally block still passes on the force
                            // computed so far.
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029624));
                        }
                        // Shape centroids are measured from the peak corner, which here sits at
                        // (width, height), so both coordinates are mirrored.
                        leverX = width - zone.CentroidX;
                        leverY = height - zone.CentroidY;
                    }
                    // At 90 degrees the x = width edge carries the peak: a triangle when corner 0
                    // is in tension, otherwise a trapezoid between corners 0 and 1.
                    if (angleDegrees >= 89.995 && angleDegrees < 90.005)
                    {
                        if (zone.SigmaPunkt[0] > 0.0)
                        {
                            zone.SectionMoment = height * zone.NeutralAxisDepth * zone.SigmaPunkt[1] / 2.0;
                            leverX = width - zone.NeutralAxisDepth / 3.0;
                            leverY = height / 2.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[1] + zone.SigmaPunkt[0]) / 2.0;
                            leverX = width * (zone.SigmaPunkt[0] + 2.0 * zone.SigmaPunkt[1]) / (3.0 * (zone.SigmaPunkt[0] + zone.SigmaPunkt[1]));
                            leverY = height / 2.0;
                        }
                    }
                    // Between 90 and 180 degrees the angle folds to 180 − angle. The peak corner
                    // is index 2, at (width, 0), so only x is mirrored afterwards.
                    if (angleDegrees >= 90.005 && angleDegrees < 179.995)
                    {
                        localAngle = 180.0 - angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029676));
                        }
                        leverX = width - zone.CentroidX;
                        leverY = zone.CentroidY;
                    }
                    // At 180 degrees the y = 0 edge carries the peak from corner 2, and corner 1
                    // decides between the triangle and the trapezoid.
                    if (angleDegrees >= 179.995 && angleDegrees < 180.005)
                    {
                        if (zone.SigmaPunkt[1] > 0.0)
                        {
                            zone.SectionMoment = width * zone.NeutralAxisDepth * zone.SigmaPunkt[2] / 2.0;
                            leverX = width / 2.0;
                            leverY = zone.NeutralAxisDepth / 3.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[1] + zone.SigmaPunkt[2]) / 2.0;
                            leverX = width / 2.0;
                            leverY = height * (zone.SigmaPunkt[2] + 2.0 * zone.SigmaPunkt[1]) / (3.0 * (zone.SigmaPunkt[2] + zone.SigmaPunkt[1]));
                        }
                    }
                    // Between 180 and 270 degrees the angle folds to angle − 180. The peak corner
                    // is index 3, at (0, 0), so the centroid is already in plate coordinates.
                    if (angleDegrees >= 180.005 && angleDegrees < 269.995)
                    {
                        localAngle = angleDegrees - 180.0;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029728));
                        }
                        leverX = zone.CentroidX;
                        leverY = zone.CentroidY;
                    }
                    // At 270 degrees the x = 0 edge carries the peak from corner 3, and corner 2
                    // decides between the triangle and the trapezoid.
                    if (angleDegrees >= 269.995 && angleDegrees < 270.005)
                    {
                        if (zone.SigmaPunkt[2] > 0.0)
                        {
                            zone.SectionMoment = height * zone.NeutralAxisDepth * zone.SigmaPunkt[3] / 2.0;
                            leverX = zone.NeutralAxisDepth / 3.0;
                            leverY = height / 2.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[2] + zone.SigmaPunkt[3]) / 2.0;
                            leverX = width * (zone.SigmaPunkt[3] + 2.0 * zone.SigmaPunkt[2]) / (3.0 * (zone.SigmaPunkt[2] + zone.SigmaPunkt[3]));
                            leverY = height / 2.0;
                        }
                    }
                    // Beyond 270 degrees the angle folds to 360 − angle. The peak corner is index
                    // 0, at (0, height), so only y is mirrored.
                    if (angleDegrees >= 270.005 && angleDegrees < 359.995)
                    {
                        localAngle = 360.0 - angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029780));
                        }
                        leverX = zone.CentroidX;
                        leverY = height - zone.CentroidY;
                    }
                }
                else
                {
                    // Diamond case: divides both dimensions by 1.4142 and turns the angle back by
                    // 45 degrees, wrapping it into 0–360 so the rectangle formulas apply in the
                    // square's own frame. Example: 30 degrees becomes 345. In this frame each
                    // corner index is one higher, modulo 4, than the rectangle corner it stands in
                    // for.
                    height /= 1.4142;
                    width /= 1.4142;
                    zone.PlateHeight = height;
                    zone.PlateWidth = width;
                    angleDegrees -= 45.0;
                    if (angleDegrees < 0.0)
                    {
                        angleDegrees += 360.0;
                    }
                    // Same case analysis as the rectangle above, with every corner index shifted
                    // by one: at local 0 degrees, corner 0 decides the shape and corner 1 carries
                    // the peak.
                    if (angleDegrees < 0.005 || angleDegrees > 359.995)
                    {
                        if (zone.SigmaPunkt[0] > 0.0)
                        {
                            zone.SectionMoment = width * zone.NeutralAxisDepth * zone.SigmaPunkt[1] / 2.0;
                            leverX = width / 2.0;
                            leverY = height - zone.NeutralAxisDepth / 3.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[0] + zone.SigmaPunkt[1]) / 2.0;
                            leverX = width / 2.0;
                            leverY = height * (zone.SigmaPunkt[0] + 2.0 * zone.SigmaPunkt[1]) / (3.0 * (zone.SigmaPunkt[0] + zone.SigmaPunkt[1]));
                        }
                    }
                    if (angleDegrees >= 0.005 && angleDegrees < 89.995)
                    {
                        localAngle = angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029832));
                        }
                        leverX = width - zone.CentroidX;
                        leverY = height - zone.CentroidY;
                    }
                    if (angleDegrees >= 89.995 && angleDegrees < 90.005)
                    {
                        if (zone.SigmaPunkt[1] > 0.0)
                        {
                            zone.SectionMoment = height * zone.NeutralAxisDepth * zone.SigmaPunkt[2] / 2.0;
                            leverX = width - zone.NeutralAxisDepth / 3.0;
                            leverY = height / 2.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[2] + zone.SigmaPunkt[1]) / 2.0;
                            leverX = width * (zone.SigmaPunkt[1] + 2.0 * zone.SigmaPunkt[2]) / (3.0 * (zone.SigmaPunkt[1] + zone.SigmaPunkt[2]));
                            leverY = height / 2.0;
                        }
                    }
                    if (angleDegrees >= 90.005 && angleDegrees < 179.995)
                    {
                        localAngle = 180.0 - angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029884));
                        }
                        leverX = width - zone.CentroidX;
                        leverY = zone.CentroidY;
                    }
                    if (angleDegrees >= 179.995 && angleDegrees < 180.005)
                    {
                        if (zone.SigmaPunkt[2] > 0.0)
                        {
                            zone.SectionMoment = width * zone.NeutralAxisDepth * zone.SigmaPunkt[3] / 2.0;
                            leverX = width / 2.0;
                            leverY = zone.NeutralAxisDepth / 3.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[2] + zone.SigmaPunkt[3]) / 2.0;
                            leverX = width / 2.0;
                            leverY = height * (zone.SigmaPunkt[3] + 2.0 * zone.SigmaPunkt[2]) / (3.0 * (zone.SigmaPunkt[3] + zone.SigmaPunkt[2]));
                        }
                    }
                    if (angleDegrees >= 180.005 && angleDegrees < 269.995)
                    {
                        localAngle = angleDegrees - 180.0;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] > -5E-324 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] < 0.0)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029936));
                        }
                        leverX = zone.CentroidX;
                        leverY = zone.CentroidY;
                    }
                    if (angleDegrees >= 269.995 && angleDegrees < 270.005)
                    {
                        if (zone.SigmaPunkt[3] > 0.0)
                        {
                            zone.SectionMoment = height * zone.NeutralAxisDepth * zone.SigmaPunkt[0] / 2.0;
                            leverX = zone.NeutralAxisDepth / 3.0;
                            leverY = height / 2.0;
                        }
                        else
                        {
                            zone.SectionMoment = width * height * (zone.SigmaPunkt[3] + zone.SigmaPunkt[0]) / 2.0;
                            leverX = width * (zone.SigmaPunkt[0] + 2.0 * zone.SigmaPunkt[3]) / (3.0 * (zone.SigmaPunkt[3] + zone.SigmaPunkt[0]));
                            leverY = height / 2.0;
                        }
                    }
                    if (angleDegrees >= 270.005 && angleDegrees < 359.995)
                    {
                        localAngle = 360.0 - angleDegrees;
                        zone.SinAlpha = Math.Sin(localAngle * 3.141592653589793 / 180.0);
                        zone.CosAlpha = Math.Cos(localAngle * 3.141592653589793 / 180.0);
                        zone.TanAlpha = zone.SinAlpha / zone.CosAlpha;
                        if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TriangularZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] > -5E-324 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossWidth(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            PentagonalZone(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] > -5E-324 && zone.SigmaPunkt[3] > -5E-324)
                        {
                            TrapezoidalZoneAcrossHeight(ref zone);
                        }
                        else if (zone.SigmaPunkt[0] < 0.0 && zone.SigmaPunkt[1] < 0.0 && zone.SigmaPunkt[2] < 0.0 && zone.SigmaPunkt[3] < 0.0)
                        {
                            FullCompressionZone(ref zone);
                        }
                        else
                        {
                            throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029988));
                        }
                        leverX = zone.CentroidX;
                        leverY = height - zone.CentroidY;
                    }
                    // Restores the dimensions and the angle before rotating the lever back into
                    // plate coordinates.
                    height *= 1.4142;
                    width *= 1.4142;
                    angleDegrees += 45.0;
                    if (angleDegrees > 360.0)
                    {
                        angleDegrees -= 360.0;
                    }
                    // Rotates the lever by 45 degrees out of the square's frame and lifts it by
                    // half the restored height. Example: (10, 10) becomes (14.14, height/2).
                    double rotatedX = leverX;
                    double rotatedY = leverY;
                    leverX = 0.7071 * (rotatedX + rotatedY);
                    leverY = 0.7071 * (rotatedY - rotatedX) + height / 2.0;
                }
            }
            finally
            {
                // Runs on normal exit and after an exception alike, so the caller always receives
                // the last force held in the zone.
                force = zone.SectionMoment;
            }
        }

        /// <summary>
        /// Checks whether the points are mirror-symmetric about the line coords = axis, pairing
        /// each point through its other coordinate. If all coords agree within 0.005, the points
        /// lie on one line and count as symmetric whatever the axis. Otherwise each point more than
        /// 0.005 off the axis needs a partner at the same distance on the other side with the same
        /// other coordinate. count must be at least 1, because coords[0] is read first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsSymmetric(int count, double axis, double[] coords, double[] otherCoords, ref bool symmetric)
        {
            symmetric = true;
            int i, j, matchCount;
            // Points within 0.005 of the axis are their own mirror images and are not counted
            // here.
            int offAxisCount = 0;
            double value = coords[0];
            double otherValue;
            int upper = count - 1;
            for (i = 0; i <= upper; i++)
            {
                if (Math.Abs(coords[i] - value) > 0.005)
                {
                    symmetric = false;
                }
                if (Math.Abs(coords[i] - axis) > 0.005)
                {
                    offAxisCount++;
                }
            }
            if (!symmetric)
            {
                // Reset so the pair search alone decides the answer.
                symmetric = true;
                matchCount = 0;
                upper = count - 1;
                for (i = 0; i <= upper; i++)
                {
                    int innerUpper = count - 1;
                    for (j = 0; j <= innerUpper; j++)
                    {
                        // For each off-axis point i, counts partners j that lie at the same
                        // distance from the axis at a different coordinate and share the other
                        // coordinate, that is, its mirror image. A point with two such partners
                        // counts twice.
                        if (i != j && Math.Abs(coords[i] - axis) > 0.005 && Math.Abs(coords[i] - coords[j]) > 0.005)
                        {
                            value = Math.Abs(coords[i] - axis);
                            otherValue = Math.Abs(coords[j] - axis);
                            if (Math.Abs(value - otherValue) < 0.005 && Math.Abs(otherCoords[i] - otherCoords[j]) < 0.005)
                            {
                                matchCount++;
                            }
                        }
                    }
                }
                // Fewer matches than off-axis points means at least one point lacks a mirror.
                // Example: points at x = 0 and x = 100 with equal y about axis 50 give two
                // off-axis points and two matches, so the set is symmetric.
                if (matchCount < offAxisCount)
                {
                    symmetric = false;
                }
            }
        }

        /// <summary>
        /// Finds the neutral-axis depth for the current angle and gradient with a secant iteration
        /// on the axial residual SumN = dowel tension forces + plate compression force − 1000 ×
        /// NormalForce. Every call restarts at depth 100 and tries depth 1 second. It stops when
        /// |SumN| is within tolerance or the step count passes MaxAnzahlSchritteN. It leaves in
        /// state the stresses, dowel forces, compression force and lever that the moment loops
        /// above read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateNeutralAxisDepth(ref IterationState state)
        {
            bool trueValue = true;
            state.NeutralAxisDepth = 100.0;
            state.DepthIterationCount = 1;
            int index;
            double tolerance = state.DifferenzN;
            bool done;
            do
            {
                // The strip width for circular integration grows with depth, from 0.2 at depth ≤
                // 10 to 5 above 600. Example: depth 100 gets step 1 and therefore 101 strips.
                if (state.NeutralAxisDepth <= 10.0)
                {
                    state.Calculator.integrationStep = 0.2;
                }
                else if (state.NeutralAxisDepth <= 20.0)
                {
                    state.Calculator.integrationStep = 0.3;
                }
                else if (state.NeutralAxisDepth <= 30.0)
                {
                    state.Calculator.integrationStep = 0.4;
                }
                else if (state.NeutralAxisDepth <= 50.0)
                {
                    state.Calculator.integrationStep = 0.5;
                }
                else if (state.NeutralAxisDepth <= 100.0)
                {
                    state.Calculator.integrationStep = 1.0;
                }
                else if (state.NeutralAxisDepth <= 200.0)
                {
                    state.Calculator.integrationStep = 2.0;
                }
                else if (state.NeutralAxisDepth <= 300.0)
                {
                    state.Calculator.integrationStep = 3.0;
                }
                else if (state.NeutralAxisDepth <= 600.0)
                {
                    state.Calculator.integrationStep = 4.0;
                }
                else
                {
                    state.Calculator.integrationStep = 5.0;
                }
                // A depth at or near zero becomes −0.1, so the no-compression branch below takes
                // it instead of the formulas that divide by depth.
                if (UnitConversions.IsNearZero(state.NeutralAxisDepth))
                {
                    state.NeutralAxisDepth = -0.1;
                }
                if (state.AnkerplatteKreis)
                {
                    // A circle's most compressed point lies on the perimeter in direction
                    // alphaRadians + π/2 from the centre (r, r), with r = PlateWidth/2.
                    state.XMaxDruckspannung = 0.5 * state.PlateWidth * (1.0 - Math.Cos(state.Calculator.alphaRadians + 1.5707963267948966));
                    state.YMaxDruckspannung = 0.5 * state.PlateWidth * (1.0 + Math.Sin(state.Calculator.alphaRadians + 1.5707963267948966));
                }
                else
                {
                    // Polygon plates first locate the most compressed corner. ComputeStresses then
                    // fills the corner and dowel stresses for this depth, which the zone
                    // integration and the dowel-force sum below read.
                    state.Calculator.FindFarthestPoint(state.Alfa, state.Calculator.alphaRadians, state.AnzahlPunkte, state.XPunkt, state.YPunkt, ref state.XMaxDruckspannung, ref state.YMaxDruckspannung, ref state.NrPunktMaxSigma);
                    state.Calculator.ComputeStresses(state.Calculator.onCompressionSide, state.Alfa, state.Calculator.alphaRadians, state.NeutralAxisDepth, state.Calculator.stressGradient, state.AnzahlPunkte, state.NrPunktMaxSigma, state.DowelCount, state.XPunkt, state.YPunkt, state.XDuebelOriginal, state.YDuebelOriginal, ref state.Calculator.pointCompression, ref state.Calculator.dowelCompression, ref state.SigmaPunkt, ref state.SigmaDuebel);
                }
                int upper;
                // Depth ≤ 0 leaves the plate with no compression. Dowel stresses are measured from
                // an axis moved past the peak point, away from the plate.
                if (state.NeutralAxisDepth <= 0.0)
                {
                    state.PlateMoment = 0.0;
                    state.SummeDbEx = 0.0;
                    state.SummeDbEy = 0.0;
                    upper = state.DowelCount;
                    for (index = 1; index <= upper; index++)
                    {
                        state.DowelLineStartX = state.XDuebelOriginal[index - 1];
                        state.DowelLineStartY = state.YDuebelOriginal[index - 1];
                        state.aWinkel1 = state.Calculator.alphaRadians + 1.5707963267948966;
                        state.DowelLineEndX = state.XMaxDruckspannung + state.NeutralAxisDepth * Math.Cos(state.aWinkel1);
                        state.DowelLineEndY = state.YMaxDruckspannung - state.NeutralAxisDepth * Math.Sin(state.aWinkel1);
                        state.aWinkel2 = state.Calculator.alphaRadians;
                        state.Calculator.intersectionMode = 0;
                        state.Calculator.IntersectLines(state.DowelLineStartX, state.DowelLineStartY, state.DowelLineEndX, state.DowelLineEndY, state.aWinkel1, state.aWinkel2, state.Calculator.intersectionMode, ref state.Calculator.intersectionX, ref state.Calculator.intersectionY);
                        state.Calculator.IsOnCompressionSide(state.DowelLineStartX, state.DowelLineStartY, state.DowelLineEndX, state.DowelLineEndY, state.Alfa, ref state.Calculator.onCompressionSide);
                        state.Calculator.dowelCompression[index - 1] = state.Calculator.onCompressionSide;
                        if (state.Calculator.onCompressionSide == trueValue)
                        {
                            state.Vorzeichen = -1.0;
                        }
                        else
                        {
                            state.Vorzeichen = 1.0;
                        }
                        // Stress = sign × perpendicular distance × gradient, the same rule
                        // ComputeStresses applies.
                        state.SigmaDuebel[index - 1] = state.Vorzeichen * Math.Sqrt(state.Calculator.Square(state.DowelLineStartX - state.Calculator.intersectionX) + state.Calculator.Square(state.DowelLineStartY - state.Calculator.intersectionY)) * state.Calculator.stressGradient;
                    }
                } else if (state.AnkerplatteKreis)
                {
                    // PlateWidth serves as the diameter. The circle helper returns the force and
                    // centroid straight into PlateMoment and SummeDbEx/Ey.
                    state.Calculator.IntegrateCircularPlate(state.PlateWidth, state.NeutralAxisDepth, state.Calculator.stressGradient, state.Calculator.alphaRadians, state.XMaxDruckspannung, state.YMaxDruckspannung, state.Calculator.integrationStep, ref state.Calculator.circleFullyCompressed, ref state.PlateMoment, ref state.SummeDbEx, ref state.SummeDbEy);
                    upper = state.DowelCount;
                    for (index = 1; index <= upper; index++)
                    {
                        state.Calculator.currentX = state.XDuebelOriginal[index - 1];
                        state.Calculator.currentY = state.YDuebelOriginal[index - 1];
                        state.Calculator.lineAngle1 = state.Calculator.alphaRadians + 1.5707963267948966;
                        state.Calculator.linePointX = state.XMaxDruckspannung + state.NeutralAxisDepth * Math.Cos(state.Calculator.lineAngle1);
                        state.Calculator.linePointY = state.YMaxDruckspannung - state.NeutralAxisDepth * Math.Sin(state.Calculator.lineAngle1);
                        state.Calculator.lineAngle2 = state.Calculator.alphaRadians;
                        state.Calculator.intersectionMode = 0;
                        state.Calculator.IntersectLines(state.Calculator.currentX, state.Calculator.currentY, state.Calculator.linePointX, state.Calculator.linePointY, state.Calculator.lineAngle1, state.Calculator.lineAngle2, state.Calculator.intersectionMode, ref state.Calculator.intersectionX, ref state.Calculator.intersectionY);
                        state.Calculator.IsOnCompressionSide(state.Calculator.currentX, state.Calculator.currentY, state.Calculator.linePointX, state.Calculator.linePointY, state.Alfa, ref state.Calculator.onCompressionSide);
                        state.Calculator.dowelCompression[index - 1] = state.Calculator.onCompressionSide;
                        if (state.Calculator.onCompressionSide == trueValue)
                        {
                            state.Vorzeichen = -1.0;
                        }
                        else
                        {
                            state.Vorzeichen = 1.0;
                        }
                        state.SigmaDuebel[index - 1] = state.Vorzeichen * Math.Sqrt(state.Calculator.Square(state.Calculator.currentX - state.Calculator.intersectionX) + state.Calculator.Square(state.Calculator.currentY - state.Calculator.intersectionY)) * state.Calculator.stressGradient;
                    }
                }
                else
                {
                    // ComputeCompressionZone's width parameter receives PlateDepth and its height
                    // parameter receives PlateWidth.
                    state.Calculator.ComputeCompressionZone(state.NrPunktMaxSigma, state.Alfa, state.Calculator.alphaRadians, state.PlateDepth, state.PlateWidth, state.NeutralAxisDepth, state.SigmaPunkt, state.Rechteckplatte, state.RauteQuadratisch, ref state.PlateMoment, ref state.SummeDbEx, ref state.SummeDbEy);
                }
                state.SumN = 0.0;
                upper = state.DowelCount;
                for (index = 1; index <= upper; index++)
                {
                    // Dowels with negative (compressive) stress carry nothing; tension dowels get
                    // Eedeb × DowelArea × stress.
                    if (state.SigmaDuebel[index - 1] < 0.0)
                    {
                        state.DowelNormalForces[index - 1] = 0.0;
                    }
                    else
                    {
                        state.DowelNormalForces[index - 1] = state.Eedeb * state.DowelArea * state.SigmaDuebel[index - 1];
                    }
                    state.SumN += state.DowelNormalForces[index - 1];
                }
                // The compression force is negative, so a zero residual means dowel tension plus
                // plate compression equals 1000 × NormalForce.
                state.SumN = state.SumN + state.PlateMoment - 1000.0 * state.NormalForce;
                // The tolerance is FaktorDiff × DifferenzN for the first 80% of the allowed steps
                // and DifferenzN afterwards. With CalculateAnchorPlate's settings that is 2 for
                // steps 1–24 and 10 from step 25 on.
                tolerance = ((state.DepthIterationCount <= 0.8 * state.MaxAnzahlSchritteN) ? state.FaktorDiff * state.DifferenzN : state.DifferenzN);
                if (Math.Abs(state.SumN) > tolerance)
                {
                    // The first miss stores (depth, SumN) as the earlier secant point and tries
                    // depth 1 next.
                    if (state.DepthIterationCount == 1)
                    {
                        state.DepthIterationCount = state.DepthIterationCount + 1;
                        state.SumN1 = state.SumN;
                        state.PreviousNeutralAxisDepth = state.NeutralAxisDepth;
                        state.NeutralAxisDepth = 1.0;
                    } else {
                        // Nearly equal residuals would make the secant denominator vanish, so the
                        // current residual is shrunk by 2%.
                        if (Math.Abs(state.SumN1 - state.SumN) < 5E-07 * 2.0)
                        {
                            state.SumN = 0.98 * state.SumN;
                        }
                        // Secant step. Example: SumN = 500 at depth 100 and −300 at depth 1 give 1
                        // + 300 × 99 / 800 = 38.125.
                        state.SecantDepth = state.NeutralAxisDepth - state.SumN * (state.PreviousNeutralAxisDepth - state.NeutralAxisDepth) / (state.SumN1 - state.SumN);
                        state.PreviousNeutralAxisDepth = state.NeutralAxisDepth;
                        state.SumN1 = state.SumN;
                        state.NeutralAxisDepth = state.SecantDepth;
                        state.DepthIterationCount = state.DepthIterationCount + 1;
                    }
                }
                // The counter advances only after a miss, so a first-step hit ends the loop with
                // DepthIterationCount still 1.
                done = (Math.Abs(state.SumN) <= tolerance || state.DepthIterationCount > state.MaxAnzahlSchritteN);
            } while (!done);
        }

        /// <summary>
        /// Searches for the stress slope, in degrees with gradient = its tangent, that brings SumMx
        /// within tolerance, solving the depth anew for every slope. The caller's start value is
        /// tried first, then 89.9 and 22.5. After that a secant step, or a bisection on every fifth
        /// step, follows through Interpolator once the residuals change sign, and otherwise the
        /// slope shrinks toward Delta1/KSigb. VertauscheMomente selects which moment this loop
        /// balances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateStressSlope(ref IterationState state)
        {
            bool trueValue = true;
            state.KSigb = 1;
            int index;
            double tolerance = state.DifferenzMx;
            bool done;
            do
            {
                IterateNeutralAxisDepth(ref state);
                state.DowelMomentSumX = 0.0;
                int upper = state.DowelCount;
                for (index = 1; index <= upper; index++)
                {
                    // With VertauscheMomente set, dowel moments are taken with the Y coordinates,
                    // otherwise with the X coordinates.
                    if (state.VertauscheMomente)
                    {
                        state.DowelMomentSumX = state.DowelMomentSumX + state.DowelNormalForces[index - 1] * state.YDuebelOriginal[index - 1];
                    }
                    else
                    {
                        state.DowelMomentSumX = state.DowelMomentSumX + state.DowelNormalForces[index - 1] * state.XDuebelOriginal[index - 1];
                    }
                }
                if (state.VertauscheMomente)
                {
                    // Residual for the swapped case: the external moment scaled by 1000000, the
                    // compression force times its y lever, the dowel moments and the normal force
                    // acting at the dowel centroid should sum to zero.
                    state.SumMx = 1000000.0 * state.MySchwerpunktDuebel - state.PlateMoment * state.SummeDbEy - state.DowelMomentSumX + 1000.0 * state.NormalForce * state.YSchwerpunktDuebel;
                }
                else
                {
                    // Unswapped residual: the same balance using Mx, the x lever and the X
                    // coordinates, with the opposite sign convention.
                    state.SumMx = 1000000.0 * state.MxSchwerpunktDuebel + state.PlateMoment * state.SummeDbEx + state.DowelMomentSumX - 1000.0 * state.NormalForce * state.XSchwerpunktDuebel;
                }
                // Same relaxation as the depth loop: 200 for the first 40 steps, 1000 afterwards.
                tolerance = ((state.KSigb <= 0.8 * state.MaxAnzahlSchritteMx) ? state.FaktorDiff * state.DifferenzMx : state.DifferenzMx);
                if (Math.Abs(state.SumMx) > tolerance)
                {
                    // The first miss stores the starting slope and its residual, then jumps to a
                    // steep 89.9 degrees.
                    if (state.KSigb == 1)
                    {
                        state.SumMx1 = state.SumMx;
                        state.Delta1 = state.Calculator.stressSlopeDegrees;
                        state.Calculator.stressSlopeDegrees = 89.9;
                        state.Calculator.stressSlopeRadians = state.Calculator.stressSlopeDegrees * 3.141592653589793 / 180.0;
                        state.Calculator.stressGradient = Math.Sin(state.Calculator.stressSlopeRadians) / Math.Cos(state.Calculator.stressSlopeRadians);
                    }
                    else if (state.KSigb == 2)
                    {
                        state.SumMx2 = state.SumMx;
                        state.Delta2 = state.Calculator.stressSlopeDegrees;
                        state.Calculator.stressSlopeDegrees = 22.5;
                        state.Calculator.stressSlopeRadians = state.Calculator.stressSlopeDegrees * 3.141592653589793 / 180.0;
                        state.Calculator.stressGradient = Math.Sin(state.Calculator.stressSlopeRadians) / Math.Cos(state.Calculator.stressSlopeRadians);
                    }
                    else
                    {
                        // All three stored residuals share a sign, so nothing is bracketed yet.
                        // The newest result becomes the second point and the slope moves to Delta1
                        // divided by the step count; example: step 3 tries Delta1/3.
                        if ((state.SumMx1 < 0.0 && state.SumMx2 < 0.0 && state.SumMx < 0.0) || (state.SumMx1 > 0.0 && state.SumMx2 > 0.0 && state.SumMx > 0.0))
                        {
                            state.SumMx2 = state.SumMx;
                            state.Delta2 = state.Calculator.stressSlopeDegrees;
                            state.Calculator.stressSlopeDegrees = state.Delta1 / (double)state.KSigb;
                        }
                        else
                        {
                            // Once residuals of opposite sign exist, the next slope comes from
                            // Interpolator, which receives both stored (slope, residual) pairs by
                            // reference; every fifth step uses bisection instead of a secant.
                            Interpolator.InterpolationMode mode = Interpolator.InterpolationMode.Secant;
                            if (state.KSigb % 5 == 0)
                            {
                                mode = Interpolator.InterpolationMode.Bisection;
                            }
                            state.Calculator.stressSlopeDegrees = Interpolator.NextRootEstimate(state.Calculator.stressSlopeDegrees, state.SumMx, mode, ref state.Delta1, ref state.SumMx1, ref state.Delta2, ref state.SumMx2);
                        }
                        state.Calculator.stressSlopeRadians = state.Calculator.stressSlopeDegrees * 3.141592653589793 / 180.0;
                        state.Calculator.stressGradient = Math.Sin(state.Calculator.stressSlopeRadians) / Math.Cos(state.Calculator.stressSlopeRadians);
                    }
                }
                state.KSigb = state.KSigb + 1;
                // The loop also ends when Iteration_Abgebrochen is set, and the step limit is
                // MaxAnzahlSchritteMx.
                done = (Math.Abs(state.SumMx) <= tolerance || state.KSigb > state.MaxAnzahlSchritteMx || state.Iteration_Abgebrochen == trueValue);
            } while (!done);
        }

        /// <summary>
        /// Outermost loop over the neutral-axis angle state.Alfa. For each trial it resets the
        /// slope to 1E-07 degrees, solves slope and depth through IterateStressSlope, and evaluates
        /// the second moment residual SumMy. KIteration picks the mode: 3 accepts the angle as
        /// given with SumMy forced to 0, 2 evaluates one angle and leaves, and values below 2
        /// iterate the angle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateAngle(ref IterationState state)
        {
            bool trueValue = true;
            int index;
            double tolerance = state.DifferenzMy;
            bool done;
            do
            {
                // Each angle starts from the same near-flat slope, so results do not depend on the
                // previous angle's slope.
                state.Calculator.stressSlopeDegrees = 1E-07;
                state.Calculator.stressSlopeRadians = state.Calculator.stressSlopeDegrees * 3.141592653589793 / 180.0;
                state.Calculator.stressGradient = Math.Sin(state.Calculator.stressSlopeRadians) / Math.Cos(state.Calculator.stressSlopeRadians);
                IterateStressSlope(ref state);
                // Mode 3 is used when the angle is fixed by symmetry or by a zero-width range.
                if (state.KIteration == 3)
                {
                    state.Schleife_verlassen = true;
                    state.SumMy = 0.0;
                }
                else
                {
                    state.DowelMomentSumY = 0.0;
                    int upper = state.DowelCount;
                    for (index = 1; index <= upper; index++)
                    {
                        // Dowel moments here use the coordinate the slope loop did not use, so the
                        // two loops balance different moments.
                        if (state.VertauscheMomente)
                        {
                            state.DowelMomentSumY = state.DowelMomentSumY + state.DowelNormalForces[index - 1] * state.XDuebelOriginal[index - 1];
                        }
                        else
                        {
                            state.DowelMomentSumY = state.DowelMomentSumY + state.DowelNormalForces[index - 1] * state.YDuebelOriginal[index - 1];
                        }
                    }
                    if (state.VertauscheMomente)
                    {
                        state.SumMy = 1000000.0 * state.MxSchwerpunktDuebel + state.PlateMoment * state.SummeDbEx + state.DowelMomentSumY - 1000.0 * state.NormalForce * state.XSchwerpunktDuebel;
                    }
                    else
                    {
                        state.SumMy = 1000000.0 * state.MySchwerpunktDuebel - state.PlateMoment * state.SummeDbEy - state.DowelMomentSumY + 1000.0 * state.NormalForce * state.YSchwerpunktDuebel;
                    }
                    // Relaxes from 200 to 1000 once KAlfa passes 80% of MaxAnzahlSchritteMy.
                    tolerance = ((state.KAlfa <= 0.8 * state.MaxAnzahlSchritteMy) ? state.FaktorDiff * state.DifferenzMy : state.DifferenzMy);
                    if (Math.Abs(state.SumMy) > tolerance)
                    {
                        if (state.KIteration < 2)
                        {
                            if (state.KAlfa == 1)
                            {
                                state.Alfa1 = state.Alfa;
                                state.SumMy1 = state.SumMy;
                                // The first trial is the angle the caller set, normally
                                // AngleLowerBound, and the second is AngleUpperBound.
                                state.Alfa = state.AngleUpperBound;
                                state.Calculator.alphaRadians = state.Alfa * 3.141592653589793 / 180.0;
                                state.KAlfa = state.KAlfa + 1;
                            }
                            else if (state.KAlfa == 2)
                            {
                                state.Alfa2 = state.Alfa;
                                state.SumMy2 = state.SumMy;
                                // The third trial is the midpoint of the two. When the first angle
                                // is larger, the range wraps through 360: for example 330 and 10
                                // give 350.
                                if (UnitConversions.AlmostEquals(state.Alfa1, state.Alfa2))
                                {
                                    state.Alfa = state.Alfa1;
                                }
                                else if (state.Alfa1 < state.Alfa2)
                                {
                                    state.Alfa = (state.Alfa1 + state.Alfa2) / 2.0;
                                }
                                else
                                {
                                    state.Alfa = (state.Alfa1 + state.Alfa2 + 360.0) / 2.0;
                                }
                                state.Calculator.alphaRadians = state.Alfa * 3.141592653589793 / 180.0;
                                state.KAlfa = state.KAlfa + 1;
                            }
                            else
                            {
                                Interpolator.InterpolationMode mode = Interpolator.InterpolationMode.Secant;
                                if (state.KAlfa % 5 == 0)
                                {
                                    mode = Interpolator.InterpolationMode.Bisection;
                                }
                                // Two residuals of the same sign bracket nothing. KAlfa is set to
                                // the maximum, so the increment below ends the loop and
                                // Schleife_verlassen is set after it.
                                if ((state.SumMy1 < 0.0 && state.SumMy2 < 0.0) || (state.SumMy1 > 0.0 && state.SumMy2 > 0.0))
                                {
                                    state.KAlfa = state.MaxAnzahlSchritteMy;
                                }
                                else
                                {
                                    state.Alfa = Interpolator.NextRootEstimate(state.Alfa, state.SumMy, mode, ref state.Alfa1, ref state.SumMy1, ref state.Alfa2, ref state.SumMy2);
                                }
                                // 0.017453292519943295 is π/180, the same conversion written
                                // elsewhere as × π / 180.
                                state.Calculator.alphaRadians = state.Alfa * 0.017453292519943295;
                                state.KAlfa = state.KAlfa + 1;
                            }
                        }
                        else
                        {
                            // Mode 2, and any value of 2 or more other than 3, stops after the
                            // first evaluation, which lets the caller sample SumMy at a chosen
                            // angle.
                            state.Schleife_verlassen = true;
                        }
                    }
                }
                done = ((Math.Abs(state.SumMy) <= tolerance || state.KAlfa > state.MaxAnzahlSchritteMy || state.Schleife_verlassen) || state.Iteration_Abgebrochen == trueValue);
            } while (!done);
            // An exhausted step budget is reported through Schleife_verlassen.
            if (state.KAlfa > state.MaxAnzahlSchritteMy)
            {
                state.Schleife_verlassen = true;
            }
        }

        /// <summary>
        /// Looks for a sign change of SumMy among three candidate angles to set AngleLowerBound and
        /// AngleUpperBound. At each candidate only the slope and depth loops run, without an angle
        /// iteration. If no sign change is found, the range becomes 10 degrees either side of the
        /// middle candidate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BracketAngle(ref IterationState state)
        {
            int sample, index;
            bool bracketFound;
            int sampleCount = 3;
            for (sample = 1; sample <= sampleCount; sample++)
            {
                // The bounds are reset to the sentinel on every pass, so only the tests on the
                // last pass decide the result.
                state.AngleLowerBound = -999999.0;
                state.AngleUpperBound = -999999.0;
                state.Alfa = state.CandidateAngles[sample - 1];
                state.Calculator.alphaRadians = state.Alfa * 0.017453292519943295;
                // The angle stays fixed at the candidate; IterateStressSlope balances only SumMx
                // and SumN here.
                IterateStressSlope(ref state);
                state.DowelMomentSumY = 0.0;
                int upper = state.DowelCount;
                for (index = 1; index <= upper; index++)
                {
                    if (state.VertauscheMomente)
                    {
                        state.DowelMomentSumY = state.DowelMomentSumY + state.DowelNormalForces[index - 1] * state.XDuebelOriginal[index - 1];
                    }
                    else
                    {
                        state.DowelMomentSumY = state.DowelMomentSumY + state.DowelNormalForces[index - 1] * state.YDuebelOriginal[index - 1];
                    }
                }
                if (state.VertauscheMomente)
                {
                    state.SumMy = 1000000.0 * state.MxSchwerpunktDuebel + state.PlateMoment * state.SummeDbEx + state.DowelMomentSumY - 1000.0 * state.NormalForce * state.XSchwerpunktDuebel;
                }
                else
                {
                    state.SumMy = 1000000.0 * state.MySchwerpunktDuebel - state.PlateMoment * state.SummeDbEy - state.DowelMomentSumY + 1000.0 * state.NormalForce * state.YSchwerpunktDuebel;
                }
                state.SumMyAl[sample - 1] = state.SumMy;
                // SumMyAl starts as zeros, so the first two passes can match on placeholder
                // values, but the third pass overwrites the bounds using all three residuals. A
                // zero residual counts as a sign change, and a change between candidates 1 and 2
                // overrides one between 0 and 1.
                if ((state.SumMyAl[0] >= 0.0 && state.SumMyAl[1] <= 0.0) || (state.SumMyAl[0] < 0.0 && state.SumMyAl[1] > 0.0))
                {
                    state.AngleLowerBound = state.CandidateAngles[0];
                    state.AngleUpperBound = state.CandidateAngles[1];
                }
                if ((state.SumMyAl[2] >= 0.0 && state.SumMyAl[1] <= 0.0) || (state.SumMyAl[2] < 0.0 && state.SumMyAl[1] > 0.0))
                {
                    state.AngleLowerBound = state.CandidateAngles[1];
                    state.AngleUpperBound = state.CandidateAngles[2];
                }
                bracketFound = true;
                // A bracket ending at candidate angle 0 is treated as ending at 360, so a range
                // such as 270 to 0 stays increasing.
                if (UnitConversions.IsNearZero(state.AngleUpperBound))
                {
                    state.AngleUpperBound = 360.0;
                }
                if (state.AngleLowerBound < -9998.0)
                {
                    bracketFound = false;
                }
                if (state.AngleUpperBound < -9998.0)
                {
                    bracketFound = false;
                }
                // Without a bracket the range is centred on the middle candidate; for example 90
                // gives 80 to 100.
                if (!bracketFound)
                {
                    state.AngleLowerBound = state.CandidateAngles[1] - 10.0;
                    state.AngleUpperBound = state.CandidateAngles[1] + 10.0;
                }
            }
        }


        /// <summary>
        /// Carries every input, working value and result of the nested iterations. It is passed by
        /// reference so that the loops and CalculateAnchorPlate share one copy, whose results the
        /// finally block there copies to the caller. Array fields hold the caller's arrays
        /// themselves, so element writes reach the caller directly.
        /// </summary>
        private struct IterationState
        {

            /// <summary>
            /// Current neutral-axis depth. IterateNeutralAxisDepth resets it to 100 on every call.
            /// </summary>
            public double NeutralAxisDepth;

            /// <summary>
            /// Step counter of the depth loop, used for its step limit and for tolerance
            /// relaxation.
            /// </summary>
            public int DepthIterationCount;

            /// <summary>
            /// Base tolerance for the axial residual SumN.
            /// </summary>
            public double DifferenzN;

            public DowelGroupAnalysis Calculator;

            /// <summary>
            /// True for a circular plate, which switches to the perimeter peak point and to
            /// IntegrateCircularPlate.
            /// </summary>
            public bool AnkerplatteKreis;

            /// <summary>
            /// Coordinates of the most compressed plate point, from which the neutral axis is
            /// placed depth away.
            /// </summary>
            public double XMaxDruckspannung;

            /// <summary>
            /// Plate width, which also serves as the diameter of a circular plate.
            /// </summary>
            public double PlateWidth;

            public double YMaxDruckspannung;

            /// <summary>
            /// Neutral-axis angle in degrees, kept in the range 0 to 360 by the searches.
            /// </summary>
            public double Alfa;

            public int AnzahlPunkte;

            public double[] XPunkt;

            public double[] YPunkt;

            /// <summary>
            /// One-based index of the most compressed plate point.
            /// </summary>
            public int NrPunktMaxSigma;

            public int DowelCount;

            public double[] XDuebelOriginal;

            public double[] YDuebelOriginal;

            /// <summary>
            /// Stresses at plate points and at dowels, with compression negative; they are the
            /// caller's arrays.
            /// </summary>
            public double[] SigmaPunkt;

            public double[] SigmaDuebel;

            /// <summary>
            /// Receives the compression force (negative) from the zone integration; it is divided
            /// by 1000 once the iteration converges.
            /// </summary>
            public double PlateMoment;

            /// <summary>
            /// Lever coordinates of the compression force.
            /// </summary>
            public double SummeDbEx;

            public double SummeDbEy;

            /// <summary>
            /// Working values for the dowel loop in the depth ≤ 0 branch, where Vorzeichen holds
            /// the ±1 sign.
            /// </summary>
            public double DowelLineStartX;

            public double DowelLineStartY;

            public double aWinkel1;

            public double DowelLineEndX;

            public double DowelLineEndY;

            public double aWinkel2;

            public double Vorzeichen;

            /// <summary>
            /// Plate dimension passed to ComputeCompressionZone as its width and used in the area
            /// formulas for pure axial load.
            /// </summary>
            public double PlateDepth;

            public bool Rechteckplatte;

            public bool RauteQuadratisch;

            /// <summary>
            /// Axial residual of the latest depth evaluation.
            /// </summary>
            public double SumN;

            /// <summary>
            /// Dowel forces, zero for compressed dowels. CalculateAnchorPlate divides them by 1000
            /// at the end.
            /// </summary>
            public double[] DowelNormalForces;

            public double Eedeb;

            public double DowelArea;

            /// <summary>
            /// Applied normal force, positive in tension: in the pure-axial case a positive value
            /// is shared equally among the dowels.
            /// </summary>
            public double NormalForce;

            /// <summary>
            /// Step limit of the depth loop.
            /// </summary>
            public int MaxAnzahlSchritteN;

            /// <summary>
            /// Factor applied to each tolerance during the first 80% of a loop's steps.
            /// </summary>
            public double FaktorDiff;

            /// <summary>
            /// Earlier secant point of the depth loop and the next depth it proposes.
            /// </summary>
            public double SumN1;

            public double PreviousNeutralAxisDepth;

            public double SecantDepth;

            /// <summary>
            /// Step counter of the slope loop. CalculateAnchorPlate also reads it after
            /// IterateAngle to judge whether the slope converged.
            /// </summary>
            public int KSigb;

            public double DifferenzMx;

            public double DowelMomentSumX;

            /// <summary>
            /// True when |Mx| &lt; |My|. It swaps which moment and which dowel coordinate each of
            /// the two moment loops uses.
            /// </summary>
            public bool VertauscheMomente;

            public double SumMx;

            /// <summary>
            /// Applied moments and the dowel centroid coordinates at which the normal force acts in
            /// the moment residuals.
            /// </summary>
            public double MySchwerpunktDuebel;

            public double YSchwerpunktDuebel;

            public double MxSchwerpunktDuebel;

            public double XSchwerpunktDuebel;

            public int MaxAnzahlSchritteMx;

            /// <summary>
            /// The two stored (slope, residual) points of the slope search.
            /// </summary>
            public double SumMx1;

            public double Delta1;

            public double SumMx2;

            public double Delta2;

            /// <summary>
            /// Checked by all three loops as an early exit, and set by CalculateAnchorPlate when
            /// the final residuals exceed their tolerances.
            /// </summary>
            public bool Iteration_Abgebrochen;

            public double DifferenzMy;

            /// <summary>
            /// Mode selector for IterateAngle: 0 iterates, 2 evaluates once, 3 accepts the angle as
            /// given.
            /// </summary>
            public int KIteration;

            /// <summary>
            /// General exit flag, reused by IterateAngle and by the search loops in
            /// CalculateAnchorPlate.
            /// </summary>
            public bool Schleife_verlassen;

            public double SumMy;

            public double DowelMomentSumY;

            /// <summary>
            /// Step counter of the angle loop.
            /// </summary>
            public int KAlfa;

            public int MaxAnzahlSchritteMy;

            /// <summary>
            /// The two stored (angle, residual) points of the angle search.
            /// </summary>
            public double Alfa1;

            public double SumMy1;

            /// <summary>
            /// Angle range for the search, with -999999 marking an unset bound in BracketAngle.
            /// </summary>
            public double AngleUpperBound;

            public double Alfa2;

            public double SumMy2;

            public double AngleLowerBound;

            /// <summary>
            /// Three candidate angles for BracketAngle and the SumMy found at each.
            /// </summary>
            public double[] CandidateAngles;

            public double[] SumMyAl;
        }


        /// <summary>
        /// Computes the stresses, dowel forces and compression resultant of an anchor plate under a
        /// normal force and two moments, returning the final neutral-axis angle and depth. Inputs
        /// go into an IterationState; the angle range comes from moment signs and symmetry, then
        /// sampling and stepped searches narrow it before a final IterateAngle run. dowelForces
        /// needs at least nine entries, and for circular plates pointX, pointY and pointStresses
        /// need four. The finally block writes most outputs even if a helper throws;
        /// maxCompressiveStress is set only on the pure-axial and converged paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CalculateAnchorPlate(double plateDepth, double plateWidth, double elasticModulus, double dowelArea, double normalForce, double reserved1, double reserved2,
            int maxStressPointIndex, int pointCount, int reservedCount, int dowelCount, double[] pointX, double[] pointY, double[] dowelX, double[] dowelY, int[] reservedIndices1, int[] reservedIndices2,
            double dowelCentroidX, double dowelCentroidY, double plateCentroidX, double plateCentroidY, double momentX, double momentY,
            bool isRectangular, bool isSquareDiamond, bool isCircular, ref double[] pointStresses, ref double[] dowelStresses, ref double compressionForce, ref double compressionLeverX,
            ref double compressionLeverY, ref double maxCompressiveStress, ref double neutralAxisDepth, ref double angle, ref double[] dowelForces, ref bool iterationAborted, ref bool symmetricY, ref bool symmetricX)
        {
            bool trueValue = true;
            DowelGroupAnalysis self = this;
            IterationState state = default(IterationState);
            // Parameters that are both input and output seed the state: the incoming depth, angle,
            // compression force, levers and aborted flag.
            state.NeutralAxisDepth = neutralAxisDepth;
            state.Calculator = this;
            state.AnkerplatteKreis = isCircular;
            state.PlateWidth = plateWidth;
            state.Alfa = angle;
            state.AnzahlPunkte = pointCount;
            state.XPunkt = pointX;
            state.YPunkt = pointY;
            state.NrPunktMaxSigma = maxStressPointIndex;
            state.DowelCount = dowelCount;
            state.XDuebelOriginal = dowelX;
            state.YDuebelOriginal = dowelY;
            state.SigmaPunkt = pointStresses;
            state.SigmaDuebel = dowelStresses;
            state.PlateMoment = compressionForce;
            state.SummeDbEx = compressionLeverX;
            state.SummeDbEy = compressionLeverY;
            state.PlateDepth = plateDepth;
            state.Rechteckplatte = isRectangular;
            state.RauteQuadratisch = isSquareDiamond;
            state.DowelNormalForces = dowelForces;
            state.Eedeb = elasticModulus;
            state.DowelArea = dowelArea;
            state.NormalForce = normalForce;
            state.MySchwerpunktDuebel = momentY;
            state.YSchwerpunktDuebel = dowelCentroidY;
            state.MxSchwerpunktDuebel = momentX;
            state.XSchwerpunktDuebel = dowelCentroidX;
            state.Iteration_Abgebrochen = iterationAborted;
            try
            {
                int index;
                int firstIndex = 0, lastIndex;
                double stepStartAngle = 0.0, swap, direction;
                bool plateSymmetricY = false, plateSymmetricX = false;
                state.CandidateAngles = new double[3];
                state.SumMyAl = new double[3];
                bool found, flag;
                double[] sampleAngles = new double[20];
                double[] sampleMomentsY = new double[20];
                double[] sampleMomentsX = new double[20];
                int upper = 4;
                // Clears the four point flags and the nine dowel flags, plus the first nine dowel
                // forces, whatever the actual counts.
                for (index = 1; index <= upper; index++)
                {
                    pointCompression[index - 1] = false;
                }
                upper = 9;
                for (index = 1; index <= upper; index++)
                {
                    dowelCompression[index - 1] = false;
                }
                upper = 9;
                for (index = 1; index <= upper; index++)
                {
                    state.DowelNormalForces[index - 1] = 0.0;
                }
                state.AngleLowerBound = 0.0;

                // Step limits of 30 for depth and 50 for each moment, with tolerances 10, 1000 and
                // 1000. FaktorDiff = 0.2 makes each loop five times stricter during its first 80%
                // of steps.
                state.MaxAnzahlSchritteN = 30;
                state.MaxAnzahlSchritteMx = 50;
                state.MaxAnzahlSchritteMy = 50;
                state.FaktorDiff = 0.2;
                state.DifferenzN = 10.0;
                state.DifferenzMx = 1000.0;
                state.DifferenzMy = 1000.0;
                // Dowel symmetry about the vertical line through the dowel centroid (symmetricX)
                // and about the horizontal line through it (symmetricY).
                self.IsSymmetric(state.DowelCount, state.XSchwerpunktDuebel, state.XDuebelOriginal, state.YDuebelOriginal, ref symmetricX);
                self.IsSymmetric(state.DowelCount, state.YSchwerpunktDuebel, state.YDuebelOriginal, state.XDuebelOriginal, ref symmetricY);
                // A circle counts as symmetric about both axes; other plates are tested through
                // their corner points about the plate centroid.
                if (state.AnkerplatteKreis)
                {
                    plateSymmetricX = true;
                    plateSymmetricY = true;
                } else
                {
                    self.IsSymmetric(state.AnzahlPunkte, plateCentroidX, state.XPunkt, state.YPunkt, ref plateSymmetricX);
                    self.IsSymmetric(state.AnzahlPunkte, plateCentroidY, state.YPunkt, state.XPunkt, ref plateSymmetricY);
                }
                // The larger moment in magnitude is balanced by the slope loop, and the smaller
                // one by the angle loop.
                if (Math.Abs(state.MxSchwerpunktDuebel) < Math.Abs(state.MySchwerpunktDuebel))
                {
                    state.VertauscheMomente = true;
                } else
                {
                    state.VertauscheMomente = false;
                }
                // With both moments negligible the load is purely axial: no iteration runs and the
                // depth is reported as 0.
                if (Math.Abs(state.MxSchwerpunktDuebel) < 0.0005 && Math.Abs(state.MySchwerpunktDuebel) < 0.0005)
                {
                    state.NeutralAxisDepth = 0.0;
                    state.PlateMoment = 0.0;
                    state.SummeDbEx = 0.0;
                    state.SummeDbEy = 0.0;
                    upper = state.DowelCount;
                    for (index = 1; index <= upper; index++)
                    {
                        // Tension is shared equally among the dowels. maxCompressiveStress is set
                        // inside this loop, so with no dowels it keeps its incoming value.
                        if (state.NormalForce > 0.0)
                        {
                            state.DowelNormalForces[index - 1] = state.NormalForce / (double)state.DowelCount;
                            maxCompressiveStress = 0.0;
                        } else
                        {
                            state.DowelNormalForces[index - 1] = 0.0;
                            if (state.Rechteckplatte)
                            {
                                // Compression is spread evenly over the plate area: depth × width
                                // for a rectangle, half of that for the diamond, and
                                // π·width·depth/4 for the circle.
                                maxCompressiveStress = state.NormalForce / (state.PlateDepth * state.PlateWidth);
                            }
                            if (state.RauteQuadratisch)
                            {
                                maxCompressiveStress = state.NormalForce / (state.PlateDepth * state.PlateWidth / 2.0);
                            }
                            if (state.AnkerplatteKreis)
                            {
                                maxCompressiveStress = state.NormalForce / (3.141592653589793 * state.PlateWidth * state.PlateDepth / 4.0);
                            }
                        }
                    }
                } else
                {
                    // Only Mx acts. When dowels and plate are symmetric about the same horizontal
                    // line, the neutral axis must lie at 90 or 270 degrees and both bounds are set
                    // equal.
                    if (Math.Abs(state.MySchwerpunktDuebel) < 0.00005 && state.MxSchwerpunktDuebel != 0.0)
                    {
                        if (symmetricY == trueValue && plateSymmetricY == trueValue &&
                        Math.Abs(state.YSchwerpunktDuebel - plateCentroidY) < 0.05)
                        {
                            if (state.MxSchwerpunktDuebel < 0.0)
                            {
                                state.AngleLowerBound = 270.0;
                                state.AngleUpperBound = 270.0;
                            } else
                            {
                                state.AngleLowerBound = 90.0;
                                state.AngleUpperBound = 90.0;
                            }
                        } else
                        {
                            // Otherwise BracketAngle tests three angles covering the half-turn
                            // that fits Mx's sign.
                            if (state.MxSchwerpunktDuebel < 0.0)
                            {
                                state.CandidateAngles[0] = 180.0;
                                state.CandidateAngles[1] = 270.0;
                                state.CandidateAngles[2] = 0.0;
                                BracketAngle(ref state);
                            } else
                            {
                                state.CandidateAngles[0] = 0.0;
                                state.CandidateAngles[1] = 90.0;
                                state.CandidateAngles[2] = 180.0;
                                BracketAngle(ref state);
                            }
                        }
                    }
                    // Only My acts, handled the same way with 0 or 180 degrees for the symmetric
                    // case.
                    if (Math.Abs(state.MxSchwerpunktDuebel) < 0.00005 && state.MySchwerpunktDuebel != 0.0)
                    {
                        if (symmetricX == trueValue && plateSymmetricX == trueValue &&
                        Math.Abs(state.XSchwerpunktDuebel - plateCentroidX) < 0.05)
                        {
                            if (state.MySchwerpunktDuebel < 0.0)
                            {
                                state.AngleLowerBound = 0.0;
                                state.AngleUpperBound = 0.0;
                            } else
                            {
                                state.AngleLowerBound = 180.0;
                                state.AngleUpperBound = 180.0;
                            }
                        } else
                        {
                            if (state.MySchwerpunktDuebel < 0.0)
                            {
                                state.CandidateAngles[0] = 270.0;
                                state.CandidateAngles[1] = 0.0;
                                state.CandidateAngles[2] = 90.0;
                                BracketAngle(ref state);
                            } else
                            {
                                state.CandidateAngles[0] = 90.0;
                                state.CandidateAngles[1] = 180.0;
                                state.CandidateAngles[2] = 270.0;
                                BracketAngle(ref state);
                            }
                        }
                    }
                    // With both moments nonzero, their signs select a 90-degree quadrant as the
                    // range.
                    if (state.MxSchwerpunktDuebel > 0.0 && state.MySchwerpunktDuebel > 0.0)
                    {
                        state.AngleLowerBound = 90.0;
                        state.AngleUpperBound = 180.0;
                    }
                    if (state.MxSchwerpunktDuebel > 0.0 && state.MySchwerpunktDuebel < 0.0)
                    {
                        state.AngleLowerBound = 0.0;
                        state.AngleUpperBound = 90.0;
                    }
                    if (state.MxSchwerpunktDuebel < 0.0 && state.MySchwerpunktDuebel > 0.0)
                    {
                        state.AngleLowerBound = 180.0;
                        state.AngleUpperBound = 270.0;
                    }
                    if (state.MxSchwerpunktDuebel < 0.0 && state.MySchwerpunktDuebel < 0.0)
                    {
                        state.AngleLowerBound = 270.0;
                        state.AngleUpperBound = 360.0;
                    }
                    // Bounds that differ start the sampled search; equal bounds skip to a single
                    // fixed-angle solve.
                    if (Math.Abs(state.AngleLowerBound - state.AngleUpperBound) > 0.00005)
                    {
                        upper = 20;
                        for (index = 1; index <= upper; index++)
                        {
                            sampleAngles[index - 1] = 0.0;
                            sampleMomentsY[index - 1] = 0.0;
                            sampleMomentsX[index - 1] = 0.0;
                        }
                        // Ten evenly spaced samples across the range, one evaluation each (mode
                        // 2). Example: 90 to 180 gives 90, 100, …, 180. An angle of 360 is pulled
                        // back to 359.9999.
                        upper = 10;
                        for (index = 1; index <= upper; index++)
                        {
                            state.Alfa = state.AngleLowerBound + (index - 1) * (state.AngleUpperBound - state.AngleLowerBound) / 9.0;
                            if (state.Alfa >= 360.0)
                            {
                                state.Alfa = 359.9999;
                            }
                            // The field itself is set here; the iteration helpers read it through
                            // state.Calculator, which is this same instance.
                            alphaRadians = state.Alfa * 0.017453292519943295;
                            state.KAlfa = 1;
                            state.Schleife_verlassen = false;
                            state.KIteration = 2;
                            IterateAngle(ref state);
                            sampleAngles[index - 1] = state.Alfa;
                            sampleMomentsY[index - 1] = state.SumMy;
                            sampleMomentsX[index - 1] = state.SumMx;
                        }
                        // Decides which samples count as having converged SumMx.
                        flag = false;
                        upper = 10;
                        for (index = 1; index <= upper; index++)
                        {
                            if (Math.Abs(sampleMomentsX[index - 1]) > state.DifferenzMx)
                            {
                                flag = true;
                            }
                        }
                        // If no sample's SumMx exceeds the tolerance, or every sample's does, the
                        // whole window from 1 to 10 is used.
                        if (!flag)
                        {
                            firstIndex = 1;
                            lastIndex = 10;
                        } else
                        {
                            flag = true;
                            upper = 10;
                            for (index = 1; index <= upper; index++)
                            {
                                if (Math.Abs(sampleMomentsX[index - 1]) < state.DifferenzMx)
                                {
                                    flag = false;
                                }
                            }
                            if (flag == trueValue)
                            {
                                firstIndex = 1;
                                lastIndex = 10;
                            } else
                            {
                                // Otherwise the window starts at the first sample with converged
                                // SumMx.
                                index = 1;
                                state.Schleife_verlassen = false;
                                bool firstSearchDone;
                                do
                                {
                                    if (Math.Abs(sampleMomentsX[index - 1]) <= state.DifferenzMx)
                                    {
                                        firstIndex = index;
                                        state.Schleife_verlassen = true;
                                    }
                                    index++;
                                    firstSearchDone = index > 10 || state.Schleife_verlassen == trueValue;
                                } while (!firstSearchDone);
                                // The window then extends over the run of consecutive converged
                                // samples that follows; it stops at the first failing one.
                                index = firstIndex;
                                state.Schleife_verlassen = false;
                                bool lastSearchDone;
                                do
                                {
                                    if (Math.Abs(sampleMomentsX[index - 1]) > state.DifferenzMx)
                                    {
                                        lastIndex = index - 1;
                                        state.Schleife_verlassen = true;
                                    } else
                                    {
                                        lastIndex = index;
                                    }
                                    index++;
                                    lastSearchDone = index > 10 || state.Schleife_verlassen == trueValue;
                                } while (!lastSearchDone);
                            }
                        }
                        // Looks for adjacent samples in the window whose SumMy values have
                        // opposite signs. Such a pair becomes the new range.
                        state.Schleife_verlassen = false;
                        index = firstIndex;
                        bool bracketSearchDone;
                        do
                        {
                            if ((sampleMomentsY[index - 1] < 0.0 && sampleMomentsY[(index + 1) - 1] > 0.0) ||
                            (sampleMomentsY[index - 1] > 0.0 && sampleMomentsY[(index + 1) - 1] < 0.0))
                            {
                                state.AngleLowerBound = sampleAngles[index - 1];
                                state.AngleUpperBound = sampleAngles[(index + 1) - 1];
                                state.Schleife_verlassen = true;
                            }
                            index++;
                            bracketSearchDone = index > lastIndex - 1 || state.Schleife_verlassen == trueValue;
                        } while (!bracketSearchDone);
                        // Without a sign change, the search starts at the window end whose SumMy
                        // lies closer to zero on the side of the first sample's sign. It then
                        // walks outward: upward from the last sample, downward from the first.
                        if (!state.Schleife_verlassen)
                        {
                            if (sampleMomentsY[firstIndex - 1] < 0.0)
                            {
                                if (sampleMomentsY[firstIndex - 1] < sampleMomentsY[lastIndex - 1])
                                {
                                    state.AngleLowerBound = sampleAngles[lastIndex - 1];
                                    direction = 1.0;
                                } else
                                {
                                    state.AngleLowerBound = sampleAngles[firstIndex - 1];
                                    direction = -1.0;
                                }
                            } else
                            {
                                if (sampleMomentsY[firstIndex - 1] > sampleMomentsY[lastIndex - 1])
                                {
                                    state.AngleLowerBound = sampleAngles[lastIndex - 1];
                                    direction = 1.0;
                                } else
                                {
                                    state.AngleLowerBound = sampleAngles[firstIndex - 1];
                                    direction = -1.0;
                                }
                            }
                            // The residual at the start angle becomes the reference that later
                            // trials are compared against for a sign change.
                            state.Alfa = state.AngleLowerBound;
                            alphaRadians = state.Alfa * 0.017453292519943295;
                            state.KAlfa = 1;
                            state.KIteration = 2;
                            IterateAngle(ref state);
                            state.SumMy1 = state.SumMy;
                            index = 1;
                            found = false;
                            bool coarseSearchDone;
                            // Coarse walk in 2-degree steps, at most 20 of them (40 degrees), with
                            // angles wrapped into 0–360.
                            do
                            {
                                state.Alfa = state.AngleLowerBound + direction * index * 2.0;
                                if (state.Alfa < 0.0)
                                {
                                    state.Alfa = state.Alfa + 360.0;
                                }
                                if (state.Alfa >= 360.0)
                                {
                                    state.Alfa = state.Alfa - 360.0;
                                }
                                alphaRadians = state.Alfa * 0.017453292519943295;
                                state.KAlfa = 1;
                                state.Schleife_verlassen = false;
                                state.KIteration = 2;
                                IterateAngle(ref state);
                                // A sign change counts only if KSigb ≤ MaxAnzahlSchritteMy (both
                                // step limits are 50). That holds when the slope loop stopped
                                // within its first 49 steps.
                                if (((state.SumMy > 0.0 && state.SumMy1 < 0.0) ||
                                (state.SumMy < 0.0 && state.SumMy1 > 0.0)) &&
                                state.KSigb <= state.MaxAnzahlSchritteMy)
                                {
                                    found = true;
                                    state.AngleUpperBound = state.Alfa;
                                    // If the crossing came on the first step, the fine search
                                    // starts from the coarse start angle.
                                    if (stepStartAngle < 0.00005)
                                    {
                                        stepStartAngle = state.AngleLowerBound;
                                    }
                                } else
                                {
                                    index++;
                                    // Remembers the last angle whose slope loop converged, so the
                                    // fine search restarts just before the crossing.
                                    if (state.KSigb <= state.MaxAnzahlSchritteMy)
                                    {
                                        stepStartAngle = state.Alfa;
                                    }
                                }
                                coarseSearchDone = index > 20 || found;
                            } while (!coarseSearchDone);
                            index = 1;
                            found = false;
                            double fallbackAngle = -1.0;
                            bool fineSearchDone;
                            // Fine walk in 0.1-degree steps, at most 20, from that last converged
                            // angle.
                            do
                            {
                                state.Alfa = stepStartAngle + direction * index * 0.1;
                                if (state.Alfa < 0.0)
                                {
                                    state.Alfa = state.Alfa + 360.0;
                                }
                                if (state.Alfa >= 360.0)
                                {
                                    state.Alfa = state.Alfa - 360.0;
                                }
                                alphaRadians = state.Alfa * 0.017453292519943295;
                                state.KAlfa = 1;
                                state.Schleife_verlassen = false;
                                state.KIteration = 2;
                                IterateAngle(ref state);
                                if ((state.SumMy > 0.0 && state.SumMy1 < 0.0) ||
                                (state.SumMy < 0.0 && state.SumMy1 > 0.0))
                                {
                                    if (state.KSigb <= state.MaxAnzahlSchritteMy)
                                    {
                                        found = true;
                                        state.AngleUpperBound = state.Alfa;
                                    } else
                                    {
                                        // A crossing whose slope loop did not converge is kept as
                                        // a fallback, but only the first such crossing.
                                        if (fallbackAngle < 0)
                                        {
                                            fallbackAngle = state.Alfa;
                                        }
                                    }
                                }
                                index++;
                                fineSearchDone = index > 20 || found;
                            } while (!fineSearchDone);
                            // The range becomes the 0.1-degree step ending at the crossing.
                            state.AngleLowerBound = state.AngleUpperBound - direction * 0.1;
                            // If no converged crossing turned up, the finest walk scans
                            // 0.005-degree steps starting 0.1 degree before the fallback crossing.
                            if (!found && fallbackAngle >= 0)
                            {
                                index = 1;
                                state.AngleLowerBound = fallbackAngle - direction * 0.1;
                                bool finestSearchDone;
                                do
                                {
                                    state.Alfa = state.AngleLowerBound + direction * index * 0.005;
                                    if (state.Alfa < 0.0)
                                    {
                                        state.Alfa = state.Alfa + 360.0;
                                    }
                                    if (state.Alfa >= 360.0)
                                    {
                                        state.Alfa = state.Alfa - 360.0;
                                    }
                                    alphaRadians = state.Alfa * 0.017453292519943295;
                                    state.KAlfa = 1;
                                    state.Schleife_verlassen = false;
                                    state.KIteration = 2;
                                    IterateAngle(ref state);
                                    if (((state.SumMy > 0.0 && state.SumMy1 < 0.0) ||
                                    (state.SumMy < 0.0 && state.SumMy1 >
                                    0.0)) && state.KSigb <= state.MaxAnzahlSchritteMy)
                                    {
                                        found = true;
                                        state.AngleUpperBound = state.Alfa;
                                    }
                                    index++;
                                    finestSearchDone = index > 20 || found;
                                } while (!finestSearchDone);
                                if (found)
                                {
                                    state.AngleLowerBound = state.AngleUpperBound - direction * 0.005;
                                }
                            }
                        }
                        // The walk may run downward, so the bounds are put in increasing order
                        // before the final run.
                        if (state.AngleLowerBound > state.AngleUpperBound)
                        {
                            swap = state.AngleUpperBound;
                            state.AngleUpperBound = state.AngleLowerBound;
                            state.AngleLowerBound = swap;
                        }
                        // Final full angle iteration (mode 0). It starts at the lower bound, and
                        // its second trial is AngleUpperBound.
                        state.Alfa = state.AngleLowerBound;
                        alphaRadians = state.Alfa * 0.017453292519943295;
                        state.KAlfa = 1;
                        state.Schleife_verlassen = false;
                        state.KIteration = 0;
                        IterateAngle(ref state);
                    } else
                    {
                        // Fixed angle: mode 3 solves slope and depth once and takes SumMy as zero.
                        state.Alfa = state.AngleLowerBound;
                        alphaRadians = state.Alfa * 0.017453292519943295;
                        state.KAlfa = 1;
                        state.Schleife_verlassen = false;
                        state.KIteration = 3;
                        IterateAngle(ref state);
                    }
                    if (!state.Iteration_Abgebrochen)
                    {
                        // Any residual beyond its base tolerance marks the run as aborted and
                        // leaves the results unscaled.
                        if (Math.Abs(state.SumN) > state.DifferenzN || Math.Abs(state.SumMx) > state.DifferenzMx || Math.Abs(state.SumMy) > state.DifferenzMy)
                        {
                            state.Iteration_Abgebrochen = true;
                        } else
                        {
                            upper = state.DowelCount;
                            for (index = 1; index <= upper; index++)
                            {
                                // Scales the converged dowel forces by 1/1000 and reports values
                                // under 0.00005 as zero.
                                state.DowelNormalForces[index - 1] = state.DowelNormalForces[index - 1] / 1000.0;
                                if (state.DowelNormalForces[index - 1] < 0.00005)
                                {
                                    state.DowelNormalForces[index - 1] = 0.0;
                                }
                            }
                            state.PlateMoment = state.PlateMoment / 1000.0;
                            if (state.AnkerplatteKreis)
                            {
                                // For circles, the peak stress at the most compressed edge is
                                // −depth × gradient. The four reporting points overwrite the
                                // caller's plate-point arrays.
                                maxCompressiveStress = -state.NeutralAxisDepth * stressGradient;
                                self.ComputeCircleCornerStresses(state.Alfa, state.NeutralAxisDepth, stressGradient, state.PlateWidth, ref state.SigmaPunkt, ref state.XPunkt, ref state.YPunkt);
                            } else
                            {
                                // For polygon plates, the peak is the stress at the most
                                // compressed corner.
                                maxCompressiveStress = state.SigmaPunkt[state.NrPunktMaxSigma - 1];
                            }
                        }
                    }
                }
            }
            finally
            {
                // Copies the results back whether or not an exception occurred; the arrays are the
                // caller's own, so their contents are already updated.
                neutralAxisDepth = state.NeutralAxisDepth;
                angle = state.Alfa;
                pointStresses = state.SigmaPunkt;
                dowelStresses = state.SigmaDuebel;
                compressionForce = state.PlateMoment;
                compressionLeverX = state.SummeDbEx;
                compressionLeverY = state.SummeDbEy;
                dowelForces = state.DowelNormalForces;
                iterationAborted = state.Iteration_Abgebrochen;
            }
        }

        /// <summary>
        /// Sizes the flag arrays for four plate points and nine dowels, which limits every call on
        /// this instance to those counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DowelGroupAnalysis()
        {
            cornerX = new double[4];
            cornerY = new double[4];
            pointCompression = new bool[4];
            dowelCompression = new bool[9];
        }

        /// <summary>
        /// The compressed area is a right triangle at the peak corner, with legs D/sinα along x and
        /// D/cosα along y. Its stress volume is the peak stress times the triangle area divided by
        /// 3, and the centroid lies a quarter of each leg from the corner. Example: D = 100 at 45
        /// degrees gives a force of σ × 3333 and a centroid at 35.4 on both axes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TriangularZone(ref SegmentGeometry zone)
        {
            zone.SectionMoment = zone.SigmaPunkt[zone.NrPunktMaxSigma - 1] * zone.Calculator.Square(zone.NeutralAxisDepth) / (6.0 * zone.SinAlpha * zone.CosAlpha);
            zone.CentroidX = zone.NeutralAxisDepth / (4.0 * zone.SinAlpha);
            zone.CentroidY = zone.NeutralAxisDepth / (4.0 * zone.CosAlpha);
        }

        /// <summary>
        /// The compressed zone spans the whole edge of length W next to the peak corner. The force
        /// equals the full triangular wedge minus the wedge cut off beyond that edge: σD²/(6sc)
        /// minus σ(D − Ws)³/(6scD) simplifies to the expression here. Example: W = 100, D = 80 and
        /// α = 30 give 2463.4σ − 129.9σ = 2333.5σ. The centroid uses first moments of the same two
        /// wedges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TrapezoidalZoneAcrossWidth(ref SegmentGeometry zone)
        {
            zone.SectionMoment = zone.SigmaPunkt[zone.NrPunktMaxSigma - 1]
                * (3.0 * zone.PlateWidth * zone.NeutralAxisDepth - 3.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha
                + Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / zone.NeutralAxisDepth) / (6.0 * zone.CosAlpha);
            zone.CentroidX = (1.5 * zone.PlateWidth * zone.NeutralAxisDepth - 2.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha
                + 0.75 * Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / zone.NeutralAxisDepth)
                / (3.0 * zone.NeutralAxisDepth - 3.0 * zone.PlateWidth * zone.SinAlpha
                + zone.Calculator.Square(zone.PlateWidth) * zone.Calculator.Square(zone.SinAlpha) / zone.NeutralAxisDepth);
            zone.CentroidY = (zone.Calculator.Square(zone.NeutralAxisDepth) - 1.5 * zone.PlateWidth * zone.NeutralAxisDepth * zone.SinAlpha + zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha)
                - 0.25 * Math.Pow(zone.PlateWidth * zone.SinAlpha, 3.0) / zone.NeutralAxisDepth)
                / (zone.CosAlpha * (3.0 * zone.NeutralAxisDepth - 3.0 * zone.PlateWidth * zone.SinAlpha
                + zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha) / zone.NeutralAxisDepth));
        }

        /// <summary>
        /// The compressed zone cuts off two edges, leaving a pentagon. b is six times the full
        /// wedge over σ, and −c and −d are each the full wedge minus its overhang beyond height H
        /// or width W. −b − c − d therefore keeps the full wedge with both overhangs removed. e, f
        /// and h are the matching first moments, with i and l completing the shared denominator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PentagonalZone(ref SegmentGeometry zone)
        {
            double b = zone.Calculator.Square(zone.NeutralAxisDepth) / (zone.SinAlpha * zone.CosAlpha);
            double c = (3.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha - 3.0 * zone.PlateHeight * zone.NeutralAxisDepth
                - Math.Pow(zone.PlateHeight, 3.0) * zone.Calculator.Square(zone.CosAlpha) / zone.NeutralAxisDepth) / zone.SinAlpha;
            double d = (3.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha - 3.0 * zone.PlateWidth * zone.NeutralAxisDepth
                - Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / zone.NeutralAxisDepth) / zone.CosAlpha;
            zone.SectionMoment = zone.SigmaPunkt[zone.NrPunktMaxSigma - 1] * (-b - c - d) / 6.0;
            double e = Math.Pow(zone.NeutralAxisDepth, 3.0) / (4.0 * zone.SinAlpha);
            double f = (zone.Calculator.Square(zone.NeutralAxisDepth) - 3.0 * zone.PlateHeight * zone.NeutralAxisDepth * zone.CosAlpha + 3.0 * zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha)
                - Math.Pow(zone.PlateHeight * zone.CosAlpha, 3.0) / zone.NeutralAxisDepth) * (zone.NeutralAxisDepth / (4.0 * zone.SinAlpha) - zone.PlateHeight / (4.0 * zone.TanAlpha));
            double h = (zone.Calculator.Square(zone.NeutralAxisDepth) - 3.0 * zone.PlateWidth * zone.NeutralAxisDepth * zone.SinAlpha + 3.0 * zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha) -
                Math.Pow(zone.PlateWidth * zone.SinAlpha, 3.0) / zone.NeutralAxisDepth) * (zone.NeutralAxisDepth / (4.0 * zone.SinAlpha) + 0.75 * zone.PlateWidth);
            double i = zone.CosAlpha * (3.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha - 3.0 * zone.PlateHeight * zone.NeutralAxisDepth
                - Math.Pow(zone.PlateHeight, 3.0) * zone.Calculator.Square(zone.CosAlpha) / zone.NeutralAxisDepth);
            double l = zone.SinAlpha * (3.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha - 3.0 * zone.PlateWidth * zone.NeutralAxisDepth
                - Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / zone.NeutralAxisDepth);
            zone.CentroidX = (e - f - h) / (-zone.Calculator.Square(zone.NeutralAxisDepth) - i - l);
            // Second pass for the y centroid: the same three pieces with the roles of sine and
            // cosine swapped.
            e = Math.Pow(zone.NeutralAxisDepth, 3.0) / (4.0 * zone.CosAlpha);
            f = (zone.Calculator.Square(zone.NeutralAxisDepth) - 3.0 * zone.PlateHeight * zone.NeutralAxisDepth * zone.CosAlpha + 3.0 * zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha)
                - Math.Pow(zone.PlateHeight * zone.CosAlpha, 3.0) / zone.NeutralAxisDepth) * (zone.NeutralAxisDepth / (4.0 * zone.CosAlpha) + 0.75 * zone.PlateHeight);
            h = (zone.Calculator.Square(zone.NeutralAxisDepth) - 3.0 * zone.PlateWidth * zone.NeutralAxisDepth * zone.SinAlpha + 3.0 * zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha)
                - Math.Pow(zone.PlateWidth * zone.SinAlpha, 3.0) / zone.NeutralAxisDepth) * (zone.NeutralAxisDepth / (4.0 * zone.CosAlpha) - zone.PlateWidth * zone.TanAlpha / 4.0);
            zone.CentroidY = (e - f - h) / (-zone.Calculator.Square(zone.NeutralAxisDepth) - i - l);
        }

        /// <summary>
        /// Mirror of the width case: the zone spans the whole edge of length H next to the peak
        /// corner, so cosα and PlateHeight take the place of sinα and PlateWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TrapezoidalZoneAcrossHeight(ref SegmentGeometry zone)
        {
            zone.SectionMoment = zone.SigmaPunkt[zone.NrPunktMaxSigma - 1] * (3.0 * zone.PlateHeight * zone.NeutralAxisDepth - 3.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha +
                Math.Pow(zone.PlateHeight, 3.0) * zone.Calculator.Square(zone.CosAlpha) / zone.NeutralAxisDepth) / (6.0 * zone.SinAlpha);
            zone.CentroidX = (zone.Calculator.Square(zone.NeutralAxisDepth) - 1.5 * zone.PlateHeight * zone.NeutralAxisDepth * zone.CosAlpha + zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha)
                - 0.25 * Math.Pow(zone.PlateHeight * zone.CosAlpha, 3.0) / zone.NeutralAxisDepth) /
                (zone.SinAlpha * (3.0 * zone.NeutralAxisDepth - 3.0 * zone.PlateHeight * zone.CosAlpha + zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha) / zone.NeutralAxisDepth));
            zone.CentroidY = (1.5 * zone.PlateHeight * zone.NeutralAxisDepth - 2.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha + 0.75 * Math.Pow(zone.PlateHeight, 3.0)
                * zone.Calculator.Square(zone.CosAlpha) / zone.NeutralAxisDepth) / (3.0 * zone.NeutralAxisDepth - 3.0 * zone.PlateHeight * zone.CosAlpha
                + zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha) / zone.NeutralAxisDepth);
        }

        /// <summary>
        /// The whole plate is compressed. o = H·cosα + W·sinα is the distance across the axis from
        /// the peak corner to the opposite corner, and p = σ·(D − o)/D is the stress there. The
        /// field is split into a uniform stress p over the plate, giving force p·H·W at its centre,
        /// and a remainder falling from σ − p to zero at o. That remainder is the pentagon case
        /// with depth o, and both parts are combined by force-weighted centroids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FullCompressionZone(ref SegmentGeometry zone)
        {
            double b, c, d, e, f, h, i, l, m, n, o;
            double p = zone.SigmaPunkt[zone.NrPunktMaxSigma - 1] * (zone.NeutralAxisDepth / zone.SinAlpha - zone.PlateHeight / zone.TanAlpha - zone.PlateWidth)
            * (zone.NeutralAxisDepth - zone.PlateHeight * zone.CosAlpha) / (zone.NeutralAxisDepth * (zone.NeutralAxisDepth / zone.SinAlpha - zone.PlateHeight / zone.TanAlpha));
            o = zone.PlateHeight * zone.CosAlpha + zone.PlateWidth * zone.SinAlpha;
            b = zone.Calculator.Square(o) / (zone.SinAlpha * zone.CosAlpha);
            c = (3.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha - 3.0 * zone.PlateHeight * o -
                Math.Pow(zone.PlateHeight, 3.0) * zone.Calculator.Square(zone.CosAlpha) / o) / zone.SinAlpha;
            d = (3.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha - 3.0 * zone.PlateWidth * o -
                Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / o) / zone.CosAlpha;
            e = (zone.SigmaPunkt[zone.NrPunktMaxSigma - 1] - p) * (-b - c - d) / 6.0;
            h = Math.Pow(o, 3.0) / (4.0 * zone.SinAlpha);
            i = (zone.Calculator.Square(o) - 3.0 * zone.PlateHeight * o * zone.CosAlpha + 3.0 * zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha)
                - Math.Pow(zone.PlateHeight * zone.CosAlpha, 3.0) / o) * (o / (4.0 * zone.SinAlpha) - zone.PlateHeight / (4.0 * zone.TanAlpha));
            l = (zone.Calculator.Square(o) - 3.0 * zone.PlateWidth * o * zone.SinAlpha + 3.0 * zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha) -
                Math.Pow(zone.PlateWidth * zone.SinAlpha, 3.0) / o) * (o / (4.0 * zone.SinAlpha) + 0.75 * zone.PlateWidth);
            m = zone.CosAlpha * (3.0 * zone.Calculator.Square(zone.PlateHeight) * zone.CosAlpha - 3.0 * zone.PlateHeight * o -
                Math.Pow(zone.PlateHeight, 3.0) * zone.Calculator.Square(zone.CosAlpha) / o);
            n = zone.SinAlpha * (3.0 * zone.Calculator.Square(zone.PlateWidth) * zone.SinAlpha - 3.0 * zone.PlateWidth * o -
                Math.Pow(zone.PlateWidth, 3.0) * zone.Calculator.Square(zone.SinAlpha) / o);
            zone.CentroidX = (h - i - l) / (-zone.Calculator.Square(o) - m - n);
            h = Math.Pow(o, 3.0) / (4.0 * zone.CosAlpha);
            i = (zone.Calculator.Square(o) - 3.0 * zone.PlateHeight * o * zone.CosAlpha + 3.0 * zone.Calculator.Square(zone.PlateHeight * zone.CosAlpha) -
                Math.Pow(zone.PlateHeight * zone.CosAlpha, 3.0) / o) * (o / (4.0 * zone.CosAlpha) + 0.75 * zone.PlateHeight);
            l = (zone.Calculator.Square(o) - 3.0 * zone.PlateWidth * o * zone.SinAlpha + 3.0 * zone.Calculator.Square(zone.PlateWidth * zone.SinAlpha) -
                Math.Pow(zone.PlateWidth * zone.SinAlpha, 3.0) / o) * (o / (4.0 * zone.CosAlpha) - zone.PlateWidth * zone.TanAlpha / 4.0);
            zone.CentroidY = (h - i - l) / (-zone.Calculator.Square(o) - m - n);
            f = p * zone.PlateHeight * zone.PlateWidth;
            zone.SectionMoment = e + f;
            // Combines the pentagon remainder e with the uniform block f at (W/2, H/2) by force
            // weighting.
            zone.CentroidX = (zone.CentroidX * e + 0.5 * zone.PlateWidth * f) / zone.SectionMoment;
            zone.CentroidY = (zone.CentroidY * e + 0.5 * zone.PlateHeight * f) / zone.SectionMoment;
        }

    }

}
