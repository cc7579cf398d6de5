/*
 * Static helpers for converting, rounding, comparing, formatting, joining and reducing doubles and
 * strings, with no shared state. AreApproxEqual builds on IsNearZero, and RoundPercent and
 * RoundToWhole both go through RoundTo.
 */
using System;
using System.Collections.Generic;
using Annotations;

namespace NumberConversions
{
	[Marker]
	public static class NumberHelper
	{
		[Marker]
		public static float ToSingle(double value)
		{
			return Convert.ToSingle(value);
		}

		[Marker]
		public static int ToInt32(double value)
		{
			// Convert.ToInt32(double) rounds to the nearest integer with ties to even, so 2.5
			// gives 2 and 3.5 gives 4, and it throws OverflowException when the value is out of
			// range.
			return Convert.ToInt32(value);
		}

		[Marker]
		public static short ToInt16(double value)
		{
			return Convert.ToInt16(value);
		}

		[Marker]
		public static int RoundToInt32(double value)
		{
			// Math.Round without a mode also rounds ties to even, so this gives 2 for 2.5, the
			// same as ToInt32.
			return Convert.ToInt32(Math.Round(value));
		}

		[Marker]
		public static short RoundToInt16(double value)
		{
			return Convert.ToInt16(Math.Round(value));
		}

		[Marker]
		public static double NaNToZero(double value)
		{
			if (!double.IsNaN(value))
			{
				return value;
			}
			// Only NaN is replaced; infinities are returned unchanged.
			return 0.0;
		}

		[Marker]
		public static bool IsNearZero(double value)
		{
			return Math.Abs(value) < 1E-12;
		}

		[Marker]
		public static bool AreApproxEqual(double first, double second)
		{
			if (IsNearZero(first) && IsNearZero(second))
			{
				return true;
			}
			// The tolerance is relative to the smaller magnitude. For 1 and 1+1e-13 the difference
			// 1e-13 is below 1*1e-12, so they count as equal. For 0 and 1e-6 the bound is 0, so
			// they are never equal.
			return Math.Abs(first - second) < Math.Min(Math.Abs(first), Math.Abs(second)) * 1E-12;
		}

		[Marker]
		public static double RoundPercent(double value, int decimals)
		{
			// The fraction is scaled before rounding, so 0.1234 with 1 decimal gives 12.3.
			return RoundTo(100.0 * value, decimals);
		}

		[Marker]
		public static double RoundTo(double value, int decimals)
		{
			return Math.Round(value, decimals);
		}

		[Marker]
		public static double RoundToWhole(double value)
		{
			return RoundTo(value, 0);
		}

		[Marker]
		public static string FormatNumber(double value, string format)
		{
			if (double.IsNaN(value))
			{
				// NaN becomes an empty string instead of the formatted NaN text.
				return string.Empty;
			}
			return value.ToString(format);
		}
		[Marker]
		public static string JoinWithSeparator(List<string> value, string separator)
		{
			
			if (value.Count == 0)
			{
				return string.Empty;
			}
			string text = null;
			foreach (string item in value)
			{
				// Leading empty items add no separator, so ["", "a", "b"] with "," gives "a,b".
				// Empty items after that still do, so ["a", "", "b"] gives "a,,b".
				text = ((!string.IsNullOrEmpty(text)) ? (text + separator + item) : item);
			}
			return text;
		}

		[Marker]
		public static string TruncateText(string text, int maxLength)
		{
			if (text.Length <= maxLength)
			{
				return text;
			}
			// The suffix is appended after cutting, so the result is longer than maxLength.
			return text.Substring(0, maxLength) + Resources2.StringTable.DecodeString(520052);
		}
		[Marker]
		public static double Minimum(double[] value)
		{
			if (value.Length == 0)
			{
				// An empty array gives NaN. Math.Min also returns NaN when any element is NaN.
				return double.NaN;
			}
			double val = value[0];
			for (int i = 1; i < value.Length; i++)
			{
				val = Math.Min(val, value[i]);
			}
			return val;
		}
		[Marker]
		public static double Maximum(double[] value)
		{
			if (value.Length == 0)
			{
				return double.NaN;
			}
			double val = value[0];
			for (int i = 1; i < value.Length; i++)
			{
				val = Math.Max(val, value[i]);
			}
			return val;
		}
	}
}
