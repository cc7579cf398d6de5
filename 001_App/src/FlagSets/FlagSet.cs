/*
 * Holds a 64-bit set of flag bits and provides equality, ordering and set arithmetic over it.
 * FromIndex turns a 1-based index into a FlagSet with exactly one bit set. Describe maps a FlagSet
 * with one such bit, or with none, back to display text. That text comes either straight from the
 * string table or from a pattern obtained through the caller's formatter. Union and Without build
 * new instances from the bitwise OR and AND-NOT of two sets, and neither operand is changed.
 * Equality, hashing and ordering all read the single flags field through Value, so instances with
 * the same bits are equal and sort by the signed 64-bit value of those bits.
 */
using System;
using System.Runtime.CompilerServices;
using Formatting;
using StringTable = Resources2.StringTable;

namespace FlagSets
{
	public partial class FlagSet : IEquatable<FlagSet>, IComparable<FlagSet>, IComparable
	{
		/// <summary>
		/// A flags enum over long, so up to 64 bits fit. Only three bits have names; the rest of
		/// the code builds values by casting raw powers of two.
		/// </summary>
		[System.Flags]
		public enum FlagValue : long
		{
			Bit30 = 1L << 30,
			SteelMediumQualityBit = 1L << 41,
			HideItemNumbers = 1L << 42,
		}

		/// <summary>
		/// This is the only read path for the stored bits, and every other member reads through it
		/// rather than through the field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public FlagValue Value()
		{
			return this.flags;
		}

		/// <summary>
		/// The constructor is the only caller in this file, so instances built here keep the bits
		/// they were created with.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		private void SetValue(FlagValue value)
		{
			this.flags = value;
		}

		/// <summary>
		/// Tests one bit by masking, so the result is true even when other bits are also set; a
		/// union of Bit30 and 1 still returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public bool IsBit30Set()
		{
			return (this.Value() & FlagValue.Bit30) != (FlagValue)0L;
		}

		/// <summary>
		/// Stores the bits as given with no check, so zero or several bits are accepted. Such
		/// values fail later, in Describe.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FlagSet(FlagValue flags)
		{
			this.SetValue(flags);
		}

