/*
 * Static routines for the layout and design values of a group of up to nine dowels. They group
 * loaded dowels by how close they are, derive resistances and reduction factors, share a shear
 * force and a torsion among the dowels, split dowels into rows along four edges and pass loads
 * onto those rows. No field is kept: every input arrives as a parameter and results come back
 * through ref parameters or return values. Per-dowel arrays are sized nine, and dowel numbers are
 * stored 1-based. BuildDowelGroups fills the group arrays that the group-based methods read.
 * BuildDowelRows fills the row arrays that DistributeLoadToDowels, ComputeDowelDistances and
 * ComputeGapStatistics read for the same edge.
 */
using System;
using System.Runtime.CompilerServices;
using MelvaRa.DesignData;

namespace DowelDesign
{
    /// <summary>
    /// All members are static and no field exists, so a result depends only on the arguments of
    /// that call.
    /// </summary>
    public class DowelCalculator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double Square(double value)
        {
            return value * value;
        }

        /// <summary>
        /// Averages the spacing between distinct x coordinates and between distinct y coordinates
        /// of the dowels flagged in selected. The selected values go into two UniqueDoubleSet
        /// instances and are sorted. Each neighbour difference above 5e-05 adds one to a shared
        /// count and min(maxGap, difference) to a shared sum. Example: selected x 0, 100 and 300
        /// with equal y and maxGap 150 give gaps 100 and 150 (the second is capped), so averageGap
        /// is 250 / 2 = 125.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ComputeAverageGap(bool[] selected, bool option, int group, int memberCount, double[] x, double[] y, int[][] members, double maxGap, ref double averageGap)
        {
            int k;
            UniqueDoubles.UniqueDoubleSet xValues, yValues;
            double gapSum;
            int gapCount = 0;
            gapSum = 0.0;
            xValues = new UniqueDoubles.UniqueDoubleSet();
            yValues = new UniqueDoubles.UniqueDoubleSet();
            // Scans dowel numbers 1 to 9 by the mask alone, so selected, x and y need at least
            // nine entries, and group membership plays no part here.
            for (k = 1; k <= 9; k++)
            {
                if (!(selected[k - 1]))
                {
                    continue;
                }
                xValues.Add(x[k - 1]);
                yValues.Add(y[k - 1]);
            }
            xValues.SortItems();
            yValues.SortItems();
            for (k = 1; k <= xValues.Count - 1; k++)
            {
                // Sorted neighbours closer than 5e-05 count as the same coordinate. Repeated
                // values therefore add neither a gap nor a count, whether or not the set keeps
                // duplicates.
                if (Math.Abs(xValues[k - 1] - xValues[k]) > 5e-05)
                {
                    gapCount++;
                    gapSum += Math.Min(maxGap, Math.Abs(xValues[k - 1] - xValues[k]));
                }
            }
            for (k = 1; k <= yValues.Count - 1; k++)
            {
                if (Math.Abs(yValues[k - 1] - yValues[k]) > 5e-05)
                {
                    gapCount++;
                    gapSum += Math.Min(maxGap, Math.Abs(yValues[k - 1] - yValues[k]));
                }
            }
            // Set before the division, so a selection with fewer than two distinct values on both
            // axes returns 0 instead of dividing by zero.
            averageGap = 0.0;
            if (gapCount > 0)
            {
                averageGap = gapSum / (double)gapCount;
            }
        }

        /// <summary>
        /// Sets factor to a value between 1 and 2 when a group's load-weighted centre lies close to
        /// the load point, and leaves it at 1 in every other case. Going past 1 needs all of these:
        /// enabled and condition are true; each of the four edges is at least 1.5 ×
        /// referenceDistance; totalLoad is negative; the centre lies less than 1.5 ×
        /// referenceDistance from (loadX, loadY); and the group's load sum is at least 80 % of
        /// totalLoad in magnitude.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeReductionFactor(ref double factor, bool enabled, bool condition, double referenceDistance, double edge1, double edge2, double edge3, double edge4, double[] loads, double totalLoad, double loadX, double loadY, double[] dowelX, double[] dowelY, int group, int[] groupSizes, int[][] groupMembers)
        {
            // Assigned first so that every early return leaves the neutral factor 1.
            factor = 1.0;
            if (!enabled || !condition)
            {
                return;
            }
            if (edge1 < 1.5 * referenceDistance || edge2 < 1.5 * referenceDistance || edge3 < 1.5 * referenceDistance || edge4 < 1.5 * referenceDistance)
            {
                return;
            }
            // Only a negative total continues; a zero or positive totalLoad keeps 1.
            if (totalLoad >= 0.0)
            {
                return;
            }
            double centerX = 0.0;
            double centerY = 0.0;
            double loadSum = 0.0;
            double offset;
            int dowel;
            int memberCount = groupSizes[group - 1];
            // Sums load-weighted dowel positions over the group. group is 1-based, and each member
            // entry is a 1-based dowel number into loads, dowelX and dowelY.
            for (int k = 1; k <= memberCount; k++)
            {
                dowel = groupMembers[group - 1][k - 1];
                centerX += loads[dowel - 1] * dowelX[dowel - 1];
                centerY += loads[dowel - 1] * dowelY[dowel - 1];
                loadSum += loads[dowel - 1];
            }

            // Divides by the signed loadSum. If loadSum is 0 the centre is not a number, and so is
            // offset, which then fails the offset test. The share check that follows still returns
            // with factor 1, because 0 / |totalLoad| is below 0.8.
            centerX /= loadSum;
            centerY /= loadSum;
            offset = Math.Sqrt(Math.Pow(loadX - centerX, 2.0) + Math.Pow(loadY - centerY, 2.0));
            if (offset >= 1.5 * referenceDistance)
            {
                return;
            }
            // Compares magnitudes, so the group must carry at least 80 % of the total whatever the
            // signs. A totalLoad of 0 never reaches this point because of the sign check above.
            if (Math.Abs(loadSum) / Math.Abs(totalLoad) < 0.8)
            {
                return;
            }
            // offset is below 1.5 × referenceDistance here, so 2 − offset / (1.5 ×
            // referenceDistance) is above 1 and Max keeps it. Example: referenceDistance 100 and
            // offset 75 give 2 − 75 / 150 = 1.5, and offset 0 gives 2.
            factor = Math.Max(1.0, 2.0 - offset / (1.5 * referenceDistance));
        }

