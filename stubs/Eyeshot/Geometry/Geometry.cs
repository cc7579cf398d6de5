// Stand-in for Eyeshot: devDept.Geometry, the points, vectors, planes and transformations the drawing code computes with (real math).
using System;

namespace devDept.Geometry
{
    public class Point2D
    {
        public double X, Y;
        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }
    }

    public class Point3D : Point2D
    {
        public double Z;
        public Point3D() { }
        public Point3D(double x, double y, double z) : base(x, y) { Z = z; }
        public static Point3D Origin => new Point3D(0, 0, 0);
        public Point3D Clone() => new Point3D(X, Y, Z);
        public void TransformBy(Transformation t) { var q = t * this; X = q.X; Y = q.Y; Z = q.Z; }
        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        public static Vector3D operator -(Point3D p, Point3D q) => new Vector3D(p.X - q.X, p.Y - q.Y, p.Z - q.Z);
    }

    public class Vector2D
    {
        public double X, Y;
        public Vector2D() { }
        public Vector2D(double x, double y) { X = x; Y = y; }
        public double Length => Math.Sqrt(X * X + Y * Y);
    }

    public class Vector3D
    {
        public double X, Y, Z;
        public Vector3D() { }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Vector3D AxisX => new Vector3D(1, 0, 0);
        public static Vector3D AxisY => new Vector3D(0, 1, 0);
        public static Vector3D AxisZ => new Vector3D(0, 0, 1);
        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);
        public bool IsZero => Length < 1e-12;
        public void Normalize() { double l = Length; if (l > 0) { X /= l; Y /= l; Z /= l; } }
        public static Vector3D Cross(Vector3D a, Vector3D b) => new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        public static double Dot(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        public static Vector3D operator *(Vector3D v, double s) => new Vector3D(v.X * s, v.Y * s, v.Z * s);
        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        internal Vector3D Unit() { var v = new Vector3D(X, Y, Z); v.Normalize(); return v; }
    }

    /// <summary>A plane through Origin spanned by the unit axes AxisX and AxisY; AxisZ is its normal.</summary>
    public class Plane
    {
        public Point3D Origin;
        public Vector3D AxisX, AxisY, AxisZ;
        public Plane(Point3D origin, Vector3D xAxis, Vector3D yAxis)
        {
            Origin = origin; AxisX = xAxis.Unit();
            AxisZ = Vector3D.Cross(AxisX, yAxis).Unit();
            AxisY = Vector3D.Cross(AxisZ, AxisX);
        }
        public Plane(Point3D origin, Vector3D normal)
        {
            Origin = origin; AxisZ = normal.Unit();
            var a = Math.Abs(AxisZ.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY;
            AxisY = Vector3D.Cross(AxisZ, a).Unit();
            AxisX = Vector3D.Cross(AxisY, AxisZ);
        }
        public static Plane XY => new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisY);
        public static Plane YZ => new Plane(Point3D.Origin, Vector3D.AxisY, Vector3D.AxisZ);
        public Point3D PointAt(double u, double v) => Origin + AxisX * u + AxisY * v;
        public void Rotate(double angle, Vector3D axis) => TransformBy(new Rotation(angle, axis));
        public void Rotate(double angle, Vector3D axis, Point3D center) => TransformBy(new Rotation(angle, axis, center));
        public void TransformBy(Transformation t)
        {
            Origin = t * Origin; AxisX = t.Apply(AxisX).Unit(); AxisY = t.Apply(AxisY).Unit(); AxisZ = t.Apply(AxisZ).Unit();
        }
    }

    /// <summary>A 4x4 affine matrix, row-major.</summary>
    public class Transformation
    {
        public double[,] M = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };
        public static Point3D operator *(Transformation t, Point3D p)
        {
            var m = t.M;
            return new Point3D(m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
                m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
                m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);
        }
        public Vector3D Apply(Vector3D v) => new Vector3D(M[0, 0] * v.X + M[0, 1] * v.Y + M[0, 2] * v.Z,
            M[1, 0] * v.X + M[1, 1] * v.Y + M[1, 2] * v.Z, M[2, 0] * v.X + M[2, 1] * v.Y + M[2, 2] * v.Z);
        /// <summary>The matrix as 16 values, column after column.</summary>
        public double[] MatrixAsVectorByColumn
        {
            get { var r = new double[16]; for (int c = 0; c < 4; c++) for (int w = 0; w < 4; w++) r[c * 4 + w] = M[w, c]; return r; }
        }
    }

    public class Translation : Transformation
    {
        public Translation(double dx, double dy, double dz) { M[0, 3] = dx; M[1, 3] = dy; M[2, 3] = dz; }
    }

    /// <summary>Rotation by angle (radians) about axis through the origin, or through center.</summary>
    public class Rotation : Transformation
    {
        public Rotation(double angle, Vector3D axis) : this(angle, axis, Point3D.Origin) { }
        public Rotation(double angle, Vector3D axis, Point3D center)
        {
            var u = axis.Unit(); double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            double[,] r = { { t * u.X * u.X + c, t * u.X * u.Y - s * u.Z, t * u.X * u.Z + s * u.Y },
                { t * u.X * u.Y + s * u.Z, t * u.Y * u.Y + c, t * u.Y * u.Z - s * u.X },
                { t * u.X * u.Z - s * u.Y, t * u.Y * u.Z + s * u.X, t * u.Z * u.Z + c } };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++) M[i, j] = r[i, j];
                M[i, 3] = (i == 0 ? center.X : i == 1 ? center.Y : center.Z) - (r[i, 0] * center.X + r[i, 1] * center.Y + r[i, 2] * center.Z);
            }
        }
    }

    /// <summary>The transformation that carries one plane's frame onto another's.</summary>
    public class Align3D : Transformation
    {
        public Align3D(Plane from, Plane to)
        {
            Vector3D[] f = { from.AxisX, from.AxisY, from.AxisZ }, g = { to.AxisX, to.AxisY, to.AxisZ };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    M[i, j] = Comp(g[0], i) * Comp(f[0], j) + Comp(g[1], i) * Comp(f[1], j) + Comp(g[2], i) * Comp(f[2], j);
            var o = Apply(new Vector3D(from.Origin.X, from.Origin.Y, from.Origin.Z));
            M[0, 3] = to.Origin.X - o.X; M[1, 3] = to.Origin.Y - o.Y; M[2, 3] = to.Origin.Z - o.Z;
        }
        static double Comp(Vector3D v, int i) => i == 0 ? v.X : i == 1 ? v.Y : v.Z;
    }

    public static class Utility
    {
        public static double DegToRad(double deg) => deg * Math.PI / 180.0;
    }
}
