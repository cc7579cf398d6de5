/*
 * Builds the 2D cross-section of a single steel channel from Length(), Thickness(), Density() and
 * the stored height. CalcContour returns one outline that opens toward +x, with inner flange faces
 * sloping toward the web. CalcProfilachsen returns the matching centre-line chain of bottom
 * flange, web and top flange.
 */
using System;
using Profiles.Core;
using Profiles.Geometry;
using Profiles.Options;

namespace Sections.Channel
{
	/// <summary>
	/// Fachadengewand aus Stahl
	/// mit zwei Längsprofilen
	/// </summary>
	[Serializable]
	public class ChannelSection : ShapeBase
	{
		private double height;

		public double Height()
		{
			return height;
		}

		public void SetHeight(double a)
		{
			height = a;
		}

		/// <summary>
		/// The constructor's width argument is stored as the height, which moves the whole section
		/// by -Height() along x.
		/// </summary>
		public ChannelSection(string name, double xPos, double yPos, double zPos, double width,
			long designNr, ItemGroup stabOrientation)
			: base(name, xPos, yPos, zPos, designNr, stabOrientation)
		{
			SetHeight(width);
		}

		private double SeparatorWidth()
		{
			return Density();
		}

		private double HalfSeparatorWidth()
		{
			return Density() / 2;
		}

		public override void CalcContour(out Vector2[] firstLineBreakList, out Vector2[] secondLineBreakList)
		{
			secondLineBreakList = null;

			double profileBreadth = Density() / 2; //Querschnittsabmessung Längsprofil
			// This is how far each inner flange face slopes in toward the web; with Length 100 and
			// Density 10 it is 90*0.17-5 = 10.3.
			double spandrelProfileOffsetInMiddle = ((Length() - Density()) * 0.17) - profileBreadth;		

			// With Height 0, Thickness 60 and the values above, the points are (0,-30), (100,-30),
			// (100,-25), (10,-9.7), (10,9.7), (100,25), (100,30), (0,30).
			firstLineBreakList = new Vector2[8];
			firstLineBreakList[0] = new Vector2(-Height(), -Thickness() / 2);
			firstLineBreakList[1] = new Vector2(Length() - Height(), -Thickness() / 2);
			firstLineBreakList[2] = new Vector2(Length() - Height(), -Thickness() / 2 + Density() - profileBreadth);
			firstLineBreakList[3] = new Vector2(-Height() + Density(), -Thickness() / 2 + Density() + spandrelProfileOffsetInMiddle);
			firstLineBreakList[4] = new Vector2(-Height() + Density(), Thickness() / 2 - Density() - spandrelProfileOffsetInMiddle);
			firstLineBreakList[5] = new Vector2(Length() - Height(), Thickness() / 2 - Density() + profileBreadth);
			firstLineBreakList[6] = new Vector2(Length() - Height(), Thickness() / 2);
			firstLineBreakList[7] = new Vector2(-Height(), Thickness() / 2);

			// Because profileBreadth is Density()/2, both Min terms equal Density()/2, so the test
			// below reduces to Density() > 0.
			double zOffsetOfSpandrel = Math.Min(HalfSeparatorWidth(), (Density() - profileBreadth));

			if ((SeparatorWidth() > 0) || (zOffsetOfSpandrel > 0))
			{
				firstLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					firstLineBreakList,
					new int[4] { 2, 3, 4, 5 },
					new double[4] { zOffsetOfSpandrel, SeparatorWidth(), SeparatorWidth(), zOffsetOfSpandrel });
			}
		}

		public override void CalcProfilachsen(
			out Vector2[] profilachsenCoordinates, out int[] line, out int[] direction, out double wallHalfWidth)
		{
			profilachsenCoordinates = new Vector2[4];
			// The axis lies half a Density() inside the back and flange faces, so the example
			// above gives (100,-25), (5,-25), (5,25), (100,25).
			profilachsenCoordinates[0] = new Vector2(Length() - Height(), -(Thickness() - Density()) / 2);
			profilachsenCoordinates[1] = new Vector2(-Height() + Density() / 2, -(Thickness() - Density()) / 2);
			profilachsenCoordinates[2] = new Vector2(-Height() + Density() / 2, (Thickness() - Density()) / 2);
			profilachsenCoordinates[3] = new Vector2(Length() - Height(), (Thickness() - Density()) / 2);

			// Each segment joins point line[i] to point direction[i], giving the open chain
			// 0-1-2-3 with no closing segment.
			line = new int[3];
			direction = new int[3];
			line[0] = 0;
			direction[0] = 1;
			line[1] = 1;
			direction[1] = 2;
			line[2] = 2;
			direction[2] = 3;

			wallHalfWidth = Density();
		}
	}
}
