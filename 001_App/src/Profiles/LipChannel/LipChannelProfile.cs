/*
 * Builds a channel-like cross-section with the same twelve-point layout and centrelines as
 * IShapeProfile, but with sloped inner flange faces, so each flange is thinner at its tips than
 * where it meets the web. Both slopes come from Length() and Density(), and the tip and root
 * corners are then rounded with radii also derived from Density().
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

using System.Linq;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using Profiles.Options;
using Profiles.Geometry;
using ContourGeometry;
using Profiles.IShape;
using Profiles.Core;
namespace Profiles.LipChannel
{
	[Serializable]
    public class LipChannelProfile : ShapeBase
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LipChannelProfile
		(
			string name,
			double length,
			double thickness,
			double density,
			long id,
			ItemGroup group
		) :
			base(name, length, thickness, density, id, group)
		{
		}
		private double RootRadius {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{ return this.Density(); }}
		private double ToeRadius {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{ return this.Density() / 2; }}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcContour(out Vector2[] contour, out Vector2[] holes)
		{
			holes = null;

			// The inner flange face rises by outerSlope + innerSlope = 0.14·(Length()-Density())/2
			// over a run of (Length()-Density())/2, a gradient of 0.14, and it meets the nominal
			// thickness Density() at x = ±Length()/4. With Length 100 and Density 10, outerSlope
			// is 3.5 and innerSlope 2.8, so the tip is 6.5 thick and the root 12.8.
			var outerSlope = (this.Length() / 4) * 0.14;
			var innerSlope = ((this.Length() - this.Density())/2) * 0.14 - outerSlope;

			contour = new Vector2[12];
			contour[0] = new Vector2(-this.Length() / 2, -this.Thickness() / 2);
			contour[1] = new Vector2(this.Length() / 2, -this.Thickness() / 2);
			contour[2] = new Vector2(this.Length() / 2, -this.Thickness() / 2 + this.Density() - outerSlope);
			// With Thickness 200 as well, index 2 is (50,-93.5) and index 3 is (5,-87.2); the
			// upper flange and the left side mirror these.
			contour[3] = new Vector2(this.Density() / 2, -this.Thickness() / 2 + this.Density() + innerSlope);
			
			contour[4] = new Vector2(this.Density() / 2, this.Thickness() / 2 - this.Density() - innerSlope);
			contour[5] = new Vector2(this.Length() / 2, this.Thickness() / 2 - this.Density() + outerSlope);
			contour[6] = new Vector2(this.Length() / 2, this.Thickness() / 2);
			contour[7] = new Vector2(-this.Length() / 2, this.Thickness() / 2);
			contour[8] = new Vector2(-this.Length() / 2, this.Thickness() / 2 - this.Density() + outerSlope);
			contour[9] = new Vector2(-this.Density() / 2, this.Thickness() / 2 - this.Density() - innerSlope);
			contour[10] = new Vector2(-this.Density() / 2, -this.Thickness() / 2 + this.Density() + innerSlope);
			contour[11] = new Vector2(-this.Length() / 2, -this.Thickness() / 2 + this.Density() - outerSlope);

			// Caps the toe radius at the flange tip thickness Density() - outerSlope; in the
			// example min(5, 6.5) keeps 5.
			var toeRadius = Math.Min(this.ToeRadius, this.Density() - outerSlope);
			if (this.RootRadius > 0 || toeRadius > 0)
			{
				// Indices 2, 5, 8 and 11 are flange tips and take the toe radius, while 3, 4, 9
				// and 10 are web roots and take RootRadius; the two arrays are matched by
				// position.
				contour = GeometryHelper.RoundCorners(
					contour,
					new Int32[] { 2, 3, 4, 5, 8, 9, 10, 11 },
					new Double[] { toeRadius, this.RootRadius, this.RootRadius, toeRadius,  toeRadius, this.RootRadius, this.RootRadius, toeRadius }
				);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcProfilachsen(out Vector2[] axisPoints, out Int32[] axisStart, out Int32[] axisEnd, out double axisWidth)
		{
			axisPoints = new Vector2[6];

			// The centrelines sit at ±(Thickness()-Density())/2, as for a flange of constant
			// thickness Density(); the taper from CalcContour does not enter here.
			axisPoints[0] = new Vector2(-this.Length() / 2, (this.Thickness() - this.Density()) / 2);
			axisPoints[1] = new Vector2(-this.Length() / 2, -(this.Thickness() - this.Density())/2);
			axisPoints[2] = new Vector2(0, (this.Thickness() - this.Density()) / 2);
			axisPoints[3] = new Vector2(0, -(this.Thickness() - this.Density()) / 2);
			axisPoints[4] = new Vector2(this.Length() / 2, (this.Thickness() - this.Density()) / 2);
			axisPoints[5] = new Vector2(this.Length() / 2, -(this.Thickness() - this.Density()) / 2);
			
			axisStart = new Int32[5];
			axisEnd = new Int32[5];

			axisStart[0] = 2; axisEnd[0] = 3;
			axisStart[1] = 0; axisEnd[1] = 2;
			axisStart[2] = 2; axisEnd[2] = 4;
			axisStart[3] = 1; axisEnd[3] = 3;
			axisStart[4] = 3; axisEnd[4] = 5;
			axisWidth =  this.Density();
		}
	}
}
