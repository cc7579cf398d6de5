/*
 * Describes an I-shaped cross-section centred on the origin as twelve outline points, with the
 * four web-to-flange corners rounded, plus five centreline segments. Length() sets the flange
 * width along x, Thickness() the total height along y, and Density() the thickness of both flanges
 * and of the web.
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
using Profiles.Core;
namespace Profiles.IShape
{
	[Serializable]
    public class IShapeProfile : ShapeBase
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IShapeProfile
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

		/// <summary>
		/// Not virtual, so a call through an IShapeProfile reference returns Density() even on a
		/// subclass that hides this method with new.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double FlangeWidth()
		{
			return this.Density();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcContour(out Vector2[] contour, out Vector2[] holes)
		{
			holes = null;
			contour = new Vector2[12];

			// The outline runs counterclockwise from the bottom-left corner; with Length 100,
			// Thickness 200 and Density 10, index 3 is (5,-90) and index 4 is (5,90), on the web
			// face at x = 5.
			contour[0] = new Vector2(-this.Length() / 2, -this.Thickness() / 2);
			contour[1] = new Vector2(this.Length() / 2, -this.Thickness() / 2);
			contour[2] = new Vector2(this.Length() / 2, -this.Thickness() / 2 + this.Density());
			contour[3] = new Vector2(this.Density() / 2, -this.Thickness() / 2 + this.Density());
			contour[4] = new Vector2(this.Density() / 2, this.Thickness() / 2 - this.Density());
			contour[5] = new Vector2(this.Length() / 2, this.Thickness() / 2 - this.Density());
			contour[6] = new Vector2(this.Length() / 2, this.Thickness() / 2);
			contour[7] = new Vector2(-this.Length() / 2, this.Thickness() / 2);
			contour[8] = new Vector2(-this.Length() / 2, this.Thickness() / 2 - this.Density());
			contour[9] = new Vector2(-this.Density() / 2, this.Thickness() / 2 - this.Density());
			contour[10] = new Vector2(-this.Density() / 2, -this.Thickness() / 2 + this.Density());
			contour[11] = new Vector2(-this.Length() / 2, -this.Thickness() / 2 + this.Density());
			
			// True exactly when Density() is positive; indices 3, 4, 9 and 10 are the inner
			// corners where the web meets the flanges, each rounded with radius Density().
			if (this.FlangeWidth() > 0)
			{
				contour = GeometryHelper.RoundCorners(
					contour,
					new Int32[] { 3, 4, 9, 10 },
					new Double[] { this.FlangeWidth(), this.FlangeWidth(), this.FlangeWidth(), this.FlangeWidth() }
				);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcProfilachsen(out Vector2[] axisPoints, out Int32[] axisStart, out Int32[] axisEnd, out double axisWidth)
		{
			axisPoints = new Vector2[6];

			// y = ±(Thickness()-Density())/2 is the middle of each flange, ±95 in the example;
			// points 0, 2 and 4 lie on the upper flange and 1, 3 and 5 on the lower.
			axisPoints[0] = new Vector2(-this.Length() / 2, (this.Thickness() - this.Density()) / 2);
			axisPoints[1] = new Vector2(-this.Length() / 2, -(this.Thickness() - this.Density())/2);
			axisPoints[2] = new Vector2(0, (this.Thickness() - this.Density()) / 2);
			axisPoints[3] = new Vector2(0, -(this.Thickness() - this.Density()) / 2);
			axisPoints[4] = new Vector2(this.Length() / 2, (this.Thickness() - this.Density()) / 2);
			axisPoints[5] = new Vector2(this.Length() / 2, -(this.Thickness() - this.Density()) / 2);
			
			axisStart = new Int32[5];
			axisEnd = new Int32[5];

			// Segment 0 is the web, from one flange centre to the other; segments 1 to 4 are the
			// left and right halves of the upper and lower flange centrelines.
			axisStart[0] = 2; axisEnd[0] = 3;
			axisStart[1] = 0; axisEnd[1] = 2;
			axisStart[2] = 2; axisEnd[2] = 4;
			axisStart[3] = 1; axisEnd[3] = 3;
			axisStart[4] = 3; axisEnd[4] = 5;
			axisWidth =  this.Density();
		}
	}
}
