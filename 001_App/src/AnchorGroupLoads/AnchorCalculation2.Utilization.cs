using System;
using System.Runtime.CompilerServices;

namespace AnchorGroupLoads
{

	public partial class AnchorCalculation2
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CalculateUtilization(ref AnchorState a)
		{
			bool checkValue = true;
			int anchor, group, member, index, anchorNo;
			int combinationType = 0;
			double edgeUtilization, exponent, maxUtilization;
			double governingTension = 0, governingShear = 0, factor = 0;
			bool hasCombination, updated;
			double maxTensionSteel;
			double steelTension = 0;
			double maxPullout, maxPulloutTR29, maxConeFailure, maxSplitting, maxShearSteel;
			double steelShear = 0;
			double maxPryout, maxEdgeFailure, maxSteelInteraction;
			int count = a.BaseInput.CountA;
			// Anchor numbers are 1-based, and every per-anchor array is read at anchor - 1.
			for (anchor = 1; anchor <= count; anchor++)
			{
				a.AusnutzungZugStahl[anchor - 1] = a.BaseInput.Vector04[anchor - 1] / (a.ExtendedInput.RealValue40 * a.ExtendedInput.RealValue39 * a.BaseInput.RealValue54 / a.BaseInput.RealValue24);
				// When the flag is off, pullout utilization is 0, which also keeps it out of every
				// combination through the 0.00005 threshold.
				if (!(a.BaseInput.dPQp1kZb5))
				{
					a.AusnutzungZugHerausziehen[anchor - 1] = 0;
				}
				else
				{
					a.AusnutzungZugHerausziehen[anchor - 1] = a.BaseInput.Vector04[anchor - 1] / (a.ExtendedInput.RealValue44 * a.ExtendedInput.RealValue39 * a.BaseInput.RealValue52 / a.BaseInput.RealValue28);
				}
				int groupCount, memberCount;
				if (a.ExtendedInput.FlagF)
				{
					groupCount = a.ExtendedInput.IntValue05;
					for (group = 1; group <= groupCount; group++)
					{
						memberCount = a.ExtendedInput.IntVector03[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							anchorNo = a.ExtendedInput.IntMatrix02[group - 1][member - 1];
							if (anchor == anchorNo)
							{
								// A group-level value is written to every anchor that belongs to
								// the group. If an anchor appears in several groups, the last
								// matching group wins.
								a.AusnutzungZugHerausziehenTR29[anchor - 1] = a.ExtendedInput.RealVector22[group - 1] / (a.ExtendedInput.RealVector23[group - 1] * a.ExtendedInput.RealValue39 * a.ExtendedInput.RealVector21[group - 1] / a.BaseInput.RealValue28);
							}
						}
					}
				}
				groupCount = a.ExtendedInput.IntValue03;
				for (group = 1; group <= groupCount; group++)
				{
					memberCount = a.ExtendedInput.IntVector01[group - 1];
					for (member = 1; member <= memberCount; member++)
					{
						anchorNo = a.ExtendedInput.IntMatrix01[group - 1][member - 1];
						if (anchor == anchorNo)
						{
							// This is group-based like TR29 pullout, and here too the last
							// matching group overwrites earlier ones.
							a.AusnutzungZugBetonausbruch[anchor - 1] = a.ExtendedInput.RealVector12[group - 1] / (a.ExtendedInput.RealVector13[group - 1] * a.ExtendedInput.RealValue39 * a.ExtendedInput.RealVector11[group - 1] / a.BaseInput.RealValue27);
						}
					}
				}
				groupCount = a.ExtendedInput.IntValue06;
				for (group = 1; group <= groupCount; group++)
				{
					if (a.ExtendedInput.FlagArray03[group - 1])
					{
						memberCount = a.ExtendedInput.IntVector04[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							anchorNo = a.ExtendedInput.IntMatrix03[group - 1][member - 1];
							if (anchor == anchorNo)
							{
								a.AusnutzungZugSpalten[anchor - 1] = a.ExtendedInput.RealVector32[group - 1] / (a.ExtendedInput.RealVector33[group - 1] * a.ExtendedInput.RealValue39 * a.ExtendedInput.RealVector31[group - 1] / a.BaseInput.RealValue27);
							}
						}
					}
				}
				if (a.SecondaryInput.FlagOne == checkValue)
				{
					a.AusnutzungQuerStahl[anchor - 1] = a.Duebelquerkraft[anchor - 1] / (a.VrksBiegungDuebel[anchor - 1] / a.BaseInput.RealValue26);
				}
				else
				{
					a.AusnutzungQuerStahl[anchor - 1] = a.Duebelquerkraft[anchor - 1] / (a.ExtendedInput.RealValue48 * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.SecondaryInput.RealValue23 / a.BaseInput.RealValue25);
				}
				// The edge loop always runs over exactly four edges, whatever the geometry.
				groupCount = 4;
				for (group = 1; group <= groupCount; group++)
				{
					// Edges whose Cc is 999998.9 or more are skipped and contribute no edge
					// failure.
					if (a.Cc[group - 1] < 999998.9)
					{
						memberCount = a.ExtendedInput.IntVector02[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							int indexCount = a.ExtendedInput.IntMatrix05[group - 1][member - 1];
							for (index = 1; index <= indexCount; index++)
							{
								anchorNo = a.ExtendedInput.IntCube01[group - 1][member - 1][index - 1];
								// Edge entries with a load of 5e-08 or less are ignored entirely,
								// so they cannot raise the maxima.
								if (a.ExtendedInput.RealMatrix10[group - 1][member - 1] > 5e-08)
								{
									if (anchor == anchorNo)
									{
										edgeUtilization = a.ExtendedInput.RealMatrix10[group - 1][member - 1] / (a.ExtendedInput.RealMatrix11[group - 1][member - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealMatrix09[group - 1][member - 1] / a.BaseInput.RealValue29);
									}
									else
									{
										// An anchor that is not this member of the edge scores 0.
										// A 0 never lowers the stored maxima below.
										edgeUtilization = 0;
									}
									// The per-anchor maximum over all four edges keeps only the
									// largest value. It is never reset in this method, so it
									// relies on the array holding suitable starting values.
									if (edgeUtilization > a.AusnutzungQuerKantenbruchMax[anchor - 1])
									{
										a.AusnutzungQuerKantenbruchMax[anchor - 1] = edgeUtilization;
									}
									// The per-edge array is indexed by edge first, then by anchor,
									// and it also keeps only the largest value.
									if (edgeUtilization > a.AusnutzungQuerKantenbruch[group - 1][anchor - 1])
									{
										a.AusnutzungQuerKantenbruch[group - 1][anchor - 1] = edgeUtilization;
									}
								}
							}
						}
					}
				}
				// TR29 pryout is computed only in this branch. The else branch fills only plain
				// pryout and leaves the TR29 array untouched.
				if (a.ExtendedInput.FlagF)
				{
					groupCount = a.ExtendedInput.IntValue13;
					for (group = 1; group <= groupCount; group++)
					{
						memberCount = a.ExtendedInput.IntVector06[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							anchorNo = a.ExtendedInput.IntMatrix06[group - 1][member - 1];
							if (anchor == anchorNo)
							{
								if (a.ExtendedInput.FlagArray05[group - 1])
								{
									a.AusnutzungQuerPryout[anchor - 1] = a.ExtendedInput.RealVector63[anchor - 1] / (a.ExtendedInput.RealVector71[anchor - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector62[anchor - 1] / a.SecondaryInput.RealValue04);
								}
								else
								{
									a.AusnutzungQuerPryout[anchor - 1] = a.ExtendedInput.RealVector57[group - 1] / (a.ExtendedInput.RealVector68[group - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector56[group - 1] / a.SecondaryInput.RealValue04);
								}
							}
						}
					}
					groupCount = a.ExtendedInput.IntValue11;
					for (group = 1; group <= groupCount; group++)
					{
						memberCount = a.ExtendedInput.IntVector05[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							anchorNo = a.ExtendedInput.IntMatrix04[group - 1][member - 1];
							if (anchor == anchorNo)
							{
								if (a.ExtendedInput.FlagArray04[group - 1])
								{
									a.AusnutzungQuerPryoutTR29[anchor - 1] = a.ExtendedInput.RealVector49[anchor - 1] / (a.ExtendedInput.RealVector67[anchor - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector48[anchor - 1] / a.SecondaryInput.RealValue04);
								}
								else
								{
									a.AusnutzungQuerPryoutTR29[anchor - 1] = a.ExtendedInput.RealVector43[group - 1] / (a.ExtendedInput.RealVector72[group - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector42[group - 1] / a.SecondaryInput.RealValue04);
								}
							}
						}
					}
				}
				else
				{
					groupCount = a.ExtendedInput.IntValue13;
					for (group = 1; group <= groupCount; group++)
					{
						memberCount = a.ExtendedInput.IntVector06[group - 1];
						for (member = 1; member <= memberCount; member++)
						{
							anchorNo = a.ExtendedInput.IntMatrix06[group - 1][member - 1];
							if (anchor == anchorNo)
							{
								if (a.ExtendedInput.FlagArray05[group - 1])
								{
									a.AusnutzungQuerPryout[anchor - 1] = a.ExtendedInput.RealVector63[anchor - 1] / (a.ExtendedInput.RealVector71[anchor - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector62[anchor - 1] / a.SecondaryInput.RealValue04);
								}
								else
								{
									a.AusnutzungQuerPryout[anchor - 1] = a.ExtendedInput.RealVector57[group - 1] / (a.ExtendedInput.RealVector68[group - 1] * a.ExtendedInput.RealValue36 * a.ExtendedInput.RealValue47 * a.ExtendedInput.RealVector56[group - 1] / a.SecondaryInput.RealValue04);
								}
							}
						}
					}
				}
				a.AusnutzungQuerHerausziehen[anchor - 1] = a.Duebelquerkraft[anchor - 1] / (a.BaseInput.gjj / a.BaseInput.RealValue28);
			}
			a.BaseInput.FlagFive = true;
			hasCombination = false;
			maxUtilization = 0;
			// 9999 remains when no call updates the result. Otherwise the value is the code of the
			// last winning pair: 1–3, 5–7, 9–11, 13–15 or 17–19. Codes 4, 8, 12 and 16 are never
			// set here.
			a.ExtendedInput.IntValue15 = 9999;
			maxTensionSteel = 0;
			maxPullout = 0;
			maxPulloutTR29 = 0;
			maxConeFailure = 0;
			maxSplitting = 0;
			maxShearSteel = 0;
			maxPryout = 0;
			maxEdgeFailure = 0;
			count = a.BaseInput.CountA;
			for (anchor = 1; anchor <= count; anchor++)
			{
				if (a.AusnutzungZugStahl[anchor - 1] > maxTensionSteel)
				{
					maxTensionSteel = a.AusnutzungZugStahl[anchor - 1];
				}
				if (a.AusnutzungZugHerausziehen[anchor - 1] > maxPullout)
				{
					maxPullout = a.AusnutzungZugHerausziehen[anchor - 1];
				}
				if (a.AusnutzungZugHerausziehenTR29[anchor - 1] > maxPulloutTR29)
				{
					maxPulloutTR29 = a.AusnutzungZugHerausziehenTR29[anchor - 1];
				}
				if (a.AusnutzungZugBetonausbruch[anchor - 1] > maxConeFailure)
				{
					maxConeFailure = a.AusnutzungZugBetonausbruch[anchor - 1];
				}
				if (a.AusnutzungZugSpalten[anchor - 1] > maxSplitting)
				{
					maxSplitting = a.AusnutzungZugSpalten[anchor - 1];
				}
				if (a.AusnutzungQuerStahl[anchor - 1] > maxShearSteel)
				{
					maxShearSteel = a.AusnutzungQuerStahl[anchor - 1];
				}
				if (a.AusnutzungQuerPryout[anchor - 1] > maxPryout)
				{
					maxPryout = a.AusnutzungQuerPryout[anchor - 1];
				}
				// Pryout and TR29 pryout share one maximum, so only the larger of the two reaches
				// the interaction checks.
				if (a.AusnutzungQuerPryoutTR29[anchor - 1] > maxPryout)
				{
					maxPryout = a.AusnutzungQuerPryoutTR29[anchor - 1];
				}
				if (a.AusnutzungQuerKantenbruchMax[anchor - 1] > maxEdgeFailure)
				{
					maxEdgeFailure = a.AusnutzungQuerKantenbruchMax[anchor - 1];
				}
			}
			exponent = 2;
			updated = false;
			maxSteelInteraction = 0;
			count = a.BaseInput.CountA;
			// Steel tension and steel shear are paired for the same anchor, with exponent 2. Every
			// other pair below combines maxima that may come from different anchors.
			for (anchor = 1; anchor <= count; anchor++)
			{
				// The same anchor's tension and shear are used together. The governing anchor is
				// the one with the highest sum of squares, not the one with the highest single
				// value.
				if (Math.Pow(a.AusnutzungZugStahl[anchor - 1], exponent) + Math.Pow(a.AusnutzungQuerStahl[anchor - 1], exponent) > maxSteelInteraction)
				{
					maxSteelInteraction = Math.Pow(a.AusnutzungZugStahl[anchor - 1], exponent) + Math.Pow(a.AusnutzungQuerStahl[anchor - 1], exponent);
					steelTension = a.AusnutzungZugStahl[anchor - 1];
					steelShear = a.AusnutzungQuerStahl[anchor - 1];
				}
			}
			UpdateBestCombination(ref a, steelTension, steelShear, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			// A shear steel value above 999998 forces the result to 999999 no matter which
			// combination won the comparison. This happens after the call, so the override is kept
			// even when the call changed maxUtilization.
			if (steelShear > 999998)
			{
				maxUtilization = 999999;
			}
			// updated is cleared before each call, so it reports only whether that particular pair
			// became governing.
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 1;
			}
			exponent = 1.5;
			updated = false;
			UpdateBestCombination(ref a, maxTensionSteel, maxPryout, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 2;
			}
			updated = false;
			UpdateBestCombination(ref a, maxTensionSteel, maxEdgeFailure, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 3;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPulloutTR29, maxShearSteel, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			// This is the same forced value as the steel pair. It is repeated after every call
			// that uses maxShearSteel, because later calls can only raise maxUtilization and this
			// keeps it pinned.
			if (maxShearSteel > 999998)
			{
				maxUtilization = 999999;
			}
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 5;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPulloutTR29, maxPryout, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 6;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPulloutTR29, maxEdgeFailure, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 7;
			}
			updated = false;
			UpdateBestCombination(ref a, maxConeFailure, maxShearSteel, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (maxShearSteel > 999998)
			{
				maxUtilization = 999999;
			}
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 9;
			}
			updated = false;
			UpdateBestCombination(ref a, maxConeFailure, maxPryout, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 10;
			}
			updated = false;
			UpdateBestCombination(ref a, maxConeFailure, maxEdgeFailure, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 11;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPullout, maxShearSteel, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (maxShearSteel > 999998)
			{
				maxUtilization = 999999;
			}
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 13;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPullout, maxPryout, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 14;
			}
			updated = false;
			UpdateBestCombination(ref a, maxPullout, maxEdgeFailure, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 15;
			}
			updated = false;
			UpdateBestCombination(ref a, maxSplitting, maxShearSteel, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (maxShearSteel > 999998)
			{
				maxUtilization = 999999;
			}
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 17;
			}
			updated = false;
			UpdateBestCombination(ref a, maxSplitting, maxPryout, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 18;
			}
			updated = false;
			UpdateBestCombination(ref a, maxSplitting, maxEdgeFailure, exponent, a.ExtendedInput.FlagD, ref combinationType, ref factor, ref maxUtilization, ref governingTension, ref governingShear, ref hasCombination, ref updated);
			if (updated)
			{
				a.ExtendedInput.IntValue15 = 19;
			}
			// Type 1 stored the linear value divided by 1.2. Multiplying by 1.2 turns it back into
			// tension + shear, so 1.5 from the example above becomes 1.8.
			if (combinationType == 1)
			{
				maxUtilization *= 1.2;
			}
			// Slots 11, 12 and 13 hold the governing utilization, the interaction type and the
			// factor, in that order.
			a.SecondaryInput.Vector05[11] = maxUtilization;
			if (hasCombination)
			{
				a.SecondaryInput.Vector05[12] = combinationType;
			}
			else
			{
				// 4 is written when no pair had both parts above the threshold. In that case
				// maxUtilization and factor remain 0 unless the 999999 override applied.
				a.SecondaryInput.Vector05[12] = 4;
			}
			a.SecondaryInput.Vector05[13] = factor;

			// These are the tension and shear of the governing pair, taken before any 1.2
			// rescaling.
			a.ExtendedInput.RealValue10 = governingTension;
			a.ExtendedInput.RealValue11 = governingShear;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void UpdateBestCombination(ref AnchorState a, double tension, double shear, double exponent, bool linearOnly, ref int combinationType, ref double factor, ref double maxUtilization, ref double governingTension, ref double governingShear, ref bool hasCombination, ref bool updated)
		{
			double linearValue = 0;
			double powerValue = 0;

			// A combination counts only when both tension and shear exceed 0.00005. Otherwise
			// nothing changes, and hasCombination stays as it was.
			if (tension > 0.00005 && shear > 0.00005)
			{
				hasCombination = true;
				if (linearOnly)
				{
					linearValue = tension + shear;
					// The comparison is strictly greater, so on a tie the earlier call keeps the
					// result. The order of the calls in CalculateUtilization therefore decides
					// ties.
					if (linearValue > maxUtilization)
					{
						maxUtilization = linearValue;
						combinationType = 5;
						factor = 1;
						updated = true;
						governingTension = tension;
						governingShear = shear;
					}
				}
				else
				{
					// The linear check divides by 1.2 and is kept only when it gives the smaller
					// value. Example: tension 0.9 and shear 0.9 give (0.9 + 0.9) / 1.2 = 1.5. The
					// power check gives 0.9^1.5 · 2 ≈ 1.71, so 1.5 is used with type 1 and factor
					// 1.2.
					linearValue = (tension + shear) / 1.2;
					powerValue = Math.Pow(tension, exponent) + Math.Pow(shear, exponent);
					// Whichever of the two checks gives the smaller value is the one compared
					// against the running maximum.
					if (linearValue < powerValue)
					{
						if (linearValue > maxUtilization)
						{
							maxUtilization = linearValue;
							combinationType = 1;
							factor = 1.2;
							updated = true;
							governingTension = tension;
							governingShear = shear;
						}
					}
					else
					{
						if (powerValue > maxUtilization)
						{
							maxUtilization = powerValue;
							// The exponent separates the two call sites: 1.5 stores type 2 and 2
							// stores type 3. Any new exponent must stay on the correct side of
							// 1.9.
							if (exponent < 1.9)
							{
								combinationType = 2;
							}
							else
							{
								combinationType = 3;
							}
							factor = 1;
							updated = true;
							governingTension = tension;
							governingShear = shear;
						}
					}
				}
			}
		}
	}
}