		/// <summary>
		/// Accepts 1 to 81, switches on index - 1 and returns a set with exactly one bit. The
		/// mapping does not follow bit order: index 1 gives 1, index 12 gives 16, index 14 gives
		/// Bit30 and index 15 gives 1L &lt;&lt; 31. An index in range with no case, such as 2 (case
		/// 1), falls out of the switch and throws like an out-of-range index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FlagSet FromIndex(long index)
		{
			// The range test comes first, so the switch below only sees 0 to 80.
			if (index >= 1L && index <= 81L)
			{
				switch (index - 1L)
				{
				case 0L:
					return new FlagSet((FlagValue)1L);
				case 2L:
					return new FlagSet((FlagValue)1048576L);
				case 3L:
					return new FlagSet((FlagValue)2097152L);
				case 4L:
					return new FlagSet((FlagValue)4194304L);
				case 5L:
					return new FlagSet((FlagValue)8388608L);
				case 6L:
					return new FlagSet((FlagValue)16777216L);
				case 7L:
					return new FlagSet((FlagValue)33554432L);
				case 8L:
					return new FlagSet((FlagValue)67108864L);
				case 71L:
					return new FlagSet((FlagValue)2251799813685248L);
				case 72L:
					return new FlagSet((FlagValue)4503599627370496L);
				case 78L:
					return new FlagSet((FlagValue)288230376151711744L);
				case 10L:
					return new FlagSet((FlagValue)8L);
				case 11L:
					return new FlagSet((FlagValue)16L);
				case 12L:
					return new FlagSet((FlagValue)32L);
				case 80L:
					return new FlagSet((FlagValue)1152921504606846976L);
				case 13L:
					return new FlagSet(FlagValue.Bit30);
				case 15L:
					return new FlagSet((FlagValue)2L);
				case 16L:
					return new FlagSet((FlagValue)4L);
				case 19L:
					return new FlagSet((FlagValue)4294967296L);
				case 20L:
					return new FlagSet((FlagValue)8589934592L);
				case 21L:
					return new FlagSet((FlagValue)17179869184L);
				case 22L:
					return new FlagSet((FlagValue)34359738368L);
				case 23L:
					return new FlagSet((FlagValue)68719476736L);
				case 14L:
					return new FlagSet((FlagValue)2147483648L);
				case 24L:
					return new FlagSet((FlagValue)1099511627776L);
				case 25L:
					return new FlagSet((FlagValue)2305843009213693952L);
				case 29L:
					return new FlagSet((FlagValue)137438953472L);
				case 30L:
					return new FlagSet((FlagValue)274877906944L);
				case 31L:
					return new FlagSet((FlagValue)549755813888L);
				case 49L:
					return new FlagSet((FlagValue)64L);
				case 50L:
					return new FlagSet((FlagValue)128L);
				case 51L:
					return new FlagSet((FlagValue)256L);
				case 52L:
					return new FlagSet((FlagValue)512L);
				case 53L:
					return new FlagSet((FlagValue)1024L);
				case 54L:
					return new FlagSet((FlagValue)2048L);
				case 56L:
					return new FlagSet((FlagValue)1125899906842624L);
				case 77L:
					return new FlagSet((FlagValue)144115188075855872L);
				case 79L:
					return new FlagSet((FlagValue)576460752303423488L);
				case 17L:
					return new FlagSet((FlagValue)4611686018427387904L);
				case 73L:
					return new FlagSet((FlagValue)9007199254740992L);
				case 74L:
					return new FlagSet((FlagValue)18014398509481984L);
				case 75L:
					return new FlagSet((FlagValue)36028797018963968L);
				case 76L:
					return new FlagSet((FlagValue)72057594037927936L);
				case 59L:
					return new FlagSet((FlagValue)4096L);
				case 60L:
					return new FlagSet((FlagValue)8192L);
				case 61L:
					return new FlagSet((FlagValue)16384L);
				case 62L:
					return new FlagSet((FlagValue)32768L);
				case 63L:
					return new FlagSet((FlagValue)65536L);
				case 64L:
					return new FlagSet((FlagValue)131072L);
				case 65L:
					return new FlagSet((FlagValue)262144L);
				case 66L:
					return new FlagSet((FlagValue)524288L);
				case 68L:
					return new FlagSet((FlagValue)140737488355328L);
				case 69L:
					return new FlagSet((FlagValue)281474976710656L);
				case 70L:
					return new FlagSet((FlagValue)562949953421312L);
				}
			}
			// Reached both for indexes outside 1 to 81 and for indexes in range that have no case.
			throw new ArgumentOutOfRangeException();
		}