        /// <summary>
        /// Fills design quantities for one dowel type from its embedment depth, diameter, concrete
        /// class and state, and the coefficient table. Table values come from
        /// coefficients.ComputeFactor, called with the concrete state (or 1) first, then 0 or the
        /// concrete class, then a selector from 2 to 11. The bonded path sets the type, limit,
        /// spacing and reduction outputs and builds bondResistance from bond strength. The other
        /// path only reads bondResistance with selector 2 and leaves the bonded outputs as they
        /// came in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeriveDesignValues(ref double spallingFactor, ref double presetValue, ref double coneResistance, ref double bondResistance, ref double reservedValue, ref double concreteStrength, ref double bondStrength, ref double typeFactor, ref double bondLimit, ref double coneLimit, ref double bondReduction, ref double coneReduction, ref double criticalSpacing, ref double criticalEdgeDistance, ref double splittingSpacing, ref double splittingEdgeDistance, double embedmentDepth, double diameter, double coneFactor, double utilization, CalculationMethods.ReinforcementSpacing reinforcementSpacing, LoadModel.ConcreteStateKind concreteState, MelvaRa.DesignData.ConcreteETAG concreteClass, bool isBonded, bool useAlternative, Coefficients.CoefficientTable coefficients)
        {
            // Depth-based factor 0.5 + embedmentDepth / 200, capped at 1: a depth of 80 gives 0.9,
            // and any depth of 100 or more gives 1.
            spallingFactor = 0.5 + embedmentDepth / 200.0;
            if (spallingFactor > 1.0)
            {
                spallingFactor = 1.0;
            }
            // Every spacing other than Dense overrides the depth value with 1, so the depth rule
            // only takes effect for Dense.
            if (reinforcementSpacing != CalculationMethods.ReinforcementSpacing.Dense)
            {
                spallingFactor = 1.0;
            }
            if (isBonded)
            {
                // These two reads pass 0 as the second argument, where the later reads pass the
                // concrete class; typeFactor also passes 1 instead of the concrete state.
                // useAlternative picks selector 9 over 4 for typeFactor and 11 over 10 for
                // coneLimit.
                if (useAlternative)
                {
                    typeFactor = coefficients.ComputeFactor(1, 0, 9);
                }
                else
                {
                    typeFactor = coefficients.ComputeFactor(1, 0, 4);
                }
                if (useAlternative)
                {
                    coneLimit = coefficients.ComputeFactor((int)concreteState, 0, 11);
                }
                else
                {
                    coneLimit = coefficients.ComputeFactor((int)concreteState, 0, 10);
                }
                // A caller-supplied critical spacing or edge distance of at least 5e-05 is kept,
                // and only near-zero inputs are replaced from the table. Both splitting values are
                // overwritten on every bonded call.
                if (criticalSpacing < 5e-05)
                {
                    criticalSpacing = coefficients.ComputeFactor((int)concreteState, 0, 5);
                }
                if (criticalEdgeDistance < 5e-05)
                {
                    criticalEdgeDistance = coefficients.ComputeFactor((int)concreteState, 0, 6);
                }
                splittingSpacing = coefficients.ComputeFactor((int)concreteState, 0, 7);
                splittingEdgeDistance = coefficients.ComputeFactor((int)concreteState, 0, 8);
            }
            // Maps the seven listed classes to strengths from 20 to 50. Any other ConcreteETAG
            // value leaves concreteStrength as passed in, and that value then feeds
            // coneResistance.
            switch (concreteClass)
            {
                case MelvaRa.DesignData.ConcreteETAG.C2025:
                    concreteStrength = 20.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C2530:
                    concreteStrength = 25.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C3037:
                    concreteStrength = 30.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C3545:
                    concreteStrength = 35.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C4050:
                    concreteStrength = 40.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C4555:
                    concreteStrength = 45.0;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C5060:
                    concreteStrength = 50.0;
                    break;
            }
            presetValue = -9999.0;
            // coneResistance = coneFactor × √concreteStrength × embedmentDepth^1.5 / 1000.
            // Example: coneFactor 7.2, strength 25 and depth 100 give 7.2 × 5 × 1000 / 1000 = 36.
            coneResistance = coneFactor * Math.Pow(concreteStrength, 0.5) * Math.Pow(embedmentDepth, 1.5) / 1000.0;
            if (isBonded)
            {
                bondStrength = coefficients.ComputeFactor((int)concreteState, (int)concreteClass, 4);
                bondLimit = coefficients.ComputeFactor((int)concreteState, (int)concreteClass, 10);
                // A utilization up to bondLimit keeps the full value 1. Above it, the reduction
                // falls one for one: bondLimit 0.6 and utilization 0.8 give 0.6 + 1 − 0.8 = 0.8.
                if (utilization <= bondLimit)
                {
                    bondReduction = 1.0;
                }
                else
                {
                    bondReduction = bondLimit + 1.0 - utilization;
                }
                // coneLimit was read earlier in this same bonded branch, so the cone reduction
                // follows the same one-for-one rule against it.
                if (utilization <= coneLimit)
                {
                    coneReduction = 1.0;
                }
                else
                {
                    coneReduction = coneLimit + 1.0 - utilization;
                }
                // bondReduction × 3.1415 × diameter × embedmentDepth × bondStrength / 1000 is the
                // lateral area π·d·h of a cylinder times the bond strength, scaled. Example:
                // diameter 12, depth 100, bond strength 10 and no reduction give 3.1415 × 12 × 100
                // × 10 / 1000 ≈ 37.7.
                bondResistance = bondReduction * 3.1415 * diameter * embedmentDepth * bondStrength / 1000.0;
            }
            else
            {
                // The non-bonded path takes bondResistance straight from the table, with no
                // reduction applied.
                bondResistance = coefficients.ComputeFactor((int)concreteState, (int)concreteClass, 2);
            }
        }


