/*
 * Stores rates and band preferences fixed at construction, and returns a rate for a given side,
 * quantity and kind. ComputeRate picks a branch by kind, then a primary or secondary rate by side.
 * The multiplier applies only to direct and scaled rates, and only when quantity is positive;
 * fixed and flat rates come back unscaled. The band preferences are only handed back through
 * getters and never enter the calculation.
 */
using System;

namespace Tariffs
{
    public class RateTable
    {
        double directRatePrimary;
        double directRateSecondary;
        double scaledRatePrimary;
        double scaledRateSecondary;
        double multiplier;
        double fixedRatePrimary;
        double fixedRateSecondary;
        double flatRate;
        Curves.CleaningPreference bandA;
        Curves.CleaningPreference bandB;
        Curves.CleaningPreference bandC;

        public Curves.CleaningPreference GetBandC()
        {
            return bandC;
        }
        public Curves.CleaningPreference GetBandA()
        {
            return bandA;
        }
        public Curves.CleaningPreference GetBandB()
        {
            return bandB;
        }
        public double ComputeRate(int side, int quantity, int kind)
        {
            double rate, factor;

            double Result = 0;

            // With a multiplier of 1.5, quantity 3 and directRatePrimary 10, kind 2 on side 1
            // gives 15. A quantity of zero or below leaves the rate unscaled.
            if (quantity > 0)
            {
                factor = multiplier;
            }
            else
            {
                factor = 1;
            }

            switch (kind)
            {
                case 2:
                case 3:
                    // Side 0 selects the secondary rate and side 1 the primary. Any other side
                    // throws here, whereas the scaled and fixed branches send every side other
                    // than 1 to the secondary rate.
                    switch (side)
                    {
                        case 0:
                            rate = directRateSecondary;
                            break;

                        case 1:
                            rate = directRatePrimary;
                            break;

                        default:
                            throw new Exception("kd06WLt1h73bbb7uosN");
                    }
                    // A direct rate of zero or below returns -1 instead of a product. The
                    // scaled-rate constructor zeroes both direct rates, so its objects always
                    // return -1 for kinds 2 and 3.
                    if (rate <= 0)
                    {
                        Result = -1;
                    }
                    else
                    {
                        Result = rate * factor;
                    }
                    return Result;

                case 7:
                case 8:
                    // Kinds 7 and 8 return -9 whatever the side and quantity.
                    Result = -9;
                    return Result;

                case 6:
                case 5:
                case 4:
                case 9:
                    switch (kind)
                    {
                        case 4:
                            if (side == 1)
                                Result = scaledRatePrimary * factor;
                            else
                                Result = scaledRateSecondary * factor;
                            break;

                        case 6:
                        case 5:
                            if (side == 1)
                                Result = fixedRatePrimary;
                            else
                                Result = fixedRateSecondary;
                            break;

                        case 9:
                            Result = flatRate;
                            break;
                    }

                    break;

                // Any kind not listed returns 0.
                default:
                    break;
            }

            return Result;
        }
        /// <summary>
        /// Arguments arrive in a different order from the fields, for example preferenceC comes
        /// before preferenceB, so callers must match this order.
        /// </summary>
        public RateTable(double scaledPrimary, double flat, double scaledSecondary, Curves.CleaningPreference preferenceA, Curves.CleaningPreference preferenceC, Curves.CleaningPreference preferenceB, double fixedPrimary, double fixedSecondary, double factor, double reserved)
        {
            directRatePrimary = 0;
            directRateSecondary = 0;
            scaledRatePrimary = scaledPrimary;
            scaledRateSecondary = scaledSecondary;
            flatRate = flat;
            bandB = preferenceB;
            bandA = preferenceA;
            bandC = preferenceC;
            multiplier = factor;
            fixedRatePrimary = fixedPrimary;
            fixedRateSecondary = fixedSecondary;
        }
        /// <summary>
        /// Scaled and flat rates are zeroed, so kinds 4 and 9 return 0 on objects built here.
        /// </summary>
        public RateTable(double fixedPrimary, double fixedSecondary, Curves.CleaningPreference preferenceA, Curves.CleaningPreference preferenceB, double factor, double reserved, double directPrimary, double directSecondary)
        {
            directRatePrimary = directPrimary;
            directRateSecondary = directSecondary;
            bandB = preferenceB;
            bandA = preferenceA;
            scaledRatePrimary = 0;
            scaledRateSecondary = 0;
            flatRate = 0;
            multiplier = factor;
            fixedRatePrimary = fixedPrimary;
            fixedRateSecondary = fixedSecondary;
        }
    }
}
