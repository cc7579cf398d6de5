/*
 * Holds the rebar, member, load, spacing factor and Querdruck, and derives from them the factors
 * and terms that subclasses combine into a design value. Subclasses supply
 * BemessungswertVerbundfestigkeit, a bond strength, and Bemessungswert, the result. GetStressRatio
 * and GetBondTerm both divide by that bond strength. GetEffectiveDistance finds which component
 * the rebar belongs to and returns its smallest edge distance, and GetLengthFactor and
 * GetDistanceFactor build on that distance. A negative load sets the length, distance and pressure
 * factors to 1.0.
 */
using System;
using System.Linq;

namespace Anchorage.Calculation
{
    public abstract class AnchorageCalculation
    {
        private Control.ControlUnit rebar;
        /// <summary>
        /// Written by SetDiameter. Its sign selects the factor branches below, and its magnitude
        /// drives GetSteelStress.
        /// </summary>
        private double load;
        private double spacingFactor;
        private RebarDesign2.IRebarDesign member;
        private double transversePressure;
        public Control.ControlUnit GetRebar()
        {
            return this.rebar;
        }

        private void SetRebar(Control.ControlUnit value)
        {
            this.rebar = value;
        }

        public double GetLoad()
        {
            return this.load;
        }

        /// <summary>
        /// Despite its name, this stores the load.
        /// </summary>
        protected void SetDiameter(double value)
        {
            this.load = value;
        }

        public double GetSpacingFactor()
        {
            return this.spacingFactor;
        }

        protected void SetSpacingFactor(double value)
        {
            this.spacingFactor = value;
        }

        public RebarDesign2.IRebarDesign GetMember()
        {
            return this.member;
        }

        protected void SetMember(RebarDesign2.IRebarDesign value)
        {
            this.member = value;
        }

        public AnchorageCalculation(Control.ControlUnit rebar, RebarDesign2.IRebarDesign design, double load, double spacingFactor, double transversePressure)
        {
            this.SetRebar(rebar);
            this.SetDiameter(load);
            this.SetSpacingFactor(spacingFactor);
            this.Querdruck = transversePressure;
            this.SetMember(design);
        }

