/*
 * Builds two mirrored steel channels standing back to back, with their backs kept apart by
 * SpacedHeight(). CalcContour works out and rounds the right channel's outline, then derives the
 * left one by negating x. CalcProfilachsen returns two matching three-segment centre-line chains.
 * Both methods call SpacedHeight(), so the contours and the axes share the same gap.
 */
using System;
using Profiles.Core;
using Profiles.Geometry;
using Profiles.Options;

namespace Sections.Hollow
{
	/// <summary>
	/// Fachadengewand aus Stahl
	/// mit zwei Längsprofilen
	/// </summary>
	[Serializable]
	public class HollowSection : ShapeBase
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

		public HollowSection(string name, double xPos, double yPos, double zPos, double width,
			long designNr, ItemGroup stabOrientation)
			: base(name, xPos, yPos, zPos, designNr, stabOrientation)
		{
			SetHeight(width);
			IsEnabled = true;
		}

		private double SeparatorWidth()
		{
			return Density();
		}

		private double HalfSeparatorWidth()
		{
			return Density() / 2;
		}

		// A zero Height() falls back to 0.2 so the two mirrored halves do not touch; the contour
		// and the axes both use it.
		private double SpacedHeight()
		{
			return Units.UnitConversions.IsNearZero(Height()) ? 0.200 : Height();
		}

		public override void CalcContour(out Vector2[] firstLineBreakList, out Vector2[] secondLineBreakList)
		{
			double height = SpacedHeight();

			double profileBreadth = Density() / 2; //Querschnittsabmessung Längsprofil
			// With Length 100 and Density 10 this is 90*0.17-5 = 10.3, the inward slope of each
			// inner flange face toward the web.
			double spandrelProfileOffsetInMiddle = ((Length() - Density()) * 0.17) - profileBreadth;

			firstLineBreakList = new Vector2[8];
			// These points describe the right channel only; with Height 0 (spaced to 0.2), Length
			// 100, Thickness 60 and Density 10 they are (0.1,-30), (100.1,-30), (100.1,-25),
			// (10.1,-9.7), (10.1,9.7), (100.1,25), (100.1,30), (0.1,30).
			firstLineBreakList[0] = new Vector2(height / 2, -Thickness() / 2);
			firstLineBreakList[1] = new Vector2(height / 2 + Length(), -Thickness() / 2);
			firstLineBreakList[2] = new Vector2(height / 2 + Length(), -Thickness() / 2 + Density() - profileBreadth);
			firstLineBreakList[3] = new Vector2(height / 2 + Density(), -Thickness() / 2 + Density() + spandrelProfileOffsetInMiddle);
			firstLineBreakList[4] = new Vector2(height / 2 + Density(), Thickness() / 2 - Density() - spandrelProfileOffsetInMiddle);
			firstLineBreakList[5] = new Vector2(height / 2 + Length(), Thickness() / 2 - Density() + profileBreadth);
			firstLineBreakList[6] = new Vector2(height / 2 + Length(), Thickness() / 2);
			firstLineBreakList[7] = new Vector2(height / 2, Thickness() / 2);

			// Both Min terms equal Density()/2, so rounding runs whenever Density() > 0.
			double zOffsetOfSpandrel = Math.Min(HalfSeparatorWidth(), (Density() - profileBreadth));

			if ((SeparatorWidth() > 0) || (zOffsetOfSpandrel > 0))
			{
				firstLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					firstLineBreakList,
					new int[4] { 2, 3, 4, 5 },
					new double[4] { zOffsetOfSpandrel, SeparatorWidth(), SeparatorWidth(), zOffsetOfSpandrel });
			}

			// Mirroring runs after rounding, so both outlines carry the same rounded corners.
			// Writing point i to index n-1-i reverses the order, which keeps the mirrored outline
			// turning the same way as the first.
			secondLineBreakList = new Vector2[firstLineBreakList.Length];
			for (int i = 0; i < firstLineBreakList.Length; i++)
				secondLineBreakList[firstLineBreakList.Length - i - 1] = new Vector2(
					-firstLineBreakList[i].GetX(), firstLineBreakList[i].GetY());
		}

		public override void CalcProfilachsen(
			out Vector2[] profilachsenCoordinates, out int[] line, out int[] direction, out double wallHalfWidth)
		{
			double height = SpacedHeight();
			profilachsenCoordinates = new Vector2[8];
			// Points 0-3 lie half a Density() inside the right channel's back and flange faces,
			// and points 4-7 mirror them in x. The example above gives (100.1,-25), (5.1,-25),
			// (5.1,25), (100.1,25).
			profilachsenCoordinates[0] = new Vector2(height / 2 + Length(), -Thickness() / 2 + Density() / 2);
			profilachsenCoordinates[1] = new Vector2(height / 2 + Density() / 2, -Thickness() / 2 + Density() / 2);
			profilachsenCoordinates[2] = new Vector2(height / 2 + Density() / 2, Thickness() / 2 - Density() / 2);
			profilachsenCoordinates[3] = new Vector2(height / 2 + Length(), Thickness() / 2 - Density() / 2);
			profilachsenCoordinates[4] = new Vector2(-height / 2 - Length(), -Thickness() / 2 + Density() / 2);
			profilachsenCoordinates[5] = new Vector2(-height / 2 - Density() / 2, -Thickness() / 2 + Density() / 2);
			profilachsenCoordinates[6] = new Vector2(-height / 2 - Density() / 2, Thickness() / 2 - Density() / 2);
			profilachsenCoordinates[7] = new Vector2(-height / 2 - Length(), Thickness() / 2 - Density() / 2);

			// There is no segment from 3 to 4, so the result is two separate chains, 0-1-2-3 and
			// 4-5-6-7.
			line = new int[6];
			direction = new int[6];
			line[0] = 0;
			direction[0] = 1;
			line[1] = 1;
			direction[1] = 2;
			line[2] = 2;
			direction[2] = 3;
			line[3] = 4;
			direction[3] = 5;
			line[4] = 5;
			direction[4] = 6;
			line[5] = 6;
			direction[5] = 7;

			wallHalfWidth = Density();
		}
	}
}
