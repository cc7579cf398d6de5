/*
 * Describes a solid rectangle centred on the origin, with Length() along x and Thickness() along
 * y, and supplies the contour, axis points and key points the base class asks for. All three
 * methods start from the same four corners, in counter-clockwise order from the bottom-left. The
 * contour has no inner ring, so innenKontur is null.
 */
using System;
using Profiles.Core;
using Profiles.Geometry;
using Profiles.Options;

namespace RectangleGeometry
{
	[Serializable()]
	public class RectangleSection : ShapeBase
	{
		#region Konstruktor

		public RectangleSection(string Name, double Arg0, double Arg1, double Arg2, long Parent, ItemGroup Group)
            : base(Name, Arg0, Arg1, Arg2, Parent, Group)
        {
        }

        #endregion

        #region Berechnungsmethoden

		public override void CalcContour(out Vector2[] ausenKontur, out Vector2[] innenKontur)
		{
			ausenKontur = new Vector2[4];
			ausenKontur[0] = new Vector2(-Length() / 2, -Thickness() / 2);
			ausenKontur[1] = new Vector2(Length() / 2, -Thickness() / 2);
			ausenKontur[2] = new Vector2(Length() / 2, Thickness() / 2);
			ausenKontur[3] = new Vector2(-Length() / 2, Thickness() / 2);
			innenKontur = null;

		}

		public override void CalcProfilachsen(out Vector2[] AuftreffPunkte, out int[] CrossSectionIndex1, out int[] CrossSectionIndex2, out double CrossSectionLength)
        {
			// Twelve points walk the perimeter: the corners sit at indices 0, 3, 6 and 9, and each
			// edge gets two more points at one third and two thirds of its length.
			AuftreffPunkte = new Vector2[12];

			// gleichm. Punkte
			AuftreffPunkte[0] = new Vector2(-Length() / 2, -Thickness() / 2);
			AuftreffPunkte[3] = new Vector2(Length() / 2, -Thickness() / 2);
			AuftreffPunkte[6] = new Vector2(Length() / 2, Thickness() / 2);
			AuftreffPunkte[9] = new Vector2(-Length() / 2, Thickness() / 2);

			// Zwischenpunkte erzeugen (2*4)
			for (int i = 1; i < 3; i++)
			{
				// Linear interpolation between consecutive corners; for example, Length 6,
				// Thickness 3 and i = 1 give x = -3 + (1/3)*6 = -1 and y = -1.5 on the bottom
				// edge.
				AuftreffPunkte[i] = new Vector2(AuftreffPunkte[0].GetX() + ((double)(i) / 3) * (AuftreffPunkte[3].GetX() - AuftreffPunkte[0].GetX()), AuftreffPunkte[0].GetY() + ((double)(i) / 3) * (AuftreffPunkte[3].GetY() - AuftreffPunkte[0].GetY()));
				AuftreffPunkte[3 + i] = new Vector2(AuftreffPunkte[3].GetX() + ((double)(i) / 3) * (AuftreffPunkte[6].GetX() - AuftreffPunkte[3].GetX()), AuftreffPunkte[3].GetY() + ((double)(i) / 3) * (AuftreffPunkte[6].GetY() - AuftreffPunkte[3].GetY()));
				AuftreffPunkte[6 + i] = new Vector2(AuftreffPunkte[6].GetX() + ((double)(i) / 3) * (AuftreffPunkte[9].GetX() - AuftreffPunkte[6].GetX()), AuftreffPunkte[6].GetY() + ((double)(i) / 3) * (AuftreffPunkte[9].GetY() - AuftreffPunkte[6].GetY()));
				AuftreffPunkte[9 + i] = new Vector2(AuftreffPunkte[9].GetX() + ((double)(i) / 3) * (AuftreffPunkte[0].GetX() - AuftreffPunkte[9].GetX()), AuftreffPunkte[9].GetY() + ((double)(i) / 3) * (AuftreffPunkte[0].GetY() - AuftreffPunkte[9].GetY()));
			}
			
			CrossSectionIndex1 = new int[12];
			CrossSectionIndex2 = new int[12];
			for (int i = 0; i < 12; i++)
			{
				CrossSectionIndex1[i] = i;
				CrossSectionIndex2[i] = i + 1;
			}
			// Closes the loop: the pair for index 11 would otherwise name index 12, which lies
			// past the array, so it joins back to point 0.
			CrossSectionIndex2[11] = 0;

			// Uses the smaller side, for example 3 for a 6 by 3 rectangle.
			CrossSectionLength = Math.Min(Thickness(), Length());		
        }

		public override void CalcImportantPoints(out Vector2[] ImportantPoints)
		{
			ImportantPoints = new Vector2[4];
			ImportantPoints[0] = new Vector2(-Length() / 2, -Thickness() / 2);
			ImportantPoints[1] = new Vector2(Length() / 2, -Thickness() / 2);
			ImportantPoints[2] = new Vector2(Length() / 2, Thickness() / 2);
			ImportantPoints[3] = new Vector2(-Length() / 2, Thickness() / 2);
		}
						
		#endregion
	}
}
