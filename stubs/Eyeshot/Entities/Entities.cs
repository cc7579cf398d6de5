// Stand-in for Eyeshot: devDept.Eyeshot.Entities, entities that hold their geometry and attributes and transform it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public enum colorMethodType { byLayer, byEntity }
    public enum sweepMethodType { RotationMinimizingFrames }
    /// <summary>Where a dimension's text sits; the code passes it on only.</summary>
    public enum elementPositionType { }
    /// <summary>The code picks arrowheads by number only.</summary>
    public enum arrowheadType { }

    public interface ICurve
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        Vector3D TangentAt(double t);
        /// <summary>Points along the curve, ends included.</summary>
        Point3D[] GetPointsByLength(double step);
    }

    /// <summary>What every entity holds: attributes, and the points that carry its geometry.</summary>
    public abstract class Entity
    {
        public Color Color = Color.Black;
        public colorMethodType ColorMethod;
        public colorMethodType LineTypeMethod;
        public string LineTypeName;
        public float LineWeight = 1f;
        public colorMethodType LineWeightMethod;
        public bool Selectable = true;
        public bool Selected;
        public bool Visible = true;
        public int GroupIndex = -1;
        public int LayerIndex;
        public string MaterialName;
        public textureMappingType TextureMapping;

        /// <summary>The points that hold the geometry; transforms move them in place.</summary>
        protected internal abstract IEnumerable<Point3D> Points { get; }

        public virtual void TransformBy(Transformation t) { foreach (var p in Points) p.TransformBy(t); }
        public void Translate(double dx, double dy, double dz = 0) => TransformBy(new Translation(dx, dy, dz));
        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));
        public void Rotate(double angle, Vector3D axis, Point3D center) => TransformBy(new Rotation(angle, axis, center));
        public double TextureScaleU = 1, TextureScaleV = 1;
        public void ApplyMaterial(string name, textureMappingType mapping, double u, double v) { MaterialName = name; ApplyTextureMapping(mapping, u, v); }
        public void ApplyTextureMapping(textureMappingType mapping, double u, double v) { TextureMapping = mapping; TextureScaleU = u; TextureScaleV = v; }
    }

    public class Line : Entity, ICurve
    {
        public Point3D StartPoint { get; set; }
        public Point3D EndPoint { get; set; }
        public Line(Point3D start, Point3D end) { StartPoint = start.Clone(); EndPoint = end.Clone(); }
        double Length => (EndPoint - StartPoint).Length;
        public Vector3D TangentAt(double t) { var v = EndPoint - StartPoint; v.Normalize(); return v; }
        public Point3D[] GetPointsByLength(double step)
        {
            int n = Math.Max(1, (int)Math.Ceiling(Length / step));
            return Enumerable.Range(0, n + 1).Select(i => StartPoint + (EndPoint - StartPoint) * ((double)i / n)).ToArray();
        }
        protected internal override IEnumerable<Point3D> Points => new[] { StartPoint, EndPoint };
    }

    /// <summary>An arc on a plane: centre at the plane's origin, angles measured from its x axis.</summary>
    public class Arc : Entity, ICurve
    {
        public Plane Plane;
        public double Radius, StartAngle, EndAngle;
        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle)
        {
            Plane = new Plane(center.Clone(), plane.AxisX, plane.AxisY); Radius = radius; StartAngle = startAngle; EndAngle = endAngle;
        }
        public Arc(double x, double y, double z, double radius, double startAngle, double endAngle)
            : this(Plane.XY, new Point3D(x, y, z), radius, startAngle, endAngle) { }
        /// <summary>The arc about center from start to end, on the plane the three points span.</summary>
        public Arc(Point3D center, Point3D start, Point3D end)
            : this(new Plane(center, start - center, end - center), center, (start - center).Length, 0,
                Math.Acos(Math.Max(-1, Math.Min(1, Vector3D.Dot(start - center, end - center) / ((start - center).Length * (end - center).Length))))) { }
        public Point3D PointAt(double a) => Plane.PointAt(Radius * Math.Cos(a), Radius * Math.Sin(a));
        public Point3D StartPoint => PointAt(StartAngle);
        public Point3D EndPoint => PointAt(EndAngle);
        /// <summary>Unit tangent at parameter t in [0, 1] from start to end angle.</summary>
        public Vector3D TangentAt(double t)
        {
            double a = StartAngle + t * (EndAngle - StartAngle);
            var v = Plane.AxisX * -Math.Sin(a) + Plane.AxisY * Math.Cos(a);
            v.Normalize(); return v;
        }
        public Point3D[] GetPointsByLength(double step)
        {
            int n = Math.Max(2, (int)Math.Ceiling(Radius * Math.Abs(EndAngle - StartAngle) / step));
            return Enumerable.Range(0, n + 1).Select(i => PointAt(StartAngle + (EndAngle - StartAngle) * i / n)).ToArray();
        }
        protected internal override IEnumerable<Point3D> Points => GetPointsByLength(Radius * Math.PI / 16 + 1e-9);
        public override void TransformBy(Transformation t) => Plane.TransformBy(t);
    }

    public class Circle : Arc
    {
        public Circle(Plane plane, Point3D center, double radius) : base(plane, center, radius, 0, 2 * Math.PI) { }
        public Circle(Plane plane, double radius) : this(plane, plane.Origin, radius) { }
        public Circle(Point3D center, double radius) : this(Plane.XY, center, radius) { }

        public Mesh SweepAsMesh(ICurve rail, double tolerance, sweepMethodType method, Mesh.natureType nature) => Sweep(this, rail, tolerance, nature);

        /// <summary>
        /// A tube of the circle's radius along the rail, with rings square to the rail. The callers
        /// call it on either curve, so the circle is the section whichever of the two it is.
        /// </summary>
        internal static Mesh Sweep(ICurve a, ICurve b, double tolerance, Mesh.natureType nature)
        {
            var section = a as Circle ?? (Circle)b;
            var rail = section == a ? b : a;
            var coarse = rail.GetPointsByLength(double.MaxValue);
            double length = coarse.Skip(1).Select((p, i) => (p - coarse[i]).Length).Sum();
            var path = rail.GetPointsByLength(Math.Max(tolerance * 10, length / 64));
            const int slices = 16;
            var verts = new List<Point3D>();
            for (int i = 0; i < path.Length; i++)
            {
                var frame = new Plane(path[i], i + 1 < path.Length ? path[i + 1] - path[i] : path[i] - path[i - 1]);
                for (int s = 0; s < slices; s++)
                {
                    double angle = 2 * Math.PI * s / slices;
                    verts.Add(frame.PointAt(section.Radius * Math.Cos(angle), section.Radius * Math.Sin(angle)));
                }
            }
            return new Mesh(verts, Mesh.Grid(path.Length, slices, true), nature);
        }
    }

    public class CompositeCurve : Entity, ICurve
    {
        public List<ICurve> CurveList = new List<ICurve>();
        public CompositeCurve() { }
        public CompositeCurve(IEnumerable<ICurve> curves) { CurveList.AddRange(curves); }
        public Point3D StartPoint => CurveList[0].StartPoint;
        public Point3D EndPoint => CurveList[CurveList.Count - 1].EndPoint;
        public Vector3D TangentAt(double t) => CurveList[t < 1 ? 0 : CurveList.Count - 1].TangentAt(t < 1 ? t : 1);
        public Point3D[] GetPointsByLength(double step)
        {
            var r = new List<Point3D>();
            foreach (var c in CurveList) r.AddRange(c.GetPointsByLength(step).Skip(r.Count == 0 ? 0 : 1));
            return r.ToArray();
        }
        public Mesh SweepAsMesh(ICurve section, double tolerance, sweepMethodType method, Mesh.natureType nature)
            => Circle.Sweep(this, section, tolerance, nature);
        protected internal override IEnumerable<Point3D> Points => CurveList.OfType<Entity>().SelectMany(e => e.Points);
        public override void TransformBy(Transformation t) { foreach (var c in CurveList.OfType<Entity>()) c.TransformBy(t); }
    }

    /// <summary>A text on a plane at an insertion point.</summary>
    public class Text : Entity
    {
        public enum alignmentType { }
        public Plane Plane;
        public string TextString;
        public double Height;
        public alignmentType Alignment;
        public Text(Plane plane, Point3D insertionPoint, string text, double height, alignmentType alignment)
        {
            Plane = new Plane(insertionPoint.Clone(), plane.AxisX, plane.AxisY); TextString = text; Height = height; Alignment = alignment;
        }
        public Text(Point3D insertionPoint, string text, double height, alignmentType alignment = default(alignmentType))
            : this(Plane.XY, insertionPoint, text, height, alignment) { }
        public Point3D InsertionPoint => Plane.Origin;
        protected internal override IEnumerable<Point3D> Points => new[] { Plane.Origin };
        public override void TransformBy(Transformation t) => Plane.TransformBy(t);
        /// <summary>Draws the text; the stand-in renders nothing.</summary>
        protected virtual void DrawText(DrawParams data) { }
    }

    public class MultilineText : Text
    {
        public double Width, LineSpacing;
        public MultilineText(Point3D insertionPoint, string text, double width, double height, double lineSpacing, alignmentType alignment)
            : base(insertionPoint, text, height, alignment) { Width = width; LineSpacing = lineSpacing; }
    }

    public class Dimension : Text
    {
        public string TextOverride, TextPrefix;
        public double ArrowheadSize = 1, ExtLineOffset;
        public arrowheadType LeftArrowhead, RightArrowhead;
        public elementPositionType TextLocation;
        protected Dimension(Plane plane, Point3D dimLinePoint, double textHeight) : base(plane, dimLinePoint, null, textHeight, default(alignmentType)) { }
    }

    /// <summary>A dimension of the distance between two points measured along the plane's x axis.</summary>
    public class LinearDim : Dimension
    {
        public Point3D ExtLine1, ExtLine2;
        public LinearDim(Plane plane, Point3D extLine1, Point3D extLine2, Point3D dimLinePoint, double textHeight) : base(plane, dimLinePoint, textHeight)
        {
            ExtLine1 = extLine1.Clone(); ExtLine2 = extLine2.Clone();
        }
        public double Value => Math.Abs(Vector3D.Dot(ExtLine2 - ExtLine1, Plane.AxisX));
        protected internal override IEnumerable<Point3D> Points => new[] { ExtLine1, ExtLine2, Plane.Origin };
        public override void TransformBy(Transformation t) { ExtLine1.TransformBy(t); ExtLine2.TransformBy(t); base.TransformBy(t); }
    }

    /// <summary>A triangle mesh: vertices and index triples.</summary>
    public class Mesh : Entity
    {
        public enum natureType { Smooth, RichSmooth, MulticolorSmooth }
        public Point3D[] Vertices;
        public int[][] Triangles;
        public natureType Nature;
        public Mesh(IEnumerable<Point3D> vertices, int[][] triangles, natureType nature) { Vertices = vertices.ToArray(); Triangles = triangles; Nature = nature; }
        protected internal override IEnumerable<Point3D> Points => Vertices;

        /// <summary>Triangles joining rings of count vertices each, closed around when closed.</summary>
        internal static int[][] Grid(int rings, int count, bool closed)
        {
            var t = new List<int[]>();
            for (int r = 0; r + 1 < rings; r++)
                for (int s = 0; s < (closed ? count : count - 1); s++)
                {
                    int a = r * count + s, b = r * count + (s + 1) % count;
                    t.Add(new[] { a, b, b + count }); t.Add(new[] { a, b + count, a + count });
                }
            return t.ToArray();
        }

        static Mesh Rings(IList<double> radii, IList<double> heights, int slices, natureType nature)
        {
            var v = new List<Point3D>();
            for (int r = 0; r < radii.Count; r++)
                for (int s = 0; s < slices; s++)
                {
                    double a = 2 * Math.PI * s / slices;
                    v.Add(new Point3D(radii[r] * Math.Cos(a), radii[r] * Math.Sin(a), heights[r]));
                }
            return new Mesh(v, Grid(radii.Count, slices, true), nature);
        }

        /// <summary>A cylinder of the radius whose axis runs from bottom to top.</summary>
        public static Mesh CreateCylinder(double radius, Point3D bottom, Point3D top, int slices, natureType nature)
        {
            var axis = top - bottom;
            var m = Rings(new[] { radius, radius }, new[] { 0.0, axis.Length }, slices, nature);
            var frame = new Plane(bottom, axis);
            m.Vertices = m.Vertices.Select(p => frame.PointAt(p.X, p.Y) + frame.AxisZ * p.Z).ToArray();
            return m;
        }
        /// <summary>A cone along +Z from base radius to top radius.</summary>
        public static Mesh CreateCone(double baseRadius, double topRadius, double height, int slices, natureType nature)
            => Rings(new[] { baseRadius, topRadius }, new[] { 0.0, height }, slices, nature);
        /// <summary>An arrow along +Z: a shaft of the radius and length, then a cone head.</summary>
        public static Mesh CreateArrow(double radius, double length, double coneRadius, double coneLength, int slices, natureType nature)
            => Rings(new[] { radius, radius, coneRadius, 0 }, new[] { 0, length, length, length + coneLength }, slices, nature);
    }

    /// <summary>A closed body held as its corner points.</summary>
    public class Solid : Entity
    {
        public Point3D[] Vertices;
        public Solid(IEnumerable<Point3D> vertices) { Vertices = vertices.ToArray(); }
        protected internal override IEnumerable<Point3D> Points => Vertices;
        /// <summary>A box from the origin to (width, depth, height).</summary>
        public static Solid CreateBox(double width, double depth, double height)
            => new Solid(from z in new[] { 0, height } from y in new[] { 0, depth } from x in new[] { 0, width } select new Point3D(x, y, z));
        /// <summary>The planar region bounded by a closed contour.</summary>
        public static Solid CreatePlanar(ICurve contour, double tolerance) => new Solid(contour.GetPointsByLength(double.MaxValue));
    }

    /// <summary>A planar surface bounded by a closed curve.</summary>
    public class Surface : Entity
    {
        public ICurve Boundary;
        Surface(ICurve boundary) { Boundary = boundary; }
        public static Surface CreatePlanar(ICurve boundary) => new Surface(boundary);
        protected internal override IEnumerable<Point3D> Points => ((Entity)Boundary).Points;
        public override void TransformBy(Transformation t) => ((Entity)Boundary).TransformBy(t);
        /// <summary>A fan of triangles from the boundary's first point.</summary>
        public Mesh ConvertToMesh(double tolerance, double angle, Mesh.natureType nature, bool weld)
        {
            var p = Boundary.GetPointsByLength(Math.Max(tolerance, 1e-3) * 10);
            return new Mesh(p, Enumerable.Range(1, Math.Max(0, p.Length - 2)).Select(i => new[] { 0, i, i + 1 }).ToArray(), nature);
        }
    }

    /// <summary>An image on a plane; the code only declares such fields.</summary>
    public class Picture : Entity
    {
        protected internal override IEnumerable<Point3D> Points => new Point3D[0];
    }
}
