/*
 * Holds a list of sample parameter sets and picks the best-scoring entry for given drilling and
 * load conditions. Both search methods run the same filter chain: concrete state, drilling method
 * and application range, then temperature, embedment-depth and seismic limits, skipping any
 * candidate that fails one. TryFindBestRatio keeps the candidate with the largest offset to
 * end-depth ratio, and stops with an invalid result at a passing candidate that lacks either
 * value. TryFindBestWeighted also filters by cleaning preference and ranks by start depth over end
 * depth scaled by an adjusted weight.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using App.Drilling.Models;

namespace Selection {
    /// <summary>
    /// Callers fill the list through the inherited List methods before searching; the searches only
    /// read it.
    /// </summary>
    public class CandidateList : List<SampleParameters> {
        /// <summary>
        /// Returns true when any candidate passes the filters, even if isValid ends up false; an
        /// empty list returns false with isValid true and the other outputs zero or None.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryFindBestRatio(out double offset, out bool isValid, out double endDepth, out Curves.CleaningPreference cleaning,
            LoadModel.ConcreteStateKind concreteState,
            VXv8vCqlsfRJti9ZMQP.DrillingMethod drillingMethod,
            WbyuoTqa0tKM4YM3Kd4.ApplicationRange applicationRange,
            int shortTermTemperature,
            int longTermTemperature,
            int embedmentDepth,
            int seismicClass,
            Curves.CleaningPreference cleaningPreference) {
            offset = 0;
            isValid = true;
            endDepth = 0;
            cleaning = Curves.CleaningPreference.None;

            bool found = false;

            foreach (SampleParameters candidate in this) {
                // Only the flag for the requested state is checked: Cracked needs GetCracked, any
                // other state needs GetUncracked.
                if (concreteState == LoadModel.ConcreteStateKind.Cracked) {
                    if (candidate.GetCracked() == false)
                        continue;
                }

                else {
                    if (candidate.GetUncracked() == false)
                        continue;
                }


                if (drillingMethod == VXv8vCqlsfRJti9ZMQP.DrillingMethod.HammerDrilling) {
                    if (candidate.GetHammerDrilling() == false)
                        continue;
                }

                else {
                    if (candidate.GetDiamondDrilling() == false)
                        continue;
                }


                // Any range other than DryAndWet needs flooded-hole approval.
                if (applicationRange == WbyuoTqa0tKM4YM3Kd4.ApplicationRange.DryAndWet) {
                    if (candidate.GetDryAndWet() == false)
                        continue;
                }

                else {
                    if (candidate.GetFloodedHole() == false)
                        continue;
                }


                // A missing maximum means no limit, and an input equal to the maximum still
                // passes.
                if (candidate.GetTemperatureShortMax().HasValue)
                    if (shortTermTemperature > candidate.GetTemperatureShortMax().Value)
                        continue;

                if (candidate.GetTemperatureLongMax().HasValue)
                    if (longTermTemperature > candidate.GetTemperatureLongMax().Value)
                        continue;

                if (candidate.GetHefMax().HasValue)
                    if (embedmentDepth > candidate.GetHefMax().Value)
                        continue;

                // With the next check, a positive seismicClass needs a candidate with exactly that
                // class, and a candidate with a class passes only when it equals the input, so
                // with seismicClass 0 classed candidates are skipped unless their class is 0.
                if (seismicClass > 0)
                    if (!candidate.GetSeismicClass().HasValue)
                        continue;

                if (candidate.GetSeismicClass().HasValue)
                    if (seismicClass != candidate.GetSeismicClass().Value)
                        continue;

                // Set before the ratio step, so a candidate that makes the result invalid still
                // counts as found.
                found = true;

                if (!Units.UnitConversions.IsNearZero(candidate.GetOffset()) && !Units.UnitConversions.IsNearZero(candidate.GetEndDepth())) {
                    // At first offset and endDepth are 0, so 0/0 is NaN, the comparison is false
                    // and the first candidate is taken. Later ones replace it when their ratio is
                    // equal or larger, e.g. 10/50 = 0.2 is replaced by 12/40 = 0.3; ties go to the
                    // later one.
                    if (!(candidate.GetOffset() / candidate.GetEndDepth() < offset / endDepth)) {
                        offset = candidate.GetOffset();
                        isValid = true;
                        endDepth = candidate.GetEndDepth();
                        cleaning = candidate.GetLithology();
                    }
                }
                else {
                    // A candidate without offset or end depth makes the result invalid
                    isValid = false;
                    offset = 0;
                    endDepth = 0;
                    cleaning = Curves.CleaningPreference.None;
                    // Ends the search, so later candidates cannot restore a valid result.
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Every passing candidate is scored and none makes the result invalid; the weight output
        /// is the candidate's raw weight, not the adjusted one used for ranking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryFindBestWeighted(out double startDepth, out double endDepth, out Curves.CleaningPreference cleaning, out double weight,
            LoadModel.ConcreteStateKind concreteState, VXv8vCqlsfRJti9ZMQP.DrillingMethod drillingMethod, WbyuoTqa0tKM4YM3Kd4.ApplicationRange applicationRange, int shortTermTemperature, int longTermTemperature, int embedmentDepth, int seismicClass,
            Curves.CleaningPreference cleaningPreference, double weightThreshold) {
            startDepth = 0;
            endDepth = 0;
            cleaning = Curves.CleaningPreference.None;
            weight = 0;
            double bestAdj = 0;

            bool found = false;

            foreach (SampleParameters candidate in this) {
                if (concreteState == LoadModel.ConcreteStateKind.Cracked) {
                    if (candidate.GetCracked() == false)
                        continue;
                }

                else {
                    if (candidate.GetUncracked() == false)
                        continue;
                }


                if (drillingMethod == VXv8vCqlsfRJti9ZMQP.DrillingMethod.HammerDrilling) {
                    if (candidate.GetHammerDrilling() == false)
                        continue;
                }

                else {
                    if (candidate.GetDiamondDrilling() == false)
                        continue;
                }


                if (applicationRange == WbyuoTqa0tKM4YM3Kd4.ApplicationRange.DryAndWet) {
                    if (candidate.GetDryAndWet() == false)
                        continue;
                }

                else {
                    if (candidate.GetFloodedHole() == false)
                        continue;
                }


                // None accepts any lithology; otherwise it must match exactly.
                if (cleaningPreference != Curves.CleaningPreference.None && candidate.GetLithology() != cleaningPreference)
                    continue;

                if (candidate.GetTemperatureShortMax().HasValue)
                    if (shortTermTemperature > candidate.GetTemperatureShortMax().Value)
                        continue;

                if (candidate.GetTemperatureLongMax().HasValue)
                    if (longTermTemperature > candidate.GetTemperatureLongMax().Value)
                        continue;

                if (candidate.GetHefMax().HasValue)
                    if (embedmentDepth > candidate.GetHefMax().Value)
                        continue;

                if (seismicClass > 0)
                    if (!candidate.GetSeismicClass().HasValue)
                        continue;

                if (candidate.GetSeismicClass().HasValue)
                    if (seismicClass != candidate.GetSeismicClass().Value)
                        continue;

                found = true;

                // With threshold 0.9, a weight of 0.8 becomes 0.8 + 0.1 = 0.9, while a missing
                // weight becomes 1.0 and stays at min(1.0, 1.1) = 1.0.
                double newAdj = candidate.GetWeight();
                if (Units.UnitConversions.IsNearZero(newAdj)) {
                    // Assume full weight if the candidate has none
                    newAdj = 1.0;
                }
                // Then, reduce the weight by the threshold's shortfall from 1
                newAdj = Math.Min(1.0, newAdj + 1.0 - weightThreshold);

                // The first score is 0*0/0, which is NaN, so the first passing candidate is always
                // taken; later ones replace it when equal or larger, e.g. 20*0.9/50 = 0.36 beats
                // 15*1.0/50 = 0.3.
                if (!(candidate.GetStartDepth() * newAdj / candidate.GetEndDepth() < startDepth * bestAdj / endDepth)) {
                    startDepth = candidate.GetStartDepth();
                    endDepth = candidate.GetEndDepth();
                    cleaning = candidate.GetLithology();
                    weight = candidate.GetWeight();
                    bestAdj = newAdj;
                }
            }

            return found;
        }
    }
}
