/*
 * Lays a rectilinear grid over a square, circular or diamond region, keeps three coefficients per
 * grid vertex, and renders one of them as a colored stress bitmap. A map comes from one of the
 * Create factories, whose coordinate lists start as {0, extent}. OffsetPoint can insert extra grid
 * lines. Refine then subdivides the spans and builds the Vertex and Quad arrays that every later
 * method reads, so the cell array is null until Refine has run. FlagBoundaryCells and
 * FlagCellsAtPoints activate vertices on axis-aligned profile segments and points, SetCellValue
 * writes coefficients by vertex index, and Interpolate smooths them over a window before
 * RenderBitmap draws them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using Geometry;
using Mesh;
using Profiles.Geometry;
using Quads;
using Resources2;
using Tolerance;
using Units;

namespace SurfaceMapping
{
    internal partial class ProfileMap
    {
        /// <summary>
        /// Border of the mapped region. CreateClipRegion turns it into the clip shape of the
        /// rendered map, and any value outside these three is drawn as a rectangle by its default
        /// branch.
        /// </summary>
        public enum RegionShape
        {
            Square = 0,
            Circle = 1,
            Diamond = 2,
        }

        /// <summary>
        /// Width and height of the region's bounding box. MinStepX and MinStepY take one twentieth
        /// of each axis as the coarse grid step.
        /// </summary>
        private Vector2D extent;
        /// <summary>
        /// Lower bound for the coarse step in MinStepX and MinStepY, so a small extent cannot push
        /// the step below it.
        /// </summary>
        private double minCellSize;
        private RegionShape shape;
        private bool isMeshed = false;
        /// <summary>
        /// Grid line positions along each axis. They start as the two borders and can grow through
        /// OffsetPoint, and Refine replaces them with the subdivided lists. Column and row indices
        /// into cells and quads are positions in these lists.
        /// </summary>
        private ToleranceList xCoordinates;
        private ToleranceList yCoordinates;
        /// <summary>
        /// Grid vertices indexed [x, y] in the order of xCoordinates and yCoordinates. Only Refine
        /// assigns it.
        /// </summary>
        private Vertex[,] cells;
        /// <summary>
        /// Quad [x, y] has the corner vertices [x, y], [x+1, y], [x+1, y+1] and [x, y+1], so this
        /// array is one smaller than cells on each axis.
        /// </summary>
        private Quad[,] quads;

        public Vector2D Extent()
        {
            return extent;
        }

        public void SetExtent(Vector2D value)
        {
            extent = value;
        }

        public double MinCellSize()
        {
            return minCellSize;
        }

        public void SetMinCellSize(double value)
        {
            minCellSize = value;
        }

        internal RegionShape Shape()
        {
            return shape;
        }

        internal void SetShape(RegionShape value)
        {
            shape = value;
        }

        private bool IsMeshed()
        {
            return isMeshed;
        }

        private void SetIsMeshed(bool value)
        {
            isMeshed = value;
        }

        private ToleranceList XCoordinates()
        {
            return xCoordinates;
        }

        private void SetXCoordinates(ToleranceList value)
        {
            xCoordinates = value;
        }

        private ToleranceList YCoordinates()
        {
            return yCoordinates;
        }

        private void SetYCoordinates(ToleranceList value)
        {
            yCoordinates = value;
        }

        /// <summary>
        /// Returns the live array, so writes through it change the map's own vertices.
        /// </summary>
        internal Vertex[,] Cells()
        {
            return cells;
        }

        private void SetCells(Vertex[,] value)
        {
            cells = value;
        }

        internal Quad[,] Quads()
        {
            return quads;
        }

        private void SetQuads(Quad[,] value)
        {
            quads = value;
        }

        /// <summary>
        /// Takes the per-component maximum of the first three coefficients over all vertices. Each
        /// entry starts at 0, so a component whose values are all negative reports 0.
        /// </summary>
        internal double[] MaxCellValues()
        {
            double[] array = new double[3];
            for (int i = 0; i < Cells().GetLength(0); i++)
            {
                for (int j = 0; j < Cells().GetLength(1); j++)
                {
                    array[0] = Math.Max(array[0], Cells()[i, j].GetCoefficients()[0]);
                    array[1] = Math.Max(array[1], Cells()[i, j].GetCoefficients()[1]);
                    array[2] = Math.Max(array[2], Cells()[i, j].GetCoefficients()[2]);
                }
            }
            return array;
        }

        /// <summary>
        /// Called only by the Create factories, which then set the shape. Both coordinate lists
        /// begin with just 0 and the extent, so an unrefined map has a single span per axis.
        /// </summary>
        private ProfileMap(Vector2D aabb, double cellSize)
        {
            SetExtent(aabb);
            SetMinCellSize(cellSize);
            SetIsMeshed(false);
            SetXCoordinates(new ToleranceList { 0.0, aabb.X() });
            SetYCoordinates(new ToleranceList { 0.0, aabb.Y() });
        }

        /// <summary>
        /// Passes each coordinate through its axis list's Canonicalize. SnapToNearest below makes
        /// the same two calls.
        /// </summary>
        internal Vector2 SnapToGrid(Vector2 cad)
        {
            return new Vector2(XCoordinates().Canonicalize(cad.GetX()), YCoordinates().Canonicalize(cad.GetY()));
        }

        /// <summary>
        /// Registers a point's X and Y with FindOrAdd, using a tolerance of one tenth of the coarse
        /// step (0.5 when MinStepX is 5). Coordinates held in the lists when Refine runs stay in
        /// its output as span ends, so points given here before Refine fall on grid lines.
        /// </summary>
        internal Vector2 OffsetPoint(Vector2 cad)
        {
            return new Vector2(XCoordinates().FindOrAdd(cad.GetX(), MinStepX() * 0.1), YCoordinates().FindOrAdd(cad.GetY(), MinStepY() * 0.1));
        }

        internal Vector2 SnapToNearest(Vector2 cad)
        {
            return new Vector2(XCoordinates().Canonicalize(cad.GetX()), YCoordinates().Canonicalize(cad.GetY()));
        }

        internal static ProfileMap CreateRectangle(Vector2D aabb, double cellSize)
        {
            ProfileMap map = new ProfileMap(aabb, cellSize);
            map.SetShape(RegionShape.Square);
            return map;
        }

        /// <summary>
        /// The circle uses a square bounding box of side diameter. The circle only becomes the
        /// render clip; Refine still grids the full square.
        /// </summary>
        internal static ProfileMap CreateEllipse(double diameter, double cellSize)
        {
            ProfileMap map = new ProfileMap(new Vector2D(diameter, diameter), cellSize);
            map.SetShape(RegionShape.Circle);
            return map;
        }

        internal static ProfileMap CreateDiamond(Vector2D aabb, double cellSize)
        {
            ProfileMap map = new ProfileMap(aabb, cellSize);
            map.SetShape(RegionShape.Diamond);
            return map;
        }

        /// <summary>
        /// Coarse step is the larger of the minimum cell size and one twentieth of the extent. For
        /// an X extent of 100 and a cell size of 2, this is max(2, 5) = 5.
        /// </summary>
        public double MinStepX()
        {
            return Math.Max(this.MinCellSize(), this.Extent().X() / 20.0);
        }

        public double MinStepY()
        {
            return Math.Max(this.MinCellSize(), this.Extent().Y() / 20.0);
        }

        /// <summary>
        /// Rebuilds the grid. Every span of the sorted coordinate lists is cut into equal pieces no
        /// longer than the step, and every existing coordinate stays as a span end. Fresh Vertex
        /// and Quad arrays then replace any earlier cells, flags and coefficients, so flagging and
        /// value setting must come after this call.
        /// </summary>
        public void Refine(double refinement)
        {
            XCoordinates().Sort();
            YCoordinates().Sort();
            // Smallest gap between neighbouring lines, taken over both axes together, so a narrow
            // gap on one axis also caps the step on the other.
            double minGap = double.MaxValue;
            for (int i = 0; i < XCoordinates().Count - 1; i++)
            {
                minGap = Math.Min(XCoordinates()[i + 1] - XCoordinates()[i], minGap);
            }
            for (int j = 0; j < YCoordinates().Count - 1; j++)
            {
                minGap = Math.Min(YCoordinates()[j + 1] - YCoordinates()[j], minGap);
            }
            ToleranceList refinedX = new ToleranceList();
            // The step is the coarse step divided by refinement, but never more than ten times the
            // smallest gap. Example: extent 100 by 50, cell size 2, refinement 1, lists {0, 100}
            // and {0, 50}. Then minGap is 50 and stepX = min(5, 500) = 5.
            double stepX = Math.Min(MinStepX() / refinement, minGap * 10.0);
            for (int k = 0; k < XCoordinates().Count - 1; k++)
            {
                refinedX.Add(XCoordinates()[k]);
                double spanX = XCoordinates()[k + 1] - XCoordinates()[k];
                // Ceiling keeps every piece at most stepX long. A span of 100 with step 5 gives 20
                // pieces, adding 5, 10, ..., 95 between the ends; a span of 12 with step 5 gives 3
                // pieces of 4.
                int countX = (int)Math.Ceiling(spanX / stepX);
                for (int l = 1; l < countX; l++)
                {
                    refinedX.Add(XCoordinates()[k] + l * spanX / countX);
                }
            }
            // The loop adds only the left end of each span, so the last coordinate is appended
            // here.
            refinedX.Add(XCoordinates()[XCoordinates().Count - 1]);
            SetXCoordinates(refinedX);
            YCoordinates().Sort();
            ToleranceList refinedY = new ToleranceList();
            double stepY = Math.Min(this.MinStepY() / refinement, minGap * 10.0);
            for (int m = 0; m < YCoordinates().Count - 1; m++)
            {
                refinedY.Add(YCoordinates()[m]);
                double spanY = YCoordinates()[m + 1] - YCoordinates()[m];
                int countY = (int)Math.Ceiling(spanY / stepY);
                for (int n = 1; n < countY; n++)
                {
                    refinedY.Add(YCoordinates()[m] + n * spanY / countY);
                }
            }
            refinedY.Add(YCoordinates()[YCoordinates().Count - 1]);
            SetYCoordinates(refinedY);
            SetCells(new Vertex[refinedX.Count, refinedY.Count]);
            for (int x = 0; x < refinedX.Count; x++)
            {
                for (int y = 0; y < refinedY.Count; y++)
                {
                    Cells()[x, y] = new Vertex(new Vector2(refinedX[x], refinedY[y]));
                }
            }
            SetQuads(new Quad[refinedX.Count - 1, refinedY.Count - 1]);
            for (int x = 0; x < refinedX.Count - 1; x++)
            {
                for (int y = 0; y < refinedY.Count - 1; y++)
                {
                    // Corners are listed in order around the cell: (x, y), (x+1, y), (x+1, y+1),
                    // (x, y+1).
                    Quads()[x, y] = new Quad(Cells()[x, y], Cells()[x + 1, y], Cells()[x + 1, y + 1], Cells()[x, y + 1]);
                }
            }
            // Gives consecutive indices in x-major order only to vertices for which HasMarkedQuad
            // is true; CellById and SetCellValue find vertices by these numbers. Quads are
            // numbered separately below, starting again at 0.
            int index = 0;
            for (int x = 0; x < Cells().GetLength(0); x++)
            {
                for (int y = 0; y < Cells().GetLength(1); y++)
                {
                    if (Cells()[x, y].HasMarkedQuad())
                    {
                        Cells()[x, y].SetIndex(index);
                        index++;
                    }
                }
            }
            index = 0;
            for (int x = 0; x < Quads().GetLength(0); x++)
            {
                for (int y = 0; y < Quads().GetLength(1); y++)
                {
                    if (Quads()[x, y].GetIsMarked())
                    {
                        Quads()[x, y].SetIndex(index);
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Activates the vertices lying on profile segments. Segment i runs from
        /// lstProfilPoints[lstStart[i]] to lstProfilPoints[lstEnd[i]]. Only horizontal and vertical
        /// segments are handled; any other throws NotImplementedException. The row or column is
        /// matched with AlmostEquals, but the range test along the segment uses plain inclusive
        /// comparisons, and a segment whose line matches no grid line flags nothing.
        /// </summary>
        internal void FlagBoundaryCells(List<Vector2> lstProfilPoints, int[] lstStart, int[] lstEnd)
        {
            for (int i = 0; i < lstStart.Length; i++)
            {
                Vector2 start = lstProfilPoints[lstStart[i]];
                Vector2 end = lstProfilPoints[lstEnd[i]];
                // Horizontal segment: the row is found by the Y of its column-0 vertex, which
                // works because all vertices in a row share one Y.
                if (UnitConversions.AlmostEquals(start.GetY(), end.GetY()))
                {
                    for (int j = 0; j < Cells().GetLength(1); j++)
                    {
                        if (!UnitConversions.AlmostEquals(Cells()[0, j].GetPosition().GetY(), start.GetY()))
                        {
                            continue;
                        }
                        for (int k = 0; k < Cells().GetLength(0); k++)
                        {
                            if (Cells()[k, j].GetPosition().GetX() >= Math.Min(start.GetX(), end.GetX()) && Cells()[k, j].GetPosition().GetX() <= Math.Max(start.GetX(), end.GetX()))
                            {
                                Cells()[k, j].SetIsActive(true);
                            }
                        }
                    }
                    // Skips the vertical branch. A zero-length segment has equal Y values and is
                    // therefore handled here as horizontal.
                    continue;
                }
                if (!UnitConversions.AlmostEquals(start.GetX(), end.GetX()))
                {
                    throw new NotImplementedException(StringTable.DecodeString(1021052));
                }
                // Vertical segment: the same search with the axes swapped, matching each column by
                // the X of its row-0 vertex.
                for (int l = 0; l < Cells().GetLength(0); l++)
                {
                    if (!UnitConversions.AlmostEquals(Cells()[l, 0].GetPosition().GetX(), start.GetX()))
                    {
                        continue;
                    }
                    for (int m = 0; m < Cells().GetLength(1); m++)
                    {
                        if (Cells()[l, m].GetPosition().GetY() >= Math.Min(start.GetY(), end.GetY()) && Cells()[l, m].GetPosition().GetY() <= Math.Max(start.GetY(), end.GetY()))
                        {
                            Cells()[l, m].SetIsActive(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Activates the vertex at each given point. The row is chosen by Y, then only the first
        /// column in it whose X matches within AlmostEquals; a point on no grid line flags nothing.
        /// </summary>
        internal void FlagCellsAtPoints(List<Vector2> lstProfilPoints)
        {
            foreach (Vector2 item in lstProfilPoints)
            {
                for (int i = 0; i < Cells().GetLength(1); i++)
                {
                    if (!UnitConversions.AlmostEquals(Cells()[0, i].GetPosition().GetY(), item.GetY()))
                    {
                        continue;
                    }
                    for (int j = 0; j < Cells().GetLength(0); j++)
                    {
                        if (UnitConversions.AlmostEquals(Cells()[j, i].GetPosition().GetX(), item.GetX()))
                        {
                            Cells()[j, i].SetIsActive(true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds a vertex by its position through IndexOf on the two lists, which must be ordered
        /// like the table's axes. A coordinate not found gives -1, and the array access then
        /// throws.
        /// </summary>
        internal static Vertex LookupCell(Vertex[,] nodeTable, IList<double> sortedListX, IList<double> sortedListY, Vector2 coordinate)
        {
            int indexX = sortedListX.IndexOf(coordinate.GetX());
            int indexY = sortedListY.IndexOf(coordinate.GetY());
            return nodeTable[indexX, indexY];
        }

        internal Vertex FindCell(Vector2 coordinate)
        {
            return LookupCell(Cells(), XCoordinates(), YCoordinates(), coordinate);
        }

        /// <summary>
        /// Linear scan in x-major order. The first vertex carrying the id is returned, and an
        /// unknown id returns null.
        /// </summary>
        public Vertex CellById(int id)
        {
            for (int i = 0; i < Cells().GetLength(0); i++)
            {
                for (int j = 0; j < Cells().GetLength(1); j++)
                {
                    if (Cells()[i, j].GetIndex() == id)
                    {
                        return Cells()[i, j];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Writes one coefficient of a vertex numbered by Refine; the coefficient slots are read as
        /// 0 to 2 elsewhere. For an id no vertex has, CellById returns null and the write throws
        /// NullReferenceException.
        /// </summary>
        public void SetCellValue(int id, int component, double value)
        {
            CellById(id).GetCoefficients()[component] = value;
        }

        /// <summary>
        /// Renders at 1024 pixels on the longer axis. rangeStress is the value at which colors
        /// saturate, minText and maxText label the scale, and useHot selects grayscale instead of
        /// the blue-to-red hue scale.
        /// </summary>
        internal Bitmap RenderBitmap(double rangeStress, string maxText, string minText, bool useHot, bool displayScale)
        {
            return RenderStressMap(Cells(), 1024, 1024, rangeStress, maxText, minText, useHot, displayScale, Shape());
        }

        /// <summary>
        /// Builds the clip shape in pixel coordinates, with its bounding box at the origin.
        /// Non-positive sizes become 1 so a shape is still made. Diamond joins the midpoints of the
        /// four box edges, and all sizes are rounded with Convert.ToInt32.
        /// </summary>
        private static System.Drawing.Region CreateClipRegion(double width, double height, RegionShape border)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            if (width <= 0.0)
            {
                width = 1.0;
            }
            if (height <= 0.0)
            {
                height = 1.0;
            }
            switch (border)
            {
                default:
                    graphicsPath.AddRectangle(new System.Drawing.Rectangle(0, 0, Convert.ToInt32(width), Convert.ToInt32(height)));
                    break;
                case RegionShape.Circle:
                    graphicsPath.AddEllipse(0, 0, Convert.ToInt32(width), Convert.ToInt32(height));
                    break;
                case RegionShape.Diamond:
                    {
                        System.Drawing.Point[] points = new System.Drawing.Point[4]
                        {
                            new System.Drawing.Point(Convert.ToInt32(width / 2.0), 0),
                            new System.Drawing.Point(Convert.ToInt32(width), Convert.ToInt32(height / 2.0)),
                            new System.Drawing.Point(Convert.ToInt32(width / 2.0), Convert.ToInt32(height)),
                            new System.Drawing.Point(0, Convert.ToInt32(height / 2.0))
                        };
                        graphicsPath.AddLines(points);
                        break;
                    }
            }
            return new System.Drawing.Region(graphicsPath);
        }

        /// <summary>
        /// Draws each grid cell as an eight-point polygon filled with a path gradient. Corner
        /// values sit at the corners, their pairwise means at the edge midpoints, and the overall
        /// mean at the centre, so colors blend across cells. Only one coefficient is drawn: the
        /// component FindMaxStress reports as holding the largest value.
        /// </summary>
        private static Bitmap RenderStressMap(Vertex[,] nodeTable, int xPixel, int yPixel, double rangeStress, string maxText, string minText, bool useHot, bool displayScale, RegionShape border)
        {
            FindMaxStress(nodeTable, out double maxStress, out int stressIndex);
            // The last vertex is taken as the far corner, which holds when the lists are sorted
            // and start at 0, as Refine leaves them.
            Vector2 corner = nodeTable[nodeTable.GetLength(0) - 1, nodeTable.GetLength(1) - 1].GetPosition();
            // Dividing by the larger side keeps the aspect ratio. For a 200 by 100 region, scale
            // is 200, giving a 1024 by 512 pixel map.
            double scale = Math.Max(corner.GetX(), corner.GetY());
            double mapWidth = xPixel * corner.GetX() / scale;
            double mapHeight = yPixel * corner.GetY() / scale;
            System.Drawing.Font font = new System.Drawing.Font(StringTable.DecodeString(1021166), 18f);
            System.Drawing.Size size = new System.Drawing.Size(0, 0);
            if (minText != "")
            {
                size = TextRenderer.MeasureText(minText, font);
            }
            // Extra width is 34 pixels for the scale bar when shown, plus the measured width of
            // minText, which also has to hold maxText. With empty minText the size stays 0 and no
            // text column is added.
            Bitmap bitmap = new Bitmap(Convert.ToInt32(mapWidth + (displayScale ? 34 : 0) + size.Width), Convert.ToInt32(mapHeight));
            int height = bitmap.Height;
            int width = bitmap.Width;
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(Brushes.White, 0, 0, width, height);
                // Anything outside the region shape is clipped, leaving the white fill visible
                // there.
                graphics.Clip = CreateClipRegion(mapWidth, mapHeight, border);
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                for (int i = 0; i < nodeTable.GetLength(1) - 1; i++)
                {
                    for (int j = 0; j < nodeTable.GetLength(0) - 1; j++)
                    {
                        // Grid positions become pixels through the factors xPixel/scale and
                        // yPixel/scale. Corners are passed as (j, i+1), (j+1, i+1), (j+1, i), (j,
                        // i), and BuildOctagon flips Y against mapHeight so that larger Y is drawn
                        // higher.
                        System.Drawing.Point[] array = BuildOctagon(new System.Drawing.Point(Convert.ToInt32(nodeTable[j, i + 1].GetPosition().GetX() * xPixel / scale), Convert.ToInt32(nodeTable[j, i + 1].GetPosition().GetY() * yPixel / scale)), new System.Drawing.Point(Convert.ToInt32(nodeTable[j + 1, i + 1].GetPosition().GetX() * xPixel / scale), Convert.ToInt32(nodeTable[j + 1, i + 1].GetPosition().GetY() * yPixel / scale)), new System.Drawing.Point(Convert.ToInt32(nodeTable[j + 1, i].GetPosition().GetX() * xPixel / scale), Convert.ToInt32(nodeTable[j + 1, i].GetPosition().GetY() * yPixel / scale)), new System.Drawing.Point(Convert.ToInt32(nodeTable[j, i].GetPosition().GetX() * xPixel / scale), Convert.ToInt32(nodeTable[j, i].GetPosition().GetY() * yPixel / scale)), mapHeight);
                        // Values are passed in the same corner order, so each of the eight values
                        // lines up with its octagon point.
                        double[] arrayAverage = InterpolateCorners(nodeTable[j, i + 1].GetCoefficients()[stressIndex], nodeTable[j + 1, i + 1].GetCoefficients()[stressIndex], nodeTable[j + 1, i].GetCoefficients()[stressIndex], nodeTable[j, i].GetCoefficients()[stressIndex]);
                        System.Drawing.Color[] buffer = ComputeColors(arrayAverage, rangeStress, useHot);
                        // array[1] carries the centre X and array[3] the centre Y, so this is the
                        // pixel centre of the cell.
                        System.Drawing.Point point = new System.Drawing.Point(array[1].X, array[3].Y);
                        // The mean of the eight values equals the mean of the four corners,
                        // because the midpoints average to the same. Corners 0, 2, 4, 6 give 3.
                        double average = arrayAverage.Average();
                        PathGradientBrush pathGradientBrush = new PathGradientBrush(array);
                        pathGradientBrush.CenterPoint = point;
                        pathGradientBrush.CenterColor = (useHot ? GrayColor(255.0 - average * 255.0 / rangeStress) : HsvToColor(240.0 - average * 240.0 / rangeStress, 1.0, 1.0));
                        pathGradientBrush.SurroundColors = buffer;
                        PathGradientBrush brush = pathGradientBrush;
                        graphics.FillPolygon(brush, array, FillMode.Winding);
                        brush.Dispose();
                    }
                }
                Brush textBrush = (useHot ? Brushes.White : Brushes.Black);
                // The clip is widened to the whole bitmap so the bar and labels beside the map can
                // be drawn.
                graphics.Clip = CreateClipRegion(width, height, RegionShape.Square);
                if (displayScale)
                {
                    // A 24-pixel bar whose gradient runs from the bottom edge up past the top,
                    // putting the low-end color (blue, or white in hot mode) at the bottom. Since
                    // the bitmap is mapWidth + 34 + text width wide, the bar spans mapWidth + 10
                    // to mapWidth + 34.
                    graphics.FillRectangle(CreateScaleBrush(new System.Drawing.Point(width - size.Width - 12, height), new System.Drawing.Point(width - size.Width - 12, -1), useHot), new System.Drawing.Rectangle(width - 24 - size.Width, 0, 24, height));
                }
                if (minText != "")
                {
                    // Labels start 2 pixels right of the bar, or of the map without it. minText
                    // goes at the top edge and maxText at the bottom, offset by minText's measured
                    // height.
                    graphics.DrawString(minText, font, textBrush, new System.Drawing.Point(Convert.ToInt32((displayScale ? 34 : 0) + mapWidth + 2.0), 0));
                    graphics.DrawString(maxText, font, textBrush, new System.Drawing.Point(Convert.ToInt32((displayScale ? 34 : 0) + mapWidth + 2.0), Convert.ToInt32(mapHeight - size.Height)));
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Vertical legend brush. The five evenly spaced stops from blue through cyan, green and
        /// yellow to red follow HsvToColor's hue 240 to 0, and the hot variant runs white to black
        /// like GrayColor. InterpolationColors replaces the transparent start and end colors.
        /// </summary>
        private static LinearGradientBrush CreateScaleBrush(System.Drawing.Point start, System.Drawing.Point end, bool useHot)
        {
            float[] positions = ((!useHot) ? new float[5] { 0f, 0.25f, 0.5f, 0.75f, 1f } : new float[2] { 0f, 1f });
            System.Drawing.Color[] colors = ((!useHot) ? new System.Drawing.Color[5]
            {
                System.Drawing.Color.FromArgb(0, 0, 255),
                System.Drawing.Color.FromArgb(0, 255, 255),
                System.Drawing.Color.FromArgb(0, 255, 0),
                System.Drawing.Color.FromArgb(255, 255, 0),
                System.Drawing.Color.FromArgb(255, 0, 0)
            } : new System.Drawing.Color[2]
            {
                System.Drawing.Color.FromArgb(255, 255, 255),
                System.Drawing.Color.FromArgb(0, 0, 0)
            });
            System.Drawing.Drawing2D.ColorBlend colorBlend = new System.Drawing.Drawing2D.ColorBlend();
            colorBlend.Colors = colors;
            colorBlend.Positions = positions;
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(start, end, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent);
            linearGradientBrush.InterpolationColors = colorBlend;
            return linearGradientBrush;
        }

        /// <summary>
        /// Scans all three components of every vertex and keeps the one holding the single largest
        /// value. Only strictly larger values replace the best, so ties go to the lower component,
        /// and if no value exceeds 0 the result is component 0 with maximum 0.
        /// </summary>
        private static void FindMaxStress(Vertex[,] nodeTable, out double maxGlobalStress, out int nIndexMax)
        {
            maxGlobalStress = 0.0;
            nIndexMax = 0;
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < nodeTable.GetLength(0); j++)
                {
                    for (int k = 0; k < nodeTable.GetLength(1); k++)
                    {
                        if (nodeTable[j, k].GetCoefficients()[i] > maxGlobalStress)
                        {
                            maxGlobalStress = nodeTable[j, k].GetCoefficients()[i];
                            nIndexMax = i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expands a cell's four pixel corners into eight points: each corner followed by the
        /// midpoint of its edge to the next corner. Each midpoint reuses one coordinate of the
        /// corner before it and takes the box centre for the other, which fits an axis-aligned
        /// rectangle. Y becomes yMax - y, turning grid Y up into bitmap Y down.
        /// </summary>
        private static System.Drawing.Point[] BuildOctagon(System.Drawing.Point first, System.Drawing.Point second, System.Drawing.Point third, System.Drawing.Point fourth, double yMax)
        {
            System.Drawing.Point[] array = new System.Drawing.Point[8];
            int maxX = Math.Max(Math.Max(Math.Max(first.X, second.X), third.X), fourth.X);
            int minX = Math.Min(Math.Min(Math.Min(first.X, second.X), third.X), fourth.X);
            int maxY = Math.Max(Math.Max(Math.Max(first.Y, second.Y), third.Y), fourth.Y);
            int minY = Math.Min(Math.Min(Math.Min(first.Y, second.Y), third.Y), fourth.Y);
            int centerX = (maxX + minX) / 2;
            int centerY = (maxY + minY) / 2;
            array[0] = new System.Drawing.Point(first.X, Convert.ToInt32(yMax - first.Y));
            array[1] = new System.Drawing.Point(centerX, Convert.ToInt32(yMax - first.Y));
            array[2] = new System.Drawing.Point(second.X, Convert.ToInt32(yMax - second.Y));
            array[3] = new System.Drawing.Point(second.X, Convert.ToInt32(yMax - centerY));
            array[4] = new System.Drawing.Point(third.X, Convert.ToInt32(yMax - third.Y));
            array[5] = new System.Drawing.Point(centerX, Convert.ToInt32(yMax - third.Y));
            array[6] = new System.Drawing.Point(fourth.X, Convert.ToInt32(yMax - fourth.Y));
            array[7] = new System.Drawing.Point(fourth.X, Convert.ToInt32(yMax - centerY));
            return array;
        }

        /// <summary>
        /// Returns corner, edge mean, corner, edge mean and so on, in the corner order given.
        /// Example: 0, 2, 4, 6 gives 0, 1, 2, 3, 4, 5, 6, 3, where the last is the mean of the
        /// fourth and first.
        /// </summary>
        private static double[] InterpolateCorners(double first, double second, double third, double fourth)
        {
            double mid1 = (first + second) / 2.0;
            double mid2 = (second + third) / 2.0;
            double mid3 = (third + fourth) / 2.0;
            double mid4 = (fourth + first) / 2.0;
            return new double[8] { first, mid1, second, mid2, third, mid3, fourth, mid4 };
        }

        /// <summary>
        /// Maps each value linearly onto the color scale. In hot mode 0 becomes gray 255 (white)
        /// and rangeStress becomes 0 (black). Otherwise 0 is hue 240 (blue), rangeStress/2 is hue
        /// 120 (green) and rangeStress is hue 0 (red). Values beyond the range are clamped by the
        /// color helpers.
        /// </summary>
        private static System.Drawing.Color[] ComputeColors(double[] values, double rangeStress, bool useHot)
        {
            System.Drawing.Color[] colors = new System.Drawing.Color[8];
            for (int i = 0; i < 8; i++)
            {
                colors[i] = (useHot ? GrayColor(255.0 - values[i] * 255.0 / rangeStress) : HsvToColor(240.0 - values[i] * 240.0 / rangeStress, 1.0, 1.0));
            }
            return colors;
        }

        /// <summary>
        /// Six-sector HSV to RGB conversion, with hue clamped to 0..240 so values past either end
        /// stay blue or red; saturation and value are clamped to 0..1. With s = v = 1, h = 240 is
        /// sector 4 with fraction 0, giving t = p = 0 and color (0, 0, 255). h = 120 gives (0, 255,
        /// 0).
        /// </summary>
        private static System.Drawing.Color HsvToColor(double h, double s, double v)
        {
            if (h < 0.0)
            {
                h = 0.0;
            }
            if (h > 240.0)
            {
                h = 240.0;
            }
            if (s < 0.0)
            {
                s = 0.0;
            }
            if (s > 1.0)
            {
                s = 1.0;
            }
            if (v < 0.0)
            {
                v = 0.0;
            }
            if (v > 1.0)
            {
                v = 1.0;
            }
            int sector = Convert.ToInt32(Math.Floor(h / 60.0)) % 6;
            double fraction = h / 60.0 - Math.Floor(h / 60.0);
            v *= 255.0;
            int value = Convert.ToInt32(v);
            int p = Convert.ToInt32(v * (1.0 - s));
            int q = Convert.ToInt32(v * (1.0 - fraction * s));
            int t = Convert.ToInt32(v * (1.0 - (1.0 - fraction) * s));
            switch (sector)
            {
                case 0:
                    return System.Drawing.Color.FromArgb(value, t, p);
                case 1:
                    return System.Drawing.Color.FromArgb(q, value, p);
                case 2:
                    return System.Drawing.Color.FromArgb(p, value, t);
                case 3:
                    return System.Drawing.Color.FromArgb(p, q, value);
                case 4:
                    return System.Drawing.Color.FromArgb(t, p, value);
                default:
                    return System.Drawing.Color.FromArgb(value, p, q);
            }
        }

        /// <summary>
        /// Clamps to 0..255 and rounds, giving a gray with equal channels.
        /// </summary>
        private static System.Drawing.Color GrayColor(double val)
        {
            if (val < 0.0)
            {
                val = 0.0;
            }
            if (val > 255.0)
            {
                val = 255.0;
            }
            int level = Convert.ToInt32(val);
            return System.Drawing.Color.FromArgb(level, level, level);
        }

        /// <summary>
        /// Adds up, per component, only the negative residuals of all vertices, so every entry is 0
        /// or below.
        /// </summary>
        public double[] NegativeSums()
        {
            double[] sums = new double[3];
            foreach (Vertex vertex in Cells())
            {
                for (int k = 0; k < 3; k++)
                {
                    if (vertex.GetResiduals()[k] < 0.0)
                    {
                        sums[k] += vertex.GetResiduals()[k];
                    }
                }
            }
            return sums;
        }

        /// <summary>
        /// Smooths the coefficients by replacing each vertex's values with their mean over a
        /// fillet-wide window centred on it and clipped to the grid. A finer table is built from
        /// the original lines plus lines at each coordinate ± fillet/2 that fall strictly inside
        /// the range, and it is filled by linear interpolation. The window mean is integrated over
        /// that table, written into Cells, and the table is returned.
        /// </summary>
        internal Vertex[,] Interpolate(double fillet)
        {
            // With X lines {0, 10, 20} and fillet 4, the candidates are 2 (from 0), 8 and 12 (from
            // 10) and 18 (from 20). The candidates -2 and 22 fall outside the range, so the list
            // becomes {0, 2, 8, 10, 12, 18, 20}.
            ToleranceList refinedX = new ToleranceList();
            refinedX.AddRange(XCoordinates());
            foreach (double item in XCoordinates())
            {
                double value = item - fillet / 2.0;
                if (value > XCoordinates()[0])
                {
                    refinedX.Canonicalize(value);
                }
                value = item + fillet / 2.0;
                if (value < XCoordinates()[XCoordinates().Count - 1])
                {
                    refinedX.Canonicalize(value);
                }
            }
            refinedX.Sort();
            ToleranceList refinedY = new ToleranceList();
            refinedY.AddRange(YCoordinates());
            foreach (double item2 in YCoordinates())
            {
                double value2 = item2 - fillet / 2.0;
                if (value2 > YCoordinates()[0])
                {
                    refinedY.Canonicalize(value2);
                }
                value2 = item2 + fillet / 2.0;
                if (value2 < YCoordinates()[YCoordinates().Count - 1])
                {
                    refinedY.Canonicalize(value2);
                }
            }
            refinedY.Sort();
            Vertex[,] table = new Vertex[refinedX.Count, refinedY.Count];
            // Copies the original vertices into the larger table. Each copy holds its own
            // coefficient values, so writing the averages into Cells below leaves the table as is.
            for (int i = 0; i < XCoordinates().Count; i++)
            {
                for (int j = 0; j < YCoordinates().Count; j++)
                {
                    Vertex copy = new Vertex(new Vector2(XCoordinates()[i], YCoordinates()[j]));
                    for (int k = 0; k < 3; k++)
                    {
                        copy.GetCoefficients()[k] = Cells()[i, j].GetCoefficients()[k];
                    }
                    PlaceVertex(table, refinedX, refinedY, copy);
                }
            }
            // Pass 1 fills the new columns only along the original rows, interpolating in X
            // between neighbouring original vertices of Cells. It must run before pass 2, which
            // reads these values back from table.
            foreach (double item3 in refinedX)
            {
                foreach (double item4 in YCoordinates())
                {
                    if (XCoordinates().Contains(item3))
                    {
                        continue;
                    }
                    Vertex vertex = new Vertex(new Vector2(item3, item4));
                    // PreviousValue and NextValue find the original lines that bracket item3. Both
                    // exist because new lines lie strictly inside the range, and original lines
                    // are skipped above.
                    Vertex lower = FindCell(new Vector2(PreviousValue(XCoordinates(), item3), item4));
                    Vertex upper = FindCell(new Vector2(NextValue(XCoordinates(), item3), item4));
                    for (int k = 0; k < 3; k++)
                    {
                        vertex.GetCoefficients()[k] = lower.GetCoefficients()[k] + (vertex.GetPositionX() - lower.GetPositionX()) / (upper.GetPositionX() - lower.GetPositionX()) * (upper.GetCoefficients()[k] - lower.GetCoefficients()[k]);
                    }
                    PlaceVertex(table, refinedX, refinedY, vertex);
                }
            }
            // Pass 2 fills every new row across all columns, interpolating in Y between original
            // rows already in table. Points on both a new row and a new column therefore build on
            // values from pass 1.
            foreach (double item5 in refinedX)
            {
                foreach (double item6 in refinedY)
                {
                    if (YCoordinates().Contains(item6))
                    {
                        continue;
                    }
                    Vertex vertex = new Vertex(new Vector2(item5, item6));
                    Vertex lower = LookupCell(table, refinedX, refinedY, new Vector2(item5, PreviousValue(YCoordinates(), item6)));
                    Vertex upper = LookupCell(table, refinedX, refinedY, new Vector2(item5, NextValue(YCoordinates(), item6)));
                    for (int l = 0; l < 3; l++)
                    {
                        vertex.GetCoefficients()[l] = lower.GetCoefficients()[l] + (vertex.GetPositionY() - lower.GetPositionY()) / (upper.GetPositionY() - lower.GetPositionY()) * (upper.GetCoefficients()[l] - lower.GetCoefficients()[l]);
                    }
                    PlaceVertex(table, refinedX, refinedY, vertex);
                }
            }
            // For each original vertex the window runs from item - fillet/2 to item + fillet/2,
            // clipped to the first and last lines. Both ends are lines of the refined lists, and
            // Find followed by IndexOf turns them into column and row indices.
            foreach (double item7 in XCoordinates())
            {
                int startX = refinedX.IndexOf(refinedX.Find(Math.Max(XCoordinates()[0], item7 - fillet / 2.0)));
                int endX = refinedX.IndexOf(refinedX.Find(Math.Min(XCoordinates()[XCoordinates().Count - 1], item7 + fillet / 2.0)));
                foreach (double item8 in YCoordinates())
                {
                    int startY = refinedY.IndexOf(refinedY.Find(Math.Max(YCoordinates()[0], item8 - fillet / 2.0)));
                    int endY = refinedY.IndexOf(refinedY.Find(Math.Min(YCoordinates()[YCoordinates().Count - 1], item8 + fillet / 2.0)));
                    for (int m = 0; m < 3; m++)
                    {
                        double sum = 0.0;
                        for (int n = startX; n < endX; n++)
                        {
                            for (int o = startY; o < endY; o++)
                            {
                                // Each refined cell contributes its area times the mean of its
                                // four corners. For the vertex at x = 10 with fillet 4, the window
                                // 8..12 covers the cells 8..10 and 10..12.
                                sum += (refinedX[n + 1] - refinedX[n]) * (refinedY[o + 1] - refinedY[o]) * 0.25 * (table[n, o].GetCoefficients()[m] + table[n + 1, o].GetCoefficients()[m] + table[n, o + 1].GetCoefficients()[m] + table[n + 1, o + 1].GetCoefficients()[m]);
                            }
                        }
                        // Dividing by the window area gives the mean. At the border the clipped
                        // window is used, for example 0..2 around x = 0.
                        Cells()[XCoordinates().IndexOf(item7), YCoordinates().IndexOf(item8)].GetCoefficients()[m] = sum / ((refinedX[endX] - refinedX[startX]) * (refinedY[endY] - refinedY[startY]));
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Returns the largest item below coordinate in a sorted list: the item just before the
        /// first one that is not less than it. Returns NaN if the first item already reaches
        /// coordinate, and throws NullReferenceException when every item is smaller.
        /// </summary>
        private double PreviousValue(IEnumerable<double> sortedList, double coordinate)
        {
            double result = double.NaN;
            foreach (double item in sortedList)
            {
                if (item >= coordinate)
                {
                    return result;
                }
                result = item;
            }
            throw new NullReferenceException();
        }

        /// <summary>
        /// Returns the first item strictly greater than coordinate, and throws
        /// NullReferenceException if there is none.
        /// </summary>
        private double NextValue(IEnumerable<double> sortedList, double coordinate)
        {
            foreach (double item in sortedList)
            {
                if (item > coordinate)
                {
                    return item;
                }
            }
            throw new NullReferenceException();
        }

        /// <summary>
        /// Stores node at the table position given by its own coordinates in the two lists,
        /// overwriting whatever was there.
        /// </summary>
        private void PlaceVertex(Vertex[,] nodeTable, ToleranceList sortedListX, ToleranceList sortedListY, Vertex node)
        {
            int indexX = sortedListX.IndexOf(node.GetPositionX());
            int indexY = sortedListY.IndexOf(node.GetPositionY());
            nodeTable[indexX, indexY] = node;
        }

        /// <summary>
        /// Area nearest to the vertex: a quarter of the box spanning its neighbouring lines, i.e.
        /// half the gap on each side. Example: X lines {0, 10, 30}, Y lines {0, 20}, node at (10,
        /// 0) gives 30 × 20 × 0.25 = 150, the same as 15 wide (5 to 20) by 10 high. At the edges
        /// the index is clamped, so only the inner half-gap counts.
        /// </summary>
        public double ComputeCellArea(Vertex node)
        {
            int indexX = XCoordinates().IndexOf(node.GetPositionX());
            int indexY = YCoordinates().IndexOf(node.GetPositionY());
            int lowX = Math.Max(0, indexX - 1);
            int highX = Math.Min(XCoordinates().Count - 1, indexX + 1);
            int lowY = Math.Max(0, indexY - 1);
            int highY = Math.Min(YCoordinates().Count - 1, indexY + 1);
            return (XCoordinates()[highX] - XCoordinates()[lowX]) * (YCoordinates()[highY] - YCoordinates()[lowY]) * 0.5 * 0.5;
        }
    }
}
