/*
 * Turns the base factors into a result: Bemessungswert is the larger of a minimum length and the
 * product of every reduction factor with the stress ratio. Subclasses still supply only the bond
 * strength.
 */
using System;
using System.Linq;

namespace Anchorage.Design
{
    public abstract class AnchorageDesignBase : Anchorage.Calculation.AnchorageCalculation
    {
        public AnchorageDesignBase(Control.ControlUnit rebar, RebarDesign2.IRebarDesign design, double load, double spacingFactor, double transversePressure)
            : base(rebar, design, load, spacingFactor, transversePressure)
        {
            
        }

        public double GetBondSafetyFactor()
        {
            //Teilsicherheitswert zur Berücksichtigung der unterschiedlichen Eigenschaften von Betonstahl und zufriedenstellende Verbundfestigkeit
            return 1.5;
        }

        public double GetMinimumAnchorageLength()
        {
            // For example, spacing factor 1, v = 20 and bond term 800 give max(360, 300, 200) =
            // 360.
            return this.GetSpacingFactor() * Math.Max(0.3 * this.GetBondSafetyFactor() * this.GetBondTerm(), Math.Max(15 * this.GetRebar().GetEffectiveValue(), 200 /*mindestens aber 20 cm*/));
        }

        public double GetReducedBondStrength()
        {
            // With a negative load, the length, distance and pressure factors fall back to 1.0,
            // leaving only the cover factor, the safety factor and the stress ratio.
            return this.GetLengthFactor() * this.GetDistanceFactor() * this.GetCoverFactor() * this.GetPressureFactor() * this.GetBondSafetyFactor() * this.GetStressRatio();
        }

        public override double Bemessungswert
        {
            get
            {
                return Math.Max(GetMinimumAnchorageLength(), GetReducedBondStrength());
            }
        }
    }
}
