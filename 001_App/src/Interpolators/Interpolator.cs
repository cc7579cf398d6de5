/*
 * Holds root-finding and clamped-interpolation helpers. NextRootEstimate takes the latest sample
 * (x, y) and a bracket (x1, y1)-(x2, y2) by ref. It replaces the endpoint whose value has the same
 * sign as y at the first endpoint, so the bracket keeps its sign change, and returns the next x to
 * evaluate. A caller repeats this with the function value at each returned x. The bounded helpers
 * clamp x to the range and then interpolate or pick an endpoint.
 */
using Resources2;
using System;
using System.Runtime.CompilerServices;
using Units;

namespace Interpolators
{
	public static partial class Interpolator
	{
		public enum InterpolationMode
		{
			Quadratic = 0,
			Bisection = 1,
			Linear = 2,
			Secant = 3,
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double NextRootEstimate(double x, double y, InterpolationMode mode, ref double x1, ref double y1, ref double x2, ref double y2)
		{
			bool newIsPositive = y >= 0.0;
			bool firstIsPositive = y1 >= 0.0;
			switch (mode)
			{
			case InterpolationMode.Quadratic:
			{
				// These are the coefficients of the parabola through all three points, computed
				// before the bracket is updated.
				double quadA = (x * (y1 - y2) + x1 * (y2 - y) + x2 * (y - y1)) / ((x - x1) * (x - x2) * (x2 - x1));
				double quadB = (x * x * (y1 - y2) + x1 * x1 * (y2 - y) + x2 * x2 * (y - y1)) / ((x - x1) * (x - x2) * (x1 - x2));
				double quadC = (x * x * (x1 * y2 - x2 * y1) + x * (x2 * x2 * y1 - x1 * x1 * y2) + x1 * x2 * y * (x1 - x2)) / ((x - x1) * (x - x2) * (x1 - x2));
				if (newIsPositive == firstIsPositive)
				{
					x1 = x;
					y1 = y;
				}
				else
				{
					x2 = x;
					y2 = y;
				}
				if (UnitConversions.IsNearZero(quadA))
				{
					return (x1 + x2) / 2.0;
				}
				double discriminant = quadB * quadB - 4.0 * quadA * quadC;
				// With no real root the parabola is abandoned, and the step falls back to false
				// position on the updated bracket.
				if ((discriminant < 0 ? -1 : 1) < 0)
				{
					return x1 + (x2 - x1) * (0.0 - y1) / (y2 - y1);
				}
				discriminant = Math.Sqrt(discriminant);
				if (UnitConversions.IsNearZero(discriminant))
				{
					return (0.0 - quadB) / (2.0 * quadA);
				}
				double root = ((0.0 - quadB) + discriminant) / (2.0 * quadA);
				// The '+' root is used only if it lies strictly inside the bracket; otherwise the
				// other root is returned.
				if (x1 < x2 && root < x2 && root > x1)
				{
					return root;
				}
				if (x1 > x2 && root > x2 && root < x1)
				{
					return root;
				}
				return (0.0 - quadB - discriminant) / (2.0 * quadA);
			}
			case InterpolationMode.Bisection:
				// For example, with x1=0, y1=-1, x2=2, y2=3 and a new x=1, y=0.5, y differs in
				// sign from y1, so x2 becomes 1 and 0.5 is returned.
				if (newIsPositive == firstIsPositive)
				{
					x1 = x;
					y1 = y;
				}
				else
				{
					x2 = x;
					y2 = y;
				}
				return (x1 + x2) / 2.0;
			case InterpolationMode.Linear:
				if (newIsPositive == firstIsPositive)
				{
					x1 = x;
					y1 = y;
				}
				else
				{
					x2 = x;
					y2 = y;
				}
				// This is the zero of the chord, for example x1=0, y1=-1, x2=1, y2=0.5 gives 1/1.5
				// ≈ 0.667.
				return x1 + (x2 - x1) * (0.0 - y1) / (y2 - y1);
			default:
				throw new ArgumentOutOfRangeException(StringTable.DecodeString(516054), mode, null);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double LinearInterpolate(double x1, double x2, double y1, double y2, double x)
		{
			// Gives the value on the straight line through both points; x outside [x1, x2]
			// extrapolates.
			return y1 + (y2 - y1) * (x - x1) / (x2 - x1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double InterpolateBounded(double x1, double x2, double y1, double y2, double x, bool interpolate)
		{
			// A bound near zero short-circuits before any range test and returns the opposite
			// endpoint's value.
			if (UnitConversions.IsNearZero(x2))
			{
				return y1;
			}
			if (UnitConversions.IsNearZero(x1))
			{
				return y2;
			}
			if (x1 > x2)
			{
				if (x >= x1)
				{
					return y1;
				}
				if (x <= x2)
				{
					return y2;
				}
			}
			else
			{
				if (x <= x1)
				{
					return y1;
				}
				if (x >= x2)
				{
					return y2;
				}
			}
			// Without interpolation the value at the lower x bound is returned.
			if (interpolate)
			{
				return LinearInterpolate(x1, x2, y1, y2, x);
			}
			if (x1 > x2)
			{
				return y2;
			}
			return y1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int InterpolateIndex(double x1, double x2, int index1, int index2, double x)
		{
			if (UnitConversions.IsNearZero(x2))
			{
				return index1;
			}
			if (UnitConversions.IsNearZero(x1))
			{
				return index2;
			}
			if (x1 > x2)
			{
				if (x >= x1)
				{
					return index1;
				}
				if (x <= x2)
				{
					return index2;
				}
			}
			else
			{
				if (x <= x1)
				{
					return index1;
				}
				if (x >= x2)
				{
					return index2;
				}
			}
			// An interior x takes the index belonging to the smaller bound.
			if (x1 > x2)
			{
				return index2;
			}
			return index1;
		}
	}
}