		/// <summary>
		/// Orders by the raw bits as a signed long, so a higher single bit sorts after a lower one;
		/// for example, 1L &lt;&lt; 62 sorts after 1L &lt;&lt; 61. A null argument throws from
		/// other.Value().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CompareTo(FlagSet other)
		{
			return ((long)this.Value()).CompareTo((long)other.Value());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int CompareTo(object other)
		{
			// The is test is false for null as well as for other types, so both cases throw
			// ArgumentException instead of being ordered.
			if (!(other is FlagSet))
			{
				throw new ArgumentException(StringTable.DecodeString(517238));
			}
			return this.CompareTo((FlagSet)other);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			throw new NotImplementedException(StringTable.DecodeString(517284));
		}

		/// <summary>
		/// Narrows the stored value through nested range tests, much like a binary search, until it
		/// reaches an exact match for zero or for one specific bit. Results take three shapes: a
		/// string-table entry alone, the formatter's result for a numeric key alone, or that result
		/// used as a format with one table argument. The bits 1L &lt;&lt; 31 through 1L &lt;&lt; 39
		/// instead fill a table pattern with two table arguments and never call formatter. A value
		/// with several bits set, or with a bit that has no case, ends at the final throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Describe(LengthFormatter formatter)
		{
			// The value is read once so that every comparison below sees the same value.
			FlagValue current = this.Value();
			// The top split sends values up to Bit30 (1L << 30) here and larger values to the else
			// branch.
			if ((long)current <= 1073741824L)
			{
				if ((long)current <= 16384L)
				{
					if ((long)current <= 256L)
					{
						if ((long)current <= 32L)
						{
							// Only 0 to 8 enter this switch, and 0, the empty set, has its own
							// text instead of throwing. A union such as 2 | 4 = 6 matches no case
							// here, fails the 16 and 32 tests below and reaches the final throw.
							// Negative values, which have bit 63 set, skip the switch and follow
							// the same path.
							if ((long)current >= 0L && (long)current <= 8L)
							{
								switch ((long)current)
								{
								case 0L:
									return StringTable.DecodeString(517362);
								case 1L:
									// The formatter's string is returned as is here. In the
									// string.Format cases it serves as the format, and the table
									// argument appears only if that string has a {0} placeholder.
									return formatter(22231L);
								case 2L:
									return string.Format(formatter(22230L), StringTable.DecodeString(517380));
								case 4L:
									return string.Format(formatter(22230L), StringTable.DecodeString(517400));
								case 8L:
									return string.Format(formatter(22230L), StringTable.DecodeString(517410));
								}
							}
							if (current == (FlagValue)16L)
							{
								return string.Format(formatter(22230L), StringTable.DecodeString(517430));
							}
							if (current == (FlagValue)32L)
							{
								return string.Format(formatter(22230L), StringTable.DecodeString(517440));
							}
						}
						else
						{
							if (current == (FlagValue)64L)
							{
								return formatter(22229L);
							}
							if (current == (FlagValue)128L)
							{
								return string.Format(formatter(22228L), StringTable.DecodeString(517496));
							}
							if (current == (FlagValue)256L)
							{
								return string.Format(formatter(22228L), StringTable.DecodeString(517516));
							}
						}
					}
					else
					{
						if ((long)current <= 2048L)
						{
							if (current == (FlagValue)512L)
							{
								return string.Format(formatter(22228L), StringTable.DecodeString(517526));
							}
							if (current == (FlagValue)1024L)
							{
								return string.Format(formatter(22228L), StringTable.DecodeString(517536));
							}
							if (current == (FlagValue)2048L)
							{
								return string.Format(formatter(22228L), StringTable.DecodeString(517546));
							}
						}
						else
						{
							// From 4096 up to 1L << 23, each bit maps straight to a table entry
							// without using formatter.
							if (current == (FlagValue)4096L)
							{
								return StringTable.DecodeString(517558);
							}
							if (current == (FlagValue)8192L)
							{
								return StringTable.DecodeString(517566);
							}
							if (current == (FlagValue)16384L)
							{
								return StringTable.DecodeString(517580);
							}
						}
					}
				}
				else
				{
					if ((long)current <= 1048576L)
					{
						if ((long)current <= 131072L)
						{
							if (current == (FlagValue)32768L)
							{
								return StringTable.DecodeString(517594);
							}
							if (current == (FlagValue)65536L)
							{
								return StringTable.DecodeString(517608);
							}
							if (current == (FlagValue)131072L)
							{
								return StringTable.DecodeString(517616);
							}
						}
						else
						{
							if (current == (FlagValue)262144L)
							{
								return StringTable.DecodeString(517630);
							}
							if (current == (FlagValue)524288L)
							{
								return StringTable.DecodeString(517644);
							}
							if (current == (FlagValue)1048576L)
							{
								return StringTable.DecodeString(517658);
							}
						}
					}
					else
					{
						if ((long)current <= 8388608L)
						{
							if (current == (FlagValue)2097152L)
							{
								return StringTable.DecodeString(517666);
							}
							if (current == (FlagValue)4194304L)
							{
								return StringTable.DecodeString(517680);
							}
							if (current == (FlagValue)8388608L)
							{
								return StringTable.DecodeString(517694);
							}
						}
						else
						{
							if ((long)current <= 33554432L)
							{
								if (current == (FlagValue)16777216L)
								{
									return formatter(22233L);
								}
								if (current == (FlagValue)33554432L)
								{
									return string.Format(formatter(22232L), StringTable.DecodeString(517726));
								}
							}
							else
							{
								if (current == (FlagValue)67108864L)
								{
									return string.Format(formatter(22232L), StringTable.DecodeString(517736));
								}
								// Bit30 is the largest value on this side of the top split, and it
								// uses its own formatter key.
								if (current == FlagValue.Bit30)
								{
									return string.Format(formatter(22234L), StringTable.DecodeString(517804));
								}
							}
						}
					}
				}
			}
			else
			{
				// Handles values above 1L << 30; each arm again narrows by range before testing
				// single bits.
				if ((long)current <= 562949953421312L)
				{
					if ((long)current <= 68719476736L)
					{
						if ((long)current <= 8589934592L)
						{
							if (current == (FlagValue)2147483648L)
							{
								return string.Format(StringTable.DecodeString(518124), StringTable.DecodeString(518162), StringTable.DecodeString(518176));
							}
							if (current == (FlagValue)4294967296L)
							{
								return string.Format(StringTable.DecodeString(517814), StringTable.DecodeString(517852), StringTable.DecodeString(517866));
							}
							if (current == (FlagValue)8589934592L)
							{
								return string.Format(StringTable.DecodeString(517876), StringTable.DecodeString(517914), StringTable.DecodeString(517928));
							}
						}
						else
						{
							if (current == (FlagValue)17179869184L)
							{
								return string.Format(StringTable.DecodeString(517938), StringTable.DecodeString(517976), StringTable.DecodeString(517990));
							}
							if (current == (FlagValue)34359738368L)
							{
								return string.Format(StringTable.DecodeString(518000), StringTable.DecodeString(518038), StringTable.DecodeString(518052));
							}
							if (current == (FlagValue)68719476736L)
							{
								return string.Format(StringTable.DecodeString(518062), StringTable.DecodeString(518100), StringTable.DecodeString(518114));
							}
						}
					}
					else
					{
						if ((long)current <= 549755813888L)
						{
							if (current == (FlagValue)137438953472L)
							{
								return string.Format(StringTable.DecodeString(518188), StringTable.DecodeString(518226), StringTable.DecodeString(518242));
							}
							if (current == (FlagValue)274877906944L)
							{
								return string.Format(StringTable.DecodeString(518250), StringTable.DecodeString(518288), StringTable.DecodeString(518304));
							}
							if (current == (FlagValue)549755813888L)
							{
								return string.Format(StringTable.DecodeString(518312), StringTable.DecodeString(518350), StringTable.DecodeString(518366));
							}
						}
						else
						{
							// Bits 1L << 41 to 1L << 46, including SteelMediumQualityBit and
							// HideItemNumbers, fall between the tests in this arm and reach the
							// final throw.
							if ((long)current <= 140737488355328L)
							{
								if (current == (FlagValue)1099511627776L)
								{
									return StringTable.DecodeString(517708);
								}
								if (current == (FlagValue)140737488355328L)
								{
									return string.Format(formatter(22230L), StringTable.DecodeString(517390));
								}
							}
							else
							{
								if (current == (FlagValue)281474976710656L)
								{
									return string.Format(formatter(22228L), StringTable.DecodeString(517506));
								}
								if (current == (FlagValue)562949953421312L)
								{
									return string.Format(formatter(22230L), StringTable.DecodeString(517420));
								}
							}
						}
					}
				}
				else
				{
					if ((long)current <= 36028797018963968L)
					{
						if ((long)current <= 4503599627370496L)
						{
							if (current == (FlagValue)1125899906842624L)
							{
								return formatter(22568L);
							}
							if (current == (FlagValue)2251799813685248L)
							{
								return string.Format(formatter(22232L), StringTable.DecodeString(517756));
							}
							if (current == (FlagValue)4503599627370496L)
							{
								return string.Format(formatter(22232L), StringTable.DecodeString(517780));
							}
						}
						else
						{
							if (current == (FlagValue)9007199254740992L)
							{
								return formatter(22810L);
							}
							if (current == (FlagValue)18014398509481984L)
							{
								return string.Format(formatter(22813L), StringTable.DecodeString(517464));
							}
							if (current == (FlagValue)36028797018963968L)
							{
								return string.Format(formatter(22813L), StringTable.DecodeString(517474));
							}
						}
					}
					else
					{
						if ((long)current <= 288230376151711744L)
						{
							if (current == (FlagValue)72057594037927936L)
							{
								return string.Format(formatter(22813L), StringTable.DecodeString(517484));
							}
							if (current == (FlagValue)144115188075855872L)
							{
								return formatter(22855L);
							}
							if (current == (FlagValue)288230376151711744L)
							{
								return string.Format(formatter(22232L), StringTable.DecodeString(517746));
							}
						}
						else
						{
							if ((long)current <= 1152921504606846976L)
							{
								if (current == (FlagValue)576460752303423488L)
								{
									return formatter(28099L);
								}
								if (current == (FlagValue)1152921504606846976L)
								{
									return string.Format(formatter(22230L), StringTable.DecodeString(517452));
								}
							}
							else
							{
								// These are the two highest bits handled, 1L << 61 and 1L << 62.
								// Bit 63 makes the value negative, so it went down the first
								// branch and matched nothing there.
								if (current == (FlagValue)2305843009213693952L)
								{
									return StringTable.DecodeString(517714);
								}
								if (current == (FlagValue)4611686018427387904L)
								{
									return formatter(28851L);
								}
							}
						}
					}
				}
			}
			// Reached by every value not matched exactly above, including any union of two or more
			// bits.
			throw new ArgumentOutOfRangeException();
		}

		/// <summary>
		/// Null is never equal. Otherwise the stored bits are compared through object.Equals, so
		/// two distinct instances with equal bits are equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Equals(FlagSet other)
		{
			return (object)other != null && ((object)this == (object)other || object.Equals(other.Value(), this.Value()));
		}

		/// <summary>
		/// Requires the exact runtime type FlagSet, so an instance of a derived type never equals a
		/// FlagSet through this overload, even with the same bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool Equals(object other)
		{
			return other != null && ((object)this == other || (other.GetType() == typeof(FlagSet) && this.Equals((FlagSet)other)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			// Hashes only the bits, which matches Equals, so equal sets hash alike and can serve
			// as dictionary keys.
			return this.Value().GetHashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator ==(FlagSet left, FlagSet right)
		{
			// object.Equals returns true for two nulls and false for exactly one null before it
			// calls Equals(object) on the left operand, so neither operator throws on null.
			return object.Equals(left, right);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool operator !=(FlagSet left, FlagSet right)
		{
			return !object.Equals(left, right);
		}

		/// <summary>
		/// Returns a new instance holding the bitwise OR of both sets. The result may have several
		/// bits, which Equals and CompareTo handle but Describe rejects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FlagSet Union(FlagSet other)
		{
			return new FlagSet(this.Value() | other.Value());
		}

		/// <summary>
		/// Clears every bit that is set in other: 6 (2 | 4) without 4 gives 2. Bits of other that
		/// are absent here change nothing, and the result can be 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FlagSet Without(FlagSet other)
		{
			return new FlagSet((FlagValue)((long)this.Value() & ~(long)other.Value()));
		}

		/// <summary>
		/// This field is the whole state of an instance. It is read through Value and, in this
		/// file, written only by SetValue.
		/// </summary>
		private FlagValue flags;
	}
}
