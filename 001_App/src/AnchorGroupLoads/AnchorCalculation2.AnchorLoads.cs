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

namespace AnchorGroupLoads
{
    public partial class AnchorCalculation2
    {
        /// <summary>
        /// Computes the shear side of an anchor-group design in one pass. It distributes shear to
        /// the anchors, then updates the utilisation ratios. Slot 7 of udxVZjvDb holds steel shear,
        /// slot 10 holds pull-out or pry-out, and slot 9 holds concrete edge failure. It finally
        /// writes the governing values back into state. Slots 10 and 9 are only raised when a new
        /// case reaches or beats the value already held, so callers must set them before this runs.
        /// All per-anchor arrays are sized for nine anchors. The edge-group flag table is sized for
        /// four edges with nine groups each.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CalculateAnchorLoads2(ref AnchorState state)
        {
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

            state.BaseInput.FlagFour = true;
            // Defaults to 1 when the concrete class matches none of the cases below. The
            // edge-failure resistance then uses a square root of 1 instead of the class strength.
            concreteStrength = 1;
            // Maps the concrete class to its cube strength value. Only Math.Sqrt(concreteStrength)
            // in the edge-failure formula reads it.
            switch (state.SecondaryInput.EtagRef)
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
                state.VMtX[i - 1] = 0;
                state.VMtY[i - 1] = 0;
                state.VLastXD1[i - 1] = 0;
                state.VLastYD1[i - 1] = 0;
                state.VMtXD1[i - 1] = 0;
                state.VMtYD1[i - 1] = 0;
                state.VLastXD2[i - 1] = 0;
                state.VLastYD2[i - 1] = 0;
                state.VMtXD2[i - 1] = 0;
                state.VMtYD2[i - 1] = 0;
                resultantLoads[i - 1] = 0;
                crossingLoadsX[i - 1] = 0;
                crossingLoadsY[i - 1] = 0;
            }

            // Fills the direct-load shares (VLastX/Y) and the torsion shares (VMtX/Y) for each
            // anchor. Every resultant below is the sum of the two.
            DowelDesign.DowelCalculator.DistributeShearForces(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.FlagArray01, state.ExtendedInput.FlagArray02, state.BaseInput.CountA, state.BaseInput.RealValue70, state.BaseInput.QCtUh74ki, state.BaseInput.bkZn9IVxc, state.ExtendedInput.RealValue03, state.ExtendedInput.RealValue04, state.XSchwerpunktAnkerplatte, state.YSchwerpunktAnkerplatte, ref auxValue1, ref auxValue2, ref state.SecondaryInput.snv4qe0Fu, ref state.SecondaryInput.ORKD49yHF, ref state.VLastX, ref state.VLastY, ref state.VMtX, ref state.VMtY, ref state.Duebelquerkraft);

            // An anchor's shear resultant is the vector sum of its load and torsion parts. For
            // example, X = 3 and Y = 4 give 5.
            for (int i = 1; i <= state.BaseInput.CountA; i++)
            {
                state.BaseInput.Vector01[i - 1] = state.VLastX[i - 1] + state.VMtX[i - 1];
                state.BaseInput.Vector02[i - 1] = state.VLastY[i - 1] + state.VMtY[i - 1];
                state.BaseInput.Vector03[i - 1] = Math.Sqrt(state.Parent.Square(state.VLastX[i - 1] + state.VMtX[i - 1]) + state.Parent.Square(state.VLastY[i - 1] + state.VMtY[i - 1]));
                resultantLoads[i - 1] = Math.Sqrt(state.Parent.Square(state.VLastX[i - 1] + state.VMtX[i - 1]) + state.Parent.Square(state.VLastY[i - 1] + state.VMtY[i - 1]));
            }

            // In the seismic case a negative CUiYeNmgT2 is taken as an absolute value by flipping
            // its sign. A non-negative one is scaled by ORKD49yHF. When gkt is negative it
            // defaults to that value, which makes the ratio 1. The ratio is capped at 1, so it can
            // only reduce resistance.
            if (state.ExtendedInput.FlagD)
            {
                if (state.ExtendedInput.RealValue45 < 0)
                {
                    state.ExtendedInput.RealValue45 = -state.ExtendedInput.RealValue45;
                }
                else
                {
                    state.ExtendedInput.RealValue45 = state.ExtendedInput.RealValue45 * state.SecondaryInput.ORKD49yHF;
                }
                if (state.ExtendedInput.RealValue46 < 0)
                {
                    state.ExtendedInput.RealValue46 = state.ExtendedInput.RealValue45;
                }
                // If CUiYeNmgT2 ends at zero, the division gives infinity or NaN before Min is
                // applied.
                state.ExtendedInput.RealValue47 = Math.Min(state.ExtendedInput.RealValue46 / state.ExtendedInput.RealValue45, 1);
            }
            else
            {
                state.ExtendedInput.RealValue47 = 1;
            }
            // The group factor bQ8Y6xvdWh is applied only to multi-anchor groups that take the
            // branch without a lever arm. A single anchor, or the h4tkxArfF case, uses the plain
            // resistance.
            if (state.BaseInput.CountA > 1 && !state.SecondaryInput.FlagOne)
            {
                state.SecondaryInput.RealValue23 = state.ExtendedInput.RealValue53 * state.BaseInput.uJshJqGbFI;
            }
            else
            {
                state.SecondaryInput.RealValue23 = state.BaseInput.uJshJqGbFI;
            }
            // The seismic reduction for steel is 0.85 for groups and 1 for a single anchor.
            if (state.ExtendedInput.FlagD && state.BaseInput.CountA > 1)
            {
                state.ExtendedInput.RealValue48 = 0.85;
            }
            else
            {
                state.ExtendedInput.RealValue48 = 1;
            }
            if (state.ExtendedInput.FlagD)
            {
                state.FaktorSeis = state.ExtendedInput.RealValue48 * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
            }
            else
            {
                state.FaktorSeis = 1;
            }
            // Steel utilisation equals the load divided by the design resistance, where design
            // resistance is FaktorSeis × resistance / gjc. For example, load 10, resistance 40,
            // factor 1 and gjc 1.25 give 10 / 32 = 0.3125.
            state.SecondaryInput.Vector05[7] = state.SecondaryInput.ORKD49yHF / (state.FaktorSeis * state.SecondaryInput.RealValue23 / state.BaseInput.RealValue25);

