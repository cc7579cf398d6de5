/*
 * Builds the 3D scene content for a joint between the BauteilBestand body and the BauteilNeu body:
 * box and planar faces for both bodies, linear dimensions with converted text, rows of bar
 * cylinders with end caps, a bounding box around each bar row, thin region boxes, two dim-gray
 * axis lines, and two arrows with labels showing force values from LoadsRebar.ComputeSnapshot().
 * Everything is done in one method that reads sizes from GetProject() at each point of use. Its
 * results go into fields of the partial class and into four mesh lists; nothing in this method
 * adds them to a model. The BauteilBestand body occupies the positive Y side and the BauteilNeu
 * body, built at the origin and then moved by minus its depth, the negative Y side, so the two
 * meet at Y = 0. After each stage the shared stepZero counter is advanced and reported through the
 * BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System.ComponentModel;
using System.Drawing;
namespace RebarDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    internal partial class ComponentModelBuilder : WorkUnit
    {
        /// <summary>
        /// Stores every entity it builds in a field, or appends it to frontMeshes, topMeshes,
        /// sideMeshes or extraMeshes, none of which are cleared here. The worker is used only for
        /// UpdateProgress, which is called 13 times, once after each stage, each time with stepZero
        /// raised by one. The first call that throws, such as an unsupported layout mode, ends the
        /// build with the earlier fields already assigned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void BuildGeometry2(BackgroundWorker worker)
        {
            // labelSize is the second argument of every UpdateProgress call below, and 13 equals
            // the number of those calls.
            labelSize = 13;
            // Sets the grid plane height from the BauteilBestand half extent; the lower face of
            // baseSolid ends up a further GetRailWidth() below this.
            GetLayout().Grid.Plane.Origin.Z = -BestandHalfExtents.Z;
            // CreateBox spans 0..length in X, 0..depth in Y and 0..height in Z from the origin.
            // The translate below changes only X and Z, so Y stays 0..depth and this body sits on
            // the positive Y side.
            baseSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(), GetProject().BauteilBestand.GetHeight());
            baseSolid.ColorMethod = colorMethodType.byEntity;
            baseSolid.Selectable = false;
            baseSolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // Example: BestandHalfExtents.X = 100, GetRailSpacing() = 10 and length 200 put the
            // box from X = -110 to X = 90. Every BauteilBestand entity below takes this same X and
            // Z shift, which keeps dimensions, bars and region boxes aligned with this box.
            baseSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            // Pre-increment means the reported value counts the stage just finished, and the same
            // number is turned into text for the message argument.
            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //LinearDim D-Dim
            widthDim = new LinearDim(Plane.XY, new Point3D(0, 0, 0), new Point3D(GetProject().BauteilBestand.GetLength(), 0, 0), new Point3D(GetProject().BauteilBestand.GetLength() / 2, textHeight, 0), 18)
            {
                // The dimension is built on Plane.XY from X = 0 to the BauteilBestand length, with
                // its text point at mid-length and textHeight off the line.
                Height = textWidth
            };
            // Turning 90° about X maps Y onto Z: the text point (length/2, textHeight, 0) becomes
            // (length/2, 0, textHeight), which stands the dimension upright in the XZ plane.
            widthDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // Same X shift as baseSolid, then Y = BauteilBestand depth and Z =
            // BestandHalfExtents.Z - GetRailWidth(), so the dimension runs along the far Y face at
            // that height.
            widthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), GetProject().BauteilBestand.GetDepth(), BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            widthDim.LeftArrowhead = arrowStyle;
            widthDim.RightArrowhead = arrowStyle;
            widthDim.ArrowheadSize = arrowScale;
            widthDim.ExtLineOffset = 0;
            widthDim.LineWeight = lineWeight;
            widthDim.LineWeightMethod = colorMethodType.byEntity;
            // TextOverride replaces the measured distance with the length converted by
            // NormalizeToMetric for the project unit and formatted with Unit.PrecisionLength.
            // fontName only carries this text and is overwritten for each dimension.
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            widthDim.TextOverride = fontName;

            //LinearDim H-Dim
            heightDim = new LinearDim(Plane.YZ, new Point3D(0, 0, 0), new Point3D(0, GetProject().BauteilBestand.GetDepth(), 0), new Point3D(0, GetProject().BauteilBestand.GetDepth() / 2, textHeight), 18)
            {
                Height = textWidth
            };
            // heightDim lies on Plane.YZ, measures 0..depth along Y and is not rotated. It takes
            // the widthDim translation with Y left at 0, so the two share the X and Z of the
            // BauteilBestand left end.
            heightDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            heightDim.LeftArrowhead = arrowStyle;
            heightDim.RightArrowhead = arrowStyle;
            heightDim.ArrowheadSize = arrowScale;
            heightDim.ExtLineOffset = 0;
            heightDim.LineWeight = lineWeight;
            heightDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetDepth(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            heightDim.TextOverride = fontName;

            //LinearDim B-Dim
            Plane dimPlane = new Plane(new Point3D(0, 80, 0), Vector3D.AxisZ, new Vector3D(-1, 0, 0));
            // dimPlane has its origin at Y = 80, the world Z axis as its X direction and -X as its
            // Y direction. depthDim measures 0..height with its text beside the midpoint.
            // offsetDim further down reuses the same plane.
            depthDim = new LinearDim(dimPlane, new Point3D(0, 0, 0), new Point3D(0, 0, GetProject().BauteilBestand.GetHeight()), new Point3D(textHeight, 0, GetProject().BauteilBestand.GetHeight() / 2), 18)
            {
                Height = textWidth
            };
            // Only this dimension adds the BauteilBestand length to the X shift, placing it at the
            // right end; its Z starts at the lower face of baseSolid.
            depthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(), -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            depthDim.LeftArrowhead = arrowStyle;
            depthDim.RightArrowhead = arrowStyle;
            depthDim.ArrowheadSize = arrowScale;
            depthDim.ExtLineOffset = 0;
            depthDim.LineWeight = lineWeight;
            depthDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetHeight(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            depthDim.TextOverride = fontName;

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);

            //Begrenzung + Schalung + Arbeitsfuge
            originPoint = new Point3D(0, 0, 0);
            // The eight corners of the BauteilNeu box, built at the origin. The first four lie at
            // Z = 0 (originPoint, +X, +X+Y, +Y), and anchorPoint, targetPoint, offsetPoint and
            // cornerPoint repeat them at Z = height in the same order. For length 200, depth 50
            // and height 30, offsetPoint is (200, 50, 30).
            startPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0);
            endPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), 0);
            centerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), 0);
            anchorPoint = new Point3D(0, 0, GetProject().BauteilNeu.GetHeight());
            targetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, GetProject().BauteilNeu.GetHeight());
            offsetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
            cornerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
            // Each list holds the successive vertices of one edge. The contour loops turn every
            // pair of neighbours into a Line, so n points give n - 1 segments and fewer than two
            // give none.
            frontPoints = new List<Point3D>();
            topPoints = new List<Point3D>();
            sidePoints = new List<Point3D>();
            dimensionPoints = new List<Point3D>();
            guidePoints = new List<Point3D>();
            measurePoints = new List<Point3D>();
            labelPoints = new List<Point3D>();
            leaderPoints = new List<Point3D>();
            frontPoints.Add(originPoint);
            frontPoints.Add(startPoint);
            // frontPoints ends up as the list CreateSpacedPoints returns for the segment from
            // originPoint to startPoint. The faceting loop further down indexes it in step with
            // guidePoints.
            frontPoints = CreateSpacedPoints(originPoint, startPoint, CurveJoinMode.Arrow);
            topPoints.Add(startPoint);
            topPoints.Add(endPoint);
            sidePoints.Add(endPoint);
            sidePoints.Add(centerPoint);
            dimensionPoints.Add(centerPoint);
            dimensionPoints.Add(originPoint);
            guidePoints.Add(anchorPoint);
            guidePoints.Add(targetPoint);
            // guidePoints is built the same way along the top front edge from anchorPoint to
            // targetPoint, parallel to frontPoints at Z = height. Entry i of one list is paired
            // with entry i of the other.
            guidePoints = CreateSpacedPoints(anchorPoint, targetPoint, CurveJoinMode.Arrow);
            measurePoints.Add(targetPoint);
            measurePoints.Add(offsetPoint);
            labelPoints.Add(offsetPoint);
            labelPoints.Add(cornerPoint);
            leaderPoints.Add(cornerPoint);
            leaderPoints.Add(anchorPoint);

            //Grundkontur
            CompositeCurve baseContour = new CompositeCurve();
            // Segments are appended in walking order: spaced front edge, +X end, back edge, then
            // the X = 0 end back to originPoint. This gives a closed outline at Z = 0.
            for (int index = 0; index < frontPoints.Count - 1; index++)
                baseContour.CurveList.Add(new Line(frontPoints[index], frontPoints[index + 1]));
            for (int index = 0; index < topPoints.Count - 1; index++)
                baseContour.CurveList.Add(new Line(topPoints[index], topPoints[index + 1]));
            for (int index = 0; index < sidePoints.Count - 1; index++)
                baseContour.CurveList.Add(new Line(sidePoints[index], sidePoints[index + 1]));
            for (int index = 0; index < dimensionPoints.Count - 1; index++)
                baseContour.CurveList.Add(new Line(dimensionPoints[index], dimensionPoints[index + 1]));

            // The thickness argument 1 is the same for every planar face in this method.
            mainSolid = Solid.CreatePlanar(baseContour, 1);
            mainSolid.ColorMethod = colorMethodType.byEntity;
            mainSolid.Color = gridColor;
            mainSolid.Selectable = false;
            // This bottom face uses plane mapping at 0.25. The side faces below use a scale of 1.
            mainSolid.ApplyMaterial(noteText, textureMappingType.Plane, 0.25, 0.25);
            // Every BauteilNeu entity gets this shift. Its Y part moves the face built at Y =
            // depth to Y = 0, where the BauteilBestand box starts, and the Y = 0 edge to Y =
            // -depth. Example: depth 50 takes centerPoint from Y = 50 to Y = 0.
            mainSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Rückkontur
            CompositeCurve backContour = new CompositeCurve();
            // The top outline repeats the bottom walk at Z = height, again starting with the
            // spaced front edge.
            for (int index = 0; index < guidePoints.Count - 1; index++)
                backContour.CurveList.Add(new Line(guidePoints[index], guidePoints[index + 1]));
            for (int index = 0; index < measurePoints.Count - 1; index++)
                backContour.CurveList.Add(new Line(measurePoints[index], measurePoints[index + 1]));
            for (int index = 0; index < labelPoints.Count - 1; index++)
                backContour.CurveList.Add(new Line(labelPoints[index], labelPoints[index + 1]));
            for (int index = 0; index < leaderPoints.Count - 1; index++)
                backContour.CurveList.Add(new Line(leaderPoints[index], leaderPoints[index + 1]));
            // Apart from its outline, this face differs from mainSolid only in color (dimColor)
            // and texture scale 1.
            auxSolid = Solid.CreatePlanar(backContour, 1);
            auxSolid.ColorMethod = colorMethodType.byEntity;
            auxSolid.Color = dimColor;
            auxSolid.Selectable = false;
            auxSolid.ApplyMaterial(noteText, textureMappingType.Plane, 1, 1);
            auxSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Links
            CompositeCurve leftContour = new CompositeCurve();
            // The rectangle at X = length: startPoint, endPoint, offsetPoint, targetPoint.
            leftContour.CurveList.Add(new Line(startPoint, endPoint));
            leftContour.CurveList.Add(new Line(endPoint, offsetPoint));
            leftContour.CurveList.Add(new Line(offsetPoint, targetPoint));
            leftContour.CurveList.Add(new Line(targetPoint, startPoint));
            secondarySolid = Solid.CreatePlanar(leftContour, 1);
            secondarySolid.ColorMethod = colorMethodType.byEntity;
            secondarySolid.Color = dimColor;
            secondarySolid.Selectable = false;
            secondarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            secondarySolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Rechts
            CompositeCurve rightContour = new CompositeCurve();
            // The face at Y = depth. After the translate it lies at Y = 0, against the
            // BauteilBestand box.
            rightContour.CurveList.Add(new Line(endPoint, centerPoint));
            rightContour.CurveList.Add(new Line(centerPoint, cornerPoint));
            rightContour.CurveList.Add(new Line(cornerPoint, offsetPoint));
            rightContour.CurveList.Add(new Line(offsetPoint, endPoint));
            sectionSolid = Solid.CreatePlanar(rightContour, 1);
            sectionSolid.ColorMethod = colorMethodType.byEntity;
            sectionSolid.Color = dimColor;
            sectionSolid.Selectable = false;
            sectionSolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            sectionSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Vorne
            CompositeCurve frontContour = new CompositeCurve();
            // The X = 0 end face. There is no single face for the Y = 0 side; that side is filled
            // by the triangles below.
            frontContour.CurveList.Add(new Line(centerPoint, originPoint));
            frontContour.CurveList.Add(new Line(originPoint, anchorPoint));
            frontContour.CurveList.Add(new Line(anchorPoint, cornerPoint));
            frontContour.CurveList.Add(new Line(cornerPoint, centerPoint));
            tertiarySolid = Solid.CreatePlanar(frontContour, 1);
            tertiarySolid.ColorMethod = colorMethodType.byEntity;
            tertiarySolid.Color = dimColor;
            tertiarySolid.Selectable = false;
            tertiarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            tertiarySolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            // Pauschalierung

            CompositeCurve joinContour = new CompositeCurve();
            // Strip count is the BauteilNeu length (endPoint.X minus centerPoint.X, which is 0)
            // divided by 35.1, truncated toward zero. Length 200 gives 5.698, so 5 strips. Any
            // length under 35.1 gives 0 strips and no triangles.
            indexA = Convert.ToInt32(Math.Truncate(((endPoint.X - centerPoint.X) / 35.1)));
            // Four triangles per strip, so the array has exactly 4 * indexA slots and solidIndex
            // finishes at 4 * indexA. The loop reads frontPoints[index + 1] and guidePoints[index
            // + 1], so both lists need at least indexA + 1 entries.
            solidArrayA = new Solid[indexA * 4];
            int solidIndex = 0;
            // One Point3D is reused for every strip, and its three coordinates are overwritten
            // before each use.
            Point3D peakPoint = new Point3D();
            double textureScaleU = 1;
            double textureScaleV = 1;
            for (int index = 0; index < indexA; index++)
            {
                // X is halfway between the strip's lower-left and upper-right points, shifted by
                // Random.Next(-indexC, +indexC). That shift is an integer from -indexC to indexC -
                // 1, because the upper bound is exclusive. Example: 0 and 35 give 17.5 before the
                // shift.
                peakPoint.X = ((frontPoints[index]).X + (guidePoints[index + 1]).X) / 2 + random.Next(-indexC, +indexC);
                peakPoint.Y = ((frontPoints[index]).Y + (guidePoints[index + 1]).Y) / 2;
                // Z is half the BauteilNeu height, and Y is the average of the two edge points, so
                // the peak sits in the middle of the strip.
                peakPoint.Z = (GetProject().BauteilNeu.GetHeight()) / 2;
                // joinContour is cleared and refilled for each of the four triangles. Each
                // triangle joins one edge of the strip to the peak, in the order bottom, right,
                // top, left, so together they cover the quad between the two spaced edges.
                joinContour.CurveList.Clear();
                joinContour.CurveList.Add(new Line(frontPoints[index], frontPoints[index + 1]));
                joinContour.CurveList.Add(new Line(frontPoints[index + 1], peakPoint));
                joinContour.CurveList.Add(new Line(peakPoint, frontPoints[index]));
                // Each triangle gets the same color, non-selectable flag, scaleText cubic mapping
                // and BauteilNeu translate. solidIndex advances once per triangle.
                solidArrayA[solidIndex] = Solid.CreatePlanar(joinContour, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
                solidIndex++;
                joinContour.CurveList.Clear();
                // Second triangle: the right edge, from bottom point index + 1 up to top point
                // index + 1.
                joinContour.CurveList.Add(new Line(frontPoints[index + 1], guidePoints[index + 1]));
                joinContour.CurveList.Add(new Line(guidePoints[index + 1], peakPoint));
                joinContour.CurveList.Add(new Line(peakPoint, frontPoints[index + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(joinContour, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
                solidIndex++;
                joinContour.CurveList.Clear();
                // Third triangle: the top edge, walked from index + 1 back to index.
                joinContour.CurveList.Add(new Line(guidePoints[index + 1], guidePoints[index]));
                joinContour.CurveList.Add(new Line(guidePoints[index], peakPoint));
                joinContour.CurveList.Add(new Line(peakPoint, guidePoints[index + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(joinContour, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

                solidIndex++;
                joinContour.CurveList.Clear();
                // Fourth triangle: the left edge, from top down to bottom, closing the fan around
                // the peak.
                joinContour.CurveList.Add(new Line(guidePoints[index], frontPoints[index]));
                joinContour.CurveList.Add(new Line(frontPoints[index], peakPoint));
                joinContour.CurveList.Add(new Line(peakPoint, guidePoints[index]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(joinContour, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

                solidIndex++;
            }

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            // Bruchkantenabstand D-Dim
            spacingDim = new LinearDim(Plane.XY, new Point3D(0, 0, 0), new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0), new Point3D(GetProject().BauteilNeu.GetLength() / 2, -textHeight, 0), 18)
            {
                // spacingDim mirrors widthDim for the BauteilNeu length. Its text point uses
                // -textHeight, which puts the text on the other side of the line.
                Height = textWidth
            };
            spacingDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // With the BauteilNeu shift after the 90° turn about X, the dimension lies in the Y =
            // -depth plane at Z = -NeuHalfExtents.Z.
            spacingDim.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
            spacingDim.LeftArrowhead = arrowStyle;
            spacingDim.RightArrowhead = arrowStyle;
            spacingDim.ArrowheadSize = arrowScale;
            spacingDim.ExtLineOffset = 0;
            spacingDim.LineWeight = lineWeight;
            spacingDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            spacingDim.TextOverride = fontName;

            // Bruchkantenabstand B-Dim
            offsetDim = new LinearDim(dimPlane, new Point3D(0, 0, 0), new Point3D(0, 0, GetProject().BauteilNeu.GetHeight()), new Point3D(-textHeight, 0, GetProject().BauteilNeu.GetHeight() / 2), 18)
            {
                // offsetDim reuses dimPlane and measures the BauteilNeu height. Its text sits at
                // -textHeight, on the opposite side from depthDim's.
                Height = textWidth
            };
            // It takes only the BauteilNeu shift, so it stands at the BauteilNeu left end, in the
            // Y = -depth plane.
            offsetDim.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
            offsetDim.LeftArrowhead = arrowStyle;
            offsetDim.RightArrowhead = arrowStyle;
            offsetDim.ArrowheadSize = arrowScale;
            offsetDim.ExtLineOffset = 0;
            offsetDim.LineWeight = lineWeight;
            offsetDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetHeight(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            offsetDim.TextOverride = fontName;

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //BU-Seite
            double barDiameter;
            double barSpacing;
            double crossSpacing;
            // Bar diameter and pitch depend on the layout mode of the BauteilBestand primary unit.
            switch (GetProject().BauteilBestand.GetPrimaryUnit().GetMode())
            {
                // Quadrat takes GetBaseValue() as the diameter and GetRate() as the centre
                // spacing.
                case BarLayouts.LayoutKind.Quadrat:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetRate();
                    break;

                // Dreieck and Raute share one branch, which reads the alternate value and
                // alternate rate.
                case BarLayouts.LayoutKind.Dreieck:
                case BarLayouts.LayoutKind.Raute:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateRate();
                    break;

                // Any other mode throws ArgumentOutOfRangeException, with a message built from
                // StoredText plus a string-table entry.
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1011028));
            }
            // Every cylinder and cap in this method is built with these 150 segments.
            int slices = 150;
            // textureScale and bendRadius come from the diameter. They are used only in
            // ApplyTextureMapping on the bars.
            double textureScale = GetBarTextureScale(barDiameter);
            double bendRadius = GetBarBendRadius(barDiameter);
            // Bars are 0.5 shorter than the BauteilBestand height. Together with the +0.25 in
            // blockOrigin.Z, this leaves 0.25 at both the lower and upper faces of baseSolid.
            // Example: height 30 gives a bar from 0.25 to 29.75 above the lower face.
            double barLength = GetProject().BauteilBestand.GetHeight() - 0.5;
            // GetPriority() serves as the bar count. Zero or a negative value creates no bars and
            // leaves flangeSolid unchanged.
            for (int index = 0; index < GetProject().BauteilBestand.GetPrimaryUnit().GetPriority(); index++)
            {
                // Bar i sits at X = left end of baseSolid + GetOffset() + d/2 + 0.1 + i * pitch. Y
                // puts the bar surface 0.01 past GetWeight() from the Y = 0 face. Example: offset
                // 5, d 1.2 and pitch 15 put the centres 5.7, 20.7, 35.7 from the end.
                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetPrimaryUnit().GetOffset() + (barDiameter / 2) + 0.1 + (index * barSpacing), GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() + (barDiameter / 2) + 0.01, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth() + 0.25);
                // blockScale is the upper end of the bar, barLength above blockOrigin. The top cap
                // is placed from it.
                blockScale = new Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                if (index == 0)
                {
                    // Built once, with the first bar. The X size runs from the first bar's left
                    // edge to the last bar's right edge, (n - 1) * pitch + d, and Y and Z are 2
                    // larger than the bar. Example: 4 bars, pitch 15, d 1.2 give 46.2.
                    flangeSolid = Solid.CreateBox(((GetProject().BauteilBestand.GetPrimaryUnit().GetPriority() - 1) * barSpacing) + barDiameter, barDiameter + 2, barLength + 2);
                    // Moving by d/2 + 1 takes the box corner from the bar axis to its lower
                    // corner, which leaves a margin of 1 on each side in Y and Z.
                    flangeSolid.Translate(blockOrigin.X - barDiameter / 2 - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                //Kante
                Mesh edgeBar = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                // Only the bar is selectable; the caps below are set not selectable.
                edgeBar.Selectable = true;
                // Every primary BauteilBestand bar, the cross bars included, takes its GroupIndex
                // from this same scene call.
                edgeBar.GroupIndex = GetScene().dHApDFRNc();
                edgeBar.ColorMethod = colorMethodType.byEntity;
                edgeBar.Color = Color.FromArgb(255, 196, 98, 5);
                edgeBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011040), textureMappingType.Cylindrical, 1, 1);
                // The material is applied first at scale 1, and the mapping is then redone with
                // the diameter-based values.
                edgeBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                // The cylinder is created along +Z from the origin, so this translate puts its
                // lower end at blockOrigin.
                edgeBar.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                frontMeshes.Add(edgeBar);

                //Unten
                Mesh bottomCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                // The 0.2-long cap is moved down 0.1, so it spans 0.1 either side of the bar's
                // lower end.
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                frontMeshes.Add(bottomCap);

                //Oben
                Mesh topCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                // Positioned from blockScale, the bar's upper end, with a 0.1 offset in Z.
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                frontMeshes.Add(topCap);
            }
            //Pause
            if (GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Dreieck || GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Raute)
            {
                // For Dreieck and Raute a second set of bars runs along X. barDiameter is
                // overwritten with GetMaxValue(), and the pitch comes from GetDelay().
                barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue();
                crossSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetDelay();
                // The usable height is the BauteilBestand height minus the cover
                // MindestBetonDeckung and one bar diameter.
                double availableHeight = GetProject().BauteilBestand.GetHeight() - GetProject().MindestBetonDeckung - barDiameter;
                // Math.Floor rounds down to the number of whole pitches that fit before the value
                // is converted to int.
                int crossBarCount = Units.UnitConversions.ToInt32(Math.Floor((availableHeight) / crossSpacing));
                // The leftover height is split in half to centre the set. Example: height 30,
                // cover 3 and d 1.2 give 25.8; a pitch of 5 gives 5 pitches and an offset of (25.8
                // - 25) / 2 = 0.4.
                double crossBarOffset = (availableHeight - (crossBarCount * crossSpacing)) / 2;

                // Cross bars span the BauteilBestand length minus one cover at each end.
                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                // The loop includes crossBarCount, so there is one bar more than pitches. In the
                // example that is 6 bars, at 0.4, 5.4, ... 25.4 above the lower face plus cover.
                for (int index = 0; index <= crossBarCount; index++)
                {
                    // X starts one cover in from the left end of baseSolid. Y is GetWeight() +
                    // GetMaxValue() + d/2, where d is itself GetMaxValue() here. Z steps by the
                    // pitch from the lower face plus cover plus the centring offset.
                    Point3D crossBarOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().MindestBetonDeckung, GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() + GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue() + barDiameter / 2, index * crossSpacing - BestandHalfExtents.Z + GetProject().MindestBetonDeckung + crossBarOffset - GetProject().BauteilNeu.GetRailWidth());

                    Mesh crossBar = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                    crossBar.Selectable = true;
                    crossBar.GroupIndex = GetScene().dHApDFRNc();
                    crossBar.ColorMethod = colorMethodType.byEntity;
                    crossBar.Color = Color.FromArgb(255, 196, 98, 5);
                    crossBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011084), textureMappingType.Cylindrical, 1, 1);
                    crossBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                    // Turning +90° about Y maps the cylinder's +Z axis onto +X. After the
                    // translate the bar runs barLength along X and ends one cover short of the
                    // right end.
                    crossBar.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                    crossBar.Translate(crossBarOrigin.X, crossBarOrigin.Y, crossBarOrigin.Z);
                    frontMeshes.Add(crossBar);
                }
            }
            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Kopfseite
            switch (GetProject().BauteilBestand.GetSecondaryUnit().GetMode())
            {
                // The secondary unit goes through the same mode switch as the primary unit.
                case BarLayouts.LayoutKind.Quadrat:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetRate();
                    break;

                case BarLayouts.LayoutKind.Dreieck:
                case BarLayouts.LayoutKind.Raute:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateRate();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1011128));
            }
            // barLength is reset here because the cross-bar branch above may have set it to the
            // BauteilBestand length minus cover.
            textureScale = GetBarTextureScale(barDiameter);
            bendRadius = GetBarBendRadius(barDiameter);
            barLength = GetProject().BauteilBestand.GetHeight() - 0.5;
            for (int index = 0; index < GetProject().BauteilBestand.GetSecondaryUnit().GetPriority(); index++)
            {
                // Same X rule as the primary bars. Y is measured from the far face instead, depth
                // - d/2 - GetTolerance() - 0.5, so the bar surface sits GetTolerance() + 0.5
                // inside the Y = depth face.
                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetSecondaryUnit().GetOffset() + (barDiameter / 2) + 0.1 + (index * barSpacing), GetProject().BauteilBestand.GetDepth() - barDiameter / 2 - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - 0.5, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth() + 0.25);

                blockScale = new Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                if (index == 0)
                {
                    // boltSolid bounds this row and is built the same way as flangeSolid.
                    boltSolid = Solid.CreateBox(((GetProject().BauteilBestand.GetSecondaryUnit().GetPriority() - 1) * barSpacing) + barDiameter, barDiameter + 2, barLength + 2);
                    boltSolid.Translate(blockOrigin.X - barDiameter / 2 - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                //Kante
                Mesh edgeBar = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                edgeBar.Selectable = true;
                // Secondary BauteilBestand bars get their GroupIndex from a different scene call
                // than the primary bars, and they go into topMeshes.
                edgeBar.GroupIndex = GetScene().tIx3w9DVn();
                edgeBar.ColorMethod = colorMethodType.byEntity;
                edgeBar.Color = Color.FromArgb(255, 196, 98, 5);
                edgeBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011140), textureMappingType.Cylindrical, 1, 1);
                edgeBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                edgeBar.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                topMeshes.Add(edgeBar);

                //Unten
                Mesh bottomCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                topMeshes.Add(bottomCap);

                //Oben
                Mesh topCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                topMeshes.Add(topCap);
            }
            //Pause
            if (GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Dreieck || GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Raute)
            {
                barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetMaxValue();
                crossSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetDelay();
                // The cross-bar count and centring use the same arithmetic as for the primary
                // unit.
                double availableHeight = GetProject().BauteilBestand.GetHeight() - GetProject().MindestBetonDeckung - barDiameter;
                int crossBarCount = Units.UnitConversions.ToInt32(Math.Floor((availableHeight) / crossSpacing));
                double crossBarOffset = (availableHeight - (crossBarCount * crossSpacing)) / 2;

                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                for (int index = 0; index <= crossBarCount; index++)
                {
                    // Y is taken from the far face: depth - d/2 - GetTolerance() -
                    // GetAlternateValue(), with d equal to GetMaxValue().
                    Point3D crossBarOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().MindestBetonDeckung, GetProject().BauteilBestand.GetDepth() - barDiameter / 2 - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue(), index * crossSpacing - BestandHalfExtents.Z + GetProject().MindestBetonDeckung + crossBarOffset - GetProject().BauteilNeu.GetRailWidth());

                    Mesh crossBar = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                    crossBar.Selectable = true;
                    crossBar.GroupIndex = GetScene().tIx3w9DVn();
                    crossBar.ColorMethod = colorMethodType.byEntity;
                    crossBar.Color = Color.FromArgb(255, 196, 98, 5);
                    crossBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011184), textureMappingType.Cylindrical, 1, 1);
                    crossBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                    crossBar.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                    crossBar.Translate(crossBarOrigin.X, crossBarOrigin.Y, crossBarOrigin.Z);
                    topMeshes.Add(crossBar);
                }
            }
            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Bewehrung L
            // Bewehrung L - Anzahl
            textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            // The BauteilNeu rows use GetBaseValue() as the diameter and GetRate() as the pitch,
            // with no mode switch.
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            // The bar starts at Y = GetGain() and runs toward -Y, so it ends at -depth + 0.1,
            // which is 0.1 inside the far BauteilNeu face. Example: depth 50 and gain 20 give
            // length 69.9, from Y = 20 to Y = -49.9.
            barLength = GetProject().BauteilNeu.GetDepth() + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 0.1;
            barDiameter = GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetPrimaryUnit().GetRate();
            for (int index = 0; index < GetProject().BauteilNeu.GetPrimaryUnit().GetPriority(); index++)
            {
                // X uses the offset + d/2 + 0.1 + i * pitch rule from the BauteilNeu left end. Z
                // puts the bar d/2 + 0.2 + GetWeight() below NeuHalfExtents.Z.
                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetPrimaryUnit().GetOffset() + (GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2) + 0.1 + (index * GetProject().BauteilNeu.GetPrimaryUnit().GetRate()), GetProject().BauteilNeu.GetPrimaryUnit().GetGain(), NeuHalfExtents.Z - (GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2) - 0.2 - GetProject().BauteilNeu.GetPrimaryUnit().GetWeight());

                // blockScale is the far end of the bar, barLength toward -Y.
                blockScale = new Point3D(blockOrigin.X, blockOrigin.Y - barLength, blockOrigin.Z);
                if (index == 0)
                {
                    // frameSolid wraps this row: the row width in X, barLength + 2 in Y and d + 2
                    // in Z. The shift lets Y reach 1 beyond each bar end.
                    frameSolid = Solid.CreateBox(((GetProject().BauteilNeu.GetPrimaryUnit().GetPriority() - 1) * barSpacing) + barDiameter, barLength + 2, barDiameter + 2);
                    frameSolid.Translate(blockOrigin.X - barDiameter / 2 - 1, blockOrigin.Y - barLength - 1, blockOrigin.Z - barDiameter / 2 - 1);
                }

                //Kante
                Mesh edgeBar = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                edgeBar.Selectable = true;
                // Primary BauteilNeu bars take their GroupIndex from their own scene call.
                edgeBar.GroupIndex = GetScene().oSjhm9ZvRO();
                edgeBar.ColorMethod = colorMethodType.byEntity;
                edgeBar.Color = Color.Blue;
                edgeBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011228), textureMappingType.Cylindrical, 1, 1);
                edgeBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                // Turning +90° about X maps the cylinder's +Z axis onto -Y. That is why blockScale
                // subtracts barLength.
                edgeBar.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                edgeBar.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                sideMeshes.Add(edgeBar);

                //Unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                // This cap is also turned onto -Y, and the +0.1 shift makes it span 0.1 either
                // side of the bar's start at blockOrigin.
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + 0.1, blockOrigin.Z);
                sideMeshes.Add(bottomCap);

                //Oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y - 0.1, blockScale.Z);
                sideMeshes.Add(topCap);
            }

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            //Bewehrung
            //Bewehrung S - Anzahl
            textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            // Secondary BauteilNeu bars repeat the primary BauteilNeu rules with their own unit's
            // values.
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            barLength = GetProject().BauteilNeu.GetDepth() + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 0.1;
            barDiameter = GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetSecondaryUnit().GetRate();
            for (int index = 0; index < GetProject().BauteilNeu.GetSecondaryUnit().GetPriority(); index++)
            {
                // The only placement difference is Z: the bar sits d/2 + 0.2 + GetTolerance()
                // above -NeuHalfExtents.Z, near the opposite Z extent from the primary row.
                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetSecondaryUnit().GetOffset() + (GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2) + 0.1 + (index * GetProject().BauteilNeu.GetSecondaryUnit().GetRate()), GetProject().BauteilNeu.GetSecondaryUnit().GetGain(), -NeuHalfExtents.Z + (GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2) + 0.2 + GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance());

                blockScale = new Point3D(blockOrigin.X, blockOrigin.Y - barLength, blockOrigin.Z);

                if (index == 0)
                {
                    // leverSolid bounds this row in the same way frameSolid bounds the primary
                    // row.
                    leverSolid = Solid.CreateBox(((GetProject().BauteilNeu.GetSecondaryUnit().GetPriority() - 1) * barSpacing) + barDiameter, barLength + 2, barDiameter + 2);
                    leverSolid.Translate(blockOrigin.X - barDiameter / 2 - 1, blockOrigin.Y - barLength - 1, blockOrigin.Z - barDiameter / 2 - 1);
                }

                //Kante
                Mesh edgeBar = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                edgeBar.Selectable = true;
                edgeBar.GroupIndex = GetScene().pLqhwDmPkC();
                edgeBar.ColorMethod = colorMethodType.byEntity;
                edgeBar.Color = Color.Blue;
                edgeBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011264), textureMappingType.Cylindrical, 1, 1);
                edgeBar.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                edgeBar.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                edgeBar.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                // Bars and caps of this row go into extraMeshes.
                extraMeshes.Add(edgeBar);

                //Unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + 0.1, blockOrigin.Z);
                extraMeshes.Add(bottomCap);

                //Oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y - 0.1, blockScale.Z);
                extraMeshes.Add(topCap);
            }

            base.UpdateProgress(++stepZero, labelSize, stepZero.ToString(), worker, false);
            // Beton analog
            nutSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetOffset()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            // The BauteilBestand region boxes share baseSolid's X and Z shift. Math.Max(2, …)
            // keeps each slab at least 2 thick, so a zero value still gives a box. nutSolid is the
            // left end slab, GetOffset() wide, over BestandHalfExtents.Y from Y = 0.
            nutSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            bracketSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetSpan()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            // bracketSolid starts GetSpan() left of BestandHalfExtents.X - GetRailSpacing(). When
            // GetSpan() is below 2, the box is still 2 wide from that start.
            bracketSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetPrimaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            // capSolid covers the full length along the Y = 0 face and is GetWeight() thick.
            capSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetWeight()), GetProject().BauteilBestand.GetHeight());
            capSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            // A fixed 500-unit cube at the BauteilBestand lower-left corner. coverSolid below is
            // an identical cube at the same place.
            ribSolid = Solid.CreateBox(500, 500, 500);
            ribSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            // plateSolid is the secondary slab on the Y = depth side and starts GetTolerance()
            // inside that face.
            plateSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance()), GetProject().BauteilBestand.GetHeight());
            plateSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance(), -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            // edgeSolid and railSolid are the secondary end slabs. Unlike the primary ones they
            // start at Y = BestandHalfExtents.Y.
            edgeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetOffset()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            edgeSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), BestandHalfExtents.Y, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            railSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetSpan()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            railSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetSecondaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), BestandHalfExtents.Y, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            coverSolid = Solid.CreateBox(500, 500, 500);
            coverSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            //Attributflächen
            wheelSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetOffset()), GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z);
            // The BauteilNeu region boxes span Y from -depth to 0, except springSolid and
            // clampSolid. The primary end slabs, wheelSolid and shellSolid, occupy Z from 0 to
            // NeuHalfExtents.Z.
            wheelSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), 0);
            shellSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetSpan()), GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z);
            shellSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetPrimaryUnit().GetSpan(), -GetProject().BauteilNeu.GetDepth(), 0);
            // hingeSolid is a GetWeight()-thick primary slab that ends at NeuHalfExtents.Z.
            hingeSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()));
            hingeSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z - GetProject().BauteilNeu.GetPrimaryUnit().GetWeight());
            // springSolid starts at Y = 0 and reaches GetGain() into the positive side, within the
            // upper Z half.
            springSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetGain()), NeuHalfExtents.Z);
            springSolid.Translate(-NeuHalfExtents.X, 0, 0);

            // The secondary boxes mirror the primary ones in the lower Z half, from
            // -NeuHalfExtents.Z. knobSolid is a GetTolerance()-thick slab starting at that extent.
            knobSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()));
            knobSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
            axleSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetOffset()), GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z);
            axleSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
            tubeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetSpan()), GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z);
            tubeSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetSecondaryUnit().GetSpan(), -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);
            // clampSolid has the same Y span as springSolid, GetGain() from Y = 0, but covers Z
            // from -NeuHalfExtents.Z to 0.
            clampSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetGain()), NeuHalfExtents.Z);
            clampSolid.Translate(-NeuHalfExtents.X, 0, -NeuHalfExtents.Z);
            // The axis ends reach frontHeight past the left half extent and 1.5 * ScaleFactor past
            // the right one.
            StartPoint = new Point3D(-BestandHalfExtents.X - frontHeight, 0, 0);        // left end of the horizontal axis
            EndPoint = new Point3D(BestandHalfExtents.X + ScaleFactor * 1.5, 0, 0);    // right

            // The BauteilBestand body moves by -GetRailSpacing() in X, so the axis grows toward
            // that side. A spacing of -10 adds 10 to EndPoint.X, 10 subtracts 10 from
            // StartPoint.X, and 0 changes neither.
            if (GetProject().BauteilNeu.GetRailSpacing() < 0)
            {
                EndPoint.X += Math.Abs(GetProject().BauteilNeu.GetRailSpacing());        // extend by the beam offset
            }
            if (GetProject().BauteilNeu.GetRailSpacing() > 0)
            {
                StartPoint.X -= Math.Abs(GetProject().BauteilNeu.GetRailSpacing());        // extend by the beam offset
            }

            // LowerPoint lies sideHeight beyond the BauteilNeu far face and UpperPoint lies
            // sideWidth beyond the BauteilBestand far face, so axisLine crosses both bodies along
            // Y.
            LowerPoint = new Point3D(0, -GetProject().BauteilNeu.GetDepth() - sideHeight, 0);        // unten y<0
            UpperPoint = new Point3D(0, GetProject().BauteilBestand.GetDepth() + sideWidth, 0);     // oben   y>0
            // BottomPoint and TopPoint lie half of topHeight and half of topWidth beyond the
            // BauteilBestand Z half extents, and pathLine runs between them.
            BottomPoint = new Point3D(0, 0, -BestandHalfExtents.Z - topHeight / 2);  // front  z<0
            TopPoint = new Point3D(0, 0, BestandHalfExtents.Z + topWidth / 2);          // back   z>0

            //Koordinatensystem
            axisLine = new Line(LowerPoint, UpperPoint);
            // axisLine is a non-selectable dim-gray line whose line type name comes from the
            // string table. pathLine repeats the same settings.
            axisLine.ColorMethod = colorMethodType.byEntity;
            axisLine.Color = Color.DimGray;
            axisLine.LineTypeMethod = colorMethodType.byEntity;
            axisLine.LineTypeName = Resources2.StringTable.DecodeString(1011300);
            axisLine.LineWeight = 1.5f;
            axisLine.LineWeightMethod = colorMethodType.byEntity;
            axisLine.Selectable = false;

            //Querkraft
            frontMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            frontMesh.ColorMethod = colorMethodType.byEntity;
            frontMesh.Color = RebarColor;
            frontMesh.Selectable = true;
            // Unlike the axis lines, this arrow is selectable, and it takes its group index from
            // its own scene call.
            frontMesh.GroupIndex = GetScene().gEhhULLKfP();
            // The sign of Depth() picks the direction. A negative value turns the arrow +90° about
            // Z and anchors it LabelOffset + ConeHeight below LowerPoint. Zero or a positive value
            // turns it -90° and anchors it at LowerPoint. Both shifts use the lengths passed to
            // CreateArrow.
            if (GetProject().LoadsRebar.ComputeSnapshot().Depth() < 0)
            {
                frontMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisZ);
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z);
            }
            else
            {
                frontMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisZ);
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y, LowerPoint.Z);
            }
            // The label uses the absolute value, so only the arrow's direction shows the sign. The
            // value is converted with NormalizeToPoundForce, formatted with PrecisionForce, and
            // joined to Unit.Force through a string-table separator.
            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(System.Math.Abs(Units.UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Depth(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1011320) + GetProject().Unit.Force, SubtitleFont, LabelColor);
            // For either sign the leader is anchored LabelOffset + ConeHeight below LowerPoint.
            // Its image is offset by (-55, 20) and aligned at bottom centre.
            mainLeader = new devDept.Eyeshot.Labels.LeaderAndImage(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z, LabelImage, Color.Black, new Vector2D(-55, 20));
            mainLeader.Selectable = true;
            mainLeader.Alignment = ContentAlignment.BottomCenter;

            //Moment
            pathLine = new Line(BottomPoint, TopPoint);
            pathLine.ColorMethod = colorMethodType.byEntity;
            pathLine.Color = Color.DimGray;
            pathLine.LineTypeMethod = colorMethodType.byEntity;
            pathLine.LineTypeName = Resources2.StringTable.DecodeString(1011326);
            pathLine.LineWeight = 1.5f;
            pathLine.LineWeightMethod = colorMethodType.byEntity;
            pathLine.Selectable = false;

            // The second arrow is set up like the first, with its own group index call.
            topMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            topMesh.ColorMethod = colorMethodType.byEntity;
            topMesh.Color = RebarColor;
            topMesh.Selectable = true;
            topMesh.GroupIndex = GetScene().XdfhRy6igm();
            // Here the test is Length() > 0. A positive value turns the arrow +90° about Y and
            // anchors it at BottomPoint. Zero or a negative value turns it -90° and moves the
            // anchor LabelOffset + ConeHeight further toward -Z. For both arrows, zero falls into
            // the else branch.
            if (GetProject().LoadsRebar.ComputeSnapshot().Length() > 0)
            {
                topMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z);
            }
            else
            {
                topMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight);
            }
            // The same label recipe as for the first arrow, applied to Length().
            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(System.Math.Abs(Units.UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Length(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1011346) + GetProject().Unit.Force, SubtitleFont, LabelColor);
            // Anchored LabelOffset + ConeHeight below BottomPoint in Z for either sign, with
            // offset (55, -20) and top-centre alignment, mirroring mainLeader.
            noteLeader = new devDept.Eyeshot.Labels.LeaderAndImage(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight, LabelImage, Color.Black, new Vector2D(55, -20));
            noteLeader.Selectable = true;
            noteLeader.Alignment = ContentAlignment.TopCenter;
        }
    }

}
