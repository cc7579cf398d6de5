using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Shared;
using Shared.D6XqdVyPa;
using Shared.GmW6ApZIq;
using PybsDDuq7WuKeYIXEvJ;
using ElementIntegrators;
using zlBSMNl0jEj4DmVOCJQ;
using MelvaRa.DesignData;
using MelvaRa.Design;
using MelvaRa.Enum.Design;
using AnchorAnalyses;

namespace AnchorDesign
{
    public partial class AnchorCalculator
    {
        /// <summary>
        /// Shear side of the basic anchor design, the counterpart of
        /// AnchorCalculation2.CalculateAnchorLoads2 on this calculator's containers: distributes
        /// the shear to the anchors and raises the steel, pry-out and edge-failure utilisations.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DesignAnchorPlate(ref AnchorCalculator.AnchorState state)
        {
            // Values that only this step reads and writes.
            double lB_QCtUh74ki = 0;
            double lB_bkZn9IVxc = 0;
            double lB_gjh = 0;
            double lB_hLttBjXdh = 0;
            double lB_uJshJqGbFI = 0;
            bool lE_FlagG = false;
            int lE_IntValue14 = 0;
            int[] lE_IntVector02 = Array.ConvertAll(state.ExtendedInput.EnergyRatio, value => (int)value);
            double lE_RealValue55 = 0;
            double[] lE_RealVector65 = new double[9];
            Shared.Biegtel lE_XKOYQbyJIc = default(Shared.Biegtel);
            double lE_gku = 0;
            double lE_gkx = 0;
            double lE_iBLhUSYpOW = 0;
            double lE_r9YY8sCKR9 = 0;
            double lS_ORKD49yHF = 0;
            double lS_snv4qe0Fu = 0;
            double lS_wRmZpfKEH = 0;
            double concreteStrength;
            double auxValue1 = 0;
            double auxValue2 = 0;
            double governingResistance = 0;
            double governingBaseValue = 0;
            double governingArea = 0;
            double governingReferenceArea = 0;
            double governingAreaRatio = 0;
            double governingEdgeFactor = 0;
            double governingFactorX = 0;
            double governingFactorY = 0;
            double governingLoad = 0;
            double governingSeismicFactor = 0;
            double edgeLoadAngle = 0;
            double[] resultantLoads = new double[9];
            double[] groupSpacings = new double[9];
            double[] crossingLoadsX = new double[9];
            double[] crossingLoadsY = new double[9];
            bool isTriangularLayout = false;
            double[][] closeSpacingFlags = new double[4][];

            state.GeneralInput.IsLinear = true;
            // Defaults to 1 when the concrete class matches none of the cases below. The
            // edge-failure resistance then uses a square root of 1 instead of the class strength.
            concreteStrength = 1;
            // Maps the concrete class to its cube strength value. Only Math.Sqrt(concreteStrength)
            // in the edge-failure formula reads it.
            switch (state.LoadInput.SectionConcreteInfo)
            {
                case ConcreteETAG.C2025:
                    concreteStrength = 25;
                    break;
                case ConcreteETAG.C2530:
                    concreteStrength = 30;
                    break;
                case ConcreteETAG.C3037:
                    concreteStrength = 37;
                    break;
                case ConcreteETAG.C3545:
                    concreteStrength = 45;
                    break;
                case ConcreteETAG.C4050:
                    concreteStrength = 50;
                    break;
                case ConcreteETAG.C4555:
                    concreteStrength = 55;
                    break;
                case ConcreteETAG.C5060:
                    concreteStrength = 60;
                    break;
            }

            for (int i = 1; i <= 4; i++)
            {
                closeSpacingFlags[i - 1] = new double[9];
            }
            // The nine-slot width matches the nine-anchor limit used everywhere else. The group
            // index read at line 1736 must stay below 10.
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 9; j++)
                {
                    closeSpacingFlags[i - 1][j - 1] = 0;
                }
            }
            // All nine slots are cleared, not only the djfhYpO0o0 in use. Later loops over k =
            // 1..9 read unused slots and would otherwise pick up stale loads from an earlier call.
            for (int i = 1; i <= 9; i++)
            {
                state.VLastX[i - 1] = 0;
                state.VLastY[i - 1] = 0;
                state.MomentX[i - 1] = 0;
                state.MomentY[i - 1] = 0;
                state.VLastXD1[i - 1] = 0;
                state.VLastYD1[i - 1] = 0;
                state.MomentXGroup1[i - 1] = 0;
                state.MomentYGroup1[i - 1] = 0;
                state.VLastXD2[i - 1] = 0;
                state.VLastYD2[i - 1] = 0;
                state.MomentXGroup2[i - 1] = 0;
                state.MomentYGroup2[i - 1] = 0;
                resultantLoads[i - 1] = 0;
                crossingLoadsX[i - 1] = 0;
                crossingLoadsY[i - 1] = 0;
            }

            // Fills the direct-load shares (VLastX/Y) and the torsion shares (VMtX/Y) for each
            // anchor. Every resultant below is the sum of the two.
            DowelDesign.DowelCalculator.DistributeShearForces(state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.ExtendedInput.ActiveFlagsList, state.ExtendedInput.ConvergedFlagsList, state.GeneralInput.NodeCount, state.GeneralInput.DampingRatio, lB_QCtUh74ki, lB_bkZn9IVxc, state.ExtendedInput.ScaleFactor, state.ExtendedInput.ModelMaterial, state.XSchwerpunktAnkerplatte, state.YSchwerpunktAnkerplatte, ref auxValue1, ref auxValue2, ref lS_snv4qe0Fu, ref lS_ORKD49yHF, ref state.VLastX, ref state.VLastY, ref state.MomentX, ref state.MomentY, ref state.Duebelquerkraft);

            // An anchor's shear resultant is the vector sum of its load and torsion parts. For
            // example, X = 3 and Y = 4 give 5.
            for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
            {
                state.GeneralInput.StepValues[i - 1] = state.VLastX[i - 1] + state.MomentX[i - 1];
                state.GeneralInput.StepForces[i - 1] = state.VLastY[i - 1] + state.MomentY[i - 1];
                state.GeneralInput.StepMoments[i - 1] = Math.Sqrt(state.ParentCalculator.Square(state.VLastX[i - 1] + state.MomentX[i - 1]) + state.ParentCalculator.Square(state.VLastY[i - 1] + state.MomentY[i - 1]));
                resultantLoads[i - 1] = Math.Sqrt(state.ParentCalculator.Square(state.VLastX[i - 1] + state.MomentX[i - 1]) + state.ParentCalculator.Square(state.VLastY[i - 1] + state.MomentY[i - 1]));
            }

            // In the seismic case a negative CUiYeNmgT2 is taken as an absolute value by flipping
            // its sign. A non-negative one is scaled by ORKD49yHF. When gkt is negative it
            // defaults to that value, which makes the ratio 1. The ratio is capped at 1, so it can
            // only reduce resistance.
            if (state.ExtendedInput.IsModalConverged)
            {
                if (state.ExtendedInput.ModalSlope < 0)
                {
                    state.ExtendedInput.ModalSlope = -state.ExtendedInput.ModalSlope;
                }
                else
                {
                    state.ExtendedInput.ModalSlope = state.ExtendedInput.ModalSlope * lS_ORKD49yHF;
                }
                if (state.ExtendedInput.ModalCurvature < 0)
                {
                    state.ExtendedInput.ModalCurvature = state.ExtendedInput.ModalSlope;
                }
                // If CUiYeNmgT2 ends at zero, the division gives infinity or NaN before Min is
                // applied.
                state.ExtendedInput.ModalSkew = Math.Min(state.ExtendedInput.ModalCurvature / state.ExtendedInput.ModalSlope, 1);
            }
            else
            {
                state.ExtendedInput.ModalSkew = 1;
            }
            // The group factor bQ8Y6xvdWh is applied only to multi-anchor groups that take the
            // branch without a lever arm. A single anchor, or the h4tkxArfF case, uses the plain
            // resistance.
            if (state.GeneralInput.NodeCount > 1 && !state.LoadInput.SectionIsCracked)
            {
                state.LoadInput.SectionDemand = state.ExtendedInput.ModalWarping * lB_uJshJqGbFI;
            }
            else
            {
                state.LoadInput.SectionDemand = lB_uJshJqGbFI;
            }
            // The seismic reduction for steel is 0.85 for groups and 1 for a single anchor.
            if (state.ExtendedInput.IsModalConverged && state.GeneralInput.NodeCount > 1)
            {
                state.ExtendedInput.ModalTwist = 0.85;
            }
            else
            {
                state.ExtendedInput.ModalTwist = 1;
            }
            if (state.ExtendedInput.IsModalConverged)
            {
                state.FaktorSeis = state.ExtendedInput.ModalTwist * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
            }
            else
            {
                state.FaktorSeis = 1;
            }
            // Steel utilisation equals the load divided by the design resistance, where design
            // resistance is FaktorSeis × resistance / gjc. For example, load 10, resistance 40,
            // factor 1 and gjc 1.25 give 10 / 32 = 0.3125.
            state.LoadInput.SectionNodeList[7] = lS_ORKD49yHF / (state.FaktorSeis * state.LoadInput.SectionDemand / state.GeneralInput.ConcreteArea);

