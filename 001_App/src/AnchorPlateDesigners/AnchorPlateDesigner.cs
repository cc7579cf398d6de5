/*
 * Finds a linear stress state for a rectangular section, read at four corner points and at up to
 * 100 anchors, that balances an axial load and two moments, using three nested searches.
 * ComputeMomentCapacity fixes a range for the angle alfa. IterateNeutralAxisAngle moves alfa to
 * zero one moment residual, IterateStrainAngle changes the stress gradient to zero the other, and
 * IterateZoneDepth takes secant steps on the zone depth to zero the force residual. Each depth
 * trial places a zero-stress line, derives corner and anchor stresses, and integrates the
 * compressed region with closed forms chosen by the corners' sign pattern.
 */
using System;
using System.Runtime.CompilerServices;
namespace AnchorPlateDesigners
{
    /// <summary>
    /// Holds the scratch geometry and flag arrays that the private helpers use. The static nested
    /// iteration methods reach them through SectionState.Designer and CompressionBlock.Owner, so
    /// every calculation on one instance reads and overwrites the same fields.
    /// </summary>
    public class AnchorPlateDesigner
    {
        /// <summary>
        /// Trial angle alfa in radians. Callers set it from SectionState.Alfa before each trial
        /// because FindFarthestPoint, ComputeStresses and the anchor loop in IterateZoneDepth read
        /// this field rather than the state, so the two must stay in step.
        /// </summary>
        private double angleRadians;
        /// <summary>
        /// Strain angle in degrees. strainGradient holds its tangent, the factor that turns a
        /// perpendicular distance from the zero-stress line into a stress; for example 22.5 gives a
        /// gradient of about 0.414.
        /// </summary>
        private double strainAngleDegrees;
        private double strainAngleRadians;
        private double strainGradient;
        /// <summary>
        /// Scratch angles and points for IntersectLines and the loops that call it. Every call
        /// overwrites them, so they carry no meaning from one call to the next.
        /// </summary>
        private double lineAngle1;
        private double lineAngle2;
        private double pointX;
        private double line1EndX;
        private double pointY;
        private double line1EndY;
        private double referenceX;
        private double line2EndX;
        private double referenceY;
        private double line2EndY;
        /// <summary>
        /// Result of the latest IntersectLines call. IsOnCompressionSide compares against these
        /// fields instead of taking them as arguments, so it has to run right after the matching
        /// IntersectLines call.
        /// </summary>
        private double intersectionX;
        private double intersectionY;
        /// <summary>
        /// Every call shown passes 0, so IntersectLines recomputes the first line's end point each
        /// time.
        /// </summary>
        private int intersectionMode;
        /// <summary>
        /// Side flag written by IsOnCompressionSide in the anchor loop of IterateZoneDepth. Its
        /// value is also handed to ComputeStresses, which overwrites its local copy for each point.
        /// </summary>
        private bool isCompressed;
        /// <summary>
        /// Per-corner and per-anchor side flags. The constructor gives them 4 and 100 entries, so
        /// pointCount may not exceed 4 and anchorCount may not exceed 100.
        /// </summary>
        private bool[] cornerCompressed;
        private bool[] anchorCompressed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private double Square(double value)
        {
            double result=value * value;
            return result;
        }

        /// <summary>
        /// Intersects the line through (x1,y1) at angle1 with the line through (x2,y2) at angle2
        /// and writes the point to intersectX and intersectY. Each direction is (cos, −sin), so a
        /// positive angle moves toward smaller y. Each line gets a second point 50 units away, and
        /// a line whose second point moves x by less than 0.00005 is treated as vertical. Two
        /// vertical lines, or two slopes within 0.00005 of each other, give −999999 for both
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IntersectLines(double x1,double y1,double x2,double y2,double angle1,double angle2,int mode,ref double intersectX,ref double intersectY)
        {
            // With any mode other than 0, the first line's end point keeps the value left by the
            // previous call.
            if(mode==0)
            {
                line1EndX=x1 + 50 * Math.Cos(angle1);
                line1EndY=y1 - 50 * Math.Sin(angle1);
            }
            line2EndX=x2 + 50 * Math.Cos(angle2);
            line2EndY=y2 - 50 * Math.Sin(angle2);
            // Both lines vertical means they are parallel, so the sentinel −999999 is returned.
            if(Math.Abs(line1EndX - x1) < 0.00005 && Math.Abs(line2EndX - x2) < 0.00005)
            {
                intersectX=-999999;
                intersectY=-999999;
            } else if(Math.Abs(line1EndX - x1) < 0.00005 || Math.Abs(line2EndX - x2) < 0.00005)
            {
                if(Math.Abs(line1EndX - x1) < 0.00005)
                {
                    intersectX=x1;
                    intersectY=y2 + ( intersectX - x2 )*( line2EndY - y2 )/( line2EndX - x2 );
                }
                if(Math.Abs(line2EndX - x2) < 0.00005)
                {
                    intersectX=x2;
                    intersectY=y1 + ( intersectX - x1 )*( line1EndY - y1 )/( line1EndX - x1 );
                }
            } else
            {
                // Both lines are oblique, so each is described by its slope through its own start
                // point.
                double slope1=( line1EndY - y1 )/( line1EndX - x1 );
                double slope2=( line2EndY - y2 )/( line2EndX - x2 );
                // Slopes within 0.00005 count as parallel, which would zero the denominator below,
                // so the sentinel is returned instead.
                if(Math.Abs(slope1 - slope2) < 0.00005)
                {
                    intersectX=-999999;
                    intersectY=-999999;
                } else
                {
                    // Solves y1 + slope1·(x − x1) = y2 + slope2·(x − x2) for x. Example: (0,0)
                    // with slope 1 and (0,4) with slope −1 give x = 4/2 = 2 and y = 2.
                    intersectX=( y2 - y1 + slope1*x1 - slope2*x2 )/( slope1 - slope2 );
                    intersectY=y1 + ( intersectX - x1 )*slope1;
                }
            }
        }

        /// <summary>
        /// Returns through maxX, maxY and maxIndex the point with the largest perpendicular
        /// distance from a line at the given angle. That line passes through a reference point
        /// picked by alfa's quadrant. maxIndex is 1-based. Only a strictly larger distance replaces
        /// the best so far, so ties keep the earlier point. If every distance is 0, the ref outputs
        /// keep the values they came in with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FindFarthestPoint(double alfa,double angle,int pointCount,double[] pointsX,double[] pointsY,ref double maxX,ref double maxY,ref int maxIndex)
        {
            AnchorPlateDesigner self=this;

            int k;
            double distance;
            double maxDistance=0;
            int count=pointCount;
            for(k=1;k<=count;k++)
            {
                pointX=pointsX[k - 1];
                pointY=pointsY[k - 1];
                // A line through the point, perpendicular to the direction angle, meets the line
                // through the reference point along angle at the foot of the perpendicular. The
                // distance computed below is therefore the point's distance from that reference
                // line.
                lineAngle1=angle + 1.5707963267948966;
                // Reference points are (0,0) for alfa in [0,90], (0,100000) for (90,180],
                // (100000,100000) for (180,270] and (100000,0) for (270,360). An alfa outside
                // these ranges leaves the fields at their previous values.
                if(alfa >= 0&&alfa <= 90)
                {
                    referenceX=0;
                    referenceY=0;
                }
                if(alfa > 90&&alfa <= 180)
                {
                    referenceX=0;
                    referenceY=1000 * 100;
                }
                if(alfa > 180&&alfa <= 270)
                {
                    referenceX=1000 * 100;
                    referenceY=1000 * 100;
                }
                if(alfa > 270&&alfa < 360)
                {
                    referenceX=1000 * 100;
                    referenceY=0;
                }
                lineAngle2=angle;
                intersectionMode=0;
                self.IntersectLines(pointX,pointY,referenceX,referenceY,lineAngle1,lineAngle2,intersectionMode,ref intersectionX,ref intersectionY);
                // Example: angle 0 with reference (0,0) gives the horizontal line y = 0. A point
                // at (50, 400) lies 400 away and beats a point at (50, 0).
                distance=Math.Sqrt(self.Square(pointX - intersectionX)+self.Square(pointY - intersectionY));
                if(distance > maxDistance)
                {
                    maxDistance=distance;
                    maxIndex=k;
                    maxX=pointsX[k - 1];
                    maxY=pointsY[k - 1];
                }
            }
        }

        /// <summary>
        /// Decides whether (x,y) is on the compressed side by comparing it with the foot point that
        /// the preceding IntersectLines call left in intersectionX and intersectionY. Angles within
        /// 0.00005 of 0, 90, 180 or 270 test one coordinate, and each open quadrant between them
        /// tests both. A point exactly on the line counts as compressed because the tests use &gt;=
        /// and &lt;=. An angle outside every band leaves the flag false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsOnCompressionSide(double x,double y,double lineX,double lineY,double alfa,ref bool onCompressionSide)
        {
            onCompressionSide=false;
            // Example: with alfa 0 and a foot at y = 300, a point at y = 400 is flagged and a
            // point at y = 0 is not.
            if(alfa > -0.00005 &&alfa < 0.00005 && y >= intersectionY)
            {
                onCompressionSide=true;
            }
            // In an open quadrant both coordinates must lie on the required side. For alfa 45 the
            // point needs y ≥ intersectionY and x ≥ intersectionX.
            if(alfa > 0.00005 &&alfa < 89.99995 && y >= intersectionY && x >= intersectionX)
            {
                onCompressionSide=true;
            }
            if(alfa > 89.99995 &&alfa < 90.00005 && x >= intersectionX)
            {
                onCompressionSide=true;
            }
            if(alfa > 90.00005 &&alfa < 179.99995 && y <= intersectionY && x >= intersectionX)
            {
                onCompressionSide=true;
            }
            if(alfa > 179.99995 &&alfa < 180.00005 && y <= intersectionY)
            {
                onCompressionSide=true;
            }
            if(alfa > 180.00005 &&alfa < 269.99995 && y <= intersectionY && x <= intersectionX)
            {
                onCompressionSide=true;
            }
            if(alfa > 269.99995 &&alfa < 270.00005 && x <= intersectionX)
            {
                onCompressionSide=true;
            }
            if(alfa > 270.00005 &&alfa < 359.99995 && y >= intersectionY && x <= intersectionX)
            {
                onCompressionSide=true;
            }
        }

