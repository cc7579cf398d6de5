/*
 * Abstract base for profile shapes. Subclasses supply the outline (CalcContour), the profile axes
 * (CalcProfilachsen) and, optionally, pick points. This class rotates, translates and renders
 * those results. Every rotation uses x' = x·cos + y·sin and y' = −x·sin + y·cos, with the angle
 * given in degrees. Equality and hashing compare only name, thickness, length and density; id,
 * material and IsEnabled play no part. Material and id are [NonSerialized], so a copy made through
 * binary serialization comes back with them null and zero.
 */
using System;
using System.Drawing;
using Profiles.Geometry;
using Profiles.Options;

namespace Profiles.Core
{
    [Serializable]
    public abstract class ShapeBase : IEquatable<ShapeBase>
    {
        /// <summary>
        /// Material
        /// </summary>
        [NonSerialized]
        private ItemGroup _Material;
        public ItemGroup Material { get { return _Material; } }
        /// <summary>
        /// Part Id
        /// </summary>
        [NonSerialized]
        private long _Id;
        public long Id() { return _Id; }

        private string _Name;
        private double _Thickness;
        private double _Length;
        private double _Density;
        private bool _IsEnabled;

        /// <summary>
        /// Subclasses fill the axis points plus pAnfang, pEnde and dollFlaeche.
        /// GetTransformedProfile transforms only the points and passes the other outputs through
        /// unchanged.
        /// </summary>
        public abstract void CalcProfilachsen(out Vector2[] profilachse, out int[] pAnfang, out int[] pEnde, out double dollFlaeche);

        /// <summary>
        /// Rotates about the shape's own origin first and then adds position, so the position is
        /// never rotated. For example, angle 90 maps (1,0) to about (0,−1) before the offset is
        /// added.
        /// </summary>
        public void GetTransformedProfile(out Vector2[] profilachse, out int[] pAnfang, out int[] pEnde,
             out Vector2[] pick, out double dollFlaeche,
             short angle, Vector2 position)
        {
            double cos = Math.Cos(Math.PI * angle / 180.0);
            double sin = Math.Sin(Math.PI * angle / 180.0);
            // The default CalcImportantPoints yields null, so the loop below is guarded.
            CalcImportantPoints(out pick);
            if (pick != null)
            {
                for (int i = 0; i < pick.Length; ++i)
                {
                    pick[i] = new Vector2(
                        pick[i].GetX() * cos + pick[i].GetY() * sin + position.GetX(),
                        -pick[i].GetX() * sin + pick[i].GetY() * cos + position.GetY());
                }
            }

            // Overwriting array entries in place relies on CalcProfilachsen returning an array
            // this call may modify.
            CalcProfilachsen(out profilachse, out pAnfang, out pEnde, out dollFlaeche);
            if (profilachse != null)
            {
                for (int i = 0; i < profilachse.Length; ++i)
                {
                    profilachse[i] = new Vector2(
                        profilachse[i].GetX() * cos + profilachse[i].GetY() * sin + position.GetX(),
                        -profilachse[i].GetX() * sin + profilachse[i].GetY() * cos + position.GetY());
                }
            }
        }

        public abstract void CalcContour(out Vector2[] contour, out Vector2[] innerContour);

        /// <summary>
        /// Shapes without pick points keep this default of null.
        /// </summary>
        public virtual void CalcImportantPoints(out Vector2[] pick)
        {
            pick = null;
        }

        /// <summary>
        /// Uses the same rotation as GetTransformedProfile but with no translation. Angle 0 skips
        /// the trigonometry and returns the contours exactly as calculated.
        /// </summary>
        public void GetRotatedContour(out Vector2[] contour, out Vector2[] innerContour, short angle)
        {
            CalcContour(out contour, out innerContour);
            if (angle != 0)
            {
                double cos = Math.Cos(Math.PI * angle / 180.0);
                double sin = Math.Sin(Math.PI * angle / 180.0);
                if (contour != null)
                {
                    for (int i = 0; i < contour.Length; ++i)
                    {
                        contour[i] = new Vector2(contour[i].GetX() * cos + contour[i].GetY() * sin, -contour[i].GetX() * sin + contour[i].GetY() * cos);
                    }
                }
                if (innerContour != null)
                {
                    for (int i = 0; i < innerContour.Length; ++i)
                    {
                        innerContour[i] = new Vector2(innerContour[i].GetX() * cos + innerContour[i].GetY() * sin, -innerContour[i].GetX() * sin + innerContour[i].GetY() * cos);
                    }
                }
            }
        }

        public string Name() { return _Name; }
        public double Thickness() { return _Thickness; }
        public double Length() { return _Length; }
        public double Density() { return _Density; }

        /// <summary>
        /// Only subclasses can change the flag; outside code can only read it.
        /// </summary>
        public bool IsEnabled { get { return _IsEnabled; } protected set { _IsEnabled = value; } }

