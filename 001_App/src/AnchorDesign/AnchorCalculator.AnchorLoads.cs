/*
 * Distributes an axial force and two moments over the dowels of an anchor plate, then rates the
 * loaded dowels group by group against several resistance models, keeping the largest utilization
 * of each model in a slot of SectionNodeList. Every value flows through the AnchorState passed by
 * ref. Design values are derived first, then centroid moments and the per-dowel loads in
 * StepStrains, and for some plate cases the vertices of a compressed zone. Each later pass repeats
 * one chain per dowel group: BuildDowelGroups, EvaluateRowPattern, ComputeOverlapRatio,
 * ComputeEdgeFactors, a resistance product, and a compare that restores the governing group's
 * factors. Snapshot fields taken near the start reset values these calls overwrite by ref.
 */
using System;
using Anchorage;
using MelvaRa.DesignData;
using DowelDesign;

namespace AnchorDesign
{
    public partial class AnchorCalculator
    {
        /// <summary>
        /// Asks the JIT compiler not to inline this method. The attribute does not change any value
        /// the method computes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ComputeAnchorLoads(ref AnchorCalculator.AnchorState state)
        {
            // Scratch values shared by the splitting passes. minX to maxY hold the coordinate
            // bounding box of one group's dowels. minEdgeDistance holds either that box's smallest
            // distance to the plate edges or, in the SolverStatus 7 to 14 branch, the smallest of
            // four edge inputs.
            double minX, maxX, minY, maxY, minEdgeDistance;
            // Takes the third ref output of the second and third DeriveDesignValues calls. Because
            // of this, those calls cannot overwrite rlehlQ2jXP, which keeps the value set by the
            // first call.
            double discardedResistance = 0.0;
            // Divisor for the thickness factor in both splitting passes: ActiveNode when
            // StrainLimit is below ActiveStep, otherwise ActiveStep.
            int thicknessMin;
            // groupSize and dowelIndex are reused by every group loop. dowelIndex is a 1-based
            // dowel number, so each array read with it subtracts one.
            int groupSize;
            int dowelIndex;
            // Nine-slot tables for the modified splitting pass. The size limits that pass to at
            // most nine groups. The final copy writes nine slots into the matching state arrays,
            // so those state arrays need at least nine entries as well.
            int[] groupSizes = new int[9];
            // Jagged member table: row g lists the 1-based dowel numbers of group g, with room for
            // nine members. BuildDowelGroups fills it, or it is filled by hand when there is one
            // dowel.
            int[][] groupMembers = new int[9][];
            // groupLoads holds each modified group's summed dowel load. groupLoadSum receives a
            // copy only for groups that pass the edge-distance check, so the other groups keep
            // zero there.
            double[] groupLoads = new double[9];
            // groupBaseResistance through groupResistance record, per modified group, the base
            // value and each factor of the resistance product. After the compare, the factors of
            // the selected group can be copied into state.
            double[] groupBaseResistance = new double[9];
            double[] groupArea = new double[9];
            double[] groupReferenceArea = new double[9];
            double[] groupFactor1 = new double[9];
            double[] groupFactor2 = new double[9];
            double[] groupFactor3 = new double[9];
            double[] groupThicknessFactor = new double[9];
            double[] groupResistance = new double[9];
            double[] groupLoadSum = new double[9];
            // Marks which modified groups lie close enough to an edge to need the splitting check.
            // The utilization compare skips unmarked groups.
            bool[] groupRelevant = new bool[9];

            // Gives every row nine columns before first use. BuildDowelGroups gets the table by
            // ref, and the member loops index it by group and member.
            for (int index = 0; index < 9; index++)
            {
                groupMembers[index] = new int[9];
            }

            // Clears both nine-slot group load sums before any pass runs. Slots of groups that a
            // pass does not build then hold zero instead of a previous call's sums.
            for (int index = 0; index < 9; index++)
            {
                state.DuebelSum[index] = 0.0;
                state.DuebelSum2[index] = 0.0;
            }

            // First derivation of design values. It uses the inputs passed by value
            // (MomentCapacity, TimeFactor, ModalFrequency, Support, LoadCase, SectionConcreteInfo,
            // the two modal flags and ConcreteModel) and reaches the other fields by ref. The
            // snapshots below copy rlehlQ2jXP and He4hX962gl right after it.
            DowelCalculator.DeriveDesignValues(
                ref state.GeneralInput.He4hX962gl, ref state.GeneralInput.HNphsvPkMR,
                ref state.GeneralInput.rlehlQ2jXP, ref state.GeneralInput.CrackLimit,
                ref state.GeneralInput.bIWhpkwWfY,
                ref state.ExtendedInput.ResidualTolerance, ref state.ExtendedInput.DisplacementTolerance,
                ref state.ExtendedInput.EnergyTolerance, ref state.ExtendedInput.StartTime,
                ref state.ExtendedInput.EndTime,
                ref state.ExtendedInput.CurrentTime, ref state.ExtendedInput.ElapsedTime, ref state.GeneralInput.TorsionConstant,
                ref state.GeneralInput.WarpingConstant, ref state.ExtendedInput.MaximumDisplacement,
                ref state.ExtendedInput.RemainingTime, state.GeneralInput.MomentCapacity, state.ExtendedInput.TimeFactor,
                state.ExtendedInput.ModalFrequency, state.ExtendedInput.DampingCoefficient, state.GeneralInput.Support,
                state.GeneralInput.LoadCase, state.LoadInput.SectionConcreteInfo, state.ExtendedInput.IsModalValid,
                state.ExtendedInput.IsModalConverged, state.ExtendedInput.ConcreteModel);
            // Same call with the same by-value inputs, except that the third and fourth ref slots
            // go to discardedResistance and ModalMass. rlehlQ2jXP and CrackLimit therefore keep
            // the values from the first call, while ModalMass receives whatever this call writes
            // into that slot.
            DowelCalculator.DeriveDesignValues(
                ref state.GeneralInput.He4hX962gl, ref state.GeneralInput.HNphsvPkMR,
                ref discardedResistance, ref state.ExtendedInput.ModalMass,
                ref state.GeneralInput.bIWhpkwWfY,
                ref state.ExtendedInput.ResidualTolerance, ref state.ExtendedInput.DisplacementTolerance,
                ref state.ExtendedInput.EnergyTolerance, ref state.ExtendedInput.StartTime,
                ref state.ExtendedInput.EndTime,
                ref state.ExtendedInput.CurrentTime, ref state.ExtendedInput.ElapsedTime, ref state.GeneralInput.TorsionConstant,
                ref state.GeneralInput.WarpingConstant, ref state.ExtendedInput.MaximumDisplacement,
                ref state.ExtendedInput.RemainingTime, state.GeneralInput.MomentCapacity, state.ExtendedInput.TimeFactor,
                state.ExtendedInput.ModalFrequency, state.ExtendedInput.DampingCoefficient, state.GeneralInput.Support,
                state.GeneralInput.LoadCase, state.LoadInput.SectionConcreteInfo, state.ExtendedInput.IsModalValid,
                state.ExtendedInput.IsModalConverged, state.ExtendedInput.ConcreteModel);

            // NorkcOriginal keeps rlehlQ2jXP as derived. EvaluateRowPattern overwrites rlehlQ2jXP
            // by ref in the first group pass, so every group restores it from here before its own
            // evaluation.
            state.NorkcOriginal = state.GeneralInput.rlehlQ2jXP;
            state.GeneralInput.Cil3oCDb7 = state.GeneralInput.rlehlQ2jXP;
            // P8OWBgdvG copies He4hX962gl. Both splitting resistance products use this copy as
            // their He4hX962gl-type factor. n07qWLo5g copies HNphsvPkMR in the same way.
            state.GeneralInput.P8OWBgdvG = state.GeneralInput.He4hX962gl;
            state.GeneralInput.n07qWLo5g = state.GeneralInput.HNphsvPkMR;
            // NorkcSpaltenOriginal is the upper bound for Cil3oCDb7 in the splitting branches that
            // take Math.Min with it. Those branches can lower Cil3oCDb7 below this snapshot but
            // cannot raise it above.
            state.NorkcSpaltenOriginal = state.GeneralInput.Cil3oCDb7;
            state.LoadInput.SectionMaterial = state.GeneralInput.rlehlQ2jXP;
            state.NorkcPryoutOriginal = state.LoadInput.SectionMaterial;
            // Keeps ModalMass as the second derivation left it. The second group pass restores
            // ModalMass from this field for each group, because EvaluateRowPattern overwrites
            // ModalMass by ref. The IsModalValid branch refreshes this snapshot after it derives
            // the values again.
            state.NorkpHerausziehenTR29Original = state.ExtendedInput.ModalMass;
            // Moves the moment to the dowel centroid by adding YieldStrength times the x offset
            // between XSchwerpunktDuebel and ScaleFactor. The 0.001 factor scales the offset.
            // Example: CrackWidth 2, centroid x 150, ScaleFactor 100, YieldStrength 10 gives 2 +
            // 0.001·50·10 = 2.5.
            state.MxSchwerpunktDuebel = state.GeneralInput.CrackWidth +
                                        0.001 * (state.XSchwerpunktDuebel - state.ExtendedInput.ScaleFactor) *
                                        state.GeneralInput.YieldStrength;
            // Same shift for the other moment, with the opposite sign and the y offset against
            // ModelMaterial. Example: UltimateStrength 1, centroid y 80, ModelMaterial 100,
            // YieldStrength 10 gives 1 − 0.001·(−20)·10 = 1.2.
            state.MySchwerpunktDuebel = state.GeneralInput.UltimateStrength -
                                        0.001 * (state.YSchwerpunktDuebel - state.ExtendedInput.ModelMaterial) *
                                        state.GeneralInput.YieldStrength;
            // Snaps round-off below 5E-05 to exactly zero. The exact-zero test in the guard below
            // and the near-zero tests in the distribution then treat such a value as no moment.
            if (Math.Abs(state.MxSchwerpunktDuebel) < 5E-05)
            {
                state.MxSchwerpunktDuebel = 0.0;
            }

            if (Math.Abs(state.MySchwerpunktDuebel) < 5E-05)
            {
                state.MySchwerpunktDuebel = 0.0;
            }

            // With a real moment but an axial value within 5E-05 of zero, YieldStrength is moved
            // by 0.0049. For example, 0 becomes 0.0049, so the YieldStrength/NodeCount shares and
            // products below work with a small non-zero value.
            if ((Math.Abs(state.MxSchwerpunktDuebel) >= 5E-05 || Math.Abs(state.MySchwerpunktDuebel) >= 5E-05) &&
                Math.Abs(state.GeneralInput.YieldStrength) < 5E-05)
            {
                state.GeneralInput.YieldStrength = state.GeneralInput.YieldStrength + 0.0049;
            }

            // Everything from here to the end of the method runs only when some axial force or
            // moment is non-zero. Otherwise only the derived values, the snapshots and the cleared
            // sums are left behind. IsPrestressed is set here and cleared again further down if no
            // dowel ends up in tension.
            if (state.GeneralInput.YieldStrength != 0.0 || state.MxSchwerpunktDuebel != 0.0 ||
                state.MySchwerpunktDuebel != 0.0)
            {
                state.GeneralInput.IsPrestressed = true;
                // gfp decides whether the pass that updates SectionNodeList[3] runs. It is false
                // when IsModalValid is set or when CrackLimit is negative, and true otherwise.
                if (state.ExtendedInput.IsModalValid)
                {
                    state.GeneralInput.gfp = false;
                }
                else if (state.GeneralInput.CrackLimit < 0.0)
                {
                    state.GeneralInput.gfp = false;
                }
                else
                {
                    state.GeneralInput.gfp = true;
                }

                // Confined sections use a closed-form linear distribution: each dowel gets
                // YieldStrength/NodeCount plus moment terms that are proportional to its offset
                // from the dowel centroid.
                if (state.LoadInput.SectionIsConfined)
                {
                    // Resets the outputs that the other two branches fill (QbBypFm4J,
                    // RelaxationLoss, Tolerance, ResidualNorm, Ductility). The closed-form path
                    // does not compute them, and later code reads them, QbBypFm4J among others.
                    state.GeneralInput.QbBypFm4J = 0.0;
                    state.GeneralInput.RelaxationLoss = 0.0;
                    state.ExtendedInput.Tolerance = 0.0;
                    state.ExtendedInput.ResidualNorm = 0.0;
                    state.GeneralInput.Ductility = 0.0;
                    // Sums of squared offsets from the dowel centroid; they serve as the lever-arm
                    // denominators below. Example: dowels at x = 0 and x = 100 with centroid 50
                    // give sumSquaresX = 2500 + 2500 = 5000.
                    double sumSquaresX = 0.0;
                    double sumSquaresY = 0.0;
                    for (int dowel = 1; dowel <= state.GeneralInput.NodeCount; dowel++)
                    {
                        // SectionStrains and SectionStresses hold the x and y coordinate of each
                        // dowel here, indexed by dowel number minus one, as their use against
                        // XSchwerpunktDuebel and YSchwerpunktDuebel shows.
                        sumSquaresX = sumSquaresX +
                                      state.ParentCalculator.Square(state.LoadInput.SectionStrains[dowel - 1] -
                                                                    state.XSchwerpunktDuebel);
                        sumSquaresY = sumSquaresY +
                                      state.ParentCalculator.Square(state.LoadInput.SectionStresses[dowel - 1] -
                                                                    state.YSchwerpunktDuebel);
                    }

                    // Fills SectionBarSpacing with each dowel's signed load and StepStrains with
                    // the same value clamped at zero. Dowels are numbered from 1 to NodeCount.
                    for (int dowel = 1; dowel <= state.GeneralInput.NodeCount; dowel++)
                    {
                        // A single dowel takes the whole axial value, whatever the moments are.
                        if (state.GeneralInput.NodeCount == 1)
                        {
                            state.LoadInput.SectionBarSpacing[dowel - 1] = state.GeneralInput.YieldStrength;
                        }
                        else if (Math.Abs(state.MxSchwerpunktDuebel) < 5E-05 &&
                                 Math.Abs(state.MySchwerpunktDuebel) < 5E-05)
                        {
                            state.LoadInput.SectionBarSpacing[dowel - 1] =
                                state.GeneralInput.YieldStrength / state.GeneralInput.NodeCount;
                        }
                        else
                        {
                            // All dowels on one y line leave sumSquaresY near zero, so only the x
                            // term is used. Example: dowels at x 0 and 100, centroid 50,
                            // YieldStrength 10, Mx 0.5 give 5 + 1000·0.5·50/5000 = 10 and 5 − 5 =
                            // 0.
                            if (Math.Abs(sumSquaresY) < 5E-05)
                            {
                                state.LoadInput.SectionBarSpacing[dowel - 1] =
                                    state.GeneralInput.YieldStrength / state.GeneralInput.NodeCount +
                                    1000.0 * state.MxSchwerpunktDuebel *
                                    (state.XSchwerpunktDuebel - state.LoadInput.SectionStrains[dowel - 1]) / sumSquaresX;
                            }

                            // Mirror case when all dowels share one x. The My term enters with a
                            // minus sign, matching the sign used when My was formed.
                            if (Math.Abs(sumSquaresX) < 5E-05)
                            {
                                state.LoadInput.SectionBarSpacing[dowel - 1] =
                                    state.GeneralInput.YieldStrength / state.GeneralInput.NodeCount -
                                    1000.0 * state.MySchwerpunktDuebel *
                                    (state.YSchwerpunktDuebel - state.LoadInput.SectionStresses[dowel - 1]) / sumSquaresY;
                            }

                            // General case: both terms are added to the even share. A dowel lying
                            // on both centroid lines gets exactly YieldStrength/NodeCount.
                            if (Math.Abs(sumSquaresX) > 5E-05 && Math.Abs(sumSquaresY) > 5E-05)
                            {
                                state.LoadInput.SectionBarSpacing[dowel - 1] =
                                    state.GeneralInput.YieldStrength / state.GeneralInput.NodeCount +
                                    1000.0 * state.MxSchwerpunktDuebel *
                                    (state.XSchwerpunktDuebel - state.LoadInput.SectionStrains[dowel - 1]) / sumSquaresX -
                                    1000.0 * state.MySchwerpunktDuebel *
                                    (state.YSchwerpunktDuebel - state.LoadInput.SectionStresses[dowel - 1]) / sumSquaresY;
                            }
                        }

                        // Loads below 0.001 in size are set to exactly zero, so round-off does not
                        // count as tension or compression in the checks that follow.
                        if (Math.Abs(state.LoadInput.SectionBarSpacing[dowel - 1]) < 0.001)
                        {
                            state.LoadInput.SectionBarSpacing[dowel - 1] = 0.0;
                        }

                        // Negative loads mean compression. The dowel's StepStrains entry is set to
                        // zero, while SectionBarSpacing keeps the signed value.
                        if (state.LoadInput.SectionBarSpacing[dowel - 1] < 0.0)
                        {
                            state.GeneralInput.StepStrains[dowel - 1] = 0.0;
                        }
                        else
                        {
                            state.GeneralInput.StepStrains[dowel - 1] = state.LoadInput.SectionBarSpacing[dowel - 1];
                        }
                    }
                }
                else if (state.GeneralInput.ActionFactor * state.GeneralInput.CreepCoefficient < 5E-05 &&
                         state.GeneralInput.NodeCount == 2)
                {
                    // Both dowels start unloaded. One branch below then loads just one of them.
                    state.GeneralInput.StepStrains[0] = 0.0;
                    state.GeneralInput.StepStrains[1] = 0.0;
                    // A positive My loads dowel 1 with 1000·My over the y distance between the
                    // dowels, plus half the axial value. Example: y 0 and 200, My 1, YieldStrength
                    // 4 gives 1000/200 + 2 = 7. When My is zero or negative the else branch runs,
                    // so dowel 2 takes half the axial value plus the My term.
                    if (state.MySchwerpunktDuebel > 0)
                    {
                        state.GeneralInput.StepStrains[0] =
                            1000.0 * state.MySchwerpunktDuebel /
                            Math.Abs(state.LoadInput.SectionStresses[0] - state.LoadInput.SectionStresses[1]) +
                            state.GeneralInput.YieldStrength / 2.0;
                        // The coordinates of the unloaded dowel go to Tolerance and ResidualNorm.
                        // ComputeReductionFactor later receives these two fields together with
                        // RelaxationLoss.
                        state.ExtendedInput.Tolerance = state.LoadInput.SectionStrains[1];
                        state.ExtendedInput.ResidualNorm = state.LoadInput.SectionStresses[1];
                    }
                    else
                    {
                        state.GeneralInput.StepStrains[1] =
                            -1000.0 * state.MySchwerpunktDuebel /
                            Math.Abs(state.LoadInput.SectionStresses[0] - state.LoadInput.SectionStresses[1]) +
                            state.GeneralInput.YieldStrength / 2.0;
                        state.ExtendedInput.Tolerance = state.LoadInput.SectionStrains[0];
                        state.ExtendedInput.ResidualNorm = state.LoadInput.SectionStresses[0];
                    }

                    // RelaxationLoss is the total dowel tension minus the axial value. In the
                    // example above it is 7 + 0 − 4 = 3.
                    state.GeneralInput.RelaxationLoss = state.GeneralInput.StepStrains[0] + state.GeneralInput.StepStrains[1] -
                                                   state.GeneralInput.YieldStrength;
                    state.GeneralInput.Ductility = 0.0;
                    state.GeneralInput.QbBypFm4J = 0.0;
                    state.GeneralInput.twaheDY6eB = 0.0;
                    // Both symmetry flags are set for this two-dowel layout, since no group
                    // analysis runs to set them.
                    state.DuebelsymmetrieZurXAchse = true;
                    state.DuebelsymmetrieZurYAchse = true;
                }
                else
                {
                    // All other layouts go to DowelGroupAnalysis. It gets plate and dowel
                    // geometry, both centroids, the centroid moments and the three shape flags.
                    // Its results come back through the ref arguments: the code below uses
                    // StepStrains as the per-dowel loads, and NodalDisplacements, whose four
                    // entries decide the compressed-zone corners.
                    DowelGroupAnalysis groupAnalysis = new DowelGroupAnalysis();
                    groupAnalysis.AnalyzeDowelGroup(
                        state.GeneralInput.ActionFactor,
                        state.GeneralInput.CreepCoefficient,
                        state.LoadInput.H2SZN5pvd,
                        state.GeneralInput.GDFw4bkPj,
                        state.GeneralInput.YieldStrength,
                        state.ExtendedInput.ScaleFactor,
                        state.ExtendedInput.ModelMaterial,
                        state.ExtendedInput.ActiveElement,
                        state.ExtendedInput.ElementTotal,
                        state.ExtendedInput.NodeTotal,
                        state.GeneralInput.NodeCount,
                        state.ExtendedInput.NodalForces,
                        state.ExtendedInput.NodalResiduals,
                        state.LoadInput.SectionStrains,
                        state.LoadInput.SectionStresses,
                        state.ExtendedInput.BoundaryNodes,
                        state.ExtendedInput.FixedDofs,
                        state.XSchwerpunktDuebel,
                        state.YSchwerpunktDuebel,
                        state.XSchwerpunktAnkerplatte,
                        state.YSchwerpunktAnkerplatte,
                        state.MxSchwerpunktDuebel,
                        state.MySchwerpunktDuebel,
                        state.GeneralInput.IsFailed,
                        state.GeneralInput.IsValid,
                        state.GeneralInput.IsLocked,
                        ref state.ExtendedInput.NodalDisplacements,
                        ref state.ExtendedInput.NodalVelocities,
                        ref state.GeneralInput.RelaxationLoss,
                        ref state.ExtendedInput.Tolerance,
                        ref state.ExtendedInput.ResidualNorm,
                        ref state.GeneralInput.Ductility,
                        ref state.GeneralInput.QbBypFm4J,
                        ref state.GeneralInput.twaheDY6eB,
                        ref state.GeneralInput.StepStrains,
                        ref state.LoadInput.SectionHasReinforcement,
                        ref state.DuebelsymmetrieZurXAchse,
                        ref state.DuebelsymmetrieZurYAchse);
                }

                // With a negative axial value and SectionHasReinforcement set, the plate's corner
                // values under the plate-centroid moments are computed. If all four corners come
                // out negative, the flag is cleared.
                if (state.LoadInput.SectionHasReinforcement && state.GeneralInput.YieldStrength < 0)
                {
                    // The corners start at zero. If none of IsFailed, IsValid or IsLocked is set,
                    // they stay zero, the all-negative test fails, and the flag is kept.
                    double stressCorner1 = 0.0;
                    double stressCorner2 = 0.0;
                    double stressCorner3 = 0.0;
                    double stressCorner4 = 0.0;
                    double axialStress, bendingStressX, bendingStressY;
                    // Same centroid shift as above, but taken about the plate centroid
                    // (XSchwerpunktAnkerplatte, YSchwerpunktAnkerplatte) instead of the dowel
                    // centroid.
                    double plateMomentX = state.GeneralInput.CrackWidth +
                                          0.001 * (state.XSchwerpunktAnkerplatte - state.ExtendedInput.ScaleFactor) *
                                          state.GeneralInput.YieldStrength;
                    double plateMomentY = state.GeneralInput.UltimateStrength -
                                          0.001 * (state.YSchwerpunktAnkerplatte - state.ExtendedInput.ModelMaterial) *
                                          state.GeneralInput.YieldStrength;
                    // For IsFailed, the divisors are the area and the section modulus of a
                    // rectangle with sides ActionFactor and CreepCoefficient. 1000 and 6·10^6
                    // scale the units. Example: sides 200 and 100 with YieldStrength −20 give an
                    // axial term of −20000/20000 = −1.
                    if (state.GeneralInput.IsFailed)
                    {
                        axialStress = 1000.0 * state.GeneralInput.YieldStrength /
                                      (state.GeneralInput.ActionFactor * state.GeneralInput.CreepCoefficient);
                        bendingStressX = 6000000.0 * plateMomentX /
                                         (Math.Pow(state.GeneralInput.ActionFactor, 2.0) * state.GeneralInput.CreepCoefficient);
                        bendingStressY = 6000000.0 * plateMomentY /
                                         (state.GeneralInput.ActionFactor * Math.Pow(state.GeneralInput.CreepCoefficient, 2.0));
                        // The four corners take every sign combination of the two bending terms,
                        // so the most compressed corner and the least compressed corner are both
                        // among them.
                        stressCorner1 = axialStress + bendingStressX + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX + bendingStressY;
                        stressCorner3 = axialStress - bendingStressX - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX - bendingStressY;
                    }

                    // For IsValid, the divisors are ActionFactor²/2 and ActionFactor³/24. Each
                    // corner then takes just one bending term, added or subtracted.
                    if (state.GeneralInput.IsValid)
                    {
                        axialStress = 1000.0 * state.GeneralInput.YieldStrength /
                                      (Math.Pow(state.GeneralInput.ActionFactor, 2.0) / 2.0);
                        bendingStressX = 24000000.0 * plateMomentX / Math.Pow(state.GeneralInput.ActionFactor, 3.0);
                        bendingStressY = 24000000.0 * plateMomentY / Math.Pow(state.GeneralInput.ActionFactor, 3.0);
                        stressCorner1 = axialStress + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX;
                        stressCorner3 = axialStress - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX;
                    }

                    // For IsLocked, the divisors are the area π·d²/4 and the section modulus
                    // π·d³/32 of a circle whose diameter d is ActionFactor. When several flags are
                    // set, the later block overwrites the earlier corner values.
                    if (state.GeneralInput.IsLocked)
                    {
                        axialStress = 4000.0 * state.GeneralInput.YieldStrength /
                                      (3.141592653589793 * Math.Pow(state.GeneralInput.ActionFactor, 2.0));
                        bendingStressX = 32000000.0 * plateMomentX /
                                         (3.141592653589793 * Math.Pow(state.GeneralInput.ActionFactor, 3.0));
                        bendingStressY = 32000000.0 * plateMomentY /
                                         (3.141592653589793 * Math.Pow(state.GeneralInput.ActionFactor, 3.0));
                        stressCorner1 = axialStress + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX;
                        stressCorner3 = axialStress - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX;
                    }

                    // Strictly negative at all four corners means the plate is fully in
                    // compression; a corner at exactly zero keeps the flag set.
                    if (stressCorner1 < 0 && stressCorner2 < 0 && stressCorner3 < 0 && stressCorner4 < 0)
                    {
                        state.LoadInput.SectionHasReinforcement = false;
                    }
                }

                // SectionYieldFactor becomes the largest dowel load, starting from zero. It
                // therefore stays zero when no dowel carries a positive load, and it is the
                // numerator of the first two utilizations.
                state.LoadInput.SectionYieldFactor = 0.0;
                for (int dowel = 1; dowel <= state.GeneralInput.NodeCount; dowel++)
                {
                    if (state.GeneralInput.StepStrains[dowel - 1] > state.LoadInput.SectionYieldFactor)
                    {
                        state.LoadInput.SectionYieldFactor = state.GeneralInput.StepStrains[dowel - 1];
                    }
                }

                // No dowel above 1E-05 classifies the case as compression. The flags are cleared
                // and every resistance pass in the else branch is skipped, so no SectionNodeList
                // slot is updated.
                if (state.LoadInput.SectionYieldFactor < 1E-05)
                {
                    state.GeneralInput.H2SZN5pvd = ModelTypes.ResultKind.AnchorLoadType.Compression;
                    state.GeneralInput.IsPrestressed = false;
                    state.GeneralInput.gfp = false;
                    state.GeneralInput.KZcdXb3Mf = false;
                }
                else
                {
                    // At least one dowel is in tension, so every resistance pass below runs.
                    state.GeneralInput.H2SZN5pvd = ModelTypes.ResultKind.AnchorLoadType.Tension;
                    // A negative QbBypFm4J from the group analysis is clamped to zero. The
                    // circular compressed-zone block below needs it to be at least zero to form
                    // its chord.
                    if (state.GeneralInput.QbBypFm4J < 0.0)
                    {
                        state.GeneralInput.QbBypFm4J = 0.0;
                    }

                    // ModalIndex counts the compressed-zone points written so far. It is
                    // incremented before each write, so pointX and pointY are filled from index 0
                    // upward.
                    state.ExtendedInput.ModalIndex = 0;
                    // The compressed-zone outline is built only for a non-degenerate
                    // ActionFactor·CreepCoefficient product on an unconfined section. Its vertices
                    // go into ModalWeights (x) and ModalFactors (y).
                    if (state.GeneralInput.ActionFactor * state.GeneralInput.CreepCoefficient > 5E-05 &&
                        !state.LoadInput.SectionIsConfined)
                    {
                        // Circular case: QbBypFm4J acts as a depth and twaheDY6eB as an angle in
                        // degrees, both converted through the π/180 factor. The zone is the circle
                        // segment cut off at that depth, and it exists only when the depth is
                        // positive.
                        if (state.GeneralInput.IsLocked)
                        {
                            if (state.GeneralInput.QbBypFm4J > 0.0)
                            {
                                // Entry 2 is the point of the circle of diameter CreepCoefficient,
                                // centred at (CreepCoefficient/2, CreepCoefficient/2), in
                                // direction (sin θ, cos θ).
                                state.ExtendedInput.ModalWeights[2] =
                                    state.GeneralInput.CreepCoefficient *
                                    (1.0 + Math.Sin(state.GeneralInput.twaheDY6eB * 0.017453292519943295)) / 2.0;
                                state.ExtendedInput.ModalFactors[2] =
                                    state.GeneralInput.CreepCoefficient *
                                    (1.0 + Math.Cos(state.GeneralInput.twaheDY6eB * 0.017453292519943295)) / 2.0;
                                // Shifting by QbBypFm4J along θ + π/2 reduces to subtracting
                                // QbBypFm4J·(sin θ, cos θ), which moves the boundary point inward
                                // to the chord's midpoint.
                                state.FirstX = state.ExtendedInput.ModalWeights[2] +
                                               state.GeneralInput.QbBypFm4J *
                                               Math.Cos(state.GeneralInput.twaheDY6eB * 0.017453292519943295 +
                                                        1.5707963267948966);
                                state.FirstY = state.ExtendedInput.ModalFactors[2] -
                                               state.GeneralInput.QbBypFm4J *
                                               Math.Sin(state.GeneralInput.twaheDY6eB * 0.017453292519943295 +
                                                        1.5707963267948966);
                                // Chord length at depth Q in a circle of diameter D is 2·√(Q·(D −
                                // Q)). Example: D 100, Q 25 gives 2·√1875 ≈ 86.6. A Q above D
                                // would make the root argument negative.
                                state.SecantLength = 2.0 * Math.Sqrt(state.GeneralInput.QbBypFm4J *
                                                                     (state.GeneralInput.CreepCoefficient -
                                                                      state.GeneralInput.QbBypFm4J));
                                // Entries 0 and 1 are the chord ends, placed half the chord length
                                // either way from the midpoint along (cos θ, −sin θ). Adding π to
                                // the angle flips the direction for the second end.
                                state.ExtendedInput.ModalWeights[0] =
                                    state.FirstX + state.SecantLength *
                                    Math.Cos(state.GeneralInput.twaheDY6eB * 0.017453292519943295) / 2.0;
                                state.ExtendedInput.ModalFactors[0] =
                                    state.FirstY - state.SecantLength *
                                    Math.Sin(state.GeneralInput.twaheDY6eB * 0.017453292519943295) / 2.0;
                                state.ExtendedInput.ModalWeights[1] =
                                    state.FirstX + state.SecantLength *
                                    Math.Cos(state.GeneralInput.twaheDY6eB * 0.017453292519943295 +
                                             3.141592653589793) / 2.0;
                                state.ExtendedInput.ModalFactors[1] =
                                    state.FirstY - state.SecantLength *
                                    Math.Sin(state.GeneralInput.twaheDY6eB * 0.017453292519943295 +
                                             3.141592653589793) / 2.0;
                            }
                        }
                        else if (state.ExtendedInput.NodalDisplacements[0] < 0.0 || state.ExtendedInput.NodalDisplacements[1] < 0.0 ||
                                 state.ExtendedInput.NodalDisplacements[2] < 0.0 || state.ExtendedInput.NodalDisplacements[3] < 0.0)
                        {
                            // Room for five points. Crossings are stored first, then the negative
                            // corners in corner order.
                            double[] pointX = new double[5];
                            double[] pointY = new double[5];
                            bool[] cornerNegative = new bool[4];
                            // Visits the four plate edges, given as 1-based corner pairs (1,2),
                            // (3,2), (4,3) and (4,1).
                            for (int corner = 1; corner <= 4; corner++)
                            {
                                switch (corner)
                                {
                                    case 1:
                                        state.FirstCount = 1;
                                        state.SecondCount = 2;
                                        break;
                                    case 2:
                                        state.FirstCount = 3;
                                        state.SecondCount = 2;
                                        break;
                                    case 3:
                                        state.FirstCount = 4;
                                        state.SecondCount = 3;
                                        break;
                                    case 4:
                                        state.FirstCount = 4;
                                        state.SecondCount = 1;
                                        break;
                                }

                                // An edge whose end values change sign holds one zero crossing. A
                                // value of exactly zero counts on the non-positive side, so an
                                // edge between a zero corner and a positive corner also yields a
                                // crossing.
                                if ((state.ExtendedInput.NodalDisplacements[state.FirstCount - 1] <= 0.0 &&
                                     state.ExtendedInput.NodalDisplacements[state.SecondCount - 1] > 0.0) ||
                                    (state.ExtendedInput.NodalDisplacements[state.FirstCount - 1] > 0.0 &&
                                     state.ExtendedInput.NodalDisplacements[state.SecondCount - 1] <= 0.0))
                                {
                                    state.ExtendedInput.ModalIndex = state.ExtendedInput.ModalIndex + 1;
                                    double startX, startY, endX, endY;
                                    // For IsFailed the crossing is found by linear interpolation
                                    // of the corner values along the edge.
                                    if (state.GeneralInput.IsFailed)
                                    {
                                        switch (corner)
                                        {
                                            // Edges 1 and 3 interpolate in x and keep the first
                                            // corner's y. When both corners share the same y, the
                                            // formula reduces to x1 − d1·(x2 − x1)/(d2 − d1).
                                            case 1:
                                            case 3:
                                                startX = state.ExtendedInput.NodalForces[state.FirstCount - 1];
                                                startY = state.ExtendedInput.NodalResiduals[state.FirstCount - 1] +
                                                         state.ExtendedInput.NodalDisplacements[state.FirstCount - 1];
                                                endX = state.ExtendedInput.NodalForces[state.SecondCount - 1];
                                                endY = state.ExtendedInput.NodalResiduals[state.SecondCount - 1] +
                                                       state.ExtendedInput.NodalDisplacements[state.SecondCount - 1];
                                                pointX[state.ExtendedInput.ModalIndex - 1] =
                                                    startX + (state.ExtendedInput.NodalResiduals[state.FirstCount - 1] - startY) *
                                                    (endX - startX) / (endY - startY);
                                                pointY[state.ExtendedInput.ModalIndex - 1] =
                                                    state.ExtendedInput.NodalResiduals[state.FirstCount - 1];
                                                break;
                                            // Edges 2 and 4 interpolate in y at the first corner's
                                            // x. Example: y 0 and 100, values −2 and 3 give 0 +
                                            // 2·100/5 = 40.
                                            default:
                                                startX = state.ExtendedInput.NodalForces[state.FirstCount - 1] +
                                                         state.ExtendedInput.NodalDisplacements[state.FirstCount - 1];
                                                startY = state.ExtendedInput.NodalResiduals[state.FirstCount - 1];
                                                endX = state.ExtendedInput.NodalForces[state.SecondCount - 1] +
                                                       state.ExtendedInput.NodalDisplacements[state.SecondCount - 1];
                                                endY = state.ExtendedInput.NodalResiduals[state.SecondCount - 1];
                                                pointY[state.ExtendedInput.ModalIndex - 1] =
                                                    startY + (state.ExtendedInput.NodalForces[state.FirstCount - 1] -
                                                              startX) * (endY - startY) / (endX - startX);
                                                pointX[state.ExtendedInput.ModalIndex - 1] =
                                                    state.ExtendedInput.NodalForces[state.FirstCount - 1];
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Other shapes: each corner is displaced by its value
                                        // along a diagonal direction. The line through the two
                                        // displaced points is then intersected with the edge line.
                                        switch (corner)
                                        {
                                            case 1:
                                                // The four angles are 7π/4, π/4, 3π/4 and 5π/4, one
                                                // per edge. The offset below is value·(sin a, cos
                                                // a).
                                                state.AngelSide_linePlate = 5.497787143782138;
                                                break;
                                            case 2:
                                                state.AngelSide_linePlate = 0.7853981633974483;
                                                break;
                                            case 3:
                                                state.AngelSide_linePlate = 2.356194490192345;
                                                break;
                                            default:
                                                state.AngelSide_linePlate = 3.9269908169872414;
                                                break;
                                        }

                                        // Start and end are the displaced corner points. The zero
                                        // line of the edge passes through them.
                                        startX = state.ExtendedInput.NodalForces[state.FirstCount - 1] +
                                                 state.ExtendedInput.NodalDisplacements[state.FirstCount - 1] *
                                                 Math.Sin(state.AngelSide_linePlate);
                                        startY = state.ExtendedInput.NodalResiduals[state.FirstCount - 1] +
                                                 state.ExtendedInput.NodalDisplacements[state.FirstCount - 1] *
                                                 Math.Cos(state.AngelSide_linePlate);
                                        endX = state.ExtendedInput.NodalForces[state.SecondCount - 1] +
                                               state.ExtendedInput.NodalDisplacements[state.SecondCount - 1] *
                                               Math.Sin(state.AngelSide_linePlate);
                                        endY = state.ExtendedInput.NodalResiduals[state.SecondCount - 1] +
                                               state.ExtendedInput.NodalDisplacements[state.SecondCount - 1] *
                                               Math.Cos(state.AngelSide_linePlate);
                                        // Steigung is the slope of the edge itself and SteigungSp
                                        // the slope of the displaced line. Both are formed by
                                        // double division, which gives infinity or NaN instead of
                                        // throwing when the x difference is zero.
                                        state.Steigung = (state.ExtendedInput.NodalResiduals[state.SecondCount - 1] -
                                                          state.ExtendedInput.NodalResiduals[state.FirstCount - 1]) /
                                                         (state.ExtendedInput.NodalForces[state.SecondCount - 1] -
                                                          state.ExtendedInput.NodalForces[state.FirstCount - 1]);
                                        state.SteigungSp = (endY - startY) / (endX - startX);
                                        // Solves y1 + s·(x − x1) = startY + s'·(x − startX) for x,
                                        // where s is Steigung and s' is SteigungSp. The result is
                                        // where the two lines meet.
                                        pointX[state.ExtendedInput.ModalIndex - 1] =
                                            (startY - state.SteigungSp * startX -
                                             state.ExtendedInput.NodalResiduals[state.FirstCount - 1] +
                                             state.Steigung * state.ExtendedInput.NodalForces[state.FirstCount - 1]) /
                                            (state.Steigung - state.SteigungSp);
                                        // The y of the crossing follows from the edge line at the
                                        // x just found.
                                        pointY[state.ExtendedInput.ModalIndex - 1] =
                                            state.ExtendedInput.NodalResiduals[state.FirstCount - 1] +
                                            state.Steigung *
                                            (pointX[state.ExtendedInput.ModalIndex - 1] -
                                             state.ExtendedInput.NodalForces[state.FirstCount - 1]);
                                    }
                                }
                            }

                            // cornerNegative records which corners are compressed, so the
                            // reordering below can choose a vertex order.
                            int negativeCornerCount = 0;
                            for (int corner = 1; corner <= 4; corner++)
                            {
                                cornerNegative[corner - 1] = false;
                            }

                            // Appends every negative corner after the crossings. With one negative
                            // corner, pointX holds two crossings followed by that corner.
                            for (int corner = 1; corner <= 4; corner++)
                            {
                                if (state.ExtendedInput.NodalDisplacements[corner - 1] < 0.0)
                                {
                                    negativeCornerCount++;
                                    cornerNegative[corner - 1] = true;
                                    state.ExtendedInput.ModalIndex = state.ExtendedInput.ModalIndex + 1;
                                    pointX[state.ExtendedInput.ModalIndex - 1] = state.ExtendedInput.NodalForces[corner - 1];
                                    pointY[state.ExtendedInput.ModalIndex - 1] = state.ExtendedInput.NodalResiduals[corner - 1];
                                }
                            }

                            // One negative corner gives a triangle. Its three points are copied in
                            // the order found.
                            if (negativeCornerCount == 1)
                            {
                                state.ExtendedInput.ModalWeights[0] = pointX[0];
                                state.ExtendedInput.ModalFactors[0] = pointY[0];
                                state.ExtendedInput.ModalWeights[1] = pointX[1];
                                state.ExtendedInput.ModalFactors[1] = pointY[1];
                                state.ExtendedInput.ModalWeights[2] = pointX[2];
                                state.ExtendedInput.ModalFactors[2] = pointY[2];
                            }

                            // Two negative corners give four points: two crossings, then the two
                            // corners. The copy order depends on which neighbouring pair is
                            // negative.
                            if (negativeCornerCount == 2)
                            {
                                // Corners 1 and 2: the points are kept in the order found.
                                if (cornerNegative[0] && cornerNegative[1])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[0];
                                    state.ExtendedInput.ModalFactors[0] = pointY[0];
                                    state.ExtendedInput.ModalWeights[1] = pointX[1];
                                    state.ExtendedInput.ModalFactors[1] = pointY[1];
                                    state.ExtendedInput.ModalWeights[2] = pointX[2];
                                    state.ExtendedInput.ModalFactors[2] = pointY[2];
                                    state.ExtendedInput.ModalWeights[3] = pointX[3];
                                    state.ExtendedInput.ModalFactors[3] = pointY[3];
                                }

                                // Corners 2 and 3, or 3 and 4: the two crossings are swapped and
                                // the two corners keep their order.
                                if ((cornerNegative[1] && cornerNegative[2]) || (cornerNegative[2] && cornerNegative[3]))
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[1];
                                    state.ExtendedInput.ModalFactors[0] = pointY[1];
                                    state.ExtendedInput.ModalWeights[1] = pointX[0];
                                    state.ExtendedInput.ModalFactors[1] = pointY[0];
                                    state.ExtendedInput.ModalWeights[2] = pointX[2];
                                    state.ExtendedInput.ModalFactors[2] = pointY[2];
                                    state.ExtendedInput.ModalWeights[3] = pointX[3];
                                    state.ExtendedInput.ModalFactors[3] = pointY[3];
                                }

                                // Corners 4 and 1: the crossings keep their order and the two
                                // corners are swapped.
                                if (cornerNegative[3] && cornerNegative[0])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[0];
                                    state.ExtendedInput.ModalFactors[0] = pointY[0];
                                    state.ExtendedInput.ModalWeights[1] = pointX[1];
                                    state.ExtendedInput.ModalFactors[1] = pointY[1];
                                    state.ExtendedInput.ModalWeights[2] = pointX[3];
                                    state.ExtendedInput.ModalFactors[2] = pointY[3];
                                    state.ExtendedInput.ModalWeights[3] = pointX[2];
                                    state.ExtendedInput.ModalFactors[3] = pointY[2];
                                }
                            }

                            // Three negative corners give five points: two crossings and three
                            // corners. Each block below picks the order for one set of three
                            // neighbouring corners.
                            if (negativeCornerCount == 3)
                            {
                                if (cornerNegative[0] && cornerNegative[1] && cornerNegative[2])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[0];
                                    state.ExtendedInput.ModalFactors[0] = pointY[0];
                                    state.ExtendedInput.ModalWeights[1] = pointX[1];
                                    state.ExtendedInput.ModalFactors[1] = pointY[1];
                                    state.ExtendedInput.ModalWeights[2] = pointX[2];
                                    state.ExtendedInput.ModalFactors[2] = pointY[2];
                                    state.ExtendedInput.ModalWeights[3] = pointX[3];
                                    state.ExtendedInput.ModalFactors[3] = pointY[3];
                                    state.ExtendedInput.ModalWeights[4] = pointX[4];
                                    state.ExtendedInput.ModalFactors[4] = pointY[4];
                                }

                                if (cornerNegative[1] && cornerNegative[2] && cornerNegative[3])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[1];
                                    state.ExtendedInput.ModalFactors[0] = pointY[1];
                                    state.ExtendedInput.ModalWeights[1] = pointX[0];
                                    state.ExtendedInput.ModalFactors[1] = pointY[0];
                                    state.ExtendedInput.ModalWeights[2] = pointX[2];
                                    state.ExtendedInput.ModalFactors[2] = pointY[2];
                                    state.ExtendedInput.ModalWeights[3] = pointX[3];
                                    state.ExtendedInput.ModalFactors[3] = pointY[3];
                                    state.ExtendedInput.ModalWeights[4] = pointX[4];
                                    state.ExtendedInput.ModalFactors[4] = pointY[4];
                                }

                                if (cornerNegative[2] && cornerNegative[3] && cornerNegative[0])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[0];
                                    state.ExtendedInput.ModalFactors[0] = pointY[0];
                                    state.ExtendedInput.ModalWeights[1] = pointX[1];
                                    state.ExtendedInput.ModalFactors[1] = pointY[1];
                                    state.ExtendedInput.ModalWeights[2] = pointX[3];
                                    state.ExtendedInput.ModalFactors[2] = pointY[3];
                                    state.ExtendedInput.ModalWeights[3] = pointX[4];
                                    state.ExtendedInput.ModalFactors[3] = pointY[4];
                                    state.ExtendedInput.ModalWeights[4] = pointX[2];
                                    state.ExtendedInput.ModalFactors[4] = pointY[2];
                                }

                                if (cornerNegative[3] && cornerNegative[0] && cornerNegative[1])
                                {
                                    state.ExtendedInput.ModalWeights[0] = pointX[0];
                                    state.ExtendedInput.ModalFactors[0] = pointY[0];
                                    state.ExtendedInput.ModalWeights[1] = pointX[1];
                                    state.ExtendedInput.ModalFactors[1] = pointY[1];
                                    state.ExtendedInput.ModalWeights[2] = pointX[4];
                                    state.ExtendedInput.ModalFactors[2] = pointY[4];
                                    state.ExtendedInput.ModalWeights[3] = pointX[2];
                                    state.ExtendedInput.ModalFactors[3] = pointY[2];
                                    state.ExtendedInput.ModalWeights[4] = pointX[3];
                                    state.ExtendedInput.ModalFactors[4] = pointY[3];
                                }
                            }
                        }
                    }

                    // With IsModalConverged, ModalSeparation is the ratio
                    // ModalSpacing/ModalLimitHigh, capped at 1. Without it, ModalSeparation is 1.
                    if (state.ExtendedInput.IsModalConverged)
                    {
                        // A negative ModalLimitHigh is taken as given, with its sign flipped. A
                        // non-negative one is rescaled in place by the largest dowel load.
                        if (state.ExtendedInput.ModalLimitHigh < 0)
                        {
                            state.ExtendedInput.ModalLimitHigh = -state.ExtendedInput.ModalLimitHigh;
                        }
                        else
                        {
                            // Example: ModalLimitHigh 2, largest load 10, TimeFactor 1,
                            // MomentCapacity 20 gives 2·10·1000/(3.1415·20) ≈ 318.3.
                            state.ExtendedInput.ModalLimitHigh = state.ExtendedInput.ModalLimitHigh * state.LoadInput.SectionYieldFactor *
                                                             1000.0 /
                                                             (3.1415 * state.ExtendedInput.TimeFactor *
                                                              state.GeneralInput.MomentCapacity);
                        }

                        // A negative ModalSpacing falls back to ModalLimitHigh, which makes the
                        // ratio below exactly 1.
                        if (state.ExtendedInput.ModalSpacing < 0)
                        {
                            state.ExtendedInput.ModalSpacing = state.ExtendedInput.ModalLimitHigh;
                        }

                        // Example: spacing 150 and limit 300 give 0.5. A spacing above the limit
                        // is capped at 1.
                        state.ExtendedInput.ModalSeparation =
                            Math.Min(state.ExtendedInput.ModalSpacing / state.ExtendedInput.ModalLimitHigh, 1.0);
                    }
                    else
                    {
                        state.ExtendedInput.ModalSeparation = 1.0;
                    }

                    // ModalOffset is fixed at 1, so with IsModalConverged FaktorSeis equals
                    // ModalSeparation for the first utilization.
                    state.ExtendedInput.ModalOffset = 1.0;
                    if (state.ExtendedInput.IsModalConverged)
                    {
                        state.FaktorSeis = state.ExtendedInput.ModalOffset * state.ExtendedInput.ModalSeparation;
                    }
                    else
                    {
                        state.FaktorSeis = 1.0;
                    }

                    // SectionNodeList[0] keeps the larger of its incoming value and the largest
                    // load divided by FaktorSeis·ShearStrainLimit/SteelArea. Example: load 10,
                    // ShearStrainLimit 30, SteelArea 1.5, FaktorSeis 1 gives 10/20 = 0.5.
                    if (state.LoadInput.SectionYieldFactor /
                        (state.FaktorSeis * state.GeneralInput.ShearStrainLimit / state.GeneralInput.SteelArea) >
                        state.LoadInput.SectionNodeList[0])
                    {
                        state.LoadInput.SectionNodeList[0] = state.LoadInput.SectionYieldFactor /
                                                       (state.FaktorSeis * state.GeneralInput.ShearStrainLimit /
                                                        state.GeneralInput.SteelArea);
                    }

                    // ModalOffsetHigh starts at 1 and drops to 0.85 below when more than one dowel
                    // carries a positive load.
                    state.ExtendedInput.ModalOffsetHigh = 1.0;
                    // Without gfp, CrackLimit is set very large and SectionNodeList[3] is zeroed.
                    // That marks this check as not governing and skips the compare.
                    if (!state.GeneralInput.gfp)
                    {
                        state.GeneralInput.CrackLimit = 999999.0;
                        state.LoadInput.SectionNodeList[3] = 0.0;
                    }
                    else
                    {
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            // CountPositiveEntries receives NodeCount and StepStrains. Its result
                            // is compared with one to tell a single loaded dowel from several.
                            if (DowelCalculator.CountPositiveEntries(state.GeneralInput.NodeCount,
                                    state.GeneralInput.StepStrains) > 1)
                            {
                                state.ExtendedInput.ModalOffsetHigh = 0.85;
                            }

                            state.FaktorSeis = state.ExtendedInput.ModalOffsetHigh * state.ExtendedInput.ModalSeparation;
                        }
                        else
                        {
                            state.FaktorSeis = 1.0;
                        }

                        // Same keep-the-larger rule for SectionNodeList[3], this time against
                        // CrackLimit/WarpingConstant.
                        if (state.LoadInput.SectionYieldFactor /
                            (state.FaktorSeis * state.GeneralInput.CrackLimit / state.GeneralInput.WarpingConstant) >
                            state.LoadInput.SectionNodeList[3])
                        {
                            state.LoadInput.SectionNodeList[3] = state.LoadInput.SectionYieldFactor /
                                                           (state.FaktorSeis * state.GeneralInput.CrackLimit /
                                                            state.GeneralInput.WarpingConstant);
                        }
                    }

                    // RayleighAlpha defaults to 1. It becomes the governing group's TrialScratch
                    // when a group raises SectionNodeList[1].
                    state.ExtendedInput.RayleighAlpha = 1.0;
                    // With IsModalValid, the two group parameters for the first pass are set to 3
                    // and 1.5 times MomentCapacity. Otherwise they keep their incoming values.
                    if (state.ExtendedInput.IsModalValid)
                    {
                        state.GeneralInput.Oqfhq83bTP = 3.0 * state.GeneralInput.MomentCapacity;
                        state.GeneralInput.i9MhWTZFMv = 1.5 * state.GeneralInput.MomentCapacity;
                    }

                    // A single dowel forms one group holding dowel 1. Otherwise BuildDowelGroups
                    // fills the group count and the member tables from the coordinates, the loads,
                    // StepMoments and Oqfhq83bTP.
                    if (state.GeneralInput.NodeCount == 1)
                    {
                        state.ExtendedInput.IterationLimit = 1;
                        state.ExtendedInput.ElementMaterialMap[0] = 1;
                        state.ExtendedInput.ElementStiffnessBlocks[0][0] = 1;
                    }
                    else
                    {
                        // KSteuer is set to zero before each helper call that takes it.
                        state.KSteuer = 0;
                        DowelCalculator.BuildDowelGroups(
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            state.GeneralInput.StepStrains,
                            state.GeneralInput.StepMoments,
                            state.GeneralInput.Oqfhq83bTP,
                            state.GeneralInput.NodeCount,
                            state.KSteuer,
                            ref state.ExtendedInput.IterationLimit,
                            ref state.ExtendedInput.ElementMaterialMap,
                            ref state.ExtendedInput.ElementStiffnessBlocks);
                    }

                    // First resistance pass, one run per group. The loop reads IterationLimit as
                    // the number of groups and ElementMaterialMap and ElementStiffnessBlocks as
                    // the group sizes and member lists.
                    for (int group = 1; group <= state.ExtendedInput.IterationLimit; group++)
                    {
                        // Restores rlehlQ2jXP, which the previous group's EvaluateRowPattern call
                        // overwrote, so each group starts from the derived value.
                        state.GeneralInput.rlehlQ2jXP = state.NorkcOriginal;
                        // DuebelSum is the group's total load. Example: members 1 and 3 with loads
                        // 4 and 6 give 10.
                        state.DuebelSum[group - 1] = 0.0;
                        groupSize = state.ExtendedInput.ElementMaterialMap[group - 1];
                        for (int member = 1; member <= groupSize; member++)
                        {
                            dowelIndex = state.ExtendedInput.ElementStiffnessBlocks[group - 1][member - 1];
                            state.DuebelSum[group - 1] =
                                state.DuebelSum[group - 1] + state.GeneralInput.StepStrains[dowelIndex - 1];
                        }

                        // The flag is 0 in this pass and in the splitting passes, and 1 in the
                        // second pass.
                        state.SteuerungSonderfallDreiRaender = 0;
                        // Gets the group geometry, the four edge coordinates and the two group
                        // parameters. It writes Hef_Strich, Scrn_Strich, Ccrn_Strich and
                        // rlehlQ2jXP by ref, and the next two calls use those values.
                        DowelCalculator.EvaluateRowPattern(
                            group,
                            state.SteuerungSonderfallDreiRaender,
                            state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4,
                            state.GeneralInput.Oqfhq83bTP,
                            state.GeneralInput.i9MhWTZFMv, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize,
                            state.GeneralInput.MinimumLoad,
                            state.GeneralInput.MaximumLoad,
                            state.GeneralInput.LoadIncrement,
                            state.ExtendedInput.ElementMaterialMap,
                            state.ExtendedInput.ElementStiffnessBlocks,
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            ref state.Hef_Strich,
                            ref state.Scrn_Strich,
                            ref state.Ccrn_Strich,
                            ref state.GeneralInput.rlehlQ2jXP);
                        state.KSteuer = 0;
                        // Uses Scrn_Strich and Ccrn_Strich to write SectionTorsion, SectionShear
                        // and qFMhKcfXUG. When a group is restored below, qFMhKcfXUG is recomputed
                        // as SectionTorsion/SectionShear.
                        DowelCalculator.ComputeOverlapRatio(
                            state.GeneralInput.StepStrains,
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            state.GeneralInput.NodeCount,
                            group,
                            state.KSteuer,
                            state.Scrn_Strich,
                            state.Ccrn_Strich,
                            state.XKoordinateC1,
                            state.XKoordinateC3,
                            state.YKoordinateC2,
                            state.YKoordinateC4,
                            state.ExtendedInput.ElementMaterialMap,
                            state.ExtendedInput.ElementStiffnessBlocks,
                            ref state.LoadInput.SectionTorsion,
                            ref state.LoadInput.SectionShear,
                            ref state.GeneralInput.qFMhKcfXUG);
                        // Writes the three factors paJhNTI64U, FElhccK5dT and o4thxk8s35 used in
                        // the product below. It also writes nOshhpTaey and AC3ht7j4Ta.
                        DowelCalculator.ComputeEdgeFactors(
                            group,
                            state.Scrn_Strich,
                            state.Ccrn_Strich,
                            state.XKoordinateC1,
                            state.XKoordinateC3,
                            state.YKoordinateC2,
                            state.YKoordinateC4,
                            state.GeneralInput.StepStrains,
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            state.ExtendedInput.ElementMaterialMap,
                            state.ExtendedInput.ElementStiffnessBlocks,
                            ref state.GeneralInput.paJhNTI64U,
                            ref state.GeneralInput.FElhccK5dT,
                            ref state.GeneralInput.o4thxk8s35,
                            ref state.GeneralInput.nOshhpTaey,
                            ref state.GeneralInput.AC3ht7j4Ta);
                        // Writes kDZh4PaIUr from the dowel loads, the edge inputs, and
                        // RelaxationLoss, Tolerance and ResidualNorm set by the distribution step.
                        DowelCalculator.ComputeReductionFactor(
                            ref state.GeneralInput.kDZh4PaIUr,
                            state.GeneralInput.gga,
                            state.GeneralInput.IsFailed,
                            state.GeneralInput.MomentCapacity,
                            state.GeneralInput.StepSize,
                            state.GeneralInput.MinimumLoad,
                            state.GeneralInput.MaximumLoad,
                            state.GeneralInput.LoadIncrement,
                            state.GeneralInput.StepStrains,
                            state.GeneralInput.RelaxationLoss,
                            state.ExtendedInput.Tolerance,
                            state.ExtendedInput.ResidualNorm,
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            group,
                            state.ExtendedInput.ElementMaterialMap,
                            state.ExtendedInput.ElementStiffnessBlocks);
                        // The group resistance is the product of seven factors. A zero factor
                        // gives zero resistance, and the utilization below then divides by zero.
                        state.GeneralInput.F2Hhkp509w = state.GeneralInput.rlehlQ2jXP * state.GeneralInput.qFMhKcfXUG *
                                                        state.GeneralInput.paJhNTI64U * state.GeneralInput.FElhccK5dT *
                                                        state.GeneralInput.o4thxk8s35 * state.GeneralInput.He4hX962gl *
                                                        state.GeneralInput.kDZh4PaIUr;
                        // Per-group copies of every factor, so the compare loop can restore the
                        // governing group's values after all groups have been evaluated.
                        state.ExtendedInput.StiffnessScratch[group - 1] = state.GeneralInput.rlehlQ2jXP;
                        state.ExtendedInput.ModalScratchS[group - 1] = state.LoadInput.SectionTorsion;
                        state.ExtendedInput.DampingScratch[group - 1] = state.LoadInput.SectionShear;
                        state.ExtendedInput.MassScratch[group - 1] = state.GeneralInput.paJhNTI64U;
                        state.ExtendedInput.DisplacementScratch[group - 1] = state.GeneralInput.FElhccK5dT;
                        state.ExtendedInput.ForceScratch[group - 1] = state.GeneralInput.o4thxk8s35;
                        state.ExtendedInput.MinimumStep[group - 1] = state.GeneralInput.kDZh4PaIUr;
                        state.ExtendedInput.ResidualScratch[group - 1] = state.GeneralInput.F2Hhkp509w;
                        state.ExtendedInput.VelocityScratch[group - 1] = state.DuebelSum[group - 1];
                        // With IsModalConverged, the group's factor is 0.85 when at most one dowel
                        // is loaded and 0.75 otherwise. Without it, the factor is 1.
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            state.ExtendedInput.TrialScratch[group - 1] =
                                DowelCalculator.CountPositiveEntries(state.GeneralInput.NodeCount,
                                    state.GeneralInput.StepStrains) <= 1
                                    ? 0.85
                                    : 0.75;
                        }
                        else
                        {
                            state.ExtendedInput.TrialScratch[group - 1] = 1.0;
                        }
                    }

                    // Compare loop: utilization is
                    // DuebelSum/(FaktorSeis·resistance/TorsionConstant). Example: sum 10,
                    // resistance 30, TorsionConstant 1.5, FaktorSeis 1 gives 0.5.
                    for (int group = 1; group <= state.ExtendedInput.IterationLimit; group++)
                    {
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            state.FaktorSeis = state.ExtendedInput.TrialScratch[group - 1] * state.ExtendedInput.ModalSeparation;
                        }
                        else
                        {
                            state.FaktorSeis = 1.0;
                        }

                        // Strict greater-than means that ties keep the earlier group. If the
                        // incoming SectionNodeList[1] already beats every group, nothing is
                        // restored and the globals keep the last group's values.
                        if (state.DuebelSum[group - 1] /
                            (state.FaktorSeis * state.ExtendedInput.ResidualScratch[group - 1] / state.GeneralInput.TorsionConstant) >
                            state.LoadInput.SectionNodeList[1])
                        {
                            state.LoadInput.SectionNodeList[1] = state.DuebelSum[group - 1] /
                                                           (state.FaktorSeis * state.ExtendedInput.ResidualScratch[group - 1] /
                                                            state.GeneralInput.TorsionConstant);
                            // ModalEnergy records the governing group number. The restores below
                            // make the globals describe that group.
                            state.ExtendedInput.ModalEnergy = group;
                            state.ExtendedInput.ElementCounter = 1;
                            state.GeneralInput.F2Hhkp509w = state.ExtendedInput.ResidualScratch[group - 1];
                            state.GeneralInput.rlehlQ2jXP = state.ExtendedInput.StiffnessScratch[group - 1];
                            state.LoadInput.SectionTorsion = state.ExtendedInput.ModalScratchS[group - 1];
                            state.LoadInput.SectionShear = state.ExtendedInput.DampingScratch[group - 1];
                            // The ratio is rebuilt from the two restored values rather than
                            // restored itself.
                            state.GeneralInput.qFMhKcfXUG = state.LoadInput.SectionTorsion / state.LoadInput.SectionShear;
                            state.GeneralInput.paJhNTI64U = state.ExtendedInput.MassScratch[group - 1];
                            state.GeneralInput.FElhccK5dT = state.ExtendedInput.DisplacementScratch[group - 1];
                            state.GeneralInput.o4thxk8s35 = state.ExtendedInput.ForceScratch[group - 1];
                            state.GeneralInput.kDZh4PaIUr = state.ExtendedInput.MinimumStep[group - 1];
                            state.LoadInput.PTJ0XI9C8 = state.ExtendedInput.VelocityScratch[group - 1];
                            state.ExtendedInput.ModalDisplacement = state.Hef_Strich;
                            state.ExtendedInput.RayleighAlpha = state.ExtendedInput.TrialScratch[group - 1];
                        }
                    }

                    // ModalParticipation defaults to 1 and takes the governing group's
                    // TangentVector when the second pass raises SectionNodeList[6].
                    state.ExtendedInput.ModalParticipation = 1.0;
                    // Second pass, run only when IsModalValid is set. It re-derives the design
                    // values, regroups with MaximumDisplacement and stores its utilization in
                    // SectionNodeList[6].
                    if (state.ExtendedInput.IsModalValid)
                    {
                        DowelCalculator.DeriveDesignValues(
                            ref state.GeneralInput.He4hX962gl, ref state.GeneralInput.HNphsvPkMR,
                            ref discardedResistance, ref state.ExtendedInput.ModalMass,
                            ref state.GeneralInput.bIWhpkwWfY,
                            ref state.ExtendedInput.ResidualTolerance, ref state.ExtendedInput.DisplacementTolerance,
                            ref state.ExtendedInput.EnergyTolerance, ref state.ExtendedInput.StartTime,
                            ref state.ExtendedInput.EndTime,
                            ref state.ExtendedInput.CurrentTime, ref state.ExtendedInput.ElapsedTime, ref state.GeneralInput.TorsionConstant,
                            ref state.GeneralInput.WarpingConstant, ref state.ExtendedInput.MaximumDisplacement,
                            ref state.ExtendedInput.RemainingTime, state.GeneralInput.MomentCapacity,
                            state.ExtendedInput.TimeFactor, state.ExtendedInput.ModalFrequency,
                            state.ExtendedInput.DampingCoefficient, state.GeneralInput.Support,
                            state.GeneralInput.LoadCase, state.LoadInput.SectionConcreteInfo, state.ExtendedInput.IsModalValid,
                            state.ExtendedInput.IsModalConverged, state.ExtendedInput.ConcreteModel);
                        // Refreshes the ModalMass snapshot from this third derivation, so the
                        // group loop below restores the new value.
                        state.NorkpHerausziehenTR29Original = state.ExtendedInput.ModalMass;
                        // A negative MaximumDisplacement is replaced by
                        // 7.3·TimeFactor·√(CurrentTime·EnergyTolerance), capped at
                        // 3·MomentCapacity. RemainingTime is then set to half of it.
                        if (state.ExtendedInput.MaximumDisplacement < 0.0)
                        {
                            state.ExtendedInput.MaximumDisplacement = 7.3 * state.ExtendedInput.TimeFactor *
                                                             Math.Sqrt(state.ExtendedInput.CurrentTime *
                                                                       state.ExtendedInput.EnergyTolerance);
                            // Example: TimeFactor 1, CurrentTime 100, EnergyTolerance 25 gives
                            // 365. With MomentCapacity 100 it is capped at 300, and RemainingTime
                            // becomes 150.
                            if (state.ExtendedInput.MaximumDisplacement > 3.0 * state.GeneralInput.MomentCapacity)
                            {
                                state.ExtendedInput.MaximumDisplacement = 3.0 * state.GeneralInput.MomentCapacity;
                            }

                            state.ExtendedInput.RemainingTime = state.ExtendedInput.MaximumDisplacement / 2.0;
                        }

                        // Grouping for this pass uses MaximumDisplacement and writes StepLimit,
                        // ElementConnectivity and ElementLayers.
                        if (state.GeneralInput.NodeCount == 1)
                        {
                            state.ExtendedInput.StepLimit = 1;
                            state.ExtendedInput.ElementConnectivity[0] = 1;
                            state.ExtendedInput.ElementLayers[0][0] = 1;
                        }
                        else
                        {
                            state.KSteuer = 0;
                            DowelCalculator.BuildDowelGroups(
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.GeneralInput.StepStrains,
                                state.GeneralInput.StepMoments,
                                state.ExtendedInput.MaximumDisplacement,
                                state.GeneralInput.NodeCount,
                                state.KSteuer,
                                ref state.ExtendedInput.StepLimit,
                                ref state.ExtendedInput.ElementConnectivity,
                                ref state.ExtendedInput.ElementLayers);
                        }

                        for (int group = 1; group <= state.ExtendedInput.StepLimit; group++)
                        {
                            state.DuebelSum[group - 1] = 0.0;
                            groupSize = state.ExtendedInput.ElementConnectivity[group - 1];
                            // Restores ModalMass for each group, because this group's
                            // EvaluateRowPattern call overwrites it by ref.
                            state.ExtendedInput.ModalMass = state.NorkpHerausziehenTR29Original;
                            for (int member = 1; member <= groupSize; member++)
                            {
                                dowelIndex = state.ExtendedInput.ElementLayers[group - 1][member - 1];
                                state.DuebelSum[group - 1] =
                                    state.DuebelSum[group - 1] + state.GeneralInput.StepStrains[dowelIndex - 1];
                            }

                            state.SteuerungSonderfallDreiRaender = 1;
                            // Uses MaximumDisplacement and RemainingTime as the group parameters,
                            // and writes ModalMass as the base value.
                            DowelCalculator.EvaluateRowPattern(
                                group,
                                state.SteuerungSonderfallDreiRaender,
                                state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4,
                                state.ExtendedInput.MaximumDisplacement,
                                state.ExtendedInput.RemainingTime, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize,
                                state.GeneralInput.MinimumLoad, state.GeneralInput.MaximumLoad,
                                state.GeneralInput.LoadIncrement, state.ExtendedInput.ElementConnectivity,
                                state.ExtendedInput.ElementLayers, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses,
                                ref state.Hef_Strich, ref state.Scrn_Strich,
                                ref state.Ccrn_Strich, ref state.ExtendedInput.ModalMass);
                            state.KSteuer = 0;
                            // Writes ModalStiffness, ModalWeight and ModalPeriod. ModalPeriod is
                            // recomputed as their ratio when a group is restored.
                            DowelCalculator.ComputeOverlapRatio(
                                state.GeneralInput.StepStrains,
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.GeneralInput.NodeCount,
                                group,
                                state.KSteuer,
                                state.Scrn_Strich,
                                state.Ccrn_Strich,
                                state.XKoordinateC1,
                                state.XKoordinateC3,
                                state.YKoordinateC2,
                                state.YKoordinateC4,
                                state.ExtendedInput.ElementConnectivity,
                                state.ExtendedInput.ElementLayers,
                                ref state.ExtendedInput.ModalStiffness,
                                ref state.ExtendedInput.ModalWeight,
                                ref state.ExtendedInput.ModalPeriod);
                            // Writes the five factors ModalForce, ModalDemand, ModalAcceleration,
                            // ModalResponse and ModalCapacity. The product below uses the first
                            // three.
                            DowelCalculator.ComputeEdgeFactors(
                                group,
                                state.Scrn_Strich,
                                state.Ccrn_Strich,
                                state.XKoordinateC1,
                                state.XKoordinateC3,
                                state.YKoordinateC2,
                                state.YKoordinateC4,
                                state.GeneralInput.StepStrains,
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.ExtendedInput.ElementConnectivity,
                                state.ExtendedInput.ElementLayers,
                                ref state.ExtendedInput.ModalForce,
                                ref state.ExtendedInput.ModalDemand,
                                ref state.ExtendedInput.ModalAcceleration,
                                ref state.ExtendedInput.ModalResponse,
                                ref state.ExtendedInput.ModalCapacity);
                            // The group factor depends on the member count and a prefactor: 11 for
                            // uncracked concrete and 7.7 for any other load case.
                            state.AnzahlDuebel = state.ExtendedInput.ElementConnectivity[group - 1];
                            if (state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Uncracked)
                            {
                                state.Vorfaktor = 11.0;
                            }
                            else
                            {
                                state.Vorfaktor = 7.7;
                            }

                            // LeverArm is reused here as a plain ratio:
                            // π·TimeFactor·DisplacementTolerance over
                            // Vorfaktor·√(Hef_Strich·ResidualTolerance).
                            state.LeverArm = 3.141592653589793 * state.ExtendedInput.TimeFactor *
                                             state.ExtendedInput.DisplacementTolerance /
                                             (state.Vorfaktor * Math.Sqrt(state.Hef_Strich * state.ExtendedInput.ResidualTolerance));
                            // The factor is √n − (√n − 1)·ratio^1.5, floored at 1. Example: n 4
                            // and ratio 0.25 give 2 − 0.125 = 1.875. A ratio of 1 or more drives
                            // it to the floor.
                            state.GruppenfaktorNullHerausziehenTR29 = Math.Sqrt(state.AnzahlDuebel) -
                                                                      (Math.Sqrt(state.AnzahlDuebel) - 1.0) *
                                                                      Math.Pow(state.LeverArm, 1.5);
                            if (state.GruppenfaktorNullHerausziehenTR29 < 1.0)
                            {
                                state.GruppenfaktorNullHerausziehenTR29 = 1.0;
                            }

                            // Writes MittlererAchsabstand for the group. It is compared with
                            // Scrn_Strich just below.
                            DowelCalculator.ComputeGapFromPositiveMask(
                                state.GeneralInput.StepStrains,
                                state.GeneralInput.IsFailed,
                                group,
                                state.ExtendedInput.ElementConnectivity[group - 1],
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.ExtendedInput.ElementLayers,
                                state.Scrn_Strich,
                                ref state.MittlererAchsabstand);
                            // Blends toward 1 as the spacing grows, then floors at 1. Example:
                            // 1.875 with spacing 50 and Scrn_Strich 200 gives 1.875 − 0.5·0.875 =
                            // 1.4375.
                            state.ExtendedInput.ModalRatio = state.GruppenfaktorNullHerausziehenTR29 -
                                                             Math.Sqrt(state.MittlererAchsabstand / state.Scrn_Strich) *
                                                             (state.GruppenfaktorNullHerausziehenTR29 - 1.0);
                            if (state.ExtendedInput.ModalRatio < 1.0)
                            {
                                state.ExtendedInput.ModalRatio = 1.0;
                            }

                            // The group resistance for this pass is the product of the base value,
                            // the five factors and He4hX962gl.
                            state.ExtendedInput.ModalDamping = state.ExtendedInput.ModalMass * state.ExtendedInput.ModalPeriod *
                                                             state.ExtendedInput.ModalForce * state.ExtendedInput.ModalRatio *
                                                             state.ExtendedInput.ModalDemand * state.ExtendedInput.ModalAcceleration *
                                                             state.GeneralInput.He4hX962gl;
                            // Per-group copies, so the compare loop can restore the governing
                            // group.
                            state.ExtendedInput.StepTimes[group - 1] = state.ExtendedInput.ModalMass;
                            state.ExtendedInput.EnergyScratch[group - 1] = state.ExtendedInput.ModalStiffness;
                            state.ExtendedInput.BacktrackScratch[group - 1] = state.ExtendedInput.ModalWeight;
                            state.ExtendedInput.AccelerationScratch[group - 1] = state.ExtendedInput.ModalForce;
                            state.ExtendedInput.ResidualEnergy[group - 1] = state.ExtendedInput.ModalRatio;
                            state.ExtendedInput.StepEnergy[group - 1] = state.ExtendedInput.ModalDemand;
                            state.ExtendedInput.LineSearchFactor[group - 1] = state.ExtendedInput.ModalAcceleration;
                            state.ExtendedInput.ModalScratchT[group - 1] = state.ExtendedInput.ModalDamping;
                            state.ExtendedInput.ModalScratchAA[group - 1] = state.DuebelSum[group - 1];
                            // With IsModalConverged, the factor is 1 for at most one loaded dowel
                            // and 0.85 otherwise. These values are higher than the first pass's
                            // 0.85 and 0.75.
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.ExtendedInput.TangentVector[group - 1] =
                                    DowelCalculator.CountPositiveEntries(state.GeneralInput.NodeCount,
                                        state.GeneralInput.StepStrains) <= 1
                                        ? 1.0
                                        : 0.85;
                            }
                            else
                            {
                                state.ExtendedInput.TangentVector[group - 1] = 1.0;
                            }
                        }

                        // Keeps the larger of SectionNodeList[6] and each group's utilization
                        // against WarpingConstant. The strict greater-than keeps the earliest of
                        // equal groups.
                        for (int group = 1; group <= state.ExtendedInput.StepLimit; group++)
                        {
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.FaktorSeis = state.ExtendedInput.TangentVector[group - 1] *
                                                   state.ExtendedInput.ModalSeparation;
                            }
                            else
                            {
                                state.FaktorSeis = 1.0;
                            }

                            if (state.DuebelSum[group - 1] /
                                (state.FaktorSeis * state.ExtendedInput.ModalScratchT[group - 1] /
                                 state.GeneralInput.WarpingConstant) >
                                state.LoadInput.SectionNodeList[6])
                            {
                                state.LoadInput.SectionNodeList[6] = state.DuebelSum[group - 1] /
                                                               (state.FaktorSeis * state.ExtendedInput.ModalScratchT[group - 1] /
                                                                state.GeneralInput.WarpingConstant);
                                state.ExtendedInput.ModalDamping = state.ExtendedInput.ModalScratchT[group - 1];
                                state.ExtendedInput.ModalMass = state.ExtendedInput.StepTimes[group - 1];
                                state.ExtendedInput.ModalStiffness = state.ExtendedInput.EnergyScratch[group - 1];
                                state.ExtendedInput.ModalWeight = state.ExtendedInput.BacktrackScratch[group - 1];
                                // Rebuilds ModalPeriod as the ratio of the two restored values.
                                state.ExtendedInput.ModalPeriod = state.ExtendedInput.ModalStiffness / state.ExtendedInput.ModalWeight;
                                state.ExtendedInput.ModalForce = state.ExtendedInput.AccelerationScratch[group - 1];
                                state.ExtendedInput.ModalRatio = state.ExtendedInput.ResidualEnergy[group - 1];
                                state.ExtendedInput.ModalDemand = state.ExtendedInput.StepEnergy[group - 1];
                                state.ExtendedInput.ModalAcceleration = state.ExtendedInput.LineSearchFactor[group - 1];
                                state.ExtendedInput.ModalVelocity = state.ExtendedInput.ModalScratchAA[group - 1];
                                state.ExtendedInput.ModalLimit = state.Hef_Strich;
                                state.ExtendedInput.ModalParticipation = state.ExtendedInput.TangentVector[group - 1];
                            }
                        }
                    }

                    // ModalTolerance defaults to 1 and takes the governing splitting group's
                    // factor if a group raises SectionNodeList[4].
                    state.ExtendedInput.ModalTolerance = 1.0;
                    // A cracked case with SolverStatus 2 and IsModalValid false leaves here. The
                    // whole splitting part is skipped, and SectionNodeList[4] keeps its incoming
                    // value.
                    if (!state.ExtendedInput.IsModalValid && state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Cracked &&
                        state.ExtendedInput.SolverStatus == 2)
                    {
                        return;
                    }

                    // PsiConcrete is the square root of a class-dependent ratio from 1 to 2.5,
                    // e.g. √1.5 ≈ 1.2247 for C3037. Enum values not listed leave PsiConcrete
                    // unchanged.
                    switch (state.LoadInput.SectionConcreteInfo)
                    {
                        case ConcreteETAG.C2025:
                            state.PsiConcrete = 1.0;
                            break;
                        case ConcreteETAG.C2530:
                            state.PsiConcrete = Math.Sqrt(1.25);
                            break;
                        case ConcreteETAG.C3037:
                            state.PsiConcrete = Math.Sqrt(1.5);
                            break;
                        case ConcreteETAG.C3545:
                            state.PsiConcrete = Math.Sqrt(1.75);
                            break;
                        case ConcreteETAG.C4050:
                            state.PsiConcrete = Math.Sqrt(2.0);
                            break;
                        case ConcreteETAG.C4555:
                            state.PsiConcrete = Math.Sqrt(2.25);
                            break;
                        case ConcreteETAG.C5060:
                            state.PsiConcrete = Math.Sqrt(2.5);
                            break;
                    }

                    // With IsModalValid, ComputeCodeFactor writes the two splitting distances
                    // xr7raZ8Hk and gfo from MomentCapacity, StrainLimit, ActiveStep,
                    // RemainingTime and SolverStatus.
                    if (state.ExtendedInput.IsModalValid)
                    {
                        DowelCalculator.ComputeCodeFactor(
                            state.GeneralInput.MomentCapacity,
                            state.GeneralInput.StrainLimit,
                            state.ExtendedInput.ActiveStep,
                            state.ExtendedInput.RemainingTime,
                            state.ExtendedInput.SolverStatus,
                            ref state.GeneralInput.xr7raZ8Hk,
                            ref state.GeneralInput.gfo);
                    }

                    // Without IsModalValid, the two distances come from the table lookup or the
                    // formula below, depending on SolverStatus.
                    if (!state.ExtendedInput.IsModalValid)
                    {
                        // Status 6 picks gfo as a multiple of MomentCapacity from the value of
                        // ShearCapacity and a StrainLimit band. A ShearCapacity matching no entry
                        // leaves gfo unchanged.
                        if (state.ExtendedInput.SolverStatus == 6)
                        {
                            // Each test accepts ShearCapacity within 5E-05 of the table value, so
                            // round-off still matches the entry.
                            if (state.GeneralInput.ShearCapacity + 5E-05 > 8.0 && state.GeneralInput.ShearCapacity - 5E-05 < 8.0)
                            {
                                if (state.GeneralInput.StrainLimit <= 99)
                                {
                                    state.GeneralInput.gfo = 2.4 * state.GeneralInput.MomentCapacity;
                                }
                                else
                                {
                                    state.GeneralInput.gfo = 2.0 * state.GeneralInput.MomentCapacity;
                                }
                            }

                            // Example: ShearCapacity 10, StrainLimit 110 and MomentCapacity 80
                            // give gfo = 2.4·80 = 192, and xr7raZ8Hk = 384 below.
                            if (state.GeneralInput.ShearCapacity + 5E-05 > 10.0 && state.GeneralInput.ShearCapacity - 5E-05 < 10.0)
                            {
                                if (state.GeneralInput.StrainLimit <= 99)
                                {
                                    state.GeneralInput.gfo = 2.0 * state.GeneralInput.MomentCapacity;
                                }

                                if (state.GeneralInput.StrainLimit > 99 && state.GeneralInput.StrainLimit <= 119)
                                {
                                    state.GeneralInput.gfo = 2.4 * state.GeneralInput.MomentCapacity;
                                }

                                if (state.GeneralInput.StrainLimit > 119)
                                {
                                    state.GeneralInput.gfo = 1.9 * state.GeneralInput.MomentCapacity;
                                }
                            }

                            if (state.GeneralInput.ShearCapacity + 5E-05 > 12.0 && state.GeneralInput.ShearCapacity - 5E-05 < 12.0)
                            {
                                if (state.GeneralInput.StrainLimit <= 119)
                                {
                                    state.GeneralInput.gfo = 2.0 * state.GeneralInput.MomentCapacity;
                                }

                                if (state.GeneralInput.StrainLimit > 119 && state.GeneralInput.StrainLimit <= 139)
                                {
                                    state.GeneralInput.gfo = 2.1 * state.GeneralInput.MomentCapacity;
                                }

                                if (state.GeneralInput.StrainLimit > 139)
                                {
                                    state.GeneralInput.gfo = 1.5 * state.GeneralInput.MomentCapacity;
                                }
                            }

                            if (state.GeneralInput.ShearCapacity + 5E-05 > 16.0 && state.GeneralInput.ShearCapacity - 5E-05 < 16.0)
                            {
                                state.GeneralInput.gfo = 2.0 * state.GeneralInput.MomentCapacity;
                            }

                            if (state.GeneralInput.ShearCapacity + 5E-05 > 20.0 && state.GeneralInput.ShearCapacity - 5E-05 < 20.0)
                            {
                                state.GeneralInput.gfo = 2.4 * state.GeneralInput.MomentCapacity;
                            }

                            if (state.GeneralInput.ShearCapacity + 5E-05 > 24.0 && state.GeneralInput.ShearCapacity - 5E-05 < 24.0)
                            {
                                state.GeneralInput.gfo = 2.2 * state.GeneralInput.MomentCapacity;
                            }

                            // xr7raZ8Hk is set to twice gfo, and the splitting grouping below uses
                            // it.
                            state.GeneralInput.xr7raZ8Hk = 2.0 * state.GeneralInput.gfo;
                        }

                        // Statuses 7 to 14 compute gfo from a formula in the reduced Cil3oCDb7,
                        // the smallest edge input and StrainLimit.
                        if (state.ExtendedInput.SolverStatus >= 7 && state.ExtendedInput.SolverStatus <= 14)
                        {
                            // Cil3oCDb7 is capped by CrackLimit before it enters the
                            // status-specific linear term.
                            state.GeneralInput.Cil3oCDb7 = Math.Min(state.NorkcSpaltenOriginal, state.GeneralInput.CrackLimit);
                            // Finds the smallest of StepSize, MinimumLoad, MaximumLoad and
                            // LoadIncrement. The result is capped at 999999.
                            minEdgeDistance = 999999.0;
                            if (state.GeneralInput.StepSize < minEdgeDistance)
                            {
                                minEdgeDistance = state.GeneralInput.StepSize;
                            }

                            if (state.GeneralInput.MinimumLoad < minEdgeDistance)
                            {
                                minEdgeDistance = state.GeneralInput.MinimumLoad;
                            }

                            if (state.GeneralInput.MaximumLoad < minEdgeDistance)
                            {
                                minEdgeDistance = state.GeneralInput.MaximumLoad;
                            }

                            if (state.GeneralInput.LoadIncrement < minEdgeDistance)
                            {
                                minEdgeDistance = state.GeneralInput.LoadIncrement;
                            }

                            // effectiveDepth is the smaller of StrainLimit and MomentCapacity plus
                            // 1.5·1.4142 times the smallest edge input.
                            double effectiveDepth = Math.Min(state.GeneralInput.StrainLimit,
                                state.GeneralInput.MomentCapacity + 1.5 * minEdgeDistance * 1.4142);
                            double splittingTerm = 0.0;
                            // Each status in 7 to 14 applies its own linear term to Cil3oCDb7. All
                            // eight are listed, so splittingTerm is set in every case that reaches
                            // here.
                            switch (state.ExtendedInput.SolverStatus)
                            {
                                case 7:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 - 2.573) / 0.000436;
                                    break;
                                case 8:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 2.04) / 0.000693;
                                    break;
                                case 9:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 3.685) / 0.000692;
                                    break;
                                case 10:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 3.738) / 0.000875;
                                    break;
                                case 11:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 4.177) / 0.000862;
                                    break;
                                case 12:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 7.235) / 0.000967;
                                    break;
                                case 13:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 7.847) / 0.000951;
                                    break;
                                case 14:
                                    splittingTerm = (state.GeneralInput.Cil3oCDb7 + 11.415) / 0.000742;
                                    break;
                            }

                            // gfo = (term + 0.8·(d − MomentCapacity)²)/(3.41·d −
                            // 0.59·MomentCapacity). Example: term 1000, d 150, MomentCapacity 100
                            // gives 3000/452.5 ≈ 6.63.
                            state.GeneralInput.gfo = (splittingTerm + 0.8 *
                                                      Math.Pow(effectiveDepth - state.GeneralInput.MomentCapacity, 2.0)) /
                                                     (3.41 * effectiveDepth - 0.59 * state.GeneralInput.MomentCapacity);
                            state.GeneralInput.xr7raZ8Hk = 2.0 * state.GeneralInput.gfo;
                        }
                    }

                    // Grouping for the splitting pass uses xr7raZ8Hk. It writes LoadStepIndex,
                    // ElementNodeMap and ElementMassBlocks, which the modified pass may replace
                    // later.
                    if (state.GeneralInput.NodeCount == 1)
                    {
                        state.ExtendedInput.LoadStepIndex = 1;
                        state.ExtendedInput.ElementNodeMap[0] = 1;
                        state.ExtendedInput.ElementMassBlocks[0][0] = 1;
                    }
                    else
                    {
                        state.KSteuer = 0;
                        DowelCalculator.BuildDowelGroups(
                            state.LoadInput.SectionStrains,
                            state.LoadInput.SectionStresses,
                            state.GeneralInput.StepStrains,
                            state.GeneralInput.StepMoments,
                            state.GeneralInput.xr7raZ8Hk,
                            state.GeneralInput.NodeCount,
                            state.KSteuer,
                            ref state.ExtendedInput.LoadStepIndex,
                            ref state.ExtendedInput.ElementNodeMap,
                            ref state.ExtendedInput.ElementMassBlocks);
                    }

                    // Splitting pass, one run per group. Only groups near an edge are evaluated,
                    // and their results go to the per-group arrays used by the compare loop.
                    for (int group = 1; group <= state.ExtendedInput.LoadStepIndex; group++)
                    {
                        // Base value per group: with IsModalValid it is capped by ModalMass. For
                        // statuses up to 2 or from 6 it is capped by CrackLimit. For statuses 3 to
                        // 5 it is ModalBias·PsiConcrete, which is not capped by the snapshot.
                        if (state.ExtendedInput.IsModalValid)
                        {
                            state.GeneralInput.Cil3oCDb7 = Math.Min(state.NorkcSpaltenOriginal, state.ExtendedInput.ModalMass);
                        }
                        else if (state.ExtendedInput.SolverStatus <= 2 || state.ExtendedInput.SolverStatus >= 6)
                        {
                            state.GeneralInput.Cil3oCDb7 = Math.Min(state.NorkcSpaltenOriginal, state.GeneralInput.CrackLimit);
                        }
                        else
                        {
                            state.GeneralInput.Cil3oCDb7 = state.ExtendedInput.ModalBias * state.PsiConcrete;
                        }

                        // DuebelSum2 is the group's total load. It is the numerator of the
                        // splitting utilization.
                        state.DuebelSum2[group - 1] = 0.0;
                        groupSize = state.ExtendedInput.ElementNodeMap[group - 1];
                        for (int member = 1; member <= groupSize; member++)
                        {
                            dowelIndex = state.ExtendedInput.ElementMassBlocks[group - 1][member - 1];
                            state.DuebelSum2[group - 1] =
                                state.DuebelSum2[group - 1] + state.GeneralInput.StepStrains[dowelIndex - 1];
                        }

                        // The bounding box of the member coordinates starts from opposite
                        // extremes, so the first member sets all four bounds.
                        minX = 999999.0;
                        maxX = -999999.0;
                        minY = 999999.0;
                        maxY = -999999.0;
                        groupSize = state.ExtendedInput.ElementNodeMap[group - 1];
                        for (int member = 1; member <= groupSize; member++)
                        {
                            dowelIndex = state.ExtendedInput.ElementMassBlocks[group - 1][member - 1];
                            if (state.LoadInput.SectionStrains[dowelIndex - 1] < minX)
                            {
                                minX = state.LoadInput.SectionStrains[dowelIndex - 1];
                            }

                            if (state.LoadInput.SectionStrains[dowelIndex - 1] > maxX)
                            {
                                maxX = state.LoadInput.SectionStrains[dowelIndex - 1];
                            }

                            if (state.LoadInput.SectionStresses[dowelIndex - 1] < minY)
                            {
                                minY = state.LoadInput.SectionStresses[dowelIndex - 1];
                            }

                            if (state.LoadInput.SectionStresses[dowelIndex - 1] > maxY)
                            {
                                maxY = state.LoadInput.SectionStresses[dowelIndex - 1];
                            }
                        }

                        // Smallest distance from the box to the four edges. C1 is paired with
                        // minX, C2 with maxY, C3 with maxX and C4 with minY.
                        minEdgeDistance = 999999.0;
                        if (Math.Abs(state.XKoordinateC1 - minX) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.XKoordinateC1 - minX);
                        }

                        if (Math.Abs(state.YKoordinateC2 - maxY) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.YKoordinateC2 - maxY);
                        }

                        if (Math.Abs(state.XKoordinateC3 - maxX) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.XKoordinateC3 - maxX);
                        }

                        if (Math.Abs(state.YKoordinateC4 - minY) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.YKoordinateC4 - minY);
                        }

                        // A group is relevant unless the case is cracked and transient, or every
                        // edge is far enough away.
                        bool splittingRelevant = true;
                        if (state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Cracked && state.ExtendedInput.IsTransient)
                        {
                            splittingRelevant = false;
                        }

                        // A single dowel becomes irrelevant at 1.0·gfo from the nearest edge, a
                        // group at 1.2·gfo. Example: gfo 100 and distance 130 make a group
                        // irrelevant.
                        if (state.GeneralInput.NodeCount == 1)
                        {
                            if (minEdgeDistance >= 1.0 * state.GeneralInput.gfo)
                            {
                                splittingRelevant = false;
                            }
                        }
                        else if (minEdgeDistance >= 1.2 * state.GeneralInput.gfo)
                        {
                            splittingRelevant = false;
                        }

                        if (splittingRelevant)
                        {
                            // Marks the group for the compare loop below. The flag also drives the
                            // final KZcdXb3Mf setting and the check for any relevant group.
                            state.ExtendedInput.ConvergedSteps[group - 1] = true;
                            state.SteuerungSonderfallDreiRaender = 0;
                            // Same chain as the first pass, with xr7raZ8Hk and gfo as the group
                            // parameters. It writes the three Spalten values and Cil3oCDb7.
                            DowelCalculator.EvaluateRowPattern(
                                group,
                                state.SteuerungSonderfallDreiRaender,
                                state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4,
                                state.GeneralInput.xr7raZ8Hk,
                                state.GeneralInput.gfo, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize,
                                state.GeneralInput.MinimumLoad,
                                state.GeneralInput.MaximumLoad,
                                state.GeneralInput.LoadIncrement,
                                state.ExtendedInput.ElementNodeMap,
                                state.ExtendedInput.ElementMassBlocks,
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                ref state.Hef_Spalten_Strich, ref state.Scrn_Spalten_Strich, ref state.Ccrn_Spalten_Strich,
                                ref state.GeneralInput.Cil3oCDb7);
                            state.KSteuer = 0;
                            // Writes SectionAxial, SectionMomentX and SNSfZ84r8. On restore,
                            // SNSfZ84r8 is rebuilt as SectionAxial/SectionMomentX.
                            DowelCalculator.ComputeOverlapRatio(
                                state.GeneralInput.StepStrains,
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.GeneralInput.NodeCount,
                                group,
                                state.KSteuer,
                                state.Scrn_Spalten_Strich,
                                state.Ccrn_Spalten_Strich,
                                state.XKoordinateC1,
                                state.XKoordinateC3,
                                state.YKoordinateC2,
                                state.YKoordinateC4,
                                state.ExtendedInput.ElementNodeMap,
                                state.ExtendedInput.ElementMassBlocks,
                                ref state.LoadInput.SectionAxial,
                                ref state.LoadInput.SectionMomentX,
                                ref state.GeneralInput.SNSfZ84r8);
                            // Writes the three factors TrTo30XNF, sHO8u0EIs and GmE2ZEoW2 used in
                            // the product below.
                            DowelCalculator.ComputeEdgeFactors(
                                group,
                                state.Scrn_Spalten_Strich,
                                state.Ccrn_Spalten_Strich,
                                state.XKoordinateC1,
                                state.XKoordinateC3,
                                state.YKoordinateC2,
                                state.YKoordinateC4,
                                state.GeneralInput.StepStrains,
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.ExtendedInput.ElementNodeMap,
                                state.ExtendedInput.ElementMassBlocks,
                                ref state.GeneralInput.TrTo30XNF,
                                ref state.GeneralInput.sHO8u0EIs,
                                ref state.GeneralInput.GmE2ZEoW2,
                                ref state.GeneralInput.nOshhpTaey,
                                ref state.GeneralInput.AC3ht7j4Ta);
                            // thicknessMin is ActiveNode when StrainLimit is below ActiveStep,
                            // otherwise ActiveStep. In the first case the factor is forced to 1
                            // below anyway.
                            if (state.GeneralInput.StrainLimit < state.ExtendedInput.ActiveStep)
                            {
                                thicknessMin = state.ExtendedInput.ActiveNode;
                            }
                            else
                            {
                                thicknessMin = state.ExtendedInput.ActiveStep;
                            }

                            // The factor is (StrainLimit/thicknessMin)^(2/3), capped by a second
                            // ratio clamped between 1 and 2. Example: 200/100 gives ≈1.587. With
                            // MomentCapacity 80 and distance 40, (140/100)^(2/3) ≈ 1.251 is the
                            // cap.
                            state.GeneralInput.VHLSAmKGm = Math.Pow(state.GeneralInput.StrainLimit / thicknessMin, 0.6666667);
                            // LeverArm is reused as the cap ratio (MomentCapacity + 1.5·edge
                            // distance)/thicknessMin raised to 2/3.
                            state.LeverArm = Math.Pow((state.GeneralInput.MomentCapacity + 1.5 * minEdgeDistance) / thicknessMin,
                                0.6666666666666666);
                            state.LeverArm = Math.Max(1.0, state.LeverArm);
                            state.LeverArm = Math.Min(2.0, state.LeverArm);
                            state.GeneralInput.VHLSAmKGm = Math.Min(state.GeneralInput.VHLSAmKGm, state.LeverArm);
                            // Below ActiveStep the factor is fixed at 1, whatever the ratios above
                            // gave.
                            if (state.GeneralInput.StrainLimit < state.ExtendedInput.ActiveStep)
                            {
                                state.GeneralInput.VHLSAmKGm = 1.0;
                            }

                            // The splitting resistance is the product of the base value, the three
                            // edge factors, SNSfZ84r8, P8OWBgdvG and the thickness factor.
                            state.GeneralInput.nMhkrs6cF = state.GeneralInput.Cil3oCDb7 * state.GeneralInput.SNSfZ84r8 *
                                                           state.GeneralInput.TrTo30XNF * state.GeneralInput.sHO8u0EIs *
                                                           state.GeneralInput.GmE2ZEoW2 * state.GeneralInput.P8OWBgdvG *
                                                           state.GeneralInput.VHLSAmKGm;
                            // Per-group copies, so the compare loop and a possible modified pass
                            // can restore or replace them.
                            state.ExtendedInput.SecantVector[group - 1] = state.GeneralInput.Cil3oCDb7;
                            state.ExtendedInput.ReferenceVector[group - 1] = state.LoadInput.SectionAxial;
                            state.ExtendedInput.UnbalancedVector[group - 1] = state.LoadInput.SectionMomentX;
                            state.ExtendedInput.BalancedVector[group - 1] = state.GeneralInput.TrTo30XNF;
                            state.ExtendedInput.ResidualWork[group - 1] = state.GeneralInput.sHO8u0EIs;
                            state.ExtendedInput.IncrementWork[group - 1] = state.GeneralInput.GmE2ZEoW2;
                            state.ExtendedInput.ModalScratchV[group - 1] = state.GeneralInput.VHLSAmKGm;
                            state.ExtendedInput.MaximumStep[group - 1] = state.GeneralInput.nMhkrs6cF;
                            state.ExtendedInput.StepRatio[group - 1] = state.DuebelSum2[group - 1];
                            // With IsModalConverged, the factor is 1 for at most one loaded dowel
                            // and 0.85 otherwise.
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.ExtendedInput.ConvergenceRatio[group - 1] =
                                    DowelCalculator.CountPositiveEntries(state.GeneralInput.NodeCount,
                                        state.GeneralInput.StepStrains) <= 1
                                        ? 1.0
                                        : 0.85;
                            }
                            else
                            {
                                state.ExtendedInput.ConvergenceRatio[group - 1] = 1.0;
                            }
                        }
                    }

                    // bestUtilization is set only by a group that raises SectionNodeList[4]. If
                    // none does, it stays −9999, and the modified pass cannot replace the results.
                    double bestUtilization = -9999.0;
                    for (int group = 1; group <= state.ExtendedInput.LoadStepIndex; group++)
                    {
                        if (state.ExtendedInput.ConvergedSteps[group - 1])
                        {
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.FaktorSeis = state.ExtendedInput.ConvergenceRatio[group - 1] * state.ExtendedInput.ModalSeparation;
                            }
                            else
                            {
                                state.FaktorSeis = 1.0;
                            }

                            // KZcdXb3Mf becomes true as soon as any group is relevant, even if
                            // that group does not raise the stored utilization.
                            state.GeneralInput.KZcdXb3Mf = true;
                            // Keeps the larger of SectionNodeList[4] and each relevant group's
                            // load over FaktorSeis·resistance/TorsionConstant, then restores that
                            // group's factors.
                            if (state.ExtendedInput.StepRatio[group - 1] /
                                (state.FaktorSeis * state.ExtendedInput.MaximumStep[group - 1] / state.GeneralInput.TorsionConstant) >
                                state.LoadInput.SectionNodeList[4])
                            {
                                bestUtilization = state.ExtendedInput.StepRatio[group - 1] /
                                                  (state.FaktorSeis * state.ExtendedInput.MaximumStep[group - 1] /
                                                   state.GeneralInput.TorsionConstant);
                                state.LoadInput.SectionNodeList[4] = state.ExtendedInput.StepRatio[group - 1] /
                                                               (state.FaktorSeis * state.ExtendedInput.MaximumStep[group - 1] /
                                                                state.GeneralInput.TorsionConstant);
                                state.ExtendedInput.ModalGain = group;
                                state.GeneralInput.nMhkrs6cF = state.ExtendedInput.MaximumStep[group - 1];
                                state.GeneralInput.Cil3oCDb7 = state.ExtendedInput.SecantVector[group - 1];
                                state.LoadInput.SectionAxial = state.ExtendedInput.ReferenceVector[group - 1];
                                state.LoadInput.SectionMomentX = state.ExtendedInput.UnbalancedVector[group - 1];
                                // The ratio is rebuilt from the restored values instead of being
                                // stored per group.
                                state.GeneralInput.SNSfZ84r8 = state.LoadInput.SectionAxial / state.LoadInput.SectionMomentX;
                                state.GeneralInput.TrTo30XNF = state.ExtendedInput.BalancedVector[group - 1];
                                state.GeneralInput.sHO8u0EIs = state.ExtendedInput.ResidualWork[group - 1];
                                state.GeneralInput.GmE2ZEoW2 = state.ExtendedInput.IncrementWork[group - 1];
                                state.GeneralInput.VHLSAmKGm = state.ExtendedInput.ModalScratchV[group - 1];
                                state.ExtendedInput.MaximumRotation = state.ExtendedInput.StepRatio[group - 1];
                                state.ExtendedInput.ModalShear = state.Hef_Spalten_Strich;
                                state.ExtendedInput.ModalTolerance = state.ExtendedInput.ConvergenceRatio[group - 1];
                            }
                        }
                    }

                    // True when at least one group passed the edge-distance check. The modified
                    // pass needs such a group.
                    bool anySplittingRelevant = false;
                    for (int group = 1; group <= state.ExtendedInput.LoadStepIndex; group++)
                    {
                        if (state.ExtendedInput.ConvergedSteps[group - 1])
                        {
                            anySplittingRelevant = true;
                        }
                    }

                    // The modified pass runs for statuses 2, 3 and 15 without IsModalValid.
                    // Cracked status 2 has already returned, so status 2 reaches here only for
                    // other load cases.
                    if (!state.ExtendedInput.IsModalValid && anySplittingRelevant &&
                        (state.ExtendedInput.SolverStatus == 2 || state.ExtendedInput.SolverStatus == 3 ||
                         state.ExtendedInput.SolverStatus == 15))
                    {
                        // Clears the group tables so slots beyond the groups built here hold zero.
                        // These zeros are copied to state when the modified results are kept.
                        int modifiedGroupCount = 0;
                        int selectedGroup = 0;
                        for (int group = 1; group <= 9; group++)
                        {
                            groupSizes[group - 1] = 0;
                            groupLoads[group - 1] = 0.0;
                            groupRelevant[group - 1] = false;
                            for (int column = 1; column <= 9; column++)
                            {
                                groupMembers[group - 1][column - 1] = 0;
                            }
                        }

                        // The modified geometry values start at zero for this pass.
                        // EvaluateRowPattern overwrites them by ref for each relevant group.
                        state.Hef_Spalten_StrichMod = 0.0;
                        state.Scrn_Spalten_StrichMod = 0.0;
                        state.Ccrn_Spalten_StrichMod = 0.0;
                        double spacingModified = 0.0;
                        double edgeDistanceModified = 0.0;
                        double baseResistance = 0.0;
                        double referenceArea = 0.0;
                        double area = 0.0;
                        double areaRatio = 0.0;
                        double factor1 = 0.0;
                        double factor2 = 0.0;
                        double factor3 = 0.0;
                        double auxFactor1 = 0.0;
                        double auxFactor2 = 0.0;
                        double thicknessFactor = 0.0;
                        double resistance = 0.0;
                        for (int group = 1; group <= 9; group++)
                        {
                            groupBaseResistance[group - 1] = 0.0;
                            groupArea[group - 1] = 0.0;
                            groupReferenceArea[group - 1] = 0.0;
                            groupFactor1[group - 1] = 0.0;
                            groupFactor2[group - 1] = 0.0;
                            groupFactor3[group - 1] = 0.0;
                            groupThicknessFactor[group - 1] = 0.0;
                            groupResistance[group - 1] = 0.0;
                            groupLoadSum[group - 1] = 0.0;
                        }

                        // This pass uses ModalMoment for grouping and ModalAxial as the
                        // edge-distance limit.
                        spacingModified = state.ExtendedInput.ModalMoment;
                        edgeDistanceModified = state.ExtendedInput.ModalAxial;
                        // One dowel forms one group by hand. Otherwise BuildDowelGroups fills the
                        // local count, sizes and members.
                        if (state.GeneralInput.NodeCount == 1)
                        {
                            modifiedGroupCount = 1;
                            groupSizes[0] = 1;
                            groupMembers[0][0] = 1;
                        }
                        else
                        {
                            state.KSteuer = 0;
                            DowelCalculator.BuildDowelGroups(
                                state.LoadInput.SectionStrains,
                                state.LoadInput.SectionStresses,
                                state.GeneralInput.StepStrains,
                                state.GeneralInput.StepMoments,
                                spacingModified,
                                state.GeneralInput.NodeCount,
                                state.KSteuer,
                                ref modifiedGroupCount,
                                ref groupSizes,
                                ref groupMembers);
                        }

                        // Each group starts from ModalTorsion·PsiConcrete, because
                        // EvaluateRowPattern overwrites baseResistance by ref.
                        for (int group = 1; group <= modifiedGroupCount; group++)
                        {
                            baseResistance = state.ExtendedInput.ModalTorsion * state.PsiConcrete;
                            groupLoads[group - 1] = 0.0;
                            groupSize = groupSizes[group - 1];
                            for (int member = 1; member <= groupSize; member++)
                            {
                                dowelIndex = groupMembers[group - 1][member - 1];
                                groupLoads[group - 1] = groupLoads[group - 1] + state.GeneralInput.StepStrains[dowelIndex - 1];
                            }

                            // Same bounding-box and edge-distance test as the splitting pass, with
                            // ModalAxial as the limit and without the cracked-transient exclusion.
                            bool modifiedRelevant = true;
                            minX = 999999.0;
                            maxX = -999999.0;
                            minY = 999999.0;
                            maxY = -999999.0;
                            groupSize = groupSizes[group - 1];
                            for (int member = 1; member <= groupSize; member++)
                            {
                                dowelIndex = groupMembers[group - 1][member - 1];
                                if (state.LoadInput.SectionStrains[dowelIndex - 1] < minX)
                                {
                                    minX = state.LoadInput.SectionStrains[dowelIndex - 1];
                                }

                                if (state.LoadInput.SectionStrains[dowelIndex - 1] > maxX)
                                {
                                    maxX = state.LoadInput.SectionStrains[dowelIndex - 1];
                                }

                                if (state.LoadInput.SectionStresses[dowelIndex - 1] < minY)
                                {
                                    minY = state.LoadInput.SectionStresses[dowelIndex - 1];
                                }

                                if (state.LoadInput.SectionStresses[dowelIndex - 1] > maxY)
                                {
                                    maxY = state.LoadInput.SectionStresses[dowelIndex - 1];
                                }
                            }

                            minEdgeDistance = 999999.0;
                            if (Math.Abs(state.XKoordinateC1 - minX) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.XKoordinateC1 - minX);
                            }

                            if (Math.Abs(state.YKoordinateC2 - maxY) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.YKoordinateC2 - maxY);
                            }

                            if (Math.Abs(state.XKoordinateC3 - maxX) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.XKoordinateC3 - maxX);
                            }

                            if (Math.Abs(state.YKoordinateC4 - minY) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.YKoordinateC4 - minY);
                            }

                            // A single dowel becomes irrelevant at 1.0 times the limit, a group at
                            // 1.2 times.
                            if (state.GeneralInput.NodeCount == 1)
                            {
                                if (minEdgeDistance >= 1.0 * edgeDistanceModified)
                                {
                                    modifiedRelevant = false;
                                }
                            }
                            else if (minEdgeDistance >= 1.2 * edgeDistanceModified)
                            {
                                modifiedRelevant = false;
                            }

                            if (!modifiedRelevant)
                            {
                                groupRelevant[group - 1] = false;
                            }

                            if (modifiedRelevant)
                            {
                                groupRelevant[group - 1] = true;
                                state.SteuerungSonderfallDreiRaender = 0;
                                // Runs with the modified group parameters and writes the Mod
                                // geometry values and baseResistance.
                                DowelCalculator.EvaluateRowPattern(
                                    group,
                                    state.SteuerungSonderfallDreiRaender,
                                    state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4,
                                    spacingModified,
                                    edgeDistanceModified, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize,
                                    state.GeneralInput.MinimumLoad,
                                    state.GeneralInput.MaximumLoad,
                                    state.GeneralInput.LoadIncrement, groupSizes,
                                    groupMembers, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses,
                                    ref state.Hef_Spalten_StrichMod, ref state.Scrn_Spalten_StrichMod,
                                    ref state.Ccrn_Spalten_StrichMod, ref baseResistance);
                                state.KSteuer = 0;
                                // Writes area, referenceArea and areaRatio. The resistance uses
                                // areaRatio directly, while a restore rebuilds the ratio from the
                                // two areas.
                                DowelCalculator.ComputeOverlapRatio(
                                    state.GeneralInput.StepStrains,
                                    state.LoadInput.SectionStrains,
                                    state.LoadInput.SectionStresses,
                                    state.GeneralInput.NodeCount,
                                    group,
                                    state.KSteuer,
                                    state.Scrn_Spalten_StrichMod,
                                    state.Ccrn_Spalten_StrichMod,
                                    state.XKoordinateC1,
                                    state.XKoordinateC3,
                                    state.YKoordinateC2,
                                    state.YKoordinateC4,
                                    groupSizes,
                                    groupMembers,
                                    ref area,
                                    ref referenceArea,
                                    ref areaRatio);
                                // Writes the three edge factors used in the product below, plus
                                // two further values.
                                DowelCalculator.ComputeEdgeFactors(
                                    group,
                                    state.Scrn_Spalten_StrichMod,
                                    state.Ccrn_Spalten_StrichMod,
                                    state.XKoordinateC1,
                                    state.XKoordinateC3,
                                    state.YKoordinateC2,
                                    state.YKoordinateC4,
                                    state.GeneralInput.StepStrains,
                                    state.LoadInput.SectionStrains,
                                    state.LoadInput.SectionStresses,
                                    groupSizes,
                                    groupMembers,
                                    ref factor1,
                                    ref factor2,
                                    ref factor3,
                                    ref auxFactor1,
                                    ref auxFactor2);
                                // Same thickness factor as the splitting pass, computed from this
                                // group's edge distance.
                                if (state.GeneralInput.StrainLimit < state.ExtendedInput.ActiveStep)
                                {
                                    thicknessMin = state.ExtendedInput.ActiveNode;
                                }
                                else
                                {
                                    thicknessMin = state.ExtendedInput.ActiveStep;
                                }

                                thicknessFactor = Math.Pow(state.GeneralInput.StrainLimit / thicknessMin, 0.6666667);
                                state.LeverArm = Math.Pow((state.GeneralInput.MomentCapacity + 1.5 * minEdgeDistance) / thicknessMin,
                                    0.6666666666666666);
                                state.LeverArm = Math.Max(1.0, state.LeverArm);
                                state.LeverArm = Math.Min(2.0, state.LeverArm);
                                thicknessFactor = Math.Min(thicknessFactor, state.LeverArm);
                                if (state.GeneralInput.StrainLimit < state.ExtendedInput.ActiveStep)
                                {
                                    thicknessFactor = 1.0;
                                }

                                // Same product form as the splitting resistance, with the modified
                                // base value and factors.
                                resistance = baseResistance * areaRatio * factor1 * factor2 * factor3 *
                                             state.GeneralInput.P8OWBgdvG * thicknessFactor;
                                // Records the group's values so the governing group can be written
                                // to state after the compare.
                                groupBaseResistance[group - 1] = baseResistance;
                                groupArea[group - 1] = area;
                                groupReferenceArea[group - 1] = referenceArea;
                                groupFactor1[group - 1] = factor1;
                                groupFactor2[group - 1] = factor2;
                                groupFactor3[group - 1] = factor3;
                                groupThicknessFactor[group - 1] = thicknessFactor;
                                groupResistance[group - 1] = resistance;
                                groupLoadSum[group - 1] = groupLoads[group - 1];
                                // With IsModalConverged, the factor is 1 for at most one loaded
                                // dowel and 0.85 otherwise.
                                if (state.ExtendedInput.IsModalConverged)
                                {
                                    state.ExtendedInput.DivergenceRatio[group - 1] =
                                        DowelCalculator.CountPositiveEntries(state.GeneralInput.NodeCount,
                                            state.GeneralInput.StepStrains) <= 1
                                            ? 1.0
                                            : 0.85;
                                }
                                else
                                {
                                    state.ExtendedInput.DivergenceRatio[group - 1] = 1.0;
                                }
                            }
                        }

                        // Finds the largest utilization among relevant modified groups, starting
                        // from 0. selectedGroup stays 0 if no group exceeds it.
                        double modifiedUtilization = 0.0;
                        for (int group = 1; group <= modifiedGroupCount; group++)
                        {
                            if (groupRelevant[group - 1])
                            {
                                if (state.ExtendedInput.IsModalConverged)
                                {
                                    state.FaktorSeis = state.ExtendedInput.DivergenceRatio[group - 1] *
                                                       state.ExtendedInput.ModalSeparation;
                                }
                                else
                                {
                                    state.FaktorSeis = 1.0;
                                }

                                if (groupLoadSum[group - 1] /
                                    (state.FaktorSeis * groupResistance[group - 1] / state.GeneralInput.TorsionConstant) >
                                    modifiedUtilization)
                                {
                                    modifiedUtilization = groupLoadSum[group - 1] /
                                                          (state.FaktorSeis * groupResistance[group - 1] /
                                                           state.GeneralInput.TorsionConstant);
                                    selectedGroup = group;
                                }
                            }
                        }

                        // No positive utilization becomes 9999, so the replacement test below can
                        // pass only if bestUtilization is at least 9999.
                        if (modifiedUtilization == 0.0)
                        {
                            modifiedUtilization = 9999.0;
                        }

                        // The modified results replace the standard ones when their governing
                        // utilization is no larger. Example: best 0.8 and modified 0.6 set
                        // SectionNodeList[4] to 0.6, which may lower the stored value.
                        if (bestUtilization >= modifiedUtilization)
                        {
                            // A governing modified utilization below 0.005 is written as exactly
                            // zero, and the factors are not copied.
                            if (modifiedUtilization < 0.005)
                            {
                                state.LoadInput.SectionNodeList[4] = 0.0;
                            }
                            else
                            {
                                // FaktorSeis is recomputed for the selected group, because the
                                // compare loop left it set to the last relevant group's value.
                                if (state.ExtendedInput.IsModalConverged)
                                {
                                    state.FaktorSeis = state.ExtendedInput.DivergenceRatio[selectedGroup - 1] *
                                                       state.ExtendedInput.ModalSeparation;
                                }
                                else
                                {
                                    state.FaktorSeis = 1.0;
                                }

                                // Writes the selected group's utilization and restores its factors
                                // into the fields the splitting compare also uses.
                                state.LoadInput.SectionNodeList[4] = groupLoadSum[selectedGroup - 1] /
                                                               (state.FaktorSeis * groupResistance[selectedGroup - 1] /
                                                                state.GeneralInput.TorsionConstant);
                                state.ExtendedInput.ModalGain = selectedGroup;
                                state.GeneralInput.nMhkrs6cF = groupResistance[selectedGroup - 1];
                                state.GeneralInput.Cil3oCDb7 = groupBaseResistance[selectedGroup - 1];
                                state.LoadInput.SectionAxial = groupArea[selectedGroup - 1];
                                state.LoadInput.SectionMomentX = groupReferenceArea[selectedGroup - 1];
                                // The area ratio is rebuilt from the stored areas rather than
                                // taken from the areaRatio value used in the resistance.
                                state.GeneralInput.SNSfZ84r8 = groupArea[selectedGroup - 1] /
                                                               groupReferenceArea[selectedGroup - 1];
                                state.GeneralInput.TrTo30XNF = groupFactor1[selectedGroup - 1];
                                state.GeneralInput.sHO8u0EIs = groupFactor2[selectedGroup - 1];
                                state.GeneralInput.GmE2ZEoW2 = groupFactor3[selectedGroup - 1];
                                state.GeneralInput.VHLSAmKGm = groupThicknessFactor[selectedGroup - 1];
                                state.ExtendedInput.MaximumRotation = groupLoadSum[selectedGroup - 1];
                                state.ExtendedInput.ModalShear = state.Hef_Spalten_Strich;
                                state.ExtendedInput.ModalTolerance = state.ExtendedInput.DivergenceRatio[selectedGroup - 1];
                                // Overwrites all nine per-group slots of the splitting tables with
                                // the modified pass's values. Slots beyond the modified group
                                // count receive the zeros from the reset.
                                for (int group = 1; group <= 9; group++)
                                {
                                    state.ExtendedInput.SecantVector[group - 1] = groupBaseResistance[group - 1];
                                    state.ExtendedInput.ReferenceVector[group - 1] = groupArea[group - 1];
                                    state.ExtendedInput.UnbalancedVector[group - 1] = groupReferenceArea[group - 1];
                                    state.ExtendedInput.BalancedVector[group - 1] = groupFactor1[group - 1];
                                    state.ExtendedInput.ResidualWork[group - 1] = groupFactor2[group - 1];
                                    state.ExtendedInput.IncrementWork[group - 1] = groupFactor3[group - 1];
                                    state.ExtendedInput.ModalScratchV[group - 1] = groupThicknessFactor[group - 1];
                                    state.ExtendedInput.MaximumStep[group - 1] = groupResistance[group - 1];
                                    state.ExtendedInput.StepRatio[group - 1] = groupLoadSum[group - 1];
                                    state.ExtendedInput.ConvergenceRatio[group - 1] = state.ExtendedInput.DivergenceRatio[group - 1];
                                }

                                // Replaces the group count, relevance flags and member tables, so
                                // later readers of state see the modified grouping instead of the
                                // splitting pass's grouping.
                                state.ExtendedInput.LoadStepIndex = modifiedGroupCount;
                                for (int group = 1; group <= 9; group++)
                                {
                                    state.ExtendedInput.ConvergedSteps[group - 1] = groupRelevant[group - 1];
                                    state.ExtendedInput.ElementNodeMap[group - 1] = groupSizes[group - 1];
                                    for (int column = 1; column <= 9; column++)
                                    {
                                        state.ExtendedInput.ElementMassBlocks[group - 1][column - 1] =
                                            groupMembers[group - 1][column - 1];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