        /// <summary>
        /// Gives every corner point and every anchor a stress from its perpendicular distance to
        /// the zero-stress line, and writes side flags and stresses into the given arrays. The line
        /// runs along angle through the point reached by moving zoneDepth from the corner at
        /// maxIndex along angle + π/2. Stress is distance × gradient, negated for points that
        /// IsOnCompressionSide flags, so compressed points come out negative. The arrays are filled
        /// element by element, so the caller's arrays receive the values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeStresses(bool compressed,double alfa,double angle,double zoneDepth,double gradient,int pointCount,int maxIndex,int anchorCount,double[] pointsX,double[] pointsY,double[] anchorsX,double[] anchorsY,ref bool[] pointFlags,ref bool[] anchorFlags,ref double[] pointStresses,ref double[] anchorStresses)
        {
            bool trueValue=true;

            AnchorPlateDesigner self=this;

            int k,sign;
            double distance;
            for(k=1;k<=pointCount;k++)
            {
                pointX=pointsX[k - 1];
                pointY=pointsY[k - 1];
                lineAngle1=angle + 1.5707963267948966;
                // Example: angle 0 moves the reference to (xMax, yMax − zoneDepth). With yMax =
                // 400 and zoneDepth 100 the line is y = 300, so a corner at y = 400 gets
                // −100·gradient and a corner at y = 0 gets +300·gradient.
                referenceX=pointsX[maxIndex - 1]+zoneDepth*Math.Cos(lineAngle1);
                referenceY=pointsY[maxIndex - 1]-zoneDepth*Math.Sin(lineAngle1);
                lineAngle2=angle;
                intersectionMode=0;
                self.IntersectLines(pointX,pointY,referenceX,referenceY,lineAngle1,lineAngle2,intersectionMode,ref intersectionX,ref intersectionY);
                // This call must follow IntersectLines because it reads the intersection fields
                // just written. The by-value compressed parameter is reused as the output for each
                // point in turn.
                self.IsOnCompressionSide(pointX,pointY,referenceX,referenceY,alfa,ref compressed);
                pointFlags[k - 1]=compressed;
                if(compressed==trueValue)
                {
                    sign=-1;
                } else
                {
                    sign=1;
                }
                distance=Math.Sqrt(self.Square(pointX - intersectionX)+self.Square(pointY - intersectionY));
                pointStresses[k - 1]=sign * distance * gradient;
            }
            // Anchors use the same zero-stress line as the corners, so corners and anchors share
            // one linear stress field.
            for(k=1;k<=anchorCount;k++)
            {
                pointX=anchorsX[k - 1];
                pointY=anchorsY[k - 1];
                lineAngle1=angle + 1.5707963267948966;
                referenceX=pointsX[maxIndex - 1]+zoneDepth*Math.Cos(lineAngle1);
                referenceY=pointsY[maxIndex - 1]-zoneDepth*Math.Sin(lineAngle1);
                lineAngle2=angle;
                intersectionMode=0;
                self.IntersectLines(pointX,pointY,referenceX,referenceY,lineAngle1,lineAngle2,intersectionMode,ref intersectionX,ref intersectionY);
                self.IsOnCompressionSide(pointX,pointY,referenceX,referenceY,alfa,ref compressed);
                anchorFlags[k - 1]=compressed;
                if(compressed==trueValue)
                {
                    sign=-1;
                } else
                {
                    sign=1;
                }
                distance=Math.Sqrt(self.Square(pointX - intersectionX)+self.Square(pointY - intersectionY));
                anchorStresses[k - 1]=sign * distance * gradient;
            }
        }

