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

            // Label size passed to every progress update below; set before the first
            // UpdateProgress call.
            labelSize = 14;

            // Grid
            GetLayout().Grid.Plane.Origin.Z = BestandHalfExtents.Z - GetProject().BauteilAuflager.Addd3EUen();

            // ========= Bestand =============
            baseSolid = Solid.CreateBox(GetProject().BauteilBestand.qaihJ2e0e(), GetProject().BauteilBestand.dE3qmTsgG(),
                                        GetProject().BauteilBestand.Addd3EUen());
            baseSolid.ColorMethod = colorMethodType.byEntity;
            baseSolid.Selectable = false;
            baseSolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // Model X is offset by the new member's rEg9AOZHL value, so the existing member and
            // the support shift together and the new member stays centred on the origin. Z is
            // shifted by the new member's cjq value the same way.
            baseSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());

            // ========= Auflager =============
            bodySolid = Solid.CreateBox(GetProject().BauteilAuflager.qaihJ2e0e(), GetProject().BauteilAuflager.dE3qmTsgG(),
                                         GetProject().BauteilAuflager.Addd3EUen());
            bodySolid.ColorMethod = colorMethodType.byEntity;
            bodySolid.Selectable = false;
            bodySolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);
            // Centres the support box in X under the existing member's centre and hangs it
            // directly below the existing member in Z. Keep this in step with the Translate on
            // baseSolid, or the two bodies separate.
            bodySolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL()
                                    + BestandHalfExtents.X - GetProject().BauteilAuflager.qaihJ2e0e() / 2,
                                    0, -BestandHalfExtents.Z - GetProject().BauteilAuflager.Addd3EUen() - GetProject().BauteilNeu.cjq());

            // ==== Dimesnionen gesamt ======

            stepZero = stepZero + 1;
            // stepZero only ever grows by one per block. Progress steps therefore follow the order
            // of the blocks in this method, and adding or removing a block changes the total.
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // The dimension is built flat in XY at the origin and moved into place afterwards. The
            // Rotate and the Translate below depend on that starting position.
            widthDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilBestand.qaihJ2e0e(), 0, 0),
                                       new Point3D(GetProject().BauteilBestand.qaihJ2e0e() / 2, textHeight, 0), 18);
            widthDim.Height = textWidth;
            // Rotating 90 degrees about X turns the XY dimension into the XZ plane. This is done
            // before the Translate so the rotation happens about the origin and not about the
            // final position.
            widthDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            widthDim.Translate(-BestandHalfExtents.X
                                    - GetProject().BauteilNeu.rEg9AOZHL(), GetProject().BauteilBestand.dE3qmTsgG(),
                                    BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());
            widthDim.LeftArrowhead = arrowStyle;
            widthDim.RightArrowhead = arrowStyle;
            widthDim.ArrowheadSize = arrowScale;
            widthDim.ExtLineOffset = 0;
            widthDim.LineWeight = lineWeight;
            widthDim.LineWeightMethod = colorMethodType.byEntity;

            // The text is overridden so the label shows the length converted to the project unit
            // at its set precision, not the raw model length Eyeshot would measure.
            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.qaihJ2e0e(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            widthDim.TextOverride = fontName;

            heightDim = new LinearDim(Plane.YZ,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, GetProject().BauteilBestand.dE3qmTsgG(), 0),
                                       new Point3D(0, GetProject().BauteilBestand.dE3qmTsgG() / 2, textHeight), 18);
            heightDim.Height = textWidth;
            heightDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());
            heightDim.LeftArrowhead = arrowStyle;
            heightDim.RightArrowhead = arrowStyle;
            heightDim.ArrowheadSize = arrowScale;
            heightDim.ExtLineOffset = 0;
            heightDim.LineWeight = lineWeight;
            heightDim.LineWeightMethod = colorMethodType.byEntity;
            
            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.dE3qmTsgG(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            heightDim.TextOverride = fontName;

            // The plane normal is Z and its X axis is -X. That puts the depth measurement along Z
            // with its text facing the viewer. Only the plane's orientation matters, because the
            // dimension is moved by the Translate below.
            Plane dimPlane = new Plane(new Point3D(0, 80, 0), Vector3D.AxisZ, new Vector3D(-1, 0, 0));
            depthDim = new LinearDim(dimPlane,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, 0, GetProject().BauteilBestand.Addd3EUen()),
                                       new Point3D(textHeight, 0, GetProject().BauteilBestand.Addd3EUen() / 2), 18);
            depthDim.Height = textWidth;
            depthDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL() + GetProject().BauteilBestand.qaihJ2e0e(), GetProject().BauteilBestand.dE3qmTsgG(),
                                 -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());
            depthDim.LeftArrowhead = arrowStyle;
            depthDim.RightArrowhead = arrowStyle;
            depthDim.ArrowheadSize = arrowScale;
            depthDim.ExtLineOffset = 0;
            depthDim.LineWeight = lineWeight;
            depthDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilBestand.Addd3EUen(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            depthDim.TextOverride = fontName;

            // -----------------------------------

            // ==== Dimesnionen Auflager ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            holeDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilAuflager.qaihJ2e0e(), 0, 0),
                                       new Point3D(GetProject().BauteilAuflager.qaihJ2e0e() / 2, -textHeight, 0), 18);
            holeDim.Height = textWidth;
            holeDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // Uses the same X and Z placement as bodySolid, so the dimension stays tied to the
            // support body.
            holeDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL() + BestandHalfExtents.X - GetProject().BauteilAuflager.qaihJ2e0e() / 2,
                                 0,
                                 -BestandHalfExtents.Z - GetProject().BauteilAuflager.Addd3EUen() - GetProject().BauteilNeu.cjq());
            holeDim.LeftArrowhead = arrowStyle;
            holeDim.RightArrowhead = arrowStyle;
            holeDim.ArrowheadSize = arrowScale;
            holeDim.ExtLineOffset = 0;
            holeDim.LineWeight = lineWeight;
            holeDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilAuflager.qaihJ2e0e(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            holeDim.TextOverride = fontName;


            // The text offset is -textHeight, so this label sits on the opposite side from the
            // existing member's height label.
            chamferDim = new LinearDim(Plane.YZ,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, GetProject().BauteilAuflager.dE3qmTsgG(), 0),
                                       new Point3D(0, GetProject().BauteilAuflager.dE3qmTsgG() / 2, -textHeight), 18);
            chamferDim.Height = textWidth;
            // The sign before half the support width is + here, but - in holeDim. That places this
            // dimension on the far X edge of the support.
            chamferDim.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL() + BestandHalfExtents.X + GetProject().BauteilAuflager.qaihJ2e0e() / 2,
                                 0,
                                 -BestandHalfExtents.Z - GetProject().BauteilAuflager.Addd3EUen() - GetProject().BauteilNeu.cjq());
            chamferDim.LeftArrowhead = arrowStyle;
            chamferDim.RightArrowhead = arrowStyle;
            chamferDim.ArrowheadSize = arrowScale;
            chamferDim.ExtLineOffset = 0;
            chamferDim.LineWeight = lineWeight;
            chamferDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilAuflager.dE3qmTsgG(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            chamferDim.TextOverride = fontName;
            // ---------------------------


            // ==== Dimesnionen Neu ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            //  Punkte der Neurinne
            originPoint = new Point3D(0, 0, 0);
            // The eight corners of the new member's box, with origin at one corner. Points at Z =
            // 0 form the lower rim and points at Z = Addd3EUen form the upper rim.
            startPoint = new Point3D(GetProject().BauteilNeu.qaihJ2e0e(), 0, 0);
            endPoint = new Point3D(GetProject().BauteilNeu.qaihJ2e0e(), GetProject().BauteilNeu.dE3qmTsgG(), 0);
            centerPoint = new Point3D(0, GetProject().BauteilNeu.dE3qmTsgG(), 0);

            anchorPoint = new Point3D(0, 0, GetProject().BauteilNeu.Addd3EUen());
            targetPoint = new Point3D(GetProject().BauteilNeu.qaihJ2e0e(), 0, GetProject().BauteilNeu.Addd3EUen());
            offsetPoint = new Point3D(GetProject().BauteilNeu.qaihJ2e0e(), GetProject().BauteilNeu.dE3qmTsgG(), GetProject().BauteilNeu.Addd3EUen());
            cornerPoint = new Point3D(0, GetProject().BauteilNeu.dE3qmTsgG(), GetProject().BauteilNeu.Addd3EUen());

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
            // The spaced point list replaces the list built above it. The triangle loop further
            // down indexes this list segment by segment.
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
            // Must give the same point count as frontPoints. The triangle loop pairs
            // frontPoints[i] with guidePoints[i].
            guidePoints = CreateSpacedPoints(anchorPoint, targetPoint, CurveJoinMode.Default);
            measurePoints.Add(targetPoint);
            measurePoints.Add(offsetPoint);
            labelPoints.Add(offsetPoint);
            labelPoints.Add(cornerPoint);
            leaderPoints.Add(cornerPoint);
            leaderPoints.Add(anchorPoint);


            // Composite Curve Rand unten
            CompositeCurve bottomCurve = new CompositeCurve();
            // The four edge lists are joined in order into one closed outline. CreatePlanar needs
            // the segments to connect end to start.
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
            // Every face of the new member gets this same translation. It centres the member in X
            // and Z and places it in negative Y, below the existing member.
            mainSolid.Translate(-NeuHalfExtents.X
                               , -GetProject().BauteilNeu.dE3qmTsgG()
                               , -NeuHalfExtents.Z);


            // Composite Curve Rand oben
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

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

            // The upper rim uses the same face construction as the lower rim. Only the texture
            // scale differs.
            auxSolid = Solid.CreatePlanar(topCurve,1);
            auxSolid.ColorMethod = colorMethodType.byEntity;
            auxSolid.Color = dimColor;
            auxSolid.Selectable = false;
            auxSolid.ApplyMaterial(noteText, textureMappingType.Plate, 1, 1);
            auxSolid.Translate(-NeuHalfExtents.X
                                      , -GetProject().BauteilNeu.dE3qmTsgG()
                                      , -NeuHalfExtents.Z);
            // Fläche Hinten
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            CompositeCurve backCurve = new CompositeCurve();
            // Each side face is a closed loop of four corners taken from the shared point set.
            // Changing the loop order can flip the face normal.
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
                                     , -GetProject().BauteilNeu.dE3qmTsgG()
                                     , -NeuHalfExtents.Z);


            // Fläche Vorne
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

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
                                     , -GetProject().BauteilNeu.dE3qmTsgG()
                                     , -NeuHalfExtents.Z);

            // Seite oben
            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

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
            tertiarySolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(), -NeuHalfExtents.Z);


            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            CompositeCurve triangleCurve = new CompositeCurve();
            // Anzahl Unterseite

            indexA = System.Convert.ToInt32(Math.Truncate((endPoint.X - centerPoint.X) / 35.1));

            // Each segment is split into four triangles that meet at one apex, so the array holds
            // four entries per segment.
            solidArrayA = new Solid[indexA * 4];

            // Viereck unten in 4 Dreiecke zerlegen
            int solidIndex = 0;
            Point3D apexPoint = new Point3D();

            double textureScaleU = 1;
            double textureScaleV = 1;
            // Rand Unten
            for (int segment = 0; segment < indexA; segment++) {
                // The apex X is the midpoint of the segment diagonal, moved by a random whole
                // offset. Random.Next returns values from -indexC up to indexC - 1, so each
                // rebuild gives a slightly different surface.
                apexPoint.X = (frontPoints[segment].X + guidePoints[segment + 1].X) / 2 + random.Next(-indexC, indexC);
                apexPoint.Y = (frontPoints[segment].Y + guidePoints[segment + 1].Y) / 2;
                // The apex sits at half the member depth. The four triangles therefore form a
                // pyramid between the lower and upper rims.
                apexPoint.Z = GetProject().BauteilNeu.Addd3EUen() / 2;

                triangleCurve.CurveList.Clear();
                triangleCurve.CurveList.Add(new Line(frontPoints[segment], frontPoints[segment + 1]));
                triangleCurve.CurveList.Add(new Line(frontPoints[segment + 1], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, frontPoints[segment]));
                // CreatePlanar is called on the reused triangleCurve. Its CurveList is cleared
                // before each triangle so lines from the last triangle are not carried over.
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.dE3qmTsgG()
                                   , -NeuHalfExtents.Z);

                // solidIndex advances once per triangle and ends at indexA * 4. That is exactly
                // the array length.
                solidIndex = solidIndex + 1;

                triangleCurve.CurveList.Clear();
                triangleCurve.CurveList.Add(new Line(frontPoints[segment + 1], guidePoints[segment + 1]));
                triangleCurve.CurveList.Add(new Line(guidePoints[segment + 1], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, frontPoints[segment + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.dE3qmTsgG()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;


                triangleCurve.CurveList.Clear();
                triangleCurve.CurveList.Add(new Line(guidePoints[segment + 1], guidePoints[segment]));
                triangleCurve.CurveList.Add(new Line(guidePoints[segment], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, guidePoints[segment + 1]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.dE3qmTsgG()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;

                triangleCurve.CurveList.Clear();
                triangleCurve.CurveList.Add(new Line(guidePoints[segment], frontPoints[segment]));
                triangleCurve.CurveList.Add(new Line(frontPoints[segment], apexPoint));
                triangleCurve.CurveList.Add(new Line(apexPoint, guidePoints[segment]));
                solidArrayA[solidIndex] = Solid.CreatePlanar(triangleCurve, 1);
                solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
                solidArrayA[solidIndex].Color = dimColor;
                solidArrayA[solidIndex].Selectable = false;
                solidArrayA[solidIndex].ApplyMaterial(scaleText, textureMappingType.Cubic, textureScaleU, textureScaleV);
                solidArrayA[solidIndex].Translate(-NeuHalfExtents.X
                                   , -GetProject().BauteilNeu.dE3qmTsgG()
                                   , -NeuHalfExtents.Z);
                solidIndex = solidIndex + 1;



            }

            // ---------------------------


            // ==== Dimesnionen Neu ======

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            spacingDim = new LinearDim(Plane.XY,
                                       new Point3D(0, 0, 0),
                                       new Point3D(GetProject().BauteilNeu.qaihJ2e0e(), 0, 0),
                                       new Point3D(GetProject().BauteilNeu.qaihJ2e0e() / 2, -textHeight, 0), 18);
            spacingDim.Height = textWidth;
            spacingDim.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
            // Uses the same translation as the new member's faces, so the dimension lines up with
            // that body.
            spacingDim.Translate(-NeuHalfExtents.X
                                    , -GetProject().BauteilNeu.dE3qmTsgG()
                                    , -NeuHalfExtents.Z);
            spacingDim.LeftArrowhead = arrowStyle;
            spacingDim.RightArrowhead = arrowStyle;
            spacingDim.ArrowheadSize = arrowScale;
            spacingDim.ExtLineOffset = 0;
            spacingDim.LineWeight = lineWeight;
            spacingDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.qaihJ2e0e(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            spacingDim.TextOverride = fontName;


            // dimPlane is rebuilt with the same values as before. Only its orientation matters,
            // because the dimension is then translated.
            dimPlane = new Plane(new Point3D(0, 80, 0), Vector3D.AxisZ, new Vector3D(-1, 0, 0));
            offsetDim = new LinearDim(dimPlane,
                                       new Point3D(0, 0, 0),
                                       new Point3D(0, 0, GetProject().BauteilNeu.Addd3EUen()),
                                       new Point3D(-textHeight, 0, GetProject().BauteilNeu.Addd3EUen() / 2), 18);
            offsetDim.Height = textWidth;
            offsetDim.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(),
                                      -NeuHalfExtents.Z);
            offsetDim.LeftArrowhead = arrowStyle;
            offsetDim.RightArrowhead = arrowStyle;
            offsetDim.ArrowheadSize = arrowScale;
            offsetDim.ExtLineOffset = 0;
            offsetDim.LineWeight = lineWeight;
            offsetDim.LineWeightMethod = colorMethodType.byEntity;

            fontName = UnitConversions.NormalizeToMetric(GetProject().BauteilNeu.Addd3EUen(), GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);
            offsetDim.TextOverride = fontName;
            // ---------------------------





            // ==================== Bewehrung Bestand ==========================

            // Längsbewehrung

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            
            double barSpacing;
            double barDiameter;

            // Circle layouts read diameter and spacing from one pair of properties. Oval and
            // rectangle layouts read them from another pair. Any other layout kind stops the build
            // with an exception.
            switch (GetProject().BauteilBestand.cjp().cjj()) {

                case BarLayouts.LayoutKind.Kreis:
                    barDiameter = GetProject().BauteilBestand.cjp().rEg9AOZHL();
                    barSpacing = GetProject().BauteilBestand.cjp().ikJsOgk1Z();
                    break;

                case BarLayouts.LayoutKind.Oval:
                case BarLayouts.LayoutKind.Rechteck:
                    barDiameter = GetProject().BauteilBestand.cjp().ScN3M8ogn();
                    barSpacing = GetProject().BauteilBestand.cjp().ahxGJMb0P();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(string.Concat(ThemeColors.StoredText, Resources2.StringTable.DecodeString(1009408)));

            }


            // Number of segments around each bar cylinder, used for every bar and cap in this
            // method.
            int slices = 150;
            double stirrupSpacing;


            double textureScale = GetBarTextureScale(barDiameter);
            double bendRadius = GetBarBendRadius(barDiameter);
            // The bar runs from 0.01 above ktRyT3Sat to 0.01 below the member top. That is why
            // 0.02 is taken off the length.
            double barLength = GetProject().BauteilBestand.dE3qmTsgG() - GetProject().BauteilBestand.cjp().ktRyT3Sat() - 0.02;

            for (int bar = 0; bar < GetProject().BauteilBestand.cjp().w41bUsbYO(); bar++) {

                // Bar i sits at the member's left edge plus Fb3LCr3q4, plus half a diameter and
                // 0.10, plus i * spacing. In Z it sits half a diameter, 0.2 and AtfQo9UaZ inside
                // the top face.
                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL()
                                            + GetProject().BauteilBestand.cjp().Fb3LCr3q4() + barDiameter / 2
                                            + 0.10 + bar * barSpacing
                                          , GetProject().BauteilBestand.cjp().ktRyT3Sat() + 0.01
                                          , BestandHalfExtents.Z
                                            - barDiameter / 2
                                            - 0.2 - GetProject().BauteilBestand.cjp().AtfQo9UaZ() - GetProject().BauteilNeu.cjq()
                                          );

                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y + barLength
                                      , blockOrigin.Z
                                        );
                

                // One box is built on the first bar and wraps the whole row, with a padding of 1
                // on each side. Example: 4 bars at spacing 10 and diameter 2 give a box width of 3
                // * 10 + 2 = 32. If the bar count is zero, this box is not created here.
                if (bar == 0) {
                    flangeSolid = Solid.CreateBox((GetProject().BauteilBestand.cjp().w41bUsbYO() - 1) * barSpacing + barDiameter,
                                          barLength + 2,
                                          barDiameter + 2);
                    flangeSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                    , blockOrigin.Y - 1
                                    , blockOrigin.Z - barDiameter / 2 - 1);
                }


                // Bars and stirrups share one colour and material in each group. Group index ties
                // the mesh to a scene group, so it can be selected and shown with that group.
                Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().dHApDFRNc();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.FromArgb(255, 196, 98, 5);
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009420 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                // Rotating -90 degrees about X turns the cylinder's +Z axis into +Y, so the bar
                // grows upward from blockOrigin. The Rotate must come before the Translate.
                barMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
                frontMeshes.Add(barMesh);


                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(188, 132, 84);
                bottomCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                // The caps are 0.2 long and centred 0.1 outside each bar end. This covers the open
                // cylinder ends.
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y - 0.1, blockOrigin.Z);
                frontMeshes.Add(bottomCap);


                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(188, 132, 84);
                topCap.Rotate(Utility.DegToRad(-90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + 0.1, blockScale.Z);
                frontMeshes.Add(topCap);
            }

            // Bügel
            if (GetProject().BauteilBestand.cjp().cjj() == BarLayouts.LayoutKind.Oval || GetProject().BauteilBestand.cjp().cjj() == BarLayouts.LayoutKind.Rechteck) {

                // From here on barDiameter holds the stirrup diameter, not the longitudinal bar
                // diameter.
                barDiameter = GetProject().BauteilBestand.cjp().vjNIJ7kUr();
                stirrupSpacing = GetProject().BauteilBestand.cjp().dHyBV4nyU();


                double stirrupRange = GetProject().BauteilBestand.dE3qmTsgG() - GetProject().BauteilBestand.cjp().ktRyT3Sat() - barDiameter;
                // stirrupCount is the number of whole spacings that fit. The loop runs with <=, so
                // it places stirrupCount + 1 stirrups. The offset splits the leftover length
                // evenly between both ends. Example: a range of 95 with spacing 20 gives count 4,
                // so 5 stirrups and an offset of (95 - 80) / 2 = 7.5.
                int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
                double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;

                // A stirrup spans the member width minus the minimum concrete cover on both sides.
                barLength = GetProject().BauteilBestand.qaihJ2e0e() - 2 * GetProject().MindestBetonDeckung;

                for (int stirrup = 0; stirrup <= stirrupCount; stirrup++) {
                    Point3D stirrupOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL()
                                                    + GetProject().MindestBetonDeckung,
                                                    stirrup * stirrupSpacing + GetProject().BauteilBestand.cjp().ktRyT3Sat() + barDiameter / 2 + stirrupOffset
                                                    , BestandHalfExtents.Z
                                                      - barDiameter / 2
                                                      - GetProject().BauteilBestand.cjp().AtfQo9UaZ() - GetProject().BauteilBestand.cjp().ScN3M8ogn() + 0.01 - GetProject().BauteilNeu.cjq()
                                                    );

                    Mesh stirrupMesh = Mesh.CreateCylinder(barDiameter / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                    stirrupMesh.Selectable = true;
                    stirrupMesh.GroupIndex = GetScene().dHApDFRNc();
                    stirrupMesh.ColorMethod = colorMethodType.byEntity;
                    stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
                    stirrupMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009464 ), textureMappingType.Cylindrical, 1, 1);
                    stirrupMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                    // Rotating 90 degrees about Y turns the cylinder axis into +X, so each stirrup
                    // runs across the width from the cover line.
                    stirrupMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                    stirrupMesh.Translate(stirrupOrigin.X, stirrupOrigin.Y, stirrupOrigin.Z);
                    frontMeshes.Add(stirrupMesh);
                }


            }






            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            switch (GetProject().BauteilBestand.VFLJFCqR6().cjj()) {

                case BarLayouts.LayoutKind.Kreis:
                    barDiameter = GetProject().BauteilBestand.VFLJFCqR6().rEg9AOZHL();
                    barSpacing = GetProject().BauteilBestand.VFLJFCqR6().ikJsOgk1Z();
                    break;

                case BarLayouts.LayoutKind.Oval:
                case BarLayouts.LayoutKind.Rechteck:
                    barDiameter = GetProject().BauteilBestand.VFLJFCqR6().ScN3M8ogn();
                    barSpacing = GetProject().BauteilBestand.VFLJFCqR6().ahxGJMb0P();
                    break;

                default:
                    throw new ArgumentOutOfRangeException(string.Concat(ThemeColors.StoredText, Resources2.StringTable.DecodeString(1009508)));
            }
            
            // The bottom layer is recomputed from VFLJFCqR6 and mirrors the top layer. Bar Z is
            // measured from the bottom face using FsjheWbA6y instead of AtfQo9UaZ.
            textureScale = GetBarTextureScale(barDiameter);
            bendRadius = GetBarBendRadius(barDiameter);
            barLength = GetProject().BauteilBestand.dE3qmTsgG() - GetProject().BauteilBestand.VFLJFCqR6().ktRyT3Sat() - 0.02;


            for (int bar = 0; bar < GetProject().BauteilBestand.VFLJFCqR6().w41bUsbYO(); bar++) {

                blockOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL()
                                            + GetProject().BauteilBestand.VFLJFCqR6().Fb3LCr3q4() + barDiameter / 2
                                            + 0.10 + bar * barSpacing
                                          , GetProject().BauteilBestand.VFLJFCqR6().ktRyT3Sat() + 0.01
                                          , -BestandHalfExtents.Z + barDiameter / 2 + 0.2 + GetProject().BauteilBestand.VFLJFCqR6().FsjheWbA6y() - GetProject().BauteilNeu.cjq()
                                          );

                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y + barLength
                                      , blockOrigin.Z
                                        );

                if (bar == 0) {

                    boltSolid = Solid.CreateBox((GetProject().BauteilBestand.VFLJFCqR6().w41bUsbYO() - 1) * barSpacing + barDiameter,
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



            if (GetProject().BauteilBestand.VFLJFCqR6().cjj() == BarLayouts.LayoutKind.Oval || GetProject().BauteilBestand.VFLJFCqR6().cjj() == BarLayouts.LayoutKind.Rechteck) {

                barDiameter = GetProject().BauteilBestand.VFLJFCqR6().vjNIJ7kUr();
                stirrupSpacing = GetProject().BauteilBestand.VFLJFCqR6().dHyBV4nyU();


                double stirrupRange = GetProject().BauteilBestand.dE3qmTsgG() - GetProject().BauteilBestand.VFLJFCqR6().ktRyT3Sat() - barDiameter;
                int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
                double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;

                barLength = GetProject().BauteilBestand.qaihJ2e0e() - 2 * GetProject().MindestBetonDeckung;

                for (int stirrup = 0; stirrup <= stirrupCount; stirrup++) {
                    Point3D stirrupOrigin = new Point3D(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL()
                                                    + GetProject().MindestBetonDeckung,
                                                    stirrup * stirrupSpacing + GetProject().BauteilBestand.VFLJFCqR6().ktRyT3Sat() + barDiameter / 2 + stirrupOffset
                                                    , -BestandHalfExtents.Z
                                                      + barDiameter / 2
                                                      + 0.2 + GetProject().BauteilBestand.VFLJFCqR6().FsjheWbA6y() + GetProject().BauteilBestand.VFLJFCqR6().ScN3M8ogn() + 0 - GetProject().BauteilNeu.cjq()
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

            textureScale = GetBarTextureScale(GetProject().BauteilNeu.cjp().rEg9AOZHL());
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.cjp().rEg9AOZHL());
            // The new member's bars extend beyond its height by cji, then are shortened by 10.
            barLength = GetProject().BauteilNeu.dE3qmTsgG() + GetProject().BauteilNeu.cjp().cji() - 10;

            barDiameter = GetProject().BauteilNeu.cjp().rEg9AOZHL();
            barSpacing = GetProject().BauteilNeu.cjp().ikJsOgk1Z();

            for (int bar = 0; bar < GetProject().BauteilNeu.cjp().w41bUsbYO(); bar++) {

                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.cjp().Fb3LCr3q4() + GetProject().BauteilNeu.cjp().rEg9AOZHL() / 2
                                          + 0.10 + bar * GetProject().BauteilNeu.cjp().ikJsOgk1Z()
                                          , -0.01
                                          , NeuHalfExtents.Z- GetProject().BauteilNeu.cjp().rEg9AOZHL() / 2 -0.2 - GetProject().BauteilNeu.cjp().AtfQo9UaZ()
                                          );

                // The new member's bars grow toward -Y, so their far end is at origin.Y -
                // barLength.
                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y - barLength
                                      , blockOrigin.Z
                                        );

                if (bar == 0) {
                    frameSolid = Solid.CreateBox((GetProject().BauteilNeu.cjp().w41bUsbYO() - 1) * barSpacing + barDiameter,
                                                 barLength + 2,
                                                 barDiameter + 2);
                    // The box is shifted up by cji to match the bars' own shift, and still pads
                    // each side by 1.
                    frameSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                          , blockOrigin.Y - barLength + GetProject().BauteilNeu.cjp().cji() - 1
                                          , blockOrigin.Z - barDiameter / 2 - 1);

                }


                Mesh barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.cjp().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().oSjhm9ZvRO();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009608 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                // The rotation is +90 degrees here, which turns +Z into -Y. This matches the new
                // member lying in negative Y. The Translate adds cji to shift the whole bar up by
                // that amount.
                barMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.cjp().cji(), blockOrigin.Z);
                sideMeshes.Add(barMesh);
                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.cjp().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.cjp().cji() + 0.1, blockOrigin.Z);
                sideMeshes.Add(bottomCap);
                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.cjp().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + GetProject().BauteilNeu.cjp().cji() - 0.1, blockScale.Z);
                sideMeshes.Add(topCap);
            }


            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            textureScale = GetBarTextureScale(GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL());
            bendRadius = GetBarBendRadius(GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL());
            barLength = GetProject().BauteilNeu.dE3qmTsgG() + GetProject().BauteilNeu.VFLJFCqR6().cji() - 10;

            barDiameter = GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL();
            barSpacing = GetProject().BauteilNeu.VFLJFCqR6().ikJsOgk1Z();

            for (int bar = 0; bar < GetProject().BauteilNeu.VFLJFCqR6().w41bUsbYO(); bar++) {

                blockOrigin = new Point3D(-NeuHalfExtents.X + GetProject().BauteilNeu.VFLJFCqR6().Fb3LCr3q4() + GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL() / 2
                                          + 0.10 + bar * GetProject().BauteilNeu.VFLJFCqR6().ikJsOgk1Z()
                                          , -0.01
                                          , -NeuHalfExtents.Z + GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL() / 2 + 0.2 + GetProject().BauteilNeu.VFLJFCqR6().FsjheWbA6y()
                                          );

                blockScale = new Point3D(blockOrigin.X
                                      , blockOrigin.Y - barLength
                                      , blockOrigin.Z
                                        );

                if (bar == 0) {
                    leverSolid = Solid.CreateBox((GetProject().BauteilNeu.VFLJFCqR6().w41bUsbYO() - 1) * barSpacing + barDiameter,
                                                 barLength + 2,
                                                 barDiameter + 2);
                    leverSolid.Translate(blockOrigin.X - barDiameter / 2 - 1
                                          , blockOrigin.Y - barLength + GetProject().BauteilNeu.VFLJFCqR6().cji() - 1
                                          , blockOrigin.Z - barDiameter / 2 - 1);

                }


                Mesh barMesh = Mesh.CreateCylinder(GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, barLength), slices, Mesh.natureType.Smooth);
                barMesh.Selectable = true;
                barMesh.GroupIndex = GetScene().pLqhwDmPkC();
                barMesh.ColorMethod = colorMethodType.byEntity;
                barMesh.Color = Color.Blue;
                barMesh.ApplyMaterial(Resources2.StringTable.DecodeString( 1009644 ), textureMappingType.Cylindrical, 1, 1);
                barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScale, bendRadius);
                barMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                barMesh.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.VFLJFCqR6().cji(),
                                  blockOrigin.Z);
                extraMeshes.Add(barMesh);


                // Abdeckkappe unten
                Mesh bottomCap = Mesh.CreateCylinder(GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                bottomCap.Selectable = false;
                bottomCap.ColorMethod = colorMethodType.byEntity;
                bottomCap.Color = Color.FromArgb(63, 100, 134);
                bottomCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                bottomCap.Translate(blockOrigin.X, blockOrigin.Y + GetProject().BauteilNeu.VFLJFCqR6().cji() + 0.1, blockOrigin.Z);
                extraMeshes.Add(bottomCap);


                // Abdeckkappe oben
                Mesh topCap = Mesh.CreateCylinder(GetProject().BauteilNeu.VFLJFCqR6().rEg9AOZHL() / 2, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), slices, Mesh.natureType.Smooth);
                topCap.Selectable = false;
                topCap.ColorMethod = colorMethodType.byEntity;
                topCap.Color = Color.FromArgb(63, 100, 134);
                topCap.Rotate(Utility.DegToRad(90), Vector3D.AxisX);
                topCap.Translate(blockScale.X, blockScale.Y + GetProject().BauteilNeu.VFLJFCqR6().cji() - 0.1, blockScale.Z);
                extraMeshes.Add(topCap);

            }

            // ==================== Anschnitte ==========================

            stepZero = stepZero + 1;
            UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

            // Math.Max(2, ...) keeps every cut-out box at least 2 thick. A zero edge distance
            // would otherwise give a zero-thickness solid.
            nutSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.cjp().Fb3LCr3q4()),
                                        GetProject().BauteilBestand.dE3qmTsgG(),
                                        NeuHalfExtents.Z);
            nutSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -GetProject().BauteilNeu.cjq());

            bracketSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.cjp().HFfVFjre7()),
                                  GetProject().BauteilBestand.dE3qmTsgG(),
                                  NeuHalfExtents.Z);
            // Placed against the member's far X edge, so its inner face lies HFfVFjre7 inside that
            // edge.
            bracketSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.cjp().HFfVFjre7() - GetProject().BauteilNeu.rEg9AOZHL(), 0, -GetProject().BauteilNeu.cjq());

            capSolid = Solid.CreateBox(GetProject().BauteilBestand.qaihJ2e0e(), GetProject().BauteilBestand.dE3qmTsgG(), Math.Max(2, GetProject().BauteilBestand.cjp().AtfQo9UaZ()));
            capSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, BestandHalfExtents.Z - GetProject().BauteilBestand.cjp().AtfQo9UaZ() - GetProject().BauteilNeu.cjq());

            ribSolid = Solid.CreateBox(GetProject().BauteilBestand.qaihJ2e0e(), Math.Max(2, GetProject().BauteilBestand.cjp().ktRyT3Sat()), NeuHalfExtents.Z);
            ribSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -GetProject().BauteilNeu.cjq());

            plateSolid = Solid.CreateBox(GetProject().BauteilBestand.qaihJ2e0e(), GetProject().BauteilBestand.dE3qmTsgG(), Math.Max(2, GetProject().BauteilBestand.VFLJFCqR6().FsjheWbA6y()));
            plateSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());

            edgeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.VFLJFCqR6().Fb3LCr3q4()),
                                         GetProject().BauteilBestand.dE3qmTsgG(),
                                         NeuHalfExtents.Z);
            edgeSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());

            railSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilBestand.VFLJFCqR6().HFfVFjre7()),
                                  GetProject().BauteilBestand.dE3qmTsgG(),
                                  NeuHalfExtents.Z);
            railSolid.Translate(BestandHalfExtents.X - GetProject().BauteilBestand.VFLJFCqR6().HFfVFjre7() - GetProject().BauteilNeu.rEg9AOZHL(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());

            coverSolid = Solid.CreateBox(GetProject().BauteilBestand.qaihJ2e0e(),
                                         Math.Max(2, GetProject().BauteilBestand.VFLJFCqR6().ktRyT3Sat()),
                                         NeuHalfExtents.Z);
            coverSolid.Translate(-BestandHalfExtents.X - GetProject().BauteilNeu.rEg9AOZHL(), 0, -BestandHalfExtents.Z - GetProject().BauteilNeu.cjq());


            wheelSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.cjp().Fb3LCr3q4()),
                                         GetProject().BauteilNeu.dE3qmTsgG(),
                                         NeuHalfExtents.Z);
            wheelSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(), 0);

            shellSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.cjp().HFfVFjre7()),
                                         GetProject().BauteilNeu.dE3qmTsgG(),
                                         NeuHalfExtents.Z);
            shellSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.cjp().HFfVFjre7(), -GetProject().BauteilNeu.dE3qmTsgG(), 0);

            hingeSolid = Solid.CreateBox(GetProject().BauteilNeu.qaihJ2e0e(), GetProject().BauteilNeu.dE3qmTsgG(), Math.Max(2, GetProject().BauteilNeu.cjp().AtfQo9UaZ()));
            hingeSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(), NeuHalfExtents.Z - GetProject().BauteilNeu.cjp().AtfQo9UaZ());

            springSolid = Solid.CreateBox(GetProject().BauteilNeu.qaihJ2e0e(), Math.Max(2, GetProject().BauteilNeu.cjp().cji()), NeuHalfExtents.Z);
            // Only this box and clampSolid start at Y = 0. They cover the length that extends
            // beyond the new member into the joint.
            springSolid.Translate(-NeuHalfExtents.X, 0, 0);

            knobSolid = Solid.CreateBox(GetProject().BauteilNeu.qaihJ2e0e(), GetProject().BauteilNeu.dE3qmTsgG(), Math.Max(2, GetProject().BauteilNeu.VFLJFCqR6().FsjheWbA6y()));
            knobSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(), -NeuHalfExtents.Z);

            axleSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.VFLJFCqR6().Fb3LCr3q4()),
                                  GetProject().BauteilNeu.dE3qmTsgG(),
                                  NeuHalfExtents.Z);
            axleSolid.Translate(-NeuHalfExtents.X, -GetProject().BauteilNeu.dE3qmTsgG(), -NeuHalfExtents.Z);

            tubeSolid = Solid.CreateBox(Math.Max(2, GetProject().BauteilNeu.VFLJFCqR6().HFfVFjre7()),
                                         GetProject().BauteilNeu.dE3qmTsgG(),
                                         NeuHalfExtents.Z);
            tubeSolid.Translate(NeuHalfExtents.X - GetProject().BauteilNeu.VFLJFCqR6().HFfVFjre7(), -GetProject().BauteilNeu.dE3qmTsgG(), -NeuHalfExtents.Z);

            clampSolid = Solid.CreateBox(GetProject().BauteilNeu.qaihJ2e0e(),
                                         Math.Max(2, GetProject().BauteilNeu.VFLJFCqR6().cji()),
                                         NeuHalfExtents.Z);
            clampSolid.Translate(-NeuHalfExtents.X, 0, -NeuHalfExtents.Z);

            // ===================Lasten================== 

            StartPoint = new Point3D(-BestandHalfExtents.X - frontHeight, 0, 0);
            EndPoint = new Point3D(BestandHalfExtents.X + ScaleFactor, 0, 0);

            // The load axis is extended by the new member's offset on the side it is shifted to.
            // This keeps both members between the axis endpoints.
            if (GetProject().BauteilNeu.rEg9AOZHL() < 0) {
                EndPoint.X = EndPoint.X + Math.Abs(GetProject().BauteilNeu.rEg9AOZHL());
            }
            if (GetProject().BauteilNeu.rEg9AOZHL() > 0) {
                StartPoint.X = StartPoint.X - Math.Abs(GetProject().BauteilNeu.rEg9AOZHL());
            }

            LowerPoint = new Point3D(0, -GetProject().BauteilNeu.dE3qmTsgG() - sideHeight, 0);
            UpperPoint = new Point3D(0, GetProject().BauteilBestand.dE3qmTsgG() + sideWidth, 0);

            BottomPoint = new Point3D(0, 0, -BestandHalfExtents.Z - GetProject().BauteilAuflager.Addd3EUen() - topHeight / 3);
            TopPoint = new Point3D(0, 0, BestandHalfExtents.Z + topWidth);


            axisLine = new Line(LowerPoint, UpperPoint);
            axisLine.ColorMethod = colorMethodType.byEntity;
            axisLine.Color = Color.DimGray;
            axisLine.LineTypeMethod = colorMethodType.byEntity;
            axisLine.LineTypeName = Resources2.StringTable.DecodeString( 1009680 );
            axisLine.LineWeight = 1.5f;
            axisLine.LineWeightMethod = colorMethodType.byEntity;
            axisLine.Selectable = false;

            // The arrow direction follows the sign of the force. The label below uses Math.Abs, so
            // the sign is shown only by which way the arrow points.
            frontMesh = Mesh.CreateArrow(BendRadius, LabelOffset, ConeBaseRadius, ConeHeight, ConeSegments, Mesh.natureType.Smooth);
            frontMesh.ColorMethod = colorMethodType.byEntity;
            frontMesh.Color = RebarColor;
            frontMesh.Selectable = true;
            frontMesh.GroupIndex = GetScene().gEhhULLKfP();

            if (GetProject().LoadsRebar.AtfQo9UaZ().qaihJ2e0e() < 0) {
                frontMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisZ);
                // When the arrow is flipped, it is moved back by its shaft length plus its cone
                // height, so its tip still ends at LowerPoint.
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z);
            } else {
                frontMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisZ);
                frontMesh.Translate(LowerPoint.X, LowerPoint.Y, LowerPoint.Z);
            }

            // The force is converted to the project unit, and its absolute value is formatted at
            // the force precision.
            LabelImage = Formatting2.LabelTextFactory.yslqytV5M(Math.Abs(UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.AtfQo9UaZ().qaihJ2e0e(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce)
                     + Resources2.StringTable.DecodeString( 1009700 ) + GetProject().Unit.Force, SubtitleFont, LabelColor);


            // The anchor is placed at the arrow's far end, so the label does not cover the tip.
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

            // The axial arrow follows the same rule as the arrow above: the sign picks the
            // rotation, and a negative value moves the arrow back by its length so it still ends
            // at BottomPoint.
            if (GetProject().LoadsRebar.AtfQo9UaZ().Addd3EUen() > 0) {
                topMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z);
            } else {
                topMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisY);
                topMesh.Translate(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight);
            }

            LabelImage = Formatting2.LabelTextFactory.yslqytV5M(Math.Abs(UnitConversions.NormalizeToPoundForce(GetProject().LoadsRebar.AtfQo9UaZ().Addd3EUen(), GetProject().Unit)).ToString(GetProject().Unit.PrecisionForce)
                + Resources2.StringTable.DecodeString( 1009726 ) + GetProject().Unit.Force, SubtitleFont, LabelColor);

            noteLeader = new LeaderAndImage(BottomPoint.X, BottomPoint.Y, BottomPoint.Z - LabelOffset - ConeHeight, LabelImage, Color.Black, new Vector2D(55, -20));
            noteLeader.Selectable = true;
            noteLeader.Alignment = ContentAlignment.TopCenter;
            

        }
    }
}
