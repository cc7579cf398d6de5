/*
 * Builds a square steel tube section centred on the origin. CalcContour returns an outer square of
 * side Length() and an inner square of side Length() - Density(), and rounds the corners of each
 * by Density() when that is positive. CalcProfilachsen returns a closed four-segment loop through
 * the inner square's corner points.
 */
using System;
using Profiles.Core;
using Profiles.Geometry;
using Profiles.Options;

namespace Sections.Square
{
	/// <summary>
	/// Fachadengewand aus Stahl für Patch Fitting oder Restabschnitte, die
	/// eventuell zu klein sind
	/// </summary>
	[Serializable]
	public class SquareSection : ShapeBase
	{
		public SquareSection(string name, double xPos, double yPos, double zPos,
            long designNr, ItemGroup stabOrientation)
			: base(name, xPos, yPos, zPos, designNr, stabOrientation)
		{
		}

		/// <summary>
		/// Size() and WallThickness() both return Density(), so the outer and inner corner values
		/// always match.
		/// </summary>
		protected double Size()
		{
			return Density();
		}

		protected double WallThickness()
		{
			return Density();
		}

		public override void CalcContour(out Vector2[] firstLineBreakList, out Vector2[] secondLineBreakList)
		{
			firstLineBreakList = new Vector2[4];
			firstLineBreakList[0] = new Vector2(-Length() / 2, -Length() / 2);
			firstLineBreakList[1] = new Vector2(+Length() / 2, -Length() / 2);
			firstLineBreakList[2] = new Vector2(+Length() / 2, +Length() / 2);
			firstLineBreakList[3] = new Vector2(-Length() / 2, +Length() / 2);

			secondLineBreakList = new Vector2[4];
			// The inner side is Length() - Density(), which leaves Density()/2 of wall on each
			// side; Length 100 and Density 10 put the outer corners at ±50 and the inner ones at
			// ±45.
			secondLineBreakList[0] = new Vector2(-(Length() - Density()) / 2, -(Length() - Density()) / 2);
			secondLineBreakList[1] = new Vector2((Length() - Density()) / 2, -(Length() - Density()) / 2);
			secondLineBreakList[2] = new Vector2((Length() - Density()) / 2, (Length() - Density()) / 2);
			secondLineBreakList[3] = new Vector2(-(Length() - Density()) / 2, (Length() - Density()) / 2);

			if (Size() > 0)
			{
				firstLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					firstLineBreakList,
					new int[4] { 0, 1, 2, 3 },
					new double[4] { Size(), Size(), Size(), Size() });
			}

			if (WallThickness() > 0)
			{
				secondLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					secondLineBreakList,
					new int[4] { 0, 1, 2, 3 },
					new double[4] { WallThickness(), WallThickness(), WallThickness(), WallThickness() });
			}
		}

		public override void CalcProfilachsen(
			out Vector2[] profilachsenCoordinates, out int[] line, out int[] direction, out double wallHalfWidth)
		{
			profilachsenCoordinates = new Vector2[4];
			// The axis uses the same unrounded coordinates as the inner contour, which is ±45 in
			// the example above.
			profilachsenCoordinates[0] = new Vector2(-(Length() - Density()) / 2, -(Length() - Density()) / 2);
			profilachsenCoordinates[1] = new Vector2(+(Length() - Density()) / 2, -(Length() - Density()) / 2);
			profilachsenCoordinates[2] = new Vector2(+(Length() - Density()) / 2, (Length() - Density()) / 2);
			profilachsenCoordinates[3] = new Vector2(-(Length() - Density()) / 2, (Length() - Density()) / 2);

			line = new int[4];
			direction = new int[4];
			line[0] = 0;
			direction[0] = 1;
			line[1] = 1;
			direction[1] = 2;
			line[2] = 2;
			direction[2] = 3;
			// direction[3] = 0 joins the last point back to the first and closes the loop.
			line[3] = 3;
			direction[3] = 0;

			wallHalfWidth = Density();
		}
	}
}
