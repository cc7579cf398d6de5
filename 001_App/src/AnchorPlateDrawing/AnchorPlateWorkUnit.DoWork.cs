using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using CameraAlignedTexts;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using Units;

namespace AnchorPlateDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;

    internal partial class AnchorPlateWorkUnit : WorkUnit
    {
        /// <summary>
        /// Builds, off the UI thread, every entity and label that WorkCompleted adds: the concrete
        /// and the plate, the anchors with their numbers, the axes with their names, the force and
        /// moment symbols with their texts, and the spacing and edge dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void DoWork(BackgroundWorker a, DoWorkEventArgs b)
        {
            double plateX = Settings.Anchorplate.X();
            double plateY = Settings.Anchorplate.Y();
            double thickness = Settings.AnchorplateThickness;
            // The plate corner lies so that the first anchor sits at (marginA, bottomOffset), on
            // top of the concrete block that runs from the origin to (baseOffsetX, gapB, gapC).
            cornerPoint = new Point3D(marginA - AnchorStartPoint().X, bottomOffset - AnchorStartPoint().Y, gapC + ExportOptions.GetHeightOffset());
            centerPoint = new Point3D(cornerPoint.X + plateX / 2, cornerPoint.Y + plateY / 2, cornerPoint.Z + thickness);

            baseSolid = Solid.CreateBox(baseOffsetX, gapB, gapC);
            baseSolid.ColorMethod = colorMethodType.byLayer;
            anchorSolid = Solid.CreateBox(plateX, plateY, thickness);
            anchorSolid.Translate(cornerPoint.X, cornerPoint.Y, cornerPoint.Z);
            anchorSolid.ColorMethod = colorMethodType.byLayer;
            // The four side faces of the plate.
            Point3D c0 = cornerPoint, c1 = cornerPoint + Vector3D.AxisX * plateX, c2 = c1 + Vector3D.AxisY * plateY, c3 = cornerPoint + Vector3D.AxisY * plateY;
            Vector3D up = Vector3D.AxisZ * thickness;
            meshA = Quad(c0, c1, c1 + up, c0 + up);
            meshB = Quad(c1, c2, c2 + up, c1 + up);
            meshC = Quad(c2, c3, c3 + up, c2 + up);
            meshD = Quad(c3, c0, c0 + up, c3 + up);

            // Each anchor runs from half the drawn concrete depth up through the plate, and is
            // numbered by a leader at its head.
            for (int i = 0; i < Settings.AnchorCount; i++)
            {
                Point3D head = new Point3D(cornerPoint.X + Settings.AnchorPositions[i].GetX(), cornerPoint.Y + Settings.AnchorPositions[i].GetY(), centerPoint.Z + scaleE);
                Mesh anchor = Mesh.CreateCylinder(scaleE / 2, new Point3D(head.X, head.Y, gapC / 2), head, 16, Mesh.natureType.Smooth);
                anchor.ColorMethod = colorMethodType.byLayer;
                meshesB.Add(anchor);
                LeaderAndText number = new LeaderAndText(head, (i + 1).ToString(), fontB, colorL, new Vector2D(0.0, 25.0));
                number.Alignment = ContentAlignment.BottomCenter;
                number.Selectable = true;
                leaderTexts.Add(number);
            }

            // The axes through the plate centre, with their names at the ends; lineF carries the
            // Z axis down into the concrete.
            lineA = AxisLine(centerPoint + Vector3D.AxisX * (plateX / 2 + offsetA));
            lineB = AxisLine(centerPoint + Vector3D.AxisY * (plateY / 2 + offsetB));
            lineC = AxisLine(centerPoint + Vector3D.AxisZ * offsetC);
            lineF = AxisLine(new Point3D(centerPoint.X, centerPoint.Y, 0));
            lineG = AxisLine(centerPoint + Vector3D.AxisX * -(plateX / 2 + offsetD));
            lineH = AxisLine(centerPoint + Vector3D.AxisY * -(plateY / 2 + offsetE));
            topNoteText = AxisName(lineA.EndPoint, Resources2.StringTable.DecodeString(1009282));
            bottomNoteText = AxisName(lineB.EndPoint, Resources2.StringTable.DecodeString(1009308));
            titleText = AxisName(lineC.EndPoint, Resources2.StringTable.DecodeString(1009334));
            sideNoteText = AxisName(lineG.EndPoint, Resources2.StringTable.DecodeString(1009268));
            footNoteText = AxisName(lineH.EndPoint, Resources2.StringTable.DecodeString(1009294));

            // Forces are arrows from the plate centre in the direction of their sign, moments
            // double-headed arrows further out along their axis (right-hand rule).
            Mesh[] parts;
            App.Sections.BeamSection.SectionSnapshot loads = Settings.LoadsAnchor.ComputeSnapshot();
            plateMesh = ForceArrow(Direction(Vector3D.AxisX, loads.Depth()), loads.Depth(), out styleA, out guideLineA, out imageLeaderA);
            boltMesh = ForceArrow(Direction(Vector3D.AxisY, loads.Height()), loads.Height(), out styleC, out guideLineC, out imageLeaderB);
            washerMesh = ForceArrow(Direction(Vector3D.AxisZ, loads.Length()), loads.Length(), out styleE, out guideLineE, out imageLeaderC);
            parts = MomentArrow(Direction(Vector3D.AxisX, loads.OffsetX()), loads.OffsetX(), out styleB, out guideLineB, out imageLeaderD);
            rodMesh = parts[0];
            shadowMesh = parts[1];
            holeMeshA = parts[2];
            parts = MomentArrow(Direction(Vector3D.AxisY, loads.OffsetY()), loads.OffsetY(), out styleD, out guideLineD, out imageLeaderE);
            nutMesh = parts[0];
            hatchMesh = parts[1];
            sleeveMesh = parts[2];
            parts = MomentArrow(Direction(Vector3D.AxisZ, loads.Rotation()), loads.Rotation(), out styleF, out guideLineF, out imageLeaderF);
            holeMeshB = parts[0];
            holeMeshC = parts[1];
            holeMeshD = parts[2];

            // The anchor spacings, column after column along X and row after row along Y.
            PointFactory points = new PointFactory();
            points.Owner = this;
            points.spacings = Settings.Spacings;
            CreateXBoreDimension(points.spacings.FirstValue(), out dimensionD, out noteLeaderA, points.PatternPoint07, points.PatternPoint01, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateXBoreDimension(points.spacings.SecondValue(), out dimensionE, out noteLeaderB, points.PatternPoint27, points.PatternPoint28, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateXBoreDimension(points.spacings.ThirdValue(), out dimensionF, out noteLeaderC, points.PatternPoint29, points.PatternPoint30, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateXBoreDimension(points.spacings.FourthValue(), out dimensionG, out noteLeaderD, points.PatternPoint31, points.PatternPoint32, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateXBoreDimension(points.spacings.FifthValue(), out dimensionH, out noteLeaderE, points.PatternPoint33, points.PatternPoint34, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(points.spacings.SixthValue(), out dimensionI, out noteLeaderF, points.PatternPoint55, points.PatternPoint56, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(points.spacings.SeventhValue(), out dimensionJ, out noteLeaderG, points.PatternPoint61, points.PatternPoint62, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(points.spacings.EighthValue(), out dimensionK, out noteLeaderH, points.PatternPoint63, points.PatternPoint64, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(points.spacings.NinthValue(), out dimensionL, out noteLeaderI, points.PatternPoint65, points.PatternPoint66, offsetG, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(points.spacings.TenthValue(), out dimensionM, out noteLeaderJ, points.PatternPoint67, points.PatternPoint68, offsetG, fontC, colorL, colorA, default(elementPositionType));

            // The concrete edges (0 left, 2 right, 3 front, 1 back) with the distance from each
            // to the nearest anchors; an unlimited edge shows its drawn distance.
            double right = marginA + Settings.RealSpacingsAllX, back = bottomOffset + Settings.RealSpacingsAllY;
            lineI = EdgeLine(new Point3D(0, 0, gapC), new Point3D(0, gapB, gapC));
            lineJ = EdgeLine(new Point3D(baseOffsetX, 0, gapC), new Point3D(baseOffsetX, gapB, gapC));
            lineL = EdgeLine(new Point3D(0, 0, gapC), new Point3D(baseOffsetX, 0, gapC));
            lineK = EdgeLine(new Point3D(0, gapB, gapC), new Point3D(baseOffsetX, gapB, gapC));
            CreateXBoreDimension(EdgeDistance(0, marginA), out dimensionN, out leaderD, () => new Point3D(0, bottomOffset, gapC), () => new Point3D(marginA, bottomOffset, gapC), offsetG + offsetH, fontC, colorL, colorA, default(elementPositionType));
            CreateXBoreDimension(EdgeDistance(2, edgeOffset), out dimensionO, out leaderE, () => new Point3D(right, bottomOffset, gapC), () => new Point3D(baseOffsetX, bottomOffset, gapC), offsetG + offsetH, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(EdgeDistance(3, bottomOffset), out dimensionQ, out leaderG, () => new Point3D(marginA, 0, gapC), () => new Point3D(marginA, bottomOffset, gapC), offsetG + offsetH, fontC, colorL, colorA, default(elementPositionType));
            CreateYBoreDimension(EdgeDistance(1, marginD), out dimensionP, out leaderF, () => new Point3D(marginA, back, gapC), () => new Point3D(marginA, gapB, gapC), offsetG + offsetH, fontC, colorL, colorA, default(elementPositionType));

            // The concrete thickness, measured up the right front corner.
            dimensionR = new LinearDim(new Plane(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX), new Point3D(baseOffsetX, 0, 0), new Point3D(baseOffsetX, 0, gapC), new Point3D(baseOffsetX + offsetG, 0, gapC / 2), Settings.TextHeightDimensioning);
            dimensionR.TextOverride = UnitConversions.NormalizeToMetric(Settings.ConcreteThickness, Settings.Unit).ToString(Settings.Unit.PrecisionLength);
            dimensionR.LeftArrowhead = arrowheadStyle;
            dimensionR.RightArrowhead = arrowheadStyle;
            dimensionR.ArrowheadSize = arrowheadSize;
            dimensionR.LineWeight = lineWeight;
            dimensionR.LineWeightMethod = colorMethodType.byLayer;
        }

        /// <summary>A flat four-cornered face as two triangles.</summary>
        private static Mesh Quad(Point3D p0, Point3D p1, Point3D p2, Point3D p3)
        {
            Mesh face = new Mesh(new[] { p0, p1, p2, p3 }, new[] { new[] { 0, 1, 2 }, new[] { 0, 2, 3 } }, Mesh.natureType.Smooth);
            face.ColorMethod = colorMethodType.byLayer;
            return face;
        }

        private Line AxisLine(Point3D end)
        {
            Line axis = new Line(centerPoint, end);
            axis.ColorMethod = colorMethodType.byLayer;
            axis.LineTypeMethod = colorMethodType.byEntity;
            axis.LineTypeName = Resources2.StringTable.DecodeString(359324);
            axis.LineWeight = lineWeight;
            return axis;
        }

        private TextOnly AxisName(Point3D at, string name)
        {
            TextOnly label = new TextOnly(at, name, fontA, colorM);
            label.Alignment = ContentAlignment.MiddleCenter;
            label.Selectable = false;
            return label;
        }

        private Line EdgeLine(Point3D from, Point3D to)
        {
            Line edge = new Line(from, to);
            edge.ColorMethod = colorMethodType.byLayer;
            edge.LineWeight = lineWeight;
            return edge;
        }

        /// <summary>The given edge distance when it is limited, else the drawn one.</summary>
        private double EdgeDistance(int index, double drawn)
        {
            return Settings.EdgeDistances[index].GetChecked() ? drawn : Settings.EdgeDistances[index].GetWeight();
        }

        private static Vector3D Direction(Vector3D axis, double value)
        {
            return value < 0 ? axis * -1 : axis;
        }

        /// <summary>Turns a part built along +Z to point along the axis direction and moves it to at.</summary>
        private static void Place(Mesh part, Vector3D direction, Point3D at)
        {
            if (direction.Z < -0.5)
            {
                part.Rotate(Math.PI, Vector3D.AxisX);
            }
            else if (direction.Z < 0.5)
            {
                part.Rotate(Math.PI / 2, new Vector3D(-direction.Y, direction.X, 0));
            }
            part.Translate(at.X, at.Y, at.Z);
            part.ColorMethod = colorMethodType.byLayer;
        }

        /// <summary>The arrow of a force from the plate centre, with its text, guide line and label at the tip.</summary>
        private Mesh ForceArrow(Vector3D direction, double force, out CameraAlignedText text, out Line guide, out LeaderAndImage label)
        {
            Mesh arrow = Mesh.CreateArrow(arrowWidth, offsetD, 2 * arrowWidth, scaleE, 16, Mesh.natureType.Smooth);
            Place(arrow, direction, centerPoint);
            LoadTexts(centerPoint + direction * (offsetD + scaleE), direction, Math.Abs(UnitConversions.NormalizeToPoundForce(force, Settings.Unit)).ToString(Settings.Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1009256) + Settings.Unit.Force, out text, out guide, out label);
            return arrow;
        }

        /// <summary>The shaft and the two heads of a moment vector beyond the force arrow on its axis.</summary>
        private Mesh[] MomentArrow(Vector3D direction, double moment, out CameraAlignedText text, out Line guide, out LeaderAndImage label)
        {
            Point3D start = centerPoint + direction * (offsetD + scaleE + offsetF / 5);
            Mesh shaft = Mesh.CreateCylinder(arrowWidth, start, start + direction * offsetF, 16, Mesh.natureType.Smooth);
            shaft.ColorMethod = colorMethodType.byLayer;
            Mesh head = Mesh.CreateCone(2 * arrowWidth, 0, scaleE, 16, Mesh.natureType.Smooth);
            Place(head, direction, start + direction * offsetF);
            Mesh second = Mesh.CreateCone(2 * arrowWidth, 0, scaleE, 16, Mesh.natureType.Smooth);
            Place(second, direction, start + direction * (offsetF + scaleE / 2));
            LoadTexts(start + direction * (offsetF + 1.5 * scaleE), direction, Math.Abs(UnitConversions.ToPoundForce(moment, Settings.Unit)).ToString(Settings.Unit.PrecisionMoment) + Resources2.StringTable.DecodeString(1009256) + Settings.Unit.Moment, out text, out guide, out label);
            return new[] { shaft, head, second };
        }

        /// <summary>A load's value as a text facing the camera at the end of a guide line, and as a label image.</summary>
        private void LoadTexts(Point3D tip, Vector3D direction, string value, out CameraAlignedText text, out Line guide, out LeaderAndImage label)
        {
            Point3D at = tip + direction * scaleG;
            guide = new Line(tip, at);
            guide.ColorMethod = colorMethodType.byLayer;
            text = new CameraAlignedText(at, value, 0, Settings.TextHeightDimensioning, 1, default(devDept.Eyeshot.Entities.Text.alignmentType), ViewportLayout);
            text.Color = colorL;
            label = new LeaderAndImage(tip, Formatting2.LabelTextFactory.CreateLabelImage(value, fontB, colorL), Color.Black, new Vector2D(20, -20));
            label.Alignment = ContentAlignment.TopCenter;
            label.Selectable = true;
        }
    }
}
