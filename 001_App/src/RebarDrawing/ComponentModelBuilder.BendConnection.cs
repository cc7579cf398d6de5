/*
 * Builds Eyeshot meshes for L-shaped bent reinforcement bars and adds them to the builder's mesh
 * lists. BuildModel2 runs BuildGeometry first, then for each of two layers derives bar positions
 * from the existing member's units and calls AddBentBarMeshes once per bar. Each bar is sized
 * through GetBarTextureScale and GetBarBendRadius, which both throw ArgumentOutOfRangeException
 * for a diameter outside their tables and so end the build. BuildModel2 also stores a bounding box
 * per layer in pinSolid and spacerSolid. CreateSpacedPoints makes a randomly jittered point chain,
 * and the static constructor creates the two shared fonts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Runtime.CompilerServices;
using System.Linq;

namespace RebarDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    internal partial class ComponentModelBuilder : WorkUnit
    {
        /// <summary>
        /// Builds one bent bar in a local frame whose origin is the top of the vertical leg: a
        /// swept vertical leg with a quarter bend, a straight leg along -X and two 0.2-long discs
        /// at the free ends. Each mesh is moved to position, and all but the top disc are then
        /// turned by angle degrees about the vertical axis through position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddBentBarMeshes(List<Mesh> listMeshRebarBetonBestandLage, Point3D position, Double angle, Double diameter, Double bendRadius, Double verticalLength, Double horizontalLength, Int32 groupIndex)
        {
            Double textureScale = GetBarTextureScale(diameter);
            GetBarBendRadius(diameter);
            // offset is the centerline radius of the bend and also the X and Z distance the bend
            // covers. Example: diameter 12 with the 0.21 radius BuildModel2 passes gives offset =
            // 6 + 0.21 = 6.21.
            Double offset = diameter / 2.0 + bendRadius;
            // The vertical line is clamped to at least 1, so the sweep path's line segment never
            // has zero length. The horizontal length has no clamp and becomes zero or negative
            // when horizontalLength is no more than offset plus half the diameter.
            Double vertical = Math.Max(1.0, verticalLength - offset - diameter / 2.0);
            Double horizontal = horizontalLength - offset - diameter / 2.0;

            Mesh straightBar = Mesh.CreateCylinder(diameter / 2.0, new Point3D(0, 0, 0), new Point3D(0, 0, horizontal), 150, Mesh.natureType.Smooth);
            straightBar.Selectable = false;
            straightBar.GroupIndex = groupIndex;
            straightBar.Color = Color.FromArgb(255, 196, 98, 5);
            straightBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011352), textureMappingType.Cylindrical, textureScale, 0.05);
            // The +90° turn about Y maps the cylinder from 0..horizontal on Z to 0..horizontal on
            // X. The shift then spans it from -horizontal-offset to -offset at height
            // -vertical-offset, which is bendEnd, so the straight leg starts where the arc ends.
            // The move to position must come before the rotation about Z, because that rotation
            // pivots on position.
            straightBar.Rotate(Utility.DegToRad(90.0), Vector3D.AxisY);
            straightBar.Translate(-horizontal - offset, 0, -vertical - offset);
            straightBar.Translate(position.X, position.Y, position.Z);
            straightBar.Rotate(Utility.DegToRad(angle), Vector3D.AxisZ, position);
            listMeshRebarBetonBestandLage.Add(straightBar);

            Point3D bendCenter = new Point3D(-offset, 0, -vertical);
            Point3D pathStart = new Point3D(0, 0, 0);
            Point3D bendStart = new Point3D(0, 0, -vertical);
            Point3D bendEnd = new Point3D(-offset, 0, bendStart.Z - offset);
            Arc bend = new Arc(bendCenter, bendStart, bendEnd);
            CompositeCurve path = new CompositeCurve(new ICurve[] { new Line(pathStart, bendStart), bend });
            Circle profile = new Circle(Plane.XY, diameter / 2.0);
            Mesh bentBar = path.SweepAsMesh(profile, 0.01, sweepMethodType.RotationMinimizingFrames, Mesh.natureType.RichSmooth);
            bentBar.GroupIndex = groupIndex;
            bentBar.ColorMethod = colorMethodType.byEntity;
            bentBar.Color = Color.DodgerBlue;
            bentBar.ApplyMaterial(Resources2.StringTable.DecodeString(1011396), textureMappingType.Cylindrical, textureScale, textureScale);
            bentBar.Translate(position.X, position.Y, position.Z);
            bentBar.Rotate(Utility.DegToRad(angle), Vector3D.AxisZ, position);
            listMeshRebarBetonBestandLage.Add(bentBar);

            Mesh topCap = Mesh.CreateCylinder(diameter / 2.0, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), 150, Mesh.natureType.Smooth);
            topCap.Selectable = false;
            topCap.ColorMethod = colorMethodType.byEntity;
            topCap.Color = Color.FromArgb(188, 132, 84);
            topCap.Translate(position.X, position.Y, position.Z);
            listMeshRebarBetonBestandLage.Add(topCap);

            Mesh endCap = Mesh.CreateCylinder(diameter / 2.0, new Point3D(0, 0, 0), new Point3D(0, 0, 0.2), 150, Mesh.natureType.Smooth);
            endCap.Selectable = false;
            endCap.ColorMethod = colorMethodType.byEntity;
            endCap.Color = Color.FromArgb(188, 132, 84);
            // The -90° turn about Y maps the disc to X from 0 to -0.2, and the +0.1 in the shift
            // centers it on the far end of the straight leg.
            endCap.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisY);
            endCap.Translate(-horizontal - offset + 0.1, 0, -vertical - offset);
            endCap.Translate(position.X, position.Y, position.Z);
            endCap.Rotate(Utility.DegToRad(angle), Vector3D.AxisZ, position);
            listMeshRebarBetonBestandLage.Add(endCap);
        }

        /// <summary>
        /// The Bend case: the members, straight bars, loads and dimensions of the loop model, plus
        /// one bent bar per position in each layer of the existing member. A bent bar drops from
        /// the top layer at the front face (first layer) or the back face (second layer) and runs
        /// along the bottom layer. pinSolid and spacerSolid enclose the bent bars of each layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildModel2(System.ComponentModel.BackgroundWorker worker)
        {
            BuildGeometry(worker);
            var primary = GetProject().BauteilBestand.GetPrimaryUnit();
            var secondary = GetProject().BauteilBestand.GetSecondaryUnit();
            for (int layer = 0; layer < 2; layer++)
            {
                var unit = layer == 0 ? primary : secondary;
                Double diameter = unit.GetBaseValue();
                Double barLength = GetProject().BauteilBestand.GetDepth() - unit.GetThreshold() - 0.02;
                // The vertical leg runs from the top layer's axis to the bottom layer's axis, as the
                // straight bars of BuildGeometry place them.
                Double top = -diameter / 2 - primary.GetWeight() - 0.2;
                Double bottom = -GetProject().BauteilBestand.GetHeight() + diameter / 2 + 0.2 + secondary.GetTolerance();
                Double front = -BestandHalfExtents.Y + unit.GetThreshold() + 0.01;
                Double y = layer == 0 ? front : front + barLength;
                Double x0 = -BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + unit.GetOffset() + diameter / 2 + 0.1;
                List<Mesh> meshes = layer == 0 ? frontMeshes : topMeshes;
                // Passing top - bottom + diameter/2 as verticalLength makes AddBentBarMeshes
                // compute vertical = top - bottom - offset, so the straight leg's axis lands at Z
                // = bottom unless the clamp to 1 applies. Passing barLength puts the straight
                // leg's end barLength - diameter/2 from the vertical axis.
                for (int i = 0; i < unit.GetPriority(); i++)
                {
                    // -90° turns the horizontal leg to +Y from the front face, +90° to -Y from the back.
                    AddBentBarMeshes(meshes, new Point3D(x0 + i * unit.GetRate(), y, top), layer == 0 ? -90.0 : 90.0, diameter, GetBarBendRadius(diameter),
                        top - bottom + diameter / 2, barLength, layer == 0 ? GetScene().GetExistingPrimaryGroup() : GetScene().GetExistingSecondaryGroup());
                }
                // In X the box spans every bar of the layer plus half a diameter and a margin of 1
                // on each side. In Y it runs from front - 1 over barLength + 2, and in Z from half
                // a diameter below bottom to half a diameter above top, again with a margin of 1.
                // It is built and stored even when GetPriority() is zero.
                Solid box = Solid.CreateBox(((unit.GetPriority() - 1) * unit.GetRate()) + diameter + 2, barLength + 2, top - bottom + diameter + 2);
                box.Translate(x0 - diameter / 2 - 1, front - 1, bottom - diameter / 2 - 1);
                if (layer == 0) pinSolid = box; else spacerSolid = box;
            }
        }

        /// <summary>
        /// Returns start, then indexA - 1 points about 35.1 apart along the axis and direction
        /// chosen by mode, then end. Each step adds a random integer in [-gridDivisions,
        /// gridDivisions) along the axis. Each point also moves across the axis from start by a
        /// random integer in [-7, 7), because RebarGroupIndex is set to 7 first. Intermediate
        /// points take end.Z, and indexA and RebarGroupIndex stay changed after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.IList<Point3D> CreateSpacedPoints(Point3D start, Point3D end, CurveJoinMode mode)
        {
            RebarGroupIndex = 7;
            Double x, y;
            IList<Point3D> points = new List<Point3D>();
            points.Clear();
            points.Add(start);
            switch (mode)
            {
                case CurveJoinMode.PositiveX:
                    // Example: start.X 0 and end.X 110 give 3.13, so indexA is 3, adding points
                    // near 35.1 and 70.2 for four points in all. A span under 70.2, or an end on
                    // the wrong side for the mode, adds no intermediate point.
                    indexA = Convert.ToInt32(Math.Truncate((end.X - start.X) / 35.1));
                    x = start.X;
                    for (int i = 0; i < indexA - 1; i++)
                    {
                        x = x + 35.1 + random.Next(-gridDivisions, gridDivisions);
                        points.Add(new Point3D(x, start.Y + random.Next(-RebarGroupIndex, RebarGroupIndex), end.Z));
                    }
                    break;
                case CurveJoinMode.NegativeX:
                    indexA = Convert.ToInt32(Math.Truncate((start.X - end.X) / 35.1));
                    x = start.X;
                    for (int i = 0; i < indexA - 1; i++)
                    {
                        x = x - 35.1 + random.Next(-gridDivisions, gridDivisions);
                        points.Add(new Point3D(x, start.Y + random.Next(-RebarGroupIndex, RebarGroupIndex), end.Z));
                    }
                    break;
                case CurveJoinMode.PositiveY:
                    indexA = Convert.ToInt32(Math.Truncate((end.Y - start.Y) / 35.1));
                    y = start.Y;
                    for (int i = 0; i < indexA - 1; i++)
                    {
                        y = y + 35.1 + random.Next(-gridDivisions, gridDivisions);
                        points.Add(new Point3D(start.X + random.Next(-RebarGroupIndex, RebarGroupIndex), y, end.Z));
                    }
                    break;
                case CurveJoinMode.NegativeY:
                    indexA = Convert.ToInt32(Math.Truncate((start.Y - end.Y) / 35.1));
                    y = start.Y;
                    for (int i = 0; i < indexA - 1; i++)
                    {
                        y = y - 35.1 + random.Next(-gridDivisions, gridDivisions);
                        points.Add(new Point3D(start.X + random.Next(-RebarGroupIndex, RebarGroupIndex), y, end.Z));
                    }
                    break;
            }
            points.Add(end);
            return points;
        }

        /// <summary>
        /// The diameter is scaled by ten and rounded by Convert.ToInt32, so 11.96 becomes 120 and
        /// is accepted, while 4.5 becomes 45 and throws. Every accepted diameter gets the same
        /// scale, 0.35.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Double GetBarTextureScale(Double diameter)
        {
            switch (Convert.ToInt32(diameter * 10.0))
            {
                case 50:
                case 55:
                case 60:
                case 65:
                case 70:
                case 75:
                case 80:
                case 85:
                case 90:
                case 100:
                case 120:
                case 130:
                case 140:
                case 160:
                case 180:
                case 200:
                case 220:
                case 240:
                case 250:
                case 260:
                case 280:
                case 300:
                case 320:
                case 340:
                case 360:
                case 400:
                    return 0.35;
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1011440));
            }
        }

        /// <summary>
        /// Uses the same key as GetBarTextureScale, so both accept the same diameters. The radius
        /// never decreases as the diameter grows and reaches 0.75 for both 36 and 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Double GetBarBendRadius(Double diameter)
        {
            switch (Convert.ToInt32(diameter * 10.0))
            {
                case 50: return 0.1;
                case 55: return 0.11;
                case 60: return 0.12;
                case 65: return 0.13;
                case 70: return 0.14;
                case 75: return 0.15;
                case 80: return 0.16;
                case 85: return 0.17;
                case 90: return 0.19;
                case 100: return 0.2;
                case 120: return 0.21;
                case 130: return 0.218;
                case 140: return 0.23;
                case 160: return 0.24;
                case 180: return 0.25;
                case 200: return 0.26;
                case 220: return 0.31;
                case 240: return 0.36;
                case 250: return 0.41;
                case 260: return 0.46;
                case 280: return 0.51;
                case 300: return 0.56;
                case 320: return 0.61;
                case 340: return 0.66;
                case 360: return 0.75;
                case 400: return 0.75;
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1011452));
            }
        }

        /// <summary>
        /// Runs once, before the class is first used, and sets the shared LabelFont at 14 pt bold
        /// and SubtitleFont at 10 pt bold, with font names taken from the string table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ComponentModelBuilder()
        {
            LabelFont = new Font(Resources2.StringTable.DecodeString(1011464), 14.0f, FontStyle.Bold);
            SubtitleFont = new Font(Resources2.StringTable.DecodeString(1011480), 10.0f, FontStyle.Bold);
        }
    }
}