        /// <summary>
        /// Splits the first count dowels (at most nine) into groups of active dowels linked by
        /// chains of close neighbours. In mode 0 a dowel is active when its tension load is
        /// positive; in any other mode, when its shear load exceeds 5e-05. Two active dowels are
        /// neighbours when both their x and their y differ by at most tolerance. The caller must
        /// allocate groupSizes and groupMembers with room for nine groups of nine. Inactive dowels
        /// appear in no group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BuildDowelGroups(double[] x, double[] y, double[] tensionLoads, double[] shearLoads, double tolerance, int count, int mode, ref int groupCount, ref int[] groupSizes, ref int[][] groupMembers)
        {
            int i, j, k, q, s, t, size;
            bool found, merged;
            int[] sizes = new int[9];
            bool[] active = new bool[9];
            int[,] members = new int[9, 9];
            // Only the first count entries are reset and tested; entries above count keep the
            // false and 0 they got at allocation.
            for (i = 1; i <= count; i++)
            {
                active[i - 1] = false;
                sizes[i - 1] = 0;
                if (mode == 0)
                {
                    if (tensionLoads[i - 1] > 0.0)
                    {
                        active[i - 1] = true;
                    }
                }
                else if (shearLoads[i - 1] > 5e-05)
                {
                    active[i - 1] = true;
                }
            }
            for (i = 1; i <= 9; i++)
            {
                for (j = 1; j <= 9; j++)
                {
                    members[i - 1, j - 1] = 0;
                }
            }
            // Each active dowel lists every active neighbour, itself included, in ascending dowel
            // order. Every active dowel therefore has a list of at least one member, and inactive
            // ones stay at 0.
            for (i = 1; i <= count; i++)
            {
                for (j = 1; j <= count; j++)
                {
                    if (active[i - 1] && active[j - 1] && Math.Abs(x[i - 1] - x[j - 1]) <= tolerance && Math.Abs(y[i - 1] - y[j - 1]) <= tolerance)
                    {
                        sizes[i - 1] += 1;
                        size = sizes[i - 1];
                        members[i - 1, size - 1] = j;
                    }
                }
            }
            // Merges lists that share a dowel number: members of list j not yet in list i are
            // appended to i, and list j is emptied. A shared member is always found, so merged is
            // true whenever this branch runs. Example: dowels at x = 0, 100 and 200 on one line
            // with tolerance 150 start as {1,2}, {1,2,3} and {2,3}. List 1 absorbs list 2,
            // becoming {1,2,3}, then absorbs list 3, leaving one group of three.
            for (i = 1; i <= count; i++)
            {
                for (j = 1; j <= count; j++)
                {
                    if (i != j && sizes[i - 1] > 0 && sizes[j - 1] > 0)
                    {
                        // firstSize is read once per pair, so members appended to list i are only
                        // compared on later j. Once list j is emptied, further matches in the same
                        // pass find mergeSize 0 and change nothing.
                        int firstSize = sizes[i - 1];
                        for (k = 1; k <= firstSize; k++)
                        {
                            int secondSize = sizes[j - 1];
                            for (q = 1; q <= secondSize; q++)
                            {
                                if (members[i - 1, k - 1] == members[j - 1, q - 1])
                                {
                                    merged = false;
                                    int mergeSize = sizes[j - 1];
                                    for (s = 1; s <= mergeSize; s++)
                                    {
                                        found = false;
                                        int currentSize = sizes[i - 1];
                                        for (t = 1; t <= currentSize; t++)
                                        {
                                            if (members[i - 1, t - 1] == members[j - 1, s - 1])
                                            {
                                                found = true;
                                                merged = true;
                                            }
                                        }
                                        if (!found)
                                        {
                                            sizes[i - 1] += 1;
                                            size = sizes[i - 1];
                                            members[i - 1, size - 1] = members[j - 1, s - 1];
                                        }
                                    }
                                    if (merged)
                                    {
                                        sizes[j - 1] = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Copies the non-empty lists in order of their surviving index, so group numbers come
            // out 1-based and packed without gaps.
            groupCount = 0;
            for (i = 1; i <= count; i++)
            {
                if (sizes[i - 1] > 0)
                {
                    groupCount += 1;
                    groupSizes[groupCount - 1] = sizes[i - 1];
                    size = sizes[i - 1];
                    for (j = 1; j <= size; j++)
                    {
                        groupMembers[groupCount - 1][j - 1] = members[i - 1, j - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Runs ComputeAverageGap on only those members of the 1-based group whose load is
        /// positive. Dowels outside the group and unloaded members stay unselected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeGapFromPositiveMask(double[] loads, bool option, int group, int memberCount, double[] x, double[] y, int[][] members, double maxGap, ref double averageGap)
        {
            int i, dowel;
            bool[] selected = new bool[9];
            for (i = 1; i <= 9; i++)
            {
                selected[i - 1] = false;
            }
            for (i = 1; i <= memberCount; i++)
            {
                dowel = members[group - 1][i - 1];
                selected[dowel - 1] = loads[dowel - 1] > 0;
            }
            ComputeAverageGap(selected, option, group, memberCount, x, y, members, maxGap, ref averageGap);
        }

        /// <summary>
        /// Works like ComputeGapFromPositiveMask but selects every member of the group regardless
        /// of load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeGapFromSelectedMask(bool option, int group, int memberCount, double[] x, double[] y, int[][] members, double maxGap, ref double averageGap)
        {
            int i, dowel;
            bool[] selected = new bool[9];
            for (i = 1; i <= 9; i++)
            {
                selected[i - 1] = false;
            }
            for (i = 1; i <= memberCount; i++)
            {
                dowel = members[group - 1][i - 1];
                selected[dowel - 1] = true;
            }
            ComputeAverageGap(selected, option, group, memberCount, x, y, members, maxGap, ref averageGap);
        }

        /// <summary>
        /// Decides whether a group sits close to at least three sides of the area bounded by minX,
        /// maxX, minY and maxY. If so, it scales resistance down by an effective value taken from
        /// edge distance or dowel spacing. With fewer than three near sides, resistance is left
        /// unchanged and the effective outputs equal the characteristic inputs. mode 1 scales
        /// resistance linearly with the effective value; any other mode scales by its power 1.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EvaluateRowPattern(int group, int mode, double minX, double maxX, double maxY, double minY, double characteristicSpacing, double characteristicEdge, double referenceValue, double edgeMinX, double edgeMaxY, double edgeMaxX, double edgeMinY, int[] groupSizes, int[][] groupMembers, double[] x, double[] y, ref double effectiveValue, ref double effectiveSpacing, ref double effectiveEdge, ref double resistance)
        {
            int i, count, nearEdgeCount, dowel;
            double spacingValue;
            // Start values of ±999999 let the first member set each extreme, which assumes
            // coordinates lie inside that range.
            double minDowelX = 999999.0;
            double maxDowelX = -999999.0;
            double minDowelY = 999999.0;
            double maxDowelY = -999999.0;
            double maxEdgeGap;
            double maxSpacing = -9.99;
            maxEdgeGap = 0.0;
            count = groupSizes[group - 1];
            for (i = 1; i <= count; i++)
            {
                dowel = groupMembers[group - 1][i - 1];
                if (x[dowel - 1] < minDowelX)
                {
                    minDowelX = x[dowel - 1];
                }
                if (x[dowel - 1] > maxDowelX)
                {
                    maxDowelX = x[dowel - 1];
                }
                if (y[dowel - 1] < minDowelY)
                {
                    minDowelY = y[dowel - 1];
                }
                if (y[dowel - 1] > maxDowelY)
                {
                    maxDowelY = y[dowel - 1];
                }
            }
            nearEdgeCount = 0;
            // Each test measures from a bound to the group's outermost dowel on that side.
            // Example: with characteristicEdge 150 and the group 80, 90 and 120 from three bounds
            // and 500 from the fourth, nearEdgeCount is 3 and the reduction path runs.
            if (Math.Abs(minX - minDowelX) <= characteristicEdge)
            {
                nearEdgeCount++;
            }
            if (Math.Abs(maxX - maxDowelX) <= characteristicEdge)
            {
                nearEdgeCount++;
            }
            if (Math.Abs(maxY - maxDowelY) <= characteristicEdge)
            {
                nearEdgeCount++;
            }
            if (Math.Abs(minY - minDowelY) <= characteristicEdge)
            {
                nearEdgeCount++;
            }
            bool nearEdges;
            if (nearEdgeCount >= 3)
            {
                nearEdges = true;
            }
            else
            {
                nearEdges = false;
            }
            if (nearEdges)
            {
                // Only near sides whose edge parameter is below 9998 take part. The largest of
                // their distances becomes maxEdgeGap, which stays 0 if no side qualifies.
                if (edgeMinX < 9998.0 && Math.Abs(minX - minDowelX) <= characteristicEdge && Math.Abs(minX - minDowelX) > maxEdgeGap)
                {
                    maxEdgeGap = Math.Abs(minX - minDowelX);
                }
                if (edgeMaxX < 9998.0 && Math.Abs(maxX - maxDowelX) <= characteristicEdge && Math.Abs(maxX - maxDowelX) > maxEdgeGap)
                {
                    maxEdgeGap = Math.Abs(maxX - maxDowelX);
                }
                if (edgeMaxY < 9998.0 && Math.Abs(maxY - maxDowelY) <= characteristicEdge && Math.Abs(maxY - maxDowelY) > maxEdgeGap)
                {
                    maxEdgeGap = Math.Abs(maxY - maxDowelY);
                }
                if (edgeMinY < 9998.0 && Math.Abs(minY - minDowelY) <= characteristicEdge && Math.Abs(minY - minDowelY) > maxEdgeGap)
                {
                    maxEdgeGap = Math.Abs(minY - minDowelY);
                }
                // Edge-based candidate: referenceValue × maxEdgeGap / characteristicEdge, with the
                // edge equal to the gap and the spacing twice the gap.
                effectiveValue = referenceValue * maxEdgeGap / characteristicEdge;
                effectiveEdge = maxEdgeGap;
                effectiveSpacing = 2.0 * maxEdgeGap;
                count = groupSizes[group - 1];
                UniqueDoubles.UniqueDoubleSet xValues;
                xValues = new UniqueDoubles.UniqueDoubleSet();
                UniqueDoubles.UniqueDoubleSet yValues;
                yValues = new UniqueDoubles.UniqueDoubleSet();
                for (i = 1; i <= count; i++)
                {
                    dowel = groupMembers[group - 1][i - 1];
                    xValues.Add(x[dowel - 1]);
                    yValues.Add(y[dowel - 1]);
                }
                xValues.SortItems();
                yValues.SortItems();
                // Largest step between consecutive sorted x or y member coordinates; a
                // single-member group keeps 0.
                maxSpacing = 0.0;
                if (count > 1)
                {
                    for (i = 1; i <= xValues.Count - 1; i++)
                    {
                        maxSpacing = Math.Max(maxSpacing, xValues[i] - xValues[i - 1]);
                    }
                    for (i = 1; i <= yValues.Count - 1; i++)
                    {
                        maxSpacing = Math.Max(maxSpacing, yValues[i] - yValues[i - 1]);
                    }
                }
                // Spacing-based candidate; the larger of the two candidates wins, together with
                // its edge and spacing. Example: referenceValue 50, characteristicEdge 150,
                // characteristicSpacing 300, maxEdgeGap 100 and maxSpacing 120 give 33.3 against
                // 20. The result is effectiveValue 33.3, edge 100 and spacing 200.
                spacingValue = referenceValue * maxSpacing / characteristicSpacing;
                if (spacingValue > effectiveValue)
                {
                    effectiveValue = spacingValue;
                    effectiveEdge = maxSpacing / 2.0;
                    effectiveSpacing = maxSpacing;
                }
                // Continuing that example, mode 1 multiplies resistance by 33.3 / 50 ≈ 0.667, and
                // any other mode multiplies it by (33.3 / 50)^1.5 ≈ 0.544.
                if (mode == 1)
                {
                    resistance = resistance * effectiveValue / referenceValue;
                }
                else
                {
                    resistance = resistance * Math.Pow(effectiveValue, 1.5) / Math.Pow(referenceValue, 1.5);
                }
            }
            else
            {
                // Away from the edges the characteristic values stand, and resistance is not
                // touched.
                effectiveSpacing = characteristicSpacing;
                effectiveEdge = characteristicEdge;
                effectiveValue = referenceValue;
            }
        }

        /// <summary>
        /// Measures the area covered by the union of squares of side 2 × halfWidth centred on the
        /// group's dowels, clipped to minX..maxX and minY..maxY, and relates it to spacing². In
        /// mode 0 only members with positive load contribute a square; other modes use all members.
        /// The union is found on a grid. The square sides become sorted x and y edge lists, and
        /// each grid cell lying inside at least one square adds its area once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeOverlapRatio(double[] loads, double[] x, double[] y, int count, int group, int mode, double spacing, double halfWidth, double minX, double maxX, double maxY, double minY, int[] groupSizes, int[][] groupMembers, ref double area, ref double referenceArea, ref double ratio)
        {
            int i, row, column, memberCount, dowel, xCount, yCount, counted;
            double[] left = new double[9];
            double[] right = new double[9];
            double[] bottom = new double[9];
            double[] top = new double[9];
            double[] xEdges = new double[200];
            double[] yEdges = new double[200];
            bool include;
            for (i = 1; i <= 200; i++)
            {
                xEdges[i - 1] = 0.0;
                yEdges[i - 1] = 0.0;
            }
            for (i = 1; i <= 9; i++)
            {
                left[i - 1] = 0.0;
                right[i - 1] = 0.0;
                bottom[i - 1] = 0.0;
                top[i - 1] = 0.0;
            }
            xCount = 0;
            yCount = 0;
            memberCount = groupSizes[group - 1];
            // Each included member adds two x edges and two y edges. left, right, bottom and top
            // are indexed by member position, not dowel number, and excluded members keep all four
            // bounds at 0.
            for (i = 1; i <= memberCount; i++)
            {
                dowel = groupMembers[group - 1][i - 1];
                if (mode == 0)
                {
                    if (loads[dowel - 1] <= 0.0)
                    {
                        include = false;
                    }
                    else
                    {
                        include = true;
                    }
                }
                else
                {
                    include = true;
                }
                if (include)
                {
                    xCount += 1;
                    xEdges[xCount - 1] = x[dowel - 1] - halfWidth;
                    yCount += 1;
                    yEdges[yCount - 1] = y[dowel - 1] - halfWidth;
                    xCount += 1;
                    xEdges[xCount - 1] = x[dowel - 1] + halfWidth;
                    yCount += 1;
                    yEdges[yCount - 1] = y[dowel - 1] + halfWidth;
                    left[i - 1] = x[dowel - 1] - halfWidth;
                    right[i - 1] = x[dowel - 1] + halfWidth;
                    bottom[i - 1] = y[dowel - 1] - halfWidth;
                    top[i - 1] = y[dowel - 1] + halfWidth;
                }
            }
            // Clamping the edge lists to the bounds is what clips the squares. Cells only form
            // between clamped edges, so area beyond a bound is never counted. Duplicate edges form
            // zero-width cells that add nothing.
            CompactEdges(minX, maxX, ref xCount, ref xEdges);
            CompactEdges(minY, maxY, ref yCount, ref yEdges);
            area = 0.0;
            for (row = 1; row <= yCount - 1; row++)
            {
                for (column = 1; column <= xCount - 1; column++)
                {
                    counted = 0;
                    for (i = 1; i <= memberCount; i++)
                    {
                        // A cell is inside a square when both its x edges lie within left..right
                        // and both its y edges within bottom..top, each with 5e-05 of slack.
                        // counted stops overlapping squares from adding the same cell twice.
                        if (xEdges[column - 1] + 5e-05 >= left[i - 1] && xEdges[column + 1 - 1] - 5e-05 <= right[i - 1] && yEdges[row - 1] + 5e-05 >= bottom[i - 1] && yEdges[row + 1 - 1] - 5e-05 <= top[i - 1])
                        {
                            if (counted == 0)
                            {
                                area = area + (xEdges[column + 1 - 1] - xEdges[column - 1]) * (yEdges[row + 1 - 1] - yEdges[row - 1]);
                            }
                            counted = 1;
                        }
                    }
                }
            }
            // Example: dowels at x 0 and 100 with halfWidth 150 and no clipping cover 400 × 300 =
            // 120000. With spacing 300 the reference area is 90000, so ratio ≈ 1.33.
            referenceArea = Square(spacing);
            ratio = area / referenceArea;
        }

        /// <summary>
        /// Derives an edge factor from the group's smallest distance to the four bounds. It also
        /// derives two eccentricity factors from how far the load-weighted centre of the positively
        /// loaded members lies from their plain centroid. The edge part uses all members. The
        /// eccentricity part uses only members with positive load and relies on at least one; with
        /// none, both quotients are 0 / 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeEdgeFactors(int group, double criticalSpacing, double criticalEdgeDistance, double minX, double maxX, double maxY, double minY, double[] loads, double[] x, double[] y, int[] groupSizes, int[][] groupMembers, ref double edgeFactor, ref double eccentricityFactorX, ref double eccentricityFactorY, ref double eccentricityX, ref double eccentricityY)
        {
            int i, memberCount, loadedCount, dowel;
            double minDowelX = 999999.0;
            double maxDowelX = -999999.0;
            double minDowelY = 999999.0;
            double maxDowelY = -999999.0;
            loadedCount = 0;
            double momentX = 0.0;
            double momentY = 0.0;
            double loadSum = 0.0;
            double sumX = 0.0;
            double sumY = 0.0;
            memberCount = groupSizes[group - 1];
            for (i = 1; i <= memberCount; i++)
            {
                dowel = groupMembers[group - 1][i - 1];
                if (x[dowel - 1] < minDowelX)
                {
                    minDowelX = x[dowel - 1];
                }
                if (x[dowel - 1] > maxDowelX)
                {
                    maxDowelX = x[dowel - 1];
                }
                if (y[dowel - 1] < minDowelY)
                {
                    minDowelY = y[dowel - 1];
                }
                if (y[dowel - 1] > maxDowelY)
                {
                    maxDowelY = y[dowel - 1];
                }
                if (loads[dowel - 1] > 0.0)
                {
                    sumX += x[dowel - 1];
                    sumY += y[dowel - 1];
                    loadedCount++;
                    momentX += loads[dowel - 1] * x[dowel - 1];
                    momentY += loads[dowel - 1] * y[dowel - 1];
                    loadSum += loads[dowel - 1];
                }
            }
            // Each side's distance runs from the bound to the group's extreme coordinate on that
            // side, and the smallest of the four drives the edge factor.
            double distanceMinX = Math.Abs(minX - minDowelX);
            double distanceMaxY = Math.Abs(maxY - maxDowelY);
            double distanceMaxX = Math.Abs(maxX - maxDowelX);
            double distanceMinY = Math.Abs(minY - minDowelY);
            double minDistance = distanceMinX;
            if (distanceMaxY < minDistance)
            {
                minDistance = distanceMaxY;
            }
            if (distanceMaxX < minDistance)
            {
                minDistance = distanceMaxX;
            }
            if (distanceMinY < minDistance)
            {
                minDistance = distanceMinY;
            }
            // 0.7 + 0.3 × minDistance / criticalEdgeDistance, capped at 1. minDistance 60 with
            // criticalEdgeDistance 150 gives 0.82, and any distance of criticalEdgeDistance or
            // more gives 1.
            edgeFactor = 0.7 + 0.3 * minDistance / criticalEdgeDistance;
            if (edgeFactor > 1.0)
            {
                edgeFactor = 1.0;
            }
            // Absolute difference between the load-weighted mean and the unweighted mean of the
            // loaded members' coordinates; equal loads give 0 on both axes.
            eccentricityX = Math.Abs(momentX / loadSum - sumX / loadedCount);
            eccentricityY = Math.Abs(momentY / loadSum - sumY / loadedCount);
            // 1 / (1 + 2 × eccentricity / criticalSpacing): an eccentricity of 30 with
            // criticalSpacing 300 gives 1 / 1.2 ≈ 0.833.
            eccentricityFactorX = 1.0 / (1.0 + 2.0 * eccentricityX / criticalSpacing);
            if (eccentricityFactorX > 1.0)
            {
                eccentricityFactorX = 1.0;
            }
            eccentricityFactorY = 1.0 / (1.0 + 2.0 * eccentricityY / criticalSpacing);
            if (eccentricityFactorY > 1.0)
            {
                eccentricityFactorY = 1.0;
            }
        }

        /// <summary>
        /// Counts the members of the 1-based group whose load is strictly positive; zero loads are
        /// not counted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CountPositiveDowels(int group, double[] loads, int[] groupSizes, int[][] groupMembers)
        {
            int i, memberCount;
            int positiveCount = 0;
            memberCount = groupSizes[group - 1];
            int dowel;
            for (i = 1; i <= memberCount; i++)
            {
                dowel = groupMembers[group - 1][i - 1];
                if (loads[dowel - 1] > 0.0)
                {
                    positiveCount++;
                }
            }
            return positiveCount;
        }

        /// <summary>
        /// Counts strictly positive values among the first count entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int CountPositiveEntries(int count, double[] values)
        {
            int i;
            int positiveCount = 0;
            for (i = 1; i <= count; i++)
            {
                if (values[i - 1] > 0.0)
                {
                    positiveCount++;
                }
            }
            return positiveCount;
        }

        /// <summary>
        /// Splits a shear force acting at angle, plus a torsion moment, among the first count
        /// dowels. It gives per-dowel direct and torsional components and their resultants. Dowels
        /// flagged in blockedX take no x force, and those in blockedY take no y force. Direct force
        /// is shared equally among the dowels free in that direction. Torsion is spread in
        /// proportion to each dowel's offset from the centre, then scaled up to make up for the
        /// components removed at blocked dowels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DistributeShearForces(double[] x, double[] y, bool[] blockedX, bool[] blockedY, int count, double angle, double torsion, double shearForce, double loadX, double loadY, double auxiliaryX, double auxiliaryY, ref double leverX, ref double leverY, ref double totalTorsion, ref double maxForce, ref double[] forceX, ref double[] forceY, ref double[] torsionForceX, ref double[] torsionForceY, ref double[] resultantForces)
        {
            double shearX, shearY, angleRadians;
            int i;
            double centerX, centerY;
            int countX, countY, freeX, freeY;
            // Clears nine slots of each component array, so each must hold at least nine;
            // resultantForces is written only for the first count dowels.
            for (i = 1; i <= 9; i++)
            {
                forceX[i - 1] = 0.0;
                forceY[i - 1] = 0.0;
                torsionForceX[i - 1] = 0.0;
                torsionForceY[i - 1] = 0.0;
            }
            centerX = 0.0;
            centerY = 0.0;
            countX = 0;
            countY = 0;
            // The centre's x is the mean x of dowels not blocked in y, and its y is the mean y of
            // dowels not blocked in x. y forces act through x offsets in the moment and x forces
            // through y offsets.
            for (i = 1; i <= count; i++)
            {
                if (!blockedY[i - 1])
                {
                    countX += 1;
                    centerX += x[i - 1];
                }
                if (!blockedX[i - 1])
                {
                    countY += 1;
                    centerY += y[i - 1];
                }
            }
            centerX /= countX;
            centerY /= countY;
            leverX = centerX - loadX;
            leverY = loadY - centerY;
            // angle is in degrees: 0 points the force along negative x and 90 along positive y,
            // which matches what ComputeAngleDegrees returns.
            angleRadians = 3.141592653589793 * angle / 180.0;
            shearX = -shearForce * Math.Cos(angleRadians);
            shearY = shearForce * Math.Sin(angleRadians);
            // torsion is multiplied by 1000 before the lever-arm moments of both shear components
            // are added. A total within 5e-05 of zero counts as no torsion.
            totalTorsion = 1000.0 * torsion + shearX * leverY + shearY * leverX;
            if (Math.Abs(totalTorsion) < 5e-05)
            {
                totalTorsion = 0.0;
            }
            freeX = 0;
            freeY = 0;
            for (i = 1; i <= count; i++)
            {
                if (!blockedX[i - 1])
                {
                    freeX += 1;
                }
                if (!blockedY[i - 1])
                {
                    freeY += 1;
                }
            }
            // Example: shear 10 at angle 0 over four dowels, none blocked, gives forceX −2.5 for
            // each dowel and forceY 0.
            for (i = 1; i <= count; i++)
            {
                if (!blockedX[i - 1])
                {
                    forceX[i - 1] = -shearForce * Math.Cos(angleRadians) / freeX;
                }
                if (!blockedY[i - 1])
                {
                    forceY[i - 1] = shearForce * Math.Sin(angleRadians) / freeY;
                }
                if (Math.Abs(forceX[i - 1]) < 1e-10)
                {
                    forceX[i - 1] = 0.0;
                }
                if (Math.Abs(forceY[i - 1]) < 1e-10)
                {
                    forceY[i - 1] = 0.0;
                }
            }
            if (Math.Abs(totalTorsion) > 5e-05)
            {
                double polarSum = 0.0;
                for (i = 1; i <= count; i++)
                {
                    // polarSum is the sum of dx² + dy² about the centre over all count dowels,
                    // blocked ones included.
                    polarSum = polarSum + Square(x[i - 1] - centerX) + Square(y[i - 1] - centerY);
                }
                double blockedMoment = 0.0;
                for (i = 1; i <= count; i++)
                {
                    // Each dowel first gets totalTorsion × dy / polarSum in x and −totalTorsion ×
                    // dx / polarSum in y, at right angles to its radius. Example: four dowels at
                    // (±50, ±50) give polarSum 20000, so a moment of 1000 yields components of
                    // magnitude 2.5.
                    torsionForceX[i - 1] = totalTorsion * (y[i - 1] - centerY) / polarSum;
                    torsionForceY[i - 1] = -totalTorsion * (x[i - 1] - centerX) / polarSum;
                    // A blocked component is removed, and the moment it would have carried is
                    // added to blockedMoment.
                    if (blockedX[i - 1])
                    {
                        blockedMoment += torsionForceX[i - 1] * (y[i - 1] - centerY);
                        torsionForceX[i - 1] = 0.0;
                    }
                    if (blockedY[i - 1])
                    {
                        blockedMoment -= torsionForceY[i - 1] * (x[i - 1] - centerX);
                        torsionForceY[i - 1] = 0.0;
                    }
                }
                // The remaining components are scaled by 1 / (1 − |blockedMoment / totalTorsion|).
                // If a quarter of the moment fell on blocked components, the rest are multiplied
                // by 4/3.
                double scale = Math.Abs(blockedMoment / totalTorsion);
                scale = 1.0 / (1.0 - scale);
                for (i = 1; i <= count; i++)
                {
                    torsionForceX[i - 1] = scale * torsionForceX[i - 1];
                    torsionForceY[i - 1] = scale * torsionForceY[i - 1];
                    if (Math.Abs(torsionForceX[i - 1]) < 1e-10)
                    {
                        torsionForceX[i - 1] = 0.0;
                    }
                    if (Math.Abs(torsionForceY[i - 1]) < 1e-10)
                    {
                        torsionForceY[i - 1] = 0.0;
                    }
                }
            }
            maxForce = 0.0;
            for (i = 1; i <= count; i++)
            {
                // Each resultant combines the direct and torsional components of that dowel, and
                // maxForce keeps the largest of them.
                resultantForces[i - 1] = Math.Sqrt(Square(forceX[i - 1] + torsionForceX[i - 1]) + Square(forceY[i - 1] + torsionForceY[i - 1]));
                if (resultantForces[i - 1] > maxForce)
                {
                    maxForce = resultantForces[i - 1];
                }
            }
        }

        /// <summary>
        /// Sets flags[group − 1] to true when two members of the 1-based group carry combined x
        /// forces (shear plus torsion) of opposite sign, or combined y forces of opposite sign. A
        /// zero component never counts as opposite. The flag is only ever set, never cleared, so
        /// the caller has to initialise it. A group of one member returns without touching it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FlagCrossingPairs(int group, int[] groupSizes, int[][] groupMembers, double[] shearX, double[] shearY, double[] torsionX, double[] torsionY, double[] resultantForces, double[] tensionForces, double[] auxiliaryX, double[] auxiliaryY, double[] auxiliaryA, double[] auxiliaryB, double[] auxiliaryC, double[] auxiliaryD, double[] auxiliaryE, double[] auxiliaryF, ref bool[] flags)
        {
            if (groupSizes[group - 1] <= 1)
            {
                return;
            }
            int i, j, first, second;
            int memberCount = groupSizes[group - 1];
            for (i = 1; i <= memberCount; i++)
            {
                first = groupMembers[group - 1][i - 1];
                // j starts at 2, so member 1 is compared with every other member. A member paired
                // with itself gives a non-negative product and never flags, and every other pair
                // is tested from both sides.
                for (j = 2; j <= memberCount; j++)
                {
                    second = groupMembers[group - 1][j - 1];
                    if ((shearX[second - 1] + torsionX[second - 1]) * (shearX[first - 1] + torsionX[first - 1]) < 0.0 || (shearY[second - 1] + torsionY[second - 1]) * (shearY[first - 1] + torsionY[first - 1]) < 0.0)
                    {
                        flags[group - 1] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Converts a direction (dx, dy) into an angle in degrees from 0 to 360, measured from the
        /// negative x axis. (−1, 0) gives 0, (0, 1) gives 90, (1, 0) gives 180 and (0, −1) gives
        /// 270. DistributeShearForces builds its force as (−cos a, sin a), so an angle from here
        /// points that force along (dx, dy). The tests run in sequence, and a later match
        /// overwrites an earlier one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeAngleDegrees(double dx, double dy, ref double angle)
        {
            if (dx < 0.0 && Math.Abs(dy) < 5e-05)
            {
                angle = 0.0;
            }
            // Quadrant examples: (−1, 1) gives −atan(−1) = 45, (1, 1) gives 180 − 45 = 135, (1,
            // −1) gives 180 + 45 = 225, and (−1, −1) gives 360 − 45 = 315.
            if (dx < 0.0 && dy > 0.0)
            {
                angle = -Math.Atan(dy / dx) * 180.0 / 3.141592653589793;
            }
            if (Math.Abs(dx) < 5e-05 && dy > 5e-05)
            {
                angle = 90.0;
            }
            if (dx > 0.0 && dy > 0.0)
            {
                angle = 180.0 - Math.Atan(dy / dx) * 180.0 / 3.141592653589793;
            }
            if (dx > 0.0 && Math.Abs(dy) < 5e-05)
            {
                angle = 180.0;
            }
            if (dx > 0.0 && dy < 0.0)
            {
                angle = 180.0 - Math.Atan(dy / dx) * 180.0 / 3.141592653589793;
            }
            // This test accepts any dy below 5e-05, so a near-zero dx with a near-zero dy ends at
            // 270. That includes a tiny positive dx, whose 180 from the test above is overwritten.
            if (Math.Abs(dx) < 5e-05 && dy < 5e-05)
            {
                angle = 270.0;
            }
            if (dx < 0.0 && dy < 0.0)
            {
                angle = 360.0 - Math.Atan(dy / dx) * 180.0 / 3.141592653589793;
            }
        }

        /// <summary>
        /// For each of four edges (1 at lowX, 2 at highY, 3 at highX, 4 at lowY), finds the front
        /// row of dowels nearest that edge. It then splits that row into sub-rows wherever dowels
        /// sit far apart along the edge. Dowels flagged in fixedX or fixedY are skipped.
        /// rowCounts[edge − 1] holds the number of sub-rows, rowSizes[edge − 1][row − 1] their
        /// sizes, and rowMembers[edge − 1][row − 1][k − 1] their 1-based dowel numbers; the caller
        /// allocates all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BuildDowelRows(double[] x, double[] y, bool[] fixedX, bool[] fixedY, double lowX, double highY, double highX, double lowY, double auxiliaryA, double auxiliaryB, double auxiliaryC, double auxiliaryD, int count, ref int[] rowCounts, ref int[][] rowSizes, ref int[][][] rowMembers)
        {
            int edge, i, rowIndex, memberIndex;
            double minDistance, edgeDistance;
            bool onEdge;
            // One DowelRow is reused for all four edges, and its arrays are cleared at the start
            // of each edge.
            DowelRow row = new DowelRow();
            edgeDistance = 0.0;
            row.Koordinate = new double[9];
            row.NrDuebelProRand = new int[9];
            for (edge = 1; edge <= 4; edge++)
            {
                for (i = 1; i <= 9; i++)
                {
                    row.NrDuebelProRand[i - 1] = 0;
                    row.Koordinate[i - 1] = 0.0;
                }
                // edgeDistance ends as the smallest distance from an eligible dowel to this edge,
                // which is the distance of the front row.
                minDistance = 999999.0;
                for (i = 1; i <= count; i++)
                {
                    switch (edge)
                    {
                        case 1:
                            if (Math.Abs(lowX - x[i - 1]) < minDistance && fixedX[i - 1] == false && fixedY[i - 1] == false)
                            {
                                minDistance = Math.Abs(lowX - x[i - 1]);
                            }
                            break;
                        case 2:
                            if (Math.Abs(highY - y[i - 1]) < minDistance && fixedX[i - 1] == false && fixedY[i - 1] == false)
                            {
                                minDistance = Math.Abs(highY - y[i - 1]);
                            }
                            break;
                        case 3:
                            if (Math.Abs(highX - x[i - 1]) < minDistance && fixedX[i - 1] == false && fixedY[i - 1] == false)
                            {
                                minDistance = Math.Abs(highX - x[i - 1]);
                            }
                            break;
                        case 4:
                            if (Math.Abs(lowY - y[i - 1]) < minDistance && fixedX[i - 1] == false && fixedY[i - 1] == false)
                            {
                                minDistance = Math.Abs(lowY - y[i - 1]);
                            }
                            break;
                    }
                    edgeDistance = minDistance;
                }
                row.AnzahlDuebelProRand = 0;
                // A dowel joins the front row when its distance from the edge is within 1.0 of
                // that minimum, an absolute tolerance in coordinate units. Its position along the
                // edge is stored: y for edges 1 and 3, x for edges 2 and 4.
                for (i = 1; i <= count; i++)
                {
                    if (fixedX[i - 1] || fixedY[i - 1])
                    {
                        continue;
                    }
                    onEdge = false;
                    switch (edge)
                    {
                        case 1:
                            if (Math.Abs(minDistance - x[i - 1] + lowX) < 1.0)
                            {
                                onEdge = true;
                            }
                            break;
                        case 2:
                            if (Math.Abs(minDistance + y[i - 1] - highY) < 1.0)
                            {
                                onEdge = true;
                            }
                            break;
                        case 3:
                            if (Math.Abs(minDistance + x[i - 1] - highX) < 1.0)
                            {
                                onEdge = true;
                            }
                            break;
                        case 4:
                            if (Math.Abs(minDistance - y[i - 1] + lowY) < 1.0)
                            {
                                onEdge = true;
                            }
                            break;
                    }
                    if (onEdge)
                    {
                        row.AnzahlDuebelProRand += 1;
                        row.NrDuebelProRand[row.AnzahlDuebelProRand - 1] = i;
                        switch (edge)
                        {
                            case 1:
                                row.Koordinate[row.AnzahlDuebelProRand - 1] = y[i - 1];
                                break;
                            case 2:
                                row.Koordinate[row.AnzahlDuebelProRand - 1] = x[i - 1];
                                break;
                            case 3:
                                row.Koordinate[row.AnzahlDuebelProRand - 1] = y[i - 1];
                                break;
                            case 4:
                                row.Koordinate[row.AnzahlDuebelProRand - 1] = x[i - 1];
                                break;
                        }
                    }
                }
                // After sorting by position along the edge, the first dowel opens sub-row 1. With
                // no eligible dowel, the edge still gets one sub-row of size 1 whose member number
                // is 0.
                SortRow(ref row);
                rowCounts[edge - 1] = 1;
                rowSizes[edge - 1][0] = 1;
                rowMembers[edge - 1][0][0] = row.NrDuebelProRand[0];
                if (row.AnzahlDuebelProRand > 1)
                {
                    int last = row.AnzahlDuebelProRand - 1;
                    for (i = 1; i <= last; i++)
                    {
                        // A neighbour no more than 3 × edgeDistance further along joins the
                        // current sub-row; otherwise it opens a new one. Example: edgeDistance 50
                        // and positions 0, 100 and 400 give gaps 100 ≤ 150 and 300 > 150, so the
                        // sub-rows are {first, second} and {third}.
                        if (row.Koordinate[i + 1 - 1] - row.Koordinate[i - 1] <= 3.0 * edgeDistance)
                        {
                            rowIndex = rowCounts[edge - 1];
                            rowSizes[edge - 1][rowIndex - 1] = rowSizes[edge - 1][rowIndex - 1] + 1;
                            memberIndex = rowSizes[edge - 1][rowIndex - 1];
                            rowMembers[edge - 1][rowIndex - 1][memberIndex - 1] = row.NrDuebelProRand[i + 1 - 1];
                        }
                        else
                        {
                            rowCounts[edge - 1] = rowCounts[edge - 1] + 1;
                            rowIndex = rowCounts[edge - 1];
                            rowSizes[edge - 1][rowIndex - 1] = 1;
                            rowMembers[edge - 1][rowIndex - 1][0] = row.NrDuebelProRand[i + 1 - 1];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the primary plus secondary load of every dowel onto the dowels in the rows
        /// BuildDowelRows found for edge, then keeps only the sign that edge accepts. coordinates
        /// holds each dowel's position along the edge, and positions within 0.005 count as equal.
        /// Dowels on a row keep their own load. How the others pass theirs on depends on
        /// simpleDistribution, or on count being 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DistributeLoadToDowels(int edge, int count, bool simpleDistribution, double[] coordinates, double[] primaryLoads, double[] secondaryLoads, int[] rowCounts, int[][] rowSizes, int[][][] rowMembers, ref double[] distributed)
        {
            int i, j, k;
            int minIndex = 0;
            int maxIndex = 0;
            int lowerIndex = 0;
            int upperIndex = 0;
            int size;
            double minCoordinate, maxCoordinate, lowerDistance, upperDistance;
            bool[] onRow = new bool[9];
            bool assigned;
            for (i = 1; i <= 9; i++)
            {
                onRow[i - 1] = false;
                distributed[i - 1] = 0.0;
            }
            // Marks every dowel number from 1 to count that appears in any row of this edge; a
            // member number of 0 marks nothing.
            int rows = rowCounts[edge - 1];
            for (i = 1; i <= rows; i++)
            {
                size = rowSizes[edge - 1][i - 1];
                for (j = 1; j <= size; j++)
                {
                    for (k = 1; k <= count; k++)
                    {
                        if (rowMembers[edge - 1][i - 1][j - 1] == k)
                        {
                            onRow[k - 1] = true;
                        }
                    }
                }
            }
            minCoordinate = 999999.0;
            maxCoordinate = -999999.0;
            // minIndex and maxIndex are the row dowels at the two ends along the edge; on a tie,
            // the first in dowel order is kept.
            for (i = 1; i <= count; i++)
            {
                if (onRow[i - 1])
                {
                    if (coordinates[i - 1] < minCoordinate)
                    {
                        minCoordinate = coordinates[i - 1];
                        minIndex = i;
                    }
                    if (coordinates[i - 1] > maxCoordinate)
                    {
                        maxCoordinate = coordinates[i - 1];
                        maxIndex = i;
                    }
                }
            }
            // Simple mode: an off-row dowel's load goes in full to every row dowel at the same
            // position within 0.005. If none matches, that load is not passed on.
            if (simpleDistribution || count == 1)
            {
                for (i = 1; i <= count; i++)
                {
                    if (onRow[i - 1])
                    {
                        distributed[i - 1] = distributed[i - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                    }
                    else
                    {
                        for (j = 1; j <= count; j++)
                        {
                            if (onRow[j - 1] && coordinates[i - 1] < coordinates[j - 1] + 0.005 && coordinates[i - 1] > coordinates[j - 1] - 0.005)
                            {
                                distributed[j - 1] = distributed[j - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                            }
                        }
                    }
                }
            }
            else
            {
                // Otherwise, an off-row dowel beyond either end of the rows loads that end dowel,
                // and one lining up with a row dowel loads it. One between row dowels is split
                // between its nearest lower and upper row neighbours in inverse proportion to
                // distance.
                for (i = 1; i <= count; i++)
                {
                    assigned = false;
                    // These nearest distances are reset for each dowel before its neighbours are
                    // searched.
                    lowerDistance = 999999.0;
                    upperDistance = 999999.0;
                    if (onRow[i - 1])
                    {
                        distributed[i - 1] = distributed[i - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                    }
                    else if (coordinates[i - 1] < coordinates[minIndex - 1] - 0.005)
                    {
                        distributed[minIndex - 1] = distributed[minIndex - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                    }
                    else if (coordinates[i - 1] > coordinates[maxIndex - 1] + 0.005)
                    {
                        distributed[maxIndex - 1] = distributed[maxIndex - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                    }
                    else
                    {
                        for (j = 1; j <= count; j++)
                        {
                            if (onRow[j - 1])
                            {
                                if (coordinates[i - 1] < coordinates[j - 1] + 0.005 && coordinates[i - 1] > coordinates[j - 1] - 0.005)
                                {
                                    distributed[j - 1] = distributed[j - 1] + primaryLoads[i - 1] + secondaryLoads[i - 1];
                                    assigned = true;
                                }
                                else if (coordinates[i - 1] > coordinates[j - 1])
                                {
                                    if (coordinates[i - 1] - coordinates[j - 1] < lowerDistance)
                                    {
                                        lowerDistance = coordinates[i - 1] - coordinates[j - 1];
                                        lowerIndex = j;
                                    }
                                }
                                else if (coordinates[j - 1] - coordinates[i - 1] < upperDistance)
                                {
                                    upperDistance = coordinates[j - 1] - coordinates[i - 1];
                                    upperIndex = j;
                                }
                            }
                        }
                        // Lever-rule split: a load of 30 at position 100 between row dowels at 0
                        // and 300 gives 30 × 200 / 300 = 20 to the lower dowel and 30 × 100 / 300
                        // = 10 to the upper. assigned skips the split when the dowel already
                        // matched a row dowel.
                        if (!assigned)
                        {
                            distributed[lowerIndex - 1] = distributed[lowerIndex - 1] + ((primaryLoads[i - 1] + secondaryLoads[i - 1]) * upperDistance / (lowerDistance + upperDistance));
                            distributed[upperIndex - 1] = distributed[upperIndex - 1] + ((primaryLoads[i - 1] + secondaryLoads[i - 1]) * lowerDistance / (lowerDistance + upperDistance));
                        }
                    }
                }
            }
            // Only one sign survives per edge: edge 1 keeps negative values, edge 2 non-negative,
            // edge 3 positive and edge 4 non-positive. All other values are set to 0.
            for (i = 1; i <= count; i++)
            {
                switch (edge)
                {
                    case 1:
                        if (distributed[i - 1] >= 0.0)
                        {
                            distributed[i - 1] = 0.0;
                        }
                        break;
                    case 2:
                        if (distributed[i - 1] < 0.0)
                        {
                            distributed[i - 1] = 0.0;
                        }
                        break;
                    case 3:
                        if (distributed[i - 1] <= 0.0)
                        {
                            distributed[i - 1] = 0.0;
                        }
                        break;
                    case 4:
                        if (distributed[i - 1] > 0.0)
                        {
                            distributed[i - 1] = 0.0;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// For each row on edge, computes how far the row's ends sit from the outermost of all
        /// count dowels along the edge, plus one entry of edgeDistances. The results are
        /// startDistances and endDistances, indexed by row. The outermost positions are taken over
        /// all count dowels, including those BuildDowelRows skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeDowelDistances(int edge, int count, double[] edgeDistances, double[] coordinates, int[] rowCounts, int[][] rowSizes, int[][][] rowMembers, ref double[] startDistances, ref double[] endDistances)
        {
            int row, j, dowel;
            double minAll = 999999.0;
            double maxAll = -999999.0;
            double minRow, maxRow;
            for (row = 1; row <= count; row++)
            {
                if (coordinates[row - 1] < minAll)
                {
                    minAll = coordinates[row - 1];
                }
                if (coordinates[row - 1] > maxAll)
                {
                    maxAll = coordinates[row - 1];
                }
            }
            int rows = rowCounts[edge - 1];
            for (row = 1; row <= rows; row++)
            {
                minRow = 999999.0;
                maxRow = -999999.0;
                int size = rowSizes[edge - 1][row - 1];
                for (j = 1; j <= size; j++)
                {
                    dowel = rowMembers[edge - 1][row - 1][j - 1];
                    if (coordinates[dowel - 1] < minRow)
                    {
                        minRow = coordinates[dowel - 1];
                    }
                    if (coordinates[dowel - 1] > maxRow)
                    {
                        maxRow = coordinates[dowel - 1];
                    }
                    // Values are rewritten for every member, so after the last member they use the
                    // whole row's min and max. Edge 1 pairs the minimum with edgeDistances[3] and
                    // the maximum with [1]. Edge 2 pairs the minimum with [0] and the maximum with
                    // [2]. Edges 3 and 4 put the maximum at the start, with [1] and [2], and the
                    // minimum at the end, with [3] and [0]. Example for edge 1: dowels spanning
                    // 0..400, a row spanning 100..300 and edgeDistances[3] = 80 give a start
                    // distance of 180.
                    switch (edge)
                    {
                        case 1:
                            startDistances[row - 1] = Math.Abs(minRow - minAll) + edgeDistances[3];
                            endDistances[row - 1] = Math.Abs(maxRow - maxAll) + edgeDistances[1];
                            break;
                        case 2:
                            startDistances[row - 1] = Math.Abs(minRow - minAll) + edgeDistances[0];
                            endDistances[row - 1] = Math.Abs(maxRow - maxAll) + edgeDistances[2];
                            break;
                        case 3:
                            startDistances[row - 1] = Math.Abs(maxRow - maxAll) + edgeDistances[1];
                            endDistances[row - 1] = Math.Abs(minRow - minAll) + edgeDistances[3];
                            break;
                        case 4:
                            startDistances[row - 1] = Math.Abs(maxRow - maxAll) + edgeDistances[2];
                            endDistances[row - 1] = Math.Abs(minRow - minAll) + edgeDistances[0];
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For each row on edge, sums the distances between consecutive members in stored order and
        /// keeps the largest; BuildDowelRows leaves that order sorted along the edge. Example:
        /// members at 0, 100 and 250 give gapSums 250 and maxGaps 150, and a single-member row
        /// gives 0 for both. maxGaps is cleared for all nine rows, gapSums only for the rows on
        /// this edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeGapStatistics(int edge, double[] coordinates, int[] rowCounts, int[][] rowSizes, int[][][] rowMembers, ref double[] gapSums, ref double[] maxGaps)
        {
            int row, j, first, second;
            for (row = 1; row <= 9; row++)
            {
                maxGaps[row - 1] = 0.0;
            }
            int rows = rowCounts[edge - 1];
            for (row = 1; row <= rows; row++)
            {
                gapSums[row - 1] = 0.0;
                if (rowSizes[edge - 1][row - 1] == 1)
                {
                    gapSums[row - 1] = 0.0;
                    maxGaps[row - 1] = 0.0;
                    continue;
                }
                int last = rowSizes[edge - 1][row - 1] - 1;
                for (j = 1; j <= last; j++)
                {
                    first = rowMembers[edge - 1][row - 1][j - 1];
                    second = rowMembers[edge - 1][row - 1][j + 1 - 1];
                    if (Math.Abs(coordinates[first - 1] - coordinates[second - 1]) > maxGaps[row - 1])
                    {
                        maxGaps[row - 1] = Math.Abs(coordinates[first - 1] - coordinates[second - 1]);
                    }
                    gapSums[row - 1] = gapSums[row - 1] + Math.Abs(coordinates[first - 1] - coordinates[second - 1]);
                }
            }
        }

        /// <summary>
        /// Picks an edge distance by code from depth, thickness, minThickness and limit, and sets
        /// spacing to twice that distance. Most codes are piecewise linear in thickness and meet
        /// their end values at the breakpoints. Code 3 and any unlisted positive code keep 99999,
        /// which gives spacing 199998. A negative code uses its magnitude directly, so −120 gives
        /// an edge distance of 120.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeCodeFactor(double depth, double thickness, double minThickness, double limit, int code, ref double spacing, ref double edgeDistance)
        {
            edgeDistance = 99999.0;
            switch (code)
            {
                case 1:
                    // Ratio form: 2.26 × depth up to a thickness / depth ratio of 1.3, depth from
                    // 2.0 on, and 4.6 × depth − 1.8 × thickness between, which meets both ends.
                    // Example: depth 100 and thickness 150 give 460 − 270 = 190.
                    if (thickness / depth <= 1.3)
                    {
                        edgeDistance = 2.26 * depth;
                    }
                    else if (thickness / depth < 2.0)
                    {
                        edgeDistance = 4.6 * depth - 1.8 * thickness;
                    }
                    else
                    {
                        edgeDistance = depth;
                    }
                    break;
                case 2:
                    // 5 × depth − 2 × thickness, clamped between depth and 2.4 × depth: depth 100
                    // gives 100 with thickness 200 and 180 with thickness 160.
                    edgeDistance = Math.Min(Math.Max(depth, 2.0 * depth * (2.5 - thickness / depth)), 2.4 * depth);
                    break;
                case 3:
                    break;
                case 4:
                    // The three tests run in order, so when minThickness is at least 2 × depth the
                    // second test overrides the first. Between the limits, the value runs linearly
                    // from 2 × depth at minThickness to depth at 2 × depth.
                    if (thickness >= 2.0 * depth)
                    {
                        edgeDistance = depth;
                    }
                    if (thickness <= minThickness)
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    if (thickness < 2.0 * depth && thickness > minThickness)
                    {
                        edgeDistance = 2.0 * depth - (thickness - minThickness) * depth / (2.0 * depth - minThickness);
                    }
                    break;
                case 5:
                    // Codes 5 to 7 run linearly from k × depth at minThickness (k = 2.5, 2 and
                    // 1.5) to limit at 2 × minThickness, and keep those end values outside that
                    // range. Example for code 5: depth 100, minThickness 100, limit 400 and
                    // thickness 150 give 250 + 50 × 150 / 100 = 325.
                    if (thickness > 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    else if (thickness >= minThickness && thickness <= 2.0 * minThickness)
                    {
                        edgeDistance = 2.5 * depth + (thickness - minThickness) * (limit - 2.5 * depth) / minThickness;
                    }
                    else
                    {
                        edgeDistance = 2.5 * depth;
                    }
                    break;
                case 6:
                    if (thickness > 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    else if (thickness >= minThickness && thickness <= 2.0 * minThickness)
                    {
                        edgeDistance = 2.0 * depth + (thickness - minThickness) * (limit - 2.0 * depth) / minThickness;
                    }
                    else
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    break;
                case 7:
                    if (thickness > 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    else if (thickness >= minThickness && thickness <= 2.0 * minThickness)
                    {
                        edgeDistance = 1.5 * depth + (thickness - minThickness) * (limit - 1.5 * depth) / minThickness;
                    }
                    else
                    {
                        edgeDistance = 1.5 * depth;
                    }
                    break;
                case 8:
                    edgeDistance = 1.5 * depth;
                    break;
                case 9:
                    edgeDistance = 2.0 * depth;
                    break;
                case 10:
                    // Codes 10 and 11 follow the ratio form of code 1, with end values 2.5 × depth
                    // and 1.7 × depth at ratio 1.3, and both reach depth at 2.0.
                    if (thickness / depth <= 1.3)
                    {
                        edgeDistance = 2.5 * depth;
                    }
                    else if (thickness / depth < 2.0)
                    {
                        edgeDistance = 5.28 * depth - 2.14 * thickness;
                    }
                    else
                    {
                        edgeDistance = depth;
                    }
                    break;
                case 11:
                    if (thickness / depth <= 1.3)
                    {
                        edgeDistance = 1.7 * depth;
                    }
                    else if (thickness / depth < 2.0)
                    {
                        edgeDistance = 3.0 * depth - 1.0 * thickness;
                    }
                    else
                    {
                        edgeDistance = depth;
                    }
                    break;
                case 12:
                    // Codes 12 to 14 give the same line as codes 5 to 7, written from the limit
                    // end: it equals k × depth at minThickness and limit at 2 × minThickness.
                    if (thickness <= minThickness)
                    {
                        edgeDistance = 2.5 * depth;
                    }
                    if (thickness >= 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    if (thickness > minThickness && thickness < 2.0 * minThickness)
                    {
                        edgeDistance = limit - (thickness - 2.0 * minThickness) * (2.5 * depth - limit) / minThickness;
                    }
                    break;
                case 13:
                    if (thickness <= minThickness)
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    if (thickness >= 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    if (thickness > minThickness && thickness < 2.0 * minThickness)
                    {
                        edgeDistance = limit - (thickness - 2.0 * minThickness) * (2.0 * depth - limit) / minThickness;
                    }
                    break;
                case 14:
                    if (thickness <= minThickness)
                    {
                        edgeDistance = 1.5 * depth;
                    }
                    if (thickness >= 2.0 * minThickness)
                    {
                        edgeDistance = limit;
                    }
                    if (thickness > minThickness && thickness < 2.0 * minThickness)
                    {
                        edgeDistance = limit - (thickness - 2.0 * minThickness) * (1.5 * depth - limit) / minThickness;
                    }
                    break;
                case 15:
                    if (thickness / depth <= 1.3)
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    if (thickness / depth >= 2.0)
                    {
                        edgeDistance = 1.0 * depth;
                    }
                    if (thickness / depth > 1.3 && thickness / depth < 2.0)
                    {
                        edgeDistance = 3.86 * depth - 1.43 * thickness;
                    }
                    break;
                case 16:
                    // thickness must equal minThickness exactly to take 2 × depth, and a thickness
                    // below both minThickness and 2 × depth keeps 99999. Between the limits, the
                    // value falls linearly to 1.5 × depth at 2 × depth.
                    if (thickness == minThickness)
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    if (thickness >= 2.0 * depth)
                    {
                        edgeDistance = 1.5 * depth;
                    }
                    if (thickness > minThickness && thickness < 2.0 * depth)
                    {
                        edgeDistance = 2.0 * depth + (thickness - minThickness) * (-0.5 * depth) / (2.0 * depth - minThickness);
                    }
                    break;
                case 17:
                    // Same pattern as code 16 but ending at limit: the middle formula equals 2 ×
                    // depth at minThickness and limit at 2 × depth.
                    if (thickness == minThickness)
                    {
                        edgeDistance = 2.0 * depth;
                    }
                    if (thickness >= 2.0 * depth)
                    {
                        edgeDistance = limit;
                    }
                    if (thickness > minThickness && thickness < 2.0 * depth)
                    {
                        edgeDistance = limit + (thickness - 2.0 * depth) * (2.0 * depth - limit) / (minThickness - 2.0 * depth);
                    }
                    break;
                default:
                    if (code < 0)
                    {
                        edgeDistance = -code;
                    }
                    break;
            }
            spacing = 2.0 * edgeDistance;
        }

        /// <summary>
        /// Prepares an edge list for ComputeOverlapRatio. It clamps the first count values into
        /// lower..upper, collapses equal pairs only where both lie within 5e-05 of 999999, and
        /// sorts the first count values ascending. Each collapse shifts later values one slot left,
        /// writes −999999 into the freed slot and lowers count, which goes back through ref. Other
        /// equal values remain as separate entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CompactEdges(double lower, double upper, ref int count, ref double[] values)
        {
            int i, j, k, pass;
            int remaining = count;
            double temp;
            int initialCount = remaining;
            for (i = 1; i <= initialCount; i++)
            {
                if (values[i - 1] < lower)
                {
                    values[i - 1] = lower;
                }
                if (values[i - 1] > upper)
                {
                    values[i - 1] = upper;
                }
            }
            int passes = count - 1;
            for (pass = 1; pass <= passes; pass++)
            {
                int last = count - 1;
                for (i = 1; i <= last; i++)
                {
                    int end = count;
                    for (j = i + 1; j <= end; j++)
                    {
                        if (values[i - 1] - values[j - 1] == 0.0 && Math.Abs(values[i - 1] - 999999.0) < 5e-05)
                        {
                            remaining--;
                            int shiftEnd = count;
                            for (k = j + 1; k <= shiftEnd; k++)
                            {
                                values[k - 1 - 1] = values[k - 1];
                            }
                            values[remaining + 1 - 1] = -999999.0;
                        }
                    }
                }
                count = remaining;
            }
            // Exchange sort: each position i ends holding the smallest of the values from i
            // onward, so the first count entries come out ascending.
            int sortLast = count - 1;
            for (i = 1; i <= sortLast; i++)
            {
                int sortEnd = count;
                for (j = i + 1; j <= sortEnd; j++)
                {
                    if (values[j - 1] < values[i - 1])
                    {
                        temp = values[j - 1];
                        values[j - 1] = values[i - 1];
                        values[i - 1] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Working record for one edge in BuildDowelRows. The first AnzahlDuebelProRand entries of
        /// Koordinate and NrDuebelProRand belong together in pairs: Koordinate holds a dowel's
        /// position along the edge and NrDuebelProRand its 1-based dowel number.
        /// </summary>
        private struct DowelRow
        {
            public int AnzahlDuebelProRand;
            public double[] Koordinate;
            public int[] NrDuebelProRand;
        }

        /// <summary>
        /// Sorts the first AnzahlDuebelProRand entries ascending by Koordinate, swapping
        /// NrDuebelProRand in step so each number stays with its position. A row of zero or one
        /// entry is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SortRow(ref DowelRow row)
        {
            if (row.AnzahlDuebelProRand > 1)
            {
                int i, j, number;
                double coordinate;
                int last = row.AnzahlDuebelProRand - 1;
                for (i = 1; i <= last; i++)
                {
                    int end = row.AnzahlDuebelProRand;
                    for (j = i + 1; j <= end; j++)
                    {
                        if (row.Koordinate[i - 1] > row.Koordinate[j - 1])
                        {
                            number = row.NrDuebelProRand[i - 1];
                            coordinate = row.Koordinate[i - 1];
                            row.NrDuebelProRand[i - 1] = row.NrDuebelProRand[j - 1];
                            row.Koordinate[i - 1] = row.Koordinate[j - 1];
                            row.NrDuebelProRand[j - 1] = number;
                            row.Koordinate[j - 1] = coordinate;
                        }
                    }
                }
            }
        }
    }
}
