/*
 * Describes a hollow rectangle centred on the origin: an outer ring of Length() by Thickness() and
 * an inner ring inset by Density() on every side, each optionally passed through
 * GeometryHelper.RoundCorners. CalcProfilachsen places its four points on the wall's mid-line,
 * halfway between the two rings, and links them into a closed loop.
 */
using System;
using ContourGeometry;
using Profiles.Geometry;
using Profiles.Options;
using Sections.Square;

namespace SectionGeometry
{
	[Serializable()]
	public class HollowRectangleSection : SquareSection
	{
		#region Konstruktor

		public HollowRectangleSection(string Name, double Arg0, double Arg1, double Arg2, long Parent, ItemGroup Group)
            : base(Name, Arg0, Arg1, Arg2, Parent, Group)
        {
        }

        #endregion

		#region Berechnungs-Methoden
		public override void CalcContour(out Vector2[] ausenKontur, out Vector2[] innenKontur)
        {
            ausenKontur = new Vector2[4];

			ausenKontur[0] = new Vector2(-this.Length() / 2, -Thickness() / 2);
			ausenKontur[1] = new Vector2(Length() / 2, -Thickness() / 2);
			ausenKontur[2] = new Vector2(Length() / 2, Thickness() / 2);
			ausenKontur[3] = new Vector2(-Length() / 2, Thickness() / 2);
			
			innenKontur = new Vector2[4];
			// Each side shrinks by 2 * Density(), one wall per edge; for example, Length 10,
			// Thickness 6 and Density 1 give the inner corner (-4, -2) against the outer corner
			// (-5, -3).
			innenKontur[0] = new Vector2(-(this.Length() - 2 * Density()) / 2, -(Thickness() - 2 * Density()) / 2);
			innenKontur[1] = new Vector2((Length() - 2 * Density()) / 2, -(Thickness() - 2 * Density()) / 2);
			innenKontur[2] = new Vector2((Length() - 2 * Density()) / 2, (Thickness() - 2 * Density()) / 2);
			innenKontur[3] = new Vector2(-(Length() - 2 * Density()) / 2, (Thickness() - 2 * Density()) / 2);
			// Corner processing runs only for positive values, so zero leaves the plain four-point
			// rings; the outer ring uses Size() and the inner ring uses WallThickness() for all
			// four corners.
			if (Size() > 0)
            {
                ausenKontur = GeometryHelper.RoundCorners(ausenKontur, new int[] { 0, 1, 2, 3 }, new double[] { Size(), Size(), Size(), Size() });
            }
            if (WallThickness() > 0)
            {
                innenKontur = GeometryHelper.RoundCorners(innenKontur, new int[] { 0, 1, 2, 3 }, new double[] { WallThickness(), WallThickness(), WallThickness(), WallThickness() });
            }
        }

		public override void CalcProfilachsen(out Vector2[] AuftreffPunkte, out int[] CrossSectionIndex1, out int[] CrossSectionIndex2, out double CrossSectionLength)
        {
			AuftreffPunkte = new Vector2[4];

			// Subtracting one Density() before halving puts each point half a wall in from the
			// outer edge: with the numbers above, (-4.5, -2.5).
			AuftreffPunkte[0] = new Vector2(-(Length() - Density()) / 2, -(Thickness() - Density()) / 2);
			AuftreffPunkte[1] = new Vector2((Length() - Density()) / 2, -(Thickness() - Density()) / 2);
			AuftreffPunkte[2] = new Vector2((Length() - Density()) / 2, (Thickness() - Density()) / 2);
			AuftreffPunkte[3] = new Vector2(-(Length() - Density()) / 2, (Thickness() - Density()) / 2);
			CrossSectionIndex1 = new int[4];
			CrossSectionIndex2 = new int[4];
			CrossSectionIndex1[0] = 0;
			CrossSectionIndex2[0] = 1;

			CrossSectionIndex1[1] = 1;
			CrossSectionIndex2[1] = 2;

			CrossSectionIndex1[2] = 2;
			CrossSectionIndex2[2] = 3;

			CrossSectionIndex1[3] = 3;
			CrossSectionIndex2[3] = 0;

			CrossSectionLength = Density();		
        }
		#endregion
	}
}