        public double GetEffectiveDistance()
        {
            // Starting candidate: half of GetEffectiveRate minus GetEffectiveValue.
            double num = (this.GetRebar().GetEffectiveRate() - this.GetRebar().GetEffectiveValue()) / 2.0;
            // The rebar counts as part of BauteilNeu when it is that component's primary or
            // secondary unit; otherwise BauteilBestand is used.
            Charting.ChartSeries component = (this.GetMember().BauteilNeu.GetPrimaryUnit() == this.GetRebar() || this.GetMember().BauteilNeu.GetSecondaryUnit() == this.GetRebar())
                ? this.GetMember().BauteilNeu
                : this.GetMember().BauteilBestand;
            // True when the rebar lies in BauteilBestand, where its own offsets are used
            // unchanged.
            bool flag = this.GetMember().BauteilBestand == component;
            double num2 = this.GetRebar().GetOffset();
            double num3 = this.GetRebar().GetSpan();

            // Abstand zum Rand.

            if (!flag)
            {
                // Both distances gain half the length difference between the components, with the
                // rail spacing added to the offset and subtracted from the span. With lengths 1000
                // and 800 and a spacing of 50, the offset grows by 150 and the span by 50.
                num2 += (this.GetMember().BauteilBestand.GetLength() - this.GetMember().BauteilNeu.GetLength()) / 2.0 + this.GetMember().BauteilNeu.GetRailSpacing();
                num3 += (this.GetMember().BauteilBestand.GetLength() - this.GetMember().BauteilNeu.GetLength()) / 2.0 - this.GetMember().BauteilNeu.GetRailSpacing();
            }
            // Keep the smallest of the three candidates.
            num = Math.Min(Math.Min(num, num2), num3);
            // Only straight profiles also check a distance across the other direction; hooked
            // profiles keep the result from above.
            if (this.GetRebar().GetProfile() == MountingModels.BondCondition.Straight)
            {
                double num4;
                // Connection types not listed here throw, but only for straight profiles.
                switch (this.GetMember().TypeBewehrungsanschluss)
                {
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.SlabToWall:
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.WallToWall:
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.SlabToSlab:
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.WallToSlab:
                        {
                            // Primary units start from GetWeight and others from GetTolerance. In
                            // BauteilNeu, each adds half the height difference, and the rail width
                            // is subtracted for primary units and added for others.
                            if (this.GetMember().BauteilNeu.GetPrimaryUnit() == this.GetRebar() 
                                || this.GetMember().BauteilBestand.GetPrimaryUnit() == this.GetRebar())
                            {
                                num4 = this.GetRebar().GetWeight();
                                if (!flag)
                                {
                                    num4 += (this.GetMember().BauteilBestand.GetHeight() - this.GetMember().BauteilNeu.GetHeight()) / 2.0 - this.GetMember().BauteilNeu.GetRailWidth();
                                }
                            }
                            else
                            {
                                num4 = this.GetRebar().GetTolerance();
                                if (!flag)
                                {
                                    num4 += (this.GetMember().BauteilBestand.GetHeight() - this.GetMember().BauteilNeu.GetHeight()) / 2.0 + this.GetMember().BauteilNeu.GetRailWidth();
                                }
                            }
                            break;
                        }

                    // BeamToColumn uses depth, and the rail-width signs are reversed compared with
                    // the slab and wall cases.
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.BeamToColumn:
                        {
                            if (this.GetMember().BauteilNeu.GetPrimaryUnit() == this.GetRebar() || this.GetMember().BauteilBestand.GetPrimaryUnit() == this.GetRebar())
                            {
                                num4 = this.GetRebar().GetWeight();
                                if (!flag)
                                {
                                    num4 += (this.GetMember().BauteilBestand.GetDepth() - this.GetMember().BauteilNeu.GetDepth()) / 2.0 + this.GetMember().BauteilNeu.GetRailWidth();
                                }
                            }
                            else
                            {
                                num4 = this.GetRebar().GetTolerance();
                                if (!flag)
                                {
                                    num4 += (this.GetMember().BauteilBestand.GetDepth() - this.GetMember().BauteilNeu.GetDepth()) / 2.0 - this.GetMember().BauteilNeu.GetRailWidth();
                                }
                            }
                            break;
                        }

                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.ColumnToFoundation:
                    case KFXuwPqTDFPE3nVpWBB.ConnectionType.ColumnToColumn:
                        {
                            if (this.GetMember().BauteilNeu.GetPrimaryUnit() == this.GetRebar() || this.GetMember().BauteilBestand.GetPrimaryUnit() == this.GetRebar())
                            {
                                // In BauteilBestand, primary and secondary units use the same
                                // expression, which ignores GetWeight and GetTolerance. For
                                // example, depth 400, value 20 and scale 30 give 200 - 10 - 30 =
                                // 160.
                                if (flag)
                                {
                                    num4 = this.GetMember().BauteilBestand.GetDepth() / 2.0 - this.GetRebar().GetEffectiveValue() / 2.0 - this.GetRebar().GetScale();
                                }
                                else
                                {
                                    num4 = this.GetRebar().GetWeight() + this.GetMember().BauteilBestand.GetDepth() / 2.0 - this.GetMember().BauteilNeu.GetDepth() / 2.0;
                                }
                            }
                            else if (flag)
                            {
                                num4 = this.GetMember().BauteilBestand.GetDepth() / 2.0 - this.GetRebar().GetEffectiveValue() / 2.0 - this.GetRebar().GetScale();
                            }
                            else
                            {
                                num4 = this.GetRebar().GetTolerance() + this.GetMember().BauteilBestand.GetDepth() / 2.0 - this.GetMember().BauteilNeu.GetDepth() / 2.0;
                            }
                            break;
                        }

                    default:
                        {
                            throw new ArgumentOutOfRangeException();
                        }
                }
                // The across-direction distance can only lower the result.
                num = Math.Min(num, num4);
            }
            return num;
        }