            // The lever-arm branch replaces the utilisation above with a per-anchor bending check
            // whenever any anchor has a non-zero lever arm.
            if (state.SecondaryInput.FlagOne)
            {
                bool hasLeverArm = false;
                for (int i = 1; i <= state.BaseInput.CountA; i++)
                {
                    if (state.SecondaryInput.FlagThree)
                    {
                        if (Math.Abs(state.SecondaryInput.Vector07[i - 1]) > 0)
                        {
                            hasLeverArm = true;
                        }
                    }
                    else if (state.BaseInput.Vector04[i - 1] > 0)
                    {
                        hasLeverArm = true;
                    }
                }
                // With no lever arm, the bending resistance gjr × OX2qjgqKW / LR2J15gEe is capped
                // at U9MPj4lEC, so it never exceeds the plain shear resistance.
                if (!hasLeverArm)
                {
                    state.SecondaryInput.RealValue11 = state.SecondaryInput.RealValue29 * state.SecondaryInput.RealValue12 / state.SecondaryInput.RealValue10;
                    if (state.SecondaryInput.RealValue11 > state.SecondaryInput.RealValue23)
                    {
                        state.SecondaryInput.RealValue11 = state.SecondaryInput.RealValue23;
                    }
                    state.ExtendedInput.RealValue54 = state.SecondaryInput.ORKD49yHF;
                    state.ExtendedInput.h7EY47bf2B = 0;
                    state.SecondaryInput.Vector05[7] = state.SecondaryInput.ORKD49yHF / (state.SecondaryInput.RealValue11 / state.BaseInput.RealValue26);
                }
                else
                {
                    state.SecondaryInput.RealValue11 = 0;
                    state.SecondaryInput.Vector05[7] = 0;
                    if (state.SecondaryInput.FlagThree)
                    {
                        for (int i = 1; i <= state.BaseInput.CountA; i++)
                        {
                            // The bending resistance falls linearly as the lever-arm ratio rises.
                            // For example, a ratio of 0.25 leaves 75 % of the full value.
                            double bendingResistance = state.SecondaryInput.RealValue29 * state.SecondaryInput.RealValue12 * (1 - Math.Abs(state.SecondaryInput.Vector07[i - 1]) / (state.BaseInput.RealValue54 / state.BaseInput.RealValue24)) / state.SecondaryInput.RealValue10;
                            // A resistance of zero or less is replaced by a tiny positive value of
                            // load × pfA9IOp9t / 999999. This avoids division by zero and drives
                            // the utilisation to about 999999, so that anchor governs.
                            if (bendingResistance <= 0)
                            {
                                bendingResistance = state.BaseInput.Vector03[i - 1] * state.BaseInput.RealValue26 / 999999;
                            }
                            if (bendingResistance > state.SecondaryInput.RealValue23)
                            {
                                bendingResistance = state.SecondaryInput.RealValue23;
                            }
                            state.VrksBiegungDuebel[i - 1] = bendingResistance;
                            // Only the worst anchor's resistance, lever arm and load are kept, for
                            // reporting.
                            if (state.BaseInput.Vector03[i - 1] / (bendingResistance / state.BaseInput.RealValue26) > state.SecondaryInput.Vector05[7])
                            {
                                state.SecondaryInput.Vector05[7] = state.BaseInput.Vector03[i - 1] / (bendingResistance / state.BaseInput.RealValue26);
                                state.SecondaryInput.RealValue11 = bendingResistance;
                                state.ExtendedInput.h7EY47bf2B = Math.Abs(state.SecondaryInput.Vector07[i - 1]);
                                state.ExtendedInput.RealValue54 = state.BaseInput.Vector03[i - 1];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 1; i <= state.BaseInput.CountA; i++)
                        {
                            // Same as the branch above, but the lever arm comes from the
                            // per-anchor array JqmvN7KDi instead of TCnGqwNGo.
                            double bendingResistance = state.SecondaryInput.RealValue29 * state.SecondaryInput.RealValue12 * (1 - Math.Abs(state.BaseInput.Vector04[i - 1]) / (state.BaseInput.RealValue54 / state.BaseInput.RealValue24)) / state.SecondaryInput.RealValue10;
                            if (bendingResistance <= 0)
                            {
                                bendingResistance = state.BaseInput.Vector03[i - 1] * state.BaseInput.RealValue26 / 999999;
                            }
                            if (bendingResistance > state.SecondaryInput.RealValue23)
                            {
                                bendingResistance = state.SecondaryInput.RealValue23;
                            }
                            state.VrksBiegungDuebel[i - 1] = bendingResistance;
                            if (state.BaseInput.Vector03[i - 1] / (bendingResistance / state.BaseInput.RealValue26) > state.SecondaryInput.Vector05[7])
                            {
                                state.SecondaryInput.Vector05[7] = state.BaseInput.Vector03[i - 1] / (bendingResistance / state.BaseInput.RealValue26);
                                state.SecondaryInput.RealValue11 = bendingResistance;
                                state.ExtendedInput.h7EY47bf2B = Math.Abs(state.BaseInput.Vector04[i - 1]);
                                state.ExtendedInput.RealValue54 = state.BaseInput.Vector03[i - 1];
                            }
                        }
                    }
                }
            }

            state.ExtendedInput.FlagC = false;
            state.ExtendedInput.r9YY8sCKR9 = 0;
            state.ExtendedInput.gkx = 0;
            // With more than two anchors and the h0IYso35Pb flag set, and oH5hnf5epv not set, only
            // two anchors are assumed to carry the shear. The resistance becomes 2/n of the group
            // value. For example, four anchors give half.
            if (state.ExtendedInput.FlagE && state.BaseInput.CountA > 2 && !state.ExtendedInput.FlagG)
            {
                if (!state.SecondaryInput.FlagOne)
                {
                    state.ExtendedInput.FlagC = true;
                    state.ExtendedInput.r9YY8sCKR9 = 2 * state.SecondaryInput.RealValue23 / state.BaseInput.CountA;
                    state.SecondaryInput.Vector05[7] = state.SecondaryInput.ORKD49yHF / (state.FaktorSeis * state.ExtendedInput.r9YY8sCKR9 / state.BaseInput.RealValue25);
                }
                else
                {
                    state.ExtendedInput.FlagC = true;
                    state.ExtendedInput.gkx = 2 * state.SecondaryInput.RealValue11 / state.BaseInput.CountA;
                    // A utilisation above 99990 comes from the near-zero resistance fallback. It
                    // is pinned to 99999 instead of being recomputed.
                    if (state.SecondaryInput.Vector05[7] > 99990)
                    {
                        state.SecondaryInput.Vector05[7] = 99999;
                    }
                    else
                    {
                        state.SecondaryInput.Vector05[7] = state.ExtendedInput.RealValue54 / (state.FaktorSeis * state.ExtendedInput.gkx / state.BaseInput.RealValue25);
                    }
                }
            }
            state.ExtendedInput.gku = 1;
            state.ExtendedInput.FlagH = false;

            // Pull-out check, run only when gko is set. Anchors are clustered by the critical
            // spacing RtEhuYjCTW. Each cluster is checked as a group, or anchor by anchor when
            // FlagCrossingSegments flags it.
            if (state.ExtendedInput.FlagF)
            {
                // A negative qt9hKTrRCY means no given spacing. The spacing is then derived from
                // d5tt8sOf86 and EcDhctyqy1 and capped at 3 × hkJhDfBjDT.
                if (state.ExtendedInput.RealValue08 < 0)
                {
                    state.ExtendedInput.RealValue55 = 20 * state.ExtendedInput.RealValue13 * Math.Sqrt(state.ExtendedInput.RealValue07 / 7.5);
                    if (state.ExtendedInput.RealValue55 > 3 * state.BaseInput.RealValue41)
                    {
                        state.ExtendedInput.RealValue55 = 3 * state.BaseInput.RealValue41;
                    }
                }
                else
                {
                    state.ExtendedInput.RealValue55 = state.ExtendedInput.RealValue08;
                }
                state.ExtendedInput.RealValue56 = state.ExtendedInput.RealValue55 / 2;
                // A single anchor forms one cluster of one member, so grouping is skipped.
                if (state.BaseInput.CountA == 1)
                {
                    state.ExtendedInput.IntValue11 = 1;
                    state.ExtendedInput.IntVector05[0] = 1;
                    state.ExtendedInput.IntMatrix04[0][0] = 1;
                }
                else
                {
                    state.KSteuer = 1;
                    DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, state.ExtendedInput.RealValue55, state.BaseInput.CountA, state.KSteuer, ref state.ExtendedInput.IntValue11, ref state.ExtendedInput.IntVector05, ref state.ExtendedInput.IntMatrix04);
                }
                for (int i = 1; i <= 9; i++)
                {
                    state.ExtendedInput.FlagArray04[i - 1] = false;
                }
                int pulloutGroupCount = state.ExtendedInput.IntValue11;
                for (int group = 1; group <= pulloutGroupCount; group++)
                {
                    // The base value is reset for each cluster because ComputeRowInterference and
                    // the three-edge case reduce it in place.
                    state.SecondaryInput.RealValue26 = state.NorkpHerausziehenTR29Original;
                    DowelDesign.DowelCalculator.FlagCrossingPairs(group, state.ExtendedInput.IntVector05, state.ExtendedInput.IntMatrix04, state.VLastX, state.VLastY, state.VMtX, state.VMtY, state.VLastXD1, state.VLastYD1, state.VMtXD1, state.VMtYD1, state.VLastXD2, state.VLastYD2, state.VMtXD2, state.VMtYD2, crossingLoadsX, crossingLoadsY, ref state.ExtendedInput.FlagArray04);
                    if (!state.ExtendedInput.FlagArray04[group - 1])
                    {
                        // gke = true marks group governance. It is reset if a per-anchor check
                        // later governs.
                        state.ExtendedInput.FlagI = true;
                        state.SteuerungSonderfallDreiRaender = 1;
                        DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.RealValue55, state.ExtendedInput.RealValue56, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.ExtendedInput.IntVector05, state.ExtendedInput.IntMatrix04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.SecondaryInput.RealValue26);
                        state.KSteuer = 1;
                        DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.IntVector05, state.ExtendedInput.IntMatrix04, ref state.SecondaryInput.RealValue21, ref state.SecondaryInput.RealValue22, ref state.BaseInput.hLttBjXdh);
                        double minX = 999999;
                        double minY = 999999;
                        double maxX = -999999;
                        double maxY = -999999;
                        double sumLoadX = 0;
                        double sumLoadY = 0;
                        state.Sux = 0;
                        state.Suy = 0;
                        double loadCenterX = 0;
                        double loadCenterY = 0;
                        // anchorCount comes from grouping and is at least 1 for each listed
                        // cluster, which the division at line 347 needs.
                        int anchorCount = state.ExtendedInput.IntVector05[group - 1];
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.IntMatrix04[group - 1][k - 1];
                            if (state.SecondaryInput.Vector02[anchor - 1] < minX)
                            {
                                minX = state.SecondaryInput.Vector02[anchor - 1];
                            }
                            if (state.SecondaryInput.Vector02[anchor - 1] > maxX)
                            {
                                maxX = state.SecondaryInput.Vector02[anchor - 1];
                            }
                            if (state.SecondaryInput.Vector03[anchor - 1] < minY)
                            {
                                minY = state.SecondaryInput.Vector03[anchor - 1];
                            }
                            if (state.SecondaryInput.Vector03[anchor - 1] > maxY)
                            {
                                maxY = state.SecondaryInput.Vector03[anchor - 1];
                            }
                            sumLoadX = sumLoadX + state.VLastX[anchor - 1] + state.VMtX[anchor - 1];
                            sumLoadY = sumLoadY + state.VLastY[anchor - 1] + state.VMtY[anchor - 1];
                            // Load-weighted centres. Each X is weighted by the Y force and each Y
                            // by the X force, giving the line of action of the resultant shear.
                            loadCenterX += state.SecondaryInput.Vector02[anchor - 1] * (state.VLastY[anchor - 1] + state.VMtY[anchor - 1]);
                            loadCenterY += state.SecondaryInput.Vector03[anchor - 1] * (state.VLastX[anchor - 1] + state.VMtX[anchor - 1]);
                            state.Sux = state.Sux + state.SecondaryInput.Vector02[anchor - 1];
                            state.Suy = state.Suy + state.SecondaryInput.Vector03[anchor - 1];
                        }
                        state.Sux = state.Sux / anchorCount;
                        state.Suy = state.Suy / anchorCount;
                        // For a resultant that is near zero, the 5e-05 tolerance falls back to the
                        // geometric centre and avoids dividing by zero.
                        if (Math.Abs(sumLoadY) < 5e-05)
                        {
                            loadCenterX = state.Sux;
                        }
                        else
                        {
                            loadCenterX /= sumLoadY;
                        }
                        if (Math.Abs(sumLoadX) < 5e-05)
                        {
                            loadCenterY = state.Suy;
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
                            eccentricity = Math.Abs(state.Sux - loadCenterX);
                        }
                        else
                        {
                            double slope = Math.Tan(loadAngle * (Math.PI / 180));
                            eccentricity = Math.Abs(((state.Sux - loadCenterX) * slope - (loadCenterY - state.Suy)) / Math.Sqrt(state.Parent.Square(slope) + 1));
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
                        state.BaseInput.ZlbYnsVXF = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                        if (state.BaseInput.ZlbYnsVXF > 1)
                        {
                            state.BaseInput.ZlbYnsVXF = 1;
                        }
                        double eccentricityX = Math.Abs(eccentricity * Math.Sin(loadAngle * (Math.PI / 180)));
                        double eccentricityY = Math.Abs(eccentricity * Math.Cos(loadAngle * (Math.PI / 180)));
                        // The eccentricity factors are 1 / (1 + 2e / s_cr). For example, e = 25
                        // and s_cr = 200 give 0.8. An eccentricity of zero gives 1.
                        state.SecondaryInput.CG0a5it7m = 1 / (1 + 2 * eccentricityX / state.Scrn_Strich);
                        if (state.SecondaryInput.CG0a5it7m > 1)
                        {
                            state.SecondaryInput.CG0a5it7m = 1;
                        }
                        state.SecondaryInput.nI0fksYjp = 1 / (1 + 2 * eccentricityY / state.Scrn_Strich);
                        if (state.SecondaryInput.nI0fksYjp > 1)
                        {
                            state.SecondaryInput.nI0fksYjp = 1;
                        }
                        // The prefactor depends on the concrete condition flag (kyaitS or
                        // otherwise) and feeds the group factor for pry-out.
                        if (state.BaseInput.RangeDescriptorRef == LoadModel.ConcreteStateKind.Uncracked)
                        {
                            state.Vorfaktor = 3.2;
                        }
                        else
                        {
                            state.Vorfaktor = 2.3;
                        }
                        state.AnzahlDuebel = state.ExtendedInput.IntVector05[group - 1];
                        state.Zw = state.ExtendedInput.RealValue13 * state.ExtendedInput.RealValue06 / (state.Vorfaktor * Math.Sqrt(state.Hef_Strich * state.ExtendedInput.RealValue05));
                        // The basic group factor is √n − (√n − 1) × Zw^1.5, with a minimum of 1.
                        // For example, n = 4 and Zw = 1 give 1.
                        state.GruppenfaktorNullPryoutTR29 = Math.Sqrt(state.AnzahlDuebel) - (Math.Sqrt(state.AnzahlDuebel) - 1) * Math.Pow(state.Zw, 1.5);
                        if (state.GruppenfaktorNullPryoutTR29 < 1)
                        {
                            state.GruppenfaktorNullPryoutTR29 = 1;
                        }
                        DowelDesign.DowelCalculator.ComputeGapFromSelectedMask(state.BaseInput.FlagSeven, group, state.ExtendedInput.IntVector05[group - 1], state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntMatrix04, state.Scrn_Strich, ref state.MittlererAchsabstand);
                        // Reduces the group factor toward 1 as the mean spacing nears s_cr.
                        state.ExtendedInput.ZpQtBHFnuc = state.GruppenfaktorNullPryoutTR29 - Math.Sqrt(state.MittlererAchsabstand / state.Scrn_Strich) * (state.GruppenfaktorNullPryoutTR29 - 1);
                        if (state.ExtendedInput.ZpQtBHFnuc < 1)
                        {
                            state.ExtendedInput.ZpQtBHFnuc = 1;
                        }
                        // The group resistance is the product of the base value, area ratio, edge
                        // factor, group factor, both eccentricity factors, gjk and UX2EDqXBC.
                        state.BaseInput.CG0a5it7m = state.SecondaryInput.RealValue26 * state.BaseInput.hLttBjXdh * state.BaseInput.ZlbYnsVXF * state.ExtendedInput.ZpQtBHFnuc * state.SecondaryInput.CG0a5it7m * state.SecondaryInput.nI0fksYjp * state.BaseInput.gjk * state.BaseInput.RealValue03;
                        // The components are stored per cluster so the governing cluster can be
                        // reported afterwards.
                        state.ExtendedInput.RealVector35[group - 1] = state.SecondaryInput.RealValue26;
                        state.ExtendedInput.RealVector36[group - 1] = state.SecondaryInput.RealValue21;
                        state.ExtendedInput.RealVector37[group - 1] = state.SecondaryInput.RealValue22;
                        state.ExtendedInput.RealVector38[group - 1] = state.BaseInput.ZlbYnsVXF;
                        state.ExtendedInput.RealVector39[group - 1] = state.ExtendedInput.ZpQtBHFnuc;
                        state.ExtendedInput.RealVector40[group - 1] = state.SecondaryInput.CG0a5it7m;
                        state.ExtendedInput.RealVector41[group - 1] = state.SecondaryInput.nI0fksYjp;
                        state.ExtendedInput.RealVector42[group - 1] = state.BaseInput.CG0a5it7m;
                        state.BaseInput.TCnGqwNGo = Math.Sqrt(state.Parent.Square(sumLoadX) + state.Parent.Square(sumLoadY));
                        state.ExtendedInput.RealVector43[group - 1] = state.BaseInput.TCnGqwNGo;
                        if (state.ExtendedInput.FlagD)
                        {
                            // The seismic reduction is 0.85 for one anchor and 0.75 for groups. It
                            // is combined with RXdtAGkBGn and the ratio ZVAYt85wXm.
                            state.ExtendedInput.RealVector72[group - 1] = state.BaseInput.CountA <= 1 ? 0.85 : 0.75;
                            state.FaktorSeis = state.ExtendedInput.RealVector72[group - 1] * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
                        }
                        else
                        {
                            state.ExtendedInput.RealVector72[group - 1] = 1;
                            state.FaktorSeis = 1;
                        }
                        // The `>=` lets a later case of equal utilisation take over as governing.
                        if (state.ExtendedInput.RealVector43[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector42[group - 1] / state.SecondaryInput.RealValue04) >= state.SecondaryInput.Vector05[10])
                        {
                            state.SecondaryInput.Vector05[10] = state.ExtendedInput.RealVector43[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector42[group - 1] / state.SecondaryInput.RealValue04);
                            state.ExtendedInput.RealValue57 = group;
                            state.ExtendedInput.FlagI = true;
                            state.ExtendedInput.RealValue58 = state.Hef_Strich;
                            governingResistance = state.ExtendedInput.RealVector42[group - 1];
                            governingBaseValue = state.ExtendedInput.RealVector35[group - 1];
                            governingArea = state.ExtendedInput.RealVector36[group - 1];
                            governingReferenceArea = state.ExtendedInput.RealVector37[group - 1];
                            governingAreaRatio = state.ExtendedInput.RealVector36[group - 1] / state.ExtendedInput.RealVector37[group - 1];
                            governingEdgeFactor = state.ExtendedInput.RealVector38[group - 1];
                            governingFactorX = state.ExtendedInput.RealVector40[group - 1];
                            governingFactorY = state.ExtendedInput.RealVector41[group - 1];
                            governingLoad = state.ExtendedInput.RealVector43[group - 1];
                            governingSeismicFactor = state.ExtendedInput.RealVector72[group - 1];
                        }
                    }
                    else
                    {
                        // Per-anchor check. Each anchor's square of half-spacing, clipped to the
                        // member edges, is added to an integrator. GetWeightSumForId then returns
                        // that anchor's share of the projected area.
                        ElementIntegrator integrator = new ElementIntegrator();
                        int anchorCount = state.ExtendedInput.IntVector05[group - 1];
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.IntMatrix04[group - 1][k - 1];
                            state.X1 = Math.Max(state.SecondaryInput.Vector02[anchor - 1] - state.ExtendedInput.RealValue56, state.XKoordinateC1);
                            state.Y1 = Math.Max(state.SecondaryInput.Vector03[anchor - 1] - state.ExtendedInput.RealValue56, state.YKoordinateC4);
                            state.X2 = Math.Min(state.SecondaryInput.Vector02[anchor - 1] + state.ExtendedInput.RealValue56, state.XKoordinateC3);
                            state.Y2 = Math.Min(state.SecondaryInput.Vector03[anchor - 1] + state.ExtendedInput.RealValue56, state.YKoordinateC2);
                            integrator.AddElement(anchor, state.X1, state.Y1, state.X2, state.Y2);
                        }
                        state.ExtendedInput.FlagI = false;
                        for (int k = 1; k <= anchorCount; k++)
                        {
                            int anchor = state.ExtendedInput.IntMatrix04[group - 1][k - 1];
                            int nearEdgeCount = 0;
                            double maxEdgeDistance = 0;
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) <= state.ExtendedInput.RealValue56)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1);
                                }
                            }
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) <= state.ExtendedInput.RealValue56)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2);
                                }
                            }
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) <= state.ExtendedInput.RealValue56)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3);
                                }
                            }
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) <= state.ExtendedInput.RealValue56)
                            {
                                nearEdgeCount++;
                                if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) > maxEdgeDistance)
                                {
                                    maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4);
                                }
                            }
                            // An anchor within half-spacing of three or more edges gets its
                            // embedment, base value and critical distances scaled down by its
                            // largest such edge distance.
                            if (nearEdgeCount >= 3)
                            {
                                state.Hef_Strich = state.BaseInput.RealValue41 * maxEdgeDistance / state.ExtendedInput.RealValue56;
                                state.SecondaryInput.RealValue26 = state.NorkpHerausziehenTR29Original * state.Hef_Strich / state.BaseInput.RealValue41;
                                state.Ccrn_Strich = maxEdgeDistance;
                                state.Scrn_Strich = 2 * maxEdgeDistance;
                            }
                            else
                            {
                                state.Scrn_Strich = state.ExtendedInput.RealValue55;
                                state.Ccrn_Strich = state.ExtendedInput.RealValue56;
                                state.Hef_Strich = state.BaseInput.RealValue41;
                                state.SecondaryInput.RealValue26 = state.NorkpHerausziehenTR29Original;
                            }
                            double projectedArea = integrator.GetWeightSumForId(anchor);
                            double referenceArea = state.Parent.Square(state.Scrn_Strich);
                            double areaRatio = projectedArea / referenceArea;
                            // If no edge is closer than c_cr, the distance stays at 999999 and the
                            // factor caps at 1.
                            double minEdgeDistance = 999999;
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1);
                            }
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3);
                            }
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2);
                            }
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) < minEdgeDistance)
                            {
                                minEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4);
                            }
                            double edgeFactor = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                            if (edgeFactor > 1)
                            {
                                edgeFactor = 1;
                            }
                            // There is no group effect in the per-anchor check, so the group and
                            // eccentricity factors are fixed at 1.
                            state.ExtendedInput.ZpQtBHFnuc = 1;
                            double resistance = state.SecondaryInput.RealValue26 * areaRatio * edgeFactor * state.BaseInput.gjk * state.BaseInput.RealValue03;
                            state.ExtendedInput.RealVector44[anchor - 1] = state.SecondaryInput.RealValue26;
                            state.ExtendedInput.RealVector45[anchor - 1] = projectedArea;
                            state.ExtendedInput.RealVector46[anchor - 1] = referenceArea;
                            state.ExtendedInput.RealVector47[anchor - 1] = edgeFactor;
                            state.ExtendedInput.IntVector09[anchor - 1] = 1;
                            state.ExtendedInput.IntVector10[anchor - 1] = 1;
                            state.ExtendedInput.RealVector66[anchor - 1] = 1;
                            state.ExtendedInput.RealVector48[anchor - 1] = resistance;
                            state.ExtendedInput.RealVector49[anchor - 1] = resultantLoads[anchor - 1];
                            if (state.ExtendedInput.FlagD)
                            {
                                state.ExtendedInput.RealVector67[anchor - 1] = state.BaseInput.CountA <= 1 ? 0.85 : 0.75;
                            }
                            else
                            {
                                state.ExtendedInput.RealVector67[anchor - 1] = 1;
                            }
                            if (state.ExtendedInput.FlagD)
                            {
                                state.FaktorSeis = state.ExtendedInput.RealVector67[anchor - 1] * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
                            }
                            else
                            {
                                state.FaktorSeis = 1;
                            }
                            if (state.ExtendedInput.RealVector49[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector48[anchor - 1] / state.SecondaryInput.RealValue04) >= state.SecondaryInput.Vector05[10])
                            {
                                state.SecondaryInput.Vector05[10] = state.ExtendedInput.RealVector49[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector48[anchor - 1] / state.SecondaryInput.RealValue04);
                                state.ExtendedInput.iBLhUSYpOW = anchor;
                                state.ExtendedInput.FlagI = false;
                                state.ExtendedInput.RealValue58 = state.Hef_Strich;
                                governingResistance = state.ExtendedInput.RealVector48[anchor - 1];
                                governingBaseValue = state.ExtendedInput.RealVector44[anchor - 1];
                                governingArea = state.ExtendedInput.RealVector45[anchor - 1];
                                governingReferenceArea = state.ExtendedInput.RealVector46[anchor - 1];
                                governingAreaRatio = state.ExtendedInput.RealVector45[anchor - 1] / state.ExtendedInput.RealVector46[anchor - 1];
                                governingEdgeFactor = state.ExtendedInput.RealVector47[anchor - 1];
                                governingFactorX = state.ExtendedInput.IntVector10[anchor - 1];
                                governingFactorY = state.ExtendedInput.RealVector66[anchor - 1];
                                governingLoad = state.ExtendedInput.RealVector49[anchor - 1];
                                governingSeismicFactor = state.ExtendedInput.RealVector67[anchor - 1];
                            }
                        }
                    }
                }
            }

            // Pry-out uses s_cr = 3 × hef and c_cr = 1.5 × hef. The grouping below clusters
            // anchors by that spacing.
            if (state.ExtendedInput.FlagF)
            {
                state.BaseInput.P29h8m8sA0 = 3 * state.BaseInput.RealValue41;
                state.BaseInput.xMVhBka7mP = 1.5 * state.BaseInput.RealValue41;
            }
            if (state.BaseInput.CountA == 1)
            {
                state.ExtendedInput.IntValue13 = 1;
                state.ExtendedInput.IntVector06[0] = 1;
                state.ExtendedInput.IntMatrix06[0][0] = 1;
            }
            else
            {
                state.KSteuer = 1;
                DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, state.BaseInput.P29h8m8sA0, state.BaseInput.CountA, state.KSteuer, ref state.ExtendedInput.IntValue13, ref state.ExtendedInput.IntVector06, ref state.ExtendedInput.IntMatrix06);
            }
            for (int i = 1; i <= 9; i++)
            {
                state.ExtendedInput.FlagArray05[i - 1] = false;
            }
            int pryoutGroupCount = state.ExtendedInput.IntValue13;
            for (int group = 1; group <= pryoutGroupCount; group++)
            {
                // The pry-out base value is reset for each cluster because the steps below change
                // it in place.
                state.SecondaryInput.RealValue26 = state.NorkcPryoutOriginal;
                DowelDesign.DowelCalculator.FlagCrossingPairs(group, state.ExtendedInput.IntVector06, state.ExtendedInput.IntMatrix06, state.VLastX, state.VLastY, state.VMtX, state.VMtY, state.VLastXD1, state.VLastYD1, state.VMtXD1, state.VMtYD1, state.VLastXD2, state.VLastYD2, state.VMtXD2, state.VMtYD2, crossingLoadsX, crossingLoadsY, ref state.ExtendedInput.FlagArray05);
                if (!state.ExtendedInput.FlagArray05[group - 1])
                {
                    state.ExtendedInput.FlagI = true;
                    // Unlike pull-out (flag 1), the three-edge special case is off here.
                    state.SteuerungSonderfallDreiRaender = 0;
                    DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.P29h8m8sA0, state.BaseInput.xMVhBka7mP, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.ExtendedInput.IntVector06, state.ExtendedInput.IntMatrix06, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.SecondaryInput.RealValue26);
                    state.KSteuer = 1;
                    DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.IntVector06, state.ExtendedInput.IntMatrix06, ref state.SecondaryInput.RealValue21, ref state.SecondaryInput.RealValue22, ref state.BaseInput.hLttBjXdh);
                    double minX = 999999;
                    double minY = 999999;
                    double maxX = -999999;
                    double maxY = -999999;
                    double sumLoadX = 0;
                    double sumLoadY = 0;
                    state.Sux = 0;
                    state.Suy = 0;
                    double loadCenterX = 0;
                    double loadCenterY = 0;
                    int anchorCount = state.ExtendedInput.IntVector06[group - 1];
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        int anchor = state.ExtendedInput.IntMatrix06[group - 1][k - 1];
                        if (state.SecondaryInput.Vector02[anchor - 1] < minX)
                        {
                            minX = state.SecondaryInput.Vector02[anchor - 1];
                        }
                        if (state.SecondaryInput.Vector02[anchor - 1] > maxX)
                        {
                            maxX = state.SecondaryInput.Vector02[anchor - 1];
                        }
                        if (state.SecondaryInput.Vector03[anchor - 1] < minY)
                        {
                            minY = state.SecondaryInput.Vector03[anchor - 1];
                        }
                        if (state.SecondaryInput.Vector03[anchor - 1] > maxY)
                        {
                            maxY = state.SecondaryInput.Vector03[anchor - 1];
                        }
                        sumLoadX = sumLoadX + state.VLastX[anchor - 1] + state.VMtX[anchor - 1];
                        sumLoadY = sumLoadY + state.VLastY[anchor - 1] + state.VMtY[anchor - 1];
                        loadCenterX += state.SecondaryInput.Vector02[anchor - 1] * (state.VLastY[anchor - 1] + state.VMtY[anchor - 1]);
                        loadCenterY += state.SecondaryInput.Vector03[anchor - 1] * (state.VLastX[anchor - 1] + state.VMtX[anchor - 1]);
                        state.Sux = state.Sux + state.SecondaryInput.Vector02[anchor - 1];
                        state.Suy = state.Suy + state.SecondaryInput.Vector03[anchor - 1];
                    }
                    state.Sux = state.Sux / anchorCount;
                    state.Suy = state.Suy / anchorCount;
                    if (Math.Abs(sumLoadY) < 5e-05)
                    {
                        loadCenterX = state.Sux;
                    }
                    else
                    {
                        loadCenterX /= sumLoadY;
                    }
                    if (Math.Abs(sumLoadX) < 5e-05)
                    {
                        loadCenterY = state.Suy;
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
                        eccentricity = Math.Abs(state.Sux - loadCenterX);
                    }
                    else
                    {
                        double slope = Math.Tan(loadAngle * (Math.PI / 180));
                        eccentricity = Math.Abs(((state.Sux - loadCenterX) * slope - (loadCenterY - state.Suy)) / Math.Sqrt(state.Parent.Square(slope) + 1));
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
                    state.BaseInput.ZlbYnsVXF = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                    if (state.BaseInput.ZlbYnsVXF > 1)
                    {
                        state.BaseInput.ZlbYnsVXF = 1;
                    }
                    double eccentricityX = Math.Abs(eccentricity * Math.Sin(loadAngle * (Math.PI / 180)));
                    double eccentricityY = Math.Abs(eccentricity * Math.Cos(loadAngle * (Math.PI / 180)));
                    state.SecondaryInput.CG0a5it7m = 1 / (1 + 2 * eccentricityX / state.Scrn_Strich);
                    if (state.SecondaryInput.CG0a5it7m > 1)
                    {
                        state.SecondaryInput.CG0a5it7m = 1;
                    }
                    state.SecondaryInput.nI0fksYjp = 1 / (1 + 2 * eccentricityY / state.Scrn_Strich);
                    if (state.SecondaryInput.nI0fksYjp > 1)
                    {
                        state.SecondaryInput.nI0fksYjp = 1;
                    }
                    // The pry-out group resistance has no group factor, unlike pull-out.
                    state.BaseInput.CG0a5it7m = state.SecondaryInput.RealValue26 * state.BaseInput.hLttBjXdh * state.BaseInput.ZlbYnsVXF * state.SecondaryInput.CG0a5it7m * state.SecondaryInput.nI0fksYjp * state.BaseInput.gjk * state.BaseInput.RealValue03;
                    // For the f2wYldGIfF and dimension pairs listed here, a fixed base value
                    // scaled by √(strength ratio) replaces the computed one. That ratio is
                    // relative to class 25. An unlisted class leaves strengthFactor at 0 and the
                    // resistance at zero.
                    if (state.ExtendedInput.IntValue14 == 3298)
                    {
                        if ((state.BaseInput.RealValue42 == 10 && state.BaseInput.RealValue41 == 39) || (state.BaseInput.RealValue42 == 20 && state.BaseInput.RealValue41 == 80))
                        {
                            double strengthFactor = 0;
                            double strengthClass = state.ExtendedInput.RealValue05;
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
                            if (state.BaseInput.RealValue42 == 10 && state.BaseInput.RealValue41 == 39)
                            {
                                state.BaseInput.CG0a5it7m = strengthFactor * 12 * state.BaseInput.hLttBjXdh * state.BaseInput.ZlbYnsVXF * state.SecondaryInput.CG0a5it7m * state.SecondaryInput.nI0fksYjp * state.BaseInput.gjk * state.BaseInput.RealValue03;
                            }
                            if (state.BaseInput.RealValue42 == 20 && state.BaseInput.RealValue41 == 80)
                            {
                                state.BaseInput.CG0a5it7m = strengthFactor * 68.7 * state.BaseInput.hLttBjXdh * state.BaseInput.ZlbYnsVXF * state.SecondaryInput.CG0a5it7m * state.SecondaryInput.nI0fksYjp * state.BaseInput.gjk * state.BaseInput.RealValue03;
                            }
                        }
                    }
                    state.ExtendedInput.RealVector50[group - 1] = state.SecondaryInput.RealValue26;
                    state.ExtendedInput.RealVector51[group - 1] = state.SecondaryInput.RealValue21;
                    state.ExtendedInput.RealVector52[group - 1] = state.SecondaryInput.RealValue22;
                    state.ExtendedInput.RealVector53[group - 1] = state.BaseInput.ZlbYnsVXF;
                    state.ExtendedInput.RealVector54[group - 1] = state.SecondaryInput.CG0a5it7m;
                    state.ExtendedInput.RealVector55[group - 1] = state.SecondaryInput.nI0fksYjp;
                    state.ExtendedInput.RealVector56[group - 1] = state.BaseInput.CG0a5it7m;
                    state.BaseInput.TCnGqwNGo = Math.Sqrt(state.Parent.Square(sumLoadX) + state.Parent.Square(sumLoadY));
                    state.ExtendedInput.RealVector57[group - 1] = state.BaseInput.TCnGqwNGo;
                    if (state.ExtendedInput.FlagD)
                    {
                        state.ExtendedInput.RealVector68[group - 1] = state.BaseInput.CountA <= 1 ? 0.85 : 0.75;
                        state.FaktorSeis = state.ExtendedInput.RealVector68[group - 1] * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
                    }
                    else
                    {
                        state.ExtendedInput.RealVector68[group - 1] = 1;
                        state.FaktorSeis = 1;
                    }
                    if (state.ExtendedInput.RealVector57[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector56[group - 1] / state.SecondaryInput.RealValue04) >= state.SecondaryInput.Vector05[10])
                    {
                        state.SecondaryInput.Vector05[10] = state.ExtendedInput.RealVector57[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector56[group - 1] / state.SecondaryInput.RealValue04);
                        state.ExtendedInput.RealValue57 = group;
                        state.ExtendedInput.FlagI = true;
                        state.ExtendedInput.RealValue58 = state.Hef_Strich;
                        governingResistance = state.ExtendedInput.RealVector56[group - 1];
                        governingBaseValue = state.ExtendedInput.RealVector50[group - 1];
                        governingArea = state.ExtendedInput.RealVector51[group - 1];
                        governingReferenceArea = state.ExtendedInput.RealVector52[group - 1];
                        governingAreaRatio = state.SecondaryInput.RealValue21 / state.SecondaryInput.RealValue22;
                        governingEdgeFactor = state.ExtendedInput.RealVector53[group - 1];
                        governingFactorX = state.ExtendedInput.RealVector54[group - 1];
                        governingFactorY = state.ExtendedInput.RealVector55[group - 1];
                        governingLoad = state.ExtendedInput.RealVector57[group - 1];
                        governingSeismicFactor = state.ExtendedInput.RealVector68[group - 1];
                        // xwahdWPjJV marks that pry-out, not pull-out, set the governing values.
                        state.ExtendedInput.FlagH = true;
                    }
                }
                else
                {
                    ElementIntegrator integrator = new ElementIntegrator();
                    int anchorCount = state.ExtendedInput.IntVector06[group - 1];
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        int anchor = state.ExtendedInput.IntMatrix06[group - 1][k - 1];
                        state.X1 = Math.Max(state.SecondaryInput.Vector02[anchor - 1] - state.BaseInput.xMVhBka7mP, state.XKoordinateC1);
                        state.Y1 = Math.Max(state.SecondaryInput.Vector03[anchor - 1] - state.BaseInput.xMVhBka7mP, state.YKoordinateC4);
                        state.X2 = Math.Min(state.SecondaryInput.Vector02[anchor - 1] + state.BaseInput.xMVhBka7mP, state.XKoordinateC3);
                        state.Y2 = Math.Min(state.SecondaryInput.Vector03[anchor - 1] + state.BaseInput.xMVhBka7mP, state.YKoordinateC2);
                        integrator.AddElement(anchor, state.X1, state.Y1, state.X2, state.Y2);
                    }
                    state.ExtendedInput.FlagI = false;
                    for (int k = 1; k <= anchorCount; k++)
                    {
                        // Reset for each anchor because the three-edge case scales it by (hef′ /
                        // hef)^1.5.
                        state.SecondaryInput.RealValue26 = state.NorkcPryoutOriginal;
                        int anchor = state.ExtendedInput.IntMatrix06[group - 1][k - 1];
                        int nearEdgeCount = 0;
                        double maxEdgeDistance = 0;
                        if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) <= state.BaseInput.xMVhBka7mP)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1);
                            }
                        }
                        if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) <= state.BaseInput.xMVhBka7mP)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2);
                            }
                        }
                        if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) <= state.BaseInput.xMVhBka7mP)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3);
                            }
                        }
                        if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) <= state.BaseInput.xMVhBka7mP)
                        {
                            nearEdgeCount++;
                            if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) > maxEdgeDistance)
                            {
                                maxEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4);
                            }
                        }
                        if (nearEdgeCount >= 3)
                        {
                            state.Hef_Strich = state.BaseInput.RealValue41 * maxEdgeDistance / state.BaseInput.xMVhBka7mP;
                            state.Scrn_Strich = 3 * state.Hef_Strich;
                            state.Ccrn_Strich = 1.5 * state.Hef_Strich;
                            // For example, halving hef scales the base value by 0.5^1.5 ≈ 0.354.
                            state.SecondaryInput.RealValue26 = state.SecondaryInput.RealValue26 * Math.Pow(state.Hef_Strich, 1.5) / Math.Pow(state.BaseInput.RealValue41, 1.5);
                        }
                        else
                        {
                            state.Scrn_Strich = state.BaseInput.P29h8m8sA0;
                            state.Ccrn_Strich = state.BaseInput.xMVhBka7mP;
                            state.Hef_Strich = state.BaseInput.RealValue41;
                        }
                        double projectedArea = integrator.GetWeightSumForId(anchor);
                        double referenceArea = state.Parent.Square(state.Scrn_Strich);
                        double areaRatio = projectedArea / referenceArea;
                        double minEdgeDistance = 999999;
                        if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC1);
                        }
                        if (Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.SecondaryInput.Vector02[anchor - 1] - state.XKoordinateC3);
                        }
                        if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC2);
                        }
                        if (Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) < state.Ccrn_Strich && Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4) < minEdgeDistance)
                        {
                            minEdgeDistance = Math.Abs(state.SecondaryInput.Vector03[anchor - 1] - state.YKoordinateC4);
                        }
                        double edgeFactor = 0.7 + 0.3 * minEdgeDistance / state.Ccrn_Strich;
                        if (edgeFactor > 1)
                        {
                            edgeFactor = 1;
                        }
                        double resistance = state.SecondaryInput.RealValue26 * areaRatio * edgeFactor * state.BaseInput.gjk * state.BaseInput.RealValue03;
                        if (state.ExtendedInput.IntValue14 == 3298)
                        {
                            if ((state.BaseInput.RealValue42 == 10 && state.BaseInput.RealValue41 == 39) || (state.BaseInput.RealValue42 == 20 && state.BaseInput.RealValue41 == 80))
                            {
                                double strengthFactor = 0;
                                double strengthClass = state.ExtendedInput.RealValue05;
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
                                if (state.BaseInput.RealValue42 == 10 && state.BaseInput.RealValue41 == 39)
                                {
                                    resistance = strengthFactor * 12 * areaRatio * edgeFactor * state.BaseInput.gjk * state.BaseInput.RealValue03;
                                }
                                if (state.BaseInput.RealValue42 == 20 && state.BaseInput.RealValue41 == 80)
                                {
                                    resistance = strengthFactor * 68.7 * areaRatio * edgeFactor * state.BaseInput.gjk * state.BaseInput.RealValue03;
                                }
                            }
                        }
                        state.ExtendedInput.RealVector58[anchor - 1] = state.SecondaryInput.RealValue26;
                        state.ExtendedInput.RealVector59[anchor - 1] = projectedArea;
                        state.ExtendedInput.RealVector60[anchor - 1] = referenceArea;
                        state.ExtendedInput.RealVector61[anchor - 1] = edgeFactor;
                        state.ExtendedInput.RealVector69[anchor - 1] = 1;
                        state.ExtendedInput.RealVector70[anchor - 1] = 1;
                        state.ExtendedInput.RealVector62[anchor - 1] = resistance;
                        state.ExtendedInput.RealVector63[anchor - 1] = resultantLoads[anchor - 1];
                        if (state.ExtendedInput.FlagD)
                        {
                            state.ExtendedInput.RealVector71[anchor - 1] = state.BaseInput.CountA <= 1 ? 0.85 : 0.75;
                        }
                        else
                        {
                            state.ExtendedInput.RealVector71[anchor - 1] = 1;
                        }
                        if (state.ExtendedInput.FlagD)
                        {
                            state.FaktorSeis = state.ExtendedInput.RealVector71[anchor - 1] * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
                        }
                        else
                        {
                            state.FaktorSeis = 1;
                        }
                        if (state.ExtendedInput.RealVector63[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector62[anchor - 1] / state.SecondaryInput.RealValue04) >= state.SecondaryInput.Vector05[10])
                        {
                            state.SecondaryInput.Vector05[10] = state.ExtendedInput.RealVector63[anchor - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector62[anchor - 1] / state.SecondaryInput.RealValue04);
                            state.ExtendedInput.iBLhUSYpOW = anchor;
                            state.ExtendedInput.FlagI = false;
                            state.ExtendedInput.RealValue58 = state.Hef_Strich;
                            governingResistance = state.ExtendedInput.RealVector62[anchor - 1];
                            governingBaseValue = state.ExtendedInput.RealVector58[anchor - 1];
                            governingArea = state.ExtendedInput.RealVector59[anchor - 1];
                            governingReferenceArea = state.ExtendedInput.RealVector60[anchor - 1];
                            governingAreaRatio = governingArea / governingReferenceArea;
                            governingEdgeFactor = state.ExtendedInput.RealVector61[anchor - 1];
                            governingFactorX = state.ExtendedInput.RealVector69[anchor - 1];
                            governingFactorY = state.ExtendedInput.RealVector70[anchor - 1];
                            governingLoad = state.ExtendedInput.RealVector63[anchor - 1];
                            governingSeismicFactor = state.ExtendedInput.RealVector71[anchor - 1];
                            state.ExtendedInput.FlagH = true;
                        }
                    }
                }
            }

            // Writes back the governing pull-out or pry-out values. These overwrite scratch fields
            // used during the loops.
            state.BaseInput.CG0a5it7m = governingResistance;
            state.SecondaryInput.RealValue26 = governingBaseValue;
            state.SecondaryInput.RealValue21 = governingArea;
            state.SecondaryInput.RealValue22 = governingReferenceArea;
            state.BaseInput.hLttBjXdh = governingAreaRatio;
            state.BaseInput.ZlbYnsVXF = governingEdgeFactor;
            state.SecondaryInput.CG0a5it7m = governingFactorX;
            state.SecondaryInput.nI0fksYjp = governingFactorY;
            state.BaseInput.TCnGqwNGo = governingLoad;
            state.ExtendedInput.gku = governingSeismicFactor;
            // Edge distances for edges 1–4. A value above 999998.9 means there is no edge, and
            // that edge is skipped.
            state.Cc[0] = state.BaseInput.RealValue44;
            state.Cc[1] = state.BaseInput.RealValue45;
            state.Cc[2] = state.BaseInput.RealValue46;
            state.Cc[3] = state.BaseInput.RealValue47;
            DowelDesign.DowelCalculator.BuildDowelRows(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.FlagArray01, state.ExtendedInput.FlagArray02, state.XKoordinateC1, state.YKoordinateC2, state.XKoordinateC3, state.YKoordinateC4, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.BaseInput.CountA, ref state.ExtendedInput.IntVector02, ref state.ExtendedInput.IntMatrix05, ref state.ExtendedInput.IntCube01);

            int maxXInt = -999999;
            int minXInt = 999999;
            int maxYInt = -999999;
            int minYInt = 999999;
            // Integer grid positions of the anchors, used to classify the layout shape.
            for (int i = 1; i <= state.BaseInput.CountA; i++)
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
            for (int i = 1; i <= state.BaseInput.CountA; i++)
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
            if (!isRectangularLayout && (state.BaseInput.CountA == 6 || state.BaseInput.CountA == 8))
            {
                limitOppositeLoads = true;
            }
            else
            {
                limitOppositeLoads = false;
            }
            int unrestrainedCount = 0;
            bool isEightAnchorSpecial = false;
            for (int i = 1; i <= state.BaseInput.CountA; i++)
            {
                if (!state.ExtendedInput.FlagArray01[i - 1] && !state.ExtendedInput.FlagArray02[i - 1])
                {
                    unrestrainedCount++;
                }
            }
            // Eight anchors with five having neither restraint flag count as a special layout, not
            // a rectangle.
            if (state.BaseInput.CountA == 8 && unrestrainedCount == 5)
            {
                isRectangularLayout = false;
                isEightAnchorSpecial = true;
            }
            // Three anchors count as triangular only when they are not all on one row or column.
            if (state.BaseInput.CountA == 3)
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
            if (!isRectangularLayout && state.BaseInput.CountA == 4)
            {
                isFourAnchorLayout = true;
            }
            else
            {
                isFourAnchorLayout = false;
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.Cc[edge - 1] > 999998.9)
                {
                    int emptyGroupCount = state.ExtendedInput.IntVector02[edge - 1];
                    for (int group = 1; group <= emptyGroupCount; group++)
                    {
                        state.VXKantenbruch[edge - 1][group - 1] = 0;
                        state.VYKantenbruch[edge - 1][group - 1] = 0;
                        state.ExtendedInput.RealMatrix10[edge - 1][group - 1] = 0;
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
                        state.VMtXTemp[k - 1] = state.VMtX[k - 1];
                        state.VMtYTemp[k - 1] = state.VMtY[k - 1];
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
                    int groupCount = state.ExtendedInput.IntVector02[edge - 1];
                    for (int group = 1; group <= groupCount; group++)
                    {
                        state.NrGruppe = group;
                        if (edge == 1 || edge == 3)
                        {
                            DowelDesign.DowelCalculator.DistributeLoadToDowels(edge, state.BaseInput.CountA, isRectangularLayout, state.SecondaryInput.Vector03, state.VLastXTemp, state.VMtXTemp, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref state.VRandX);
                        }
                        else
                        {
                            DowelDesign.DowelCalculator.DistributeLoadToDowels(edge, state.BaseInput.CountA, isRectangularLayout, state.SecondaryInput.Vector02, state.VLastYTemp, state.VMtYTemp, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref state.VRandY);
                        }
                        for (int anchor = 1; anchor <= state.BaseInput.CountA; anchor++)
                        {
                            bool inGroup = false;
                            int memberCount = state.ExtendedInput.IntMatrix05[edge - 1][group - 1];
                            for (int member = 1; member <= memberCount; member++)
                            {
                                if (anchor == state.ExtendedInput.IntCube01[edge - 1][group - 1][member - 1])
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
                                state.VRandY[anchor - 1] = state.VLastY[anchor - 1] + state.VMtY[anchor - 1];
                            }
                            else
                            {
                                if (!inGroup)
                                {
                                    state.VRandY[anchor - 1] = 0;
                                }
                                state.VRandX[anchor - 1] = state.VLastX[anchor - 1] + state.VMtX[anchor - 1];
                            }
                        }
                        if (edge == 1 || edge == 3)
                        {
                            for (int anchor = 1; anchor <= state.BaseInput.CountA; anchor++)
                            {
                                // The normal component sums all anchors after zeroing. The
                                // parallel component counts members only.
                                state.VXKantenbruch[edge - 1][group - 1] = state.VXKantenbruch[edge - 1][group - 1] + state.VRandX[anchor - 1];
                                bool inGroup = false;
                                int memberCount = state.ExtendedInput.IntMatrix05[edge - 1][group - 1];
                                for (int member = 1; member <= memberCount; member++)
                                {
                                    if (anchor == state.ExtendedInput.IntCube01[edge - 1][group - 1][member - 1])
                                    {
                                        inGroup = true;
                                    }
                                }
                                if (inGroup)
                                {
                                    state.VYKantenbruch[edge - 1][group - 1] = state.VYKantenbruch[edge - 1][group - 1] + state.VLastY[anchor - 1] + state.VMtY[anchor - 1];
                                }
                            }
                        }
                        else
                        {
                            for (int anchor = 1; anchor <= state.BaseInput.CountA; anchor++)
                            {
                                state.VYKantenbruch[edge - 1][group - 1] = state.VYKantenbruch[edge - 1][group - 1] + state.VRandY[anchor - 1];
                                bool inGroup = false;
                                int memberCount = state.ExtendedInput.IntMatrix05[edge - 1][group - 1];
                                for (int member = 1; member <= memberCount; member++)
                                {
                                    if (anchor == state.ExtendedInput.IntCube01[edge - 1][group - 1][member - 1])
                                    {
                                        inGroup = true;
                                    }
                                }
                                if (inGroup)
                                {
                                    state.VXKantenbruch[edge - 1][group - 1] = state.VXKantenbruch[edge - 1][group - 1] + state.VLastX[anchor - 1] + state.VMtX[anchor - 1];
                                }
                            }
                        }
                        double positionSum = 0;
                        double loadSum = 0;
                        double momentSum = 0;
                        int groupMemberCount = state.ExtendedInput.IntMatrix05[edge - 1][group - 1];
                        for (int member = 1; member <= groupMemberCount; member++)
                        {
                            int anchor = state.ExtendedInput.IntCube01[edge - 1][group - 1][member - 1];
                            if (edge == 1 || edge == 3)
                            {
                                positionSum += state.SecondaryInput.Vector03[anchor - 1];
                                loadSum += state.VRandX[anchor - 1];
                                momentSum += state.SecondaryInput.Vector03[anchor - 1] * state.VRandX[anchor - 1];
                            }
                            else
                            {
                                positionSum += state.SecondaryInput.Vector02[anchor - 1];
                                loadSum += state.VRandY[anchor - 1];
                                momentSum += state.SecondaryInput.Vector02[anchor - 1] * state.VRandY[anchor - 1];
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
                            state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = Math.Abs(positionSum / state.ExtendedInput.IntMatrix05[edge - 1][group - 1] - momentSum / loadSum);
                        }
                        if (Math.Abs(state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1]) < 5e-05)
                        {
                            state.ExzentrizitaetQuerlastGruppe[edge - 1][group - 1] = 0;
                        }
                        state.ExtendedInput.RealMatrix10[edge - 1][group - 1] = Math.Sqrt(state.Parent.Square(state.VXKantenbruch[edge - 1][group - 1]) + state.Parent.Square(state.VYKantenbruch[edge - 1][group - 1]));
                        if (Math.Abs(state.ExtendedInput.RealMatrix10[edge - 1][group - 1]) < 5e-05)
                        {
                            state.ExtendedInput.RealMatrix10[edge - 1][group - 1] = 0;
                        }
                    }
                }
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.Cc[edge - 1] > 999998.9)
                {
                    continue;
                }
                if (edge == 1 || edge == 3)
                {
                    DowelDesign.DowelCalculator.ComputeDowelDistances(edge, state.BaseInput.CountA, state.Cc, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref state.CLinksMassgebend, ref state.CRechtsMassgebend);
                    DowelDesign.DowelCalculator.ComputeGapStatistics(edge, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref groupSpacings, ref state.SMassgebend);
                }
                else
                {
                    DowelDesign.DowelCalculator.ComputeDowelDistances(edge, state.BaseInput.CountA, state.Cc, state.SecondaryInput.Vector02, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref state.CLinksMassgebend, ref state.CRechtsMassgebend);
                    DowelDesign.DowelCalculator.ComputeGapStatistics(edge, state.SecondaryInput.Vector02, state.ExtendedInput.IntVector02, state.ExtendedInput.IntMatrix05, state.ExtendedInput.IntCube01, ref groupSpacings, ref state.SMassgebend);
                }
                int groupCount = state.ExtendedInput.IntVector02[edge - 1];
                for (int group = 1; group <= groupCount; group++)
                {
                    // Groups with no edge load are skipped, so their components are never written.
                    if (Math.Abs(state.ExtendedInput.RealMatrix10[edge - 1][group - 1]) < 5e-08)
                    {
                        continue;
                    }
                    int firstAnchor = state.ExtendedInput.IntCube01[edge - 1][group - 1][0];
                    double edgeDistance;
                    if (edge == 1)
                    {
                        // The edge distance is measured from the group's first member. Edges 1/C1
                        // and 4/C4 are the low sides.
                        edgeDistance = state.SecondaryInput.Vector02[firstAnchor - 1] - state.XKoordinateC1;
                    }
                    else if (edge == 2)
                    {
                        edgeDistance = state.YKoordinateC2 - state.SecondaryInput.Vector03[firstAnchor - 1];
                    }
                    else if (edge == 3)
                    {
                        edgeDistance = state.XKoordinateC3 - state.SecondaryInput.Vector02[firstAnchor - 1];
                    }
                    else
                    {
                        edgeDistance = state.SecondaryInput.Vector03[firstAnchor - 1] - state.YKoordinateC4;
                    }
                    double effectiveEdgeDistance = 0;
                    // A narrow member (side distances and thickness all within 1.5c) uses the
                    // reduced distance max(c_side / 1.5, h / 1.5, s / 3).
                    if (state.CLinksMassgebend[group - 1] <= 1.5 * edgeDistance && state.CRechtsMassgebend[group - 1] <= 1.5 * edgeDistance && state.BaseInput.RealValue50 <= 1.5 * edgeDistance)
                    {
                        if (state.CLinksMassgebend[group - 1] / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.CLinksMassgebend[group - 1] / 1.5;
                        }
                        if (state.CRechtsMassgebend[group - 1] / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.CRechtsMassgebend[group - 1] / 1.5;
                        }
                        if (state.BaseInput.RealValue50 / 1.5 > effectiveEdgeDistance)
                        {
                            effectiveEdgeDistance = state.BaseInput.RealValue50 / 1.5;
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
                    if (state.BaseInput.RealValue50 > 1.5 * effectiveEdgeDistance)
                    {
                        effectiveThickness = 1.5 * effectiveEdgeDistance;
                    }
                    else
                    {
                        effectiveThickness = state.BaseInput.RealValue50;
                    }
                    // The projected area is (c_left + spacing + c_right) × min(h, 1.5c). The
                    // reference area is 4.5c². For example, c = 100 with no limits gives 450 × 150
                    // / 45000 = 1.5.
                    double projectedArea = (state.CLinksMassgebend[group - 1] + groupSpacings[group - 1] + state.CRechtsMassgebend[group - 1]) * effectiveThickness;
                    double referenceArea = 4.5 * state.Parent.Square(effectiveEdgeDistance);
                    double areaRatio = projectedArea / referenceArea;
                    double crackFactor;
                    if (state.BaseInput.RangeDescriptorRef == LoadModel.ConcreteStateKind.Uncracked)
                    {
                        crackFactor = 2.4;
                    }
                    else
                    {
                        crackFactor = 1.7;
                    }
                    // The effective length gjh depends on the anchor type. Its fallback of 1e-05
                    // applies only if no type matches.
                    if (state.ExtendedInput.FlagF)
                    {
                        state.BaseInput.gjh = 1e-05;
                        if (state.ExtendedInput.ResultRecordRef == JxA5dfqenmhwOQaaN1O.AnchorKind.Standard)
                        {
                            state.BaseInput.gjh = state.BaseInput.RealValue41;
                        }
                        if (state.ExtendedInput.ResultRecordRef == JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced)
                        {
                            state.BaseInput.gjh = Math.Min(state.BaseInput.RealValue41, 8 * state.BaseInput.RealValue42);
                        }
                        if (state.ExtendedInput.ResultRecordRef == JxA5dfqenmhwOQaaN1O.AnchorKind.Structural)
                        {
                            state.BaseInput.gjh = Math.Min(state.BaseInput.RealValue41, 12 * state.BaseInput.RealValue42);
                        }
                        if (state.ExtendedInput.ResultRecordRef == JxA5dfqenmhwOQaaN1O.AnchorKind.Capped)
                        {
                            state.BaseInput.gjh = Math.Min(state.BaseInput.RealValue41, 300);
                        }
                    }
                    // The exponents follow the edge-failure formula. For example, gjh / c = 1
                    // gives α = 0.1.
                    double alpha = 0.1 * Math.Pow(state.BaseInput.gjh / effectiveEdgeDistance, 0.5);
                    double beta = 0.1 * Math.Pow(state.BaseInput.RealValue42 / effectiveEdgeDistance, 0.2);
                    double basicResistance;
                    if (state.ExtendedInput.FlagF)
                    {
                        basicResistance = crackFactor * Math.Pow(state.BaseInput.RealValue42, alpha) * Math.Pow(state.BaseInput.gjh, beta) * Math.Sqrt(concreteStrength) * Math.Pow(effectiveEdgeDistance, 1.5) / 1000;
                    }
                    else
                    {
                        basicResistance = crackFactor * Math.Pow(state.BaseInput.RealValue42, alpha) * Math.Pow(state.BaseInput.RealValue41, beta) * Math.Sqrt(concreteStrength) * Math.Pow(effectiveEdgeDistance, 1.5) / 1000;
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
                    double cosSquared = state.Parent.Square(Math.Cos(state.WinkelQuerlastGruppeBogenmass[group - 1]));
                    double sinSquaredScaled = state.Parent.Square(Math.Sin(state.WinkelQuerlastGruppeBogenmass[group - 1]) / 2.5);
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
                    if (state.BaseInput.RangeDescriptorRef == LoadModel.ConcreteStateKind.Uncracked)
                    {
                        state.BaseInput.KP8hF5RFev = 1;
                    }
                    else
                    {
                        switch (state.BaseInput.EngineStateRef)
                        {
                            case ReinforcementEdge.VpnFXyFP2:
                                state.BaseInput.KP8hF5RFev = 1;
                                break;
                            case ReinforcementEdge.GLjFX2pkO:
                                state.BaseInput.KP8hF5RFev = 1.2;
                                break;
                            case ReinforcementEdge.rQJFA8EPa:
                                state.BaseInput.KP8hF5RFev = 1.4;
                                break;
                        }
                    }
                    double edgeResistance = basicResistance * areaRatio * edgeShapeFactor * thicknessFactor * angleFactor * eccentricityFactor * state.BaseInput.KP8hF5RFev;
                    // For a single row of anchors parallel to the edge, with all anchors on one
                    // line, this flags spacing that is closer than the edge distance when the edge
                    // distance is under 150.
                    if (state.BaseInput.CountA > 1 && state.ExtendedInput.XKOYQbyJIc == Biegtel.DxkvptH0f)
                    {
                        bool isOffset = false;
                        for (int other = 2; other <= state.BaseInput.CountA; other++)
                        {
                            if (edge == 1 || edge == 3)
                            {
                                if (Math.Abs(state.SecondaryInput.Vector03[0] - state.SecondaryInput.Vector03[other - 1]) > 0.0005)
                                {
                                    isOffset = true;
                                }
                            }
                            else
                            {
                                if (Math.Abs(state.SecondaryInput.Vector02[0] - state.SecondaryInput.Vector02[other - 1]) > 0.0005)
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
                                for (int other = 1; other <= state.BaseInput.CountA; other++)
                                {
                                    positions.Add(state.SecondaryInput.Vector02[other - 1]);
                                }
                            }
                            else
                            {
                                for (int other = 1; other <= state.BaseInput.CountA; other++)
                                {
                                    positions.Add(state.SecondaryInput.Vector03[other - 1]);
                                }
                            }
                            positions.Sort();
                            double minSpacing = double.MaxValue;
                            for (int other = 1; other <= state.BaseInput.CountA - 1; other++)
                            {
                                minSpacing = Math.Min(minSpacing, Math.Abs(positions[other - 1] - positions[other]));
                            }
                            if (minSpacing > 0.0005 && minSpacing < state.Cc[edge - 1] && state.Cc[edge - 1] < 150 && edgeLoadAngle > 0.0005)
                            {
                                closeSpacingFlags[edge - 1][group - 1] = 1;
                            }
                        }
                    }
                    state.ExtendedInput.RealMatrix01[edge - 1][group - 1] = basicResistance;
                    state.ExtendedInput.RealMatrix02[edge - 1][group - 1] = effectiveEdgeDistance;
                    state.ExtendedInput.RealMatrix03[edge - 1][group - 1] = projectedArea;
                    state.ExtendedInput.RealMatrix04[edge - 1][group - 1] = referenceArea;
                    state.ExtendedInput.RealMatrix05[edge - 1][group - 1] = edgeShapeFactor;
                    state.ExtendedInput.RealMatrix06[edge - 1][group - 1] = thicknessFactor;
                    state.ExtendedInput.RealMatrix07[edge - 1][group - 1] = angleFactor;
                    state.ExtendedInput.RealMatrix08[edge - 1][group - 1] = eccentricityFactor;
                    state.ExtendedInput.RealMatrix09[edge - 1][group - 1] = edgeResistance;
                    if (state.ExtendedInput.FlagD)
                    {
                        // The seismic factor for edge failure is 1 for a single anchor and 0.85
                        // for groups.
                        state.ExtendedInput.RealMatrix11[edge - 1][group - 1] = state.BaseInput.CountA <= 1 ? 1 : 0.85;
                    }
                    else
                    {
                        state.ExtendedInput.RealMatrix11[edge - 1][group - 1] = 1;
                    }
                }
            }

            for (int edge = 1; edge <= 4; edge++)
            {
                if (state.Cc[edge - 1] < 999998.9)
                {
                    int groupCount = state.ExtendedInput.IntVector02[edge - 1];
                    for (int group = 1; group <= groupCount; group++)
                    {
                        if (state.ExtendedInput.FlagD)
                        {
                            state.FaktorSeis = state.ExtendedInput.RealMatrix11[edge - 1][group - 1] * state.ExtendedInput.RealValue36 * state.ExtendedInput.RealValue47;
                        }
                        else
                        {
                            state.FaktorSeis = 1;
                        }
                        // Strict `>` here, unlike pull-out, so the first group with an equal value
                        // stays governing. gkq reports whether the governing group was flagged for
                        // close spacing.
                        if (Math.Abs(state.ExtendedInput.RealMatrix10[edge - 1][group - 1]) > 5e-08 && state.ExtendedInput.RealMatrix10[edge - 1][group - 1] / (state.FaktorSeis * state.ExtendedInput.RealMatrix09[edge - 1][group - 1] / state.BaseInput.RealValue29) > state.SecondaryInput.Vector05[9])
                        {
                            state.SecondaryInput.Vector05[9] = state.ExtendedInput.RealMatrix10[edge - 1][group - 1] / (state.FaktorSeis * state.ExtendedInput.RealMatrix09[edge - 1][group - 1] / state.BaseInput.RealValue29);
                            state.SecondaryInput.wRmZpfKEH = state.ExtendedInput.RealMatrix01[edge - 1][group - 1];
                            state.BaseInput.Vector05[edge - 1] = state.ExtendedInput.RealMatrix02[edge - 1][group - 1];
                            state.SecondaryInput.RealValue18 = state.ExtendedInput.RealMatrix03[edge - 1][group - 1];
                            state.SecondaryInput.RealValue19 = state.ExtendedInput.RealMatrix04[edge - 1][group - 1];
                            state.BaseInput.Vector06[edge - 1] = state.SecondaryInput.RealValue18 / state.SecondaryInput.RealValue19;
                            state.BaseInput.Vector07[edge - 1] = state.ExtendedInput.RealMatrix05[edge - 1][group - 1];
                            state.BaseInput.Vector08[edge - 1] = state.ExtendedInput.RealMatrix06[edge - 1][group - 1];
                            state.BaseInput.Vector09[edge - 1] = state.ExtendedInput.RealMatrix07[edge - 1][group - 1];
                            state.SecondaryInput.Vector01[edge - 1] = state.ExtendedInput.RealMatrix08[edge - 1][group - 1];
                            state.BaseInput.Vector10[edge - 1] = state.ExtendedInput.RealMatrix09[edge - 1][group - 1];
                            state.BaseInput.CountB = edge;
                            state.ExtendedInput.RealVector64[edge - 1] = group;
                            state.SecondaryInput.Vector06[edge - 1] = state.ExtendedInput.RealMatrix10[edge - 1][group - 1];
                            state.ExtendedInput.RealVector65[edge - 1] = state.ExtendedInput.RealMatrix11[edge - 1][group - 1];
                            if (closeSpacingFlags[edge - 1][group - 1] == 1)
                            {
                                state.ExtendedInput.FlagA = true;
                            }
                            else
                            {
                                state.ExtendedInput.FlagA = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
