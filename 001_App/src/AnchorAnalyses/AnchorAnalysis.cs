using System;
using System.Runtime.CompilerServices;
using MelvaRa.DesignData;

namespace AnchorAnalyses
{
    /// <summary>
    /// Concrete design inputs for AnchorCalculation2, read from the anchor's rate table. It is the
    /// form of DowelCalculator.DeriveDesignValues without the sustained-load reductions.
    /// </summary>
    public class AnchorAnalysis
    {
        /// <summary>
        /// Sets the spalling factor, the concrete strength of the class and the cone resistance;
        /// for bonded anchors also the bond strengths, the missing partial factors and the
        /// critical distances, else the pull-out resistance from the table. Outputs not set on a
        /// path keep the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CalculateConcreteParameters(ref double spallingFactor, ref double presetValue, ref double coneResistance, ref double pullOutResistance, ref double reservedValue, ref double concreteStrength, ref double bondStrength, ref double uncrackedBondStrength, ref double coneSafetyFactor, ref double pullOutSafetyFactor, ref double criticalSpacing, ref double criticalEdgeDistance, double embedmentDepth, double diameter, double coneFactor, CalculationMethods.ReinforcementSpacing reinforcementSpacing, LoadModel.ConcreteStateKind concreteState, ConcreteETAG concreteClass, bool isBonded, bool useAlternative, Tariffs.RateTable rates)
        {
            spallingFactor = Math.Min(1.0, 0.5 + embedmentDepth / 200.0);
            if (reinforcementSpacing != CalculationMethods.ReinforcementSpacing.Dense)
            {
                spallingFactor = 1.0;
            }
            if (isBonded)
            {
                uncrackedBondStrength = rates.ComputeRate(1, 0, useAlternative ? 9 : 4);
                if (coneSafetyFactor < 5e-05)
                {
                    coneSafetyFactor = rates.ComputeRate((int)concreteState, 0, 5);
                }
                if (pullOutSafetyFactor < 5e-05)
                {
                    pullOutSafetyFactor = rates.ComputeRate((int)concreteState, 0, 6);
                }
                // Kinds 7 and 8 give a negative value; the caller then derives both distances.
                criticalSpacing = rates.ComputeRate((int)concreteState, 0, 7);
                criticalEdgeDistance = rates.ComputeRate((int)concreteState, 0, 8);
            }
            switch (concreteClass)
            {
                case ConcreteETAG.C2025:
                    concreteStrength = 20.0;
                    break;
                case ConcreteETAG.C2530:
                    concreteStrength = 25.0;
                    break;
                case ConcreteETAG.C3037:
                    concreteStrength = 30.0;
                    break;
                case ConcreteETAG.C3545:
                    concreteStrength = 35.0;
                    break;
                case ConcreteETAG.C4050:
                    concreteStrength = 40.0;
                    break;
                case ConcreteETAG.C4555:
                    concreteStrength = 45.0;
                    break;
                case ConcreteETAG.C5060:
                    concreteStrength = 50.0;
                    break;
            }
            presetValue = -9999.0;
            coneResistance = coneFactor * Math.Pow(concreteStrength, 0.5) * Math.Pow(embedmentDepth, 1.5) / 1000.0;
            if (isBonded)
            {
                bondStrength = rates.ComputeRate((int)concreteState, (int)concreteClass, 4);
                pullOutResistance = 3.1415 * diameter * embedmentDepth * bondStrength / 1000.0;
            }
            else
            {
                // A missing table value gives -1, which switches the pull-out check off.
                pullOutResistance = rates.ComputeRate((int)concreteState, (int)concreteClass, 2);
            }
        }
    }
}
