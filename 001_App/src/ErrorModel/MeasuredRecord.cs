/*
 * A plain mutable record of a kind tag, a score, a value, a count and a severity, each with its
 * own get and set pair. Setters store their argument as given, with no range checks and no change
 * notification.
 */
using System.Runtime.CompilerServices;
using ErrorRecords;
using ErrorKinds;

namespace ErrorModel
{
	public class MeasuredRecord
	{
		/// <summary>
		/// Until a setter runs, every field holds its type's default: zero for the numbers and the
		/// zero value for both enums.
		/// </summary>
		private ErrorKind tag;

		private double score;

		private double value;

		private int count;

		private ErrorSeverity kind;

		/// <summary>
		/// The constructor sets nothing, so a new record reads as all defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MeasuredRecord()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public ErrorKind GetTag()
		{
			return tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTag(ErrorKind newTag)
		{
			tag = newTag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public double GetScore()
		{
			return score;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetScore(double newScore)
		{
			// Any double is accepted here, including negative, NaN or infinite values.
			score = newScore;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public double GetValue()
		{
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetValue(double newValue)
		{
			value = newValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetCount()
		{
			return count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetCount(int newCount)
		{
			// Any int is accepted here, including negative values.
			count = newCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public ErrorSeverity GetKind()
		{
			return kind;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetKind(ErrorSeverity newKind)
		{
			kind = newKind;
		}
	}
}