            // The lever-arm branch replaces the utilisation above with a per-anchor bending check
            // whenever any anchor has a non-zero lever arm.
            if (state.LoadInput.SectionIsCracked)
            {
                bool hasLeverArm = false;
                for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
                {
                    if (state.LoadInput.SectionIsConfined)
                    {
                        if (Math.Abs(state.LoadInput.SectionBarSpacing[i - 1]) > 0)
                        {
                            hasLeverArm = true;
                        }
                    }
                    else if (state.GeneralInput.StepStrains[i - 1] > 0)
                    {
                        hasLeverArm = true;
                    }
                }
                // With no lever arm, the bending resistance gjr × OX2qjgqKW / LR2J15gEe is capped
                // at U9MPj4lEC, so it never exceeds the plain shear resistance.
                if (!hasLeverArm)
                {
                    state.LoadInput.SectionWeight = state.LoadInput.SectionCover * state.LoadInput.SectionPerimeter / state.LoadInput.SectionIsSymmetric;
                    if (state.LoadInput.SectionWeight > state.LoadInput.SectionDemand)
                    {
                        state.LoadInput.SectionWeight = state.LoadInput.SectionDemand;
                    }
                    state.ExtendedInput.ModalBending = lS_ORKD49yHF;
                    state.ExtendedInput.h7EY47bf2B = 0;
                    state.LoadInput.SectionNodeList[7] = lS_ORKD49yHF / (state.LoadInput.SectionWeight / state.GeneralInput.ShearArea);
                }
                else
                {
                    state.LoadInput.SectionWeight = 0;
                    state.LoadInput.SectionNodeList[7] = 0;
                    if (state.LoadInput.SectionIsConfined)
                    {
                        for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
                        {
                            // The bending resistance falls linearly as the lever-arm ratio rises.
                            // For example, a ratio of 0.25 leaves 75 % of the full value.
                            double bendingResistance = state.LoadInput.SectionCover * state.LoadInput.SectionPerimeter * (1 - Math.Abs(state.LoadInput.SectionBarSpacing[i - 1]) / (state.GeneralInput.ShearStrainLimit / state.GeneralInput.SteelArea)) / state.LoadInput.SectionIsSymmetric;
                            // A resistance of zero or less is replaced by a tiny positive value of
                            // load × pfA9IOp9t / 999999. This avoids division by zero and drives
                            // the utilisation to about 999999, so that anchor governs.
                            if (bendingResistance <= 0)
                            {
                                bendingResistance = state.GeneralInput.StepMoments[i - 1] * state.GeneralInput.ShearArea / 999999;
                            }
                            if (bendingResistance > state.LoadInput.SectionDemand)
                            {
                                bendingResistance = state.LoadInput.SectionDemand;
                            }
                            state.VrksBiegungDuebel[i - 1] = bendingResistance;
                            // Only the worst anchor's resistance, lever arm and load are kept, for
                            // reporting.
                            if (state.GeneralInput.StepMoments[i - 1] / (bendingResistance / state.GeneralInput.ShearArea) > state.LoadInput.SectionNodeList[7])
                            {
                                state.LoadInput.SectionNodeList[7] = state.GeneralInput.StepMoments[i - 1] / (bendingResistance / state.GeneralInput.ShearArea);
                                state.LoadInput.SectionWeight = bendingResistance;
                                state.ExtendedInput.h7EY47bf2B = Math.Abs(state.LoadInput.SectionBarSpacing[i - 1]);
                                state.ExtendedInput.ModalBending = state.GeneralInput.StepMoments[i - 1];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
                        {
                            // Same as the branch above, but the lever arm comes from the
                            // per-anchor array JqmvN7KDi instead of TCnGqwNGo.
                            double bendingResistance = state.LoadInput.SectionCover * state.LoadInput.SectionPerimeter * (1 - Math.Abs(state.GeneralInput.StepStrains[i - 1]) / (state.GeneralInput.ShearStrainLimit / state.GeneralInput.SteelArea)) / state.LoadInput.SectionIsSymmetric;
                            if (bendingResistance <= 0)
                            {
                                bendingResistance = state.GeneralInput.StepMoments[i - 1] * state.GeneralInput.ShearArea / 999999;
                            }
                            if (bendingResistance > state.LoadInput.SectionDemand)
                            {
                                bendingResistance = state.LoadInput.SectionDemand;
                            }
                            state.VrksBiegungDuebel[i - 1] = bendingResistance;
                            if (state.GeneralInput.StepMoments[i - 1] / (bendingResistance / state.GeneralInput.ShearArea) > state.LoadInput.SectionNodeList[7])
                            {
                                state.LoadInput.SectionNodeList[7] = state.GeneralInput.StepMoments[i - 1] / (bendingResistance / state.GeneralInput.ShearArea);
                                state.LoadInput.SectionWeight = bendingResistance;
                                state.ExtendedInput.h7EY47bf2B = Math.Abs(state.GeneralInput.StepStrains[i - 1]);
                                state.ExtendedInput.ModalBending = state.GeneralInput.StepMoments[i - 1];
                            }
                        }
                    }
                }
            }

            state.ExtendedInput.UseLineSearch = false;
            lE_r9YY8sCKR9 = 0;
            lE_gkx = 0;
            // With more than two anchors and the h0IYso35Pb flag set, and oH5hnf5epv not set, only
            // two anchors are assumed to carry the shear. The resistance becomes 2/n of the group
            // value. For example, four anchors give half.
            if (state.ExtendedInput.IsModalScaled && state.GeneralInput.NodeCount > 2 && !lE_FlagG)
            {
                if (!state.LoadInput.SectionIsCracked)
                {
                    state.ExtendedInput.UseLineSearch = true;
                    lE_r9YY8sCKR9 = 2 * state.LoadInput.SectionDemand / state.GeneralInput.NodeCount;
                    state.LoadInput.SectionNodeList[7] = lS_ORKD49yHF / (state.FaktorSeis * lE_r9YY8sCKR9 / state.GeneralInput.ConcreteArea);
                }
                else
                {
                    state.ExtendedInput.UseLineSearch = true;
                    lE_gkx = 2 * state.LoadInput.SectionWeight / state.GeneralInput.NodeCount;
                    // A utilisation above 99990 comes from the near-zero resistance fallback. It
                    // is pinned to 99999 instead of being recomputed.
                    if (state.LoadInput.SectionNodeList[7] > 99990)
                    {
                        state.LoadInput.SectionNodeList[7] = 99999;
                    }
                    else
                    {
                        state.LoadInput.SectionNodeList[7] = state.ExtendedInput.ModalBending / (state.FaktorSeis * lE_gkx / state.GeneralInput.ConcreteArea);
                    }
                }
            }
            lE_gku = 1;
            state.ExtendedInput.HasModalDamping = false;

            // Pull-out check, run only when gko is set. Anchors are clustered by the critical
            // spacing RtEhuYjCTW. Each cluster is checked as a group, or anchor by anchor when
            // FlagCrossingSegments flags it.
            if (state.ExtendedInput.IsModalValid)
            {
                // A negative qt9hKTrRCY means no given spacing. The spacing is then derived from
                // d5tt8sOf86 and EcDhctyqy1 and capped at 3 × hkJhDfBjDT.
                if (state.ExtendedInput.MaximumDisplacement < 0)
                {
                    lE_RealValue55 = 20 * state.ExtendedInput.TimeFactor * Math.Sqrt(state.ExtendedInput.EnergyTolerance / 7.5);
                    if (lE_RealValue55 > 3 * state.GeneralInput.MomentCapacity)
                    {
                        lE_RealValue55 = 3 * state.GeneralInput.MomentCapacity;
                    }
                }
                else
                {
                    lE_RealValue55 = state.ExtendedInput.MaximumDisplacement;
                }
                state.ExtendedInput.ModalStress = lE_RealValue55 / 2;
                // A single anchor forms one cluster of one member, so grouping is skipped.
                if (state.GeneralInput.NodeCount == 1)
                {
                    state.ExtendedInput.SkylineSize = 1;
                    state.ExtendedInput.AnchorCountSide2[0] = 1;
                    state.ExtendedInput.ElementLoadBlocks[0][0] = 1;
                }
                else
                {
                    state.KSteuer = 1;
                    DowelDesign.DowelCalculator.BuildDowelGroups(state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.GeneralInput.StepStrains, state.GeneralInput.StepMoments, lE_RealValue55, state.GeneralInput.NodeCount, state.KSteuer, ref state.ExtendedInput.SkylineSize, ref state.ExtendedInput.AnchorCountSide2, ref state.ExtendedInput.ElementLoadBlocks);
                }
                for (int i = 1; i <= 9; i++)
                {
                    state.ExtendedInput.FailedSteps[i - 1] = false;
                }
                int pulloutGroupCount = state.ExtendedInput.SkylineSize;
                for (int group = 1; group <= pulloutGroupCount; group++)
                {
                    // The base value is reset for each cluster because ComputeRowInterference and
                    // the three-edge case reduce it in place.
                    state.LoadInput.SectionMaterial = state.NorkpHerausziehenTR29Original;
                    DowelDesign.DowelCalculator.FlagCrossingPairs(group, state.ExtendedInput.AnchorCountSide2, state.ExtendedInput.ElementLoadBlocks, state.VLastX, state.VLastY, state.MomentX, state.MomentY, state.VLastXD1, state.VLastYD1, state.MomentXGroup1, state.MomentYGroup1, state.VLastXD2, state.VLastYD2, state.MomentXGroup2, state.MomentYGroup2, crossingLoadsX, crossingLoadsY, ref state.ExtendedInput.FailedSteps);
                    if (!state.ExtendedInput.FailedSteps[group - 1])
                    {
                        // gke = true marks group governance. It is reset if a per-anchor check
                        // later governs.
                        state.ExtendedInput.IsModalPrimary = true;
                        state.SteuerungSonderfallDreiRaender = 1;
                        DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, lE_RealValue55, state.ExtendedInput.ModalStress, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize, state.GeneralInput.MinimumLoad, state.GeneralInput.MaximumLoad, state.GeneralInput.LoadIncrement, state.ExtendedInput.AnchorCountSide2, state.ExtendedInput.ElementLoadBlocks, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.LoadInput.SectionMaterial);
                        state.KSteuer = 1;
                        DowelDesign.DowelCalculator.ComputeOverlapRatio(state.GeneralInput.StepStrains, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.GeneralInput.NodeCount, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.AnchorCountSide2, state.ExtendedInput.ElementLoadBlocks, ref state.LoadInput.SectionLoadX, ref state.LoadInput.SectionLoadY, ref lB_hLttBjXdh);
                        double minX = 999999;
                        double minY = 999999;
                        double maxX = -999999;
                        double maxY = -999999;
                        double sumLoadX = 0;
                        double sumLoadY = 0;
                        state.ShearUtilizationX = 0;
                        state.ShearUtilizationY = 0;
                        double loadCenterX = 0;
                        double loadCenterY = 0;
                        // anchorCount comes from grouping and is at least 1 for each listed
                        // cluster, which the division at line 347 needs.
                        int anchorCount = state.ExtendedInput.AnchorCountSide2[group - 1];
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.ElementLoadBlocks[group - 1][k - 1];
                            if (state.LoadInput.SectionStrains[anchor - 1] < minX)
                            {
                                minX = state.LoadInput.SectionStrains[anchor - 1];
                            }
                            if (state.LoadInput.SectionStrains[anchor - 1] > maxX)
                            {
                                maxX = state.LoadInput.SectionStrains[anchor - 1];
                            }
                            if (state.LoadInput.SectionStresses[anchor - 1] < minY)
                            {
                                minY = state.LoadInput.SectionStresses[anchor - 1];
                            }
                            if (state.LoadInput.SectionStresses[anchor - 1] > maxY)
                            {
                                maxY = state.LoadInput.SectionStresses[anchor - 1];
                            }
                            sumLoadX = sumLoadX + state.VLastX[anchor - 1] + state.MomentX[anchor - 1];
                            sumLoadY = sumLoadY + state.VLastY[anchor - 1] + state.MomentY[anchor - 1];
                            // Load-weighted centres. Each X is weighted by the Y force and each Y
                            // by the X force, giving the line of action of the resultant shear.
                            loadCenterX += state.LoadInput.SectionStrains[anchor - 1] * (state.VLastY[anchor - 1] + state.MomentY[anchor - 1]);
                            loadCenterY += state.LoadInput.SectionStresses[anchor - 1] * (state.VLastX[anchor - 1] + state.MomentX[anchor - 1]);
                            state.ShearUtilizationX = state.ShearUtilizationX + state.LoadInput.SectionStrains[anchor - 1];
                            state.ShearUtilizationY = state.ShearUtilizationY + state.LoadInput.SectionStresses[anchor - 1];
                        }
                        state.ShearUtilizationX = state.ShearUtilizationX / anchorCount;
                        state.ShearUtilizationY = state.ShearUtilizationY / anchorCount;
                        // For a resultant that is near zero, the 5e-05 tolerance falls back to the
                        // geometric centre and avoids dividing by zero.
                        if (Math.Abs(sumLoadY) < 5e-05)
                        {
                            loadCenterX = state.ShearUtilizationX;
                        }
                        else
                        {
                            loadCenterX /= sumLoadY;
                        }
                        if (Math.Abs(sumLoadX) < 5e-05)
                        {
                            loadCenterY = state.ShearUtilizationY;
                        }
                        else
                        {
                            loadCenterY /= sumLoadX;
                        }
                        // The load direction is measured with 0° as −X and 180° as +X, and 90°
                        // when the Y sum is positive. For example, sums of (+1, +1) give 180 − 45
                        // = 135°.
                        double loadAngle;
                        if (Math.Abs(sumLoadY) < 5e-05)
                        {
                            if (sumLoadX > 0)
                            {
                                loadAngle = 180;
                            }
                            else
                            {
                                loadAngle = 0;
                            }
                        }
                        else if (Math.Abs(sumLoadX) < 5e-05)
                        {
                            if (sumLoadY > 0)
                            {
                                loadAngle = 90;
                            }
                            else
                            {
                                loadAngle = 270;
                            }
                        }
                        else
                        {
                            loadAngle = Math.Atan(Math.Abs(sumLoadY / sumLoadX)) * 180 / Math.PI;
                        }
                        if (sumLoadX > 0 && sumLoadY > 0)
                        {
                            loadAngle = 180 - loadAngle;
                        }
                        if (sumLoadX > 0 && sumLoadY < 0)
                        {
                            loadAngle = 180 + loadAngle;
                        }
                        if (sumLoadX < 0 && sumLoadY < 0)
                        {
                            loadAngle = 360 - loadAngle;
                        }
                        // The eccentricity is the perpendicular distance from the anchor centroid
                        // to the load line. Vertical lines are handled apart because tan(90°) has
                        // no finite value.
                        double eccentricity;
                        if (loadAngle == 90 || loadAngle == 270)
                        {
                            eccentricity = Math.Abs(state.ShearUtilizationX - loadCenterX);
                        }
                        else
                        {
                            double slope = Math.Tan(loadAngle * (Math.PI / 180));
                            eccentricity = Math.Abs(((state.ShearUtilizationX - loadCenterX) * slope - (loadCenterY - state.ShearUtilizationY)) / Math.Sqrt(state.ParentCalculator.Square(slope) + 1));
                        }
                        // The smallest distance from the cluster's outer anchors to the four
                        // edges. C1 and C3 bound X, and C2 and C4 bound Y.
                        double minEdgeDistance = Math.Abs(state.XKoordinateC1 - minX);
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
                        // The edge factor is 0.7 + 0.3 × c / c_cr, capped at 1. For example, c =
                        // 50 and c_cr = 100 give 0.85.
                        state.GeneralInput.ZlbYnsVXF = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                        if (state.GeneralInput.ZlbYnsVXF > 1)
                        {
                            state.GeneralInput.ZlbYnsVXF = 1;
                        }
                        double eccentricityX = Math.Abs(eccentricity * Math.Sin(loadAngle * (Math.PI / 180)));
                        double eccentricityY = Math.Abs(eccentricity * Math.Cos(loadAngle * (Math.PI / 180)));
                        // The eccentricity factors are 1 / (1 + 2e / s_cr). For example, e = 25
                        // and s_cr = 200 give 0.8. An eccentricity of zero gives 1.
                        state.LoadInput.CG0a5it7m = 1 / (1 + 2 * eccentricityX / state.Scrn_Strich);
                        if (state.LoadInput.CG0a5it7m > 1)
                        {
                            state.LoadInput.CG0a5it7m = 1;
                        }
                        state.LoadInput.nI0fksYjp = 1 / (1 + 2 * eccentricityY / state.Scrn_Strich);
                        if (state.LoadInput.nI0fksYjp > 1)
                        {
                            state.LoadInput.nI0fksYjp = 1;
                        }
                        // The prefactor depends on the concrete condition flag (kyaitS or
                        // otherwise) and feeds the group factor for pry-out.
                        if (state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Uncracked)
                        {
                            state.Vorfaktor = 3.2;
                        }
                        else
                        {
                            state.Vorfaktor = 2.3;
                        }
                        state.AnzahlDuebel = state.ExtendedInput.AnchorCountSide2[group - 1];
                        state.LeverArm = state.ExtendedInput.TimeFactor * state.ExtendedInput.DisplacementTolerance / (state.Vorfaktor * Math.Sqrt(state.Hef_Strich * state.ExtendedInput.ResidualTolerance));
                        // The basic group factor is √n − (√n − 1) × Zw^1.5, with a minimum of 1.
                        // For example, n = 4 and Zw = 1 give 1.
                        state.GruppenfaktorNullPryoutTR29 = Math.Sqrt(state.AnzahlDuebel) - (Math.Sqrt(state.AnzahlDuebel) - 1) * Math.Pow(state.LeverArm, 1.5);
                        if (state.GruppenfaktorNullPryoutTR29 < 1)
                        {
                            state.GruppenfaktorNullPryoutTR29 = 1;
                        }
                        DowelDesign.DowelCalculator.ComputeGapFromSelectedMask(state.GeneralInput.IsFailed, group, state.ExtendedInput.AnchorCountSide2[group - 1], state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.ExtendedInput.ElementLoadBlocks, state.Scrn_Strich, ref state.MittlererAchsabstand);
                        // Reduces the group factor toward 1 as the mean spacing nears s_cr.
                        state.ExtendedInput.ZpQtBHFnuc = state.GruppenfaktorNullPryoutTR29 - Math.Sqrt(state.MittlererAchsabstand / state.Scrn_Strich) * (state.GruppenfaktorNullPryoutTR29 - 1);
                        if (state.ExtendedInput.ZpQtBHFnuc < 1)
                        {
                            state.ExtendedInput.ZpQtBHFnuc = 1;
                        }
                        // The group resistance is the product of the base value, area ratio, edge
                        // factor, group factor, both eccentricity factors, gjk and UX2EDqXBC.
                        state.GeneralInput.Damping = state.LoadInput.SectionMaterial * lB_hLttBjXdh * state.GeneralInput.ZlbYnsVXF * state.ExtendedInput.ZpQtBHFnuc * state.LoadInput.CG0a5it7m * state.LoadInput.nI0fksYjp * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                        // The components are stored per cluster so the governing cluster can be
                        // reported afterwards.
                        state.ExtendedInput.BaseResistanceSide2[group - 1] = state.LoadInput.SectionMaterial;
                        state.ExtendedInput.ProjectedAreaSide2[group - 1] = state.LoadInput.SectionLoadX;
                        state.ExtendedInput.ReferenceAreaSide2[group - 1] = state.LoadInput.SectionLoadY;
                        state.ExtendedInput.EdgeFactorSide2[group - 1] = state.GeneralInput.ZlbYnsVXF;
                        state.ExtendedInput.SustainedFactorSide2[group - 1] = state.ExtendedInput.ZpQtBHFnuc;
                        state.ExtendedInput.EccentricityFactorSide2[group - 1] = state.LoadInput.CG0a5it7m;
                        state.ExtendedInput.ThermalRatio[group - 1] = state.LoadInput.nI0fksYjp;
                        state.ExtendedInput.ElasticRatio[group - 1] = state.GeneralInput.Damping;
                        state.GeneralInput.BarSpacing = Math.Sqrt(state.ParentCalculator.Square(sumLoadX) + state.ParentCalculator.Square(sumLoadY));
                        state.ExtendedInput.WorkRatio[group - 1] = state.GeneralInput.BarSpacing;
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            // The seismic reduction is 0.85 for one anchor and 0.75 for groups. It
                            // is combined with RXdtAGkBGn and the ratio ZVAYt85wXm.
                            state.ExtendedInput.PlasticRatio[group - 1] = state.GeneralInput.NodeCount <= 1 ? 0.85 : 0.75;
                            state.FaktorSeis = state.ExtendedInput.PlasticRatio[group - 1] * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
                        }
                        else
                        {
                            state.ExtendedInput.PlasticRatio[group - 1] = 1;
                            state.FaktorSeis = 1;
                        }
                        // The `>=` lets a later case of equal utilisation take over as governing.
                        if (state.ExtendedInput.WorkRatio[group - 1] / (state.FaktorSeis * state.ExtendedInput.ElasticRatio[group - 1] / state.LoadInput.SectionInertia) >= state.LoadInput.SectionNodeList[10])
                        {
                            state.LoadInput.SectionNodeList[10] = state.ExtendedInput.WorkRatio[group - 1] / (state.FaktorSeis * state.ExtendedInput.ElasticRatio[group - 1] / state.LoadInput.SectionInertia);
                            state.ExtendedInput.ModalSectionDepth = group;
                            state.ExtendedInput.IsModalPrimary = true;
                            state.ExtendedInput.ModalSectionWidth = state.Hef_Strich;
                            governingResistance = state.ExtendedInput.ElasticRatio[group - 1];
                            governingBaseValue = state.ExtendedInput.BaseResistanceSide2[group - 1];
                            governingArea = state.ExtendedInput.ProjectedAreaSide2[group - 1];
                            governingReferenceArea = state.ExtendedInput.ReferenceAreaSide2[group - 1];
                            governingAreaRatio = state.ExtendedInput.ProjectedAreaSide2[group - 1] / state.ExtendedInput.ReferenceAreaSide2[group - 1];
                            governingEdgeFactor = state.ExtendedInput.EdgeFactorSide2[group - 1];
                            governingFactorX = state.ExtendedInput.EccentricityFactorSide2[group - 1];
                            governingFactorY = state.ExtendedInput.ThermalRatio[group - 1];
                            governingLoad = state.ExtendedInput.WorkRatio[group - 1];
                            governingSeismicFactor = state.ExtendedInput.PlasticRatio[group - 1];
                        }
                    }
                    else
                    {
                        // Per-anchor check. Each anchor's square of half-spacing, clipped to the
                        // member edges, is added to an integrator. GetWeightSumForId then returns
                        // that anchor's share of the projected area.
                        ElementIntegrator integrator = new ElementIntegrator();
                        int anchorCount = state.ExtendedInput.AnchorCountSide2[group - 1];
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.ElementLoadBlocks[group - 1][k - 1];
                            state.FirstX = Math.Max(state.LoadInput.SectionStrains[anchor - 1] - state.ExtendedInput.ModalStress, state.XKoordinateC1);
                            state.FirstY = Math.Max(state.LoadInput.SectionStresses[anchor - 1] - state.ExtendedInput.ModalStress, state.YKoordinateC4);
                            state.SecondX = Math.Min(state.LoadInput.SectionStrains[anchor - 1] + state.ExtendedInput.ModalStress, state.XKoordinateC3);
                            state.SecondY = Math.Min(state.LoadInput.SectionStresses[anchor - 1] + state.ExtendedInput.ModalStress, state.YKoordinateC2);
                            integrator.AddElement(anchor, state.FirstX, state.FirstY, state.SecondX, state.SecondY);
                        }
                        state.ExtendedInput.IsModalPrimary = false;
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.ElementLoadBlocks[group - 1][k - 1];
                            int nearEdgeCount = 0;
                            double maxEdgeDistance = 0;
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) <= state.ExtendedInput.ModalStress)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1);
                                }
                            }
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) <= state.ExtendedInput.ModalStress)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2);
                                }
                            }
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) <= state.ExtendedInput.ModalStress)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3);
                                }
                            }
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) <= state.ExtendedInput.ModalStress)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4);
                                }
                            }
                            // An anchor within half-spacing of three or more edges gets its
                            // embedment, base value and critical distances scaled down by its
                            // largest such edge distance.
                            if (nearEdgeCount >= 3)
                            {
                                state.Hef_Strich = state.GeneralInput.MomentCapacity * maxEdgeDistance / state.ExtendedInput.ModalStress;
                                state.LoadInput.SectionMaterial = state.NorkpHerausziehenTR29Original * state.Hef_Strich / state.GeneralInput.MomentCapacity;
                                state.Ccrn_Strich = maxEdgeDistance;
                                state.Scrn_Strich = 2 * maxEdgeDistance;
                            }
                            else
                            {
                                state.Scrn_Strich = lE_RealValue55;
                                state.Ccrn_Strich = state.ExtendedInput.ModalStress;
                                state.Hef_Strich = state.GeneralInput.MomentCapacity;
                                state.LoadInput.SectionMaterial = state.NorkpHerausziehenTR29Original;
                            }
                            double projectedArea = integrator.GetWeightSumForId(anchor);
                            double referenceArea = state.ParentCalculator.Square(state.Scrn_Strich);
                            double areaRatio = projectedArea / referenceArea;
                            // If no edge is closer than c_cr, the distance stays at 999999 and the
                            // factor caps at 1.
                            double minEdgeDistance = 999999;
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1);
                            }
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3);
                            }
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2);
                            }
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4);
                            }
                            double edgeFactor = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                            if (edgeFactor > 1)
                            {
                                edgeFactor = 1;
                            }
                            // There is no group effect in the per-anchor check, so the group and
                            // eccentricity factors are fixed at 1.
                            state.ExtendedInput.ZpQtBHFnuc = 1;
                            double resistance = state.LoadInput.SectionMaterial * areaRatio * edgeFactor * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                            state.ExtendedInput.ConfinementRatio[anchor - 1] = state.LoadInput.SectionMaterial;
                            state.ExtendedInput.ShrinkageRatio[anchor - 1] = projectedArea;
                            state.ExtendedInput.AnchorReferenceAreaSide2[anchor - 1] = referenceArea;
                            state.ExtendedInput.ModalScratchZ[anchor - 1] = edgeFactor;
                            state.ExtendedInput.ElementFlags[anchor - 1] = 1;
                            state.ExtendedInput.ModeShapeIndex[anchor - 1] = 1;
                            state.ExtendedInput.AnchorCompressionFactorSide2[anchor - 1] = 1;
                            state.ExtendedInput.DisplacementRatio[anchor - 1] = resistance;
                            state.ExtendedInput.StiffnessRatio[anchor - 1] = resultantLoads[anchor - 1];
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.ExtendedInput.ForceRatio[anchor - 1] = state.GeneralInput.NodeCount <= 1 ? 0.85 : 0.75;
                            }
                            else
                            {
                                state.ExtendedInput.ForceRatio[anchor - 1] = 1;
                            }
                            if (state.ExtendedInput.IsModalConverged)
                            {
                                state.FaktorSeis = state.ExtendedInput.ForceRatio[anchor - 1] * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
                            }
                            else
                            {
                                state.FaktorSeis = 1;
                            }
                            if (state.ExtendedInput.StiffnessRatio[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.DisplacementRatio[anchor - 1] / state.LoadInput.SectionInertia) >= state.LoadInput.SectionNodeList[10])
                            {
                                state.LoadInput.SectionNodeList[10] = state.ExtendedInput.StiffnessRatio[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.DisplacementRatio[anchor - 1] / state.LoadInput.SectionInertia);
                                lE_iBLhUSYpOW = anchor;
                                state.ExtendedInput.IsModalPrimary = false;
                                state.ExtendedInput.ModalSectionWidth = state.Hef_Strich;
                                governingResistance = state.ExtendedInput.DisplacementRatio[anchor - 1];
                                governingBaseValue = state.ExtendedInput.ConfinementRatio[anchor - 1];
                                governingArea = state.ExtendedInput.ShrinkageRatio[anchor - 1];
                                governingReferenceArea = state.ExtendedInput.AnchorReferenceAreaSide2[anchor - 1];
                                governingAreaRatio = state.ExtendedInput.ShrinkageRatio[anchor - 1] / state.ExtendedInput.AnchorReferenceAreaSide2[anchor - 1];
                                governingEdgeFactor = state.ExtendedInput.ModalScratchZ[anchor - 1];
                                governingFactorX = state.ExtendedInput.ModeShapeIndex[anchor - 1];
                                governingFactorY = state.ExtendedInput.AnchorCompressionFactorSide2[anchor - 1];
                                governingLoad = state.ExtendedInput.StiffnessRatio[anchor - 1];
                                governingSeismicFactor = state.ExtendedInput.ForceRatio[anchor - 1];
                            }
                        }
                    }
                }
            }

            // Pry-out uses s_cr = 3 × hef and c_cr = 1.5 × hef. The grouping below clusters
            // anchors by that spacing.
            if (state.ExtendedInput.IsModalValid)
            {
                state.GeneralInput.Oqfhq83bTP = 3 * state.GeneralInput.MomentCapacity;
                state.GeneralInput.i9MhWTZFMv = 1.5 * state.GeneralInput.MomentCapacity;
            }
            if (state.GeneralInput.NodeCount == 1)
            {
                state.ExtendedInput.NodeCounter = 1;
                state.ExtendedInput.AnchorCountSide1[0] = 1;
                state.ExtendedInput.ElementDampingBlocks[0][0] = 1;
            }
            else
            {
                state.KSteuer = 1;
                DowelDesign.DowelCalculator.BuildDowelGroups(state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.GeneralInput.StepStrains, state.GeneralInput.StepMoments, state.GeneralInput.Oqfhq83bTP, state.GeneralInput.NodeCount, state.KSteuer, ref state.ExtendedInput.NodeCounter, ref state.ExtendedInput.AnchorCountSide1, ref state.ExtendedInput.ElementDampingBlocks);
            }
            for (int i = 1; i <= 9; i++)
            {
                state.ExtendedInput.ModalFlags[i - 1] = false;
            }
            int pryoutGroupCount = state.ExtendedInput.NodeCounter;
            for (int group = 1; group <= pryoutGroupCount; group++)
            {
                // The pry-out base value is reset for each cluster because the steps below change
                // it in place.
                state.LoadInput.SectionMaterial = state.NorkcPryoutOriginal;
                DowelDesign.DowelCalculator.FlagCrossingPairs(group, state.ExtendedInput.AnchorCountSide1, state.ExtendedInput.ElementDampingBlocks, state.VLastX, state.VLastY, state.MomentX, state.MomentY, state.VLastXD1, state.VLastYD1, state.MomentXGroup1, state.MomentYGroup1, state.VLastXD2, state.VLastYD2, state.MomentXGroup2, state.MomentYGroup2, crossingLoadsX, crossingLoadsY, ref state.ExtendedInput.ModalFlags);
                if (!state.ExtendedInput.ModalFlags[group - 1])
                {
                    state.ExtendedInput.IsModalPrimary = true;
                    // Unlike pull-out (flag 1), the three-edge special case is off here.
                    state.SteuerungSonderfallDreiRaender = 0;
                    DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.GeneralInput.Oqfhq83bTP, state.GeneralInput.i9MhWTZFMv, state.GeneralInput.MomentCapacity, state.GeneralInput.StepSize, state.GeneralInput.MinimumLoad, state.GeneralInput.MaximumLoad, state.GeneralInput.LoadIncrement, state.ExtendedInput.AnchorCountSide1, state.ExtendedInput.ElementDampingBlocks, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.LoadInput.SectionMaterial);
                    state.KSteuer = 1;
                    DowelDesign.DowelCalculator.ComputeOverlapRatio(state.GeneralInput.StepStrains, state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.GeneralInput.NodeCount, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.AnchorCountSide1, state.ExtendedInput.ElementDampingBlocks, ref state.LoadInput.SectionLoadX, ref state.LoadInput.SectionLoadY, ref lB_hLttBjXdh);
                    double minX = 999999;
                    double minY = 999999;
                    double maxX = -999999;
                    double maxY = -999999;
                    double sumLoadX = 0;
                    double sumLoadY = 0;
                    state.ShearUtilizationX = 0;
                    state.ShearUtilizationY = 0;
                    double loadCenterX = 0;
                    double loadCenterY = 0;
                    int anchorCount = state.ExtendedInput.AnchorCountSide1[group - 1];
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        int anchor = state.ExtendedInput.ElementDampingBlocks[group - 1][k - 1];
                        if (state.LoadInput.SectionStrains[anchor - 1] < minX)
                        {
                            minX = state.LoadInput.SectionStrains[anchor - 1];
                        }
                        if (state.LoadInput.SectionStrains[anchor - 1] > maxX)
                        {
                            maxX = state.LoadInput.SectionStrains[anchor - 1];
                        }
                        if (state.LoadInput.SectionStresses[anchor - 1] < minY)
                        {
                            minY = state.LoadInput.SectionStresses[anchor - 1];
                        }
                        if (state.LoadInput.SectionStresses[anchor - 1] > maxY)
                        {
                            maxY = state.LoadInput.SectionStresses[anchor - 1];
                        }
                        sumLoadX = sumLoadX + state.VLastX[anchor - 1] + state.MomentX[anchor - 1];
                        sumLoadY = sumLoadY + state.VLastY[anchor - 1] + state.MomentY[anchor - 1];
                        loadCenterX += state.LoadInput.SectionStrains[anchor - 1] * (state.VLastY[anchor - 1] + state.MomentY[anchor - 1]);
                        loadCenterY += state.LoadInput.SectionStresses[anchor - 1] * (state.VLastX[anchor - 1] + state.MomentX[anchor - 1]);
                        state.ShearUtilizationX = state.ShearUtilizationX + state.LoadInput.SectionStrains[anchor - 1];
                        state.ShearUtilizationY = state.ShearUtilizationY + state.LoadInput.SectionStresses[anchor - 1];
                    }
                    state.ShearUtilizationX = state.ShearUtilizationX / anchorCount;
                    state.ShearUtilizationY = state.ShearUtilizationY / anchorCount;
                    if (Math.Abs(sumLoadY) < 5e-05)
                    {
                        loadCenterX = state.ShearUtilizationX;
                    }
                    else
                    {
                        loadCenterX /= sumLoadY;
                    }
                    if (Math.Abs(sumLoadX) < 5e-05)
                    {
                        loadCenterY = state.ShearUtilizationY;
                    }
                    else
                    {
                        loadCenterY /= sumLoadX;
                    }
                    double loadAngle;
                    if (Math.Abs(sumLoadY) < 5e-05)
                    {
                        if (sumLoadX > 0)
                        {
                            loadAngle = 180;
                        }
                        else
                        {
                            loadAngle = 0;
                        }
                    }
                    else if (Math.Abs(sumLoadX) < 5e-05)
                    {
                        if (sumLoadY > 0)
                        {
                            loadAngle = 90;
                        }
                        else
                        {
                            loadAngle = 270;
                        }
                    }
                    else
                    {
                        loadAngle = Math.Atan(Math.Abs(sumLoadY / sumLoadX)) * 180 / Math.PI;
                    }
                    if (sumLoadX > 0 && sumLoadY > 0)
                    {
                        loadAngle = 180 - loadAngle;
                    }
                    if (sumLoadX > 0 && sumLoadY < 0)
                    {
                        loadAngle = 180 + loadAngle;
                    }
                    if (sumLoadX < 0 && sumLoadY < 0)
                    {
                        loadAngle = 360 - loadAngle;
                    }
                    double eccentricity;
                    if (loadAngle == 90 || loadAngle == 270)
                    {
                        eccentricity = Math.Abs(state.ShearUtilizationX - loadCenterX);
                    }
                    else
                    {
                        double slope = Math.Tan(loadAngle * (Math.PI / 180));
                        eccentricity = Math.Abs(((state.ShearUtilizationX - loadCenterX) * slope - (loadCenterY - state.ShearUtilizationY)) / Math.Sqrt(state.ParentCalculator.Square(slope) + 1));
                    }
                    double minEdgeDistance = Math.Abs(state.XKoordinateC1 - minX);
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
                    state.GeneralInput.ZlbYnsVXF = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                    if (state.GeneralInput.ZlbYnsVXF > 1)
                    {
                        state.GeneralInput.ZlbYnsVXF = 1;
                    }
                    double eccentricityX = Math.Abs(eccentricity * Math.Sin(loadAngle * (Math.PI / 180)));
                    double eccentricityY = Math.Abs(eccentricity * Math.Cos(loadAngle * (Math.PI / 180)));
                    state.LoadInput.CG0a5it7m = 1 / (1 + 2 * eccentricityX / state.Scrn_Strich);
                    if (state.LoadInput.CG0a5it7m > 1)
                    {
                        state.LoadInput.CG0a5it7m = 1;
                    }
                    state.LoadInput.nI0fksYjp = 1 / (1 + 2 * eccentricityY / state.Scrn_Strich);
                    if (state.LoadInput.nI0fksYjp > 1)
                    {
                        state.LoadInput.nI0fksYjp = 1;
                    }
                    // The pry-out group resistance has no group factor, unlike pull-out.
                    state.GeneralInput.Damping = state.LoadInput.SectionMaterial * lB_hLttBjXdh * state.GeneralInput.ZlbYnsVXF * state.LoadInput.CG0a5it7m * state.LoadInput.nI0fksYjp * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                    // For the f2wYldGIfF and dimension pairs listed here, a fixed base value
                    // scaled by √(strength ratio) replaces the computed one. That ratio is
                    // relative to class 25. An unlisted class leaves strengthFactor at 0 and the
                    // resistance at zero.
                    if (lE_IntValue14 == 3298)
                    {
                        if ((state.GeneralInput.ShearCapacity == 10 && state.GeneralInput.MomentCapacity == 39) || (state.GeneralInput.ShearCapacity == 20 && state.GeneralInput.MomentCapacity == 80))
                        {
                            double strengthFactor = 0;
                            double strengthClass = state.ExtendedInput.ResidualTolerance;
                            if (strengthClass == 25)
                            {
                                strengthFactor = 1;
                            }
                            else if (strengthClass == 30)
                            {
                                strengthFactor = Math.Sqrt(1.2);
                            }
                            else if (strengthClass == 37)
                            {
                                strengthFactor = Math.Sqrt(1.48);
                            }
                            else if (strengthClass == 45)
                            {
                                strengthFactor = Math.Sqrt(1.8);
                            }
                            else if (strengthClass == 50)
                            {
                                strengthFactor = Math.Sqrt(2);
                            }
                            else if (strengthClass == 55)
                            {
                                strengthFactor = Math.Sqrt(2.2);
                            }
                            else if (strengthClass == 60)
                            {
                                strengthFactor = Math.Sqrt(2.4);
                            }
                            if (state.GeneralInput.ShearCapacity == 10 && state.GeneralInput.MomentCapacity == 39)
                            {
                                state.GeneralInput.Damping = strengthFactor * 12 * lB_hLttBjXdh * state.GeneralInput.ZlbYnsVXF * state.LoadInput.CG0a5it7m * state.LoadInput.nI0fksYjp * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                            }
                            if (state.GeneralInput.ShearCapacity == 20 && state.GeneralInput.MomentCapacity == 80)
                            {
                                state.GeneralInput.Damping = strengthFactor * 68.7 * lB_hLttBjXdh * state.GeneralInput.ZlbYnsVXF * state.LoadInput.CG0a5it7m * state.LoadInput.nI0fksYjp * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                            }
                        }
                    }
                    state.ExtendedInput.ModalScratchC[group - 1] = state.LoadInput.SectionMaterial;
                    state.ExtendedInput.ModalScratchD[group - 1] = state.LoadInput.SectionLoadX;
                    state.ExtendedInput.ModalScratchE[group - 1] = state.LoadInput.SectionLoadY;
                    state.ExtendedInput.ModalScratchF[group - 1] = state.GeneralInput.ZlbYnsVXF;
                    state.ExtendedInput.ModalScratchG[group - 1] = state.LoadInput.CG0a5it7m;
                    state.ExtendedInput.ModalScratchH[group - 1] = state.LoadInput.nI0fksYjp;
                    state.ExtendedInput.ArcLengthScratch[group - 1] = state.GeneralInput.Damping;
                    state.GeneralInput.BarSpacing = Math.Sqrt(state.ParentCalculator.Square(sumLoadX) + state.ParentCalculator.Square(sumLoadY));
                    state.ExtendedInput.IncrementScratch[group - 1] = state.GeneralInput.BarSpacing;
                    if (state.ExtendedInput.IsModalConverged)
                    {
                        state.ExtendedInput.ArcLengthFactor[group - 1] = state.GeneralInput.NodeCount <= 1 ? 0.85 : 0.75;
                        state.FaktorSeis = state.ExtendedInput.ArcLengthFactor[group - 1] * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
                    }
                    else
                    {
                        state.ExtendedInput.ArcLengthFactor[group - 1] = 1;
                        state.FaktorSeis = 1;
                    }
                    if (state.ExtendedInput.IncrementScratch[group - 1] / (state.FaktorSeis * state.ExtendedInput.ArcLengthScratch[group - 1] / state.LoadInput.SectionInertia) >= state.LoadInput.SectionNodeList[10])
                    {
                        state.LoadInput.SectionNodeList[10] = state.ExtendedInput.IncrementScratch[group - 1] / (state.FaktorSeis * state.ExtendedInput.ArcLengthScratch[group - 1] / state.LoadInput.SectionInertia);
                        state.ExtendedInput.ModalSectionDepth = group;
                        state.ExtendedInput.IsModalPrimary = true;
                        state.ExtendedInput.ModalSectionWidth = state.Hef_Strich;
                        governingResistance = state.ExtendedInput.ArcLengthScratch[group - 1];
                        governingBaseValue = state.ExtendedInput.ModalScratchC[group - 1];
                        governingArea = state.ExtendedInput.ModalScratchD[group - 1];
                        governingReferenceArea = state.ExtendedInput.ModalScratchE[group - 1];
                        governingAreaRatio = state.LoadInput.SectionLoadX / state.LoadInput.SectionLoadY;
                        governingEdgeFactor = state.ExtendedInput.ModalScratchF[group - 1];
                        governingFactorX = state.ExtendedInput.ModalScratchG[group - 1];
                        governingFactorY = state.ExtendedInput.ModalScratchH[group - 1];
                        governingLoad = state.ExtendedInput.IncrementScratch[group - 1];
                        governingSeismicFactor = state.ExtendedInput.ArcLengthFactor[group - 1];
                        // xwahdWPjJV marks that pry-out, not pull-out, set the governing values.
                        state.ExtendedInput.HasModalDamping = true;
                    }
                }
                else
                {
                    ElementIntegrator integrator = new ElementIntegrator();
                    int anchorCount = state.ExtendedInput.AnchorCountSide1[group - 1];
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        int anchor = state.ExtendedInput.ElementDampingBlocks[group - 1][k - 1];
                        state.FirstX = Math.Max(state.LoadInput.SectionStrains[anchor - 1] - state.GeneralInput.i9MhWTZFMv, state.XKoordinateC1);
                        state.FirstY = Math.Max(state.LoadInput.SectionStresses[anchor - 1] - state.GeneralInput.i9MhWTZFMv, state.YKoordinateC4);
                        state.SecondX = Math.Min(state.LoadInput.SectionStrains[anchor - 1] + state.GeneralInput.i9MhWTZFMv, state.XKoordinateC3);
                        state.SecondY = Math.Min(state.LoadInput.SectionStresses[anchor - 1] + state.GeneralInput.i9MhWTZFMv, state.YKoordinateC2);
                        integrator.AddElement(anchor, state.FirstX, state.FirstY, state.SecondX, state.SecondY);
                    }
                    state.ExtendedInput.IsModalPrimary = false;
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        // Reset for each anchor because the three-edge case scales it by (hef′ /
                        // hef)^1.5.
                        state.LoadInput.SectionMaterial = state.NorkcPryoutOriginal;
                        int anchor = state.ExtendedInput.ElementDampingBlocks[group - 1][k - 1];
                        int nearEdgeCount = 0;
                        double maxEdgeDistance = 0;
                        if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) <= state.GeneralInput.i9MhWTZFMv)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1);
                            }
                        }
                        if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) <= state.GeneralInput.i9MhWTZFMv)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2);
                            }
                        }
                        if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) <= state.GeneralInput.i9MhWTZFMv)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3);
                            }
                        }
                        if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) <= state.GeneralInput.i9MhWTZFMv)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4);
                            }
                        }
                        if (nearEdgeCount >= 3)
                        {
                            state.Hef_Strich = state.GeneralInput.MomentCapacity * maxEdgeDistance / state.GeneralInput.i9MhWTZFMv;
                            state.Scrn_Strich = 3 * state.Hef_Strich;
                            state.Ccrn_Strich = 1.5 * state.Hef_Strich;
                            // For example, halving hef scales the base value by 0.5^1.5 ≈ 0.354.
                            state.LoadInput.SectionMaterial = state.LoadInput.SectionMaterial * Math.Pow(state.Hef_Strich, 1.5) / Math.Pow(state.GeneralInput.MomentCapacity, 1.5);
                        }
                        else
                        {
                            state.Scrn_Strich = state.GeneralInput.Oqfhq83bTP;
                            state.Ccrn_Strich = state.GeneralInput.i9MhWTZFMv;
                            state.Hef_Strich = state.GeneralInput.MomentCapacity;
                        }
                        double projectedArea = integrator.GetWeightSumForId(anchor);
                        double referenceArea = state.ParentCalculator.Square(state.Scrn_Strich);
                        double areaRatio = projectedArea / referenceArea;
                        double minEdgeDistance = 999999;
                        if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC1);
                        }
                        if (Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.LoadInput.SectionStrains[anchor - 1] - state.XKoordinateC3);
                        }
                        if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC2);
                        }
                        if (Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) < state.Ccrn_Strich && Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.LoadInput.SectionStresses[anchor - 1] - state.YKoordinateC4);
                        }
                        double edgeFactor = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                        if (edgeFactor > 1)
                        {
                            edgeFactor = 1;
                        }
                        double resistance = state.LoadInput.SectionMaterial * areaRatio * edgeFactor * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                        if (lE_IntValue14 == 3298)
                        {
                            if ((state.GeneralInput.ShearCapacity == 10 && state.GeneralInput.MomentCapacity == 39) || (state.GeneralInput.ShearCapacity == 20 && state.GeneralInput.MomentCapacity == 80))
                            {
                                double strengthFactor = 0;
                                double strengthClass = state.ExtendedInput.ResidualTolerance;
                                if (strengthClass == 25)
                                {
                                    strengthFactor = 1;
                                }
                                else if (strengthClass == 30)
                                {
                                    strengthFactor = Math.Sqrt(1.2);
                                }
                                else if (strengthClass == 37)
                                {
                                    strengthFactor = Math.Sqrt(1.48);
                                }
                                else if (strengthClass == 45)
                                {
                                    strengthFactor = Math.Sqrt(1.8);
                                }
                                else if (strengthClass == 50)
                                {
                                    strengthFactor = Math.Sqrt(2);
                                }
                                else if (strengthClass == 55)
                                {
                                    strengthFactor = Math.Sqrt(2.2);
                                }
                                else if (strengthClass == 60)
                                {
                                    strengthFactor = Math.Sqrt(2.4);
                                }
                                if (state.GeneralInput.ShearCapacity == 10 && state.GeneralInput.MomentCapacity == 39)
                                {
                                    resistance = strengthFactor * 12 * areaRatio * edgeFactor * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                                }
                                if (state.GeneralInput.ShearCapacity == 20 && state.GeneralInput.MomentCapacity == 80)
                                {
                                    resistance = strengthFactor * 68.7 * areaRatio * edgeFactor * state.GeneralInput.He4hX962gl * state.GeneralInput.PoissonRatio;
                                }
                            }
                        }
                        state.ExtendedInput.ModalScratchK[anchor - 1] = state.LoadInput.SectionMaterial;
                        state.ExtendedInput.ModalScratchL[anchor - 1] = projectedArea;
                        state.ExtendedInput.ModalScratchM[anchor - 1] = referenceArea;
                        state.ExtendedInput.ModalScratchN[anchor - 1] = edgeFactor;
                        state.ExtendedInput.AnchorEccentricityFactorSide1[anchor - 1] = 1;
                        state.ExtendedInput.AnchorCompressionFactorSide1[anchor - 1] = 1;
                        state.ExtendedInput.ModalScratchX[anchor - 1] = resistance;
                        state.ExtendedInput.ModalScratchR[anchor - 1] = resultantLoads[anchor - 1];
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            state.ExtendedInput.ModalScratchU[anchor - 1] = state.GeneralInput.NodeCount <= 1 ? 0.85 : 0.75;
                        }
                        else
                        {
                            state.ExtendedInput.ModalScratchU[anchor - 1] = 1;
                        }
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            state.FaktorSeis = state.ExtendedInput.ModalScratchU[anchor - 1] * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
                        }
                        else
                        {
                            state.FaktorSeis = 1;
                        }
                        if (state.ExtendedInput.ModalScratchR[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.ModalScratchX[anchor - 1] / state.LoadInput.SectionInertia) >= state.LoadInput.SectionNodeList[10])
                        {
                            state.LoadInput.SectionNodeList[10] = state.ExtendedInput.ModalScratchR[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.ModalScratchX[anchor - 1] / state.LoadInput.SectionInertia);
                            lE_iBLhUSYpOW = anchor;
                            state.ExtendedInput.IsModalPrimary = false;
                            state.ExtendedInput.ModalSectionWidth = state.Hef_Strich;
                            governingResistance = state.ExtendedInput.ModalScratchX[anchor - 1];
                            governingBaseValue = state.ExtendedInput.ModalScratchK[anchor - 1];
                            governingArea = state.ExtendedInput.ModalScratchL[anchor - 1];
                            governingReferenceArea = state.ExtendedInput.ModalScratchM[anchor - 1];
                            governingAreaRatio = governingArea / governingReferenceArea;
                            governingEdgeFactor = state.ExtendedInput.ModalScratchN[anchor - 1];
                            governingFactorX = state.ExtendedInput.AnchorEccentricityFactorSide1[anchor - 1];
                            governingFactorY = state.ExtendedInput.AnchorCompressionFactorSide1[anchor - 1];
                            governingLoad = state.ExtendedInput.ModalScratchR[anchor - 1];
                            governingSeismicFactor = state.ExtendedInput.ModalScratchU[anchor - 1];
                            state.ExtendedInput.HasModalDamping = true;
                        }
                    }
                }
            }

            // Writes back the governing pull-out or pry-out values. These overwrite scratch fields
            // used during the loops.
            state.GeneralInput.Damping = governingResistance;
            state.LoadInput.SectionMaterial = governingBaseValue;
            state.LoadInput.SectionLoadX = governingArea;
            state.LoadInput.SectionLoadY = governingReferenceArea;
            lB_hLttBjXdh = governingAreaRatio;
            state.GeneralInput.ZlbYnsVXF = governingEdgeFactor;
            state.LoadInput.CG0a5it7m = governingFactorX;
            state.LoadInput.nI0fksYjp = governingFactorY;
            state.GeneralInput.BarSpacing = governingLoad;
            lE_gku = governingSeismicFactor;
            // Edge distances for edges 1–4. A value above 999998.9 means there is no edge, and
            // that edge is skipped.
            state.CoverDistances[0] = state.GeneralInput.StepSize;
            state.CoverDistances[1] = state.GeneralInput.MinimumLoad;
            state.CoverDistances[2] = state.GeneralInput.MaximumLoad;
            state.CoverDistances[3] = state.GeneralInput.LoadIncrement;
            DowelDesign.DowelCalculator.BuildDowelRows(state.LoadInput.SectionStrains, state.LoadInput.SectionStresses, state.ExtendedInput.ActiveFlagsList, state.ExtendedInput.ConvergedFlagsList, state.XKoordinateC1, state.YKoordinateC2, state.XKoordinateC3, state.YKoordinateC4, state.GeneralInput.StepSize, state.GeneralInput.MinimumLoad, state.GeneralInput.MaximumLoad, state.GeneralInput.LoadIncrement, state.GeneralInput.NodeCount, ref lE_IntVector02, ref state.ExtendedInput.GlobalStiffnessRows, ref state.ExtendedInput.GlobalStiffnessCube);

            int maxXInt = -999999;
            int minXInt = 999999;
            int maxYInt = -999999;
            int minYInt = 999999;
            // Integer grid positions of the anchors, used to classify the layout shape.
            for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
            {
                if (state.XdInteger[i - 1] < minXInt)
                {
                    minXInt = state.XdInteger[i - 1];
                }
                if (state.XdInteger[i - 1] > maxXInt)
                {
                    maxXInt = state.XdInteger[i - 1];
                }
                if (state.YdInteger[i - 1] < minYInt)
                {
                    minYInt = state.YdInteger[i - 1];
                }
                if (state.YdInteger[i - 1] > maxYInt)
                {
                    maxYInt = state.YdInteger[i - 1];
                }
            }
            int cornerCount = 0;
            for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
            {
                if ((state.XdInteger[i - 1] == minXInt && state.YdInteger[i - 1] == maxYInt)
                    || (state.XdInteger[i - 1] == maxXInt && state.YdInteger[i - 1] == maxYInt)
                    || (state.XdInteger[i - 1] == maxXInt && state.YdInteger[i - 1] == minYInt)
                    || (state.XdInteger[i - 1] == minXInt && state.YdInteger[i - 1] == minYInt))
                {
                    cornerCount++;
                }
            }
            bool isRectangularLayout;
            // Rectangular means that all four bounding-box corners hold an anchor.
            if (cornerCount == 4)
            {
                isRectangularLayout = true;
            }
            else
            {
                isRectangularLayout = false;
            }
            bool limitOppositeLoads;
            if (!isRectangularLayout && (state.GeneralInput.NodeCount == 6 || state.GeneralInput.NodeCount == 8))
            {
                limitOppositeLoads = true;
            }
            else
            {
                limitOppositeLoads = false;
            }
            int unrestrainedCount = 0;
            bool isEightAnchorSpecial = false;
            for (int i = 1; i <= state.GeneralInput.NodeCount; i++)
            {
                if (!state.ExtendedInput.ActiveFlagsList[i - 1] && !state.ExtendedInput.ConvergedFlagsList[i - 1])
                {
                    unrestrainedCount++;
                }
            }
            // Eight anchors with five having neither restraint flag count as a special layout, not
            // a rectangle.
            if (state.GeneralInput.NodeCount == 8 && unrestrainedCount == 5)
            {
                isRectangularLayout = false;
                isEightAnchorSpecial = true;
            }
            // Three anchors count as triangular only when they are not all on one row or column.
            if (state.GeneralInput.NodeCount == 3)
            {
                if (maxXInt == minXInt || maxYInt == minYInt)
                {
                    isTriangularLayout = false;
                }
                else
                {
                    isTriangularLayout = true;
                }
            }
            bool isFourAnchorLayout;
            if (!isRectangularLayout && state.GeneralInput.NodeCount == 4)
            {
                isFourAnchorLayout = true;
            }
            else
            {
                isFourAnchorLayout = false;
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.CoverDistances[edge - 1] > 999998.9)
                {
                    int emptyGroupCount = lE_IntVector02[edge - 1];
                    for (int group = 1; group <= emptyGroupCount; group++)
                    {
                        state.VXKantenbruch[edge - 1][group - 1] = 0;
                        state.VYKantenbruch[edge - 1][group - 1] = 0;
                        state.ExtendedInput.WorkHistory[edge - 1][group - 1] = 0;
                        state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = 0;
                    }
                }
                else
                {
                    for (int k = 1; k <= 9; k++)
                    {
                        state.VRandX[k - 1] = 0;
                        state.VRandY[k - 1] = 0;
                        // Temporary copies, so dropping loads for one edge does not affect another
                        // edge.
                        state.VLastXTemp[k - 1] = state.VLastX[k - 1];
                        state.VLastYTemp[k - 1] = state.VLastY[k - 1];
                        state.VMtXTemp[k - 1] = state.MomentX[k - 1];
                        state.VMtYTemp[k - 1] = state.MomentY[k - 1];
                    }
                    // For these irregular layouts, any anchor load pointing away from the current
                    // edge is dropped before distribution. The sign tested depends on the edge
                    // side.
                    if (limitOppositeLoads || isFourAnchorLayout || isEightAnchorSpecial || isTriangularLayout)
                    {
                        switch (edge)
                        {
                            case 1:
                                for (int k = 1; k <= 9; k++)
                                {
                                    if (state.VLastXTemp[k - 1] + state.VMtXTemp[k - 1] > 0)
                                    {
                                        state.VLastXTemp[k - 1] = 0;
                                        state.VMtXTemp[k - 1] = 0;
                                    }
                                }
                                break;
                            case 2:
                                for (int k = 1; k <= 9; k++)
                                {
                                    if (state.VLastYTemp[k - 1] + state.VMtYTemp[k - 1] < 0)
                                    {
                                        state.VLastYTemp[k - 1] = 0;
                                        state.VMtYTemp[k - 1] = 0;
                                    }
                                }
                                break;
                            case 3:
                                for (int k = 1; k <= 9; k++)
                                {
                                    if (state.VLastXTemp[k - 1] + state.VMtXTemp[k - 1] < 0)
                                    {
                                        state.VLastXTemp[k - 1] = 0;
                                        state.VMtXTemp[k - 1] = 0;
                                    }
                                }
                                break;
                            case 4:
                                for (int k = 1; k <= 9; k++)
                                {
                                    if (state.VLastYTemp[k - 1] + state.VMtYTemp[k - 1] > 0)
                                    {
                                        state.VLastYTemp[k - 1] = 0;
                                        state.VMtYTemp[k - 1] = 0;
                                    }
                                }
                                break;
                        }
                    }
                    int groupCount = lE_IntVector02[edge - 1];
                    for (int group = 1; group <= groupCount; group++)
                    {
                        state.NrGruppe = group;
                        if (edge == 1 || edge == 3)
                        {
                            DowelDesign.DowelCalculator.DistributeLoadToDowels(edge, state.GeneralInput.NodeCount, isRectangularLayout, state.LoadInput.SectionStresses, state.VLastXTemp, state.VMtXTemp, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref state.VRandX);
                        }
                        else
                        {
                            DowelDesign.DowelCalculator.DistributeLoadToDowels(edge, state.GeneralInput.NodeCount, isRectangularLayout, state.LoadInput.SectionStrains, state.VLastYTemp, state.VMtYTemp, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref state.VRandY);
                        }
                        for (int anchor = 1; anchor <= state.GeneralInput.NodeCount; anchor++)
                        {
                            bool inGroup = false;
                            int memberCount = state.ExtendedInput.GlobalStiffnessRows[edge - 1][group - 1];
                            for (int member = 1; member <= memberCount; member++)
                            {
                                if (anchor == state.ExtendedInput.GlobalStiffnessCube[edge - 1][group - 1][member - 1])
                                {
                                    inGroup = true;
                                }
                            }
                            // Non-members carry nothing toward the edge. The parallel component
                            // always takes every anchor's full load.
                            if (edge == 1 || edge == 3)
                            {
                                if (!inGroup)
                                {
                                    state.VRandX[anchor - 1] = 0;
                                }
                                state.VRandY[anchor - 1] = state.VLastY[anchor - 1] + state.MomentY[anchor - 1];
                            }
                            else
                            {
                                if (!inGroup)
                                {
                                    state.VRandY[anchor - 1] = 0;
                                }
                                state.VRandX[anchor - 1] = state.VLastX[anchor - 1] + state.MomentX[anchor - 1];
                            }
                        }
                        if (edge == 1 || edge == 3)
                        {
                            for (int anchor = 1; anchor <= state.GeneralInput.NodeCount; anchor++)
                            {
                                // The normal component sums all anchors after zeroing. The
                                // parallel component counts members only.
                                state.VXKantenbruch[edge - 1][group - 1] = state.VXKantenbruch[edge - 1][group - 1] + state.VRandX[anchor - 1];
                                bool inGroup = false;
                                int memberCount = state.ExtendedInput.GlobalStiffnessRows[edge - 1][group - 1];
                                for (int member = 1; member <= memberCount; member++)
                                {
                                    if (anchor == state.ExtendedInput.GlobalStiffnessCube[edge - 1][group - 1][member - 1])
                                    {
                                        inGroup = true;
                                    }
                                }
                                if (inGroup)
                                {
                                    state.VYKantenbruch[edge - 1][group - 1] = state.VYKantenbruch[edge - 1][group - 1] + state.VLastY[anchor - 1] + state.MomentY[anchor - 1];
                                }
                            }
                        }
                        else
                        {
                            for (int anchor = 1; anchor <= state.GeneralInput.NodeCount; anchor++)
                            {
                                state.VYKantenbruch[edge - 1][group - 1] = state.VYKantenbruch[edge - 1][group - 1] + state.VRandY[anchor - 1];
                                bool inGroup = false;
                                int memberCount = state.ExtendedInput.GlobalStiffnessRows[edge - 1][group - 1];
                                for (int member = 1; member <= memberCount; member++)
                                {
                                    if (anchor == state.ExtendedInput.GlobalStiffnessCube[edge - 1][group - 1][member - 1])
                                    {
                                        inGroup = true;
                                    }
                                }
                                if (inGroup)
                                {
                                    state.VXKantenbruch[edge - 1][group - 1] = state.VXKantenbruch[edge - 1][group - 1] + state.VLastX[anchor - 1] + state.MomentX[anchor - 1];
                                }
                            }
                        }
                        double positionSum = 0;
                        double loadSum = 0;
                        double momentSum = 0;
                        int groupMemberCount = state.ExtendedInput.GlobalStiffnessRows[edge - 1][group - 1];
                        for (int member = 1; member <= groupMemberCount; member++)
                        {
                            int anchor = state.ExtendedInput.GlobalStiffnessCube[edge - 1][group - 1][member - 1];
                            if (edge == 1 || edge == 3)
                            {
                                positionSum += state.LoadInput.SectionStresses[anchor - 1];
                                loadSum += state.VRandX[anchor - 1];
                                momentSum += state.LoadInput.SectionStresses[anchor - 1] * state.VRandX[anchor - 1];
                            }
                            else
                            {
                                positionSum += state.LoadInput.SectionStrains[anchor - 1];
                                loadSum += state.VRandY[anchor - 1];
                                momentSum += state.LoadInput.SectionStrains[anchor - 1] * state.VRandY[anchor - 1];
                            }
                        }
                        if (Math.Abs(loadSum) < 5e-05)
                        {
                            state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = 0;
                        }
                        else
                        {
                            // The group eccentricity is the mean position minus the load-weighted
                            // position. It is zero when the load is near zero.
                            state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = Math.Abs(positionSum / state.ExtendedInput.GlobalStiffnessRows[edge - 1][group - 1] - momentSum / loadSum);
                        }
                        if (Math.Abs(state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1]) < 5e-05)
                        {
                            state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = 0;
                        }
                        state.ExtendedInput.WorkHistory[edge - 1][group - 1] = Math.Sqrt(state.ParentCalculator.Square(state.VXKantenbruch[edge - 1][group - 1]) + state.ParentCalculator.Square(state.VYKantenbruch[edge - 1][group - 1]));
                        if (Math.Abs(state.ExtendedInput.WorkHistory[edge - 1][group - 1]) < 5e-05)
                        {
                            state.ExtendedInput.WorkHistory[edge - 1][group - 1] = 0;
                        }
                    }
                }
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.CoverDistances[edge - 1] > 999998.9)
                {
                    continue;
                }
                if (edge == 1 || edge == 3)
                {
                    DowelDesign.DowelCalculator.ComputeDowelDistances(edge, state.GeneralInput.NodeCount, state.CoverDistances, state.LoadInput.SectionStresses, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref state.CLinksMassgebend, ref state.CRechtsMassgebend);
                    DowelDesign.DowelCalculator.ComputeGapStatistics(edge, state.LoadInput.SectionStresses, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref groupSpacings, ref state.SMassgebend);
                }
                else
                {
                    DowelDesign.DowelCalculator.ComputeDowelDistances(edge, state.GeneralInput.NodeCount, state.CoverDistances, state.LoadInput.SectionStrains, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref state.CLinksMassgebend, ref state.CRechtsMassgebend);
                    DowelDesign.DowelCalculator.ComputeGapStatistics(edge, state.LoadInput.SectionStrains, lE_IntVector02, state.ExtendedInput.GlobalStiffnessRows, state.ExtendedInput.GlobalStiffnessCube, ref groupSpacings, ref state.SMassgebend);
                }
                int groupCount = lE_IntVector02[edge - 1];
                for (int group = 1; group <= groupCount; group++)
                {
                    // Groups with no edge load are skipped, so their components are never written.
                    if (Math.Abs(state.ExtendedInput.WorkHistory[edge - 1][group - 1]) < 5e-08)
                    {
                        continue;
                    }
                    int firstAnchor = state.ExtendedInput.GlobalStiffnessCube[edge - 1][group - 1][0];
                    double edgeDistance;
                    if (edge == 1)
                    {
                        // The edge distance is measured from the group's first member. Edges 1/C1
                        // and 4/C4 are the low sides.
                        edgeDistance = state.LoadInput.SectionStrains[firstAnchor - 1] - state.XKoordinateC1;
                    }
                    else if (edge == 2)
                    {
                        edgeDistance = state.YKoordinateC2 - state.LoadInput.SectionStresses[firstAnchor - 1];
                    }
                    else if (edge == 3)
                    {
                        edgeDistance = state.XKoordinateC3 - state.LoadInput.SectionStrains[firstAnchor - 1];
                    }
                    else
                    {
                        edgeDistance = state.LoadInput.SectionStresses[firstAnchor - 1] - state.YKoordinateC4;
                    }
                    double effectiveEdgeDistance = 0;
                    // A narrow member (side distances and thickness all within 1.5c) uses the
                    // reduced distance max(c_side / 1.5, h / 1.5, s / 3).
                    if (state.CLinksMassgebend[group - 1] <= 1.5 * edgeDistance && state.CRechtsMassgebend[group - 1] <= 1.5 * edgeDistance && state.GeneralInput.StrainLimit <= 1.5 * edgeDistance)
                    {
                        if (state.CLinksMassgebend[group - 1] / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.CLinksMassgebend[group - 1] / 1.5;
                        }
                        if (state.CRechtsMassgebend[group - 1] / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.CRechtsMassgebend[group - 1] / 1.5;
                        }
                        if (state.GeneralInput.StrainLimit / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.GeneralInput.StrainLimit / 1.5;
                        }
                        if (state.SMassgebend[group - 1] / 3 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.SMassgebend[group - 1] / 3;
                        }
                    }
                    else
                    {
                        effectiveEdgeDistance = edgeDistance;
                    }
                    if (state.CLinksMassgebend[group - 1] > 1.5 * effectiveEdgeDistance)
                    {
                        state.CLinksMassgebend[group - 1] = 1.5 * effectiveEdgeDistance;
                    }
                    if (state.CRechtsMassgebend[group - 1] > 1.5 * effectiveEdgeDistance)
                    {
                        state.CRechtsMassgebend[group - 1] = 1.5 * effectiveEdgeDistance;
                    }
                    double effectiveThickness;
                    if (state.GeneralInput.StrainLimit > 1.5 * effectiveEdgeDistance)
                    {
                        effectiveThickness = 1.5 * effectiveEdgeDistance;
                    }
                    else
                    {
                        effectiveThickness = state.GeneralInput.StrainLimit;
                    }
                    // The projected area is (c_left + spacing + c_right) × min(h, 1.5c). The
                    // reference area is 4.5c². For example, c = 100 with no limits gives 450 × 150
                    // / 45000 = 1.5.
                    double projectedArea = (state.CLinksMassgebend[group - 1] + groupSpacings[group - 1] + state.CRechtsMassgebend[group - 1]) * effectiveThickness;
                    double referenceArea = 4.5 * state.ParentCalculator.Square(effectiveEdgeDistance);
                    double areaRatio = projectedArea / referenceArea;
                    double crackFactor;
                    if (state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Uncracked)
                    {
                        crackFactor = 2.4;
                    }
                    else
                    {
                        crackFactor = 1.7;
                    }
                    // The effective length gjh depends on the anchor type. Its fallback of 1e-05
                    // applies only if no type matches.
                    if (state.ExtendedInput.IsModalValid)
                    {
                        lB_gjh = 1e-05;
                        if (state.ExtendedInput.ModalResultSet == JxA5dfqenmhwOQaaN1O.AnchorKind.Standard)
                        {
                            lB_gjh = state.GeneralInput.MomentCapacity;
                        }
                        if (state.ExtendedInput.ModalResultSet == JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced)
                        {
                            lB_gjh = Math.Min(state.GeneralInput.MomentCapacity, 8 * state.GeneralInput.ShearCapacity);
                        }
                        if (state.ExtendedInput.ModalResultSet == JxA5dfqenmhwOQaaN1O.AnchorKind.Structural)
                        {
                            lB_gjh = Math.Min(state.GeneralInput.MomentCapacity, 12 * state.GeneralInput.ShearCapacity);
                        }
                        if (state.ExtendedInput.ModalResultSet == JxA5dfqenmhwOQaaN1O.AnchorKind.Capped)
                        {
                            lB_gjh = Math.Min(state.GeneralInput.MomentCapacity, 300);
                        }
                    }
                    // The exponents follow the edge-failure formula. For example, gjh / c = 1
                    // gives α = 0.1.
                    double alpha = 0.1 * Math.Pow(lB_gjh / effectiveEdgeDistance, 0.5);
                    double beta = 0.1 * Math.Pow(state.GeneralInput.ShearCapacity / effectiveEdgeDistance, 0.2);
                    double basicResistance;
                    if (state.ExtendedInput.IsModalValid)
                    {
                        basicResistance = crackFactor * Math.Pow(state.GeneralInput.ShearCapacity, alpha) * Math.Pow(lB_gjh, beta) * Math.Sqrt(concreteStrength) * Math.Pow(effectiveEdgeDistance, 1.5) / 1000;
                    }
                    else
                    {
                        basicResistance = crackFactor * Math.Pow(state.GeneralInput.ShearCapacity, alpha) * Math.Pow(state.GeneralInput.MomentCapacity, beta) * Math.Sqrt(concreteStrength) * Math.Pow(effectiveEdgeDistance, 1.5) / 1000;
                    }
                    double edgeShapeFactor;
                    if (state.CLinksMassgebend[group - 1] < state.CRechtsMassgebend[group - 1])
                    {
                        edgeShapeFactor = 0.7 + 0.3 * state.CLinksMassgebend[group - 1] / (1.5 * effectiveEdgeDistance);
                    }
                    else
                    {
                        edgeShapeFactor = 0.7 + 0.3 * state.CRechtsMassgebend[group - 1] / (1.5 * effectiveEdgeDistance);
                    }
                    if (edgeShapeFactor > 1)
                    {
                        edgeShapeFactor = 1;
                    }
                    // The thickness factor √(1.5c / h) is kept at 1 or more.
                    double thicknessFactor = Math.Pow(1.5 * effectiveEdgeDistance / effectiveThickness, 0.5);
                    if (thicknessFactor < 1)
                    {
                        thicknessFactor = 1;
                    }
                    double shearX = state.VXKantenbruch[edge - 1][group - 1];
                    double shearY = state.VYKantenbruch[edge - 1][group - 1];
                    // Load angle relative to the edge normal. 0° points toward the edge and 180°
                    // away from it. Load parallel to the edge gives 90°.
                    if (Math.Abs(shearX) > 0 && Math.Abs(shearY) < 5e-05)
                    {
                        if (shearX > 0)
                        {
                            if (edge == 1)
                            {
                                edgeLoadAngle = 180;
                            }
                            else if (edge == 3)
                            {
                                edgeLoadAngle = 0;
                            }
                            else
                            {
                                edgeLoadAngle = 90;
                            }
                        }
                        else
                        {
                            if (edge == 1)
                            {
                                edgeLoadAngle = 0;
                            }
                            else if (edge == 3)
                            {
                                edgeLoadAngle = 180;
                            }
                            else
                            {
                                edgeLoadAngle = 90;
                            }
                        }
                    }
                    if (Math.Abs(shearX) < 5e-05 && Math.Abs(shearY) > 0)
                    {
                        if (shearY > 0)
                        {
                            if (edge == 2)
                            {
                                edgeLoadAngle = 0;
                            }
                            else if (edge == 4)
                            {
                                edgeLoadAngle = 180;
                            }
                            else
                            {
                                edgeLoadAngle = 90;
                            }
                        }
                        else
                        {
                            if (edge == 2)
                            {
                                edgeLoadAngle = 180;
                            }
                            else if (edge == 4)
                            {
                                edgeLoadAngle = 0;
                            }
                            else
                            {
                                edgeLoadAngle = 90;
                            }
                        }
                    }
                    if (Math.Abs(shearX) > 0 && Math.Abs(shearY) > 0)
                    {
                        if (edge == 1 || edge == 3)
                        {
                            edgeLoadAngle = Math.Abs(Math.Atan(shearY / shearX)) * 180 / Math.PI;
                        }
                        else
                        {
                            edgeLoadAngle = Math.Abs(Math.Atan(shearX / shearY)) * 180 / Math.PI;
                        }
                    }
                    if (shearX < 0 && shearY > 0 && (edge == 3 || edge == 4))
                    {
                        edgeLoadAngle = 180 - edgeLoadAngle;
                    }
                    if (shearX > 0 && shearY > 0 && (edge == 1 || edge == 4))
                    {
                        edgeLoadAngle = 180 - edgeLoadAngle;
                    }
                    if (shearX > 0 && shearY < 0 && (edge == 1 || edge == 2))
                    {
                        edgeLoadAngle = 180 - edgeLoadAngle;
                    }
                    if (shearX < 0 && shearY < 0 && (edge == 2 || edge == 3))
                    {
                        edgeLoadAngle = 180 - edgeLoadAngle;
                    }
                    state.WinkelQuerlastGruppeBogenmass[group - 1] = edgeLoadAngle * (Math.PI / 180);
                    double cosSquared = state.ParentCalculator.Square(Math.Cos(state.WinkelQuerlastGruppeBogenmass[group - 1]));
                    double sinSquaredScaled = state.ParentCalculator.Square(Math.Sin(state.WinkelQuerlastGruppeBogenmass[group - 1]) / 2.5);
                    // The angle factor is 1 / √(cos² + (sin / 2.5)²). This gives 1 at 0° and 2.5
                    // at 90°.
                    double angleFactor = Math.Sqrt(1 / (cosSquared + sinSquaredScaled));
                    // Only the part of the eccentricity perpendicular to the load direction is
                    // kept.
                    state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] * Math.Sin((90 - edgeLoadAngle) * (Math.PI / 180));
                    double eccentricityFactor = 1 / (1 + 2 * state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] / (3 * effectiveEdgeDistance));
                    if (eccentricityFactor > 1)
                    {
                        eccentricityFactor = 1;
                    }
                    // The reinforcement factor KP8hF5RFev applies only outside the kyaitS
                    // condition.
                    if (state.GeneralInput.LoadCase == LoadModel.ConcreteStateKind.Uncracked)
                    {
                        state.GeneralInput.KP8hF5RFev = 1;
                    }
                    else
                    {
                        switch (state.GeneralInput.Material)
                        {
                            case ReinforcementEdge.VpnFXyFP2:
                                state.GeneralInput.KP8hF5RFev = 1;
                                break;
                            case ReinforcementEdge.GLjFX2pkO:
                                state.GeneralInput.KP8hF5RFev = 1.2;
                                break;
                            case ReinforcementEdge.rQJFA8EPa:
                                state.GeneralInput.KP8hF5RFev = 1.4;
                                break;
                        }
                    }
                    double edgeResistance = basicResistance * areaRatio * edgeShapeFactor * thicknessFactor * angleFactor * eccentricityFactor * state.GeneralInput.KP8hF5RFev;
                    // For a single row of anchors parallel to the edge, with all anchors on one
                    // line, this flags spacing that is closer than the edge distance when the edge
                    // distance is under 150.
                    if (state.GeneralInput.NodeCount > 1 && lE_XKOYQbyJIc == Biegtel.DxkvptH0f)
                    {
                        bool isOffset = false;
                        for (int other = 2; other <= state.GeneralInput.NodeCount; other++)
                        {
                            if (edge == 1 || edge == 3)
                            {
                                if (Math.Abs(state.LoadInput.SectionStresses[0] - state.LoadInput.SectionStresses[other - 1]) > 0.0005)
                                {
                                    isOffset = true;
                                }
                            }
                            else
                            {
                                if (Math.Abs(state.LoadInput.SectionStrains[0] - state.LoadInput.SectionStrains[other - 1]) > 0.0005)
                                {
                                    isOffset = true;
                                }
                            }
                        }
                        if (!isOffset)
                        {
                            List<double> positions = new List<double>();
                            if (edge == 1 || edge == 3)
                            {
                                for (int other = 1; other <= state.GeneralInput.NodeCount; other++)
                                {
                                    positions.Add(state.LoadInput.SectionStrains[other - 1]);
                                }
                            }
                            else
                            {
                                for (int other = 1; other <= state.GeneralInput.NodeCount; other++)
                                {
                                    positions.Add(state.LoadInput.SectionStresses[other - 1]);
                                }
                            }
                            positions.Sort();
                            double minSpacing = double.MaxValue;
                            for (int other = 1; other <= state.GeneralInput.NodeCount - 1; other++)
                            {
                                minSpacing = Math.Min(minSpacing, Math.Abs(positions[other - 1] - positions[other]));
                            }
                            if (minSpacing > 0.0005 && minSpacing < state.CoverDistances[edge - 1] && state.CoverDistances[edge - 1] < 150 && edgeLoadAngle > 0.0005)
                            {
                                closeSpacingFlags[edge - 1][group - 1] = 1;
                            }
                        }
                    }
                    state.ExtendedInput.EnergyHistory[edge - 1][group - 1] = basicResistance;
                    state.ExtendedInput.ModalScratchAB[edge - 1][group - 1] = effectiveEdgeDistance;
                    state.ExtendedInput.DampingHistory[edge - 1][group - 1] = projectedArea;
                    state.ExtendedInput.ForceHistory[edge - 1][group - 1] = referenceArea;
                    state.ExtendedInput.DisplacementHistory[edge - 1][group - 1] = edgeShapeFactor;
                    state.ExtendedInput.VelocityHistory[edge - 1][group - 1] = thicknessFactor;
                    state.ExtendedInput.AccelerationHistory[edge - 1][group - 1] = angleFactor;
                    state.ExtendedInput.ResidualHistory[edge - 1][group - 1] = eccentricityFactor;
                    state.ExtendedInput.MassHistory[edge - 1][group - 1] = edgeResistance;
                    if (state.ExtendedInput.IsModalConverged)
                    {
                        // The seismic factor for edge failure is 1 for a single anchor and 0.85
                        // for groups.
                        state.ExtendedInput.StiffnessHistory[edge - 1][group - 1] = state.GeneralInput.NodeCount <= 1 ? 1 : 0.85;
                    }
                    else
                    {
                        state.ExtendedInput.StiffnessHistory[edge - 1][group - 1] = 1;
                    }
                }
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.CoverDistances[edge - 1] < 999998.9)
                {
                    int groupCount = lE_IntVector02[edge - 1];
                    for (int group = 1; group <= groupCount; group++)
                    {
                        if (state.ExtendedInput.IsModalConverged)
                        {
                            state.FaktorSeis = state.ExtendedInput.StiffnessHistory[edge - 1][group - 1] * state.ExtendedInput.ModalLimitLow * state.ExtendedInput.ModalSkew;
                        }
                        else
                        {
                            state.FaktorSeis = 1;
                        }
                        // Strict `>` here, unlike pull-out, so the first group with an equal value
                        // stays governing. gkq reports whether the governing group was flagged for
                        // close spacing.
                        if (Math.Abs(state.ExtendedInput.WorkHistory[edge - 1][group - 1]) > 5e-08 && state.ExtendedInput.WorkHistory[edge - 1][group - 1] / (state.FaktorSeis * state.ExtendedInput.MassHistory[edge - 1][group - 1] / state.GeneralInput.Factor) > state.LoadInput.SectionNodeList[9])
                        {
                            state.LoadInput.SectionNodeList[9] = state.ExtendedInput.WorkHistory[edge - 1][group - 1] / (state.FaktorSeis * state.ExtendedInput.MassHistory[edge - 1][group - 1] / state.GeneralInput.Factor);
                            lS_wRmZpfKEH = state.ExtendedInput.EnergyHistory[edge - 1][group - 1];
                            state.GeneralInput.NodalDisplacements[edge - 1] = state.ExtendedInput.ModalScratchAB[edge - 1][group - 1];
                            state.LoadInput.SectionMomentY = state.ExtendedInput.DampingHistory[edge - 1][group - 1];
                            state.LoadInput.SectionForceX = state.ExtendedInput.ForceHistory[edge - 1][group - 1];
                            state.GeneralInput.NodalRotations[edge - 1] = state.LoadInput.SectionMomentY / state.LoadInput.SectionForceX;
                            state.GeneralInput.NodalReactions[edge - 1] = state.ExtendedInput.DisplacementHistory[edge - 1][group - 1];
                            state.GeneralInput.NodalLoads[edge - 1] = state.ExtendedInput.VelocityHistory[edge - 1][group - 1];
                            state.GeneralInput.ElementLoads[edge - 1] = state.ExtendedInput.AccelerationHistory[edge - 1][group - 1];
                            state.LoadInput.SectionNodes[edge - 1] = state.ExtendedInput.ResidualHistory[edge - 1][group - 1];
                            state.GeneralInput.ElementForces[edge - 1] = state.ExtendedInput.MassHistory[edge - 1][group - 1];
                            state.GeneralInput.HasWindLoad = edge;
                            state.ExtendedInput.ModalScratchQ[edge - 1] = group;
                            state.LoadInput.SectionRebarLayers[edge - 1] = state.ExtendedInput.WorkHistory[edge - 1][group - 1];
                            lE_RealVector65[edge - 1] = state.ExtendedInput.StiffnessHistory[edge - 1][group - 1];
                            if (closeSpacingFlags[edge - 1][group - 1] == 1)
                            {
                                state.ExtendedInput.IsNonlinear = true;
                            }
                            else
                            {
                                state.ExtendedInput.IsNonlinear = false;
                            }
                        }
                    }
                }
            }

            // The utilisation step and the load report read the per-edge group counts from the
            // workspace, which holds them as doubles.
            state.ExtendedInput.EnergyRatio = Array.ConvertAll(lE_IntVector02, value => (double)value);
        }
    }
}
