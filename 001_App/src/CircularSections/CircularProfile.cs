/*
 * Builds a circular ring section on top of ShapeBase, with outer radius Length()/2 and inner
 * radius Length()/2 − Density(). No fields are kept, so each Calc method recomputes its points
 * from these base values.
 */
using System;
using Profiles.Geometry;
using Profiles.Core;
using Profiles.Options;
namespace CircularSections
{
    [Serializable]
    public class CircularProfile : ShapeBase
    {
        public CircularProfile(string name, double sizeA, double sizeB, double sizeC, long id, ItemGroup group) : base(name, sizeA, sizeB, sizeC, id, group)
        {
        }

        public override void CalcContour(out Vector2[] a, out Vector2[] b)
        {
            { // Contour: //
                int c = 36;
                a = new Vector2[c];
                double d;
                for (int e = 0; e < c; e++)
                {
                    // Step e lands at index 35 − e, so a[i] sits at angle 2π(i+1)/36: a[0] at 10°,
                    // a[35] at 360°, counterclockwise by index; b repeats this.
                    d = Math.PI * 2 - (Math.PI * 2) * e / c;
                    a[c - e - 1] = new Vector2(
                        Math.Cos(d) * Length() / 2,
                        Math.Sin(d) * Length() / 2
                    );
                }

                b = new Vector2[c];
                for (int e = 0; e < c; e++)
                {
                    d = Math.PI * 2 - (Math.PI * 2) * e / c;
                    b[c - e - 1] = new Vector2(
                        Math.Cos(d) * (Length() / 2 - Density()),
                        Math.Sin(d) * (Length() / 2 - Density())
                    );
                }
            }
        }

        public override void CalcProfilachsen(out Vector2[] a, out int[] b, out int[] c, out double d)
        {
            // Only d is set, so callers get null arrays.
            a = null;
            b = null;
            c = null;
            d = Density();
        }

        public override void CalcImportantPoints(out Vector2[] a)
        {
            // The mid-wall radius, e.g. Length 100 and Density 10 give 45; angles start on +Y and
            // run clockwise, so point 3 is (45, 0).
            double b = (Length() - Density()) / 2;

            int c = 12;
            a = new Vector2[c];

            for (int d = 0; d < c; d++)
            {
                var e = d / (double) c * 2 * Math.PI;
                a[d] = new Vector2(b * Math.Sin(e), b * Math.Cos(e));
            }
        }
    }
}
