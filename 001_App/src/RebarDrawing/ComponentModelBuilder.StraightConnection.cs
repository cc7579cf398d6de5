/*
 * Builds the whole 3D scene for one straight connection and leaves every result in instance fields
 * and in the four mesh lists (frontMeshes, topMeshes, sideMeshes, extraMeshes) rather than
 * returning anything. Control runs top to bottom in fixed stages: the BauteilBestand and
 * BauteilAuflager boxes with their dimensions, the BauteilNeu body built from planar faces, the
 * bar meshes and stirrups of both bodies, the clearance boxes, and finally the load arrows with
 * labels. Each stage begins by bumping stepZero and reporting through UpdateProgress to the
 * BackgroundWorker. BauteilBestand geometry is placed in one frame, shifted by -RailSpacing in X
 * and -RailWidth in Z. BauteilNeu geometry is placed in another, shifted by -NeuHalfExtents and by
 * -Depth in Y, so it sits on the negative-Y side of the BauteilBestand box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Labels;

using ThemePalette;
using Units;

namespace RebarDrawing {
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    internal partial class ComponentModelBuilder : WorkUnit {

        /// <summary>
        /// Creates the model05.
        /// </summary>
        /// <param name="worker"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void BuildModel(BackgroundWorker worker) {

            // labelSize is passed as the second UpdateProgress argument at every stage. The method
            // makes exactly 14 UpdateProgress calls, each right after stepZero is raised by one,
            // and 14 is the value set here.
            labelSize = 14;

            // Grid
            GetLayout().Grid.Plane.Origin.Z = BestandHalfExtents.Z - GetProject().BauteilAuflager.GetHeight();

            // ========= Bestand =============
            baseSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(),
                                        GetProject().BauteilBestand.GetHeight());
            // byEntity makes the Color set on the entity win over layer colours. Selectable false
            // keeps the concrete out of picking, so only the bar meshes and load arrows can be
            // clicked.
            baseSolid.ColorMethod = colorMethodType.byEntity;
            baseSolid.Selectable = false;
            baseSolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // CreateBox spans from its origin into positive X, Y and Z. This shift puts its left
            // face at -BestandHalfExtents.X moved by -RailSpacing, its front face at Y = 0 and its
            // bottom at -BestandHalfExtents.Z - RailWidth.
            baseSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            // ========= Auflager =============
            bodySolid = Solid.CreateBox(GetProject().BauteilAuflager.GetLength(), GetProject().BauteilAuflager.GetDepth(),
                                         GetProject().BauteilAuflager.GetHeight());
            // The BauteilAuflager box gets the same colour, pick and texture treatment as the
            // BauteilBestand box, so the two read as one material.
            bodySolid.ColorMethod = colorMethodType.byEntity;
            bodySolid.Selectable = false;
            bodySolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // The +BestandHalfExtents.X term cancels the -BestandHalfExtents.X term, leaving X =
            // -RailSpacing - AuflagerLength / 2, which centres the support on the shifted axis. In
            // Z it starts one support height below the BauteilBestand bottom, so its top face
            // touches that bottom.
            bodySolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()
                                    + BestandHalfExtents.X - GetProject().BauteilAuflager.GetLength() / 2,
                                    0, -BestandHalfExtents.Z - GetProject().BauteilAuflager.GetHeight() - GetProject().BauteilNeu.GetRailWidth());

            // ==== Dimesnionen gesamt ======

            stepZero = stepZero + 1;
            // The same pattern opens every stage: increment stepZero, then report it both as the
            // step number and as its text.
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The dimension is laid out flat in Plane.XY, measuring 0 to Length along X with its
            // text line at +textHeight in Y. It is then turned and moved into place, which is
            // simpler than constructing it in a slanted plane.
            widthDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilBestand.GetLength(), 0, 0),
                                       new Point3D(GetProject().BauteilBestand.GetLength() / 2, textHeight, 0), 18);
            widthDim.Height = textWidth;
            // A +90° turn about X maps +Y onto +Z, so the text offset that pointed along Y now
            // lifts the text above the measured edge.
            widthDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // This lands the dimension on the top back edge of the BauteilBestand box: its left
            // edge in X, the back face (Y = Depth) and the top (BestandHalfExtents.Z - RailWidth)
            // in Z.
            widthDim.Translate(-BestandHalfExtents.X
                                    - GetProject().BauteilNeu.GetRailSpacing(), GetProject().BauteilBestand.GetDepth(),
                                    BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            widthDim.LeftArrowhead = arrowStyle;
            widthDim.RightArrowhead = arrowStyle;
            widthDim.ArrowheadSize = arrowScale;
            widthDim.ExtLineOffset = 0;
            widthDim.LineWeight = lineWeight;
            widthDim.LineWeightMethod = colorMethodType.byEntity;

            // TextOverride replaces the measured value the dimension would print. The raw length
            // is run through NormalizeToMetric for the project unit and formatted with
            // PrecisionLength, so the label follows the project's unit settings rather than model
            // units.
            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            widthDim.TextOverride = fontName;

            // Built in Plane.YZ and needing no turn, this measures Depth along Y with its text
            // raised textHeight in Z. The translation puts it on the top left edge of the box.
            heightDim = new LinearDim(Plane.YZ,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, GetProject().BauteilBestand.GetDepth(), 0),
                                       new Point3D(0, GetProject().BauteilBestand.GetDepth() / 2, textHeight), 18);
            heightDim.Height = textWidth;
            heightDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            heightDim.LeftArrowhead = arrowStyle;
            heightDim.RightArrowhead = arrowStyle;
            heightDim.ArrowheadSize = arrowScale;
            heightDim.ExtLineOffset = 0;
            heightDim.LineWeight = lineWeight;
            heightDim.LineWeightMethod = colorMethodType.byEntity;
            
            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetDepth(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            heightDim.TextOverride = fontName;

            // This plane's X axis is world Z, so the dimension below measures vertical distances.
            // Its text offset of +textHeight is given along X, which this plane turns into a
            // horizontal offset.
            Plane dimPlane = new Plane(new Point3D(0, 80, 0), Vector3D.AxisZ, new Vector3D(-1, 0, 0));
            depthDim = new LinearDim(dimPlane,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, 0, GetProject().BauteilBestand.GetHeight()),
                                       new Point3D(textHeight, 0, GetProject().BauteilBestand.GetHeight() / 2), 18);
            depthDim.Height = textWidth;
            // Moving by the box length in X and by the depth in Y, with Z at the box bottom, sets
            // the height dimension on the back right vertical edge.
            depthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(),
                                 -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());
            depthDim.LeftArrowhead = arrowStyle;
            depthDim.RightArrowhead = arrowStyle;
            depthDim.ArrowheadSize = arrowScale;
            depthDim.ExtLineOffset = 0;
            depthDim.LineWeight = lineWeight;
            depthDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.GetHeight(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            depthDim.TextOverride = fontName;

            // -----------------------------------

            // ==== Dimesnionen Auflager ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // holeDim measures the support length along X with its text at -textHeight in Y. After
            // the same +90° turn about X, that text ends up below the edge.
            holeDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilAuflager.GetLength(), 0, 0),
                                       new Point3D(GetProject().BauteilAuflager.GetLength() / 2, -textHeight, 0), 18);
            holeDim.Height = textWidth;
            holeDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // As with bodySolid, the BestandHalfExtents.X terms cancel. The dimension starts at
            // the support's left edge, X = -RailSpacing - AuflagerLength / 2, at the support's
            // bottom face.
            holeDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + BestandHalfExtents.X - GetProject().BauteilAuflager.GetLength() / 2,
                                 0,
                                 -BestandHalfExtents.Z - GetProject().BauteilAuflager.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            holeDim.LeftArrowhead = arrowStyle;
            holeDim.RightArrowhead = arrowStyle;
            holeDim.ArrowheadSize = arrowScale;
            holeDim.ExtLineOffset = 0;
            holeDim.LineWeight = lineWeight;
            holeDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilAuflager.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            holeDim.TextOverride = fontName;


            chamferDim = new LinearDim(Plane.YZ,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, GetProject().BauteilAuflager.GetDepth(), 0),
                                       new Point3D(0, GetProject().BauteilAuflager.GetDepth() / 2, -textHeight), 18);
            chamferDim.Height = textWidth;
            // Here AuflagerLength / 2 is added, not subtracted, so this depth dimension runs along
            // the support's right bottom edge. Its text at -textHeight in Z hangs below the
            // support.
            chamferDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + BestandHalfExtents.X + GetProject().BauteilAuflager.GetLength() / 2,
                                 0,
                                 -BestandHalfExtents.Z - GetProject().BauteilAuflager.GetHeight() - GetProject().BauteilNeu.GetRailWidth());
            chamferDim.LeftArrowhead = arrowStyle;
            chamferDim.RightArrowhead = arrowStyle;
            chamferDim.ArrowheadSize = arrowScale;
            chamferDim.ExtLineOffset = 0;
            chamferDim.LineWeight = lineWeight;
            chamferDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilAuflager.GetDepth(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            chamferDim.TextOverride = fontName;
            // ---------------------------


            // ==== Dimesnionen Neu ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            //  Punkte der Neurinne
            originPoint = new Point3D(0, 0, 0);
            // Four corners at Z = 0 in local BauteilNeu coordinates, listed in loop order around
            // the base: origin, then +Length, then +Length and +Depth, then +Depth.
            startPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0);
            endPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), 0);
            centerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), 0);

            // These four repeat the base corners at Z = Height in the same order, so each top
            // point sits directly above its base partner: anchor over origin, target over start,
            // offset over end, corner over center.
            anchorPoint = new Point3D(0, 0, GetProject().BauteilNeu.GetHeight());
            targetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, GetProject().BauteilNeu.GetHeight());
            offsetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
            cornerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());

            // Ränder

            frontPoints = new List<Point3D>();
            topPoints = new List<Point3D>();
            sidePoints = new List<Point3D>();
            dimensionPoints = new List<Point3D>();

            guidePoints = new List<Point3D>();
            measurePoints = new List<Point3D>();
            labelPoints = new List<Point3D>();
            leaderPoints = new List<Point3D>();


            // Rand unten
            frontPoints.Add(originPoint);
            frontPoints.Add(startPoint );
            // frontPoints is replaced by the list CreateSpacedPoints returns for the edge from
            // originPoint to startPoint. The bottom outline and the triangle loop further down
            // both walk this replacement list.
            frontPoints = CreateSpacedPoints(originPoint, startPoint, CurveJoinMode.Default);
            topPoints.Add(startPoint);
            topPoints.Add(endPoint);
            sidePoints.Add(endPoint);
            sidePoints.Add(centerPoint);
            dimensionPoints.Add(centerPoint);
            dimensionPoints.Add(originPoint);

            // Rand oben
            guidePoints.Add(anchorPoint);
            guidePoints.Add(targetPoint);
            // The triangle loop pairs frontPoints[i] with guidePoints[i]. Both lists therefore
            // need to be spaced the same way along X, which is why they come from the same call
            // with edges of equal length.
            guidePoints = CreateSpacedPoints(anchorPoint, targetPoint, CurveJoinMode.Default);
            measurePoints.Add(targetPoint);
            measurePoints.Add(offsetPoint);
            labelPoints.Add(offsetPoint);
            labelPoints.Add(cornerPoint);
            leaderPoints.Add(cornerPoint);
            leaderPoints.Add(anchorPoint);


            // Composite Curve Rand unten
            CompositeCurve bottomCurve = new CompositeCurve();
            // Each loop adds one Line per consecutive pair, so a list of n points adds n - 1
            // segments. The four lists chain end to start (origin…start, start→end, end→center,
            // center→origin), giving one closed outline of the base at Z = 0 for CreatePlanar.
            for (int segment = 0; segment < frontPoints.Count - 1; segment++) {
                bottomCurve.CurveList.Add(new Line(frontPoints[segment], frontPoints[segment + 1]));
            }
            for (int segment = 0; segment < topPoints.Count - 1; segment++) {
                bottomCurve.CurveList.Add(new Line(topPoints[segment], topPoints[segment + 1]));
            }
            for (int segment = 0; segment < sidePoints.Count - 1; segment++) {
                bottomCurve.CurveList.Add(new Line(sidePoints[segment], sidePoints[segment + 1]));
            }
            for (int segment = 0; segment < dimensionPoints.Count - 1; segment++) {
                bottomCurve.CurveList.Add(new Line(dimensionPoints[segment], dimensionPoints[segment + 1]));
            }
            // Unitze-Rand erstellen
            mainSolid = Solid.CreatePlanar(bottomCurve,1);
            mainSolid.ColorMethod = colorMethodType.byEntity;
            mainSolid.Color = gridColor;
            mainSolid.Selectable = false;
            mainSolid.ApplyMaterial(noteText, textureMappingType.Plate, 0.25, 0.25);
            // Every BauteilNeu entity gets this same shift. Local Y in 0…Depth becomes -Depth…0,
            // so the local Y = Depth face lands on Y = 0, where the BauteilBestand box begins.
            mainSolid.Translate(-NeuHalfExtents.X
                               , -GetProject().BauteilNeu.GetDepth()
                               , -NeuHalfExtents.Z);


            // Composite Curve Rand oben
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // This is the same closed-outline construction as the base, one level up at Z =
            // Height, using the anchor/target/offset/corner points.
            CompositeCurve topCurve = new CompositeCurve();
            for (int segment = 0; segment < guidePoints.Count - 1; segment++) {
                topCurve.CurveList.Add(new Line(guidePoints[segment], guidePoints[segment + 1]));
            }
            for (int segment = 0; segment < measurePoints.Count - 1; segment++) {
                topCurve.CurveList.Add(new Line(measurePoints[segment], measurePoints[segment + 1]));
            }
            for (int segment = 0; segment < labelPoints.Count - 1; segment++) {
                topCurve.CurveList.Add(new Line(labelPoints[segment], labelPoints[segment + 1]));
            }
            for (int segment = 0; segment < leaderPoints.Count - 1; segment++) {
                topCurve.CurveList.Add(new Line(leaderPoints[segment], leaderPoints[segment + 1]));
            }

            auxSolid = Solid.CreatePlanar(topCurve,1);
            auxSolid.ColorMethod = colorMethodType.byEntity;
            auxSolid.Color = dimColor;
            auxSolid.Selectable = false;
            auxSolid.ApplyMaterial(noteText, textureMappingType.Plate, 1, 1);
            auxSolid.Translate(-NeuHalfExtents.X
                                      , -GetProject().BauteilNeu.GetDepth()
                                      , -NeuHalfExtents.Z);
            // Fläche Hinten
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The back face is the rectangle at local X = Length, joining the two base corners at
            // that end to the two top corners above them.
            CompositeCurve backCurve = new CompositeCurve();
            backCurve.CurveList.Add(new Line(startPoint, endPoint));
            backCurve.CurveList.Add(new Line(endPoint, offsetPoint));
            backCurve.CurveList.Add(new Line(offsetPoint, targetPoint));
            backCurve.CurveList.Add(new Line(targetPoint, startPoint));
            secondarySolid = Solid.CreatePlanar(backCurve,1);
            secondarySolid.ColorMethod = colorMethodType.byEntity;
            secondarySolid.Color = dimColor;
            secondarySolid.Selectable = false;
            secondarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            secondarySolid.Translate(-NeuHalfExtents.X
                                     , -GetProject().BauteilNeu.GetDepth()
                                     , -NeuHalfExtents.Z);


            // Fläche Vorne
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The face at local Y = Depth ends up at world Y = 0 after the shared shift, the side
            // that meets the BauteilBestand box.
            CompositeCurve frontCurve = new CompositeCurve();
            frontCurve.CurveList.Add(new Line(endPoint, centerPoint));
            frontCurve.CurveList.Add(new Line(centerPoint, cornerPoint));
            frontCurve.CurveList.Add(new Line(cornerPoint, offsetPoint));
            frontCurve.CurveList.Add(new Line(offsetPoint, endPoint));
            sectionSolid = Solid.CreatePlanar(frontCurve,1);
            sectionSolid.ColorMethod = colorMethodType.byEntity;
            sectionSolid.Color = dimColor;
            sectionSolid.Selectable = false;
            sectionSolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            sectionSolid.Translate(-NeuHalfExtents.X
                                     , -GetProject().BauteilNeu.GetDepth()
                                     , -NeuHalfExtents.Z);

            // Seite oben
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The face at local X = 0 closes the fifth side. The sixth side, local Y = 0, is not
            // one plane; the triangle loop below builds it.
            CompositeCurve sideCurve = new CompositeCurve();
            sideCurve.CurveList.Add(new Line(centerPoint, originPoint));
            sideCurve.CurveList.Add(new Line(originPoint, anchorPoint));
            sideCurve.CurveList.Add(new Line(anchorPoint, cornerPoint));
            sideCurve.CurveList.Add(new Line(cornerPoint, centerPoint));
            tertiarySolid = Solid.CreatePlanar(sideCurve,1);
            tertiarySolid.ColorMethod = colorMethodType.byEntity;
            tertiarySolid.Color = dimColor;
            tertiarySolid.Selectable = false;
            tertiarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
            tertiarySolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);


            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // This single curve is cleared and refilled for every triangle. Each
            // Solid.CreatePlanar call builds its solid from the lines the curve holds at that
            // moment.
            CompositeCurve triangleCurve = new CompositeCurve();
            // Anzahl Unterseite

            indexA = System.Convert.ToInt32(Math.Truncate((endPoint.X - centerPoint.X) / 35.1));

            // Each strip yields four triangles, so the array holds exactly indexA * 4 solids, 20
            // in the example above. An indexA of 0 leaves the array empty and the loop body never
            // runs.
            solidArrayA = new Solid[indexA * 4];

            // Viereck unten in 4 Dreiecke zerlegen
            int solidIndex = 0;
            Point3D apexPoint = new Point3D();

            double textureScaleU = 1;
            double textureScaleV = 1;
            // Rand Unten
            for (int segment = 0; segment < indexA; segment++) {
                // The apex starts at the middle of the strip's quad in X and Y and at half height
                // in Z. Its X is then jittered by random.Next(-indexC, indexC), an integer from
                // -indexC up to indexC - 1, so neighbouring strips get differently tilted facets.
                apexPoint.X = (frontPoints[segment].X + guidePoints[segment + 1].X) / 2 + random.Next(-indexC, indexC);
                apexPoint.Y = (frontPoints[segment].Y + guidePoints[segment + 1].Y) / 2;
                apexPoint.Z = GetProject().BauteilNeu.GetHeight() / 2;

                triangleCurve.CurveList.Clear();
                // First triangle: the strip's bottom edge along frontPoints, closed through the
                // apex.
                triangleCurve.CurveList.Add(new Line(frontPoints[segment], frontPoints[segment + 1]));
                triangleCurve.CurveList.Add(new Line(frontPoints[segment + 1], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, frontPoints[segment]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.GetDepth()
                                   , -NeuHalfExtents.Z);

                // solidIndex rises once per triangle, four times per strip, so strip s fills slots
                // 4s through 4s + 3.
                solidIndex = solidIndex + 1;

                triangleCurve.CurveList.Clear();
                // Second triangle: the right vertical edge from frontPoints[s + 1] up to
                // guidePoints[s + 1], closed through the apex.
                triangleCurve.CurveList.Add(new Line(frontPoints[segment + 1], guidePoints[segment + 1]));
                triangleCurve.CurveList.Add(new Line(guidePoints[segment + 1], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, frontPoints[segment + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.GetDepth()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;


                triangleCurve.CurveList.Clear();
                // Third triangle: the strip's top edge, walked from right to left so its direction
                // continues around the quad, closed through the apex.
                triangleCurve.CurveList.Add(new Line(guidePoints[segment + 1], guidePoints[segment]));
                triangleCurve.CurveList.Add(new Line(guidePoints[segment], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, guidePoints[segment + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.GetDepth()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;

                triangleCurve.CurveList.Clear();
                // Fourth triangle: the left vertical edge back down to frontPoints[s]. Together
                // the four fans cover the whole quad around the displaced apex.
                triangleCurve.CurveList.Add(new Line(guidePoints[segment], frontPoints[segment]));
                triangleCurve.CurveList.Add(new Line(frontPoints[segment], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, guidePoints[segment]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.GetDepth()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;



            }

            // ---------------------------


            // ==== Dimesnionen Neu ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The BauteilNeu length dimension uses the same flat-then-turn method as widthDim.
            // With -textHeight in Y, the turn puts its text below the bottom front edge after the
            // shared BauteilNeu shift.
            spacingDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0),
                                       new Point3D(GetProject().BauteilNeu.GetLength() / 2, -textHeight, 0), 18);
            spacingDim.Height = textWidth;
            spacingDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            spacingDim.Translate(-NeuHalfExtents.X
                                    , -GetProject().BauteilNeu.GetDepth()
                                    , -NeuHalfExtents.Z);
            spacingDim.LeftArrowhead = arrowStyle;
            spacingDim.RightArrowhead = arrowStyle;
            spacingDim.ArrowheadSize = arrowScale;
            spacingDim.ExtLineOffset = 0;
            spacingDim.LineWeight = lineWeight;
            spacingDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetLength(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            spacingDim.TextOverride = fontName;


            dimPlane = new Plane(new Point3D(0, 80, 0), Vector3D.AxisZ, new Vector3D(-1, 0, 0));
            // The plane is rebuilt identical to the depthDim plane, and the dimension measures
            // BauteilNeu Height vertically. The text offset here is -textHeight, the opposite side
            // from depthDim.
            offsetDim = new LinearDim(dimPlane,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, 0, GetProject().BauteilNeu.GetHeight()),
                                       new Point3D(-textHeight, 0, GetProject().BauteilNeu.GetHeight() / 2), 18);
            offsetDim.Height = textWidth;
            offsetDim.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(),
                                      -NeuHalfExtents.Z);
            offsetDim.LeftArrowhead = arrowStyle;
            offsetDim.RightArrowhead = arrowStyle;
            offsetDim.ArrowheadSize = arrowScale;
            offsetDim.ExtLineOffset = 0;
            offsetDim.LineWeight = lineWeight;
            offsetDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.GetHeight(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            offsetDim.TextOverride = fontName;
            // ---------------------------





            // ==================== Bewehrung Bestand ==========================

            // Längsbewehrung

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            
            double barSpacing;
            double barDiameter;

            // The layout mode decides where diameter and spacing come from. Kreis uses
            // GetBaseValue and GetRate; Oval and Rechteck share GetAlternateValue and
            // GetAlternateRate.
            switch (GetProject().BauteilBestand.GetPrimaryUnit().GetMode()) {

                case BarLayouts.LayoutKind.Kreis:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetRate();
                    break;

                case BarLayouts.LayoutKind.Oval:
                case BarLayouts.LayoutKind.Rechteck:
                    barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateRate();
                    break;

                default:
                    // Any other mode aborts the build with an ArgumentOutOfRangeException whose
                    // message is a stored prefix plus a string from the resource table. Nothing
                    // after this point runs.
                    throw new ArgumentOutOfRangeException(string.Concat(ThemeColors.StoredText, Resources2.StringTable.DecodeString(1009408)));

            }


            // slices is the number of facets around each cylinder mesh. It is used for every bar,
            // stirrup and cap in the method.
            int slices = 150;
            double stirrupSpacing;


            double textureScale = GetBarTextureScale(barDiameter);
            double bendRadius = GetBarBendRadius(barDiameter);
            // The bar starts 0.01 past the threshold and stops 0.01 short of the back face. With
            // Depth 100 and threshold 5, barLength is 94.98 and the bar spans Y 5.01 to 99.99.
            double barLength = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - 0.02;

            for (int bar = 0; bar < GetProject().BauteilBestand.GetPrimaryUnit().GetPriority(); bar++) {

                // Bars march in +X from the shifted left face, each at offset + radius + 0.10 +
                // bar × spacing. In Z they hang below the top by radius + 0.2 + GetWeight, in the
                // same RailWidth-shifted frame as the box.
                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()
                                            + GetProject().BauteilBestand.GetPrimaryUnit().GetOffset() + barDiameter / 2
                                            + 0.10 + bar * barSpacing
                                          , GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + 0.01
                                          , BestandHalfExtents.Z
                                            - barDiameter / 2
                                            - 0.2 - GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - GetProject().BauteilNeu.GetRailWidth()
                                          );

                // blockScale is the bar's far end, barLength further along +Y. The end cap is
                // placed from it.
                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y + barLength
                                      , blockOrigin.Z
                                        );
                

                // On the first bar only, one box is made that encloses the whole layer. It is 1
                // larger than the bar on each end in Y and on each side in Z. If GetPriority() is
                // 0 or less the loop never runs and flangeSolid keeps whatever it held before.
                if (bar == 0) {
                    flangeSolid = Solid.CreateBox((GetProject().BauteilBestand.GetPrimaryUnit().GetPriority() - 1) * barSpacing + barDiameter,
                                          barLength + 2,
                                          barDiameter + 2);
                    flangeSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                    , blockOrigin.Y - 1
                                    , blockOrigin.Z - barDiameter / 2 - 1);
                }


                // CreateCylinder builds along +Z from the origin. A -90° turn about X maps +Z to
                // +Y, so after the move the bar runs from blockOrigin to blockScale.
                Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().dHApDFRNc();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.FromArgb(255, 196, 98, 5);
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009420 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                barMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                frontMeshes.Add(barMesh);


                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                // The bottom cap is 0.2 long and is shifted back 0.1, so it straddles the bar's
                // start by 0.1 on each side.
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y - 0.1, blockOrigin.Z);
                frontMeshes.Add(bottomCap);


                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                topCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                // The top cap starts 0.1 past the bar's far end and reaches 0.3 past it.
                topCap.Translate(blockScale.X, blockScale.Y + 0.1, blockScale.Z);
                frontMeshes.Add(topCap);
            }

            // Bügel
            if (GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Oval || GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Rechteck) {

                // Stirrup diameter comes from GetMaxValue and overwrites barDiameter. Everything
                // below in this block uses the stirrup size.
                barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue();
                stirrupSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetDelay();


                // The stirrup count is how many full spacings fit in the free depth. Half of the
                // leftover goes to each end, which centres the set. With Depth 100, threshold 5,
                // diameter 1 and spacing 20: range 94, count 4, leftover 14, offset 7.
                double stirrupRange = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - barDiameter;
                int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
                double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;

                // The stirrup runs along X, the full box length less MindestBetonDeckung at each
                // end.
                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                // The bound is <=, so count + 1 stirrups are placed. In the example above that is
                // five, with Y centres at 12.5, 32.5, 52.5, 72.5 and 92.5.
                for (int stirrup = 0; stirrup <= stirrupCount; stirrup++) {
                    Point3D stirrupOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()
                                                    + GetProject().MindestBetonDeckung,
                                                    stirrup * stirrupSpacing + GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + barDiameter / 2 + stirrupOffset
                                                    , BestandHalfExtents.Z
                                                      - barDiameter / 2
                                                      - GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue() + 0.01 - GetProject().BauteilNeu.GetRailWidth()
                                                    );

                    Mesh stirrupMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                    stirrupMesh.Selectable = true;
                    stirrupMesh.GroupIndex = GetScene().dHApDFRNc();
                    stirrupMesh.ColorMethod = colorMethodType.byEntity;
                    stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
                    stirrupMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009464 ), textureMappingType.Cylindrical, 1, 1);
                    stirrupMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                    // A +90° turn about Y maps the cylinder's +Z axis to +X, so each stirrup lies
                    // across the bars, starting at the left face plus cover.
                    stirrupMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                    stirrupMesh.Translate(stirrupOrigin.X, stirrupOrigin.Y, stirrupOrigin.Z);
                    frontMeshes.Add(stirrupMesh);
                }


            }






            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The second layer repeats the first stage with GetSecondaryUnit: the same mode switch
            // and the same exception for an unknown mode.
            switch (GetProject().BauteilBestand.GetSecondaryUnit().GetMode()) {

                case BarLayouts.LayoutKind.Kreis:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetBaseValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetRate();
                    break;

                case BarLayouts.LayoutKind.Oval:
                case BarLayouts.LayoutKind.Rechteck:
                    barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue();
                    barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateRate();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(string.Concat(ThemeColors.StoredText, Resources2.StringTable.DecodeString(1009508)));
            }
            
            textureScale = GetBarTextureScale(barDiameter);
            bendRadius = GetBarBendRadius(barDiameter);
            barLength = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - 0.02;


            for (int bar = 0; bar < GetProject().BauteilBestand.GetSecondaryUnit().GetPriority(); bar++) {

                // This layer is measured up from the bottom face, by radius + 0.2 + GetTolerance,
                // instead of down from the top. Otherwise the X stepping matches the first layer.
                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()
                                            + GetProject().BauteilBestand.GetSecondaryUnit().GetOffset() + barDiameter / 2
                                            + 0.10 + bar * barSpacing
                                          , GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + 0.01
                                          , -BestandHalfExtents.Z + barDiameter / 2 + 0.2 + GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - GetProject().BauteilNeu.GetRailWidth()
                                          );

                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y + barLength
                                      , blockOrigin.Z
                                        );

                // The enclosing box for this layer is made from its first bar, with the same 1
                // margin, and stored in boltSolid.
                if (bar == 0) {

                    boltSolid = Solid.CreateBox((GetProject().BauteilBestand.GetSecondaryUnit().GetPriority() - 1) * barSpacing + barDiameter,
                                                 barLength + 2,
                                                 barDiameter + 2);
                    boltSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                          , blockOrigin.Y - 1
                                          , blockOrigin.Z - barDiameter / 2 - 1);
                }



                Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().tIx3w9DVn();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.FromArgb(255, 196, 98, 5);
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009520 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                barMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                topMeshes.Add(barMesh);

                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y - 0.1, blockOrigin.Z);
                topMeshes.Add(bottomCap);

                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                topCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + 0.1, blockScale.Z);
                topMeshes.Add(topCap);

            }



            // Stirrups for the second layer follow the same count and centring rule as the first
            // layer and sit just above this layer's bars in Z.
            if (GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Oval || GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Rechteck) {

                barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetMaxValue();
                stirrupSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetDelay();


                double stirrupRange = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - barDiameter;
                int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
                double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;

                barLength = GetProject().BauteilBestand.GetLength() - 2 * GetProject().MindestBetonDeckung;

                for (int stirrup = 0; stirrup <= stirrupCount; stirrup++) {
                    Point3D stirrupOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing()
                                                    + GetProject().MindestBetonDeckung,
                                                    stirrup * stirrupSpacing + GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + barDiameter / 2 + stirrupOffset
                                                    , -BestandHalfExtents.Z
                                                      + barDiameter / 2
                                                      + 0.2 + GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() + GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue() + 0 - GetProject().BauteilNeu.GetRailWidth()
                                                    );

                    Mesh stirrupMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                    stirrupMesh.Selectable = true;
                    stirrupMesh.GroupIndex = GetScene().tIx3w9DVn();
                    stirrupMesh.ColorMethod = colorMethodType.byEntity;
                    stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
                    stirrupMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009564 ), textureMappingType.Cylindrical, 1, 1);
                    stirrupMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                    stirrupMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                    stirrupMesh.Translate(stirrupOrigin.X, stirrupOrigin.Y, stirrupOrigin.Z);
                    topMeshes.Add(stirrupMesh);
                }


            }

            // ==================== Bewehrung Neu ==========================

            // Längsbewehrung

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
            // BauteilNeu bars reach GetGain past the joint and stop 10 short of the far face. With
            // Depth 100 and Gain 40, barLength is 130.
            barLength = GetProject().BauteilNeu.GetDepth() + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 10;

            barDiameter = GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetPrimaryUnit().GetRate();

            for (int bar = 0; bar < GetProject().BauteilNeu.GetPrimaryUnit().GetPriority(); bar++) {

                // X steps like the BauteilBestand bars, but from -NeuHalfExtents.X. Z hangs below
                // the BauteilNeu top by radius + 0.2 + GetWeight. Y sits just behind the joint at
                // -0.01.
                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetPrimaryUnit().GetOffset() + GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2
                                          + 0.10 + bar * GetProject().BauteilNeu.GetPrimaryUnit().GetRate()
                                          , -0.01
                                          , NeuHalfExtents.Z- GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2 -0.2 - GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()
                                          );

                // blockScale subtracts barLength because these bars run toward -Y, away from the
                // BauteilBestand box.
                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y - barLength
                                      , blockOrigin.Z
                                        );

                if (bar == 0) {
                    frameSolid = Solid.CreateBox((GetProject().BauteilNeu.GetPrimaryUnit().GetPriority() - 1) * barSpacing + barDiameter,
                                                 barLength + 2,
                                                 barDiameter + 2);
                    // In Y the box starts 1 before the bar's far end, which is why Gain is added
                    // back. It then covers barLength + 2, so it wraps the bar with 1 to spare at
                    // each end.
                    frameSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                          , blockOrigin.Y - barLength + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 1
                                          , blockOrigin.Z - barDiameter / 2 - 1);

                }


                Mesh barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().oSjhm9ZvRO();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009608 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                // A +90° turn about X maps +Z to -Y. Moved to Y = -0.01 + Gain, the bar runs from
                // inside the BauteilBestand side back through the joint. With the numbers above it
                // spans Y 39.99 down to -90.01.
                barMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.GetPrimaryUnit().GetGain(), blockOrigin.Z);
                sideMeshes.Add(barMesh);
                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                // Because these bars run toward -Y, the cap start is shifted +0.1 so the 0.2 cap
                // straddles the bar's start. The far cap is shifted -0.1 to start past the far
                // end.
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() + 0.1, blockOrigin.Z);
                sideMeshes.Add(bottomCap);
                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 0.1, blockScale.Z);
                sideMeshes.Add(topCap);
            }


            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
            barLength = GetProject().BauteilNeu.GetDepth() + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 10;

            barDiameter = GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue();
            barSpacing = GetProject().BauteilNeu.GetSecondaryUnit().GetRate();

            for (int bar = 0; bar < GetProject().BauteilNeu.GetSecondaryUnit().GetPriority(); bar++) {

                // The second BauteilNeu layer rises from the bottom face by radius + 0.2 +
                // GetTolerance and otherwise mirrors the first, with its own group index, list and
                // enclosing box.
                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.GetSecondaryUnit().GetOffset() + GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2
                                          + 0.10 + bar * GetProject().BauteilNeu.GetSecondaryUnit().GetRate()
                                          , -0.01
                                          , -NeuHalfExtents.Z + GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2 + 0.2 + GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()
                                          );

                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y - barLength
                                      , blockOrigin.Z
                                        );

                if (bar == 0) {
                    leverSolid = Solid.CreateBox((GetProject().BauteilNeu.GetSecondaryUnit().GetPriority() - 1) * barSpacing + barDiameter,
                                                 barLength + 2,
                                                 barDiameter + 2);
                    leverSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                          , blockOrigin.Y - barLength + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 1
                                          , blockOrigin.Z - barDiameter / 2 - 1);

                }


                Mesh barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().pLqhwDmPkC();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009644 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                barMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.GetSecondaryUnit().GetGain(),
                                  blockOrigin.Z);
                extraMeshes.Add(barMesh);


                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() + 0.1, blockOrigin.Z);
                extraMeshes.Add(bottomCap);


                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 0.1, blockScale.Z);
                extraMeshes.Add(topCap);

            }

            // ==================== Anschnitte ==========================

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The clearance boxes mark the cover zones around each layer. Math.Max(2, …) keeps
            // each box at least 2 thick, so a zero or negative setting still produces a box.
            // Primary-layer boxes span the upper half in Z and secondary-layer boxes the lower
            // half.
            nutSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetOffset()),
                                        GetProject().BauteilBestand.GetDepth(),
                                        NeuHalfExtents.Z);
            nutSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilNeu.GetRailWidth());

            bracketSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetSpan()),
                                  GetProject().BauteilBestand.GetDepth(),
                                  NeuHalfExtents.Z);
            // This box is anchored from the right face inward by GetSpan. Its partner nutSolid
            // runs from the left face by GetOffset.
            bracketSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetPrimaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilNeu.GetRailWidth());

            // This box covers the top band GetWeight deep over the full length and depth, the zone
            // above the primary bars.
            capSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(), Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetWeight()));
            capSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, BestandHalfExtents.Z - GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - GetProject().BauteilNeu.GetRailWidth());

            // This box covers the band from Y = 0 to the threshold, in front of where the primary
            // bars begin.
            ribSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold()), NeuHalfExtents.Z);
            ribSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -GetProject().BauteilNeu.GetRailWidth());

            plateSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(), GetProject().BauteilBestand.GetDepth(), Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance()));
            plateSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            edgeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetOffset()),
                                         GetProject().BauteilBestand.GetDepth(),
                                         NeuHalfExtents.Z);
            edgeSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            railSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetSpan()),
                                  GetProject().BauteilBestand.GetDepth(),
                                  NeuHalfExtents.Z);
            railSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.GetSecondaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

            coverSolid = Solid.CreateBox(GetProject().BauteilBestand.GetLength(),
                                         Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold()),
                                         NeuHalfExtents.Z);
            coverSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());


            // The BauteilNeu boxes use the same pattern in the BauteilNeu frame: Y from -Depth to
            // 0, primary boxes from Z = 0 upward, secondary boxes from -NeuHalfExtents.Z.
            wheelSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetOffset()),
                                         GetProject().BauteilNeu.GetDepth(),
                                         NeuHalfExtents.Z);
            wheelSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), 0);

            shellSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetSpan()),
                                         GetProject().BauteilNeu.GetDepth(),
                                         NeuHalfExtents.Z);
            shellSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetPrimaryUnit().GetSpan(), -GetProject().BauteilNeu.GetDepth(), 0);

            hingeSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()));
            hingeSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), NeuHalfExtents.Z - GetProject().BauteilNeu.GetPrimaryUnit().GetWeight());

            // This box spans Y 0 to GetGain, the same stretch the primary BauteilNeu bars project
            // past the joint.
            springSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetGain()), NeuHalfExtents.Z);
            springSolid.Translate(-NeuHalfExtents.X, 0, 0);

            knobSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()));
            knobSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            axleSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetOffset()),
                                  GetProject().BauteilNeu.GetDepth(),
                                  NeuHalfExtents.Z);
            axleSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            tubeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetSpan()),
                                         GetProject().BauteilNeu.GetDepth(),
                                         NeuHalfExtents.Z);
            tubeSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.GetSecondaryUnit().GetSpan(), -GetProject().BauteilNeu.GetDepth(), -NeuHalfExtents.Z);

            clampSolid = Solid.CreateBox(GetProject().BauteilNeu.GetLength(),
                                         Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetGain()),
                                         NeuHalfExtents.Z);
            // Secondary counterpart of springSolid: Y 0 to that unit's GetGain, in the lower half.
            clampSolid.Translate(-NeuHalfExtents.X, 0, -NeuHalfExtents.Z);

            // ===================Lasten================== 

            StartPoint = new Point3D(-BestandHalfExtents.X - frontHeight, 0, 0);
            EndPoint = new Point3D(BestandHalfExtents.X + ScaleFactor, 0, 0);

            // With RailSpacing negative the BauteilBestand entities move to +X, so EndPoint grows
            // by |RailSpacing|. When positive, StartPoint grows instead. At zero neither changes.
            if (GetProject().BauteilNeu.GetRailSpacing() < 0) {
                EndPoint.X = EndPoint.X + Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
            }
            if (GetProject().BauteilNeu.GetRailSpacing() > 0) {
                StartPoint.X = StartPoint.X - Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
            }

            // LowerPoint lies sideHeight past the BauteilNeu far face in -Y. UpperPoint lies
            // sideWidth past the BauteilBestand back face.
            LowerPoint = new Point3D(0, -GetProject().BauteilNeu.GetDepth() - sideHeight, 0);
            UpperPoint = new Point3D(0, GetProject().BauteilBestand.GetDepth() + sideWidth, 0);

            // BottomPoint goes below the support by a third of topHeight. TopPoint goes above the
            // BauteilBestand top by topWidth.
            BottomPoint = new Point3D(0, 0, -BestandHalfExtents.Z - GetProject().BauteilAuflager.GetHeight() - topHeight / 3);
            TopPoint = new Point3D(0, 0, BestandHalfExtents.Z + topWidth);


            // Both axis lines are dim grey, 1.5 weight, use a line type named by a resource
            // string, and cannot be picked.
            axisLine = new Line(LowerPoint, UpperPoint);
            axisLine.ColorMethod = colorMethodType.byEntity;
            axisLine.Color = Color.DimGray;
            axisLine.LineTypeMethod = colorMethodType.byEntity;
            axisLine.LineTypeName = Resources2.StringTable.DecodeString( 1009680 );
            axisLine.LineWeight = 1.5f;
            axisLine.LineWeightMethod = colorMethodType.byEntity;
            axisLine.Selectable = false;

            // The arrow's overall length is its stem plus cone, LabelOffset + ConeHeight. Both
            // branches below use that sum so one end of the arrow stays at LowerPoint whatever the
            // direction.
            frontMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            frontMesh.ColorMethod = colorMethodType.byEntity;
            frontMesh.Color = RebarColor;
            frontMesh.Selectable = true;
            frontMesh.GroupIndex = GetScene().gEhhULLKfP();

            // A negative Depth() turns the arrow +90° about Z and starts it the full arrow length
            // before LowerPoint. Zero or positive turns it -90° and starts it at LowerPoint,
            // pointing the other way along Y.
            if (GetProject().LoadsRebar.ComputeSnapshot().Depth() < 0) {
                frontMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisZ);
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z);
            } else {
                frontMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisZ);
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y, LowerPoint.Z);
            }

            // The label shows the magnitude only, converted through NormalizeToPoundForce and
            // formatted with PrecisionForce, then followed by a resource string and the force
            // unit. The arrow's direction carries the sign.
            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(Math.Abs(UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Depth(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce)
                     + Resources2.StringTable.DecodeString( 1009700 ) + GetProject().Unit.Force, SubtitleFont, LabelColor);


            // The leader is anchored at the arrow's outer end, not at LowerPoint, and its image is
            // offset by (-55, 20).
            mainLeader = new LeaderAndImage(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z, LabelImage, Color.Black, new Vector2D(-55, 20));
            mainLeader.Selectable = true;
            mainLeader.Alignment = ContentAlignment.BottomCenter;


            pathLine = new Line(BottomPoint, TopPoint);
            pathLine.ColorMethod = colorMethodType.byEntity;
            pathLine.Color = Color.DimGray;
            pathLine.LineTypeMethod = colorMethodType.byEntity;
            pathLine.LineTypeName = Resources2.StringTable.DecodeString( 1009706 );
            pathLine.LineWeight = 1.5f;
            pathLine.LineWeightMethod = colorMethodType.byEntity;
            pathLine.Selectable = false;

            topMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            topMesh.ColorMethod = colorMethodType.byEntity;
            topMesh.Color = RebarColor;
            topMesh.Selectable = true;
            topMesh.GroupIndex = GetScene().XdfhRy6igm();

            // A positive Length() turns the arrow +90° about Y, so it points down in -Z from
            // BottomPoint. Zero or negative turns it -90° and starts it the full arrow length
            // below BottomPoint, pointing up.
            if (GetProject().LoadsRebar.ComputeSnapshot().Length() > 0) {
                topMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z);
            } else {
                topMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight);
            }

            LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(Math.Abs(UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.ComputeSnapshot().Length(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce)
                + Resources2.StringTable.DecodeString( 1009726 ) + GetProject().Unit.Force, SubtitleFont, LabelColor);

            // Like mainLeader, this leader is anchored one arrow length beyond its axis point,
            // below BottomPoint, with its image offset the opposite way, (55, -20), and aligned
            // TopCenter.
            noteLeader = new LeaderAndImage(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight, LabelImage, Color.Black, new Vector2D(55, -20));
            noteLeader.Selectable = true;
            noteLeader.Alignment = ContentAlignment.TopCenter;
            

        }
    }
}
