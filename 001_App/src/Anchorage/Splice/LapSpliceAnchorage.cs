/*
 * Derives a lap-splice value straight from the base calculation: Bemessungswert is the larger of a
 * splice length built from the bond term and a product of the base factors with the stress ratio.
 * Bond strength comes from the reinforcing anchor's BondStress, reduced when the channel is not
 * Good.
 */
using System;
using System.Linq;

namespace Anchorage.Splice
{
    public class LapSpliceAnchorage : Anchorage.Calculation.AnchorageCalculation
    {
        private RebarGeometry.IRebarGeometry reinforcingAnchor;

        public RebarGeometry.IRebarGeometry GetReinforcingAnchor()
        {
            return this.reinforcingAnchor;
        }

        public void SetReinforcingAnchor(RebarGeometry.IRebarGeometry value)
        {
            this.reinforcingAnchor = value;
        }

        public LapSpliceAnchorage(Control.ControlUnit rebar, RebarDesign2.IRebarDesign design, RebarGeometry.IRebarGeometry anchor, double load)
            : base(rebar, design, load, 1.0, design.Querdruck)
        {
            this.SetReinforcingAnchor(anchor);
        }

        /// <summary>
        /// Hides the base GetLoad, so GetBondCapacity multiplies by 1.0, while the base factor
        /// methods and GetSpliceLength still read the stored load.
        /// </summary>
        public double GetLoad()
        {
            return 1.0;
        }

        public override double BemessungswertVerbundfestigkeit
        {
            get
            {
                return (this.GetRebar().GetChannel() == BondCondition.BondPosition.Good ? 1 : 0.7) * this.GetReinforcingAnchor().BondStress;
            }
        }

        public double GetBondCapacity()
        {
            // Unlike the design base, this product has no 1.5 bond safety factor.
            return this.GetLengthFactor() * this.GetDistanceFactor() * this.GetCoverFactor() * this.GetLoad() * this.GetPressureFactor() * this.GetStressRatio();
        }

        public double GetSpliceLength()
        {
            // The coefficient is 0.6 for a negative stored load and 0.3 otherwise. For example, v
            // = 16 and a positive-load bond term of 700 give max(210, 160, 100) = 210.
            return this.GetSpacingFactor() * Math.Max((base.GetLoad() < 0.0 ? 0.6 : 0.3) * this.GetBondTerm(), Math.Max(10 * this.GetRebar().GetEffectiveValue(), 100 /*Mindestens aber 10 cm im Beton*/));
        }

        public override double Bemessungswert
        {
            get
            {
                return Math.Max(this.GetSpliceLength(), this.GetBondCapacity());
            }
        }
    }
}