        /// <summary>
        /// Integrates the compressed region for the current corner stresses and returns its force,
        /// the lever arms of its resultant in section coordinates and the shape code. An alfa
        /// within 0.005 of 0, 90, 180 or 270 uses strip or trapezoid formulas directly. Each open
        /// quadrant picks a shape from the sign pattern of the four corner stresses, reduces alfa
        /// to an angle between 0 and 90 and calls one of the five static zone methods. force is
        /// assigned in the finally block, so it is set even when a formula throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeCompressionZone(int maxIndex,double alfa,double angle,double sectionDepth,double sectionWidth,double zoneDepth,double[] pointStresses,ref double force,ref double leverX,ref double leverY,ref int zoneShape)
        {
            // block carries the inputs to the static shape methods and their results. Its
            // CompressionForce is set to 0 before any branch runs, so the caller's incoming force
            // is not carried over.
            CompressionBlock block=new CompressionBlock();
            block.CompressionForce=force;
            block.SigmaPunkt=pointStresses;
            block.NrPunktMaxSigma=maxIndex;
            block.Owner=this;
            block.ZoneDepth=zoneDepth;
            try
            {
                block.CompressionForce=0;
                leverX=0;
                leverY=0;
                block.DistanceD=sectionWidth;
                block.DistanceB=sectionDepth;
                // Near alfa 0 the zone is a band along one full edge. If SigmaPunkt[3] is positive
                // the band is partial: stress falls linearly over depth × ZoneDepth, the force is
                // depth·ZoneDepth·σ0/2 and the resultant lies ZoneDepth/3 from the edge. Otherwise
                // the whole section is compressed and a trapezoid of stresses is integrated.
                if(alfa < 0.005||alfa > 359.995)
                {
                    if(block.SigmaPunkt[3]>0)
                    {
                        block.CompressionForce=sectionDepth*block.ZoneDepth*block.SigmaPunkt[0]/2;
                        leverX=sectionDepth/2;
                        leverY=sectionWidth - block.ZoneDepth/3;
                    } else
                    {
                        block.CompressionForce=sectionDepth*sectionWidth*( block.SigmaPunkt[0]+block.SigmaPunkt[3] )/2;
                        leverX=sectionDepth/2;
                        // Trapezoid centroid measured from the SigmaPunkt[3] side; it falls nearer
                        // the corner with the larger stress. Example: σ0 = −2, σ3 = −1 and width
                        // 300 give 300·(−5)/(−9) ≈ 166.7.
                        leverY=sectionWidth*( block.SigmaPunkt[3]+2*block.SigmaPunkt[0] )/( 3*( block.SigmaPunkt[3]+block.SigmaPunkt[0] ) );
                    }
                }
                // Open first quadrant: a negative stress marks a compressed corner. One negative
                // corner gives the triangle (1). Two give trapezoid 2 or 4, depending on which
                // pair. Three give the pentagon (3) and four give the full zone (5). A pattern not
                // listed, including any exact zero, leaves zoneShape at the value it came in with.
                if(alfa >= 0.005&&alfa < 89.995)
                {
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=1;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=2;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=3;
                    }
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=4;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=5;
                    }
                    // SinAngle, CosAngle and TanAngle describe the reduced angle that the shape
                    // formulas expect. In this quadrant alfa already lies between 0 and 90.
                    double reducedAngle=alfa;
                    block.SinAngle=Math.Sin(reducedAngle*Math.PI/180);
                    block.CosAngle=Math.Cos(reducedAngle*Math.PI/180);
                    block.TanAngle=block.SinAngle/block.CosAngle;
                    // A shape code outside 1 to 5 runs no formula, which leaves the force and both
                    // centroid offsets at 0.
                    switch(zoneShape)
                    {
                        case 1:
                            ComputeTriangleZone(ref block);
                            break;

                        case 2:
                            ComputeTrapezoidZoneB(ref block);
                            break;

                        case 3:
                            ComputePentagonZone(ref block);
                            break;

                        case 4:
                            ComputeTrapezoidZoneD(ref block);
                            break;

                        case 5:
                            ComputeFullZone(ref block);
                            break;

                    }
                    // The shape methods return centroid offsets measured from the peak corner
                    // along the two edges. In this quadrant they are subtracted from sectionDepth
                    // and sectionWidth to give lever arms in section coordinates.
                    leverX=sectionDepth - block.CentroidX;
                    leverY=sectionWidth - block.CentroidY;
                }
                // Near alfa 90 the band runs along the other pair of edges. Here sectionWidth and
                // SigmaPunkt[1] play the roles that sectionDepth and SigmaPunkt[0] play near 0,
                // and SigmaPunkt[0] decides between a partial and a full zone.
                if(alfa >= 89.995&&alfa < 90.005)
                {
                    if(block.SigmaPunkt[0]>0)
                    {
                        block.CompressionForce=sectionWidth*block.ZoneDepth*block.SigmaPunkt[1]/2;
                        leverX=sectionDepth - block.ZoneDepth/3;
                        leverY=sectionWidth/2;
                    } else
                    {
                        block.CompressionForce=sectionDepth*sectionWidth*( block.SigmaPunkt[1]+block.SigmaPunkt[0] )/2;
                        leverX=sectionDepth*( block.SigmaPunkt[0]+2*block.SigmaPunkt[1] )/( 3*( block.SigmaPunkt[0]+block.SigmaPunkt[1] ) );
                        leverY=sectionWidth/2;
                    }
                }
                if(alfa >= 90.005&&alfa < 179.995)
                {
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=1;
                    }
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=2;
                    }
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=3;
                    }
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=4;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=5;
                    }
                    // Second quadrant: the reduced angle is 180 − alfa, so alfa 120 gives 60. The
                    // x offset is taken back from sectionDepth, while the y offset is used as it
                    // is, measured from 0.
                    double reducedAngle=180-alfa;
                    block.SinAngle=Math.Sin(reducedAngle*Math.PI/180);
                    block.CosAngle=Math.Cos(reducedAngle*Math.PI/180);
                    block.TanAngle=block.SinAngle/block.CosAngle;
                    switch(zoneShape)
                    {
                        case 1:
                            ComputeTriangleZone(ref block);
                            break;

                        case 2:
                            ComputeTrapezoidZoneB(ref block);
                            break;

                        case 3:
                            ComputePentagonZone(ref block);
                            break;

                        case 4:
                            ComputeTrapezoidZoneD(ref block);
                            break;

                        case 5:
                            ComputeFullZone(ref block);
                            break;

                    }
                    leverX=sectionDepth - block.CentroidX;
                    leverY=block.CentroidY;
                }
                // Near alfa 180 the partial band uses SigmaPunkt[2], and its resultant lies
                // ZoneDepth/3 from y = 0 instead of from sectionWidth.
                if(alfa >= 179.995&&alfa < 180.005)
                {
                    if(block.SigmaPunkt[1]>0)
                    {
                        block.CompressionForce=sectionDepth*block.ZoneDepth*block.SigmaPunkt[2]/2;
                        leverX=sectionDepth/2;
                        leverY=block.ZoneDepth/3;
                    } else
                    {
                        block.CompressionForce=sectionDepth*sectionWidth*( block.SigmaPunkt[1]+block.SigmaPunkt[2] )/2;
                        leverX=sectionDepth/2;
                        leverY=sectionWidth*( block.SigmaPunkt[2]+2*block.SigmaPunkt[1] )/( 3*( block.SigmaPunkt[2]+block.SigmaPunkt[1] ) );
                    }
                }
                if(alfa >= 180.005&&alfa < 269.995)
                {
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=1;
                    }
                    if(block.SigmaPunkt[0] > 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=2;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=3;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=4;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=5;
                    }
                    // Third quadrant: the reduced angle is alfa − 180, so alfa 225 gives 45. Both
                    // offsets are used as they are, measured from 0.
                    double reducedAngle=alfa-180;
                    block.SinAngle=Math.Sin(reducedAngle*Math.PI/180);
                    block.CosAngle=Math.Cos(reducedAngle*Math.PI/180);
                    block.TanAngle=block.SinAngle/block.CosAngle;
                    switch(zoneShape)
                    {
                        case 1:
                            ComputeTriangleZone(ref block);
                            break;

                        case 2:
                            ComputeTrapezoidZoneB(ref block);
                            break;

                        case 3:
                            ComputePentagonZone(ref block);
                            break;

                        case 4:
                            ComputeTrapezoidZoneD(ref block);
                            break;

                        case 5:
                            ComputeFullZone(ref block);
                            break;

                    }
                    leverX=block.CentroidX;
                    leverY=block.CentroidY;
                }
                // Near alfa 270 the partial band uses SigmaPunkt[3], and its resultant lies
                // ZoneDepth/3 from x = 0.
                if(alfa >= 269.995&&alfa < 270.005)
                {
                    if(block.SigmaPunkt[2]>0)
                    {
                        block.CompressionForce=sectionWidth*block.ZoneDepth*block.SigmaPunkt[3]/2;
                        leverX=block.ZoneDepth/3;
                        leverY=sectionWidth/2;
                    } else
                    {
                        block.CompressionForce=sectionDepth*sectionWidth*( block.SigmaPunkt[2]+block.SigmaPunkt[3] )/2;
                        leverX=sectionDepth*( block.SigmaPunkt[3]+2*block.SigmaPunkt[2] )/( 3*( block.SigmaPunkt[2]+block.SigmaPunkt[3] ) );
                        leverY=sectionWidth/2;
                    }
                }
                if(alfa >= 270.005&&alfa < 359.995)
                {
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=1;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] > 0)
                    {
                        zoneShape=2;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=3;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] > 0&&block.SigmaPunkt[2] > 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=4;
                    }
                    if(block.SigmaPunkt[0] < 0 &&block.SigmaPunkt[1] < 0&&block.SigmaPunkt[2] < 0&&block.SigmaPunkt[3] < 0)
                    {
                        zoneShape=5;
                    }
                    // Fourth quadrant: the reduced angle is 360 − alfa, so alfa 300 gives 60. The
                    // x offset is measured from 0 and the y offset is taken back from
                    // sectionWidth.
                    double reducedAngle=360-alfa;
                    block.SinAngle=Math.Sin(reducedAngle*Math.PI/180);
                    block.CosAngle=Math.Cos(reducedAngle*Math.PI/180);
                    block.TanAngle=block.SinAngle/block.CosAngle;
                    switch(zoneShape)
                    {
                        case 1:
                            ComputeTriangleZone(ref block);
                            break;

                        case 2:
                            ComputeTrapezoidZoneB(ref block);
                            break;

                        case 3:
                            ComputePentagonZone(ref block);
                            break;

                        case 4:
                            ComputeTrapezoidZoneD(ref block);
                            break;

                        case 5:
                            ComputeFullZone(ref block);
                            break;

                    }
                    leverX=block.CentroidX;
                    leverY=sectionWidth - block.CentroidY;
                }
            }
            finally
            {
                // Runs even if a formula throws, so force receives the block's current value in
                // every case.
                force=block.CompressionForce;
            }
        }

        /// <summary>
        /// Reports whether values are mirror-symmetric about axis, pairing each entry with the same
        /// index in others. If all values lie within 0.005 of values[0], the result is true at
        /// once. Otherwise it counts ordered pairs of distinct values at equal distance from axis
        /// with equal others, and returns false when there are fewer pairs than values off the
        /// axis. values[0] is read unconditionally, so values must not be empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IsSymmetric(int count,double axis,double[] values,double[] others,ref bool symmetric)
        {
            symmetric=true;
            int outer,inner,pairCount;
            int offAxisCount=0;
            double reference=values[0];
            double distance;
            int last=count - 1;
            for(outer=0;outer<=last;outer++)
            {
                if(Math.Abs(values[outer] - reference)>0.005)
                {
                    symmetric=false;
                }
                // Values more than 0.005 from axis are the ones that each need a mirrored partner.
                if(Math.Abs(values[outer] - axis) > 0.005)
                {
                    offAxisCount++;
                }
            }
            if(!(symmetric))
            {
                symmetric=true;
                pairCount=0;
                last=count - 1;
                for(outer=0;outer<=last;outer++)
                {
                    int innerLast=count - 1;
                    for(inner=0;inner<=innerLast;inner++)
                    {
                        // Both orders (outer, inner) and (inner, outer) are counted, so one
                        // mirrored pair adds 2, matching its two off-axis members. Example: values
                        // {100, 300}, others {50, 50} and axis 200 give offAxisCount 2 and
                        // pairCount 2, so the result is true.
                        if(outer!=inner && Math.Abs(values[outer] - axis) > 0.005 && Math.Abs(values[outer] - values[inner]) > 0.005)
                        {
                            reference=Math.Abs(values[outer] - axis);
                            distance=Math.Abs(values[inner] - axis);
                            if(Math.Abs(reference - distance)<0.005 && Math.Abs(others[outer] - others[inner])<0.005)
                            {
                                pairCount++;
                            }
                        }
                    }
                }
                // Because pairs are counted rather than matched one to one, a value with several
                // mirrored partners can make up for one that has none.
                if(pairCount<offAxisCount)
                {
                    symmetric=false;
                }
            }
        }

        /// <summary>
        /// Public entry point. It searches for the alfa, zone depth and strain gradient that
        /// balance axialLoad, momentX and momentY, then returns stresses, forces, lever arms and
        /// the final angle through the ref parameters. Inputs are copied into a SectionState that
        /// the static iteration methods pass by ref. Its arrays are the caller's own, so stresses
        /// and anchor forces are written into them in place. anchorForces needs at least 100
        /// entries because all 100 are cleared first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ComputeMomentCapacity(double depth,double width,double elasticModulus,double axialLoad,double momentX,double momentY,int maxStressPointIndex,int pointCount,int reservedCount,int anchorCount,double[] pointsX,double[] pointsY,double[] anchorAreas,double[] anchorsX,double[] anchorsY,int[] reservedA,int[] reservedB,ref double[] pointStresses,ref double[] anchorStresses,ref double compressionForce,ref double leverArmX,ref double leverArmY,ref double maxStress,ref double zoneDepth,ref double angle,ref double[] anchorForces,ref bool aborted,ref bool symmetricY,ref bool symmetricX)
        {
            bool trueValue=true;

            AnchorPlateDesigner self=this;

            SectionState state=new SectionState();
            state.ZoneDepthState=zoneDepth;
            state.Designer=this;
            state.Alfa=angle;
            state.AnzahlPunkte=pointCount;
            state.XPunkt=pointsX;
            state.YPunkt=pointsY;
            state.NrPunktMaxSigma=maxStressPointIndex;
            state.AnchorCount=anchorCount;
            state.XDuebelOriginal=anchorsX;
            state.YDuebelOriginal=anchorsY;
            state.SigmaPunkt=pointStresses;
            state.SigmaDuebel=anchorStresses;
            state.ZoneForce=compressionForce;
            state.SummeDbEx=leverArmX;
            state.SummeDbEy=leverArmY;
            state.SectionDepth=depth;
            state.SectionWidth=width;
            state.AnchorForces=anchorForces;
            state.Eedeb=elasticModulus;
            state.AnchorAreas=anchorAreas;
            state.AxialLoad=axialLoad;
            state.Iteration_Abgebrochen=aborted;
            try
            {
                int k;
                int firstIndex=0;
                int lastIndex;
                double lastAngle=0;
                double swap,effectiveMomentX,effectiveMomentY,centroidX,centroidY,direction,totalArea;
                bool pointsSymmetricY=false;
                bool pointsSymmetricX=false;
                // AngleCandidates and SumMyAl hold the three probe angles and their residuals for
                // BracketNeutralAxisAngle. angles, momentsY and momentsX record the ten-sample
                // scan further down.
                state.AngleCandidates=new double[3];
                state.SumMyAl=new double[3];
                bool signChanged,exceedsLimit;
                double[] angles=new double[20];
                double[] momentsY=new double[20];
                double[] momentsX=new double[20];
                int count=4+0;
                // Clears the flag arrays and the first 100 anchor forces before any iteration
                // writes to them.
                for(k=1;k<=count;k++)
                {
                    cornerCompressed[k - 1]=false;
                }
                count=100+0;
                for(k=1;k<=count;k++)
                {
                    anchorCompressed[k - 1]=false;
                }
                count=100+0;
                for(k=1;k<=count;k++)
                {
                    state.AnchorForces[k - 1]=0;
                }
                state.AngleStart=0;
                state.AngleStart=0;
                state.AngleStart=0;
                state.SumMomentX=0;
                state.SumMomentY=0;
                totalArea=0;
                count=state.AnchorCount;
                // Area-weighted anchor centroid. Example: areas 1 and 3 at x = 100 and x = 300
                // give centroidX = (100 + 900)/4 = 250. A total area of zero makes both centroids
                // non-finite.
                for(k=1;k<=count;k++)
                {
                    state.SumMomentX=state.SumMomentX + state.AnchorAreas[k - 1]*state.XDuebelOriginal[k - 1];
                    state.SumMomentY=state.SumMomentY + state.AnchorAreas[k - 1]*state.YDuebelOriginal[k - 1];
                    totalArea=totalArea + state.AnchorAreas[k - 1];
                }
                centroidX=state.SumMomentX/totalArea;
                centroidY=state.SumMomentY/totalArea;
                // Shifts each moment by the axial load times the offset between the anchor
                // centroid and the section middle, scaled by 0.001. Example: axialLoad 10,
                // centroidX 250 and depth 400 add 0.001·50·10 = 0.5 to momentX. The y shift uses
                // the opposite sign.
                effectiveMomentX=momentX+0.001*( centroidX - 0.5*state.SectionDepth )*state.AxialLoad;
                effectiveMomentY=momentY-0.001*( centroidY - 0.5*state.SectionWidth )*state.AxialLoad;
                // Moments below 0.00005 become exactly 0, so the != 0 tests further down treat
                // them as absent.
                if(Math.Abs(effectiveMomentX)<0.00005)
                {
                    effectiveMomentX=0;
                }
                if(Math.Abs(effectiveMomentY) < 0.00005)
                {
                    effectiveMomentY=0;
                }
                // When there is a moment but almost no axial load, 0.0049 is added to AxialLoad
                // before the iterations start.
                if(( Math.Abs(effectiveMomentX)>=0.00005 || Math.Abs(effectiveMomentY) >= 0.00005 ) && Math.Abs(state.AxialLoad) < 0.00005)
                {
                    state.AxialLoad=state.AxialLoad + 0.0049;
                }
                // Limits and tolerances: 30 depth steps with force tolerance 10, and up to 50
                // angle steps. Both moment residuals use tolerance 1000, compared against moments
                // that the iteration methods scale by 1000·1000.
                state.MaxAnzahlSchritteN=30;
                state.MaxAnzahlSchritteMy=50;
                state.DifferenzN=1000 / 100;
                state.DifferenzMx=1000;
                state.DifferenzMy=1000;
                // symmetricX and symmetricY go straight to the caller; they test the anchors about
                // their own area centroid. The two point checks test the corners about the section
                // middle.
                self.IsSymmetric(state.AnchorCount,centroidX,state.XDuebelOriginal,state.YDuebelOriginal,ref symmetricX);
                self.IsSymmetric(state.AnchorCount,centroidY,state.YDuebelOriginal,state.XDuebelOriginal,ref symmetricY);
                self.IsSymmetric(state.AnzahlPunkte,state.SectionDepth*0.5,state.XPunkt,state.YPunkt,ref pointsSymmetricX);
                self.IsSymmetric(state.AnzahlPunkte,state.SectionWidth*0.5,state.YPunkt,state.XPunkt,ref pointsSymmetricY);
                // When |momentX| is the smaller moment, VertauscheMomente makes the strain loop
                // balance momentY and the angle loop balance momentX.
                if(Math.Abs(effectiveMomentX) < Math.Abs(effectiveMomentY))
                {
                    state.VertauscheMomente=true;
                } else
                {
                    state.VertauscheMomente=false;
                }
                // With no moments the load is shared out directly. A positive axialLoad gives each
                // anchor axialLoad/anchorCount. Otherwise each anchor gets Eedeb·area times the
                // uniform stress axialLoad/(depth·width). No zone force is reported, and these
                // forces skip the later division by 1000.
                if(Math.Abs(effectiveMomentX)<0.0005 && Math.Abs(effectiveMomentY)<0.0005)
                {
                    state.ZoneDepthState=0;
                    state.ZoneForce=0;
                    state.SummeDbEx=0;
                    state.SummeDbEy=0;
                    count=state.AnchorCount;
                    for(k=1;k<=count;k++)
                    {
                        if(state.AxialLoad>0)
                        {
                            state.AnchorForces[k - 1]=state.AxialLoad/state.AnchorCount;
                            maxStress=0;
                        } else
                        {
                            maxStress=state.AxialLoad/( state.SectionDepth*state.SectionWidth );
                            state.AnchorForces[k - 1]=state.Eedeb*state.AnchorAreas[k - 1]*maxStress;
                        }
                    }
                } else
                {
                    // With only momentX, anchors and corners symmetric in y, and the anchor
                    // centroid within 0.05 of the middle width, alfa is fixed at 90, or at 270 for
                    // a negative moment. No angle search follows.
                    if(Math.Abs(effectiveMomentY) < 0.00005 && effectiveMomentX!=0 && symmetricY==trueValue && pointsSymmetricY==trueValue && Math.Abs(centroidY - state.SectionWidth*0.5) < 0.05)
                    {
                        if(effectiveMomentX < 0)
                        {
                            state.AngleStart=270;
                            state.AngleEnd=270;
                        } else
                        {
                            state.AngleStart=90;
                            state.AngleEnd=90;
                        }
                    }
                    else if(Math.Abs(effectiveMomentY) < 0.00005 && effectiveMomentX!=0)
                    {
                        // Otherwise BracketNeutralAxisAngle narrows alfa between three probes 90°
                        // apart. A negative momentX probes 180, 270 and 0, a positive one probes
                        // 0, 90 and 180.
                        if(effectiveMomentX < 0)
                        {
                            state.AngleCandidates[0]=180;
                            state.AngleCandidates[1]=270;
                            state.AngleCandidates[2]=0;
                            BracketNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                        } else
                        {
                            state.AngleCandidates[0]=0;
                            state.AngleCandidates[1]=90;
                            state.AngleCandidates[2]=180;
                            BracketNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                        }
                    }
                    // Mirror case for momentY alone: alfa is fixed at 0 for a negative moment and
                    // at 180 otherwise.
                    if(Math.Abs(effectiveMomentX) < 0.00005 && effectiveMomentY!=0 && symmetricX==trueValue && pointsSymmetricX==trueValue && Math.Abs(centroidX - state.SectionDepth*0.5) < 0.05)
                    {
                        if(effectiveMomentY < 0)
                        {
                            state.AngleStart=0;
                            state.AngleEnd=0;
                        } else
                        {
                            state.AngleStart=180;
                            state.AngleEnd=180;
                        }
                    }
                    else if(Math.Abs(effectiveMomentX) < 0.00005 && effectiveMomentY!=0)
                    {
                        // Unsymmetric momentY-only case: the probes are 270, 0 and 90 for a
                        // negative moment, and 90, 180 and 270 otherwise.
                        if(effectiveMomentY < 0)
                        {
                            state.AngleCandidates[0]=270;
                            state.AngleCandidates[1]=0;
                            state.AngleCandidates[2]=90;
                            BracketNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                        } else
                        {
                            state.AngleCandidates[0]=90;
                            state.AngleCandidates[1]=180;
                            state.AngleCandidates[2]=270;
                            BracketNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                        }
                    }
                    // With both moments present their signs pick one quadrant as the range. For
                    // example, momentX > 0 and momentY > 0 search alfa between 90 and 180.
                    if(effectiveMomentX>0 && effectiveMomentY>0)
                    {
                        state.AngleStart=90;
                        state.AngleEnd=180;
                    }
                    if(effectiveMomentX>0 && effectiveMomentY<0)
                    {
                        state.AngleStart=0;
                        state.AngleEnd=90;
                    }
                    if(effectiveMomentX<0 && effectiveMomentY>0)
                    {
                        state.AngleStart=180;
                        state.AngleEnd=270;
                    }
                    if(effectiveMomentX<0 && effectiveMomentY<0)
                    {
                        state.AngleStart=270;
                        state.AngleEnd=360;
                    }
                    // A range of zero width means alfa is already fixed, so only the inner loops
                    // run, in the else branch.
                    if(Math.Abs(state.AngleStart - state.AngleEnd) > 0.00005)
                    {
                        count=20+0;
                        for(k=1;k<=count;k++)
                        {
                            angles[k - 1]=0;
                            momentsY[k - 1]=0;
                            momentsX[k - 1]=0;
                        }
                        count=10+0;
                        for(k=1;k<=count;k++)
                        {
                            // Ten evenly spaced samples over the range: 90 to 180 gives 90, 100,
                            // …, 180. A sample of 360 or more is replaced by 359.9999.
                            state.Alfa=state.AngleStart+( k-1 )*( state.AngleEnd - state.AngleStart )/9;
                            if(state.Alfa>=360)
                            {
                                state.Alfa=359.9999;
                            }
                            // angleRadians must change together with state.Alfa because the
                            // geometry helpers read the field. KIteration 2 makes
                            // IterateNeutralAxisAngle evaluate the sample once without moving it.
                            angleRadians=state.Alfa*0.017453292519943295;
                            state.KAlfa=1;
                            state.Schleife_verlassen=false;
                            state.KIteration=2;
                            IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                            angles[k - 1]=state.Alfa;
                            momentsY[k - 1]=state.SumMy;
                            momentsX[k - 1]=state.SumMx;
                        }
                        // Chooses which samples to search. All ten are used when the strain-loop
                        // residual SumMx is within tolerance at every sample, or at none.
                        // Otherwise only the first run of consecutive samples within tolerance is
                        // used.
                        exceedsLimit=false;
                        count=10+0;
                        for(k=1;k<=count;k++)
                        {
                            if(Math.Abs(momentsX[k - 1]) > state.DifferenzMx)
                            {
                                exceedsLimit=true;
                            }
                        }
                        if(!(exceedsLimit))
                        {
                            firstIndex=1;
                            lastIndex=10;
                        } else
                        {
                            exceedsLimit=true;
                            count=10+0;
                            for(k=1;k<=count;k++)
                            {
                                if(Math.Abs(momentsX[k - 1]) < state.DifferenzMx)
                                {
                                    exceedsLimit=false;
                                }
                            }
                            if(exceedsLimit==trueValue)
                            {
                                firstIndex=1;
                                lastIndex=10;
                            } else
                            {
                                // Example: if |SumMx| is within tolerance only at samples 4 to 7,
                                // firstIndex becomes 4 and lastIndex becomes 7.
                                k=1;
                                state.Schleife_verlassen=false;
                                do
                                {
                                    if(Math.Abs(momentsX[k - 1]) <= state.DifferenzMx)
                                    {
                                        firstIndex=k;
                                        state.Schleife_verlassen=true;
                                    }
                                    k=k + 1;
                                } while(!( k>10||state.Schleife_verlassen==trueValue));
                                k=firstIndex;
                                state.Schleife_verlassen=false;
                                do
                                {
                                    if(Math.Abs(momentsX[k - 1]) > state.DifferenzMx)
                                    {
                                        lastIndex=k - 1;
                                        state.Schleife_verlassen=true;
                                    } else
                                    {
                                        lastIndex=k;
                                    }
                                    k=k + 1;
                                } while(!( k>10||state.Schleife_verlassen==trueValue));
                            }
                        }
                        // Looks for neighbouring samples whose SumMy values have opposite signs.
                        // If it finds them, the range narrows to those two sample angles.
                        state.Schleife_verlassen=false;
                        k=firstIndex;
                        do
                        {
                            if(momentsY[k - 1] < 0 && momentsY[k + 1 - 1] > 0 || momentsY[k - 1] > 0 && momentsY[k + 1 - 1] < 0)
                            {
                                state.AngleStart=angles[k - 1];
                                state.AngleEnd=angles[k + 1 - 1];
                                state.Schleife_verlassen=true;
                            }
                            k=k + 1;
                        } while(!( k>lastIndex-1||state.Schleife_verlassen==trueValue));
                        // No sign change was found. When both ends share a sign, the search starts
                        // from the end whose SumMy is nearer zero: from the last sample with
                        // direction +1, or from the first sample with direction −1.
                        if(!(state.Schleife_verlassen))
                        {
                            if(momentsY[firstIndex - 1] < 0)
                            {
                                if(momentsY[firstIndex - 1] < momentsY[lastIndex - 1])
                                {
                                    state.AngleStart=angles[lastIndex - 1];
                                    direction=1;
                                } else
                                {
                                    state.AngleStart=angles[firstIndex - 1];
                                    direction=-1;
                                }
                            } else
                            {
                                if(momentsY[firstIndex - 1] > momentsY[lastIndex - 1])
                                {
                                    state.AngleStart=angles[lastIndex - 1];
                                    direction=1;
                                } else
                                {
                                    state.AngleStart=angles[firstIndex - 1];
                                    direction=-1;
                                }
                            }
                            state.Alfa=state.AngleStart;
                            angleRadians=state.Alfa*0.017453292519943295;
                            state.KAlfa=1;
                            state.KIteration=2;
                            // SumMy1 is the residual at the start angle. Each trial below is
                            // compared with it to detect a sign change.
                            IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                            state.SumMy1=state.SumMy;
                            k=1;
                            signChanged=false;
                            do
                            {
                                // Coarse search in 2° steps, up to 20 steps, with angles wrapped
                                // into [0, 360). A sign change counts only when KSigb is below 31,
                                // that is when the strain loop ended after fewer than 30 passes.
                                // lastAngle keeps the last such trial that did not change sign.
                                state.Alfa=state.AngleStart + direction*k*2;
                                if(state.Alfa < 0)
                                {
                                    state.Alfa=state.Alfa + 360;
                                }
                                if(state.Alfa>=360)
                                {
                                    state.Alfa=state.Alfa - 360;
                                }
                                angleRadians=state.Alfa*0.017453292519943295;
                                state.KAlfa=1;
                                state.Schleife_verlassen=false;
                                state.KIteration=2;
                                IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                                if(( state.SumMy>0 && state.SumMy1<0 || state.SumMy < 0 && state.SumMy1 > 0 ) && state.KSigb < 31)
                                {
                                    signChanged=true;
                                    state.AngleEnd=state.Alfa;
                                    // If no earlier step qualified, the fine search starts from
                                    // AngleStart instead.
                                    if(lastAngle < 0.00005)
                                    {
                                        lastAngle=state.AngleStart;
                                    }
                                } else
                                {
                                    k=k + 1;
                                    if(state.KSigb < 31)
                                    {
                                        lastAngle=state.Alfa;
                                    }
                                }
                            } while(!( k>20||signChanged ));
                            // Fine search in 0.1° steps from lastAngle, at most 20 steps. The
                            // final range is the 0.1° just before the first step that changes
                            // sign. Example: lastAngle 106, direction +1 and a change at 106.7
                            // give the range 106.6 to 106.7.
                            k=1;
                            signChanged=false;
                            do
                            {
                                state.Alfa=lastAngle + direction*k*0.1;
                                if(state.Alfa < 0)
                                {
                                    state.Alfa=state.Alfa + 360;
                                }
                                if(state.Alfa>=360)
                                {
                                    state.Alfa=state.Alfa - 360;
                                }
                                angleRadians=state.Alfa*0.017453292519943295;
                                state.KAlfa=1;
                                state.Schleife_verlassen=false;
                                state.KIteration=2;
                                IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                                if(( state.SumMy>0 && state.SumMy1<0 || state.SumMy < 0 && state.SumMy1 > 0 ) && state.KSigb < 31)
                                {
                                    signChanged=true;
                                    state.AngleEnd=state.Alfa;
                                }
                                k=k + 1;
                            } while(!( k>20||signChanged ));
                            state.AngleStart=state.AngleEnd - direction*0.1;
                        }
                        // Ordering the ends makes the first midpoint in IterateNeutralAxisAngle
                        // the plain average rather than the form wrapped by +360.
                        if(state.AngleStart > state.AngleEnd)
                        {
                            swap=state.AngleEnd;
                            state.AngleEnd=state.AngleStart;
                            state.AngleStart=swap;
                        }
                        state.Alfa=state.AngleStart;
                        angleRadians=state.Alfa*0.017453292519943295;
                        state.KAlfa=1;
                        state.Schleife_verlassen=false;
                        // KIteration 0 turns on full angle bisection, which starts at AngleStart
                        // and moves next to AngleEnd.
                        state.KIteration=0;
                        IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                    } else
                    {
                        state.Alfa=state.AngleStart;
                        angleRadians=state.Alfa*0.017453292519943295;
                        state.KAlfa=1;
                        state.Schleife_verlassen=false;
                        // KIteration 3 runs only the strain and depth loops at the fixed angle and
                        // reports SumMy as 0.
                        state.KIteration=3;
                        IterateNeutralAxisAngle(ref state,effectiveMomentX,effectiveMomentY,centroidX,centroidY);
                    }
                    if(!( state.Iteration_Abgebrochen ))
                    {
                        // If any residual is still outside its tolerance, the result is marked
                        // aborted, and forces and the zone force keep their unscaled values.
                        if(Math.Abs(state.SumN) > state.DifferenzN || Math.Abs(state.SumMx) > state.DifferenzMx || Math.Abs(state.SumMy) > state.DifferenzMy)
                        {
                            state.Iteration_Abgebrochen=true;
                        } else
                        {
                            count=state.AnchorCount;
                            for(k=1;k<=count;k++)
                            {
                                // Scales each force by 1/1000 and sets values below 0.00005 to 0,
                                // negatives included. The next loop gives every anchor with a
                                // negative SigmaDuebel its scaled value again, so in effect only
                                // anchors with non-negative stress are zeroed.
                                state.AnchorForces[k - 1]=state.AnchorForces[k - 1]/1000;
                                if(state.AnchorForces[k - 1] < 0.00005)
                                {
                                    state.AnchorForces[k - 1]=0;
                                }
                            }
                            count=state.AnchorCount;
                            for(k=1;k<=count;k++)
                            {
                                if(state.SigmaDuebel[k - 1] < 0)
                                {
                                    state.AnchorForces[k - 1]=state.Eedeb*state.AnchorAreas[k - 1]*state.SigmaDuebel[k - 1]/1000;
                                }
                            }
                            state.ZoneForce=state.ZoneForce/1000;
                            // maxStress is the stress at the corner that FindFarthestPoint picked
                            // in the last depth trial.
                            maxStress=state.SigmaPunkt[state.NrPunktMaxSigma - 1];
                        }
                    }
                }
            }
            finally
            {
                // Runs even when an iteration throws, so every ref output holds the last state
                // reached.
                zoneDepth=state.ZoneDepthState;
                angle=state.Alfa;
                pointStresses=state.SigmaPunkt;
                anchorStresses=state.SigmaDuebel;
                compressionForce=state.ZoneForce;
                leverArmX=state.SummeDbEx;
                leverArmY=state.SummeDbEy;
                anchorForces=state.AnchorForces;
                aborted=state.Iteration_Abgebrochen;
            }
        }

        /// <summary>
        /// Sizes the flag arrays to 4 corners and 100 anchors. ComputeStresses and
        /// ComputeMomentCapacity index them up to those counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AnchorPlateDesigner()
        {
            cornerCompressed=new bool[4+0];
            anchorCompressed=new bool[100+0];
        }

        /// <summary>
        /// Inputs and results exchanged with the static zone methods. DistanceB holds the section
        /// depth and DistanceD the width. SinAngle, CosAngle and TanAngle belong to the reduced
        /// angle, and the methods write CompressionForce, CentroidX and CentroidY. Owner gives the
        /// static methods access to Square.
        /// </summary>
        private struct CompressionBlock
        {
            public double CompressionForce,ZoneDepth,SinAngle,CosAngle,CentroidX,CentroidY,DistanceB,DistanceD,TanAngle;
            public double[] SigmaPunkt;
            public int NrPunktMaxSigma;
            public AnchorPlateDesigner Owner;
        }

         /// <summary>
         /// One compressed corner. The zone is a triangle with legs ZoneDepth/sin and
         /// ZoneDepth/cos, and the stress falls linearly from the peak to 0. Its volume is
         /// therefore peak·ZoneDepth²/(6·sin·cos), and its centroid lies a quarter of each leg from
         /// the corner. Example: ZoneDepth 100 at 45° gives force peak·10000/3 and offsets of about
         /// 35.4.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ComputeTriangleZone(ref CompressionBlock block)
        {
            block.CompressionForce=block.SigmaPunkt[block.NrPunktMaxSigma - 1]*block.Owner.Square(block.ZoneDepth)/( 6*block.SinAngle*block.CosAngle );
            block.CentroidX=block.ZoneDepth/( 4*block.SinAngle );
            block.CentroidY=block.ZoneDepth/( 4*block.CosAngle );
        }

        /// <summary>
        /// Two compressed corners along the edge of length DistanceB. The zone is the full triangle
        /// minus the part beyond that edge, which has depth ZoneDepth − DistanceB·sin and a volume
        /// scaling with the cube of that depth. Expanding d² − (d − B·s)³/d gives the bracket 3·B·d
        /// − 3·B²·s + B³·s²/d, which is divided by 6·cos. The centroids are first moments divided
        /// by the matching weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ComputeTrapezoidZoneB(ref CompressionBlock block)
        {
            block.CompressionForce=block.SigmaPunkt[block.NrPunktMaxSigma - 1]*( 3*block.DistanceB*block.ZoneDepth-3*block.Owner.Square(block.DistanceB)*block.SinAngle+Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/block.ZoneDepth )/( 6*block.CosAngle );
            block.CentroidX=( 1.5*block.DistanceB*block.ZoneDepth-2*block.Owner.Square(block.DistanceB)*block.SinAngle+0.75*Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/block.ZoneDepth )/( 3*block.ZoneDepth-3*block.DistanceB*block.SinAngle+block.Owner.Square(block.DistanceB)*block.Owner.Square(block.SinAngle)/block.ZoneDepth );
            block.CentroidY=( block.Owner.Square(block.ZoneDepth) - 1.5*block.DistanceB*block.ZoneDepth*block.SinAngle+block.Owner.Square(block.DistanceB*block.SinAngle)-0.25*Math.Pow(block.DistanceB*block.SinAngle,3)/block.ZoneDepth )/( block.CosAngle*( 3*block.ZoneDepth-3*block.DistanceB*block.SinAngle+block.Owner.Square(block.DistanceB*block.SinAngle)/block.ZoneDepth ) );
        }

        /// <summary>
        /// Three compressed corners. The zone is the full triangle with both overhangs removed.
        /// fullArea + cutAreaD equals (d − D·cos)³/(d·sin·cos), the overhang beyond the DistanceD
        /// edge, and the same holds for B. So −fullArea − cutAreaD − cutAreaB is the triangle minus
        /// both overhangs, and the force is the peak times that value over 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ComputePentagonZone(ref CompressionBlock block)
        {
            double fullArea=block.Owner.Square(block.ZoneDepth)/( block.SinAngle*block.CosAngle );
            double cutAreaD=( 3*block.Owner.Square(block.DistanceD)*block.CosAngle-3*block.DistanceD*block.ZoneDepth-Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/block.ZoneDepth )/block.SinAngle;
            double cutAreaB=( 3*block.Owner.Square(block.DistanceB)*block.SinAngle-3*block.DistanceB*block.ZoneDepth-Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/block.ZoneDepth )/block.CosAngle;
            block.CompressionForce=block.SigmaPunkt[block.NrPunktMaxSigma - 1]*( -fullArea-cutAreaD-cutAreaB )/6;
            // Centroid X combines the first moments of the triangle and the two overhangs. weightD
            // and weightB equal sin·cos times cutAreaD and cutAreaB, so the denominator is sin·cos
            // times the force bracket.
            double fullMoment=Math.Pow(block.ZoneDepth,3)/( 4*block.SinAngle );
            double cutMomentD=( block.Owner.Square(block.ZoneDepth) - 3*block.DistanceD*block.ZoneDepth*block.CosAngle+3*block.Owner.Square(block.DistanceD*block.CosAngle)-Math.Pow(block.DistanceD*block.CosAngle,3)/block.ZoneDepth )*( block.ZoneDepth/( 4*block.SinAngle )-block.DistanceD/( 4*block.TanAngle ) );
            double cutMomentB=( block.Owner.Square(block.ZoneDepth) - 3*block.DistanceB*block.ZoneDepth*block.SinAngle+3*block.Owner.Square(block.DistanceB*block.SinAngle)-Math.Pow(block.DistanceB*block.SinAngle,3)/block.ZoneDepth )*( block.ZoneDepth/( 4*block.SinAngle )+0.75*block.DistanceB );
            double weightD=block.CosAngle*( 3*block.Owner.Square(block.DistanceD)*block.CosAngle-3*block.DistanceD*block.ZoneDepth-Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/block.ZoneDepth );
            double weightB=block.SinAngle*( 3*block.Owner.Square(block.DistanceB)*block.SinAngle-3*block.DistanceB*block.ZoneDepth-Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/block.ZoneDepth );
            block.CentroidX=( fullMoment-cutMomentD-cutMomentB )/( -block.Owner.Square(block.ZoneDepth) - weightD - weightB );
            // Centroid Y repeats the same construction with sin and cos trading roles. The
            // denominator is unchanged.
            fullMoment=Math.Pow(block.ZoneDepth,3)/( 4*block.CosAngle );
            cutMomentD=( block.Owner.Square(block.ZoneDepth) - 3*block.DistanceD*block.ZoneDepth*block.CosAngle+3*block.Owner.Square(block.DistanceD*block.CosAngle)-Math.Pow(block.DistanceD*block.CosAngle,3)/block.ZoneDepth )*( block.ZoneDepth/( 4*block.CosAngle )+0.75*block.DistanceD );
            cutMomentB=( block.Owner.Square(block.ZoneDepth) - 3*block.DistanceB*block.ZoneDepth*block.SinAngle+3*block.Owner.Square(block.DistanceB*block.SinAngle)-Math.Pow(block.DistanceB*block.SinAngle,3)/block.ZoneDepth )*( block.ZoneDepth/( 4*block.CosAngle )-block.DistanceB*block.TanAngle/4 );
            block.CentroidY=( fullMoment-cutMomentD-cutMomentB )/( -block.Owner.Square(block.ZoneDepth) - weightD - weightB );
        }

        /// <summary>
        /// Same as ComputeTrapezoidZoneB with DistanceD and cos in place of DistanceB and sin. Here
        /// the part beyond the edge of length DistanceD, of depth ZoneDepth − DistanceD·cos, is
        /// removed, and the X and Y centroid formulas trade places.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ComputeTrapezoidZoneD(ref CompressionBlock block)
        {
            block.CompressionForce=block.SigmaPunkt[block.NrPunktMaxSigma - 1]*( 3*block.DistanceD*block.ZoneDepth-3*block.Owner.Square(block.DistanceD)*block.CosAngle+Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/block.ZoneDepth )/( 6*block.SinAngle );
            block.CentroidX=( block.Owner.Square(block.ZoneDepth) - 1.5*block.DistanceD*block.ZoneDepth*block.CosAngle+block.Owner.Square(block.DistanceD*block.CosAngle)-0.25*Math.Pow(block.DistanceD*block.CosAngle,3)/block.ZoneDepth )/( block.SinAngle*( 3*block.ZoneDepth-3*block.DistanceD*block.CosAngle+block.Owner.Square(block.DistanceD*block.CosAngle)/block.ZoneDepth ) );
            block.CentroidY=( 1.5*block.DistanceD*block.ZoneDepth-2*block.Owner.Square(block.DistanceD)*block.CosAngle+0.75*Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/block.ZoneDepth )/( 3*block.ZoneDepth-3*block.DistanceD*block.CosAngle+block.Owner.Square(block.DistanceD*block.CosAngle)/block.ZoneDepth );
        }

        /// <summary>
        /// All four corners compressed. The stress field is split into a uniform block, at the
        /// stress of the opposite corner over the whole DistanceD × DistanceB rectangle, plus a
        /// wedge that reaches zero at that corner. The wedge is evaluated with the pentagon
        /// formulas at depth cornerDepth, and the two parts are combined by force.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
         private static void ComputeFullZone(ref CompressionBlock block)
        {
            double fullArea,cutAreaD,cutAreaB,wedgeForce,uniformForce,fullMoment,cutMomentD,cutMomentB,weightD,weightB,cornerDepth;
            // Simplifies to peak·(ZoneDepth − cornerDepth)/ZoneDepth, the linear stress at the
            // corner farthest from the peak. Example: peak −10, ZoneDepth 600 and cornerDepth 400
            // give −10·200/600 ≈ −3.33.
            double cornerStress=block.SigmaPunkt[block.NrPunktMaxSigma - 1]*( block.ZoneDepth/block.SinAngle-block.DistanceD/block.TanAngle-block.DistanceB )*( block.ZoneDepth-block.DistanceD*block.CosAngle )/( block.ZoneDepth*( block.ZoneDepth/block.SinAngle-block.DistanceD/block.TanAngle ) );
            // Perpendicular distance from the peak corner to the opposite corner. Example:
            // DistanceD 300 and DistanceB 400 at 45° give about 494.97.
            cornerDepth=block.DistanceD*block.CosAngle+block.DistanceB*block.SinAngle;
            fullArea=block.Owner.Square(cornerDepth)/( block.SinAngle*block.CosAngle );
            cutAreaD=( 3*block.Owner.Square(block.DistanceD)*block.CosAngle-3*block.DistanceD*cornerDepth-Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/cornerDepth )/block.SinAngle;
            cutAreaB=( 3*block.Owner.Square(block.DistanceB)*block.SinAngle-3*block.DistanceB*cornerDepth-Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/cornerDepth )/block.CosAngle;
            wedgeForce=( block.SigmaPunkt[block.NrPunktMaxSigma - 1]-cornerStress )*( -fullArea-cutAreaD-cutAreaB )/6;
            fullMoment=Math.Pow(cornerDepth,3)/( 4*block.SinAngle );
            cutMomentD=( block.Owner.Square(cornerDepth) - 3*block.DistanceD*cornerDepth*block.CosAngle+3*block.Owner.Square(block.DistanceD*block.CosAngle)-Math.Pow(block.DistanceD*block.CosAngle,3)/cornerDepth )*( cornerDepth/( 4*block.SinAngle )-block.DistanceD/( 4*block.TanAngle ) );
            cutMomentB=( block.Owner.Square(cornerDepth) - 3*block.DistanceB*cornerDepth*block.SinAngle+3*block.Owner.Square(block.DistanceB*block.SinAngle)-Math.Pow(block.DistanceB*block.SinAngle,3)/cornerDepth )*( cornerDepth/( 4*block.SinAngle )+0.75*block.DistanceB );
            weightD=block.CosAngle*( 3*block.Owner.Square(block.DistanceD)*block.CosAngle-3*block.DistanceD*cornerDepth-Math.Pow(block.DistanceD,3)*block.Owner.Square(block.CosAngle)/cornerDepth );
            weightB=block.SinAngle*( 3*block.Owner.Square(block.DistanceB)*block.SinAngle-3*block.DistanceB*cornerDepth-Math.Pow(block.DistanceB,3)*block.Owner.Square(block.SinAngle)/cornerDepth );
            block.CentroidX=( fullMoment-cutMomentD-cutMomentB )/( -block.Owner.Square(cornerDepth) - weightD - weightB );
            fullMoment=Math.Pow(cornerDepth,3)/( 4*block.CosAngle );
            cutMomentD=( block.Owner.Square(cornerDepth) - 3*block.DistanceD*cornerDepth*block.CosAngle+3*block.Owner.Square(block.DistanceD*block.CosAngle)-Math.Pow(block.DistanceD*block.CosAngle,3)/cornerDepth )*( cornerDepth/( 4*block.CosAngle )+0.75*block.DistanceD );
            cutMomentB=( block.Owner.Square(cornerDepth) - 3*block.DistanceB*cornerDepth*block.SinAngle+3*block.Owner.Square(block.DistanceB*block.SinAngle)-Math.Pow(block.DistanceB*block.SinAngle,3)/cornerDepth )*( cornerDepth/( 4*block.CosAngle )-block.DistanceB*block.TanAngle/4 );
            block.CentroidY=( fullMoment-cutMomentD-cutMomentB )/( -block.Owner.Square(cornerDepth) - weightD - weightB );
            uniformForce=cornerStress*block.DistanceD*block.DistanceB;
            block.CompressionForce=wedgeForce+uniformForce;
            // Force-weighted average of the two centroids. The uniform block's centroid lies at
            // half of DistanceB and half of DistanceD.
            block.CentroidX=( block.CentroidX*wedgeForce+0.5*block.DistanceB*uniformForce )/block.CompressionForce;
            block.CentroidY=( block.CentroidY*wedgeForce+0.5*block.DistanceD*uniformForce )/block.CompressionForce;
        }

        /// <summary>
        /// State that the static iteration methods share, passed by ref through the whole call
        /// chain. It holds the inputs, the current trial values Alfa and ZoneDepthState, and the
        /// residuals SumN, SumMx and SumMy with their earlier samples for secant and bisection
        /// steps. It also holds the loop counters and the control fields KIteration,
        /// Schleife_verlassen and Iteration_Abgebrochen. Because it is a struct, a change reaches
        /// the caller only through ref.
        /// </summary>
        private struct SectionState
        {
            public double ZoneDepthState;
            public int DepthIteration;
            public AnchorPlateDesigner Designer;
            public double Alfa;
            public int AnzahlPunkte;
            public double[] XPunkt;
            public double[] YPunkt;
            public double XMaxDruckspannung;
            public double YMaxDruckspannung;
            public int NrPunktMaxSigma;
            public int AnchorCount;
            public double[] XDuebelOriginal;
            public double[] YDuebelOriginal;
            public double[] SigmaPunkt;
            public double[] SigmaDuebel;
            public double ZoneForce;
            public double SummeDbEx;
            public double SummeDbEy;
            public double AnchorTestX;
            public double AnchorTestY;
            public double aWinkel1;
            public double EndTestX;
            public double EndTestY;
            public double aWinkel2;
            public double Vorzeichen;
            public double SectionDepth;
            public double SectionWidth;
            public int Druckzonenform;
            public double SumN;
            public double[] AnchorForces;
            public double Eedeb;
            public double[] AnchorAreas;
            public double AxialLoad;
            public double DifferenzN;
            public double SumN1;
            public double PreviousZoneDepth;
            public double InterpolatedDepth;
            public int MaxAnzahlSchritteN;
            /// <summary>
            /// Pass counter of IterateStrainAngle, one more than the passes made.
            /// ComputeMomentCapacity reads it after each trial.
            /// </summary>
            public int KSigb;
            public double SumMomentX;
            /// <summary>
            /// When set, the strain loop balances momentY using y coordinates and the angle loop
            /// balances momentX using x coordinates.
            /// </summary>
            public bool VertauscheMomente;
            public double SumMx;
            public double DifferenzMx;
            public double SumMx1;
            public double Delta1;
            public double SumMx2;
            public double Delta2;
            public double SumMx3;
            public double Delta3;
            public double Deltazw;
            /// <summary>
            /// Starts from the caller's aborted flag. The strain and angle loops stop as soon as it
            /// is true.
            /// </summary>
            public bool Iteration_Abgebrochen;
            /// <summary>
            /// 0 or 1 runs the full angle bisection, 2 evaluates the current angle once, and 3
            /// keeps the angle and reports SumMy as 0.
            /// </summary>
            public int KIteration;
            public bool Schleife_verlassen;
            public double SumMy;
            public double SumMomentY;
            public double DifferenzMy;
            public int KAlfa;
            public double SumMyKAlfa1;
            public double Alfa1;
            public double SumMy1;
            public double AngleEnd;
            public double SumMyKAlfa2;
            public double Alfa2;
            public double SumMy2;
            public double SumMyKAlfa3;
            public double Alfa3;
            public double SumMy3;
            public double AngleMid;
            public int MaxAnzahlSchritteMy;
            public double AngleStart;
            public double[] AngleCandidates;
            public double[] SumMyAl;
        }

        /// <summary>
        /// Finds the zone depth at which the anchor forces plus the zone force balance
        /// 1000·AxialLoad for the current alfa and strain gradient. It starts at depth 100, tries
        /// depth 1 next and then takes secant steps. It stops when |SumN| ≤ DifferenzN or after
        /// MaxAnzahlSchritteN misses. A depth of 0 or less means no compression zone: the zone
        /// force and lever arms are zeroed and only anchor stresses contribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateZoneDepth(ref SectionState state)
        {
            bool trueValue=true;
            state.ZoneDepthState=100;
            state.DepthIteration=1;
            bool done;
            do
            {
                // A depth of exactly 0 becomes −0.1 before the stresses are computed.
                if(state.ZoneDepthState==0)
                {
                    state.ZoneDepthState=-0.1;
                }
                // The peak corner is chosen again on every pass from the current angleRadians, and
                // ComputeStresses measures from it.
                state.Designer.FindFarthestPoint(state.Alfa,state.Designer.angleRadians,state.AnzahlPunkte,state.XPunkt,state.YPunkt,ref state.XMaxDruckspannung,ref state.YMaxDruckspannung,ref state.NrPunktMaxSigma);
                state.Designer.ComputeStresses(state.Designer.isCompressed,state.Alfa,state.Designer.angleRadians,state.ZoneDepthState,state.Designer.strainGradient,state.AnzahlPunkte,state.NrPunktMaxSigma,state.AnchorCount,state.XPunkt,state.YPunkt,state.XDuebelOriginal,state.YDuebelOriginal,ref state.Designer.cornerCompressed,ref state.Designer.anchorCompressed,ref state.SigmaPunkt,ref state.SigmaDuebel);
                if(state.ZoneDepthState<=0)
                {
                    state.ZoneForce=0;
                    state.SummeDbEx=0;
                    state.SummeDbEy=0;
                    int count=state.AnchorCount;
                    for(int k=1;k<=count;k++)
                    {
                        // Recomputes each anchor stress against the same zero-stress line
                        // ComputeStresses uses, recording the side in isCompressed and
                        // anchorCompressed.
                        state.AnchorTestX=state.XDuebelOriginal[k - 1];
                        state.AnchorTestY=state.YDuebelOriginal[k - 1];
                        state.aWinkel1=state.Designer.angleRadians+1.5707963267948966;
                        state.EndTestX=state.XMaxDruckspannung+state.ZoneDepthState*Math.Cos(state.aWinkel1);
                        state.EndTestY=state.YMaxDruckspannung-state.ZoneDepthState*Math.Sin(state.aWinkel1);
                        state.aWinkel2=state.Designer.angleRadians;
                        state.Designer.intersectionMode=0;
                        state.Designer.IntersectLines(state.AnchorTestX,state.AnchorTestY,state.EndTestX,state.EndTestY,state.aWinkel1,state.aWinkel2,state.Designer.intersectionMode,ref state.Designer.intersectionX,ref state.Designer.intersectionY);
                        state.Designer.IsOnCompressionSide(state.AnchorTestX,state.AnchorTestY,state.EndTestX,state.EndTestY,state.Alfa,ref state.Designer.isCompressed);
                        state.Designer.anchorCompressed[k - 1]=state.Designer.isCompressed;
                        if(state.Designer.isCompressed==trueValue)
                        {
                            state.Vorzeichen=-1;
                        } else
                        {
                            state.Vorzeichen=1;
                        }
                        state.SigmaDuebel[k - 1]=state.Vorzeichen*Math.Sqrt(state.Designer.Square(state.AnchorTestX - state.Designer.intersectionX)+state.Designer.Square(state.AnchorTestY - state.Designer.intersectionY))*state.Designer.strainGradient;
                    }
                } else
                {
                    state.Designer.ComputeCompressionZone(state.NrPunktMaxSigma,state.Alfa,state.Designer.angleRadians,state.SectionDepth,state.SectionWidth,state.ZoneDepthState,state.SigmaPunkt,ref state.ZoneForce,ref state.SummeDbEx,ref state.SummeDbEy,ref state.Druckzonenform);
                }
                state.SumN=0;
                int anchorTotal=state.AnchorCount;
                for(int k=1;k<=anchorTotal;k++)
                {
                    state.AnchorForces[k - 1]=state.Eedeb*state.AnchorAreas[k - 1]*state.SigmaDuebel[k - 1];
                    state.SumN=state.SumN+state.AnchorForces[k - 1];
                }
                // SumN is the force residual: the anchor forces Eedeb·area·stress, plus the zone
                // force, minus 1000·AxialLoad.
                state.SumN=state.SumN+state.ZoneForce-1000*state.AxialLoad;
                if(Math.Abs(state.SumN)>state.DifferenzN)
                {
                    // The first miss stores depth 100 and its residual, then jumps to depth 1,
                    // which gives the secant its two starting points.
                    if(state.DepthIteration==1)
                    {
                        state.DepthIteration=state.DepthIteration+1;
                        state.SumN1=state.SumN;
                        state.PreviousZoneDepth=state.ZoneDepthState;
                        state.ZoneDepthState=1;
                    } else
                    {
                        // Equal residuals would zero the secant denominator, so SumN is scaled by
                        // 0.98 first.
                        if(Math.Abs(state.SumN1 - state.SumN) < 0.000001)
                        {
                            state.SumN=0.98*state.SumN;
                        }
                        // Secant step toward SumN = 0. Example: depth 100 gives 500 and depth 1
                        // gives −490, so the next depth is 1 + 490·99/990 = 50.
                        state.InterpolatedDepth=state.ZoneDepthState-state.SumN*( state.PreviousZoneDepth - state.ZoneDepthState )/( state.SumN1 - state.SumN );
                        state.PreviousZoneDepth=state.ZoneDepthState;
                        state.SumN1=state.SumN;
                        state.ZoneDepthState=state.InterpolatedDepth;
                        state.DepthIteration=state.DepthIteration+1;
                    }
                }
                // DepthIteration grows only on a miss, so the loop ends once the residual is
                // within tolerance or after 30 misses.
                done=Math.Abs(state.SumN) <= state.DifferenzN||state.DepthIteration>state.MaxAnzahlSchritteN;
            } while(!( done ));
        }

        /// <summary>
        /// Changes the strain angle, whose tangent is the stress gradient, until the moment
        /// residual SumMx is within DifferenzMx, running IterateZoneDepth on every pass. The first
        /// three trials use the incoming angle, then 89.9° and 22.5°. After that the angle is
        /// halved between the two trials whose residuals differ in sign. It stops on convergence,
        /// after 50 passes, or when Iteration_Abgebrochen is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateStrainAngle(ref SectionState state,double momentX,double momentY,double centroidX,double centroidY)
        {
            bool trueValue=true;
            state.KSigb=1;
            bool done;
            do
            {
                IterateZoneDepth(ref state);
                // Anchor moment about the axis being balanced: y coordinates when
                // VertauscheMomente is set, x coordinates otherwise.
                state.SumMomentX=0;
                int k;
                int count=state.AnchorCount;
                for(k=1;k<=count;k++)
                {
                    if(state.VertauscheMomente)
                    {
                        state.SumMomentX=state.SumMomentX+state.AnchorForces[k - 1]*state.YDuebelOriginal[k - 1];
                    } else
                    {
                        state.SumMomentX=state.SumMomentX+state.AnchorForces[k - 1]*state.XDuebelOriginal[k - 1];
                    }
                }
                // SumMx compares the applied moment, scaled by 1000·1000, with the zone force
                // times its lever arm, the anchor moments and the axial load acting at the anchor
                // centroid. With VertauscheMomente the momentY form is used, with the opposite
                // signs.
                if(state.VertauscheMomente)
                {
                    state.SumMx=1000 * 1000*momentY-state.ZoneForce*state.SummeDbEy-state.SumMomentX+1000*state.AxialLoad*centroidY;
                } else
                {
                    state.SumMx=1000 * 1000*momentX+state.ZoneForce*state.SummeDbEx+state.SumMomentX-1000*state.AxialLoad*centroidX;
                }
                if(Math.Abs(state.SumMx)>state.DifferenzMx)
                {
                    if(state.KSigb==1)
                    {
                        state.SumMx1=state.SumMx;
                        state.Delta1=state.Designer.strainAngleDegrees;
                        // tan 89.9° is about 573 and tan 22.5° is about 0.414, so the first three
                        // trials cover a very wide range of gradients.
                        state.Designer.strainAngleDegrees=89.9;
                        state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                        state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                    }
                    else if(state.KSigb==2)
                    {
                        state.SumMx2=state.SumMx;
                        state.Delta2=state.Designer.strainAngleDegrees;
                        state.Designer.strainAngleDegrees=22.5;
                        state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                        state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                    } else
                    {
                        state.SumMx3=state.SumMx;
                        state.Delta3=state.Designer.strainAngleDegrees;
                        // Bisection. A sign change between trials 1 and 3 halves that interval and
                        // replaces trial 2 with trial 3. A change between trials 2 and 3 halves
                        // that interval and shifts the trials down. Example: trials at 0.0000001°,
                        // 89.9° and 22.5° with the change between the first and the third give
                        // 11.25°.
                        if(state.SumMx1>=0 && state.SumMx3<=0 || state.SumMx1<0 && state.SumMx3>0)
                        {
                            state.Deltazw=( state.Delta1+state.Delta3 )/2;
                            state.SumMx2=state.SumMx3;
                            state.Delta2=state.Delta3;
                            state.Designer.strainAngleDegrees=state.Deltazw;
                            state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                            state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                        }
                        if(state.SumMx2>=0 && state.SumMx3<=0 || state.SumMx2<0 && state.SumMx3>0)
                        {
                            state.Deltazw=( state.Delta2+state.Delta3 )/2;
                            state.SumMx1=state.SumMx2;
                            state.Delta1=state.Delta2;
                            state.SumMx2=state.SumMx3;
                            state.Delta2=state.Delta3;
                            state.Designer.strainAngleDegrees=state.Deltazw;
                            state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                            state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                        }
                        // If all three residuals share a sign, the angle becomes Delta1/KSigb. For
                        // example, Delta1 0.9 on pass 3 gives 0.3.
                        if(state.SumMx1<0 && state.SumMx2<0 && state.SumMx3<0 || state.SumMx1>0 && state.SumMx2>0 && state.SumMx3>0)
                        {
                            state.Deltazw=state.Delta1/state.KSigb;
                            state.SumMx2=state.SumMx3;
                            state.Delta2=state.Delta3;
                            state.Designer.strainAngleDegrees=state.Deltazw;
                            state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                            state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                        }
                    }
                }
                // KSigb ends one above the number of passes made, and ComputeMomentCapacity reads
                // it afterwards.
                state.KSigb=state.KSigb+1;
                done=Math.Abs(state.SumMx) <= state.DifferenzMx||state.KSigb>50||state.Iteration_Abgebrochen==trueValue;
            } while(!( done ));
        }

        /// <summary>
        /// Runs the strain loop at the current Alfa. Depending on KIteration it either reports once
        /// or bisects Alfa until the second residual SumMy is within DifferenzMy. With KIteration
        /// below 2 the first trial is Alfa, the second AngleEnd, and then midpoints of the pair
        /// whose residuals differ in sign. It stops on convergence, when Schleife_verlassen or
        /// Iteration_Abgebrochen is set, or when KAlfa passes MaxAnzahlSchritteMy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void IterateNeutralAxisAngle(ref SectionState state,double momentX,double momentY,double centroidX,double centroidY)
        {
            bool trueValue=true;
            bool done;
            do
            {
                // Each pass restarts the strain angle at 0.0000001°, so IterateStrainAngle begins
                // from the same first trial at every Alfa.
                state.Designer.strainAngleDegrees=0.0000001;
                state.Designer.strainAngleRadians=state.Designer.strainAngleDegrees*Math.PI/180;
                state.Designer.strainGradient=Math.Sin(state.Designer.strainAngleRadians)/Math.Cos(state.Designer.strainAngleRadians);
                IterateStrainAngle(ref state,momentX,momentY,centroidX,centroidY);
                if(state.KIteration==3)
                {
                    state.Schleife_verlassen=true;
                    state.SumMy=0;
                } else
                {
                    state.SumMomentY=0;
                    int k;
                    int count=state.AnchorCount;
                    for(k=1;k<=count;k++)
                    {
                        if(state.VertauscheMomente)
                        {
                            state.SumMomentY=state.SumMomentY+state.AnchorForces[k - 1]*state.XDuebelOriginal[k - 1];
                        } else
                        {
                            state.SumMomentY=state.SumMomentY+state.AnchorForces[k - 1]*state.YDuebelOriginal[k - 1];
                        }
                    }
                    if(state.VertauscheMomente)
                    {
                        // SumMy is the residual of the moment that the strain loop does not
                        // balance, built the same way as SumMx.
                        state.SumMy=1000 * 1000*momentX+state.ZoneForce*state.SummeDbEx+state.SumMomentY-1000*state.AxialLoad*centroidX;
                    } else
                    {
                        state.SumMy=1000 * 1000*momentY-state.ZoneForce*state.SummeDbEy-state.SumMomentY+1000*state.AxialLoad*centroidY;
                    }
                    if(Math.Abs(state.SumMy)>state.DifferenzMy)
                    {
                        // With KIteration 2 the loop ends after this single evaluation, which is
                        // what the ten-sample scan in ComputeMomentCapacity relies on.
                        if(state.KIteration<2)
                        {
                            if(state.KAlfa==1)
                            {
                                state.SumMyKAlfa1=state.SumMy;
                                state.Alfa1=state.Alfa;
                                state.SumMy1=state.SumMy;
                                // angleRadians is kept in step with Alfa because FindFarthestPoint
                                // and ComputeStresses read it.
                                state.Alfa=state.AngleEnd;
                                state.Designer.angleRadians=state.Alfa*Math.PI/180;
                                state.KAlfa=state.KAlfa+1;
                            }
                            else if(state.KAlfa==2)
                            {
                                state.SumMyKAlfa2=state.SumMy;
                                state.Alfa2=state.Alfa;
                                state.SumMy2=state.SumMy;
                                // When Alfa1 is not below Alfa2 the interval wraps past 360, so
                                // 360 is added before halving. Example: Alfa1 300 and Alfa2 20
                                // give 340.
                                if(state.Alfa1<state.Alfa2)
                                {
                                    state.Alfa=( state.Alfa1+state.Alfa2 )/2;
                                } else
                                {
                                    state.Alfa=( state.Alfa1+state.Alfa2+360 )/2;
                                }
                                state.Designer.angleRadians=state.Alfa*0.017453292519943295;
                                state.KAlfa=state.KAlfa+1;
                            } else
                            {
                                state.SumMyKAlfa3=state.SumMy;
                                state.Alfa3=state.Alfa;
                                state.SumMy3=state.SumMy;
                                if(state.SumMy1>=0 && state.SumMy3<=0 || state.SumMy1<0 && state.SumMy3>0)
                                {
                                    // Midpoint of trials 1 and 3 when their residuals differ in
                                    // sign, with 360 added if either angle is negative. Trial 3
                                    // then replaces trial 2.
                                    if(state.Alfa1<0 || state.Alfa3<0)
                                    {
                                        state.AngleMid=( state.Alfa1+state.Alfa3+360 )/2;
                                    } else
                                    {
                                        state.AngleMid=( state.Alfa1+state.Alfa3 )/2;
                                    }
                                    state.SumMy2=state.SumMy3;
                                    state.Alfa2=state.Alfa3;
                                    state.Alfa=state.AngleMid;
                                    state.Designer.angleRadians=state.Alfa*0.017453292519943295;
                                }
                                // For a sign change between trials 3 and 2, all trials shift down.
                                // Here 360 is added when either angle is below 0.0005.
                                if(state.SumMy3>=0 && state.SumMy2<=0 || state.SumMy3<0 && state.SumMy2>0)
                                {
                                    if(state.Alfa3<0.0005 || state.Alfa2<0.0005)
                                    {
                                        state.AngleMid=( state.Alfa3+state.Alfa2+360 )/2;
                                    } else
                                    {
                                        state.AngleMid=( state.Alfa3+state.Alfa2 )/2;
                                    }
                                    state.SumMy1=state.SumMy2;
                                    state.Alfa1=state.Alfa2;
                                    state.SumMy2=state.SumMy3;
                                    state.Alfa2=state.Alfa3;
                                    state.Alfa=state.AngleMid;
                                    state.Designer.angleRadians=state.Alfa*0.017453292519943295;
                                }
                                state.KAlfa=state.KAlfa+1;
                            }
                        } else
                        {
                            state.Schleife_verlassen=true;
                        }
                    }
                }
                done=Math.Abs(state.SumMy) <= state.DifferenzMy||state.KAlfa>state.MaxAnzahlSchritteMy||state.Schleife_verlassen||state.Iteration_Abgebrochen==trueValue;
            } while(!( done ));
            // Reaching the step limit also sets Schleife_verlassen, so callers see the loop as
            // left early.
            if(state.KAlfa>state.MaxAnzahlSchritteMy)
            {
                state.Schleife_verlassen=true;
            }
        }

        /// <summary>
        /// Evaluates the residual SumMy at the three probe angles in AngleCandidates, each after a
        /// full strain loop. It returns in AngleStart and AngleEnd the neighbouring pair between
        /// which SumMy changes sign. A change between the second and third probes takes precedence
        /// over one between the first and second. With no change the range is the middle probe ±
        /// 10°, for example 80 to 100 for probes 0, 90 and 180.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void BracketNeutralAxisAngle(ref SectionState state,double momentX,double momentY,double centroidX,double centroidY)
        {
            int k,j;
            bool found;
            int count=3;
            for(k=1;k<=count;k++)
            {
                // Both bounds are reset on every pass, so only the checks made after the third
                // probe, when all of SumMyAl is filled, decide the result.
                state.AngleStart=-999999;
                state.AngleEnd=-999999;
                state.Alfa=state.AngleCandidates[k - 1];
                state.Designer.angleRadians=state.Alfa*0.017453292519943295;
                // angleRadians is set before the strain loop because the geometry helpers read
                // that field.
                IterateStrainAngle(ref state,momentX,momentY,centroidX,centroidY);
                state.SumMomentY=0;
                int anchorTotal=state.AnchorCount;
                for(j=1;j<=anchorTotal;j++)
                {
                    if(state.VertauscheMomente)
                    {
                        state.SumMomentY=state.SumMomentY+state.AnchorForces[j - 1]*state.XDuebelOriginal[j - 1];
                    } else
                    {
                        state.SumMomentY=state.SumMomentY+state.AnchorForces[j - 1]*state.YDuebelOriginal[j - 1];
                    }
                }
                if(state.VertauscheMomente)
                {
                    state.SumMy=1000 * 1000*momentX+state.ZoneForce*state.SummeDbEx+state.SumMomentY-1000*state.AxialLoad*centroidX;
                } else
                {
                    state.SumMy=1000 * 1000*momentY-state.ZoneForce*state.SummeDbEy-state.SumMomentY+1000*state.AxialLoad*centroidY;
                }
                state.SumMyAl[k - 1]=state.SumMy;
                if(state.SumMyAl[0]>=0 && state.SumMyAl[1]<=0 || state.SumMyAl[0]<0 && state.SumMyAl[1]>0)
                {
                    state.AngleStart=state.AngleCandidates[0];
                    state.AngleEnd=state.AngleCandidates[1];
                }
                if(state.SumMyAl[2]>=0 && state.SumMyAl[1]<=0 || state.SumMyAl[2]<0 && state.SumMyAl[1]>0)
                {
                    state.AngleStart=state.AngleCandidates[1];
                    state.AngleEnd=state.AngleCandidates[2];
                }
                found=true;
                // −999999 marks an unset bound, and anything below −9998 counts as not found.
                if(state.AngleStart < -9998)
                {
                    found=false;
                }
                if(state.AngleEnd < -9998)
                {
                    found=false;
                }
                if(!(found))
                {
                    state.AngleStart=state.AngleCandidates[1] - 10;
                    state.AngleEnd=state.AngleCandidates[1] + 10;
                }
            }
        }
    }
}
