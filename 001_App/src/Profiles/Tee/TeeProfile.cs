/*
 * Describes a T-shaped cross-section: a flange Length() wide and Density() thick on top of a stem
 * Density() wide, reaching Thickness() down from the flange's top face. The extra flangeWidth
 * value resizes nothing; it is the y coordinate of the top face, so it shifts the outline and
 * centrelines vertically.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Ranges = System.Collections.Generic.List<MelvaRa.Range>;
using System.Collections.Generic;

using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Profiles.Options;
using Profiles.Geometry;
using ContourGeometry;
using Profiles.IShape;
using Profiles.Core;
namespace Profiles.Tee
{
	[Serializable]
    public class TeeProfile : IShapeProfile
	{
		private double flangeWidth;

		/// <summary>
		/// Hides IShapeProfile.FlangeWidth() instead of overriding it, so callers holding an
		/// IShapeProfile reference still get Density().
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public new double FlangeWidth()
		{
			return this.flangeWidth;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetFlangeWidth(double value)
		{
			this.flangeWidth = value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TeeProfile
		(
			string name,
			double length,
			double thickness,
			double density,
			double flangeWidth,
			long id,
			ItemGroup group
		) :
			base(name, length, thickness, density, id, group)
		{
			// Stored after the base constructors have run; the setter is private, so the value
			// does not change later.
			this.SetFlangeWidth(flangeWidth);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcContour(out Vector2[] contour, out Vector2[] holes)
		{
            holes = null;
            contour = new Vector2[8];

            // Goes counterclockwise from the stem's lower right; with Length 100, Thickness 60,
            // Density 8 and flangeWidth 20, the top face is at y = 20, the flange underside at 12
            // and the stem bottom at -40.
            contour[0] = new Vector2(this.Density() / 2, -this.Thickness() + this.FlangeWidth());
            contour[1] = new Vector2(this.Density() / 2, this.FlangeWidth() - this.Density());
            contour[2] = new Vector2(this.Length() / 2, this.FlangeWidth() - this.Density());
            contour[3] = new Vector2(this.Length() / 2, this.FlangeWidth());
            contour[4] = new Vector2(-this.Length() / 2, this.FlangeWidth());
            contour[5] = new Vector2(-this.Length() / 2, this.FlangeWidth() - this.Density());
            contour[6] = new Vector2(-this.Density() / 2, this.FlangeWidth() - this.Density());
            contour[7] = new Vector2(-this.Density() / 2, -this.Thickness() + this.FlangeWidth());            

            // base.FlangeWidth() is the inherited method returning Density(), not the flangeWidth
            // field, so the corners at indices 1 and 6, where the stem meets the flange underside,
            // get radius Density().
            if (base.FlangeWidth() > 0)
            {
                contour = GeometryHelper.RoundCorners(
                    contour,
                    new Int32[] { 1, 6 },
                    new Double[] { base.FlangeWidth(), base.FlangeWidth() }
                );
            }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcProfilachsen(out Vector2[] axisPoints, out Int32[] axisStart, out Int32[] axisEnd, out double axisWidth)
		{
            axisPoints = new Vector2[4];

            // Points 0 to 2 lie on the flange centreline, Density()/2 below the top face (y = 16
            // in the example), and point 3 is the bottom of the stem centreline.
            axisPoints[0] = new Vector2(-this.Length() / 2, this.FlangeWidth() - this.Density() / 2);
            axisPoints[1] = new Vector2(0, this.FlangeWidth() - this.Density() / 2);
            axisPoints[2] = new Vector2(this.Length() / 2, this.FlangeWidth() - this.Density() / 2);
            axisPoints[3] = new Vector2(0, -this.Thickness() + this.FlangeWidth());

            axisStart = new Int32[3];
            axisEnd = new Int32[3];

            // Two segments cover the flange halves from the middle point 1, and the third runs
            // from point 1 down the stem.
            axisStart[0] = 0; axisEnd[0] = 1;
            axisStart[1] = 1; axisEnd[1] = 2;
            axisStart[2] = 1; axisEnd[2] = 3;
            axisWidth = this.Density();
		}
	}
}
