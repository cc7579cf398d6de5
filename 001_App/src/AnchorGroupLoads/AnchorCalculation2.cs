using System;
using System.Runtime.CompilerServices;

namespace AnchorGroupLoads
{
    public partial class AnchorCalculation2
    {
	    
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double Square(double a)
		{
			return Math.Pow(a, 2);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CalculateGroupLoads(ref SimulationModels.SimulationInputs a, ref SolverData.SolverState b, ref TraceData.WorkspaceBuffers c)
		{
			bool ci = true;
			AnchorCalculation2.AnchorState d;
			AnchorCalculation2.AnchorState s = default(AnchorCalculation2.AnchorState);
			d = s;
			d.BaseInput = a;
			d.ExtendedInput = c;
			d.SecondaryInput = b;
			d.Parent = this;
			int m = 0;
			int n = 0;
			int o = 0;
			int p = 0;
			int r;
			d.Cc = new double[4];
			// Every per-anchor array holds nine entries, so CountA must not exceed 9.
			d.DuebelSum = new double[9];
			d.DuebelSum2 = new double[9];
			d.VLastX = new double[9];
			d.VLastY = new double[9];
			d.VMtX = new double[9];
			d.VMtY = new double[9];
			d.VLastXD1 = new double[9];
			d.VLastYD1 = new double[9];
			d.VMtXD1 = new double[9];
			d.VMtYD1 = new double[9];
			d.VLastXD2 = new double[9];
			d.VLastYD2 = new double[9];
			d.VMtXD2 = new double[9];
			d.VMtYD2 = new double[9];
			d.VLastXTemp = new double[9];
			d.VLastYTemp = new double[9];
			d.VMtXTemp = new double[9];
			d.VMtYTemp = new double[9];
			d.VRandX = new double[9];
			d.VRandY = new double[9];
			d.CLinksMassgebend = new double[9];
			d.CRechtsMassgebend = new double[9];
			d.SMassgebend = new double[9];
			d.WinkelQuerlastGruppeBogenmass = new double[9];
			d.Duebelquerkraft = new double[9];
			d.DuebelquerkraftWechsellast = new double[9];
			d.AusnutzungZugStahl = new double[9];
			d.AusnutzungZugBetonausbruch = new double[9];
			d.AusnutzungZugHerausziehen = new double[9];
			d.AusnutzungZugHerausziehenTR29 = new double[9];
			d.AusnutzungZugSpalten = new double[9];
			d.AusnutzungQuerStahl = new double[9];
			d.AusnutzungQuerPryout = new double[9];
			d.AusnutzungQuerPryoutTR29 = new double[9];
			d.AusnutzungQuerKantenbruchMax = new double[9];
			d.AusnutzungQuerHerausziehen = new double[9];
			d.VrksBiegungDuebel = new double[9];
			d.XdInteger = new int[9];
			d.YdInteger = new int[9];
			d.AusnutzungQuerKantenbruch = new double[4][];
			d.VXKantenbruch = new double[4][];
			d.VYKantenbruch = new double[4][];
			d.ExzentrizitaetQuerlastGruppe = new double[4][];
			// There are four inner arrays, one per plate edge, each with nine anchor slots.
			int t = 4;
			r = 1;
			if (r <= t)
			{
				t++;
				do
				{
					d.AusnutzungQuerKantenbruch[r - 1] = new double[9];
					d.VXKantenbruch[r - 1] = new double[9];
					d.VYKantenbruch[r - 1] = new double[9];
					d.ExzentrizitaetQuerlastGruppe[r - 1] = new double[9];
					r++;
				} while (r != t);
			}
			// The input flags are cleared after ResetInputs, so the steps below start with them
			// false.
			ResetInputs(ref d);
			d.BaseInput.FlagTwo = false;
			d.BaseInput.FlagThree = false;
			d.BaseInput.FlagOne = false;
			d.BaseInput.FlagFour = false;
			d.BaseInput.FlagFive = false;
			d.Sux = 0;
			d.Suy = 0;
			t = d.BaseInput.CountA;
			r = 1;
			if (r <= t)
			{
				t++;
				do
				{
					d.Sux = d.Sux + d.SecondaryInput.Vector02[r - 1];
					d.Suy = d.Suy + d.SecondaryInput.Vector03[r - 1];
					r++;
				} while (r != t);
			}
			// A CountA of zero gives 0/0, so both centroid values become NaN.
			d.XSchwerpunktDuebel = d.Sux / d.BaseInput.CountA;
			d.YSchwerpunktDuebel = d.Suy / d.BaseInput.CountA;
			t = d.BaseInput.CountA;
			r = 1;
			if (r <= t)
			{
				t++;
				do
				{
					// Convert.ToInt32 rounds halves to even, so 2.5 gives 2. The small offset
					// makes 2.5 give 3 and leaves other values unchanged.
					d.XdInteger[r - 1] = Convert.ToInt32(d.SecondaryInput.Vector02[r - 1] + 0.00005);
					d.YdInteger[r - 1] = Convert.ToInt32(d.SecondaryInput.Vector03[r - 1] + 0.00005);
					r++;
				} while (r != t);
			}
			// This is true when FlagSeven or FlagNine is set.
			if ((d.BaseInput.FlagSeven != ci ? d.BaseInput.FlagNine == ci : true))
			{
				double g = 0d;
				d.Sux = 0;
				d.Suy = 0;
				// When the product of RealValue32 and RealValue33 is below the tolerance, the
				// plate centroid becomes the midpoint of the first two anchors, so at least two
				// anchors must exist.
				if (d.BaseInput.RealValue32 * d.BaseInput.RealValue33 < 0.00005)
				{
					d.XSchwerpunktAnkerplatte = (d.SecondaryInput.Vector02[0] + d.SecondaryInput.Vector02[1]) / 2;
					d.YSchwerpunktAnkerplatte = (d.SecondaryInput.Vector03[0] + d.SecondaryInput.Vector03[1]) / 2;
				}
				else
				{
					t = d.ExtendedInput.IntValue02;
					r = 1;
					if (r <= t)
					{
						t++;
						do
						{
							d.N1 = d.ExtendedInput.IntVector07[r - 1];
							// The last vertex pairs with the first to close the polygon. Vertex
							// numbers in IntVector07 are 1-based.
							if (r < d.ExtendedInput.IntValue02)
							{
								d.N2 = d.ExtendedInput.IntVector07[r + 1 - 1];
							}
							else
							{
								d.N2 = d.ExtendedInput.IntVector07[0];
							}
							// This is the shoelace sum: g collects twice the signed area, and
							// Sux/Suy collect the first moments. For a unit square, g is 2, the
							// area is 1 and the centroid is (0.5, 0.5).
							g = g + (d.ExtendedInput.RealVector01[d.N1 - 1] * d.ExtendedInput.RealVector02[d.N2 - 1] - d.ExtendedInput.RealVector01[d.N2 - 1] * d.ExtendedInput.RealVector02[d.N1 - 1]);
							d.Suy = d.Suy + (d.ExtendedInput.RealVector01[d.N1 - 1] * d.ExtendedInput.RealVector02[d.N2 - 1] - d.ExtendedInput.RealVector01[d.N2 - 1] * d.ExtendedInput.RealVector02[d.N1 - 1]) * (d.ExtendedInput.RealVector01[d.N1 - 1] + d.ExtendedInput.RealVector01[d.N2 - 1]);
							d.Sux = d.Sux + (d.ExtendedInput.RealVector01[d.N1 - 1] * d.ExtendedInput.RealVector02[d.N2 - 1] - d.ExtendedInput.RealVector01[d.N2 - 1] * d.ExtendedInput.RealVector02[d.N1 - 1]) * (d.ExtendedInput.RealVector02[d.N1 - 1] + d.ExtendedInput.RealVector02[d.N2 - 1]);
							r++;
						} while (r != t);
					}
					// Dividing the signed moments by the signed area makes the result independent
					// of whether the vertices run clockwise or anticlockwise.
					g = g / 2;
					d.Suy = d.Suy / 6;
					d.Sux = d.Sux / 6;
					d.XSchwerpunktAnkerplatte = d.Suy / g;
					d.YSchwerpunktAnkerplatte = d.Sux / g;
				}
			}
			// FlagEight overrides any centroid computed above and uses RealValue33 / 2 on both
			// axes.
			if (d.BaseInput.FlagEight)
			{
				d.XSchwerpunktAnkerplatte = d.BaseInput.RealValue33 / 2;
				d.YSchwerpunktAnkerplatte = d.BaseInput.RealValue33 / 2;
			}
			double e;
			double f;
			double h;
			double i;
            // The sentinels assume every anchor coordinate lies within ±999999. If no anchor
            // qualifies, m, n, o and p stay 0, and the indexing below then throws.
            e = -999999;
			f = 999999;
			h = -999999;
			i = 999999;
			t = d.BaseInput.CountA;
			r = 1;
			if (r <= t)
			{
				t++;
				do
				{
					if (d.SecondaryInput.Vector02[r - 1] < f)
					{
						f = d.SecondaryInput.Vector02[r - 1];
						m = r;
					}
					if (d.SecondaryInput.Vector02[r - 1] > e)
					{
						e = d.SecondaryInput.Vector02[r - 1];
						n = r;
					}
					if (d.SecondaryInput.Vector03[r - 1] < i)
					{
						i = d.SecondaryInput.Vector03[r - 1];
						o = r;
					}
					if (d.SecondaryInput.Vector03[r - 1] > h)
					{
						h = d.SecondaryInput.Vector03[r - 1];
						p = r;
					}
					r++;
				} while (r != t);
			}
			// Each plate edge is the outermost anchor in that direction moved outward by its edge
			// distance, RealValue44 to RealValue47.
			d.XKoordinateC1 = d.SecondaryInput.Vector02[m - 1] - d.BaseInput.RealValue44;
			d.XKoordinateC3 = d.SecondaryInput.Vector02[n - 1] + d.BaseInput.RealValue46;
			d.YKoordinateC4 = d.SecondaryInput.Vector03[o - 1] - d.BaseInput.RealValue47;
			d.YKoordinateC2 = d.SecondaryInput.Vector03[p - 1] + d.BaseInput.RealValue45;
			
			try
			{
				CalculateConcreteUtilizations(ref d);
			}
			catch (Exception)
			{
				// The error flag is set before rethrowing, and the exception still propagates to
				// the caller.
				d.SecondaryInput.FlagTwo = true;
				throw;
			}
			if ((d.BaseInput.RealValue22 != 0d ? true : d.BaseInput.RealValue21 != 0d))
			{
				try
				{
					CalculateAnchorLoads2(ref d);
				}
				catch (Exception)
				{
					d.SecondaryInput.FlagTwo = true;
					throw;
				}
			}
			// FlagThree was cleared above, so this runs only if an earlier calculation set it.
			// Some value among RealValue18 to RealValue20 must also be nonzero, and so must one of
			// RealValue21 or RealValue22.
			if (((d.BaseInput.RealValue18 == 0 ? d.BaseInput.RealValue19 != 0 : true) || d.BaseInput.RealValue20 != 0) && (d.BaseInput.RealValue22 != 0 || d.BaseInput.RealValue21 != 0) && d.BaseInput.FlagThree)
			{
				try
				{
					CalculateUtilization(ref d);
				}
				catch (Exception)
				{
					d.SecondaryInput.FlagTwo = true;
					throw;
				}
			}
			// The group moments are copied into the solver state only after all checks complete
			// without throwing.
			d.SecondaryInput.RealValue07 = d.MxSchwerpunktDuebel;
			d.SecondaryInput.RealValue08 = d.MySchwerpunktDuebel;
			d.SecondaryInput.RealValue09 = d.BaseInput.RealValue38;
		}
    }
}
