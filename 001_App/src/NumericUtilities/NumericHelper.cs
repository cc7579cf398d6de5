using System.Collections.Generic;
using System;
namespace NumericUtilities
{
    /// <summary>
    /// Helper methods for basic types.
    /// </summary>
    public static class NumericHelper
    {
        /// <summary>
        /// Convert a value to float.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static float ToFloat(double a)
        {
            // Values beyond the float range become infinity, and precision drops to about 7
            // significant digits.
            return Convert.ToSingle(a);
        }

        /// <summary>
        /// Convert a value to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ToInt32(double a)
        {
            // Convert rounds to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5
            // becomes 4. Out-of-range values or NaN throw OverflowException.
            return Convert.ToInt32(a);
        }

        /// <summary>
        /// Convert a value to short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static short ToInt16(double a)
        {
            return Convert.ToInt16(a);
        }

        /// <summary>
        /// Round a value and convert it to int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int RoundToInt32(double a)
        {
            // Math.Round also rounds ties to even, so 0.5 becomes 0. The result then fits Convert
            // without a second rounding.
            return Convert.ToInt32(Math.Round(a));
        }

        /// <summary>
        /// Round a value and convert it to short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static short RoundToInt16(double a)
        {
            // Throws OverflowException when the rounded value falls outside -32768 to 32767.
            return Convert.ToInt16(Math.Round(a));
        }

        /// <summary>
        /// Convert NaN to 0.0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double NanToZero(double a)
        {
            if (!double.IsNaN(a))
                return a;

            return 0.0;
        }

        /// <summary>
        /// Nearly equals zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNearZero(double a)
        {
            // Uses an absolute tolerance of 1e-12, regardless of the units or scale of the value.
            return Math.Abs(a) < 1e-12;
        }

        /// <summary>
        /// Tests if two double values are nearly equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AreApproximatelyEqual(double a, double b)
        {
            // Without this check, the relative test below could never pass for two values near
            // zero.
            if (IsNearZero(a) && IsNearZero(b))
                return true;

            // The tolerance is relative to the smaller magnitude. For example, 1e6 and 1e6+1e-7
            // are equal, but 0 and 1e-11 are not, because the tolerance becomes 0.
            return Math.Abs(a - b) < Math.Min(Math.Abs(a), Math.Abs(b)) * 1e-12;
        }

        /// <summary>
        /// Multiplies by 100 and rounds to the given number of digits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double RoundPercent(double a, int b)
        {
            // 0.12345 with 2 digits gives 12.35, up to binary rounding and the ties-to-even rule.
            return RoundTo(a * 100, b);
        }

        /// <summary>
        /// Round to the given number of digits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double RoundTo(double a, int b)
        {
            // Digits must be between 0 and 15, otherwise Math.Round throws
            // ArgumentOutOfRangeException.
            return Math.Round(a, b);
        }

        /// <summary>
        /// Round to integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Round(double a)
        {
            return RoundTo(a, 0);
        }

        /// <summary>
        /// Converts a double to string, dealing with special cases like NaN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatNumber(double a, string b)
        {
            // NaN prints as an empty string, so blank report cells stand for undefined values.
            // Infinity still goes through ToString.
            if (double.IsNaN(a))
                return string.Empty;

            return a.ToString(b);
        }

        /// <summary>
        /// Concatenates a list of strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string JoinStrings(List<string> value, string a)
        {
            // A null list throws a NullReferenceException before this check is reached.
            if (value.Count == 0)
                return string.Empty;

            string b = null;
            foreach (string c in value)
            {
                // While the result is still empty, the next item replaces it without a separator.
                // With separator "," the list ["", "a", "b"] gives "a,b", and null items are
                // treated the same way.
                b = string.IsNullOrEmpty(b) ? c : b + a + c;
            }

            return b;
        }

        /// <summary>
        /// Truncates the string to the given length and appends a suffix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Truncate(string a, int b)
        {
            // A null string throws here, and a negative length throws in Substring.
            if (a.Length <= b)
                return a;

            // The suffix is added after the cut, so the result is longer than b characters.
            return a.Substring(0, b) + Resources2.StringTable.DecodeString(505888);
        }

        /// <summary>
        /// Calculates the minimum of an array of double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Min(double[] a)
        {
            // An empty array yields NaN rather than throwing. FormatNumber turns that NaN into an
            // empty string.
            if (a.Length == 0)
                return double.NaN;

            double ret = a[0];

            for (int i = 1; i < a.Length; i++)
            {
                // Math.Min propagates NaN, so a single NaN element makes the result NaN. Math.Max
                // below behaves the same way.
                ret = Math.Min(ret, a[i]);
            }

            return ret;
        }

        /// <summary>
        /// Calculates the maximum of an array of double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Max(double[] a)
        {
            if (a.Length == 0)
                return double.NaN;

            double ret = a[0];

            for (int i = 1; i < a.Length; i++)
            {
                ret = Math.Max(ret, a[i]);
            }

            return ret;
        }
    }
}
