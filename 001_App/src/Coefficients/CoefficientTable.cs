/*
 * Stores a fixed set of numeric coefficients and three CleaningPreference curves, and returns one
 * coefficient chosen by a side index and a code. Each constructor fills a different subset of
 * fields and sets the rest to zero. ComputeFactor only reads these fields, so one table gives the
 * same answer for the same arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Curves;
using Resources2;

namespace Coefficients
{
	public class CoefficientTable
	{
		private double secondaryBase;

		private double primaryBase;

		private double secondaryScale;

		private double primaryScale;

		private double secondaryLimit;

		private double primaryLimit;

		private double fixedValue;

		private double multiplier;

		private double secondaryConstant;

		private double primaryConstant;

		private double sharedValue;

		private CleaningPreference lowerCurve;

		private CleaningPreference baseCurve;

		private CleaningPreference upperCurve;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public CleaningPreference GetUpperCurve()
		{
			return this.upperCurve;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public CleaningPreference GetLowerCurve()
		{
			return this.lowerCurve;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public CleaningPreference GetBaseCurve()
		{
			return this.baseCurve;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public double ComputeFactor(int a, int b, int c)
		{
			double baseValue;
			double dou = 0;
			// A positive b applies the multiplier; zero or negative b uses 1. Only codes 2, 3 and
			// 4 use this factor.
			double factor = ((b > 0) ? this.multiplier : 1);
			// For codes 2 and 3, a must be 0 (primary) or 1 (secondary); any other a throws.
			int num = ((c == 2 || c == 3) ? 1 : 0);
			if (num != 0)
			{
				switch (a)
				{
				case 0:
					{
						baseValue = this.primaryBase;
						break;
					}

				case 1:
					{
						baseValue = this.secondaryBase;
						break;
					}

				default:
					{
						throw new Exception(StringTable.DecodeString(1029582));
					}
				}
				// A non-positive base returns -1 instead of a product. For example, primaryBase
				// 2.5, multiplier 1.2 and b = 1 give 3.0, while primaryBase 0 gives -1.
				if (baseValue <= 0)
				{
					dou = -1;
				}
				else
				{
					dou = baseValue * factor;
				}
				return dou;
			}
			// Codes 7 and 8 always return -9, whatever a and b are.
			if (c == 7 || c == 8)
			{
				dou = -9;
				return dou;
			}
			// Below, a == 1 picks the secondary field and any other a picks the primary one. A
			// code with no case here returns 0.
			switch (c)
			{
				case 4:
				{
					if (a == 1)
					{
						dou = this.secondaryScale * factor;
					}
					else
					{
						dou = this.primaryScale * factor;
					}
					break;
				}

				case 5:
				case 6:
				{
					if (a == 1)
					{
						dou = this.secondaryConstant;
					}
					else
					{
						dou = this.primaryConstant;
					}
					break;
				}

				case 9:
				{
					dou = this.sharedValue;
					break;
				}

				case 10:
				{
					if (a == 1)
					{
						dou = this.secondaryLimit;
					}
					else
					{
						dou = this.primaryLimit;
					}
					break;
				}

				case 11:
				{
					dou = this.fixedValue;
					break;
				}
			}
			return dou;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CoefficientTable(double secondaryScaleValue, double sharedValueInput, double primaryScaleValue, double secondaryLimitValue, double fixedValueInput, double primaryLimitValue, CleaningPreference lower, CleaningPreference upper, CleaningPreference baseline, double secondaryConstantValue, double primaryConstantValue, double multiplierValue, double reserved)
		{
			// Both bases are zero, so codes 2 and 3 always return -1 for a table built this way.
			this.secondaryBase = 0;
			this.primaryBase = 0;
			this.secondaryScale = secondaryScaleValue;
			this.primaryScale = primaryScaleValue;
			this.sharedValue = sharedValueInput;
			this.secondaryLimit = secondaryLimitValue;
			this.primaryLimit = primaryLimitValue;
			this.fixedValue = fixedValueInput;
			this.baseCurve = baseline;
			this.lowerCurve = lower;
			this.upperCurve = upper;
			this.multiplier = multiplierValue;
			this.secondaryConstant = secondaryConstantValue;
			this.primaryConstant = primaryConstantValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CoefficientTable(double secondaryConstantValue, double primaryConstantValue, CleaningPreference lower, CleaningPreference baseline, double multiplierValue, double reserved, double secondaryBaseValue, double primaryBaseValue)
		{
			this.secondaryBase = secondaryBaseValue;
			this.primaryBase = primaryBaseValue;
			this.baseCurve = baseline;
			this.lowerCurve = lower;
			this.secondaryScale = 0;
			this.primaryScale = 0;
			this.sharedValue = 0;
			this.secondaryLimit = 0;
			this.primaryLimit = 0;
			this.fixedValue = 0;
			this.multiplier = multiplierValue;
			this.secondaryConstant = secondaryConstantValue;
			this.primaryConstant = primaryConstantValue;
		}
	}
}
