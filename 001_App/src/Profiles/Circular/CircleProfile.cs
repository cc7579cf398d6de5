/*
 * Approximates a solid round section: the outline is a 36-point polygon on a circle of diameter
 * Length(), and the centreline set is a closed octagon inscribed in that same circle. Only
 * Length() is read here, so the Thickness() and Density() passed to the constructor change neither
 * result.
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
namespace Profiles.Circular
{
	[Serializable]
    public class CircleProfile : ShapeBase
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CircleProfile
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
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcContour(out Vector2[] contour, out Vector2[] holes)
		{
            // Points are 10 degrees apart; loop step i computes the angle 360 - 10·i degrees and
            // stores it at index 35 - i, so index k holds 10·(k+1) degrees, from 10 degrees at
            // index 0 up to 360 at index 35, which orders the points counterclockwise.
            contour = new Vector2[36];
            for(int i = 0; i < 36; i++)
            {
                double angle = Math.PI * 2 - Math.PI * 2 * i / 36;

                contour[36 - i - 1] = new Vector2(
                    Math.Cos(angle) * this.Length() / 2,
                    Math.Sin(angle) * this.Length() / 2
                );
            }
            holes = null;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void CalcProfilachsen(out Vector2[] axisPoints, out Int32[] axisStart, out Int32[] axisEnd, out double axisWidth)
		{
            // Indices 0 to 7 are the vertices of a regular octagon at 247.5, 292.5, 337.5, 22.5,
            // 67.5, 112.5, 157.5 and 202.5 degrees, and copying coordinates from earlier points
            // makes mirrored vertices share exactly the same values. Indices 8 to 11 are the
            // midpoints of the four diagonal sides. With Length 100 (rad 50), point 0 is about
            // (-19.13, -46.19) and point 8 about (32.66, -32.66).
            axisPoints = new Vector2[12];

            var rad = this.Length() / 2;

            // 1
            axisPoints[0] = new Vector2(
                rad * Math.Sin(Math.PI * 9 / 8),
                rad * Math.Cos(Math.PI * 9 / 8)
            );
            // 2
            axisPoints[1] = new Vector2(
                rad * Math.Sin(Math.PI * 7 / 8),
                axisPoints[0].GetY()
            );
            // 3
            axisPoints[2] = new Vector2(
                rad * Math.Cos(Math.PI / 8),
                -rad * Math.Sin(Math.PI / 8)
            );
            // 4
            axisPoints[3] = new Vector2(
                axisPoints[2].GetX(),
                rad * Math.Sin(Math.PI / 8)
            );
            // 5
            axisPoints[4] = new Vector2(
                axisPoints[1].GetX(),
                rad * Math.Cos(Math.PI / 8)
            );
            // 6
            axisPoints[5] = new Vector2(
                axisPoints[0].GetX(),
                axisPoints[4].GetY()
            );
            // 7
            axisPoints[6] = new Vector2(
                -rad * Math.Cos(Math.PI / 8),                
                axisPoints[3].GetY()
            );
            // 8
            axisPoints[7] = new Vector2(
                axisPoints[6].GetX(),
                axisPoints[2].GetY()
            );
            // 9
            axisPoints[8] = new Vector2(
                (axisPoints[1].GetX() + axisPoints[2].GetX()) / 2,
                (axisPoints[1].GetY() + axisPoints[2].GetY()) / 2
            );
            // 10
            axisPoints[9] = new Vector2(
                axisPoints[8].GetX(),
                (axisPoints[3].GetY() + axisPoints[4].GetY()) / 2
            );
            // 11
            axisPoints[10] = new Vector2(
                (axisPoints[5].GetX() + axisPoints[6].GetX()) / 2,
                axisPoints[9].GetY()
            );
            // 12
            axisPoints[11] = new Vector2(
                axisPoints[10].GetX(),
                axisPoints[8].GetY()
            );

            // The twelve segments walk the octagon once counterclockwise from point 0 back to
            // point 0, splitting each diagonal side at its midpoint: 1→8→2, 3→9→4, 5→10→6 and
            // 7→11→0.
            axisStart = new Int32[12];
            axisEnd = new Int32[12];

            axisStart[0] = 0; axisEnd[0] = 1;
            axisStart[1] = 1; axisEnd[1] = 8;
            axisStart[2] = 8; axisEnd[2] = 2;
            axisStart[3] = 2; axisEnd[3] = 3;
            axisStart[4] = 3; axisEnd[4] = 9;
            axisStart[5] = 9; axisEnd[5] = 4;
            axisStart[6] = 4; axisEnd[6] = 5;
            axisStart[7] = 5; axisEnd[7] = 10;
            axisStart[8] = 10; axisEnd[8] = 6;
            axisStart[9] = 6; axisEnd[9] = 7;
            axisStart[10] = 7; axisEnd[10] = 11;
            axisStart[11] = 11; axisEnd[11] = 0;
            
            // The width equals the full diameter, Length().
            axisWidth = rad * 2;
        }
	}
}
