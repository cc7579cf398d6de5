/*
 * Supplies the bond strength the anchorage base classes need by taking a value from a table keyed
 * on the member's Betonfestigkeitsklasse and scaling it by two factors read from the rebar. The
 * constructor passes a spacing factor of 1.0 and the design's Querdruck to the base and keeps the
 * design here for the table lookup. The inherited Bemessungswert then divides by this strength in
 * its stress ratio and bond term.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Anchorage.Bond
{
    public class ConcreteBondAnchorage : Anchorage.Design.AnchorageDesignBase
    {
        private RebarDesign2.IRebarDesign structuralMember;
        public RebarDesign2.IRebarDesign GetStructuralMember()
        {
            return this.structuralMember;
        }

        private void SetStructuralMember(RebarDesign2.IRebarDesign value)
        {
            this.structuralMember = value;
        }

        public ConcreteBondAnchorage(Control.ControlUnit rebar, RebarDesign2.IRebarDesign design, double load)
            : base(rebar, design, load, 1.0, design.Querdruck)
        {
            this.SetStructuralMember(design);
        }

        /// <summary>
        /// This method hides the base GetLoad rather than overriding it, so the base factor and
        /// stress methods still read the stored load while calls made from this class get the table
        /// value. For example, C2025 gives 1.5, and any class not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public double GetLoad()
        {
            switch (this.GetStructuralMember().Betonfestigkeitsklasse)
            {
                case MelvaRa.DesignData.ConcreteETAG.C1215:
                    {
                        return 1.1;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C1620:
                    {
                        return 1.3;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C2025:
                    {
                        return 1.5;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C2530:
                    {
                        return 1.8;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C3037:
                    {
                        return 2;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C3545:
                    {
                        return 2.2;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C4050:
                    {
                        return 2.5;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C4555:
                    {
                        return 2.7;
                    }

                case MelvaRa.DesignData.ConcreteETAG.C5060:
                    {
                        return 2.9;
                    }

                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        public override double BemessungswertVerbundfestigkeit
        {
            get
            {
                // Above 32.01 the reduction is (132 - value) / 100, so 40 gives 0.92; at or below
                // it the factor is 1.
                double num = this.GetRebar().GetEffectiveValue() > 32.01 ? (132 - this.GetRebar().GetEffectiveValue()) / 100.0 : 1;
                double num2 = this.GetRebar().GetChannel() == BondCondition.BondPosition.Good ? 1 : 0.7;
                // Worked example: C2530 (1.8), value 20 and a Good channel give 2.25 * 1 * 1 * 1.8
                // / 1.5 = 2.7.
                return 2.25 * num2 * num * this.GetLoad() / 1.5;
            }

        }
    }

}