        /// <summary>
        /// Hooked bars get 0.7 only when the distance is strictly greater than 3 times
        /// GetEffectiveValue. Profiles other than Straight and Hooked throw.
        /// </summary>
        public double GetLengthFactor()
        {
            if (this.GetLoad() < 0.0)
            {
                return 1.0;
            }
            switch (this.GetRebar().GetProfile())
            {
                case MountingModels.BondCondition.Straight:
                    {
                        return 1.0;
                    }
                case MountingModels.BondCondition.Hooked:
                    {
                        if (!(this.GetEffectiveDistance() > 3.0 * this.GetRebar().GetEffectiveValue()))
                        {
                            return 1.0;
                        }
                        return 0.7;
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        public double GetDistanceFactor()
        {
            if (this.GetLoad() < 0.0)
            {
                return 1.0;
            }
            switch (this.GetRebar().GetProfile())
            {
                case MountingModels.BondCondition.Straight:
                    {
                        // 1 - 0.15 (c - v) / v, clamped to [0.7, 1.0]; for example, c = 50 and v =
                        // 20 give 0.775.
                        return Math.Min(Math.Max(0.7, 1.0 - 0.15 * (this.GetEffectiveDistance() - 1.0 * this.GetRebar().GetEffectiveValue()) / this.GetRebar().GetEffectiveValue()), 1.0);
                    }
                case MountingModels.BondCondition.Hooked:
                    {
                        // Hooked bars measure from 3 v, so c = 50 and v = 20 give 1.075, which is
                        // clamped to 1.0.
                        return Math.Min(Math.Max(0.7, 1.0 - 0.15 * (this.GetEffectiveDistance() - 3.0 * this.GetRebar().GetEffectiveValue()) / this.GetRebar().GetEffectiveValue()), 1.0);
                    }

                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        /// <summary>
        /// Fixed at 1.0, but still multiplied into the factor products.
        /// </summary>
        public double GetCoverFactor()
        {
            return 1.0;
        }

        /// <summary>
        /// Set once by the constructor through the protected setter.
        /// </summary>
        public virtual double Querdruck
        {
            get
            {
                return this.transversePressure;
            }
            protected set
            {
                this.transversePressure = value;
            }
        }

        public double GetPressureFactor()
        {
            if (this.GetLoad() < 0.0)
            {
                return 1.0;
            }
            // Floored at 0.7: a Querdruck of 5 gives 0.8 and 10 gives 0.7. A negative Querdruck
            // gives a factor above 1.
            return Math.Max(0.7, 1.0 - 0.04 * this.Querdruck);
        }

        public double GetStressRatio()
        {
            // GetEffectiveValue / 4 times the absolute stress over the bond strength, so a
            // negative load still yields a positive length. For example, v = 20, stress 400 and
            // strength 2.7 give about 740.7.
            return this.GetRebar().GetEffectiveValue() / 4.0 * Math.Abs(this.GetSteelStress() / this.BemessungswertVerbundfestigkeit);
        }

        public double GetSteelStress()
        {
            // The load times 1000 over the circular area pi v^2 / 4, with the sign kept. Inside
            // this class the call binds to this GetLoad, even in subclasses that hide it. For
            // example, load 100 and v = 20 give about 318.3.
            return this.GetLoad() * 1000.0 / (Math.Pow(this.GetRebar().GetEffectiveValue(), 2.0) * 3.1415926535897931 * 0.25);
        }

        public double GetBondTerm()
        {
            // Same form as GetStressRatio, but uses GetDesignStrength instead of the actual stress
            // and has no absolute value.
            return this.GetRebar().GetEffectiveValue() / 4.0 * this.GetDesignStrength() / this.BemessungswertVerbundfestigkeit;
        }

        public double GetBaseConcreteStrength()
        {
            // Returns the rebar's GetLimit value.
            return this.GetRebar().GetLimit();
        }

        public static double GetSteelSafetyFactor()
        {
            return 1.15;
        }

        public double GetDesignStrength()
        {
            // For example, a limit of 500 gives about 434.8.
            return this.GetBaseConcreteStrength() / AnchorageCalculation.GetSteelSafetyFactor();
        }

        /// <summary>
        /// Must be nonzero, because GetStressRatio and GetBondTerm divide by it.
        /// </summary>
        public abstract double BemessungswertVerbundfestigkeit
        {
            get;
        }

        public abstract double Bemessungswert
        {
            get;
        }
    }
}
