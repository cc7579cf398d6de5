/*
 * Computes utilization ratios per anchor for several tension and shear checks, reduces them to
 * governing maxima, and combines tension and shear maxima into one interaction value stored back
 * in the shared state. ComputeAnchorUtilization does the per-anchor work in one pass over the
 * anchors. It then calls UpdateSteelInteraction once and UpdateCombinedUtilization for eight
 * tension–shear pairs. These helpers share the running utilization, case, factor and governing
 * values through ref parameters, and UpdateCombinedUtilization only takes over when its result
 * beats what earlier calls left. The result lands in SectionNodeList slots 11 to 13 and in the
 * TimeStep and TotalTime fields.
 */
namespace AnchorDesign {
    using System;
    
    public partial class AnchorCalculator {
        
        /// <summary>
        /// Fills the per-anchor utilization arrays on state, then reduces them to maxima and an
        /// interaction result. Anchors are numbered from 1 to NodeCount and stored at index anchor
        /// - 1. Each group table lists anchor numbers in that 1-based form, and an anchor gets a
        /// group's ratio only when its number matches an entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ComputeAnchorUtilization(ref AnchorCalculator.AnchorState state)
        {
            // Compared against SectionIsCracked below; holding true here makes that test the same
            // as reading the flag directly.
            bool expectedFlag = true;
            int anchor;
            int group;
            int member;
            int entry;
            int anchorIndex;
            int interactionCase = 0;
            double ratio;
            double combinedUtilization;
            double governingTension = 0;
            double governingShear = 0;
            double interactionFactor = 0;
            bool hasInteraction;
            double steelTension = 0;
            double pullOutMax;
            double pullOutTr29Max;
            double coneMax;
            double splittingMax;
            double steelShearMax;
            double steelShear = 0;
            double pryoutMax;
            double edgeMax;
            double steelInteractionMax;
            // Every ratio below has the form demand / (product of factors / divisor). Example for
            // steel tension: StepStrains 10, ModalOffset·ModalSeparation·ShearStrainLimit = 30 and
            // SteelArea 1.5 give a resistance of 20 and a ratio of 0.5. All arithmetic is double,
            // so a zero resistance yields infinity, or NaN for 0/0, instead of throwing.
            for (anchor = 1; (anchor <= state.GeneralInput.NodeCount); anchor = (anchor + 1)) {
                state.AusnutzungZugStahl[(anchor - 1)] = (state.GeneralInput.StepStrains[(anchor - 1)] / (((state.ExtendedInput.ModalOffset * state.ExtendedInput.ModalSeparation) * state.GeneralInput.ShearStrainLimit) / state.GeneralInput.SteelArea));
                // With gfp false the pull-out ratio is forced to 0, which keeps it from ever
                // raising pullOutMax.
                if (!state.GeneralInput.gfp) {
                    state.AusnutzungZugHerausziehen[(anchor - 1)] = 0;
                }
                else {
                    state.AusnutzungZugHerausziehen[(anchor - 1)] = (state.GeneralInput.StepStrains[(anchor - 1)] / (((state.ExtendedInput.ModalOffsetHigh * state.ExtendedInput.ModalSeparation) * state.GeneralInput.CrackLimit) / state.GeneralInput.WarpingConstant));
                }
                // Group scans like this one assign rather than take a maximum, so when an anchor
                // number appears in several groups the last matching group decides its ratio.
                // Anchors listed in no group keep whatever their entry held before this call,
                // since nothing here clears these arrays.
                if (state.ExtendedInput.IsModalValid) {
                    for (group = 1; (group <= state.ExtendedInput.StepLimit); group = (group + 1)) {
                        for (member = 1; (member <= state.ExtendedInput.ElementConnectivity[(group - 1)]); member = (member + 1)) {
                            anchorIndex = state.ExtendedInput.ElementLayers[(group - 1)][(member - 1)];
                            if ((anchor == anchorIndex)) {
                                state.AusnutzungZugHerausziehenTR29[(anchor - 1)] = (state.ExtendedInput.ModalScratchAA[(group - 1)] / (((state.ExtendedInput.TangentVector[(group - 1)] * state.ExtendedInput.ModalSeparation) * state.ExtendedInput.ModalScratchT[(group - 1)]) / state.GeneralInput.WarpingConstant));
                            }
                        }
                    }
                }
                // Same matching scheme for AusnutzungZugBetonausbruch, with group values indexed
                // by group - 1 and TorsionConstant as the divisor.
                for (group = 1; (group <= state.ExtendedInput.IterationLimit); group = (group + 1)) {
                    for (member = 1; (member <= state.ExtendedInput.ElementMaterialMap[(group - 1)]); member = (member + 1)) {
                        anchorIndex = state.ExtendedInput.ElementStiffnessBlocks[(group - 1)][(member - 1)];
                        if ((anchor == anchorIndex)) {
                            state.AusnutzungZugBetonausbruch[(anchor - 1)] = (state.ExtendedInput.VelocityScratch[(group - 1)] / (((state.ExtendedInput.TrialScratch[(group - 1)] * state.ExtendedInput.ModalSeparation) * state.ExtendedInput.ResidualScratch[(group - 1)]) / state.GeneralInput.TorsionConstant));
                        }
                    }
                }
                // Groups whose ConvergedSteps flag is false are skipped entirely, so their
                // anchors' AusnutzungZugSpalten entries are left as they were.
                for (group = 1; (group <= state.ExtendedInput.LoadStepIndex); group = (group + 1)) {
                    if (state.ExtendedInput.ConvergedSteps[(group - 1)]) {
                        for (member = 1; (member <= state.ExtendedInput.ElementNodeMap[(group - 1)]); member = (member + 1)) {
                            anchorIndex = state.ExtendedInput.ElementMassBlocks[(group - 1)][(member - 1)];
                            if ((anchor == anchorIndex)) {
                                state.AusnutzungZugSpalten[(anchor - 1)] = (state.ExtendedInput.StepRatio[(group - 1)] / (((state.ExtendedInput.ConvergenceRatio[(group - 1)] * state.ExtendedInput.ModalSeparation) * state.ExtendedInput.MaximumStep[(group - 1)]) / state.GeneralInput.TorsionConstant));
                            }
                        }
                    }
                }
                // The steel shear resistance comes from a per-anchor value when SectionIsCracked is
                // true, and from shared input factors otherwise.
                if ((state.LoadInput.SectionIsCracked == expectedFlag)) {
                    state.AusnutzungQuerStahl[(anchor - 1)] = (state.Duebelquerkraft[(anchor - 1)] / (state.VrksBiegungDuebel[(anchor - 1)] / state.GeneralInput.ShearArea));
                }
                else {
                    state.AusnutzungQuerStahl[(anchor - 1)] = (state.Duebelquerkraft[(anchor - 1)] / ((((state.ExtendedInput.ModalTwist * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.LoadInput.SectionDemand) / state.GeneralInput.ConcreteArea));
                }
                // Exactly four sides are scanned, and a side is skipped when its CoverDistances
                // entry is 999998.9 or more. Unlike the scans above, this one keeps maxima:
                // AusnutzungQuerKantenbruchMax per anchor over all sides, and
                // AusnutzungQuerKantenbruch per side and anchor. Neither is reset here, so both
                // must start at or below the values meant to be kept.
                for (group = 1; (group <= 4); group = (group + 1)) {
                    if ((state.CoverDistances[(group - 1)] < 999998.9)) {
                        for (member = 1; (member <= state.ExtendedInput.EnergyRatio[(group - 1)]); member = (member + 1)) {
                            for (entry = 1; (entry <= state.ExtendedInput.GlobalStiffnessRows[(group - 1)][(member - 1)]); entry = (entry + 1)) {
                                anchorIndex = state.ExtendedInput.GlobalStiffnessCube[(group - 1)][(member - 1)][(entry - 1)];
                                // Members whose WorkHistory is at or below 4.9999999999999998E-08
                                // contribute nothing, for any anchor.
                                if ((state.ExtendedInput.WorkHistory[(group - 1)][(member - 1)] > 4.9999999999999998E-08)) {
                                    if ((anchor == anchorIndex)) {
                                        ratio = (state.ExtendedInput.WorkHistory[(group - 1)][(member - 1)] / ((((state.ExtendedInput.StiffnessHistory[(group - 1)][(member - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.MassHistory[(group - 1)][(member - 1)]) / state.GeneralInput.Factor));
                                    }
                                    else {
                                        // A non-matching anchor gets ratio 0, which can only raise
                                        // a maximum that is still negative; with non-negative
                                        // starting values it changes nothing.
                                        ratio = 0;
                                    }
                                    if ((ratio > state.AusnutzungQuerKantenbruchMax[(anchor - 1)])) {
                                        state.AusnutzungQuerKantenbruchMax[(anchor - 1)] = ratio;
                                    }
                                    if ((ratio > state.AusnutzungQuerKantenbruch[(group - 1)][(anchor - 1)])) {
                                        state.AusnutzungQuerKantenbruch[(group - 1)][(anchor - 1)] = ratio;
                                    }
                                }
                            }
                        }
                    }
                }
                // With IsModalValid true both pryout arrays are filled. Otherwise only
                // AusnutzungQuerPryout is, and AusnutzungQuerPryoutTR29 keeps its earlier values,
                // which still feed pryoutMax below.
                if (state.ExtendedInput.IsModalValid) {
                    for (group = 1; (group <= state.ExtendedInput.NodeCounter); group = (group + 1)) {
                        for (member = 1; (member <= state.ExtendedInput.AnchorCountSide1[(group - 1)]); member = (member + 1)) {
                            anchorIndex = state.ExtendedInput.ElementDampingBlocks[(group - 1)][(member - 1)];
                            if ((anchor == anchorIndex)) {
                                // ModalFlags picks the source: when set, the ratio comes from
                                // arrays indexed by the anchor; when clear, from arrays indexed by
                                // the group.
                                if (state.ExtendedInput.ModalFlags[(group - 1)]) {
                                    state.AusnutzungQuerPryout[(anchor - 1)] = (state.ExtendedInput.ModalScratchR[(anchor - 1)] / ((((state.ExtendedInput.ModalScratchU[(anchor - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.ModalScratchX[(anchor - 1)]) / state.LoadInput.SectionInertia));
                                }
                                else {
                                    state.AusnutzungQuerPryout[(anchor - 1)] = (state.ExtendedInput.IncrementScratch[(group - 1)] / ((((state.ExtendedInput.ArcLengthFactor[(group - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.ArcLengthScratch[(group - 1)]) / state.LoadInput.SectionInertia));
                                }
                            }
                        }
                    }
                    for (group = 1; (group <= state.ExtendedInput.SkylineSize); group = (group + 1)) {
                        for (member = 1; (member <= state.ExtendedInput.AnchorCountSide2[(group - 1)]); member = (member + 1)) {
                            anchorIndex = state.ExtendedInput.ElementLoadBlocks[(group - 1)][(member - 1)];
                            if ((anchor == anchorIndex)) {
                                // FailedSteps plays the same role here that ModalFlags plays
                                // above: set selects anchor-indexed arrays, clear selects
                                // group-indexed ones.
                                if (state.ExtendedInput.FailedSteps[(group - 1)]) {
                                    state.AusnutzungQuerPryoutTR29[(anchor - 1)] = (state.ExtendedInput.StiffnessRatio[(anchor - 1)] / ((((state.ExtendedInput.ForceRatio[(anchor - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.DisplacementRatio[(anchor - 1)]) / state.LoadInput.SectionInertia));
                                }
                                else {
                                    state.AusnutzungQuerPryoutTR29[(anchor - 1)] = (state.ExtendedInput.WorkRatio[(group - 1)] / ((((state.ExtendedInput.PlasticRatio[(group - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.ElasticRatio[(group - 1)]) / state.LoadInput.SectionInertia));
                                }
                            }
                        }
                    }
                }
                else {
                    for (group = 1; (group <= state.ExtendedInput.NodeCounter); group = (group + 1)) {
                        for (member = 1; (member <= state.ExtendedInput.AnchorCountSide1[(group - 1)]); member = (member + 1)) {
                            anchorIndex = state.ExtendedInput.ElementDampingBlocks[(group - 1)][(member - 1)];
                            if ((anchor == anchorIndex)) {
                                if (state.ExtendedInput.ModalFlags[(group - 1)]) {
                                    state.AusnutzungQuerPryout[(anchor - 1)] = (state.ExtendedInput.ModalScratchR[(anchor - 1)] / ((((state.ExtendedInput.ModalScratchU[(anchor - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.ModalScratchX[(anchor - 1)]) / state.LoadInput.SectionInertia));
                                }
                                else {
                                    state.AusnutzungQuerPryout[(anchor - 1)] = (state.ExtendedInput.IncrementScratch[(group - 1)] / ((((state.ExtendedInput.ArcLengthFactor[(group - 1)] * state.ExtendedInput.ModalLimitLow) * state.ExtendedInput.ModalSkew) * state.ExtendedInput.ArcLengthScratch[(group - 1)]) / state.LoadInput.SectionInertia));
                                }
                            }
                        }
                    }
                }
                // Unlike the other shear ratios, this one divides by one shared resistance,
                // bIWhpkwWfY over WarpingConstant, for every anchor.
                state.AusnutzungQuerHerausziehen[(anchor - 1)] = (state.Duebelquerkraft[(anchor - 1)] / (state.GeneralInput.bIWhpkwWfY / state.GeneralInput.WarpingConstant));
            }
            state.GeneralInput.IsDynamic = true;
            hasInteraction = false;
            // The running values start at 0, so a ratio becomes a maximum only if it is positive,
            // and combinedUtilization stays 0 when the helpers below accept nothing.
            combinedUtilization = 0;
            pullOutMax = 0;
            pullOutTr29Max = 0;
            coneMax = 0;
            splittingMax = 0;
            steelShearMax = 0;
            pryoutMax = 0;
            edgeMax = 0;
            // Reduces each array to its largest entry over all anchors. pryoutMax takes the larger
            // of both pryout arrays, so the two pryout checks act as one shear maximum.
            for (anchor = 1; (anchor <= state.GeneralInput.NodeCount); anchor = (anchor + 1)) {
                if ((state.AusnutzungZugHerausziehen[(anchor - 1)] > pullOutMax)) {
                    pullOutMax = state.AusnutzungZugHerausziehen[(anchor - 1)];
                }
                if ((state.AusnutzungZugHerausziehenTR29[(anchor - 1)] > pullOutTr29Max)) {
                    pullOutTr29Max = state.AusnutzungZugHerausziehenTR29[(anchor - 1)];
                }
                if ((state.AusnutzungZugBetonausbruch[(anchor - 1)] > coneMax)) {
                    coneMax = state.AusnutzungZugBetonausbruch[(anchor - 1)];
                }
                if ((state.AusnutzungZugSpalten[(anchor - 1)] > splittingMax)) {
                    splittingMax = state.AusnutzungZugSpalten[(anchor - 1)];
                }
                if ((state.AusnutzungQuerStahl[(anchor - 1)] > steelShearMax)) {
                    steelShearMax = state.AusnutzungQuerStahl[(anchor - 1)];
                }
                if ((state.AusnutzungQuerPryout[(anchor - 1)] > pryoutMax)) {
                    pryoutMax = state.AusnutzungQuerPryout[(anchor - 1)];
                }
                if ((state.AusnutzungQuerPryoutTR29[(anchor - 1)] > pryoutMax)) {
                    pryoutMax = state.AusnutzungQuerPryoutTR29[(anchor - 1)];
                }
                if ((state.AusnutzungQuerKantenbruchMax[(anchor - 1)] > edgeMax)) {
                    edgeMax = state.AusnutzungQuerKantenbruchMax[(anchor - 1)];
                }
            }
            // Steel interaction runs only when SectionIsCracked is false. It uses the single anchor
            // with the largest t² + s², keeping tension and shear from that same anchor.
            if (!state.LoadInput.SectionIsCracked) {
                steelInteractionMax = 0;
                for (anchor = 1; (anchor <= state.GeneralInput.NodeCount); anchor = (anchor + 1)) {
                    // Strict >, so on a tie the lower-numbered anchor is kept. Example: anchor 1
                    // with 0.6 and 0.5 (sum of squares 0.61) beats anchor 2 with 0.7 and 0.2
                    // (0.53), so 0.6 and 0.5 are passed on even though anchor 2 has the larger
                    // tension.
                    if ((((Math.Pow(state.AusnutzungZugStahl[(anchor - 1)], 2) + Math.Pow(state.AusnutzungQuerStahl[(anchor - 1)], 2)) > steelInteractionMax))) {
                        steelInteractionMax = (Math.Pow(state.AusnutzungZugStahl[(anchor - 1)], 2) + Math.Pow(state.AusnutzungQuerStahl[(anchor - 1)], 2));
                        steelTension = state.AusnutzungZugStahl[(anchor - 1)];
                        steelShear = state.AusnutzungQuerStahl[(anchor - 1)];
                    }
                }
                // IsModalConverged is the linear switch here, just as for the concrete pairs
                // below, so steel and concrete results are scored in the same mode.
                UpdateSteelInteraction(ref state, steelTension, steelShear, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
                // A steel shear maximum above 999998 sets combinedUtilization to 999999. The later
                // pair calls only replace it if a pair result is larger.
                if ((steelShearMax > 999998)) {
                    combinedUtilization = 999999;
                }
            }
            // Eight calls pair each tension maximum (pullOutTr29Max, coneMax, pullOutMax,
            // splittingMax) with each shear maximum (pryoutMax, edgeMax). Every call compares
            // against the same running utilization, so the largest result over these pairs and the
            // steel step wins. On an exact tie, the earlier pair stays.
            UpdateCombinedUtilization(ref state, pullOutTr29Max, pryoutMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, pullOutTr29Max, edgeMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, coneMax, pryoutMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, coneMax, edgeMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, pullOutMax, pryoutMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, pullOutMax, edgeMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, splittingMax, pryoutMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            UpdateCombinedUtilization(ref state, splittingMax, edgeMax, state.ExtendedInput.IsModalConverged, ref interactionCase, ref interactionFactor, ref combinedUtilization, ref governingTension, ref governingShear, ref hasInteraction);
            // Case 1 stored (tension + shear) / 1.2, so multiplying by 1.2 restores the plain sum.
            // Example: 0.9 and 0.1 win as case 1 with 0.8333, and 1.0 is written out.
            if ((interactionCase == 1)) {
                combinedUtilization = (combinedUtilization * 1.2);
            }
            state.LoadInput.SectionNodeList[11] = combinedUtilization;
            // Slot 12 gets 4 when no pair, steel or concrete, had both values above 5E-05.
            if (hasInteraction) {
                state.LoadInput.SectionNodeList[12] = interactionCase;
            }
            else {
                state.LoadInput.SectionNodeList[12] = 4;
            }
            state.LoadInput.SectionNodeList[13] = interactionFactor;
            // The governing tension and shear are those of the pair that last won a comparison, or
            // 0 when none did.
            state.ExtendedInput.TimeStep = governingTension;
            state.ExtendedInput.TotalTime = governingShear;
        }
        
        /// <summary>
        /// Scores one tension–shear pair and, if it beats the running utilization, records it as
        /// the governing pair. Nothing changes when either value is 5E-05 or less. With linear true
        /// the score is tension + shear (case 5). Otherwise it is the smaller of (tension + shear)
        /// / 1.2 (case 1, factor 1.2) and tension^1.5 + shear^1.5 (case 2).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateCombinedUtilization(ref AnchorCalculator.AnchorState state, double tension, double shear, bool linear, ref int interactionCase, ref double factor, ref double utilization, ref double governingTension, ref double governingShear, ref bool hasInteraction)
        {
            double sum = 0;
            double powerSum = 0;
            if (((tension > 5E-05) 
                        && (shear > 5E-05))) {
                // hasInteraction is set as soon as both values pass the threshold, even if the
                // pair then loses the comparison.
                hasInteraction = true;
                // In linear mode the plain sum competes directly; for example, 0.4 and 0.3 score
                // 0.7.
                if (linear) {
                    sum = (tension + shear);
                    if ((sum > utilization)) {
                        utilization = sum;
                        interactionCase = 5;
                        factor = 1;
                        governingTension = tension;
                        governingShear = shear;
                    }
                }
                else {
                    // The candidate is the smaller of the two forms. Example: 0.9 and 0.1 give 1.0
                    // / 1.2 = 0.8333 against 0.8538 + 0.0316 = 0.8854, so case 1 with 0.8333. With
                    // 0.6 and 0.6, 1.0 / 1.2 = 0.8333 is not below 0.9295, so case 2 with 0.9295.
                    sum = ((tension + shear) / 1.2);
                    powerSum = (Math.Pow(tension, 1.5) + Math.Pow(shear, 1.5));
                    if ((sum < powerSum)) {
                        if ((sum > utilization)) {
                            utilization = sum;
                            interactionCase = 1;
                            factor = 1.2;
                            governingTension = tension;
                            governingShear = shear;
                        }
                    }
                    else {
                        if ((powerSum > utilization)) {
                            utilization = powerSum;
                            interactionCase = 2;
                            factor = 1;
                            governingTension = tension;
                            governingShear = shear;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Scores the steel tension–shear pair with the same threshold and linear rule as
        /// UpdateCombinedUtilization. Its non-linear score is tension² + shear² (case 3).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void UpdateSteelInteraction(ref AnchorCalculator.AnchorState state, double tension, double shear, bool linear, ref int interactionCase, ref double factor, ref double utilization, ref double governingTension, ref double governingShear, ref bool hasInteraction)
        {
            double sum = 0;
            if (((tension > 5E-05) 
                        && (shear > 5E-05))) {
                hasInteraction = true;
                if (linear) {
                    sum = (tension + shear);
                    if ((sum > utilization)) {
                        utilization = sum;
                        interactionCase = 5;
                        factor = 1;
                        governingTension = tension;
                        governingShear = shear;
                    }
                }
                else {
                    // This branch assigns without comparing, replacing whatever utilization held.
                    // At the call above, utilization is still 0, so the later concrete pairs must
                    // beat tension² + shear². Example: 0.6 and 0.5 give 0.61.
                    utilization = (Math.Pow(tension, 2) + Math.Pow(shear, 2));
                    interactionCase = 3;
                    factor = 1;
                    governingTension = tension;
                    governingShear = shear;
                }
            }
        }
    }
}
