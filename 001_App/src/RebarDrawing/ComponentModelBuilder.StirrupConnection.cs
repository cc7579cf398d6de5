/*
 * Builds the Eyeshot entities for a 3D view of two parts, BauteilBestand as a textured box that
 * ends at z = 0 and BauteilNeu as six planar faces from z = 0 up, each with dimensions, bar
 * cylinders for its primary and secondary unit, and thin boxes along its faces sized by the unit
 * settings. Two load components then get a dashed axis, an arrow mesh and an image label each.
 * Sizes come from GetProject(), and results go into fields and the frontMeshes, topMeshes,
 * sideMeshes and extraMeshes lists of the partial class. Progress is reported after each stage
 * through stepZero and labelSize.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
namespace RebarDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    internal partial class ComponentModelBuilder : WorkUnit
    {
        /// <summary>
        /// Runs in fixed stages: BauteilBestand solid and dimensions, BauteilNeu faces and
        /// dimensions, four bar groups, face boxes, then load arrows and labels. Later stages read
        /// values set by earlier ones, such as the eight corner points, barDiameter and the half
        /// extents used in every translation, so the blocks cannot be reordered freely. NoInlining
        /// keeps the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BuildDrawingEntities(BackgroundWorker worker)
        {
            // labelSize is the total handed to every UpdateProgress call. The method makes exactly
            // thirteen such calls, one after each stage, so 13 matches that count when stepZero
            // starts at zero. Adding or removing a stage means changing this number too.
            labelSize = 13;
            // The grid plane is lowered to z = -height, the underside of BauteilBestand. The base
            // solid is moved down by its full height below, so the grid sits under its bottom
            // face.
            GetLayout().Grid.Plane.Origin.Z = -(GetProject().BauteilBestand.GetHeight());
            // The box is created at the origin with length along X, depth along Y and height along
            // Z, and is placed by the Translate call further down.
            baseSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(), GetProject().BauteilBestand.GetHeight());
            baseSolid.ColorMethod = colorMethodType.byEntity;
            baseSolid.Selectable = false;
            // Cubic mapping at 0.25 in both directions tiles the texture over all six faces of the
            // box.
            baseSolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // Places the box so X starts at -BestandHalfExtents.X - RailSpacing, Y starts at
            // -BestandHalfExtents.Y - RailWidth and Z runs from -height to 0. The first three
            // dimensions and the BauteilBestand bars use the same offsets, so a change here has to
            // be repeated there. Example: length 200, half extent 100, RailSpacing 10 gives X from
            // -110 to 90.
            baseSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth(), -GetProject().BauteilBestand.GetHeight());
            // Each stepZero++ followed by UpdateProgress closes one stage. The step number is also
            // passed as its own label text.
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Length dimension of BauteilBestand, drawn in the XY plane from (0,0,0) to
            // (length,0,0), with the dimension line at -textHeight in Y and halfway along.
            widthDim = new LinearDim(devDept.Geometry.Plane.XY, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(GetProject().BauteilBestand.GetLength(), 0, 0), new devDept.Geometry.Point3D(GetProject().BauteilBestand.GetLength() / 2, -textHeight, 0), 18);
            // Replaces the text height of 18 that was passed to the constructor.
            widthDim.Height = textWidth;
            // A 90° turn about X maps the -textHeight offset from Y onto Z and stands the
            // dimension up in the XZ plane. After the translation below, its line hangs textHeight
            // below the bottom front edge of the box.
            widthDim.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisX);
            // Uses the same shift as baseSolid, so both dimension endpoints land on the box's
            // front bottom corners.
            widthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth(), -GetProject().BauteilBestand.GetHeight());
            widthDim.LeftArrowhead = arrowStyle;
            widthDim.RightArrowhead = arrowStyle;
            widthDim.ArrowheadSize = arrowScale;
            // With ExtLineOffset 0 the extension lines start right at the measured points, with no
            // gap.
            widthDim.ExtLineOffset = 0;
            widthDim.LineWeight = lineWeight;
            widthDim.LineWeightMethod = colorMethodType.byEntity;
            // The shown text is the length converted by NormalizeToMetric for the project unit and
            // formatted with PrecisionLength, so the label follows the project's unit and rounding
            // rather than the raw model value. fontName only carries this string from one line to
            // the next.
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            widthDim.TextOverride = fontName;
            // Depth dimension of BauteilBestand, drawn in the YZ plane from (0,0,0) to (0,depth,0)
            // with its line at -textHeight in Z. The YZ plane already faces the side, so no
            // rotation is needed.
            heightDim = new LinearDim(devDept.Geometry.Plane.YZ, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, GetProject().BauteilBestand.GetDepth(), 0), new devDept.Geometry.Point3D(0, GetProject().BauteilBestand.GetDepth() / 2, -textHeight), 18);
            heightDim.Height = textWidth;
            // Adding the length to the X shift moves this dimension to the right-hand face of the
            // box, at its bottom.
            heightDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(), -BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth(), -GetProject().BauteilBestand.GetHeight());
            heightDim.LeftArrowhead = arrowStyle;
            heightDim.RightArrowhead = arrowStyle;
            heightDim.ArrowheadSize = arrowScale;
            heightDim.ExtLineOffset = 0;
            heightDim.LineWeight = lineWeight;
            heightDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetDepth(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            heightDim.TextOverride = fontName;
            // Custom plane whose X axis is world Z and whose Y axis is world -X. A dimension drawn
            // in it runs vertically and is offset sideways, which suits the height.
            devDept.Geometry.Plane depthPlane = new devDept.Geometry.Plane(new devDept.Geometry.Point3D(0, 80, 0), devDept.Geometry.Vector3D.AxisZ, new devDept.Geometry.Vector3D(-1, 0, 0));
            // Measures from z = 0 to z = height, with the line textHeight off in plane X and the
            // text halfway up.
            depthDim = new LinearDim(depthPlane, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, GetProject().BauteilBestand.GetHeight()), new devDept.Geometry.Point3D(textHeight, 0, GetProject().BauteilBestand.GetHeight() / 2), 18);
            depthDim.Height = textWidth;
            // Moves the height dimension onto the right face. The Y shift uses
            // +BestandHalfExtents.Y, so it stands on the back vertical edge rather than the front
            // one.
            depthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(), BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth(), -GetProject().BauteilBestand.GetHeight());
            depthDim.LeftArrowhead = arrowStyle;
            depthDim.RightArrowhead = arrowStyle;
            depthDim.ArrowheadSize = arrowScale;
            depthDim.ExtLineOffset = 0;
            depthDim.LineWeight = lineWeight;
            depthDim.LineWeightMethod = colorMethodType.byEntity;
            // Same text rule as the other dimensions, here applied to the BauteilBestand height.
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetHeight(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            depthDim.TextOverride = fontName;
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Eight corners of BauteilNeu with one corner at the origin. Origin, start, end and
            // center form the bottom face at z = 0, going round along the length and then the
            // depth. Anchor, target, offset and corner are the same four points raised to the Neu
            // height. Every face below is a closed loop over four of these points.
            originPoint = new devDept.Geometry.Point3D(0, 0, 0);
            startPoint = new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength(), 0, 0);
            endPoint = new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), 0);
            centerPoint = new devDept.Geometry.Point3D(0, GetProject().BauteilNeu.GetDepth(), 0);
            anchorPoint = new devDept.Geometry.Point3D(0, 0, GetProject().BauteilNeu.GetHeight());
            targetPoint = new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength(), 0, GetProject().BauteilNeu.GetHeight());
            offsetPoint = new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
            cornerPoint = new devDept.Geometry.Point3D(0, GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
            // Each list holds one edge of a face. Consecutive points become one Line, so a list of
            // n points yields n − 1 segments, and a list with one point yields none.
            frontPoints = new List<devDept.Geometry.Point3D>();
            topPoints = new List<devDept.Geometry.Point3D>();
            sidePoints = new List<devDept.Geometry.Point3D>();
            dimensionPoints = new List<devDept.Geometry.Point3D>();
            guidePoints = new List<devDept.Geometry.Point3D>();
            measurePoints = new List<devDept.Geometry.Point3D>();
            labelPoints = new List<devDept.Geometry.Point3D>();
            leaderPoints = new List<devDept.Geometry.Point3D>();
            // The four bottom-face lists run origin → start → end → center → origin. Each list
            // ends where the next begins, which the contour needs in order to close.
            frontPoints.Add(originPoint);
            frontPoints.Add(startPoint);
            topPoints.Add(startPoint);
            topPoints.Add(endPoint);
            sidePoints.Add(endPoint);
            sidePoints.Add(centerPoint);
            dimensionPoints.Add(centerPoint);
            dimensionPoints.Add(originPoint);
            guidePoints.Add(anchorPoint);
            guidePoints.Add(targetPoint);
            // guidePoints is reassigned to the points CreateSpacedPoints returns for the
            // anchor-to-target edge. The top-face front edge is therefore drawn as whatever chain
            // of points that call produces, not necessarily as one straight segment.
            guidePoints = CreateSpacedPoints(anchorPoint, targetPoint, CurveJoinMode.FrontSide);
            measurePoints.Add(targetPoint);
            measurePoints.Add(offsetPoint);
            labelPoints.Add(offsetPoint);
            labelPoints.Add(cornerPoint);
            // Same for the back top edge from offset to corner, with the BackSide join mode.
            labelPoints = CreateSpacedPoints(offsetPoint, cornerPoint, CurveJoinMode.BackSide);
            leaderPoints.Add(cornerPoint);
            leaderPoints.Add(anchorPoint);
            // The four loops below append the edges in list order into one composite curve.
            // Reordering the loops or the lists would leave gaps in the loop and the planar face
            // could not be built from it.
            var baseContour = new CompositeCurve();
            int frontIndex;
            for (frontIndex = 0; frontIndex < frontPoints.Count - 1; frontIndex++)
            {
                baseContour.CurveList.Add(new Line(frontPoints[frontIndex], frontPoints[frontIndex + 1]));
            }
            int topIndex;
            for (topIndex = 0; topIndex < topPoints.Count - 1; topIndex++)
            {
                baseContour.CurveList.Add(new Line(topPoints[topIndex], topPoints[topIndex + 1]));
            }
            int sideIndex;
            for (sideIndex = 0; sideIndex < sidePoints.Count - 1; sideIndex++)
            {
                baseContour.CurveList.Add(new Line(sidePoints[sideIndex], sidePoints[sideIndex + 1]));
            }
            int dimensionIndex;
            for (dimensionIndex = 0; dimensionIndex < dimensionPoints.Count - 1; dimensionIndex++)
            {
                baseContour.CurveList.Add(new Line(dimensionPoints[dimensionIndex], dimensionPoints[dimensionIndex + 1]));
            }
            // The bottom face becomes a planar solid. Every Neu face is then shifted by
            // -NeuHalfExtents in X and Y, which centres the part on the origin while its bottom
            // stays at z = 0, directly on top of BauteilBestand.
            mainSolid = Solid.CreatePlanar(baseContour, 1);
            mainSolid.ColorMethod = colorMethodType.byEntity;
            mainSolid.Color = gridColor;
            mainSolid.Selectable = false;
            mainSolid.ApplyMaterial(noteText, textureMappingType.Cylindrical, 0.25, 0.25);
            // The same XY shift is applied to each of the six faces, so they stay joined at their
            // shared edges.
            mainSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Top face at the Neu height, built the same way from the guide, measure, label and
            // leader lists.
            var topContour = new CompositeCurve();
            int guideIndex;
            for (guideIndex = 0; guideIndex < guidePoints.Count - 1; guideIndex++)
            {
                topContour.CurveList.Add(new Line(guidePoints[guideIndex], guidePoints[guideIndex + 1]));
            }
            int measureIndex;
            for (measureIndex = 0; measureIndex < measurePoints.Count - 1; measureIndex++)
            {
                topContour.CurveList.Add(new Line(measurePoints[measureIndex], measurePoints[measureIndex + 1]));
            }
            int labelIndex;
            for (labelIndex = 0; labelIndex < labelPoints.Count - 1; labelIndex++)
            {
                topContour.CurveList.Add(new Line(labelPoints[labelIndex], labelPoints[labelIndex + 1]));
            }
            int leaderIndex;
            for (leaderIndex = 0; leaderIndex < leaderPoints.Count - 1; leaderIndex++)
            {
                topContour.CurveList.Add(new Line(leaderPoints[leaderIndex], leaderPoints[leaderIndex + 1]));
            }
            auxSolid = Solid.CreatePlanar(topContour, 1);
            auxSolid.ColorMethod = colorMethodType.byEntity;
            auxSolid.Color = dimColor;
            auxSolid.Selectable = false;
            auxSolid.ApplyMaterial(noteText, textureMappingType.Cylindrical, 1, 1);
            auxSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            // target.X − anchor.X equals the Neu length, so indexA is the whole number of
            // 35.1-unit steps across that length. For length 100: 100 / 35.1 = 2.85, truncated to
            // 2, and solidArrayB gets 2 × 4 = 8 slots.
            indexA = Convert.ToInt32(Math.Truncate((targetPoint.X - anchorPoint.X) / 35.1));
            solidArrayB = new Solid[indexA * 4];
            // These two scales apply to the front face only. The other faces pass 1 and 1
            // directly.
            double textureScaleU = 1;
            double textureScaleV = 1;
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // The remaining four faces are plain four-line loops taken straight from the corners:
            // right face at x = length, back face at y = depth, left face at x = 0 and front face
            // at y = 0.
            var rightContour = new CompositeCurve();
            rightContour.CurveList.Add(new Line(startPoint, endPoint));
            rightContour.CurveList.Add(new Line(endPoint, offsetPoint));
            rightContour.CurveList.Add(new Line(offsetPoint, targetPoint));
            rightContour.CurveList.Add(new Line(targetPoint, startPoint));
            secondarySolid = Solid.CreatePlanar(rightContour, 1);
            secondarySolid.ColorMethod = colorMethodType.byEntity;
            secondarySolid.Color = dimColor;
            secondarySolid.Selectable = false;
            secondarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            secondarySolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            var backContour = new CompositeCurve();
            backContour.CurveList.Add(new Line(endPoint, centerPoint));
            backContour.CurveList.Add(new Line(centerPoint, cornerPoint));
            backContour.CurveList.Add(new Line(cornerPoint, offsetPoint));
            backContour.CurveList.Add(new Line(offsetPoint, endPoint));
            sectionSolid = Solid.CreatePlanar(backContour, 1);
            sectionSolid.ColorMethod = colorMethodType.byEntity;
            sectionSolid.Color = dimColor;
            sectionSolid.Selectable = false;
            sectionSolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            sectionSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            var leftContour = new CompositeCurve();
            leftContour.CurveList.Add(new Line(centerPoint, originPoint));
            leftContour.CurveList.Add(new Line(originPoint, anchorPoint));
            leftContour.CurveList.Add(new Line(anchorPoint, cornerPoint));
            leftContour.CurveList.Add(new Line(cornerPoint, centerPoint));
            tertiarySolid = Solid.CreatePlanar(leftContour, 1);
            tertiarySolid.ColorMethod = colorMethodType.byEntity;
            tertiarySolid.Color = dimColor;
            tertiarySolid.Selectable = false;
            tertiarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            tertiarySolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            var frontContour = new CompositeCurve();
            frontContour.CurveList.Add(new Line(originPoint, startPoint));
            frontContour.CurveList.Add(new Line(startPoint, targetPoint));
            frontContour.CurveList.Add(new Line(targetPoint, anchorPoint));
            frontContour.CurveList.Add(new Line(anchorPoint, originPoint));
            // The front face, the one at y = 0, gets frontColor. The right, back, left and top
            // faces share dimColor, and the bottom face uses gridColor.
            profileSolid = Solid.CreatePlanar(frontContour, 1);
            profileSolid.ColorMethod = colorMethodType.byEntity;
            profileSolid.Color = frontColor;
            profileSolid.Selectable = false;
            profileSolid.ApplyMaterial(noteText, textureMappingType.Cubic, textureScaleU, textureScaleV);
            profileSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Length dimension of BauteilNeu, built like widthDim but with its offset at
            // +textHeight. After the 90° turn that offset points up in Z, and the translation
            // lifts it to the Neu top at y = +NeuHalfExtents.Y, so it sits above the top back
            // edge.
            spacingDim = new LinearDim(devDept.Geometry.Plane.XY, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength(), 0, 0), new devDept.Geometry.Point3D(GetProject().BauteilNeu.GetLength() / 2, textHeight, 0), 18);
            spacingDim.Height = textWidth;
            spacingDim.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisX);
            spacingDim.Translate(-NeuHalfExtents.X, NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            spacingDim.LeftArrowhead = arrowStyle;
            spacingDim.RightArrowhead = arrowStyle;
            spacingDim.ArrowheadSize = arrowScale;
            spacingDim.ExtLineOffset = 0;
            spacingDim.LineWeight = lineWeight;
            spacingDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            spacingDim.TextOverride = fontName;
            // Depth dimension of BauteilNeu along its top left edge, with its line raised
            // textHeight above the top. Its text is the depth, converted and formatted like the
            // others.
            angleDim = new LinearDim(devDept.Geometry.Plane.YZ, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, GetProject().BauteilNeu.GetDepth(), 0), new devDept.Geometry.Point3D(0, GetProject().BauteilNeu.GetDepth() / 2, textHeight), 18);
            angleDim.Height = textWidth;
            angleDim.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            angleDim.LeftArrowhead = arrowStyle;
            angleDim.RightArrowhead = arrowStyle;
            angleDim.ArrowheadSize = arrowScale;
            angleDim.ExtLineOffset = 0;
            angleDim.LineWeight = lineWeight;
            angleDim.LineWeightMethod = colorMethodType.byEntity;
            fontName = Units.UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetDepth(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            angleDim.TextOverride = fontName;
            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // barDiameter and barSpacing are reused by all four bar groups, and layerSpacing by
            // both mesh branches. Each group assigns them again before using them.
            double barDiameter;
            double barSpacing;
            double layerSpacing;
            // Bars layouts read diameter and spacing from GetBaseValue and GetRate, mesh layouts
            // from GetAlternateValue and GetAlternateRate. Any other mode throws, which stops the
            // build before any bars exist.
            switch (GetProject().BauteilBestand.GetPrimaryUnit().GetMode())
            {
                case BarLayouts.LayoutKind.Bars:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetRate();
                    break;
                case BarLayouts.LayoutKind.Mesh:
                case BarLayouts.LayoutKind.MeshDouble:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateRate();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1010704));
            }

            // Each bar and cap cylinder is built with 150 segments around its circumference.
            int cylinderSlices = 150;
            double barTextureScale = GetBarTextureScale(barDiameter);
            double barBendRadius = GetBarBendRadius(barDiameter);
            // Vertical bars are 0.5 shorter than the part and start at -height + 0.25, which
            // leaves 0.25 clear at the bottom and 0.25 below z = 0 at the top.
            double barLength = GetProject().BauteilBestand.GetHeight() - 0.5;
            int bottomBarIndex;
            // GetPriority is the number of bars in this group. With zero bars the loop body never
            // runs and flangeSolid is not reassigned here.
            for (bottomBarIndex = 0; bottomBarIndex < GetProject().BauteilBestand.GetPrimaryUnit().GetPriority(); bottomBarIndex++)
            {
                // X is the box's left face plus GetOffset, half a diameter, 0.1 and index ×
                // spacing. Y is the box's front face plus GetWeight, half a diameter and 0.01.
                // Example: offset 5, diameter 2, spacing 15 puts bar 0's centre 6.1 and bar 2's
                // centre 36.1 from the left face.
                blockOrigin = new devDept.Geometry.Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetPrimaryUnit().GetOffset() + barDiameter / 2 + .1 + bottomBarIndex * barSpacing, -BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth() + GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() + barDiameter / 2 + .01, -GetProject().BauteilBestand.GetHeight() + .25);
                // blockScale is the upper end of the same bar and is used to place the top cap.
                blockScale = new devDept.Geometry.Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                // The enclosing box is made once, on the first bar only, because its size already
                // spans every bar of the group.
                if (bottomBarIndex == 0)
                {
                    // X size is (count − 1) × spacing + diameter, from the first bar's outer edge
                    // to the last bar's. Y and Z add 2. The box is placed 1 before the first bar's
                    // edge in X, Y and Z. Example: 3 bars at spacing 15 and diameter 2 give an X
                    // size of 32.
                    flangeSolid = Solid.CreateBox((GetProject().BauteilBestand.GetPrimaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barDiameter + 2, barLength + 2);
                    flangeSolid.Translate(blockOrigin.X - (barDiameter / 2) - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                // Each cylinder is built along +Z from the origin with the bar length and then
                // translated into place. Bars are selectable and carry the group index the scene
                // returns for this group.
                var barMesh = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().dHApDFRNc();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.FromArgb(255, 196, 98, 5);
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1010716), textureMappingType.Spherical, 1, 1);
                // The texture mapping takes the values GetBarTextureScale and GetBarBendRadius
                // derive from this group's diameter.
                barMesh.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                frontMeshes.Add(barMesh);
                // The lower end gets a 0.2-long disc shifted down by 0.1, so it spans 0.1 either
                // side of that end.
                var bottomCap = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                // Caps are not selectable, so picking in the view reaches only the bar bodies.
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                frontMeshes.Add(bottomCap);
                var topCap = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                // The upper disc starts 0.1 above blockScale, the top end of the bar.
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                frontMeshes.Add(topCap);
            }

            // Mesh layouts also get horizontal bars stacked up the height. Their diameter is
            // GetMaxValue and their vertical spacing is GetDelay.
            if (GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Mesh || GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.MeshDouble)
            {
                barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue();
                layerSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetDelay();
                // Height left after MindestBetonDeckung and one bar diameter.
                double availableHeight = GetProject().BauteilBestand.GetHeight() - GetProject().MindestBetonDeckung - barDiameter;
                // layerCount is floor(available / spacing), and the inclusive loop below draws
                // layerCount + 1 bars. layerOffset splits the leftover height evenly above and
                // below the stack. Example: height 30, MindestBetonDeckung 3, diameter 1, spacing
                // 10 give available 26, layerCount 2, three bars, offset 3 and z = −24, −14, −4.
                int layerCount = Units.UnitConversions.ToInt32(Math.Floor(availableHeight / layerSpacing));
                double layerOffset = (availableHeight - layerCount * layerSpacing) / 2;
                // Horizontal bars run along X and are shorter than the part by MindestBetonDeckung
                // at each end.
                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                for (int layerIndex = 0; layerIndex <= layerCount; layerIndex++)
                {
                    // X starts at the box's left face plus MindestBetonDeckung. Y is GetWeight
                    // plus GetMaxValue plus half a diameter in from -BestandHalfExtents.Y. Z is
                    // the layer height worked out above.
                    devDept.Geometry.Point3D layerOrigin = new devDept.Geometry.Point3D((-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()) + GetProject().MindestBetonDeckung, -BestandHalfExtents.Y + GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() + GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue() + barDiameter / 2, layerIndex * layerSpacing - GetProject().BauteilBestand.GetHeight() + GetProject().MindestBetonDeckung + layerOffset);
                    var layerBar = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                    layerBar.Selectable = true;
                    layerBar.GroupIndex = GetScene().dHApDFRNc();
                    layerBar.ColorMethod = colorMethodType.byEntity;
                    layerBar.Color = Color.FromArgb(255, 196, 98, 5);
                    layerBar.ApplyMaterial(Resources2.StringTable.DecodeString(1010760), textureMappingType.Spherical, 1, 1);
                    layerBar.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                    // The cylinder is built along +Z, and a 90° turn about Y points it along +X,
                    // so it runs from its start point towards the right face.
                    layerBar.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisY);
                    layerBar.Translate(layerOrigin.X, layerOrigin.Y, layerOrigin.Z);
                    frontMeshes.Add(layerBar);
                }
            }

            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Secondary unit of BauteilBestand: same steps as the primary, but the bars sit near
            // the back face and go into topMeshes with their own group index.
            switch (GetProject().BauteilBestand.GetSecondaryUnit().GetMode())
            {
                case BarLayouts.LayoutKind.Bars:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetRate();
                    break;
                case BarLayouts.LayoutKind.Mesh:
                case BarLayouts.LayoutKind.MeshDouble:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateRate();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1010804));
            }

            barTextureScale = GetBarTextureScale(barDiameter);
            barBendRadius = GetBarBendRadius(barDiameter);
            // barLength is set again here because a primary mesh layout replaced it with the
            // horizontal length.
            barLength = GetProject().BauteilBestand.GetHeight() - 0.5;
            int topBarIndex;
            for (topBarIndex = 0; topBarIndex < GetProject().BauteilBestand.GetSecondaryUnit().GetPriority(); topBarIndex++)
            {
                // Y is measured back from the far face: depth minus half a diameter, GetTolerance
                // and 0.5. X and Z follow the primary rule.
                blockOrigin = new devDept.Geometry.Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetSecondaryUnit().GetOffset() + barDiameter / 2 + .1 + topBarIndex * barSpacing, -BestandHalfExtents.Y - GetProject().BauteilNeu.GetRailWidth() + GetProject().BauteilBestand.GetDepth() - barDiameter / 2 - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - .5, -GetProject().BauteilBestand.GetHeight() + .25);
                blockScale = new devDept.Geometry.Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                if (topBarIndex == 0)
                {
                    // boltSolid encloses this group in the same way flangeSolid encloses the
                    // primary bars.
                    boltSolid = Solid.CreateBox((GetProject().BauteilBestand.GetSecondaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barDiameter + 2, barLength + 2);
                    boltSolid.Translate(blockOrigin.X - (barDiameter / 2) - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                var barMesh = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().tIx3w9DVn();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.FromArgb(255, 196, 98, 5);
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1010816), textureMappingType.Spherical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                topMeshes.Add(barMesh);
                var bottomCap = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                topMeshes.Add(bottomCap);
                var topCap = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                topMeshes.Add(topCap);
            }

            // Horizontal layer bars for a secondary mesh layout, using the same count and centring
            // rule as the primary branch.
            if (GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Mesh || GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.MeshDouble)
            {
                barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetMaxValue();
                layerSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetDelay();
                double availableHeight = GetProject().BauteilBestand.GetHeight() - GetProject().MindestBetonDeckung - barDiameter;
                int layerCount = Units.UnitConversions.ToInt32(Math.Floor(availableHeight / layerSpacing));
                double layerOffset = (availableHeight - layerCount * layerSpacing) / 2;
                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                for (int layerIndex = 0; layerIndex <= layerCount; layerIndex++)
                {
                    // Y is set back from the back face by half a diameter, GetTolerance and
                    // GetAlternateValue, so these bars sit inside the vertical secondary bars.
                    devDept.Geometry.Point3D layerOrigin = new devDept.Geometry.Point3D((-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()) + GetProject().MindestBetonDeckung, -BestandHalfExtents.Y + GetProject().BauteilBestand.GetDepth() - barDiameter / 2 - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue(), layerIndex * layerSpacing - GetProject().BauteilBestand.GetHeight() + GetProject().MindestBetonDeckung + layerOffset);
                    var layerBar = Mesh.CreateCylinder(barDiameter / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                    layerBar.Selectable = true;
                    layerBar.GroupIndex = GetScene().tIx3w9DVn();
                    layerBar.ColorMethod = colorMethodType.byEntity;
                    layerBar.Color = Color.FromArgb(255, 196, 98, 5);
                    layerBar.ApplyMaterial(Resources2.StringTable.DecodeString(1010860), textureMappingType.Spherical, 1, 1);
                    layerBar.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                    layerBar.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisY);
                    layerBar.Translate(layerOrigin.X, layerOrigin.Y, layerOrigin.Z);
                    topMeshes.Add(layerBar);
                }
            }

            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // BauteilNeu bars always use GetBaseValue and GetRate. There is no layout switch and
            // no layer bars for this part.
            barTextureScale = GetBarTextureScale(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            barBendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            // Neu bars start at -gain - 0.1 and are height + gain - 10 long, so they reach gain
            // below z = 0 into BauteilBestand and stop 10.1 below the Neu top. Example: height 40,
            // gain 20 give length 50, running from -20.1 to 29.9.
            barLength = GetProject().BauteilNeu.GetHeight() + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 10;
            barDiameter = GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetPrimaryUnit().GetRate();
            int newBottomBarIndex;
            for (newBottomBarIndex = 0; newBottomBarIndex < GetProject().BauteilNeu.GetPrimaryUnit().GetPriority(); newBottomBarIndex++)
            {
                // Same placement rule as the BauteilBestand bars, measured from the Neu left and
                // front faces after centring with NeuHalfExtents.
                blockOrigin = new devDept.Geometry.Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetPrimaryUnit().GetOffset() + GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2 + .1 + newBottomBarIndex * GetProject().BauteilNeu.GetPrimaryUnit().GetRate(), -NeuHalfExtents.Y + GetProject().BauteilNeu.GetPrimaryUnit().GetWeight() + GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2 + .01, -GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - .1);
                blockScale = new devDept.Geometry.Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                if (newBottomBarIndex == 0)
                {
                    // frameSolid encloses this group of Neu bars, sized like flangeSolid.
                    frameSolid = Solid.CreateBox((GetProject().BauteilNeu.GetPrimaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barDiameter + 2, barLength + 2);
                    frameSolid.Translate(blockOrigin.X - (barDiameter / 2) - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                var barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().oSjhm9ZvRO();
                barMesh.ColorMethod = colorMethodType.byEntity;
                // Neu bars and caps use blue tones, while BauteilBestand bars use the orange ARGB
                // colour, so the bars of the two parts differ in colour.
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1010904), textureMappingType.Spherical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                sideMeshes.Add(barMesh);
                var bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                sideMeshes.Add(bottomCap);
                var topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                sideMeshes.Add(topCap);
            }

            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Secondary unit of BauteilNeu: bars sit near the back face and go into extraMeshes
            // with their own group index.
            barTextureScale = GetBarTextureScale(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            barBendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            barLength = GetProject().BauteilNeu.GetHeight() + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 10;
            barDiameter = GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetSecondaryUnit().GetRate();
            int newTopBarIndex;
            for (newTopBarIndex = 0; newTopBarIndex < GetProject().BauteilNeu.GetSecondaryUnit().GetPriority(); newTopBarIndex++)
            {
                // Y is the depth minus GetTolerance, half a diameter and 0.1, measured from the
                // Neu front face.
                blockOrigin = new devDept.Geometry.Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetSecondaryUnit().GetOffset() + GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2 + .1 + newTopBarIndex * GetProject().BauteilNeu.GetSecondaryUnit().GetRate(), -NeuHalfExtents.Y + GetProject().BauteilNeu.GetDepth() - GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance() - GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2 - .1, -GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - .1);
                blockScale = new devDept.Geometry.Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);
                if (newTopBarIndex == 0)
                {
                    // leverSolid encloses the Neu secondary bars.
                    leverSolid = Solid.CreateBox((GetProject().BauteilNeu.GetSecondaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barDiameter + 2, barLength + 2);
                    leverSolid.Translate(blockOrigin.X - (barDiameter / 2) - 1, blockOrigin.Y - barDiameter / 2 - 1, blockOrigin.Z - 1);
                }

                var barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, barLength), cylinderSlices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().pLqhwDmPkC();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1010940), textureMappingType.Spherical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Spherical, barTextureScale, barBendRadius);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                extraMeshes.Add(barMesh);
                var bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
                extraMeshes.Add(bottomCap);
                var topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(0, 0, 0.2), cylinderSlices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
                extraMeshes.Add(topCap);
            }

            stepZero++;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
            // Boxes along the faces of BauteilBestand, one per unit setting. Each setting passes
            // through Math.Max(2, value), so a zero or small setting still yields a box 2 thick.
            // Primary-unit boxes fill Y from -BestandHalfExtents.Y to 0 and secondary-unit ones
            // from 0 to +BestandHalfExtents.Y.
            nutSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetOffset()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            nutSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y, -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            // bracketSolid sits at the right face with width GetSpan, as nutSolid sits at the left
            // face with width GetOffset.
            bracketSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetSpan()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            bracketSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetPrimaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y, -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            capSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetWeight()), GetProject().BauteilBestand.GetHeight());
            capSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y, -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            // ribSolid is a layer GetThreshold thick just under the top of the part. coverSolid
            // repeats it for the secondary unit.
            ribSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), BestandHalfExtents.Y, Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold()));
            ribSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), -BestandHalfExtents.Y, -GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - GetProject().BauteilNeu.GetRailWidth());
            // plateSolid lies against the back face with thickness GetTolerance, mirroring
            // capSolid at the front with GetWeight.
            plateSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance()), GetProject().BauteilBestand.GetHeight());
            plateSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), BestandHalfExtents.Y - GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance(), -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            edgeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetOffset()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            edgeSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            railSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetSpan()), BestandHalfExtents.Y, GetProject().BauteilBestand.GetHeight());
            railSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetSecondaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            coverSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), BestandHalfExtents.Y, Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold()));
            coverSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - GetProject().BauteilNeu.GetRailWidth());
            // The same set of boxes for BauteilNeu. springSolid and clampSolid lie below z = 0
            // with thickness gain, the depth to which the Neu bars reach down.
            wheelSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetOffset()), NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            wheelSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            shellSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetSpan()), NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            shellSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetPrimaryUnit().GetSpan(), -NeuHalfExtents.Y, 0);
            hingeSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()), GetProject().BauteilNeu.GetHeight());
            hingeSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);
            springSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), NeuHalfExtents.Y, Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetGain()));
            springSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, -GetProject().BauteilNeu.GetPrimaryUnit().GetGain());
            knobSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()), GetProject().BauteilNeu.GetHeight());
            knobSolid.Translate(-NeuHalfExtents.X, NeuHalfExtents.Y - GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance(), 0);
            axleSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetOffset()), NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            axleSolid.Translate(-NeuHalfExtents.X, 0, 0);
            tubeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetSpan()), NeuHalfExtents.Y, GetProject().BauteilNeu.GetHeight());
            tubeSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetSecondaryUnit().GetSpan(), 0, 0);
            clampSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), NeuHalfExtents.Y, Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetGain()));
            clampSolid.Translate(-NeuHalfExtents.X, 0, -GetProject().BauteilNeu.GetSecondaryUnit().GetGain());
            // StartPoint and EndPoint bound the X extent of the view, with frontHeight as the
            // margin on the left and ScaleFactor × 1.75 on the right.
            StartPoint = new devDept.Geometry.Point3D(-BestandHalfExtents.X - frontHeight, 0, 0);
            EndPoint = new devDept.Geometry.Point3D(BestandHalfExtents.X + ScaleFactor * 1.75, 0, 0);
            // BauteilBestand is shifted by -RailSpacing in X, so the bound on the side it moves
            // towards is widened. Spacing −5 adds 5 to EndPoint.X, spacing 5 moves StartPoint.X
            // left by 5, and 0 changes neither.
            if (GetProject().BauteilNeu.GetRailSpacing() < 0)
            {
                EndPoint.X += Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
            }

            if (GetProject().BauteilNeu.GetRailSpacing() > 0)
            {
                StartPoint.X -= Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
            }

            // LowerPoint lies the Neu depth plus sideHeight in front of the origin, UpperPoint the
            // Bestand depth plus sideWidth behind it. BottomPoint lies 1.025 × topHeight below
            // -BestandHalfExtents.Z, and TopPoint lies 0.75 × topWidth above
            // +BestandHalfExtents.Z.
            LowerPoint = new devDept.Geometry.Point3D(0, -GetProject().BauteilNeu.GetDepth() - sideHeight, 0);
            UpperPoint = new devDept.Geometry.Point3D(0, GetProject().BauteilBestand.GetDepth() + sideWidth, 0);
            BottomPoint = new devDept.Geometry.Point3D(0, 0, -BestandHalfExtents.Z - topHeight * 1.025);
            TopPoint = new devDept.Geometry.Point3D(0, 0, BestandHalfExtents.Z + topWidth * .75);
            // axisLine runs along Y through the origin from LowerPoint to UpperPoint. The first
            // load arrow is placed on it at LowerPoint.
            axisLine = new Line(LowerPoint, UpperPoint);

            axisLine.ColorMethod = colorMethodType.byEntity;
            axisLine.Color = Color.DimGray;
            axisLine.LineTypeMethod = colorMethodType.byEntity;
            axisLine.LineTypeName = Resources2.StringTable.DecodeString(1010976);
            axisLine.LineWeight = 1.5f;
            axisLine.LineWeightMethod = colorMethodType.byEntity;
            axisLine.Selectable = false;

            // Arrow mesh for the Length component of the load snapshot, built with the shared stem
            // and cone sizes.
            topMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            topMesh.ColorMethod = colorMethodType.byEntity;
            topMesh.Color = RebarColor;
            topMesh.Selectable = true;
            topMesh.GroupIndex = GetScene().XdfhRy6igm();
            // The sign of the Length component picks the direction. Negative turns the arrow +90°
            // about Z and moves it a further LabelOffset + ConeHeight along −Y. Zero or positive
            // turns it −90° and places it at LowerPoint. The two turns point it opposite ways
            // along Y.
            if (GetProject().LoadsRebar.ComputeSnapshot().Length() < 0)
            {
                topMesh.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisZ);
                topMesh.Translate(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z);
            }
            else
            {
                topMesh.Rotate(devDept.Geometry.Utility.DegToRad(-90), devDept.Geometry.Vector3D.AxisZ);
                topMesh.Translate(LowerPoint.X, LowerPoint.Y, LowerPoint.Z);
            }

            // The label shows only the magnitude through Math.Abs, converted by
            // NormalizeToPoundForce, formatted with PrecisionForce and followed by the unit's
            // force name. Example: −12.5 at one decimal shows 12.5, so the sign is visible only
            // from the arrow direction.
            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(Math.Abs(Units.UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Length(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1010996) + GetProject().Unit.Force, SubtitleFont, LabelColor);
            // The leader is anchored at LowerPoint.Y − LabelOffset − ConeHeight whatever the sign,
            // with its image offset by (−55, 20).
            noteLeader = new devDept.Eyeshot.Labels.LeaderAndImage(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z, LabelImage, Color.Black, new devDept.Geometry.Vector2D(-55, 20));

            noteLeader.Selectable = true;
            noteLeader.Alignment = ContentAlignment.BottomCenter;

            // pathLine runs vertically through the origin from BottomPoint to TopPoint. It carries
            // the arrow for the Depth component of the load.
            pathLine = new Line(BottomPoint, TopPoint);

            pathLine.ColorMethod = colorMethodType.byEntity;
            pathLine.Color = Color.DimGray;
            pathLine.LineTypeMethod = colorMethodType.byEntity;
            pathLine.LineTypeName = Resources2.StringTable.DecodeString(1011002);
            pathLine.LineWeight = 1.5f;
            pathLine.LineWeightMethod = colorMethodType.byEntity;
            pathLine.Selectable = false;

            frontMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            frontMesh.ColorMethod = colorMethodType.byEntity;
            frontMesh.Color = RebarColor;
            frontMesh.Selectable = true;
            frontMesh.GroupIndex = GetScene().gEhhULLKfP();
            // Same sign rule as the first arrow, but turned about Y and placed at TopPoint. A
            // negative Depth moves the arrow up by LabelOffset + ConeHeight.
            if (GetProject().LoadsRebar.ComputeSnapshot().Depth() < 0)
            {
                frontMesh.Rotate(devDept.Geometry.Utility.DegToRad(90), devDept.Geometry.Vector3D.AxisY);
                frontMesh.Translate(TopPoint.X, TopPoint.Y, TopPoint.Z + LabelOffset + ConeHeight);
            }
            else
            {
                frontMesh.Rotate(devDept.Geometry.Utility.DegToRad(-90), devDept.Geometry.Vector3D.AxisY);
                frontMesh.Translate(TopPoint.X, TopPoint.Y, TopPoint.Z);
            }

            // Depth label, built the same way as the first: absolute value, converted force,
            // PrecisionForce and the unit name.
            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(Math.Abs(Units.UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Depth(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1011022) + GetProject().Unit.Force, SubtitleFont, LabelColor);
            // The leader is anchored at TopPoint raised by LabelOffset + ConeHeight. Its image
            // offset (55, −20) mirrors the first label's, putting it on the other side.
            mainLeader = new devDept.Eyeshot.Labels.LeaderAndImage(TopPoint.X, TopPoint.Y, TopPoint.Z + LabelOffset + ConeHeight, LabelImage, Color.Black, new devDept.Geometry.Vector2D(55, -20));

            mainLeader.Selectable = true;
            mainLeader.Alignment = ContentAlignment.TopCenter;
        }
    }
}
