/*
 * Rounds selected corners of a closed polygon. RoundCorners builds one arc per listed corner with
 * RoundCorner and sizes an output array for the original points plus the extra arc points. It then
 * walks the contour once, appending either the arc or the plain point through TryAddPoint and
 * counting the points that are dropped. Slots left unused by dropped points are trimmed at the
 * end.
 */
using Profiles.Geometry;
using System;
namespace ContourGeometry
{
    internal class GeometryHelper
    {
        public const double DegreesToRadians = 2.0 * Math.PI / 360.0;
        public const int StepCount = 9;
        public const int ArcSegmentCount = 36;

        private static double Distance(Vector2 a, Vector2 b)
        {
            return Math.Sqrt(Math.Pow((b.GetX() - a.GetX()), 2d) + Math.Pow((b.GetY() - a.GetY()), 2d));
        }

        private static Vector2[] RoundCorner(Vector2 a, Vector2 b, Vector2 c, double d)
        {
            double e = Distance(a, c);
            double f = Distance(b, c);

            // g lies on the ray from corner c toward b at the same distance e as a, so triangle
            // a-c-g is isosceles and the midpoint i lies on the corner's bisector.
            Vector2 g = new Vector2(c.GetX() + e / f * (b.GetX() - c.GetX()), c.GetY() + e / f * (b.GetY() - c.GetY()));
            double h = Distance(g, c);
            Vector2 i = new Vector2((a.GetX() + g.GetX()) / 2.0, (a.GetY() + g.GetY()) / 2.0);

            // With θ the corner angle, k = d / sin(θ/2) is the distance from c to the arc centre o
            // along the bisector, and m, n are the tangent lengths d·cot(θ/2), clamped to the
            // legs. For a right angle and d = 1 this gives k ≈ 1.414 and m = n = 1.
            double k = d * Distance(a, c) / Distance(a, i);
            double l = Distance(c, i);

            double m = d * Math.Sqrt(Math.Pow(e / Distance(a, i), 2d) - 1.0);
            if (m > e)
                m = e;

            double n = d * Math.Sqrt(Math.Pow(h / Distance(g, i), 2d) - 1.0);
            if (n > h)
                n = h;

            Vector2 o = new Vector2(c.GetX() + k / l * (i.GetX() - c.GetX()), c.GetY() + k / l * (i.GetY() - c.GetY()));
            Vector2 p = new Vector2(c.GetX() + m / e * (a.GetX() - c.GetX()), c.GetY() + m / e * (a.GetY() - c.GetY()));
            Vector2 q = new Vector2(c.GetX() + n / h * (g.GetX() - c.GetX()), c.GetY() + n / h * (g.GetY() - c.GetY()));

            double r = Math.Atan2(p.GetY() - o.GetY(), p.GetX() - o.GetX());
            double s = Math.Atan2(q.GetY() - o.GetY(), q.GetX() - o.GetX());

            // Normalises the sweep into (−π, π] so the arc runs the short way from tangent point p
            // to tangent point q.
            while (s < r)
                s += 2 * Math.PI;

            if (s - r > Math.PI)
                s -= 2 * Math.PI;

            // A 90° corner gives t = 36·(π/2)/(2π) = 9 segments and 10 points; t = 0 yields the
            // single point at angle r.
            int t = Convert.ToInt32(ArcSegmentCount * Math.Abs(r - s) / Math.PI / 2.0);
            Vector2[] u = new Vector2[t + 1];

            for (int i2 = 0; i2 <= t; i2++)
            {
                double v = t == 0 ? r : r + (double) i2 / (double) t * (s - r);
                u[i2] = new Vector2(o.GetX() + d * Math.Cos(v), o.GetY() + d * Math.Sin(v));
            }

            return u;
        }

        /// <summary>
        /// a is the count of filled slots in b. Only the last kept point is compared, so equal
        /// first and last contour points are both kept.
        /// </summary>
        private static bool TryAddPoint(ref int a, ref Vector2[] b, Vector2 c)
        {
            // Points within 0.0005 of the previous point in both coordinates are skipped as duplicates:
            if (a == 0 || (Math.Abs(b[a - 1].GetX() - c.GetX()) > 0.0005 || Math.Abs(b[a - 1].GetY() - c.GetY()) > 0.0005))
            {
                b[a] = c;
                a++;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces the contour points at the given indices by arcs with the given radii
        /// and removes duplicate points.
        /// </summary>
        internal static Vector2[] RoundCorners(Vector2[] a, int[] b, double[] c)
        {
            if (c.Length != b.Length)
                throw new Exception(Resources2.StringTable.DecodeString(505898));

            object[] d = new object[b.Length];
            int e = a.Length;
            for (int i = 0; i < b.Length; i++)
            {
                // Neighbours wrap around: corner 0 uses the last point as its predecessor, and the
                // last corner uses point 0 as its successor.
                int j = b[i] - 1;
                if (j < 0)
                    j = a.Length - 1;

                int k = b[i] + 1;
                if (k >= a.Length)
                    k = 0;

                d[i] = RoundCorner(a[j], a[k], a[b[i]], c[i]);
                // Each arc replaces its corner point and so adds Length − 1 slots; one 10-point
                // arc on a 4-point square gives 13.
                e += ((Vector2[]) d[i]).Length - 1;
            }

            Vector2[] f = new Vector2[e];
            int l = 0;
            int m = 0;
            int n = 0;
            for (int i2 = 0; i2 < a.Length; i2++)
            {
                // Indices in b must be strictly ascending, because m only advances when the
                // current contour index equals b[m].
                if (m < b.Length && b[m] == i2)
                {
                    // Insert points
                    for (int o = 0; o < ((Vector2[]) d[m]).Length; o++)
                    {
                        if (!TryAddPoint(ref l, ref f, ((Vector2[]) d[m])[o]))
                            n++;
                    }

                    m++;
                }
                else
                {
                    // No point insertion, just add to array
                    if (!TryAddPoint(ref l, ref f, a[i2]))
                        n++;
                }
            }

            // Resize array to fit removed array items:
            if (n > 0)
            {
                Vector2[] p = new Vector2[f.Length - n];
                for (int i2 = 0; i2 < p.Length; i2++)
                {
                    p[i2] = f[i2];
                }

                return p;
            }

            return f;
        }
    }
}
