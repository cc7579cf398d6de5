namespace AnchorGroupLoads
{
    public partial class AnchorCalculation2
    {
        /// <summary>
        /// Distributes the plate load onto the dowels, builds the compressed zone under the plate
        /// and raises the utilization slots 0, 1, 3, 4 and 6 of udxVZjvDb for the concrete checks.
        /// Many state fields serve as scratch space that later steps overwrite, so the order of the
        /// blocks matters. In this method slots 0, 1 and 6 are only ever raised, never lowered, so
        /// over repeated calls they hold a maximum unless the caller resets them. Slot 3 is zeroed
        /// when its check is off, and slot 4 can be replaced by the modified splitting result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CalculateConcreteUtilizations(ref AnchorState state)
        {
            var trueFlag = true;
            int index;
            int inner;
            int dowel;
            int group;
            int dowelsInGroup;
            int dowelNumber;
            int negativeCorners;
            int modifiedGroupCount;
            var governingGroup = 0;
            double sumSquaresX;
            double sumSquaresY;
            double startX;
            double endX;
            double startY;
            double endY;
            double minX;
            double maxX;
            double minY;
            double maxY;
            double minEdgeDistance;
            var discardedResistance = 0.0;
            double plateMomentX;
            double plateMomentY;
            var stressCorner1 = 0.0;
            var stressCorner2 = 0.0;
            var stressCorner3 = 0.0;
            var stressCorner4 = 0.0;
            double axialStress;
            double bendingStressX;
            double bendingStressY;
            double modifiedSpacing;
            double modifiedEdgeDistance;
            double modifiedBaseResistance;
            double modifiedReferenceArea;
            double modifiedArea;
            double modifiedAreaRatio;
            double modifiedEdgeFactor;
            double modifiedShellFactor;
            double modifiedEccentricityFactor;
            double modifiedExtraFactor1;
            double modifiedExtraFactor2;
            double modifiedThicknessFactor;
            double modifiedSplittingResistance;
            double maxSplittingUtilization;
            double maxModifiedUtilization;
            bool checkSplitting;
            bool checkModifiedSplitting;
            // Room for two edge crossings plus up to three compressed corners.
            var compressionX = new double[5];
            var compressionY = new double[5];
            var cornerInCompression = new bool[4];
            // 9 × 9 tables for the modified splitting grouping, holding 1-based dowel numbers.
            var modifiedGroupSizes = new int[9];
            var modifiedGroupDowels = new int[9][];
            for (index = 1; index <= 9; index++)
            {
                modifiedGroupDowels[index - 1] = new int[9];
            }
            var modifiedGroupLoads = new double[9];
            var modifiedBaseResistances = new double[9];
            var modifiedAreas = new double[9];
            var modifiedReferenceAreas = new double[9];
            var modifiedEdgeFactors = new double[9];
            var modifiedShellFactors = new double[9];
            var modifiedEccentricityFactors = new double[9];
            var modifiedThicknessFactors = new double[9];
            var modifiedResistances = new double[9];
            var modifiedLoads = new double[9];
            var modifiedGroupChecked = new bool[9];
            // The per-group load sums for all 9 groups start at zero on every call.
            for (index = 1; index <= 9; index++)
            {
                state.DuebelSum[index - 1] = 0d;
                state.DuebelSum2[index - 1] = 0d;
            }
            // Fills SAwhpVgEQC and RpQhs2aV92 among its outputs.
            AnchorAnalyses.AnchorAnalysis.CalculateConcreteParameters(ref state.BaseInput.gjk, ref state.BaseInput.xwahdWPjJV, ref state.BaseInput.SAwhpVgEQC, ref state.BaseInput.RealValue52, ref state.BaseInput.gjj, ref state.ExtendedInput.RealValue05, ref state.ExtendedInput.RealValue06, ref state.ExtendedInput.RealValue07, ref state.BaseInput.RealValue27, ref state.BaseInput.RealValue28, ref state.ExtendedInput.RealValue08, ref state.ExtendedInput.RealValue12, state.BaseInput.RealValue41, state.ExtendedInput.RealValue13, state.ExtendedInput.RealValue14, state.BaseInput.BoundaryProviderRef, state.BaseInput.RangeDescriptorRef, state.SecondaryInput.EtagRef, state.ExtendedInput.FlagF, state.ExtendedInput.FlagD, state.ExtendedInput.ExcludedRef);
            // Same inputs again, but the third output goes to discardedResistance and the fourth
            // to A4qteGv2aM. SAwhpVgEQC and RpQhs2aV92 therefore keep the results of the call
            // above.
            AnchorAnalyses.AnchorAnalysis.CalculateConcreteParameters(ref state.BaseInput.gjk, ref state.BaseInput.xwahdWPjJV, ref discardedResistance, ref state.ExtendedInput.RealValue21, ref state.BaseInput.gjj, ref state.ExtendedInput.RealValue05, ref state.ExtendedInput.RealValue06, ref state.ExtendedInput.RealValue07, ref state.BaseInput.RealValue27, ref state.BaseInput.RealValue28, ref state.ExtendedInput.RealValue08, ref state.ExtendedInput.RealValue12, state.BaseInput.RealValue41, state.ExtendedInput.RealValue13, state.ExtendedInput.RealValue14, state.BaseInput.BoundaryProviderRef, state.BaseInput.RangeDescriptorRef, state.SecondaryInput.EtagRef, state.ExtendedInput.FlagF, state.ExtendedInput.FlagD, state.ExtendedInput.ExcludedRef);
            // These are snapshots taken before any group loop. ComputeRowInterference rewrites
            // SAwhpVgEQC, giz and A4qteGv2aM through ref for every group, and the group loops
            // below restore them from these copies so that each group starts from the unreduced
            // value.
            state.NorkcOriginal = state.BaseInput.SAwhpVgEQC;
            state.BaseInput.giz = state.BaseInput.SAwhpVgEQC;
            state.BaseInput.s8rBlHxDa = state.BaseInput.gjk;
            state.BaseInput.gmY8iUCtY = state.BaseInput.xwahdWPjJV;
            state.NorkcSpaltenOriginal = state.BaseInput.giz;
            state.SecondaryInput.RealValue26 = state.BaseInput.SAwhpVgEQC;
            state.NorkcPryoutOriginal = state.SecondaryInput.RealValue26;
            state.NorkpHerausziehenTR29Original = state.ExtendedInput.RealValue21;
            // Moves the moment reference from (gju, nymrRZT6R) to the dowel centroid by adding the
            // axial value times the lever arm. The 0.001 here and the 1000 in the dowel formulas
            // below cancel. Example: O7MilR9Wc = 2, lever 50 and CnUCUfNu5 = 10 give 2 +
            // 0.001·50·10 = 2.5.
            state.MxSchwerpunktDuebel = state.BaseInput.RealValue20 + 0.001 * (state.XSchwerpunktDuebel - state.ExtendedInput.RealValue03) * state.BaseInput.RealValue18;
            // Same shift about the other axis, with the opposite sign.
            state.MySchwerpunktDuebel = state.BaseInput.RealValue19 - 0.001 * (state.YSchwerpunktDuebel - state.ExtendedInput.RealValue04) * state.BaseInput.RealValue18;
            // Snaps rounding noise to exactly zero, so the pure axial branch and the load test
            // below see no moment.
            if (System.Math.Abs(state.MxSchwerpunktDuebel) < 0.00005d)
            {
                state.MxSchwerpunktDuebel = 0d;
            }
            if (System.Math.Abs(state.MySchwerpunktDuebel) < 0.00005d)
            {
                state.MySchwerpunktDuebel = 0d;
            }
            // A remaining moment with a near-zero axial value moves CnUCUfNu5 by 0.0049, so it is
            // no longer treated as zero. The shifted value is written into BaseInput and stays in
            // the state after the call.
            if ((System.Math.Abs(state.MxSchwerpunktDuebel) >= 0.00005d || System.Math.Abs(state.MySchwerpunktDuebel) >= 0.00005d) && System.Math.Abs(state.BaseInput.RealValue18) < 0.00005d)
            {
                state.BaseInput.RealValue18 = state.BaseInput.RealValue18 + 0.0049d;
            }
            // Nothing below runs when there is neither axial load nor moment. The utilization
            // slots and load flags are then left as they were.
            if (state.BaseInput.RealValue18 != 0d || state.MxSchwerpunktDuebel != 0d || state.MySchwerpunktDuebel != 0d)
            {
                state.BaseInput.FlagThree = true;
                // dPQp1kZb5 switches the check that writes slot 3. It is off under gko and off
                // when CalculateConcreteParameters returned a negative RpQhs2aV92.
                if (state.ExtendedInput.FlagF)
                {
                    state.BaseInput.dPQp1kZb5 = false;
                }
                else if (state.BaseInput.RealValue52 < 0d)
                {
                    state.BaseInput.dPQp1kZb5 = false;
                }
                else
                {
                    state.BaseInput.dPQp1kZb5 = true;
                }
                // This is a linear elastic split without the plate solver. Each dowel gets
                // CnUCUfNu5/n plus a moment share in proportion to its distance from the dowel
                // centroid. Example: two dowels at x = 0 and 100 give centroid 50 and sumSquaresX
                // = 5000. With CnUCUfNu5 = 10 and MxSchwerpunktDuebel = 1 they get 5 +
                // 1000·1·50/5000 = 15 and 5 − 10 = −5, and the second is clipped to 0 in
                // JqmvN7KDi.
                if (state.SecondaryInput.FlagThree)
                {
                    // This branch yields no compression zone, so these results are zeroed instead
                    // of being kept from an earlier call.
                    state.BaseInput.WNPgXJRZ4 = 0d;
                    state.BaseInput.RealValue35 = 0d;
                    state.ExtendedInput.RealValue01 = 0d;
                    state.ExtendedInput.RealValue02 = 0d;
                    state.BaseInput.RealValue37 = 0d;
                    sumSquaresX = 0d;
                    sumSquaresY = 0d;
                    for (dowel = 1; dowel <= state.BaseInput.CountA; dowel++)
                    {
                        sumSquaresX += state.Parent.Square(state.SecondaryInput.Vector02[dowel - 1] - state.XSchwerpunktDuebel);
                        sumSquaresY += state.Parent.Square(state.SecondaryInput.Vector03[dowel - 1] - state.YSchwerpunktDuebel);
                    }
                    for (dowel = 1; dowel <= state.BaseInput.CountA; dowel++)
                    {
                        if (state.BaseInput.CountA == 1)
                        {
                            state.SecondaryInput.Vector07[dowel - 1] = state.BaseInput.RealValue18;
                        }
                        else if (System.Math.Abs(state.MxSchwerpunktDuebel) < 0.00005d && System.Math.Abs(state.MySchwerpunktDuebel) < 0.00005d)
                        {
                            state.SecondaryInput.Vector07[dowel - 1] = state.BaseInput.RealValue18 / state.BaseInput.CountA;
                        }
                        else
                        {
                            // With all dowels on one y (sumSquaresY near zero), only the x moment
                            // can be carried. The mirror case follows, and the full formula
                            // applies when both sums are non-zero.
                            if (System.Math.Abs(sumSquaresY) < 0.00005d)
                            {
                                state.SecondaryInput.Vector07[dowel - 1] = state.BaseInput.RealValue18 / state.BaseInput.CountA + 1000d * state.MxSchwerpunktDuebel * (state.XSchwerpunktDuebel - state.SecondaryInput.Vector02[dowel - 1]) / sumSquaresX;
                            }
                            if (System.Math.Abs(sumSquaresX) < 0.00005d)
                            {
                                state.SecondaryInput.Vector07[dowel - 1] = state.BaseInput.RealValue18 / state.BaseInput.CountA - 1000d * state.MySchwerpunktDuebel * (state.YSchwerpunktDuebel - state.SecondaryInput.Vector03[dowel - 1]) / sumSquaresY;
                            }
                            if (System.Math.Abs(sumSquaresX) > 0.00005d && System.Math.Abs(sumSquaresY) > 0.00005d)
                            {
                                state.SecondaryInput.Vector07[dowel - 1] = state.BaseInput.RealValue18 / state.BaseInput.CountA + 1000d * state.MxSchwerpunktDuebel * (state.XSchwerpunktDuebel - state.SecondaryInput.Vector02[dowel - 1]) / sumSquaresX - 1000d * state.MySchwerpunktDuebel * (state.YSchwerpunktDuebel - state.SecondaryInput.Vector03[dowel - 1]) / sumSquaresY;
                            }
                        }
                        // Magnitudes under 0.001 count as zero, so rounding noise does not make a
                        // dowel look loaded or compressed.
                        if (System.Math.Abs(state.SecondaryInput.Vector07[dowel - 1]) < 0.001d)
                        {
                            state.SecondaryInput.Vector07[dowel - 1] = 0d;
                        }
                        // TCnGqwNGo keeps the signed force. JqmvN7KDi, which every later check
                        // sums, holds tension only, so a compressed dowel adds 0.
                        if (state.SecondaryInput.Vector07[dowel - 1] < 0d)
                        {
                            state.BaseInput.Vector04[dowel - 1] = 0d;
                        }
                        else
                        {
                            state.BaseInput.Vector04[dowel - 1] = state.SecondaryInput.Vector07[dowel - 1];
                        }
                    }
                }
                else if (state.BaseInput.RealValue32 * state.BaseInput.RealValue33 < 0.00005d && state.BaseInput.CountA == 2)
                {
                    state.BaseInput.Vector04[0] = 0d;
                    state.BaseInput.Vector04[1] = 0d;
                    if (state.MySchwerpunktDuebel > 0d)
                    {
                        state.BaseInput.Vector04[0] = 1000d * state.MySchwerpunktDuebel / System.Math.Abs(state.SecondaryInput.Vector03[0] - state.SecondaryInput.Vector03[1]) + state.BaseInput.RealValue18 / 2d;
                        state.ExtendedInput.RealValue01 = state.SecondaryInput.Vector02[1];
                        state.ExtendedInput.RealValue02 = state.SecondaryInput.Vector03[1];
                    }
                    else
                    {
                        state.BaseInput.Vector04[1] = -1000d * state.MySchwerpunktDuebel / System.Math.Abs(state.SecondaryInput.Vector03[0] - state.SecondaryInput.Vector03[1]) + state.BaseInput.RealValue18 / 2d;
                        state.ExtendedInput.RealValue01 = state.SecondaryInput.Vector02[0];
                        state.ExtendedInput.RealValue02 = state.SecondaryInput.Vector03[0];
                    }
                    // By equilibrium, the dowel tensions minus the axial value.
                    state.BaseInput.RealValue35 = state.BaseInput.Vector04[0] + state.BaseInput.Vector04[1] - state.BaseInput.RealValue18;
                    state.BaseInput.RealValue37 = 0d;
                    state.BaseInput.WNPgXJRZ4 = 0d;
                    state.BaseInput.gjf = 0d;
                    state.DuebelsymmetrieZurXAchse = true;
                    state.DuebelsymmetrieZurYAchse = true;
                }
                else
                {
                    // General case. The plate solver's ref arguments receive the dowel forces in
                    // JqmvN7KDi, one value per plate corner in OX2qjgqKW, the compression results,
                    // and the bool SecondaryInput.CnUCUfNu5 that the block below may clear.
                    var plateAnalysis = new Anchorage.Solvers.DowelGroupAnalysis();
                    plateAnalysis.CalculateAnchorPlate(state.BaseInput.RealValue32, state.BaseInput.RealValue33, state.SecondaryInput.RapL7apE2, state.BaseInput.VWJ3sPsbo, state.BaseInput.RealValue18, state.ExtendedInput.RealValue03, state.ExtendedInput.RealValue04, state.ExtendedInput.IntValue08, state.ExtendedInput.IntValue02, state.ExtendedInput.IntValue01, state.BaseInput.CountA, state.ExtendedInput.RealVector01, state.ExtendedInput.RealVector02, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector07, state.ExtendedInput.IntVector08, state.XSchwerpunktDuebel, state.YSchwerpunktDuebel, state.XSchwerpunktAnkerplatte, state.YSchwerpunktAnkerplatte, state.MxSchwerpunktDuebel, state.MySchwerpunktDuebel, state.BaseInput.FlagSeven, state.BaseInput.FlagNine, state.BaseInput.FlagEight, ref state.ExtendedInput.RealVector03, ref state.ExtendedInput.RealVector04, ref state.BaseInput.RealValue35, ref state.ExtendedInput.RealValue01, ref state.ExtendedInput.RealValue02, ref state.BaseInput.RealValue37, ref state.BaseInput.WNPgXJRZ4, ref state.BaseInput.gjf, ref state.BaseInput.Vector04, ref state.SecondaryInput.FlagTwo, ref state.DuebelsymmetrieZurXAchse, ref state.DuebelsymmetrieZurYAchse);
                }
                // SecondaryInput.CnUCUfNu5 is a bool, unlike the double BaseInput.CnUCUfNu5. For a
                // negative axial value, edge stresses σ = N/A ± M/W are formed about the plate
                // centroid. If all four are negative the whole plate is in compression and the
                // flag is cleared. If none of the three shape flags is set, the four stresses stay
                // 0 and the flag is kept.
                if (state.SecondaryInput.FlagTwo == trueFlag && state.BaseInput.RealValue18 < 0d)
                {
                    plateMomentX = state.BaseInput.RealValue20 + 0.001 * (state.XSchwerpunktAnkerplatte - state.ExtendedInput.RealValue03) * state.BaseInput.RealValue18;
                    plateMomentY = state.BaseInput.RealValue19 - 0.001 * (state.YSchwerpunktAnkerplatte - state.ExtendedInput.RealValue04) * state.BaseInput.RealValue18;
                    if (state.BaseInput.FlagSeven)
                    {
                        // Rectangle: A = b·h, with W = b²h/6 about one axis and bh²/6 about the
                        // other. 1000 and 6 000 000 are the scale factors of load and moment.
                        axialStress = 1000d * state.BaseInput.RealValue18 / (state.BaseInput.RealValue32 * state.BaseInput.RealValue33);
                        bendingStressX = 6000000d * plateMomentX / (System.Math.Pow(state.BaseInput.RealValue32, 2d) * state.BaseInput.RealValue33);
                        bendingStressY = 6000000d * plateMomentY / (state.BaseInput.RealValue32 * System.Math.Pow(state.BaseInput.RealValue33, 2d));
                        stressCorner1 = axialStress + bendingStressX + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX + bendingStressY;
                        stressCorner3 = axialStress - bendingStressX - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX - bendingStressY;
                    }
                    if (state.BaseInput.FlagNine)
                    {
                        // A = a²/2 and W = a³/24 are the values of a square whose diagonal is a,
                        // bent about a diagonal. Each of the four points then lies on one axis, so
                        // only one moment acts at each.
                        axialStress = 1000d * state.BaseInput.RealValue18 / (System.Math.Pow(state.BaseInput.RealValue32, 2d) / 2d);
                        bendingStressX = 24000000d * plateMomentX / System.Math.Pow(state.BaseInput.RealValue32, 3d);
                        bendingStressY = 24000000d * plateMomentY / System.Math.Pow(state.BaseInput.RealValue32, 3d);
                        stressCorner1 = axialStress + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX;
                        stressCorner3 = axialStress - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX;
                    }
                    if (state.BaseInput.FlagEight)
                    {
                        // Circle of diameter d: A = πd²/4 and W = πd³/32, hence 4000 and 32 000
                        // 000. As with the square above, the four points lie on the axes.
                        axialStress = 4000d * state.BaseInput.RealValue18 / (System.Math.PI * System.Math.Pow(state.BaseInput.RealValue32, 2d));
                        bendingStressX = 32000000d * plateMomentX / (System.Math.PI * System.Math.Pow(state.BaseInput.RealValue32, 3d));
                        bendingStressY = 32000000d * plateMomentY / (System.Math.PI * System.Math.Pow(state.BaseInput.RealValue32, 3d));
                        stressCorner1 = axialStress + bendingStressY;
                        stressCorner2 = axialStress - bendingStressX;
                        stressCorner3 = axialStress - bendingStressY;
                        stressCorner4 = axialStress + bendingStressX;
                    }
                    if ((stressCorner1 < 0d && stressCorner2 < 0d && stressCorner3 < 0d) && stressCorner4 < 0d)
                    {
                        state.SecondaryInput.FlagTwo = false;
                    }
                }
                // Largest dowel tension. Starting at 0 keeps it non-negative.
                state.SecondaryInput.RealValue25 = 0d;
                for (index = 1; index <= state.BaseInput.CountA; index++)
                {
                    if (state.BaseInput.Vector04[index - 1] > state.SecondaryInput.RealValue25)
                    {
                        state.SecondaryInput.RealValue25 = state.BaseInput.Vector04[index - 1];
                    }
                }
                // No dowel carries tension. The load type becomes Einteiler, the flags are cleared
                // and none of the checks below run.
                if (state.SecondaryInput.RealValue25 < 0.00001d)
                {
                    state.BaseInput.RapL7apE2 = ModelTypes.ResultKind.AnchorLoadType.Einteiler;
                    state.BaseInput.FlagThree = false;
                    state.BaseInput.dPQp1kZb5 = false;
                    state.BaseInput.LR2J15gEe = false;
                }
                else
                {
                    state.BaseInput.RapL7apE2 = ModelTypes.ResultKind.AnchorLoadType.Mehrteiler;
                    if (state.BaseInput.WNPgXJRZ4 < 0d)
                    {
                        state.BaseInput.WNPgXJRZ4 = 0d;
                    }
                    state.ExtendedInput.IntValue18 = 0;
                    // The compression zone outline is built only for a plate of non-zero size and
                    // not after the linear split. gkp counts its points in the corner branch.
                    if (state.BaseInput.RealValue32 * state.BaseInput.RealValue33 > 0.00005d && !state.SecondaryInput.FlagThree)
                    {
                        // The angle gjf is in degrees (0.017453… is π/180). The compression
                        // boundary is a chord at depth WNPgXJRZ4 from the rim. Point 2 is the rim
                        // point it faces, X1/Y1 is the chord midpoint reached by moving inward by
                        // WNPgXJRZ4, and points 0 and 1 are the chord ends.
                        if (state.BaseInput.FlagEight) // circular plate
                        {
                            if (state.BaseInput.WNPgXJRZ4 > 0d)
                            {
                                state.ExtendedInput.RealVector74[2] = state.BaseInput.RealValue33 * (1 + System.Math.Sin(state.BaseInput.gjf * 0.017453292519943295d)) / 2d;
                                state.ExtendedInput.RealVector75[2] = state.BaseInput.RealValue33 * (1 + System.Math.Cos(state.BaseInput.gjf * 0.017453292519943295d)) / 2d;
                                state.X1 = state.ExtendedInput.RealVector74[2] + state.BaseInput.WNPgXJRZ4 * System.Math.Cos(state.BaseInput.gjf * 0.017453292519943295d + 1.5707963267948966d);
                                state.Y1 = state.ExtendedInput.RealVector75[2] - state.BaseInput.WNPgXJRZ4 * System.Math.Sin(state.BaseInput.gjf * 0.017453292519943295d + 1.5707963267948966d);
                                // Chord of a circle of diameter D at depth w is 2·√(w·(D − w)).
                                // Example: D = 200 and w = 50 give 2·√7500 ≈ 173.2.
                                state.SecantLength = 2d * System.Math.Sqrt(state.BaseInput.WNPgXJRZ4 * (state.BaseInput.RealValue33 - state.BaseInput.WNPgXJRZ4));
                                state.ExtendedInput.RealVector74[0] = state.X1 + state.SecantLength * System.Math.Cos(state.BaseInput.gjf * 0.017453292519943295d) / 2d;
                                state.ExtendedInput.RealVector75[0] = state.Y1 - state.SecantLength * System.Math.Sin(state.BaseInput.gjf * 0.017453292519943295d) / 2d;
                                state.ExtendedInput.RealVector74[1] = state.X1 + state.SecantLength * System.Math.Cos(state.BaseInput.gjf * 0.017453292519943295d + System.Math.PI) / 2d;
                                state.ExtendedInput.RealVector75[1] = state.Y1 - state.SecantLength * System.Math.Sin(state.BaseInput.gjf * 0.017453292519943295d + System.Math.PI) / 2d;
                            }
                        }
                        else if (state.ExtendedInput.RealVector03[0] < 0d || state.ExtendedInput.RealVector03[1] < 0d || state.ExtendedInput.RealVector03[2] < 0d || state.ExtendedInput.RealVector03[3] < 0d)
                        {
                            for (index = 1; index <= 4; index++)
                            {
                                if (index == 1)
                                {
                                    state.N1 = 1;
                                    state.N2 = 2;
                                }
                                else if (index == 2)
                                {
                                    state.N1 = 3;
                                    state.N2 = 2;
                                }
                                else if (index == 3)
                                {
                                    state.N1 = 4;
                                    state.N2 = 3;
                                }
                                else if (index == 4)
                                {
                                    state.N1 = 4;
                                    state.N2 = 1;
                                }

                                // A crossing needs one end at or below zero and the other above
                                // it. An edge with both ends exactly zero gives no crossing.
                                if ((state.ExtendedInput.RealVector03[state.N1 - 1] <= 0d && state.ExtendedInput.RealVector03[state.N2 - 1] > 0d) || (state.ExtendedInput.RealVector03[state.N1 - 1] > 0d && state.ExtendedInput.RealVector03[state.N2 - 1] <= 0d))
                                {
                                    state.ExtendedInput.IntValue18 = state.ExtendedInput.IntValue18 + 1;
                                    // On the rectangular plate, edges 1 and 3 run along x at
                                    // constant y, and edges 2 and 4 run along y at constant x. The
                                    // corner value is added as an offset across the edge, and the
                                    // line through both offset ends is cut with the edge itself.
                                    // Example: corners at x = 0 and 200 with values −3 and 1 give
                                    // x = 0 + 3·200/4 = 150.
                                    if (state.BaseInput.FlagSeven)
                                    {
                                        if (index == 1)
                                        {
                                            startX = state.ExtendedInput.RealVector01[state.N1 - 1];
                                            startY = state.ExtendedInput.RealVector02[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1];
                                            endX = state.ExtendedInput.RealVector01[state.N2 - 1];
                                            endY = state.ExtendedInput.RealVector02[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1];
                                            compressionX[state.ExtendedInput.IntValue18 - 1] = startX + (state.ExtendedInput.RealVector02[state.N1 - 1] - startY) * (endX - startX) / (endY - startY);
                                            compressionY[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector02[state.N1 - 1];
                                        }
                                        else if (index == 2)
                                        {
                                            startX = state.ExtendedInput.RealVector01[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1];
                                            startY = state.ExtendedInput.RealVector02[state.N1 - 1];
                                            endX = state.ExtendedInput.RealVector01[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1];
                                            endY = state.ExtendedInput.RealVector02[state.N2 - 1];
                                            compressionY[state.ExtendedInput.IntValue18 - 1] = startY + (state.ExtendedInput.RealVector01[state.N1 - 1] - startX) * (endY - startY) / (endX - startX);
                                            compressionX[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector01[state.N1 - 1];
                                        }
                                        else if (index == 3)
                                        {
                                            startX = state.ExtendedInput.RealVector01[state.N1 - 1];
                                            startY = state.ExtendedInput.RealVector02[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1];
                                            endX = state.ExtendedInput.RealVector01[state.N2 - 1];
                                            endY = state.ExtendedInput.RealVector02[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1];
                                            compressionX[state.ExtendedInput.IntValue18 - 1] = startX + (state.ExtendedInput.RealVector02[state.N1 - 1] - startY) * (endX - startX) / (endY - startY);
                                            compressionY[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector02[state.N1 - 1];
                                        }
                                        else if (index == 4)
                                        {
                                            startX = state.ExtendedInput.RealVector01[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1];
                                            startY = state.ExtendedInput.RealVector02[state.N1 - 1];
                                            endX = state.ExtendedInput.RealVector01[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1];
                                            endY = state.ExtendedInput.RealVector02[state.N2 - 1];
                                            compressionY[state.ExtendedInput.IntValue18 - 1] = startY + (state.ExtendedInput.RealVector01[state.N1 - 1] - startX) * (endY - startY) / (endX - startX);
                                            compressionX[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector01[state.N1 - 1];
                                        }
                                    }
                                    else
                                    {
                                        if (index == 1)
                                        {
                                            // Each edge gets a fixed direction, a multiple of π/4
                                            // (7π/4, π/4, 3π/4, 5π/4), along which the corner
                                            // value is offset.
                                            state.AngelSide_linePlate = 5.497787143782138d;
                                        }
                                        else if (index == 2)
                                        {
                                            state.AngelSide_linePlate = 0.7853981633974483d;
                                        }
                                        else if (index == 3)
                                        {
                                            state.AngelSide_linePlate = 2.356194490192345d;
                                        }
                                        else if (index == 4)
                                        {
                                            state.AngelSide_linePlate = 3.9269908169872414d;
                                        }

                                        startX = state.ExtendedInput.RealVector01[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1] * System.Math.Sin(state.AngelSide_linePlate);
                                        startY = state.ExtendedInput.RealVector02[state.N1 - 1] + state.ExtendedInput.RealVector03[state.N1 - 1] * System.Math.Cos(state.AngelSide_linePlate);
                                        endX = state.ExtendedInput.RealVector01[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1] * System.Math.Sin(state.AngelSide_linePlate);
                                        endY = state.ExtendedInput.RealVector02[state.N2 - 1] + state.ExtendedInput.RealVector03[state.N2 - 1] * System.Math.Cos(state.AngelSide_linePlate);
                                        // Steigung is the slope of the edge itself and SteigungSp
                                        // that of the offset line. compressionX solves the
                                        // intersection of the two lines.
                                        state.Steigung = (state.ExtendedInput.RealVector02[state.N2 - 1] - state.ExtendedInput.RealVector02[state.N1 - 1]) / (state.ExtendedInput.RealVector01[state.N2 - 1] - state.ExtendedInput.RealVector01[state.N1 - 1]);
                                        state.SteigungSp = (endY - startY) / (endX - startX);
                                        compressionX[state.ExtendedInput.IntValue18 - 1] = (startY - state.SteigungSp * startX - state.ExtendedInput.RealVector02[state.N1 - 1] + state.Steigung * state.ExtendedInput.RealVector01[state.N1 - 1]) / (state.Steigung - state.SteigungSp);
                                        compressionY[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector02[state.N1 - 1] + state.Steigung * (compressionX[state.ExtendedInput.IntValue18 - 1] - state.ExtendedInput.RealVector01[state.N1 - 1]);
                                    }
                                }
                            }
                            // Compressed corners follow the crossing points in the same arrays, in
                            // corner order 1 to 4.
                            negativeCorners = 0;
                            for (index = 1; index <= 4; index++)
                            {
                                cornerInCompression[index - 1] = false;
                            }
                            for (index = 1; index <= 4; index++)
                            {
                                if (state.ExtendedInput.RealVector03[index - 1] < 0d)
                                {
                                    negativeCorners++;
                                    cornerInCompression[index - 1] = true;
                                    state.ExtendedInput.IntValue18 = state.ExtendedInput.IntValue18 + 1;
                                    compressionX[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector01[index - 1];
                                    compressionY[state.ExtendedInput.IntValue18 - 1] = state.ExtendedInput.RealVector02[index - 1];
                                }
                            }
                            // Copies the points into rFjtU6gRSv/b9gtnPtxjS. Crossing points always
                            // come first, in the fixed edge order, followed by the corners, so for
                            // some corner sets entries are swapped to make consecutive points
                            // follow the outline of the compressed zone. Example with corners 1
                            // and 2 compressed: the crossing on edge (3,2), the crossing on edge
                            // (4,1), corner 1, corner 2.
                            if (negativeCorners == 1)
                            {
                                state.ExtendedInput.RealVector74[0] = compressionX[0];
                                state.ExtendedInput.RealVector75[0] = compressionY[0];
                                state.ExtendedInput.RealVector74[1] = compressionX[1];
                                state.ExtendedInput.RealVector75[1] = compressionY[1];
                                state.ExtendedInput.RealVector74[2] = compressionX[2];
                                state.ExtendedInput.RealVector75[2] = compressionY[2];
                            }
                            if (negativeCorners == 2)
                            {
                                if (cornerInCompression[0] && cornerInCompression[1])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[0];
                                    state.ExtendedInput.RealVector75[0] = compressionY[0];
                                    state.ExtendedInput.RealVector74[1] = compressionX[1];
                                    state.ExtendedInput.RealVector75[1] = compressionY[1];
                                    state.ExtendedInput.RealVector74[2] = compressionX[2];
                                    state.ExtendedInput.RealVector75[2] = compressionY[2];
                                    state.ExtendedInput.RealVector74[3] = compressionX[3];
                                    state.ExtendedInput.RealVector75[3] = compressionY[3];
                                }
                                if ((cornerInCompression[1] && cornerInCompression[2]) || (cornerInCompression[2] && cornerInCompression[3]))
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[1];
                                    state.ExtendedInput.RealVector75[0] = compressionY[1];
                                    state.ExtendedInput.RealVector74[1] = compressionX[0];
                                    state.ExtendedInput.RealVector75[1] = compressionY[0];
                                    state.ExtendedInput.RealVector74[2] = compressionX[2];
                                    state.ExtendedInput.RealVector75[2] = compressionY[2];
                                    state.ExtendedInput.RealVector74[3] = compressionX[3];
                                    state.ExtendedInput.RealVector75[3] = compressionY[3];
                                }
                                if (cornerInCompression[3] && cornerInCompression[0])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[0];
                                    state.ExtendedInput.RealVector75[0] = compressionY[0];
                                    state.ExtendedInput.RealVector74[1] = compressionX[1];
                                    state.ExtendedInput.RealVector75[1] = compressionY[1];
                                    state.ExtendedInput.RealVector74[2] = compressionX[3];
                                    state.ExtendedInput.RealVector75[2] = compressionY[3];
                                    state.ExtendedInput.RealVector74[3] = compressionX[2];
                                    state.ExtendedInput.RealVector75[3] = compressionY[2];
                                }
                            }
                            if (negativeCorners == 3)
                            {
                                if (cornerInCompression[0] && cornerInCompression[1] && cornerInCompression[2])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[0];
                                    state.ExtendedInput.RealVector75[0] = compressionY[0];
                                    state.ExtendedInput.RealVector74[1] = compressionX[1];
                                    state.ExtendedInput.RealVector75[1] = compressionY[1];
                                    state.ExtendedInput.RealVector74[2] = compressionX[2];
                                    state.ExtendedInput.RealVector75[2] = compressionY[2];
                                    state.ExtendedInput.RealVector74[3] = compressionX[3];
                                    state.ExtendedInput.RealVector75[3] = compressionY[3];
                                    state.ExtendedInput.RealVector74[4] = compressionX[4];
                                    state.ExtendedInput.RealVector75[4] = compressionY[4];
                                }
                                if (cornerInCompression[1] && cornerInCompression[2] && cornerInCompression[3])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[1];
                                    state.ExtendedInput.RealVector75[0] = compressionY[1];
                                    state.ExtendedInput.RealVector74[1] = compressionX[0];
                                    state.ExtendedInput.RealVector75[1] = compressionY[0];
                                    state.ExtendedInput.RealVector74[2] = compressionX[2];
                                    state.ExtendedInput.RealVector75[2] = compressionY[2];
                                    state.ExtendedInput.RealVector74[3] = compressionX[3];
                                    state.ExtendedInput.RealVector75[3] = compressionY[3];
                                    state.ExtendedInput.RealVector74[4] = compressionX[4];
                                    state.ExtendedInput.RealVector75[4] = compressionY[4];
                                }
                                if (cornerInCompression[2] && cornerInCompression[3] && cornerInCompression[0])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[0];
                                    state.ExtendedInput.RealVector75[0] = compressionY[0];
                                    state.ExtendedInput.RealVector74[1] = compressionX[1];
                                    state.ExtendedInput.RealVector75[1] = compressionY[1];
                                    state.ExtendedInput.RealVector74[2] = compressionX[3];
                                    state.ExtendedInput.RealVector75[2] = compressionY[3];
                                    state.ExtendedInput.RealVector74[3] = compressionX[4];
                                    state.ExtendedInput.RealVector75[3] = compressionY[4];
                                    state.ExtendedInput.RealVector74[4] = compressionX[2];
                                    state.ExtendedInput.RealVector75[4] = compressionY[2];
                                }
                                if (cornerInCompression[3] && cornerInCompression[0] && cornerInCompression[1])
                                {
                                    state.ExtendedInput.RealVector74[0] = compressionX[0];
                                    state.ExtendedInput.RealVector75[0] = compressionY[0];
                                    state.ExtendedInput.RealVector74[1] = compressionX[1];
                                    state.ExtendedInput.RealVector75[1] = compressionY[1];
                                    state.ExtendedInput.RealVector74[2] = compressionX[4];
                                    state.ExtendedInput.RealVector75[2] = compressionY[4];
                                    state.ExtendedInput.RealVector74[3] = compressionX[2];
                                    state.ExtendedInput.RealVector75[3] = compressionY[2];
                                    state.ExtendedInput.RealVector74[4] = compressionX[3];
                                    state.ExtendedInput.RealVector75[4] = compressionY[3];
                                }
                            }
                        }
                    }
                    // In the seismic case a negative xoVtut7wi2 is turned positive and used as it
                    // stands. Otherwise it is scaled by the largest dowel force over
                    // π·d5tt8sOf86·hkJhDfBjDT, the mantle area of a cylinder, with π written as
                    // 3.1415. Either way the result is written back into the state.
                    if (state.ExtendedInput.FlagD)
                    {
                        if (state.ExtendedInput.RealValue37 < 0d)
                        {
                            state.ExtendedInput.RealValue37 = -state.ExtendedInput.RealValue37;
                        }
                        else
                        {
                            state.ExtendedInput.RealValue37 = state.ExtendedInput.RealValue37 * state.SecondaryInput.RealValue25 * 1000d / (3.1415d * state.ExtendedInput.RealValue13 * state.BaseInput.RealValue41);
                        }
                        // A negative gkr falls back to xoVtut7wi2, which makes the ratio below
                        // exactly 1.
                        if (state.ExtendedInput.RealValue38 < 0.0d)
                        {
                            state.ExtendedInput.RealValue38 = state.ExtendedInput.RealValue37;
                        }
                        // The reduction never exceeds 1. Example: gkr = 8 and xoVtut7wi2 = 10 give
                        // 0.8.
                        state.ExtendedInput.RealValue39 = System.Math.Min(state.ExtendedInput.RealValue38 / state.ExtendedInput.RealValue37, 1d);
                    }
                    else
                    {
                        state.ExtendedInput.RealValue39 = 1d;
                    }
                    state.ExtendedInput.RealValue40 = 1d;
                    if (state.ExtendedInput.FlagD)
                    {
                        state.FaktorSeis = state.ExtendedInput.RealValue40 * state.ExtendedInput.RealValue39;
                    }
                    else
                    {
                        state.FaktorSeis = 1d;
                    }
                    // Slot 0 is the largest dowel force over the reduced resistance
                    // VNdhQrgAKt/Q6eXQYmZG. Example: gjq = 12, VNdhQrgAKt = 30, Q6eXQYmZG = 1.5
                    // and factor 1 give 12/20 = 0.6.
                    if (state.SecondaryInput.RealValue25 / (state.FaktorSeis * state.BaseInput.RealValue54 / state.BaseInput.RealValue24) > state.SecondaryInput.Vector05[0])
                    {
                        state.SecondaryInput.Vector05[0] = state.SecondaryInput.RealValue25 / (state.FaktorSeis * state.BaseInput.RealValue54 / state.BaseInput.RealValue24);
                    }
                    state.ExtendedInput.RealValue44 = 1d;
                    // A disabled check sets slot 3 to 0, even if an earlier call had raised it.
                    if (!state.BaseInput.dPQp1kZb5)
                    {
                        state.BaseInput.RealValue52 = 999999d;
                        state.SecondaryInput.Vector05[3] = 0d;
                    }
                    else
                    {
                        if (state.ExtendedInput.FlagD)
                        {
                            // In the seismic case the factor drops to 0.85 when CountPositive
                            // reports more than one.
                            if (DowelDesign.DowelCalculator.CountPositiveEntries(state.BaseInput.CountA, state.BaseInput.Vector04) > 1)
                            {
                                state.ExtendedInput.RealValue44 = 0.85d;
                            }
                            state.FaktorSeis = state.ExtendedInput.RealValue44 * state.ExtendedInput.RealValue39;
                        }
                        else
                        {
                            state.FaktorSeis = 1d;
                        }
                        if (state.SecondaryInput.RealValue25 / (state.FaktorSeis * state.BaseInput.RealValue52 / state.BaseInput.RealValue28) > state.SecondaryInput.Vector05[3])
                        {
                            state.SecondaryInput.Vector05[3] = state.SecondaryInput.RealValue25 / (state.FaktorSeis * state.BaseInput.RealValue52 / state.BaseInput.RealValue28);
                        }
                    }
                    state.ExtendedInput.RealValue17 = 1d;
                    // Under gko, the grouping distance and edge distance come from hkJhDfBjDT (3×
                    // and 1.5×). Otherwise the values already in state are used.
                    if (state.ExtendedInput.FlagF)
                    {
                        state.BaseInput.P29h8m8sA0 = 3d * state.BaseInput.RealValue41;
                        state.BaseInput.xMVhBka7mP = 1.5d * state.BaseInput.RealValue41;
                    }
                    // Group tables are 1-based, so group 1 holds dowel 1. With several dowels the
                    // grouping comes from GroupCoincidentPoints, which is given P29h8m8sA0.
                    if (state.BaseInput.CountA == 1)
                    {
                        state.ExtendedInput.IntValue03 = 1;
                        state.ExtendedInput.IntVector01[0] = 1;
                        state.ExtendedInput.IntMatrix01[0][0] = 1;
                    }
                    else
                    {
                        state.KSteuer = 0;
                        DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, state.BaseInput.P29h8m8sA0, state.BaseInput.CountA, state.KSteuer, ref state.ExtendedInput.IntValue03, ref state.ExtendedInput.IntVector01, ref state.ExtendedInput.IntMatrix01);
                    }
                    for (group = 1; group <= state.ExtendedInput.IntValue03; group++)
                    {
                        // Restored for every group because ComputeRowInterference below rewrites
                        // SAwhpVgEQC through ref. Without this, group 2 would start from the value
                        // already reduced for group 1.
                        state.BaseInput.SAwhpVgEQC = state.NorkcOriginal;
                        state.DuebelSum[group - 1] = 0d;
                        dowelsInGroup = state.ExtendedInput.IntVector01[group - 1];
                        for (index = 1; index <= dowelsInGroup; index++)
                        {
                            dowelNumber = state.ExtendedInput.IntMatrix01[group - 1][index - 1];
                            state.DuebelSum[group - 1] = state.DuebelSum[group - 1] + state.BaseInput.Vector04[dowelNumber - 1];
                        }
                        state.SteuerungSonderfallDreiRaender = 0;
                        // Must run before the overlap and stiffness calls. It sets Hef_Strich,
                        // Scrn_Strich and Ccrn_Strich, which both of those calls take as input.
                        DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.P29h8m8sA0, state.BaseInput.xMVhBka7mP, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.ExtendedInput.IntVector01, state.ExtendedInput.IntMatrix01, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.BaseInput.SAwhpVgEQC);
                        state.KSteuer = 0;
                        DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.IntVector01, state.ExtendedInput.IntMatrix01, ref state.SecondaryInput.RealValue14, ref state.SecondaryInput.RealValue15, ref state.BaseInput.CXZhOG9mId);
                        DowelDesign.DowelCalculator.ComputeEdgeFactors(group, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector01, state.ExtendedInput.IntMatrix01, ref state.BaseInput.Q76hqyE53p, ref state.BaseInput.LHBhy0xkKq, ref state.BaseInput.JhKh5rokoq, ref state.BaseInput.covhhFsN2R, ref state.BaseInput.apFhtWHwwX);
                        // The group resistance is the product of the base value, CXZhOG9mId from
                        // ComputeOverlapArea, three factors from ComputeStiffnessFactors, and gjk.
                        state.BaseInput.RealValue51 = state.BaseInput.SAwhpVgEQC * state.BaseInput.CXZhOG9mId * state.BaseInput.Q76hqyE53p * state.BaseInput.LHBhy0xkKq * state.BaseInput.JhKh5rokoq * state.BaseInput.gjk;
                        state.ExtendedInput.RealVector05[group - 1] = state.BaseInput.SAwhpVgEQC;
                        state.ExtendedInput.RealVector06[group - 1] = state.SecondaryInput.RealValue14;
                        state.ExtendedInput.RealVector07[group - 1] = state.SecondaryInput.RealValue15;
                        state.ExtendedInput.RealVector08[group - 1] = state.BaseInput.Q76hqyE53p;
                        state.ExtendedInput.RealVector09[group - 1] = state.BaseInput.LHBhy0xkKq;
                        state.ExtendedInput.RealVector10[group - 1] = state.BaseInput.JhKh5rokoq;
                        state.ExtendedInput.RealVector11[group - 1] = state.BaseInput.RealValue51;
                        state.ExtendedInput.RealVector12[group - 1] = state.DuebelSum[group - 1];
                        if (state.ExtendedInput.FlagD)
                        {
                            // Seismic group factor: 0.85 when CountPositive gives at most one,
                            // 0.75 otherwise.
                            state.ExtendedInput.RealVector13[group - 1] = DowelDesign.DowelCalculator.CountPositiveEntries(state.BaseInput.CountA, state.BaseInput.Vector04) <= 1 ? 0.85d : 0.75d;
                        }
                        else
                        {
                            state.ExtendedInput.RealVector13[group - 1] = 1d;
                        }
                    }
                    // Finds the governing group for slot 1. A group whose load over its reduced
                    // resistance exceeds the stored slot value has its saved factors copied back
                    // into the scalar fields. If no group exceeds it, the scalars keep what the
                    // last group of the loop above left in them.
                    for (group = 1; group <= state.ExtendedInput.IntValue03; group++)
                    {
                        if (state.ExtendedInput.FlagD)
                        {
                            state.FaktorSeis = state.ExtendedInput.RealVector13[group - 1] * state.ExtendedInput.RealValue39;
                        }
                        else
                        {
                            state.FaktorSeis = 1d;
                        }
                        if (state.DuebelSum[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector11[group - 1] / state.BaseInput.RealValue27) > state.SecondaryInput.Vector05[1])
                        {
                            state.SecondaryInput.Vector05[1] = state.DuebelSum[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector11[group - 1] / state.BaseInput.RealValue27);
                            state.ExtendedInput.RealValue18 = group;
                            state.ExtendedInput.IntValue04 = 1;
                            state.BaseInput.RealValue51 = state.ExtendedInput.RealVector11[group - 1];
                            state.BaseInput.SAwhpVgEQC = state.ExtendedInput.RealVector05[group - 1];
                            state.SecondaryInput.RealValue14 = state.ExtendedInput.RealVector06[group - 1];
                            state.SecondaryInput.RealValue15 = state.ExtendedInput.RealVector07[group - 1];
                            // The ratio is rebuilt from the two stored areas so that it belongs to
                            // the governing group.
                            state.BaseInput.CXZhOG9mId = state.SecondaryInput.RealValue14 / state.SecondaryInput.RealValue15;
                            state.BaseInput.Q76hqyE53p = state.ExtendedInput.RealVector08[group - 1];
                            state.BaseInput.LHBhy0xkKq = state.ExtendedInput.RealVector09[group - 1];
                            state.BaseInput.JhKh5rokoq = state.ExtendedInput.RealVector10[group - 1];
                            state.SecondaryInput.EZFMmWoSB = state.ExtendedInput.RealVector12[group - 1];
                            state.ExtendedInput.RealValue19 = state.Hef_Strich;
                            state.ExtendedInput.RealValue17 = state.ExtendedInput.RealVector13[group - 1];
                        }
                    }
                    state.ExtendedInput.RealValue24 = 1d;
                    // The gko path for slot 6 repeats the grouping and resistance steps with
                    // qt9hKTrRCY and oJqhAiZD0B as distances, and adds a group factor.
                    if (state.ExtendedInput.FlagF)
                    {
                        // Refreshes A4qteGv2aM. Its copy is taken again at once, so every group
                        // below starts from it.
                        AnchorAnalyses.AnchorAnalysis.CalculateConcreteParameters(ref state.BaseInput.gjk, ref state.BaseInput.xwahdWPjJV, ref discardedResistance, ref state.ExtendedInput.RealValue21, ref state.BaseInput.gjj, ref state.ExtendedInput.RealValue05, ref state.ExtendedInput.RealValue06, ref state.ExtendedInput.RealValue07, ref state.BaseInput.RealValue27, ref state.BaseInput.RealValue28, ref state.ExtendedInput.RealValue08, ref state.ExtendedInput.RealValue12, state.BaseInput.RealValue41, state.ExtendedInput.RealValue13, state.ExtendedInput.RealValue14, state.BaseInput.BoundaryProviderRef, state.BaseInput.RangeDescriptorRef, state.SecondaryInput.EtagRef, state.ExtendedInput.FlagF, state.ExtendedInput.FlagD, state.ExtendedInput.ExcludedRef);
                        state.NorkpHerausziehenTR29Original = state.ExtendedInput.RealValue21;
                        // A negative qt9hKTrRCY is derived here as
                        // 20·d5tt8sOf86·√(EcDhctyqy1/7.5), capped at 3·hkJhDfBjDT, and oJqhAiZD0B
                        // is half of it. Example: d5tt8sOf86 = 12, EcDhctyqy1 = 7.5 and hkJhDfBjDT
                        // = 70 give 240, capped to 210, and 105.
                        if (state.ExtendedInput.RealValue08 < 0d)
                        {
                            state.ExtendedInput.RealValue08 = 20d * state.ExtendedInput.RealValue13 * System.Math.Sqrt(state.ExtendedInput.RealValue07 / 7.5d);
                            if (state.ExtendedInput.RealValue08 > 3d * state.BaseInput.RealValue41)
                            {
                                state.ExtendedInput.RealValue08 = 3d * state.BaseInput.RealValue41;
                            }
                            state.ExtendedInput.RealValue12 = state.ExtendedInput.RealValue08 / 2d;
                        }
                        if (state.BaseInput.CountA == 1)
                        {
                            state.ExtendedInput.IntValue05 = 1;
                            state.ExtendedInput.IntVector03[0] = 1;
                            state.ExtendedInput.IntMatrix02[0][0] = 1;
                        }
                        else
                        {
                            state.KSteuer = 0;
                            DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, state.ExtendedInput.RealValue08, state.BaseInput.CountA, state.KSteuer, ref state.ExtendedInput.IntValue05, ref state.ExtendedInput.IntVector03, ref state.ExtendedInput.IntMatrix02);
                        }
                        for (group = 1; group <= state.ExtendedInput.IntValue05; group++)
                        {
                            state.DuebelSum[group - 1] = 0d;
                            dowelsInGroup = state.ExtendedInput.IntVector03[group - 1];
                            state.ExtendedInput.RealValue21 = state.NorkpHerausziehenTR29Original;
                            for (index = 1; index <= dowelsInGroup; index++)
                            {
                                dowelNumber = state.ExtendedInput.IntMatrix02[group - 1][index - 1];
                                state.DuebelSum[group - 1] = state.DuebelSum[group - 1] + state.BaseInput.Vector04[dowelNumber - 1];
                            }
                            // Passed as 1 only in this grouping, and as 0 in all the others.
                            state.SteuerungSonderfallDreiRaender = 1;
                            DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.RealValue08, state.ExtendedInput.RealValue12, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.ExtendedInput.IntVector03, state.ExtendedInput.IntMatrix02, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Strich, ref state.Scrn_Strich, ref state.Ccrn_Strich, ref state.ExtendedInput.RealValue21);
                            state.KSteuer = 0;
                            DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.IntVector03, state.ExtendedInput.IntMatrix02, ref state.ExtendedInput.RealValue22, ref state.ExtendedInput.RealValue25, ref state.ExtendedInput.RealValue26);
                            DowelDesign.DowelCalculator.ComputeEdgeFactors(group, state.Scrn_Strich, state.Ccrn_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector03, state.ExtendedInput.IntMatrix02, ref state.ExtendedInput.RealValue27, ref state.ExtendedInput.RealValue29, ref state.ExtendedInput.RealValue30, ref state.ExtendedInput.RealValue31, ref state.ExtendedInput.RealValue32);
                            state.AnzahlDuebel = state.ExtendedInput.IntVector03[group - 1];
                            if ((int)state.BaseInput.RangeDescriptorRef == 1)
                            {
                                state.Vorfaktor = 3.2d;
                            }
                            else
                            {
                                state.Vorfaktor = 2.3d;
                            }
                            // Uses Hef_Strich as just set by ComputeRowInterference for this
                            // group, so that call must stay before this line.
                            state.Zw = state.ExtendedInput.RealValue13 * state.ExtendedInput.RealValue06 / (state.Vorfaktor * System.Math.Sqrt(state.Hef_Strich * state.ExtendedInput.RealValue05));
                            // The group factor is √n − (√n − 1)·Zw^1.5, with a floor of 1.
                            // Example: n = 4 and Zw = 0.5 give 2 − 1·0.354 = 1.646. A Zw above 1
                            // drives it below 1, and then the floor applies.
                            state.GruppenfaktorNullHerausziehenTR29 = System.Math.Sqrt(state.AnzahlDuebel) - (System.Math.Sqrt(state.AnzahlDuebel) - 1d) * System.Math.Pow(state.Zw, 1.5d);
                            if (state.GruppenfaktorNullHerausziehenTR29 < 1d)
                            {
                                state.GruppenfaktorNullHerausziehenTR29 = 1d;
                            }
                            DowelDesign.DowelCalculator.ComputeGapFromPositiveMask(state.BaseInput.Vector04, state.BaseInput.FlagSeven, group, state.ExtendedInput.IntVector03[group - 1], state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntMatrix02, state.Scrn_Strich, ref state.MittlererAchsabstand);
                            // Interpolates from that factor down to 1 using the square root of
                            // MittlererAchsabstand over Scrn_Strich. Example: 1.646 with a ratio
                            // of 0.25 gives 1.646 − 0.5·0.646 = 1.323. A ratio above 1 would go
                            // below 1, and the floor holds.
                            state.ExtendedInput.RealValue33 = state.GruppenfaktorNullHerausziehenTR29 - System.Math.Sqrt(state.MittlererAchsabstand / state.Scrn_Strich) * (state.GruppenfaktorNullHerausziehenTR29 - 1d);
                            if (state.ExtendedInput.RealValue33 < 1d)
                            {
                                state.ExtendedInput.RealValue33 = 1d;
                            }
                            state.ExtendedInput.RealValue20 = state.ExtendedInput.RealValue21 * state.ExtendedInput.RealValue26 * state.ExtendedInput.RealValue27 * state.ExtendedInput.RealValue33 * state.ExtendedInput.RealValue29 * state.ExtendedInput.RealValue30 * state.BaseInput.gjk;
                            state.ExtendedInput.RealVector14[group - 1] = state.ExtendedInput.RealValue21;
                            state.ExtendedInput.RealVector15[group - 1] = state.ExtendedInput.RealValue22;
                            state.ExtendedInput.RealVector16[group - 1] = state.ExtendedInput.RealValue23;
                            state.ExtendedInput.RealVector17[group - 1] = state.ExtendedInput.RealValue27;
                            state.ExtendedInput.RealVector18[group - 1] = state.ExtendedInput.RealValue33;
                            state.ExtendedInput.RealVector19[group - 1] = state.ExtendedInput.RealValue29;
                            state.ExtendedInput.RealVector20[group - 1] = state.ExtendedInput.RealValue30;
                            state.ExtendedInput.RealVector21[group - 1] = state.ExtendedInput.RealValue20;
                            state.ExtendedInput.RealVector22[group - 1] = state.DuebelSum[group - 1];
                            if (state.ExtendedInput.FlagD)
                            {
                                // The seismic factor here is 1 when CountPositive gives at most
                                // one, 0.85 otherwise.
                                state.ExtendedInput.RealVector23[group - 1] = DowelDesign.DowelCalculator.CountPositiveEntries(state.BaseInput.CountA, state.BaseInput.Vector04) <= 1 ? 1d : 0.85d;
                            }
                            else
                            {
                                state.ExtendedInput.RealVector23[group - 1] = 1d;
                            }
                        }
                        for (group = 1; group <= state.ExtendedInput.IntValue05; group++)
                        {
                            if (state.ExtendedInput.FlagD)
                            {
                                state.FaktorSeis = state.ExtendedInput.RealVector23[group - 1] * state.ExtendedInput.RealValue39;
                            }
                            else
                            {
                                state.FaktorSeis = 1d;
                            }
                            // Slot 6 divides by gjd, the same divisor used for slot 3.
                            if (state.DuebelSum[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector21[group - 1] / state.BaseInput.RealValue28) > state.SecondaryInput.Vector05[6])
                            {
                                state.SecondaryInput.Vector05[6] = state.DuebelSum[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector21[group - 1] / state.BaseInput.RealValue28);
                                state.ExtendedInput.RealValue20 = state.ExtendedInput.RealVector21[group - 1];
                                state.ExtendedInput.RealValue21 = state.ExtendedInput.RealVector14[group - 1];
                                state.ExtendedInput.RealValue22 = state.ExtendedInput.RealVector15[group - 1];
                                state.ExtendedInput.RealValue23 = state.ExtendedInput.RealVector16[group - 1];
                                state.ExtendedInput.RealValue26 = state.ExtendedInput.RealValue22 / state.ExtendedInput.RealValue25;
                                state.ExtendedInput.RealValue27 = state.ExtendedInput.RealVector17[group - 1];
                                state.ExtendedInput.RealValue33 = state.ExtendedInput.RealVector18[group - 1];
                                state.ExtendedInput.RealValue29 = state.ExtendedInput.RealVector19[group - 1];
                                state.ExtendedInput.RealValue30 = state.ExtendedInput.RealVector20[group - 1];
                                state.ExtendedInput.RealValue28 = state.ExtendedInput.RealVector22[group - 1];
                                state.ExtendedInput.RealValue34 = state.Hef_Strich;
                                state.ExtendedInput.RealValue24 = state.ExtendedInput.RealVector23[group - 1];
                            }
                        }
                    }
                    state.ExtendedInput.RealValue35 = 1d;
                    // Without gko, with (int)yeJ7ygXfb == 0 and enotGMSFiI from 2 to 4, the whole
                    // splitting part is skipped and slot 4 is left untouched. AjrtgAF29B has
                    // already been set to 1 before this exit.
                    if (!state.ExtendedInput.FlagF && (int)state.BaseInput.RangeDescriptorRef == 0 && state.ExtendedInput.IntValue07 > 1 && state.ExtendedInput.IntValue07 < 5)
                    {
                        return;
                    }
                    // PsiConcrete scales only nf7YDFWFAH and juUYaWKpIj below. A class not listed
                    // here leaves PsiConcrete at whatever the state already holds.
                    MelvaRa.DesignData.ConcreteETAG concreteClass = state.SecondaryInput.EtagRef;
                    if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C1520)
                    {
                        state.PsiConcrete = 1d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C2025)
                    {
                        state.PsiConcrete = 1d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C2530)
                    {
                        state.PsiConcrete = 1.1d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C3037)
                    {
                        state.PsiConcrete = 1.22d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C3545)
                    {
                        state.PsiConcrete = 1.34d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C4050)
                    {
                        state.PsiConcrete = 1.41d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C4555)
                    {
                        state.PsiConcrete = 1.48d;
                    }
                    else if (concreteClass == MelvaRa.DesignData.ConcreteETAG.C5060)
                    {
                        state.PsiConcrete = 1.55d;
                    }
                    if (state.ExtendedInput.FlagF)
                    {
                        // Under gko, ComputeDesignResistance supplies LBWsbJy5g and ubYlkdmD2.
                        // These become the grouping distance and the edge limit for splitting
                        // below.
                        DowelDesign.DowelCalculator.ComputeCodeFactor(state.BaseInput.RealValue41, state.BaseInput.RealValue50, state.ExtendedInput.RealValue41, state.ExtendedInput.RealValue12, state.ExtendedInput.IntValue07, ref state.BaseInput.LBWsbJy5g, ref state.BaseInput.ubYlkdmD2);
                    }
                    // For enotGMSFiI 6, ubYlkdmD2 is taken from a table keyed by pkdhagbeNH
                    // (matched within ±0.00005 to 8, 10, 12, 16 or 20) and by gEhhNTSKil. Any
                    // other pkdhagbeNH keeps the previous ubYlkdmD2, but LBWsbJy5g is still
                    // doubled from it. Example: pkdhagbeNH = 10, gEhhNTSKil = 110 and hkJhDfBjDT =
                    // 60 give 144 and 288.
                    if (state.ExtendedInput.IntValue07 == 6)
                    {
                        if (state.BaseInput.RealValue42 + 0.00005d > 8d && state.BaseInput.RealValue42 - 0.00005d < 8d)
                        {
                            if (state.BaseInput.RealValue50 <= 99)
                            {
                                state.BaseInput.ubYlkdmD2 = 2.4d * state.BaseInput.RealValue41;
                            }
                            else
                            {
                                state.BaseInput.ubYlkdmD2 = 2d * state.BaseInput.RealValue41;
                            }
                        }
                        if (state.BaseInput.RealValue42 + 0.00005d > 10d && state.BaseInput.RealValue42 - 0.00005d < 10d)
                        {
                            if (state.BaseInput.RealValue50 <= 99)
                            {
                                state.BaseInput.ubYlkdmD2 = 2d * state.BaseInput.RealValue41;
                            }
                            if (state.BaseInput.RealValue50 > 99 && state.BaseInput.RealValue50 <= 119)
                            {
                                state.BaseInput.ubYlkdmD2 = 2.4d * state.BaseInput.RealValue41;
                            }
                            if (state.BaseInput.RealValue50 > 119)
                            {
                                state.BaseInput.ubYlkdmD2 = 1.9d * state.BaseInput.RealValue41;
                            }
                        }
                        if (state.BaseInput.RealValue42 + 0.00005d > 12d && state.BaseInput.RealValue42 - 0.00005d < 12d)
                        {
                            if (state.BaseInput.RealValue50 <= 119)
                            {
                                state.BaseInput.ubYlkdmD2 = 2d * state.BaseInput.RealValue41;
                            }
                            if (state.BaseInput.RealValue50 > 119 && state.BaseInput.RealValue50 <= 139)
                            {
                                state.BaseInput.ubYlkdmD2 = 2.1d * state.BaseInput.RealValue41;
                            }
                            if (state.BaseInput.RealValue50 > 139)
                            {
                                state.BaseInput.ubYlkdmD2 = 1.5d * state.BaseInput.RealValue41;
                            }
                        }
                        if (state.BaseInput.RealValue42 + 0.00005d > 16d && state.BaseInput.RealValue42 - 0.00005d < 16d)
                        {
                            state.BaseInput.ubYlkdmD2 = 2d * state.BaseInput.RealValue41;
                        }
                        if (state.BaseInput.RealValue42 + 0.00005d > 20d && state.BaseInput.RealValue42 - 0.00005d < 20d)
                        {
                            state.BaseInput.ubYlkdmD2 = 2.4d * state.BaseInput.RealValue41;
                        }
                        state.BaseInput.LBWsbJy5g = 2d * state.BaseInput.ubYlkdmD2;
                    }
                    if (state.BaseInput.CountA == 1)
                    {
                        state.ExtendedInput.IntValue06 = 1;
                        state.ExtendedInput.IntVector04[0] = 1;
                        state.ExtendedInput.IntMatrix03[0][0] = 1;
                    }
                    else
                    {
                        state.KSteuer = 0;
                        DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, state.BaseInput.LBWsbJy5g, state.BaseInput.CountA, state.KSteuer, ref state.ExtendedInput.IntValue06, ref state.ExtendedInput.IntVector04, ref state.ExtendedInput.IntMatrix03);
                    }
                    for (group = 1; group <= state.ExtendedInput.IntValue06; group++)
                    {
                        // The base value is restored for every group because
                        // ComputeRowInterference rewrites giz through ref. For enotGMSFiI 3 to 5
                        // without gko, it is nf7YDFWFAH scaled by the concrete class factor.
                        if (state.ExtendedInput.FlagF)
                        {
                            state.BaseInput.giz = state.NorkcSpaltenOriginal;
                        }
                        else if (state.ExtendedInput.IntValue07 <= 2 || state.ExtendedInput.IntValue07 > 5)
                        {
                            state.BaseInput.giz = state.NorkcSpaltenOriginal;
                        }
                        else
                        {
                            state.BaseInput.giz = state.ExtendedInput.RealValue42 * state.PsiConcrete;
                        }
                        state.DuebelSum2[group - 1] = 0d;
                        dowelsInGroup = state.ExtendedInput.IntVector04[group - 1];
                        for (index = 1; index <= dowelsInGroup; index++)
                        {
                            dowelNumber = state.ExtendedInput.IntMatrix03[group - 1][index - 1];
                            state.DuebelSum2[group - 1] = state.DuebelSum2[group - 1] + state.BaseInput.Vector04[dowelNumber - 1];
                        }
                        // Bounding box of the group's dowels. Its smallest distance to the four
                        // edge coordinates decides whether splitting needs a check.
                        minX = 999999d;
                        maxX = -999999d;
                        minY = 999999d;
                        maxY = -999999d;
                        dowelsInGroup = state.ExtendedInput.IntVector04[group - 1];
                        for (index = 1; index <= dowelsInGroup; index++)
                        {
                            dowelNumber = state.ExtendedInput.IntMatrix03[group - 1][index - 1];
                            if (state.SecondaryInput.Vector02[dowelNumber - 1] < minX)
                            {
                                minX = state.SecondaryInput.Vector02[dowelNumber - 1];
                            }
                            if (state.SecondaryInput.Vector02[dowelNumber - 1] > maxX)
                            {
                                maxX = state.SecondaryInput.Vector02[dowelNumber - 1];
                            }
                            if (state.SecondaryInput.Vector03[dowelNumber - 1] < minY)
                            {
                                minY = state.SecondaryInput.Vector03[dowelNumber - 1];
                            }
                            if (state.SecondaryInput.Vector03[dowelNumber - 1] > maxY)
                            {
                                maxY = state.SecondaryInput.Vector03[dowelNumber - 1];
                            }
                        }
                        minEdgeDistance = 999999d;
                        if (System.Math.Abs(state.XKoordinateC1 - minX) < minEdgeDistance)
                        {
                            minEdgeDistance = System.Math.Abs(state.XKoordinateC1 - minX);
                        }
                        if (System.Math.Abs(state.YKoordinateC2 - maxY) < minEdgeDistance)
                        {
                            minEdgeDistance = System.Math.Abs(state.YKoordinateC2 - maxY);
                        }
                        if (System.Math.Abs(state.XKoordinateC3 - maxX) < minEdgeDistance)
                        {
                            minEdgeDistance = System.Math.Abs(state.XKoordinateC3 - maxX);
                        }
                        if (System.Math.Abs(state.YKoordinateC4 - minY) < minEdgeDistance)
                        {
                            minEdgeDistance = System.Math.Abs(state.YKoordinateC4 - minY);
                        }
                        // The check is off with (int)yeJ7ygXfb == 0 and lyGt9Tjuct. It is also off
                        // when the edge distance is at least 1.2·ubYlkdmD2 and gEhhNTSKil is at
                        // least twice ExtendedInput.yeJ7ygXfb under gko, or twice hkJhDfBjDT
                        // otherwise. BaseInput and ExtendedInput hold different yeJ7ygXfb fields.
                        // Example: ubYlkdmD2 = 150 needs an edge distance of at least 180.
                        checkSplitting = true;
                        if ((int)state.BaseInput.RangeDescriptorRef == 0 && state.ExtendedInput.FlagB)
                        {
                            checkSplitting = false;
                        }
                        if (state.ExtendedInput.FlagF)
                        {
                            if (minEdgeDistance >= 1.2d * state.BaseInput.ubYlkdmD2 && state.BaseInput.RealValue50 >= 2 * state.ExtendedInput.RealValue41)
                            {
                                checkSplitting = false;
                            }
                        }
                        else if (minEdgeDistance >= 1.2d * state.BaseInput.ubYlkdmD2 && state.BaseInput.RealValue50 >= 2 * state.BaseInput.RealValue41)
                        {
                            checkSplitting = false;
                        }
                        if (checkSplitting)
                        {
                            // Written only when the group is checked. An unchecked group leaves
                            // its entry as it was.
                            state.ExtendedInput.FlagArray03[group - 1] = true;
                            state.SteuerungSonderfallDreiRaender = 0;
                            DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.LBWsbJy5g, state.BaseInput.ubYlkdmD2, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, state.ExtendedInput.IntVector04, state.ExtendedInput.IntMatrix03, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Spalten_Strich, ref state.Scrn_Spalten_Strich, ref state.Ccrn_Spalten_Strich, ref state.BaseInput.giz);
                            state.KSteuer = 0;
                            DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Spalten_Strich, state.Ccrn_Spalten_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.ExtendedInput.IntVector04, state.ExtendedInput.IntMatrix03, ref state.SecondaryInput.RealValue16, ref state.SecondaryInput.RealValue17, ref state.BaseInput.nI0fksYjp);
                            DowelDesign.DowelCalculator.ComputeEdgeFactors(group, state.Scrn_Spalten_Strich, state.Ccrn_Spalten_Strich, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.ExtendedInput.IntVector04, state.ExtendedInput.IntMatrix03, ref state.BaseInput.giy, ref state.BaseInput.tQY6dcucE, ref state.BaseInput.snv4qe0Fu, ref state.BaseInput.covhhFsN2R, ref state.BaseInput.apFhtWHwwX);
                            // The factor is (gEhhNTSKil/ExtendedInput.yeJ7ygXfb)^(2/3). Under gko
                            // it is clamped between 1 and
                            // (2·hkJhDfBjDT/ExtendedInput.yeJ7ygXfb)^(2/3), otherwise between 1
                            // and 1.5. Example: a ratio of 2 gives 1.587, capped to 1.5 without
                            // gko.
                            if (state.ExtendedInput.FlagF)
                            {
                                state.BaseInput.f2YSu4UnY = System.Math.Pow(state.BaseInput.RealValue50 / state.ExtendedInput.RealValue41, 0.6666667d);
                                if (state.BaseInput.f2YSu4UnY < 1d)
                                {
                                    state.BaseInput.f2YSu4UnY = 1d;
                                }
                                if (state.BaseInput.f2YSu4UnY > System.Math.Pow(2d * state.BaseInput.RealValue41 / state.ExtendedInput.RealValue41, 0.6666667d))
                                {
                                    state.BaseInput.f2YSu4UnY = System.Math.Pow(2d * state.BaseInput.RealValue41 / state.ExtendedInput.RealValue41, 0.6666667d);
                                }
                            }
                            else
                            {
                                state.BaseInput.f2YSu4UnY = System.Math.Pow(state.BaseInput.RealValue50 / state.ExtendedInput.RealValue41, 0.6666667d);
                                if (state.BaseInput.f2YSu4UnY > 1.5d)
                                {
                                    state.BaseInput.f2YSu4UnY = 1.5d;
                                }
                                if (state.BaseInput.f2YSu4UnY < 1d)
                                {
                                    state.BaseInput.f2YSu4UnY = 1d;
                                }
                            }
                            // s8rBlHxDa holds the gjk copied at the start, so the later refresh of
                            // gjk under gko does not reach this product.
                            state.BaseInput.RealValue14 = state.BaseInput.giz * state.BaseInput.nI0fksYjp * state.BaseInput.giy * state.BaseInput.tQY6dcucE * state.BaseInput.snv4qe0Fu * state.BaseInput.s8rBlHxDa * state.BaseInput.f2YSu4UnY;
                            state.ExtendedInput.RealVector24[group - 1] = state.BaseInput.giz;
                            state.ExtendedInput.RealVector25[group - 1] = state.SecondaryInput.RealValue16;
                            state.ExtendedInput.RealVector26[group - 1] = state.SecondaryInput.RealValue17;
                            state.ExtendedInput.RealVector27[group - 1] = state.BaseInput.giy;
                            state.ExtendedInput.RealVector28[group - 1] = state.BaseInput.tQY6dcucE;
                            state.ExtendedInput.RealVector29[group - 1] = state.BaseInput.snv4qe0Fu;
                            state.ExtendedInput.RealVector30[group - 1] = state.BaseInput.f2YSu4UnY;
                            state.ExtendedInput.RealVector31[group - 1] = state.BaseInput.RealValue14;
                            state.ExtendedInput.RealVector32[group - 1] = state.DuebelSum2[group - 1];
                            if (state.ExtendedInput.FlagD)
                            {
                                state.ExtendedInput.RealVector33[group - 1] = DowelDesign.DowelCalculator.CountPositiveEntries(state.BaseInput.CountA, state.BaseInput.Vector04) <= 1 ? 1d : 0.85d;
                            }
                            else
                            {
                                state.ExtendedInput.RealVector33[group - 1] = 1d;
                            }
                        }
                    }
                    // Starts at −9999 and is raised only when a group beats the value already in
                    // slot 4. If no group does, it stays −9999, and the modified result below can
                    // then never replace slot 4.
                    maxSplittingUtilization = -9999.0d;
                    for (group = 1; group <= state.ExtendedInput.IntValue06; group++)
                    {
                        if (state.ExtendedInput.FlagArray03[group - 1])
                        {
                            if (state.ExtendedInput.FlagD)
                            {
                                state.FaktorSeis = state.ExtendedInput.RealVector33[group - 1] * state.ExtendedInput.RealValue39;
                            }
                            else
                            {
                                state.FaktorSeis = 1d;
                            }
                            // Set as soon as any group was checked, even if that group does not
                            // become governing.
                            state.BaseInput.LR2J15gEe = true;
                            if (state.ExtendedInput.RealVector32[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector31[group - 1] / state.BaseInput.RealValue27) > state.SecondaryInput.Vector05[4])
                            {
                                maxSplittingUtilization = state.ExtendedInput.RealVector32[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector31[group - 1] / state.BaseInput.RealValue27);
                                state.SecondaryInput.Vector05[4] = state.ExtendedInput.RealVector32[group - 1] / (state.FaktorSeis * state.ExtendedInput.RealVector31[group - 1] / state.BaseInput.RealValue27);
                                state.ExtendedInput.RealValue43 = group;
                                state.BaseInput.RealValue14 = state.ExtendedInput.RealVector31[group - 1];
                                state.BaseInput.giz = state.ExtendedInput.RealVector24[group - 1];
                                state.SecondaryInput.RealValue16 = state.ExtendedInput.RealVector25[group - 1];
                                state.SecondaryInput.RealValue17 = state.ExtendedInput.RealVector26[group - 1];
                                state.BaseInput.nI0fksYjp = state.SecondaryInput.RealValue16 / state.SecondaryInput.RealValue17;
                                state.BaseInput.giy = state.ExtendedInput.RealVector27[group - 1];
                                state.BaseInput.tQY6dcucE = state.ExtendedInput.RealVector28[group - 1];
                                state.BaseInput.snv4qe0Fu = state.ExtendedInput.RealVector29[group - 1];
                                state.BaseInput.f2YSu4UnY = state.ExtendedInput.RealVector30[group - 1];
                                state.ExtendedInput.RealValue09 = state.ExtendedInput.RealVector32[group - 1];
                                state.ExtendedInput.RealValue49 = state.Hef_Spalten_Strich;
                                state.ExtendedInput.RealValue35 = state.ExtendedInput.RealVector33[group - 1];
                            }
                        }
                    }
                    checkSplitting = false;
                    for (group = 1; group <= state.ExtendedInput.IntValue06; group++)
                    {
                        if (state.ExtendedInput.FlagArray03[group - 1] == trueFlag)
                        {
                            checkSplitting = true;
                        }
                    }
                    // The modified splitting check runs only without gko, for enotGMSFiI 2 or 3,
                    // and only when at least one group was checked above. Because of the early
                    // return above, this path is reached only with (int)yeJ7ygXfb other than 0.
                    if (!state.ExtendedInput.FlagF && state.ExtendedInput.IntValue07 > 1 && state.ExtendedInput.IntValue07 < 4 && checkSplitting == trueFlag)
                    {
                        modifiedGroupCount = 0;
                        // The local tables allow at most 9 groups of at most 9 dowels. The zeroing
                        // matters because all 9 entries are copied out when the modified result
                        // governs, including groups that were never checked.
                        for (index = 1; index <= 9; index++)
                        {
                            modifiedGroupSizes[index - 1] = 0;
                            modifiedGroupLoads[index - 1] = 0d;
                            modifiedGroupChecked[index - 1] = false;
                            for (inner = 1; inner <= 9; inner++)
                            {
                                modifiedGroupDowels[index - 1][inner - 1] = 0;
                            }
                        }
                        state.Hef_Spalten_StrichMod = 0d;
                        state.Scrn_Spalten_StrichMod = 0d;
                        state.Ccrn_Spalten_StrichMod = 0d;
                        modifiedSpacing = 0d;
                        modifiedEdgeDistance = 0d;
                        modifiedBaseResistance = 0d;
                        modifiedReferenceArea = 0d;
                        modifiedArea = 0d;
                        modifiedAreaRatio = 0d;
                        modifiedEdgeFactor = 0d;
                        modifiedShellFactor = 0d;
                        modifiedEccentricityFactor = 0d;
                        modifiedExtraFactor1 = 0d;
                        modifiedExtraFactor2 = 0d;
                        modifiedThicknessFactor = 0d;
                        modifiedSplittingResistance = 0d;
                        for (index = 1; index <= 9; index++)
                        {
                            modifiedBaseResistances[index - 1] = 0d;
                            modifiedAreas[index - 1] = 0d;
                            modifiedReferenceAreas[index - 1] = 0d;
                            modifiedEdgeFactors[index - 1] = 0d;
                            modifiedShellFactors[index - 1] = 0d;
                            modifiedEccentricityFactors[index - 1] = 0d;
                            modifiedThicknessFactors[index - 1] = 0d;
                            modifiedResistances[index - 1] = 0d;
                            modifiedLoads[index - 1] = 0d;
                        }
                        // The modified check uses its own grouping distance u5cYf3bhuU and edge
                        // distance gkv.
                        modifiedSpacing = state.ExtendedInput.RealValue50;
                        modifiedEdgeDistance = state.ExtendedInput.RealValue51;
                        if (state.BaseInput.CountA == 1)
                        {
                            modifiedGroupCount = 1;
                            modifiedGroupSizes[0] = 1;
                            modifiedGroupDowels[0][0] = 1;
                        }
                        else
                        {
                            state.KSteuer = 0;
                            DowelDesign.DowelCalculator.BuildDowelGroups(state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.Vector04, state.BaseInput.Vector03, modifiedSpacing, state.BaseInput.CountA, state.KSteuer, ref modifiedGroupCount, ref modifiedGroupSizes, ref modifiedGroupDowels);
                        }
                        for (group = 1; group <= modifiedGroupCount; group++)
                        {
                            // Reset for every group because ComputeRowInterference rewrites
                            // modifiedBaseResistance through ref.
                            modifiedBaseResistance = state.ExtendedInput.RealValue52 * state.PsiConcrete;
                            modifiedGroupLoads[group - 1] = 0d;
                            dowelsInGroup = modifiedGroupSizes[group - 1];
                            for (index = 1; index <= dowelsInGroup; index++)
                            {
                                dowelNumber = modifiedGroupDowels[group - 1][index - 1];
                                modifiedGroupLoads[group - 1] = modifiedGroupLoads[group - 1] + state.BaseInput.Vector04[dowelNumber - 1];
                            }
                            checkModifiedSplitting = true;
                            minX = 999999d;
                            maxX = -999999d;
                            minY = 999999d;
                            maxY = -999999d;
                            dowelsInGroup = modifiedGroupSizes[group - 1];
                            for (index = 1; index <= dowelsInGroup; index++)
                            {
                                dowelNumber = modifiedGroupDowels[group - 1][index - 1];
                                if (state.SecondaryInput.Vector02[dowelNumber - 1] < minX)
                                {
                                    minX = state.SecondaryInput.Vector02[dowelNumber - 1];
                                }
                                if (state.SecondaryInput.Vector02[dowelNumber - 1] > maxX)
                                {
                                    maxX = state.SecondaryInput.Vector02[dowelNumber - 1];
                                }
                                if (state.SecondaryInput.Vector03[dowelNumber - 1] < minY)
                                {
                                    minY = state.SecondaryInput.Vector03[dowelNumber - 1];
                                }
                                if (state.SecondaryInput.Vector03[dowelNumber - 1] > maxY)
                                {
                                    maxY = state.SecondaryInput.Vector03[dowelNumber - 1];
                                }
                            }
                            minEdgeDistance = 999999d;
                            if (System.Math.Abs(state.XKoordinateC1 - minX) < minEdgeDistance)
                            {
                                minEdgeDistance = System.Math.Abs(state.XKoordinateC1 - minX);
                            }
                            if (System.Math.Abs(state.YKoordinateC2 - maxY) < minEdgeDistance)
                            {
                                minEdgeDistance = System.Math.Abs(state.YKoordinateC2 - maxY);
                            }
                            if (System.Math.Abs(state.XKoordinateC3 - maxX) < minEdgeDistance)
                            {
                                minEdgeDistance = System.Math.Abs(state.XKoordinateC3 - maxX);
                            }
                            if (System.Math.Abs(state.YKoordinateC4 - minY) < minEdgeDistance)
                            {
                                minEdgeDistance = System.Math.Abs(state.YKoordinateC4 - minY);
                            }
                            // Same edge test as above, but with gkv and always twice hkJhDfBjDT.
                            if (minEdgeDistance >= 1.2d * modifiedEdgeDistance && state.BaseInput.RealValue50 >= 2d * state.BaseInput.RealValue41)
                            {
                                checkModifiedSplitting = false;
                            }
                            if (!checkModifiedSplitting)
                            {
                                modifiedGroupChecked[group - 1] = false;
                            }
                            if (checkModifiedSplitting)
                            {
                                modifiedGroupChecked[group - 1] = true;
                                state.SteuerungSonderfallDreiRaender = 0;
                                DowelDesign.DowelCalculator.EvaluateRowPattern(group, state.SteuerungSonderfallDreiRaender, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, modifiedSpacing, modifiedEdgeDistance, state.BaseInput.RealValue41, state.BaseInput.RealValue44, state.BaseInput.RealValue45, state.BaseInput.RealValue46, state.BaseInput.RealValue47, modifiedGroupSizes, modifiedGroupDowels, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, ref state.Hef_Spalten_StrichMod, ref state.Scrn_Spalten_StrichMod, ref state.Ccrn_Spalten_StrichMod, ref modifiedBaseResistance);
                                state.KSteuer = 0;
                                DowelDesign.DowelCalculator.ComputeOverlapRatio(state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, state.BaseInput.CountA, group, state.KSteuer, state.Scrn_Spalten_StrichMod, state.Ccrn_Spalten_StrichMod, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, modifiedGroupSizes, modifiedGroupDowels, ref modifiedArea, ref modifiedReferenceArea, ref modifiedAreaRatio);
                                DowelDesign.DowelCalculator.ComputeEdgeFactors(group, state.Scrn_Spalten_StrichMod, state.Ccrn_Spalten_StrichMod, state.XKoordinateC1, state.XKoordinateC3, state.YKoordinateC2, state.YKoordinateC4, state.BaseInput.Vector04, state.SecondaryInput.Vector02, state.SecondaryInput.Vector03, modifiedGroupSizes, modifiedGroupDowels, ref modifiedEdgeFactor, ref modifiedShellFactor, ref modifiedEccentricityFactor, ref modifiedExtraFactor1, ref modifiedExtraFactor2);
                                modifiedThicknessFactor = System.Math.Pow(state.BaseInput.RealValue50 / state.ExtendedInput.RealValue41, 0.6666667d);
                                if (modifiedThicknessFactor > 1.5d)
                                {
                                    modifiedThicknessFactor = 1.5d;
                                }
                                if (modifiedThicknessFactor < 1d)
                                {
                                    modifiedThicknessFactor = 1d;
                                }
                                // Same product as the splitting resistance above, with the
                                // modified factors; s8rBlHxDa is shared.
                                modifiedSplittingResistance = modifiedBaseResistance * modifiedAreaRatio * modifiedEdgeFactor * modifiedShellFactor * modifiedEccentricityFactor * state.BaseInput.s8rBlHxDa * modifiedThicknessFactor;
                                modifiedBaseResistances[group - 1] = modifiedBaseResistance;
                                modifiedAreas[group - 1] = modifiedArea;
                                modifiedReferenceAreas[group - 1] = modifiedReferenceArea;
                                modifiedEdgeFactors[group - 1] = modifiedEdgeFactor;
                                modifiedShellFactors[group - 1] = modifiedShellFactor;
                                modifiedEccentricityFactors[group - 1] = modifiedEccentricityFactor;
                                modifiedThicknessFactors[group - 1] = modifiedThicknessFactor;
                                modifiedResistances[group - 1] = modifiedSplittingResistance;
                                modifiedLoads[group - 1] = modifiedGroupLoads[group - 1];
                                if (state.ExtendedInput.FlagD)
                                {
                                    state.ExtendedInput.RealVector34[group - 1] = DowelDesign.DowelCalculator.CountPositiveEntries(state.BaseInput.CountA, state.BaseInput.Vector04) <= 1 ? 1d : 0.85d;
                                }
                                else
                                {
                                    state.ExtendedInput.RealVector34[group - 1] = 1d;
                                }
                            }
                        }
                        maxModifiedUtilization = 0d;
                        for (group = 1; group <= modifiedGroupCount; group++)
                        {
                            if (modifiedGroupChecked[group - 1] == true)
                            {
                                if (state.ExtendedInput.FlagD)
                                {
                                    state.FaktorSeis = state.ExtendedInput.RealVector34[group - 1] * state.ExtendedInput.RealValue39;
                                }
                                else
                                {
                                    state.FaktorSeis = 1d;
                                }
                                if (modifiedLoads[group - 1] / (state.FaktorSeis * modifiedResistances[group - 1] / state.BaseInput.RealValue27) > maxModifiedUtilization)
                                {
                                    maxModifiedUtilization = modifiedLoads[group - 1] / (state.FaktorSeis * modifiedResistances[group - 1] / state.BaseInput.RealValue27);
                                    governingGroup = group;
                                }
                            }
                        }
                        // No checked group, or only zero loads. 9999 makes the comparison below
                        // fail unless the original splitting utilization is at least that large.
                        if (maxModifiedUtilization == 0d)
                        {
                            maxModifiedUtilization = 9999d;
                        }
                        // The modified result is taken only when it is not larger than the
                        // original splitting utilization. Below 0.005, slot 4 is set to 0
                        // outright.
                        if (maxSplittingUtilization >= maxModifiedUtilization)
                        {
                            if (maxModifiedUtilization < 0.005d)
                            {
                                state.SecondaryInput.Vector05[4] = 0d;
                            }
                            else
                            {
                                if (state.ExtendedInput.FlagD)
                                {
                                    state.FaktorSeis = state.ExtendedInput.RealVector34[governingGroup - 1] * state.ExtendedInput.RealValue39;
                                }
                                else
                                {
                                    state.FaktorSeis = 1d;
                                }
                                state.SecondaryInput.Vector05[4] = modifiedLoads[governingGroup - 1] / (state.FaktorSeis * modifiedResistances[governingGroup - 1] / state.BaseInput.RealValue27);
                                state.ExtendedInput.RealValue43 = governingGroup;
                                state.BaseInput.RealValue14 = modifiedResistances[governingGroup - 1];
                                state.BaseInput.giz = modifiedBaseResistances[governingGroup - 1];
                                state.SecondaryInput.RealValue16 = modifiedAreas[governingGroup - 1];
                                state.SecondaryInput.RealValue17 = modifiedReferenceAreas[governingGroup - 1];
                                state.BaseInput.nI0fksYjp = modifiedAreas[governingGroup - 1] / modifiedReferenceAreas[governingGroup - 1];
                                state.BaseInput.giy = modifiedEdgeFactors[governingGroup - 1];
                                state.BaseInput.tQY6dcucE = modifiedShellFactors[governingGroup - 1];
                                state.BaseInput.snv4qe0Fu = modifiedEccentricityFactors[governingGroup - 1];
                                state.BaseInput.f2YSu4UnY = modifiedThicknessFactors[governingGroup - 1];
                                state.ExtendedInput.RealValue09 = modifiedLoads[governingGroup - 1];
                                state.ExtendedInput.RealValue49 = state.Hef_Spalten_Strich;
                                state.ExtendedInput.RealValue35 = state.ExtendedInput.RealVector34[governingGroup - 1];
                                // All 9 per-group entries and the grouping itself are replaced.
                                // Readers of gjs, MmlbUMYVx, ojSxVWLir and PnZtcyoWQ9 then see the
                                // modified groups instead of the original ones.
                                for (index = 1; index <= 9; index++)
                                {
                                    state.ExtendedInput.RealVector24[index - 1] = modifiedBaseResistances[index - 1];
                                    state.ExtendedInput.RealVector25[index - 1] = modifiedAreas[index - 1];
                                    state.ExtendedInput.RealVector26[index - 1] = modifiedReferenceAreas[index - 1];
                                    state.ExtendedInput.RealVector27[index - 1] = modifiedEdgeFactors[index - 1];
                                    state.ExtendedInput.RealVector28[index - 1] = modifiedShellFactors[index - 1];
                                    state.ExtendedInput.RealVector29[index - 1] = modifiedEccentricityFactors[index - 1];
                                    state.ExtendedInput.RealVector30[index - 1] = modifiedThicknessFactors[index - 1];
                                    state.ExtendedInput.RealVector31[index - 1] = modifiedResistances[index - 1];
                                    state.ExtendedInput.RealVector32[index - 1] = modifiedLoads[index - 1];
                                    state.ExtendedInput.RealVector33[index - 1] = state.ExtendedInput.RealVector34[index - 1];
                                }
                                state.ExtendedInput.IntValue06 = modifiedGroupCount;
                                for (index = 1; index <= 9; index++)
                                {
                                    state.ExtendedInput.FlagArray03[index - 1] = modifiedGroupChecked[index - 1];
                                    state.ExtendedInput.IntVector04[index - 1] = modifiedGroupSizes[index - 1];
                                    for (inner = 1; inner <= 9; inner++)
                                    {
                                        state.ExtendedInput.IntMatrix03[index - 1][inner - 1] = modifiedGroupDowels[index - 1][inner - 1];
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