        protected ShapeBase(string name, double thickness, double length, double density, long id,
            ItemGroup material)
        {
            _Name = name;
            _Thickness = thickness;
            _Length = length;
            _Density = density;
            _Material = material;
            _Id = id;
        }

        /// <summary>
        /// Scales the bounding box of both contours uniformly to fit within maxX by maxY pixels. It
        /// fills the outer contour with the image tiled as a texture, then punches the inner
        /// contour out as transparency.
        /// </summary>
        public Bitmap RenderBitmap(int maxX, int maxY, Image image)
        {
            Vector2[] contour;
            Vector2[] innerContour;
            CalcContour(out contour, out innerContour);
            // Both contours contribute, so an inner contour that extends beyond the outer one
            // widens the bounding box.
            double maxContourX = double.MinValue;
            double minContourX = double.MaxValue;
            double maxContourY = double.MinValue;
            double minContourY = double.MaxValue;
            if (contour != null)
            {
                for (int i = 0; i < contour.Length; ++i)
                {
                    maxContourX = Math.Max(maxContourX, contour[i].GetX());
                    minContourX = Math.Min(minContourX, contour[i].GetX());
                    maxContourY = Math.Max(maxContourY, contour[i].GetY());
                    minContourY = Math.Min(minContourY, contour[i].GetY());
                }
            }
            if (innerContour != null)
            {
                for (int i = 0; i < innerContour.Length; ++i)
                {
                    maxContourX = Math.Max(maxContourX, innerContour[i].GetX());
                    minContourX = Math.Min(minContourX, innerContour[i].GetX());
                    maxContourY = Math.Max(maxContourY, innerContour[i].GetY());
                    minContourY = Math.Min(minContourY, innerContour[i].GetY());
                }
            }

            // f is the largest uniform scale that fits both limits. For example, a 200×100 contour
            // with maxX = maxY = 101 gives f = min(100/200, 100/100) = 0.5 and a 101×51 bitmap.
            double f = Math.Min((maxX - 1) / (maxContourX - minContourX), (maxY - 1) / (maxContourY - minContourY));

            Bitmap bm = new Bitmap(Convert.ToInt32((maxContourX - minContourX) * f + 1), Convert.ToInt32((maxContourY - minContourY) * f + 1));
            using (Graphics g = Graphics.FromImage(bm))
            {
                // Purple is the key colour for MakeTransparent below, so any purple pixels in the
                // texture also end up transparent.
                g.FillRectangle(Brushes.Purple, 0, 0, bm.Width, bm.Height);
                if (contour != null)
                {
                    PointF[] pp = new PointF[contour.Length];
                    for (int i = 0; i < contour.Length; ++i)
                    {
                        // Subtracting the minimum moves the bounding box corner to pixel (0,0).
                        pp[i] = new System.Drawing.PointF(
                            (float)(f * (contour[i].GetX() - minContourX)),
                            (float)(f * (contour[i].GetY() - minContourY)));
                    }
                    TextureBrush tb = new TextureBrush(image);
                    g.FillPolygon(tb, pp);
                }
                if (innerContour != null)
                {
                    PointF[] pp = new PointF[innerContour.Length];
                    for (int i = 0; i < innerContour.Length; ++i)
                    {
                        pp[i] = new System.Drawing.PointF(
                            (float)(f * (innerContour[i].GetX() - minContourX)),
                            (float)(f * (innerContour[i].GetY() - minContourY)));
                    }
                    // Filling the hole with the key colour makes it transparent once
                    // MakeTransparent runs.
                    g.FillPolygon(Brushes.Purple, pp);
                }
            }
            bm.MakeTransparent(Color.Purple);
            return bm;
        }

        public override bool Equals(object other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The runtime types must match exactly, so a shape never equals an instance of a
            // subclass or a sibling type.
            if (other.GetType() != GetType())
                return false;

            return Equals((ShapeBase)other);
        }

        public bool Equals(ShapeBase other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // Doubles are compared exactly, so values differing only by rounding are treated as
            // different shapes.
            return object.Equals(other.Name(), Name()) &&
                   other.Thickness() == Thickness() &&
                   other.Length() == Length() &&
                   other.Density() == Density();
        }

        public override int GetHashCode()
        {
            // Combines the same four fields as Equals, with multiplier 397, so equal shapes get
            // equal hashes.
            return ((Name().GetHashCode() * 397 ^ Thickness().GetHashCode()) * 397 ^ Length().GetHashCode()) * 397 ^ Density().GetHashCode();
        }

        /// <summary>
        /// object.Equals handles null and identical references before it calls the Equals(object)
        /// override.
        /// </summary>
        public static bool operator ==(ShapeBase a, ShapeBase b)
        {
            return object.Equals(a, b);
        }

        public static bool operator !=(ShapeBase a, ShapeBase b)
        {
            return !object.Equals(a, b);
        }

        public override string ToString()
        {
            return Name();
        }
    }
}
