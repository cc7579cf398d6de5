/*
 * Builds two mirrored steel angles whose vertical legs face each other across a gap of
 * SpacedWidth() along x, with their top edge at y = Height(). CalcContour writes both outlines and
 * rounds matching corners on each. CalcProfilachsen returns two L-shaped centre-line chains using
 * the same gap.
 */
using System;
using Profiles.Core;
using Profiles.Geometry;
using Profiles.Options;

namespace Sections.Tapered
{
	[Serializable]
	public class TaperedSection : ShapeBase
	{
		private double height;
		private double width;

		public double Height()
		{
			return height;
		}

		public void SetHeight(double a)
		{
			height = a;
		}

		public double Width()
		{
			return width;
		}

		public void SetWidth(double a)
		{
			width = a;
		}

		public TaperedSection(string name, double xPos, double yPos, double zPos,
			double width, double height, long designNr, ItemGroup stabOrientation)
			: base(name, xPos, yPos, zPos, designNr, stabOrientation)
		{
			// The width argument is stored as Height(), the y of the top edge, and the height
			// argument as Width(), the gap between the angles.
			SetHeight(width);
			SetWidth(height);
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

		// A zero width falls back to 0.2. This keeps the two outlines apart instead of letting
		// them meet on x = 0; the contour and the axes both use it.
		private double SpacedWidth()
		{
			if (Units.UnitConversions.IsNearZero(Width())) // ist Width = 0
				return 0.2;
			return Width();
		}

		public override void CalcContour(
			out Vector2[] firstLineBreakList, out Vector2[] secondLineBreakList)
		{
			// This local holds SpacedWidth(); Height() below is the separate top-edge y.
			double height = SpacedWidth();

			firstLineBreakList = new Vector2[6];
			// Width 0 (spaced to 0.2), Height 100, Thickness 50, Length 80 and Density 10 give
			// (-0.1,50), (-10.1,50), (-10.1,90), (-80.1,90), (-80.1,100), (-0.1,100).
			firstLineBreakList[0] = new Vector2(-height / 2, -Thickness() + Height());
			firstLineBreakList[1] = new Vector2(-height / 2 - Density(), -Thickness() + Height());
			firstLineBreakList[2] = new Vector2(-height / 2 - Density(), Height() - Density());
			firstLineBreakList[3] = new Vector2(-height / 2 - Length(), Height() - Density());
			firstLineBreakList[4] = new Vector2(-height / 2 - Length(), Height());
			firstLineBreakList[5] = new Vector2(-height / 2, Height());

			secondLineBreakList = new Vector2[6];
			// This outline is the left one reflected in x with its points in reverse order.
			secondLineBreakList[0] = new Vector2(height / 2, Height());
			secondLineBreakList[1] = new Vector2(height / 2 + Length(), Height());
			secondLineBreakList[2] = new Vector2(height / 2 + Length(), Height() - Density());
			secondLineBreakList[3] = new Vector2(height / 2 + Density(), Height() - Density());
			secondLineBreakList[4] = new Vector2(height / 2 + Density(), -Thickness() + Height());
			secondLineBreakList[5] = new Vector2(height / 2, -Thickness() + Height());

			if (SeparatorWidth() > 0 || HalfSeparatorWidth() > 0)
			{
				firstLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					firstLineBreakList,
					new int[3] { 1, 2, 3 },
					new double[3] { HalfSeparatorWidth(), SeparatorWidth(), HalfSeparatorWidth() });

				// Indices 2, 3, 4 mirror indices 3, 2, 1 above, so matching corners get
				// Density()/2 at the leg ends and Density() at the inner bend.
				secondLineBreakList = ContourGeometry.GeometryHelper.RoundCorners(
					secondLineBreakList,
					new int[3] { 2, 3, 4 },
					new double[3] { HalfSeparatorWidth(), SeparatorWidth(), HalfSeparatorWidth() });
			}
		}

		public override void CalcProfilachsen(
			out Vector2[] profilachsenCoordinates,
			out int[] line, out int[] direction, out double wallHalfWidth)
		{
			double width = SpacedWidth();
			profilachsenCoordinates = new Vector2[6];
			// Each chain starts Density()/2 above the vertical leg's lower end, runs up to the
			// bend, then ends Density()/2 short of the horizontal leg's tip; the example gives
			// (-5.1,55), (-5.1,95), (-75.1,95).
			profilachsenCoordinates[0] = new Vector2(-width / 2 - Density() / 2, -Thickness() + Height() + Density() / 2);
			profilachsenCoordinates[1] = new Vector2(-width / 2 - Density() / 2, Height() - Density() / 2);
			profilachsenCoordinates[2] = new Vector2(-width / 2 - Length() + Density() / 2, Height() - Density() / 2);
			profilachsenCoordinates[3] = new Vector2(width / 2 + Density() / 2, -Thickness() + Height() + Density() / 2);
			profilachsenCoordinates[4] = new Vector2(width / 2 + Density() / 2, Height() - Density() / 2);
			profilachsenCoordinates[5] = new Vector2(width / 2 + Length() - Density() / 2, Height() - Density() / 2);

			// No segment links point 2 to point 3, which keeps the two angles as separate chains.
			line = new int[4];
			direction = new int[4];
			line[0] = 0;
			direction[0] = 1;
			line[1] = 1;
			direction[1] = 2;
			line[2] = 3;
			direction[2] = 4;
			line[3] = 4;
			direction[3] = 5;

			wallHalfWidth = Density();
		}
	}
}
