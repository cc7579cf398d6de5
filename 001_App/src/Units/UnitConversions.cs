/*
 * Static extension helpers that convert values between two unit systems, compare floating-point
 * numbers within a tolerance, round and format numbers for display, and handle small tasks such as
 * array minimum and maximum, quarter-turn rotation steps and Base64 image encoding. Each unit
 * conversion compares its UnitSystem argument with UnitSystem.CreateAlternateUnits or
 * UnitSystem.CreateDefaultUnits and scales only on a match, otherwise returning the input
 * unchanged. The Normalize*, ToPoundForce, ToKilopoundForce and ToDensityUnit methods invert this:
 * whenever their own argument is not the default system, they pass the default system to an inner
 * conversion. Compound conversions chain the simpler ones, and array versions allocate only when
 * they convert. Display text and exception messages come from StringTable.DecodeString, and the
 * class keeps no state beyond its two tolerance constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using Profiles.Geometry;
using System.ServiceModel;
using Geometry;
using Units2;
using Design2;
using Resources2;
namespace Units
{
/// <summary>
/// Every method is marked NoInlining, so the JIT keeps each one as a separate call instead of
/// folding it into its callers.
/// </summary>
public static class UnitConversions
{
    /// <summary>
    /// Used two ways: as the absolute bound in IsNearZero and as the relative factor, scaled by the
    /// smaller magnitude, in AlmostEquals.
    /// </summary>
    public const double Epsilon = 1E-12;

    /// <summary>
    /// Decimal counterpart of Epsilon, used the same two ways by IsNearZeroDecimal and
    /// AlmostEqualsDecimal.
    /// </summary>
    public static readonly decimal DecimalEpsilon = 0.000000000001m;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsZeroOrTwo(this int a)
    {
        return a == 0 || a == 2;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsOne(this int a)
    {
        return a == 1;
    }

    /// <summary>
    /// Convert.ToSingle narrows to float, so precision is lost and values beyond the float range
    /// become infinity rather than throwing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static float ToSingle(this double a)
    {
        return Convert.ToSingle(a);
    }

    /// <summary>
    /// Convert.ToInt32 already rounds to the nearest integer with ties to even (2.5 gives 2, 3.5
    /// gives 4), so this matches RoundToInt32; NaN or out-of-range values throw OverflowException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int ToInt32(this double a)
    {
        return Convert.ToInt32(a);
    }

    /// <summary>
    /// Same rounding as ToInt32, but the range check is against short, so 40000.0 throws
    /// OverflowException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short ToInt16(this double a)
    {
        return Convert.ToInt16(a);
    }

    /// <summary>
    /// Math.Round without a mode also rounds midpoints to even before the conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int RoundToInt32(this double a)
    {
        return Convert.ToInt32(Math.Round(a));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short RoundToInt16(this double a)
    {
        return Convert.ToInt16(Math.Round(a));
    }

    /// <summary>
    /// Only NaN is replaced; positive and negative infinity pass through.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NaNToZero(this double a)
    {
        if (!double.IsNaN(a))
        {
            return a;
        }
        return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NaNToFallback(this double a, double b)
    {
        if (!double.IsNaN(a))
        {
            return a;
        }
        return b;
    }

    /// <summary>
    /// Absolute test; NaN gives false because the comparison fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsNearZero(this double a)
    {
        return Math.Abs(a) < Epsilon;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsNearZeroDecimal(this decimal a)
    {
        return Math.Abs(a) < DecimalEpsilon;
    }

    /// <summary>
    /// Two values near zero count as equal; otherwise the allowed difference is Epsilon times the
    /// smaller magnitude. So 1.0 and 1.0 + 1e-13 match, but 0.0 and 1e-6 do not, because the
    /// smaller magnitude 0 allows no difference. Any NaN argument gives false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool AlmostEquals(this double a, double b)
    {
        if (a.IsNearZero() && b.IsNearZero())
        {
            return true;
        }
        return Math.Abs(a - b) < Math.Min(Math.Abs(a), Math.Abs(b)) * Epsilon;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool AlmostEqualsDecimal(this decimal a, decimal b)
    {
        if (a.IsNearZeroDecimal() && b.IsNearZeroDecimal())
        {
            return true;
        }
        return Math.Abs(a - b) < Math.Min(Math.Abs(a), Math.Abs(b)) * DecimalEpsilon;
    }

    /// <summary>
    /// Scales the fraction to percent before rounding to b decimals: 0.1234 with b = 1 becomes
    /// 12.34, then 12.3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double RoundPercent(this double a, int b)
    {
        return (100.0 * a).RoundDigits(b);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double RoundDigits(this double a, int b)
    {
        return Math.Round(a, b);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double RoundToWhole(this double a)
    {
        return a.RoundDigits(0);
    }

    /// <summary>
    /// NaN yields an empty string instead of the NaN symbol; other values use the format string b
    /// with the current culture.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ToFormattedString(this double a, string b)
    {
        if (double.IsNaN(a))
        {
            return string.Empty;
        }
        return a.ToString(b);
    }

    /// <summary>
    /// Scales only when b equals the alternate system; for example, 2.0 becomes 50.8.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToMetric(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a * 25.4;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector2 ToMetricPoint(this Vector2 a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return new Vector2(a.GetX() * 25.4, a.GetY() * 25.4);
        }
        return a;
    }

    /// <summary>
    /// The caller's own array is returned when no conversion happens, so writing into the result
    /// then also changes the input.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] ToMetricArray(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].ToMetric(b);
            }
            return array;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector2[] ToMetricPointArray(this Vector2[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            Vector2[] array = new Vector2[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].ToMetricPoint(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// Divides only for the default system, so 50.8 becomes 2.0. This reverses ToMetric's factor,
    /// but it is keyed to the other unit system.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double FromMetric(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a / 25.4;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] FromMetricArray(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].FromMetric(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// Widens to double first, so 254 with any non-default system gives 10.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NormalizeIntToMetric(this int a, UnitSystem b)
    {
        return ((double)a).NormalizeToMetric(b);
    }

    /// <summary>
    /// Because CreateDefaultUnits is passed to FromMetric instead of b, every non-default b divides
    /// by 25.4: 25.4 becomes 1.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NormalizeToMetric(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.FromMetric(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// Divides both components by 25.4 for any non-default b and builds a new Vector2D.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Vector2D NormalizeVectorToMetric(this Vector2D a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return new Vector2D(a.X().FromMetric(UnitSystem.CreateDefaultUnits()), a.Y().FromMetric(UnitSystem.CreateDefaultUnits()));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] NormalizeArrayToMetric(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.FromMetricArray(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// For any non-default b, MetersToFeet divides by 0.30479, then NewtonsToPoundForce divides by
    /// 4.44822 and multiplies by 1000. For example, 1.0 becomes about 3.28095 and then about
    /// 737.59.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToPoundForce(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.MetersToFeet(UnitSystem.CreateDefaultUnits()).NewtonsToPoundForce(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// Same chain as ToPoundForce scaled by 0.001, so 1.0 gives about 0.7376.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToKilopoundForce(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return 0.001 * a.MetersToFeet(UnitSystem.CreateDefaultUnits()).NewtonsToPoundForce(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// For any non-default b the result is a × 645.16 / 4.44822, via ToDensityUnitScaled; 1.0 gives
    /// about 145.04.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToDensityUnit(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.ToDensityUnitScaled(UnitSystem.CreateDefaultUnits());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] ToDensityUnitArray(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.ToDensityUnitScaledArray(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// Private helper that multiplies by 0.30479 only for the alternate system; used by the FeetTo*
    /// methods.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static double FeetToMeters(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a * 0.30479;
        }
        return a;
    }

    /// <summary>
    /// Private helper that divides by 0.30479 only for the default system; its callers always pass
    /// CreateDefaultUnits, so there it always divides.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static double MetersToFeet(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a / 0.30479;
        }
        return a;
    }

    /// <summary>
    /// Applying ToMetric twice squares the factor for the alternate system: 1.0 becomes 645.16.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToMetricRepeated(this double a, UnitSystem b)
    {
        return a.ToMetric(b).ToMetric(b);
    }

    /// <summary>
    /// For the default system, 1.0 becomes 1/645.16, about 0.00155, which ToDensityUnitScaled
    /// divides by.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double FromMetricRepeated(this double a, UnitSystem b)
    {
        return a.FromMetric(b).FromMetric(b);
    }

    /// <summary>
    /// Both steps act only for the alternate system, giving a × 0.30479 × 4.44822 / 1000; 1000.0
    /// becomes about 1.3558. Any other system returns a.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double FeetToPoundForce(this double a, UnitSystem b)
    {
        return a.FeetToMeters(b).PoundForceToNewtons(b);
    }

    /// <summary>
    /// For the alternate system, 1000.0 gives about 1355.77; for any other system the result is
    /// simply 1000 × a, since both inner steps return their input.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double FeetToMilliPoundForce(this double a, UnitSystem b)
    {
        return 1000.0 * a.FeetToMeters(b).PoundForceToNewtons(b);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ScaleIntToUnit(this int a, UnitSystem b)
    {
        return ((double)a).ScaleMetricToUnit(b);
    }

    /// <summary>
    /// For the alternate system, PoundForceToNewtons gives a × 4.44822 / 1000, the × 1000 cancels
    /// that division, and dividing by 645.16 leaves a × 4.44822 / 645.16; 100.0 becomes about
    /// 0.6895.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ScaleMetricToUnit(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a.PoundForceToNewtons(b) * 1000.0 / 1.0.ToMetricRepeated(b);
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] ScaleArrayToUnit(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].ScaleMetricToUnit(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// For the default system, a / 4.44822 × 1000 / 1000, divided by 1/645.16, leaves a × 645.16 /
    /// 4.44822. This is the reciprocal of ScaleMetricToUnit's factor.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double ToDensityUnitScaled(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a.NewtonsToPoundForce(b) / 1000.0 / 1.0.FromMetricRepeated(b);
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] ToDensityUnitScaledArray(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                // Repeats ToDensityUnitScaled's formula inline and recomputes
                // FromMetricRepeated(1.0) on each pass; a change to one formula must also be made
                // here.
                array[i] = a[i].NewtonsToPoundForce(b) / 1000.0 / 1.0.FromMetricRepeated(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// Only for the alternate system: 1000.0 becomes 4.44822.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double PoundForceToNewtons(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a * 4.44822 / 1000.0;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] PoundForceArrayToNewtons(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].PoundForceToNewtons(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// Only for the default system: 4.44822 becomes 1000.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NewtonsToPoundForce(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a / 4.44822 * 1000.0;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] NewtonsToPoundForceArray(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            double[] array = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                array[i] = a[i].NewtonsToPoundForce(b);
            }
            return array;
        }
        return a;
    }

    /// <summary>
    /// For any non-default b, NewtonsToPoundForce runs with the default system, so the scaling
    /// happens exactly when b is not default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double NormalizeToPoundForce(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.NewtonsToPoundForce(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// For any non-default b the result is a new array; the default system returns the input array
    /// itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double[] NormalizeArrayToPoundForce(this double[] a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a;
        }
        return a.NewtonsToPoundForceArray(UnitSystem.CreateDefaultUnits());
    }

    /// <summary>
    /// Only for the alternate system: 100.0 becomes 0.689476. KilopascalToPsi reverses this for the
    /// default system.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double PsiToKilopascal(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a * 0.00689476;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double KilopascalToPsi(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateDefaultUnits())
        {
            return a / 0.00689476;
        }
        return a;
    }

    /// <summary>
    /// For the alternate system the input is returned as it is. Otherwise the input must match one
    /// of six entries (30, 27, 24, 21, 17, 16), each mapped to a fixed value such as 24 to 10.0;
    /// anything else throws. AlmostEquals makes the match practically exact, so 24.001 throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double GetTubeDiameter(this double a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a;
        }
        // Overwritten on every path that returns, so this starting value never reaches the caller.
        double result = 16.0;
        if (a.AlmostEquals(30.0))
        {
            result = 12.6;
        }
        else if (a.AlmostEquals(27.0))
        {
            result = 11.3;
        }
        else if (a.AlmostEquals(24.0))
        {
            result = 10.0;
        }
        else if (a.AlmostEquals(21.0))
        {
            result = 8.8;
        }
        else if (a.AlmostEquals(17.0))
        {
            result = 7.0;
        }
        else
        {
            if (!a.AlmostEquals(16.0))
            {
                throw new ArgumentOutOfRangeException(StringTable.DecodeString(515546));
            }
            result = 3.9;
        }
        return result;
    }
    /// <summary>
    /// For any system other than the alternate one, computes (a − 32) × 5 / 9 and rounds with
    /// midpoints to even: 212 gives 100, and 100 gives 38 (from 37.78).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static short ToCelsius(this short a, UnitSystem b)
    {
        if (b == UnitSystem.CreateAlternateUnits())
        {
            return a;
        }
        return global::System.Convert.ToInt16(global::System.Math.Round(((double)a - 32.0) * 5.0 / 9.0));
    }

    /// <summary>
    /// The separator is added only once the running result is non-empty, so leading null or empty
    /// items are dropped: ["", "x", "y"] with "," gives "x,y", while ["x", "", "y"] gives "x,,y".
    /// If all items are null or empty, the last item is returned, which may be null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string JoinWithSeparator(this List<string> value, string a)
    {
        if (value.Count == 0)
        {
            return string.Empty;
        }
        string b = null;
        foreach (string item in value)
        {
            b = ((!string.IsNullOrEmpty(b)) ? (b + a + item) : item);
        }
        return b;
    }

    /// <summary>
    /// Longer strings keep their first b characters plus a suffix from StringTable, so the result
    /// exceeds b by the suffix length. A negative b makes Substring throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Truncate(this string a, int b)
    {
        if (a.Length <= b)
        {
            return a;
        }
        return a.Substring(0, b) + StringTable.DecodeString(515560);
    }

    /// <summary>
    /// Values above 999998.0 get a fixed replacement string; every other value, NaN included, is
    /// formatted with a format string from StringTable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ToDisplayString(this double a)
    {
        if (a > 999998.0)
        {
            return StringTable.DecodeString(515570);
        }
        return a.ToString(StringTable.DecodeString(515576));
    }

    /// <summary>
    /// Same threshold as ToDisplayString, with its own replacement and format strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ToAltDisplayString(this double a)
    {
        if (a > 999998.0)
        {
            return StringTable.DecodeString(515584);
        }
        return a.ToString(StringTable.DecodeString(515590));
    }

    /// <summary>
    /// Fifteen values from 0.125 to 2.0 each map straight to their own string. Any other value is
    /// multiplied by 25.4, and the output then depends on whether that product is a whole number.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ToFractionString(this double a)
    {
        if (a.AlmostEquals(0.125))
        {
            return StringTable.DecodeString(515598);
        }
        if (a.AlmostEquals(0.1875))
        {
            return StringTable.DecodeString(515610);
        }
        if (a.AlmostEquals(0.25))
        {
            return StringTable.DecodeString(515624);
        }
        if (a.AlmostEquals(0.375))
        {
            return StringTable.DecodeString(515636);
        }
        if (a.AlmostEquals(0.5))
        {
            return StringTable.DecodeString(515648);
        }
        if (a.AlmostEquals(0.625))
        {
            return StringTable.DecodeString(515660);
        }
        if (a.AlmostEquals(0.75))
        {
            return StringTable.DecodeString(515672);
        }
        if (a.AlmostEquals(0.875))
        {
            return StringTable.DecodeString(515684);
        }
        if (a.AlmostEquals(1.0))
        {
            return StringTable.DecodeString(515696);
        }
        if (a.AlmostEquals(1.125))
        {
            return StringTable.DecodeString(515704);
        }
        if (a.AlmostEquals(1.25))
        {
            return StringTable.DecodeString(515720);
        }
        if (a.AlmostEquals(1.375))
        {
            return StringTable.DecodeString(515736);
        }
        if (a.AlmostEquals(1.5))
        {
            return StringTable.DecodeString(515752);
        }
        if (a.AlmostEquals(1.75))
        {
            return StringTable.DecodeString(515768);
        }
        if (a.AlmostEquals(2.0))
        {
            return StringTable.DecodeString(515784);
        }
        // Passing CreateAlternateUnits makes ToMetric always scale: 5.0 becomes 127.0, which is
        // whole, while 0.3 becomes 7.62 and goes to the last return. Zero also counts as whole,
        // because AlmostEquals treats two near-zero values as equal.
        double num = a.ToMetric(UnitSystem.CreateAlternateUnits());
        if (num.AlmostEquals(num.RoundToInt32()))
        {
            return a.ToString(StringTable.DecodeString(515792)) + StringTable.DecodeString(515800) + num.RoundToInt32().ToString() + StringTable.DecodeString(515812);
        }
        return a.ToString(StringTable.DecodeString(515818)) + StringTable.DecodeString(515826);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double MinValue(this double[] a)
    {
        // An empty array gives NaN instead of throwing; Math.Min returns NaN if either argument is
        // NaN, so any NaN element makes the result NaN.
        if (a.Length == 0)
        {
            return double.NaN;
        }
        double num = a[0];
        for (int i = 1; i < a.Length; i++)
        {
            num = Math.Min(num, a[i]);
        }
        return num;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double MaxValue(this double[] a)
    {
        // Mirrors MinValue, including the NaN results.
        if (a.Length == 0)
        {
            return double.NaN;
        }
        double num = a[0];
        for (int i = 1; i < a.Length; i++)
        {
            num = Math.Max(num, a[i]);
        }
        return num;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static RotationAngle.RotationAngle RotateClockwise(this RotationAngle.RotationAngle a)
    {
        // Cycles 0 → 90 → 180 → 270 → 0; any other underlying enum value throws.
        switch (a)
        {
        case RotationAngle.RotationAngle.Angle0:
            return RotationAngle.RotationAngle.Angle90;
        case RotationAngle.RotationAngle.Angle90:
            return RotationAngle.RotationAngle.Angle180;
        case RotationAngle.RotationAngle.Angle180:
            return RotationAngle.RotationAngle.Angle270;
        case RotationAngle.RotationAngle.Angle270:
            return RotationAngle.RotationAngle.Angle0;
        default:
            throw new ArgumentOutOfRangeException(StringTable.DecodeString(515832));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static RotationAngle.RotationAngle RotateCounterClockwise(this RotationAngle.RotationAngle a)
    {
        // Reverse of the RotateClockwise cycle, so applying one after the other returns the
        // starting angle.
        switch (a)
        {
        case RotationAngle.RotationAngle.Angle0:
            return RotationAngle.RotationAngle.Angle270;
        case RotationAngle.RotationAngle.Angle90:
            return RotationAngle.RotationAngle.Angle0;
        case RotationAngle.RotationAngle.Angle180:
            return RotationAngle.RotationAngle.Angle90;
        case RotationAngle.RotationAngle.Angle270:
            return RotationAngle.RotationAngle.Angle180;
        default:
            throw new ArgumentOutOfRangeException(StringTable.DecodeString(515846));
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ToBase64Image(this Image a, ImageFormat b)
    {
        // A null image gives an empty string, not an exception.
        if (a == null)
        {
            return string.Empty;
        }
        _ = string.Empty;
        MemoryStream memoryStream = new MemoryStream();
        a.Save(memoryStream, b);
        memoryStream.Position = 0L;
        // ToArray copies the whole stream content regardless of Position; FromBase64Image reverses
        // this encoding.
        byte[] inArray = memoryStream.ToArray();
        memoryStream.Close();
        return Convert.ToBase64String(inArray);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Image FromBase64Image(this string a)
    {
        // Only the exact empty string returns null. A null argument reaches
        // Convert.FromBase64String, which throws ArgumentNullException, and invalid Base64 throws
        // FormatException.
        if (a == string.Empty)
        {
            return null;
        }
        Bitmap image = null;
        MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(a));
        memoryStream.Position = 0L;
        // The decoded image is copied into a new Bitmap that does not depend on the stream.
        using (Image decoded = Image.FromStream(memoryStream))
        {
            image = new Bitmap(decoded);
        }
        memoryStream.Close();
        return image;
    }

    /// <summary>
    /// b is the lower bound and c the upper one. Because the upper bound is checked first,
    /// Clamp(12, 0, 10) gives 10, and reversed bounds such as Clamp(5, 10, 0) give 0. NaN is
    /// returned as it is, since both comparisons fail.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static double Clamp(this double a, double b, double c)
    {
        if (a > c)
        {
            return c;
        }
        if (a < b)
        {
            return b;
        }
        return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsDefinedMode(this DesignMethod2 a)
    {
        // Never returns false: the three listed members give true, and anything else throws
        // ArgumentOutOfRangeException with a as the actual value.
        switch (a)
        {
        case DesignMethod2.Method1:
        case DesignMethod2.Method2:
        case DesignMethod2.Method3:
            return true;
        default:
            throw new ArgumentOutOfRangeException(StringTable.DecodeString(515860), a, (string)null);
        }
    }
}
}
