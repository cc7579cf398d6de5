/*
 * Builds the cross-section of an L-shaped profile as a six-point outline and two centreline
 * segments, both shifted by two stored offsets. CalcContour and CalcProfilachsen read the same
 * Length(), Thickness() and Density() values plus offsetX and offsetY, so the outline and its
 * centrelines stay aligned. Density() serves as the thickness of both legs and also sets the
 * corner radii.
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
namespace Profiles.Angle
{
	[Serializable]
    public class AngleProfile : ShapeBase
	{
		/// <summary>
		/// Set by the constructor or the public setters; every point below subtracts offsetX from x
		/// and adds offsetY to y, putting the outer corner of the L at (-offsetX, offsetY).
		/// </summary>
		private double offsetY, offsetX;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double OffsetY() { return this.offsetY; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetOffsetY(double value) { this.offsetY = value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double OffsetX() { return this.offsetX; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetOffsetX(double value) { this.offsetX = value; }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AngleProfile
		(
			string name,
			double length,
			double thickness,
			double density,
			double offsetY,
			double offsetX,
			long id,
			ItemGroup group
		) :
			base(name, length, thickness, density, id, group)
		{
			this.SetOffsetY(offsetY);
			this.SetOffsetX(offsetX);
		}

		/// <summary>
		/// The inner corner is rounded with the full leg thickness and the two leg tips with half
		/// of it; both come from Density(), so either is positive exactly when Density() is
		/// positive.
		/// </summary>
		private double RootRadius {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{ return this.Density(); }}
		private double ToeRadius {[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{ return this.Density() / 2; }}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcContour(out Vector2[] contour, out Vector2[] holes)
		{
			holes = null;

			contour = new Vector2[6];

			// With Length 100, Thickness 80, Density 10 and zero offsets the points are (0,-80),
			// (0,0), (100,0), (100,-10), (10,-10), (10,-80): a vertical leg hanging below the
			// outer corner and a horizontal leg running to the right.
			contour[0] = new Vector2(-this.OffsetX(), -this.Thickness() + this.OffsetY());
			contour[1] = new Vector2(-this.OffsetX(), this.OffsetY());
			contour[2] = new Vector2(this.Length() - this.OffsetX(), this.OffsetY());
			contour[3] = new Vector2(this.Length() - this.OffsetX(), this.OffsetY() - this.Density());
			contour[4] = new Vector2(-this.OffsetX() + this.Density(), this.OffsetY() - this.Density());
			contour[5] = new Vector2(-this.OffsetX() + this.Density(), -this.Thickness() + this.OffsetY());
			
			if (this.RootRadius > 0 || this.ToeRadius > 0)
			{
				// Indices 3, 4 and 5 are the horizontal leg tip, the inner corner and the vertical
				// leg tip; the radius array lists its values in that same order, giving 5, 10, 5
				// in the example above.
				contour = GeometryHelper.RoundCorners(
					contour,
					new Int32[] { 3, 4, 5 },
					new Double[] { this.ToeRadius, this.RootRadius, this.ToeRadius, }
				);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcProfilachsen(out Vector2[] axisPoints, out Int32[] axisStart, out Int32[] axisEnd, out double axisWidth)
		{
			// The points lie mid-leg, Density()/2 in from the outer faces; with the example values
			// they are (5,-80), (5,-5) and (100,-5).
			axisPoints = new Vector2[3];
			axisPoints[0] = new Vector2(-this.OffsetX() + this.Density() / 2, -this.Thickness() + this.OffsetY());
			axisPoints[1] = new Vector2(-this.OffsetX() + this.Density() / 2, this.OffsetY() - this.Density() / 2);
			axisPoints[2] = new Vector2(this.Length() - this.OffsetX(), this.OffsetY() - this.Density() / 2);

			axisStart = new Int32[2];
			axisEnd = new Int32[2];

			// The segments run up the vertical leg to point 1, then out along the horizontal leg.
			axisStart[0] = 0; axisEnd[0] = 1;
			axisStart[1] = 1; axisEnd[1] = 2;
			axisWidth = this.Density();
		}
	}
}
