/*
 * Gathers detailing values for one rebar item under one design. CreateFromContext is the only way
 * to build an instance, since the constructor is private: it copies geometry from the item,
 * selects bond stress and load factor from the item's temperature entries, and takes
 * strength-class values from the item and Querdruck from the design. ComputeMinimumEdgeFactor then
 * combines Querdruck and Diameter with a given distance.
 */
using RebarDesign;
using RebarDesign2;
using RebarGeometry;
using System;
using SensorVectors;

namespace Rebar.Design
{
    internal class RebarDetailingParameters : IRebarGeometry
    {
        #region Properties

        public double CminBaseValue { get; private set; }

        public double CminFactorDiameter { get; private set; }

        public double CminFactorLv { get; private set; }

        public double Diameter { get; private set; }

        public double BondStress
        {
            get;
            private set;
        }

        private double loadFactor;

        public double GetLoadFactor()
        {
            return loadFactor;
        }

        private void SetLoadFactor(double value)
        {
            loadFactor = value;
        }

        public double MinimumDistance { get; private set; }

        public double MinimumDistanceAbsolute { get; private set; }

        public double MinimumDistanceFactorDiameter { get; private set; }

        public double f_mult_l0 { get; private set; }

        public double f_mult_lbd { get; private set; }

        public double Querdruck { get; private set; }

        #endregion

        #region Methods

        public static RebarDetailingParameters CreateFromContext(RebarItem item, IRebarDesign design)
        {
            var querdruck = new RebarDetailingParameters { Diameter = item.GetScale(), MinimumDistanceAbsolute = item.GetBaseLength(), MinimumDistanceFactorDiameter = item.GetLengthRatio(), MinimumDistance = item.GetEffectiveBaseLength() };

            // Bond stress starts at 0 and the load factor at 1, and both keep these values when no
            // temperature entry matches.
            querdruck.BondStress = 0.0;

            querdruck.SetLoadFactor(1);
            foreach (SensorVector r in item.GetTemperatureEntries())
            {
                // If NULL, return independent of searched rebar
                if (r.Stage != null && design.DrillingRebar != r.Stage)
                    continue;

                // An entry counts only when its maximum temperature reaches the design's long-time
                // value and its minimum temperature reaches the short-time value.
                if (r.MaxTemperature >= design.TemperatureRangeRebar.LongTimeValue && r.MinTemperature >= design.TemperatureRangeRebar.ShortTimeValue)
                {
                    // Samples are indexed by the strength class cast to int. Bond stress keeps the
                    // largest matching sample, but the load factor comes from the last matching
                    // entry: samples 8 then 6 with tolerances 0.9 then 1.1 give BondStress 8 and
                    // load factor 1.1.
                    querdruck.BondStress = Math.Max(querdruck.BondStress, r.Samples[(int)design.Betonfestigkeitsklasse]);
                    querdruck.SetLoadFactor(r.Tolerance);
                }
            }

            querdruck.f_mult_l0 = item.GetConcreteValue(design.Betonfestigkeitsklasse);
            querdruck.f_mult_lbd = item.GetGuideValue(design.Betonfestigkeitsklasse);
            querdruck.Querdruck = design.Querdruck;

            return querdruck;
        }

        private RebarDetailingParameters()
        {
        }

        public double ComputeMinimumEdgeFactor(double distance)
        {
            double pressureTerm = Math.Pow(0.99 + 1.4 * (Querdruck * 10 / 2), 0.5) * 0.02;

            double limitedTerm = Math.Min(0.7 * Math.Pow(pressureTerm / 10, 0.5), 0.2343451);

            // The cap takes over at distance 40, where 3/4 * 40 = 30; with Diameter 0 the relative
            // distance below becomes infinite or NaN.
            double cappedDistance = Math.Min(3d / 4 * distance, 30d);

            double weight = 1d;

            double relativeDistance = cappedDistance / Diameter;

            double distanceTerm = Math.Pow(distance / 3, 0.5);

            // weight is 1, so the subtracted part is 0.3 * relativeDistance * sqrt(distance / 3);
            // the squared bracket is never negative, but a negative distance yields NaN from the
            // square roots.
            double result = Math.Pow((Math.Pow(distance, 0.5) + Math.Pow(limitedTerm, 0.5)) / (2 * Math.Pow(3, 0.5)) - 0.3 * weight * relativeDistance * distanceTerm, 2);

            return result;
        }

        #endregion
    }
}
