/*
 * Computes the loads on an anchor group from node coordinates, a plate outline and load settings
 * by filling one shared AnchorState and passing it through several steps. ComputeAnchorGroupLoads
 * allocates the state's arrays and clears its flags. It then finds the mean node position, the
 * plate centroid and four offset corner coordinates. Next it runs ComputeAnchorLoads, then
 * DesignAnchorPlate and ComputeAnchorUtilization when their input checks pass. Last, it copies
 * three results back into the section inputs. Square is a small helper.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace AnchorDesign
{
    public partial class AnchorCalculator
    {
        // Methods

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double Square(double a)
		{
			// Returns a squared via Math.Pow, e.g. 3 gives 9.
			double RetVal;
			{
				 //Quadrieren
				RetVal = Math.Pow(a, 2);

			}
			return RetVal;
		}

		/// <summary>
		/// d carries all three inputs and this calculator and is passed by ref to every helper, so
		/// each step reads what the steps before it wrote. Any helper exception sets
		/// SectionHasReinforcement and is rethrown with throw, so the write-back at the end runs
		/// only if every step succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ComputeAnchorGroupLoads(ref Analysis.Model.StructuralModel a, ref Analysis.Section.SectionProperties b, ref Analysis.Workspace.AnalysisWorkspace c)
		{
			bool ci = true;
			AnchorCalculator.AnchorState d = default(AnchorCalculator.AnchorState);
			d.GeneralInput = a;
			d.ExtendedInput = c;
			d.LoadInput = b;
			d.ParentCalculator = this;
			// m, n, o and p hold 1-based indices of the extreme nodes. If NodeCount is below 1
			// they stay 0, and the corner lookups then use index -1.
			int m = 0;
			int n = 0;
			int o = 0;
			int p = 0;
			double e;
			double f;
			double h;
			double i;
			double l;

			// Init
			d.CoverDistances = new double[4];
			d.DuebelSum = new double[9];
			d.DuebelSum2 = new double[9];
			d.VLastX = new double[9];
			d.VLastY = new double[9];
			d.MomentX = new double[9];
			d.MomentY = new double[9];
			d.VLastXD1 = new double[9];
			d.VLastYD1 = new double[9];
			d.MomentXGroup1 = new double[9];
			d.MomentYGroup1 = new double[9];
			d.VLastXD2 = new double[9];
			d.VLastYD2 = new double[9];
			d.MomentXGroup2 = new double[9];
			d.MomentYGroup2 = new double[9];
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
			// This loop idiom runs r from 1 through the original t inclusive, here 1..4. The same
			// pattern is used for every loop below.
			int t = 4;
			int r = 1;
			if (r <= t)
			{
				t += 1;
				do
				{
					// Per-node arrays have 9 slots, so node indices are limited to 1..9.
					d.AusnutzungQuerKantenbruch[r - 1] = new double[9];
					d.VXKantenbruch[r - 1] = new double[9];
					d.VYKantenbruch[r - 1] = new double[9];
					d.ExzentrizitaetQuerlastGruppe[r - 1] = new double[9];
					r += 1;
				} while (!(r == t));
			}
			// Runs only after every array exists, so it can reach them through d.
			ResetAnchorState(ref d);
			// IsPrestressed is cleared here but later gates the pry-out step, so that step runs
			// only if an earlier helper sets it again.
			d.GeneralInput.IsSymmetric = false;
			d.GeneralInput.IsPrestressed = false;
			d.GeneralInput.IsCracked = false;
			d.GeneralInput.IsLinear = false;
			d.GeneralInput.IsDynamic = false;
			d.ShearUtilizationX = 0;
			d.ShearUtilizationY = 0;
			// Both ShearUtilization fields are borrowed as coordinate sums. For example, nodes at
			// x=0 and x=100 give a sum of 100 and XSchwerpunktDuebel=50. A NodeCount of 0 gives
			// 0/0, which is NaN.
			t = d.GeneralInput.NodeCount;
			r = 1;
			if (r <= t)
			{
				t += 1;
				do
				{
					d.ShearUtilizationX = d.ShearUtilizationX + d.LoadInput.SectionStrains[r - 1];
					d.ShearUtilizationY = d.ShearUtilizationY + d.LoadInput.SectionStresses[r - 1];
					r += 1;
				} while (!(r == t));
			}

			// Calculate for Attachment
			d.XSchwerpunktDuebel = d.ShearUtilizationX / d.GeneralInput.NodeCount;
			d.YSchwerpunktDuebel = d.ShearUtilizationY / d.GeneralInput.NodeCount;
			t = d.GeneralInput.NodeCount;
			r = 1;
			if (r <= t)
			{
				t += 1;
				do
				{
					// Adding 5E-05 before Convert.ToInt32 pushes exact halves upward, past its
					// round-half-to-even rule: 12.5 becomes 12.50005, which rounds to 13 instead
					// of 12.
					d.XdInteger[r - 1] = Convert.ToInt32(d.LoadInput.SectionStrains[r - 1] + 5E-05);
					d.YdInteger[r - 1] = Convert.ToInt32(d.LoadInput.SectionStresses[r - 1] + 5E-05);
					r += 1;
				} while (!(r == t));
			}

			// Calculate Centroid
			if ((d.GeneralInput.IsFailed != ci ? d.GeneralInput.IsValid == ci : true))
			{
				l = 0;
				d.ShearUtilizationX = 0;
				d.ShearUtilizationY = 0;
				// A product below 5E-05 is treated as no plate area, so the midpoint of the first
				// two nodes is used instead.
				if (d.GeneralInput.ActionFactor * d.GeneralInput.CreepCoefficient < 5E-05)
				{
					d.XSchwerpunktAnkerplatte = (d.LoadInput.SectionStrains[0] + d.LoadInput.SectionStrains[1]) / 2;
					d.YSchwerpunktAnkerplatte = (d.LoadInput.SectionStresses[0] + d.LoadInput.SectionStresses[1]) / 2;
				}
				else
				{
					t = d.ExtendedInput.ElementTotal;
					r = 1;
					if (r <= t)
					{
						t += 1;
						do
						{
							// Point Index
							d.FirstCount = d.ExtendedInput.BoundaryNodes[r - 1];
							if (r < d.ExtendedInput.ElementTotal)
							{
								d.SecondCount = d.ExtendedInput.BoundaryNodes[r + 1 - 1];
							}
							else
							{
								d.SecondCount = d.ExtendedInput.BoundaryNodes[0];
							}

							// Main calculation
							l = l + (d.ExtendedInput.NodalForces[d.FirstCount - 1] * d.ExtendedInput.NodalResiduals[d.SecondCount - 1] - d.ExtendedInput.NodalForces[d.SecondCount - 1] * d.ExtendedInput.NodalResiduals[d.FirstCount - 1]);
							d.ShearUtilizationY = d.ShearUtilizationY + ((d.ExtendedInput.NodalForces[d.FirstCount - 1] * d.ExtendedInput.NodalResiduals[d.SecondCount - 1] - d.ExtendedInput.NodalForces[d.SecondCount - 1] * d.ExtendedInput.NodalResiduals[d.FirstCount - 1]) * (d.ExtendedInput.NodalForces[d.FirstCount - 1] + d.ExtendedInput.NodalForces[d.SecondCount - 1]));
							d.ShearUtilizationX = d.ShearUtilizationX + ((d.ExtendedInput.NodalForces[d.FirstCount - 1] * d.ExtendedInput.NodalResiduals[d.SecondCount - 1] - d.ExtendedInput.NodalForces[d.SecondCount - 1] * d.ExtendedInput.NodalResiduals[d.FirstCount - 1]) * (d.ExtendedInput.NodalResiduals[d.FirstCount - 1] + d.ExtendedInput.NodalResiduals[d.SecondCount - 1]));
							r += 1;
						}
						while (!(r == t));
					}
					l = l / 2;
					d.ShearUtilizationY = d.ShearUtilizationY / 6;
					d.ShearUtilizationX = d.ShearUtilizationX / 6;
					d.XSchwerpunktAnkerplatte = d.ShearUtilizationY / l;
					d.YSchwerpunktAnkerplatte = d.ShearUtilizationX / l;
				}
			}
			// When IsLocked is set, both centroid coordinates become half of CreepCoefficient,
			// whatever the earlier branches produced.
			if (d.GeneralInput.IsLocked)
			{
				d.XSchwerpunktAnkerplatte = d.GeneralInput.CreepCoefficient / 2;
				d.YSchwerpunktAnkerplatte = d.GeneralInput.CreepCoefficient / 2;
			}

			// Calculate Corner Coordinate
			e = -999999d;
			f = 999999d;
			h = -999999d;
			i = 999999d;
			t = d.GeneralInput.NodeCount;
			r = 1;
			if (r <= t)
			{
				t += 1;
				do
				{
					if (d.LoadInput.SectionStrains[r - 1] < f)
					{
						f = d.LoadInput.SectionStrains[r - 1];
						m = r;
					}
					if (d.LoadInput.SectionStrains[r - 1] > e)
					{
						e = d.LoadInput.SectionStrains[r - 1];
						n = r;
					}
					if (d.LoadInput.SectionStresses[r - 1] < i)
					{
						i = d.LoadInput.SectionStresses[r - 1];
						o = r;
					}
					if (d.LoadInput.SectionStresses[r - 1] > h)
					{
						h = d.LoadInput.SectionStresses[r - 1];
						p = r;
					}
					r += 1;
				} while (!(r == t));
			}
			// Each corner is an extreme node coordinate pushed outward by its own margin: minimum
			// x minus StepSize, maximum x plus MaximumLoad, and so on.
			d.XKoordinateC1 = d.LoadInput.SectionStrains[m - 1] - d.GeneralInput.StepSize;
			d.XKoordinateC3 = d.LoadInput.SectionStrains[n - 1] + d.GeneralInput.MaximumLoad;
			d.YKoordinateC4 = d.LoadInput.SectionStresses[o - 1] - d.GeneralInput.LoadIncrement;
			d.YKoordinateC2 = d.LoadInput.SectionStresses[p - 1] + d.GeneralInput.MinimumLoad;

			//            ---------------------------------------------------------------------
			// Attachment
			//            ---------------------------------------------------------------------
			try
			{
				ComputeAnchorLoads(ref d);
			}
			catch (Exception e10Ex)
			{
				d.LoadInput.SectionHasReinforcement = true;
				throw;
			}

			//            ---------------------------------------------------------------------
			// Anchor Channel
			//            ---------------------------------------------------------------------
			if ((d.GeneralInput.BarDiameter == 0 ? !(d.GeneralInput.CoverDepth == 0) : true))
			{
				try
				{
					DesignAnchorPlate(ref d);
				}
				catch (Exception e13Ex)
				{
					d.LoadInput.SectionHasReinforcement = true;
					throw;
				}
			}

			//            ---------------------------------------------------------------------
			// Concrete Pry Out
			//            ---------------------------------------------------------------------
			if (((((!(d.GeneralInput.YieldStrength == 0 ? !(d.GeneralInput.UltimateStrength == 0) : true) ? !(d.GeneralInput.CrackWidth == 0) : true) && (d.GeneralInput.BarDiameter == 0 ? !(d.GeneralInput.CoverDepth == 0) : true)) ? d.GeneralInput.IsPrestressed : false)))
			{
				try
				{
					ComputeAnchorUtilization(ref d);
				}
				catch (Exception e15Ex)
				{
					d.LoadInput.SectionHasReinforcement = true;
					throw;
				}
			}

			//             --------------------------------------
			//  Give back Attachment
			//             --------------------------------------
			d.LoadInput.SectionHeight = d.MxSchwerpunktDuebel;
			d.LoadInput.SectionFlangeWidth = d.MySchwerpunktDuebel;
			d.LoadInput.SectionWebThickness = d.GeneralInput.twaheDY6eB;
		}
	}

}
