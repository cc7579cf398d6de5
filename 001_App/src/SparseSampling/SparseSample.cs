/*
 * Holds ten double slots, split into a first half of slots 0 to 4 and a second half of slots 5 to
 * 9, where NaN marks a slot with no value. Instances come from the static factories or a derived
 * type. Those factories pass values to the protected constructor in slot order and fill every slot
 * they don't name with NaN. The private setters run only in that constructor, so a sample doesn't
 * change after construction. Callers can read each half as a five-entry list with the numbers
 * moved ahead of the NaN entries, or as a sum that routes each slot through
 * UnitConversions.NaNToZero. Equality and hashing compare all ten slots position by position.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Units;

namespace SparseSampling
{
    /// <summary>
    /// Serializable lets formatters that honour it write and restore the ten private fields
    /// directly.
    /// </summary>
    [Serializable]
    public class SparseSample : IEquatable<SparseSample>
    {
        /// <summary>
        /// Slot 0, the start of the first half; like every slot, NaN here means empty.
        /// </summary>
        private double firstValue;
        private double secondValue;
        private double thirdValue;
        private double fourthValue;
        /// <summary>
        /// Slot 4, the last slot of the first half and so the last one the first-half lists and
        /// FirstHalfTotal read.
        /// </summary>
        private double fifthValue;
        /// <summary>
        /// Slot 5, where the second half begins; every factory that fills any second-half slot
        /// fills this one.
        /// </summary>
        private double sixthValue;
        private double seventhValue;
        private double eighthValue;
        private double ninthValue;
        /// <summary>
        /// Slot 9, the last slot of the second half.
        /// </summary>
        private double tenthValue;

        /// <summary>
        /// Getters are public and setters private; NoInlining keeps every accessor a real call that
        /// the JIT does not fold into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double FirstValue() => firstValue;
        /// <summary>
        /// Called only from the constructor, like every setter, which is what keeps a sample fixed
        /// once built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetFirstValue(double a) => firstValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double SecondValue() => secondValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetSecondValue(double a) => secondValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double ThirdValue() => thirdValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetThirdValue(double a) => thirdValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double FourthValue() => fourthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetFourthValue(double a) => fourthValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double FifthValue() => fifthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetFifthValue(double a) => fifthValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double SixthValue() => sixthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetSixthValue(double a) => sixthValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double SeventhValue() => seventhValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetSeventhValue(double a) => seventhValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double EighthValue() => eighthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetEighthValue(double a) => eighthValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double NinthValue() => ninthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetNinthValue(double a) => ninthValue = a;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double TenthValue() => tenthValue;
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetTenthValue(double a) => tenthValue = a;

        /// <summary>
        /// Lists the last five values; each valid number is inserted at the front, each NaN appended at the end
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<double> ValuesSixthToTenth()
        {
            // Numbers go to index 0 and NaN to the end, so the result always has five entries,
            // with every number ahead of every NaN and the numbers in reverse of visiting order.
            // Example: sixth 1, seventh NaN, eighth 3, ninth 4, tenth NaN gives [1], [1, NaN], [3,
            // 1, NaN], [4, 3, 1, NaN], then [4, 3, 1, NaN, NaN].
            var validRawNumbers = new List<double>();
            // double.IsNaN is needed because NaN == NaN is false, so comparing against double.NaN
            // directly would never match an empty slot.
            if (double.IsNaN(SixthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SixthValue());
            if (double.IsNaN(SeventhValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SeventhValue());
            if (double.IsNaN(EighthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, EighthValue());
            if (double.IsNaN(NinthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, NinthValue());
            // Tenth is visited last, so when it holds a number it ends up at index 0.
            if (double.IsNaN(TenthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, TenthValue());
            // A new List is built on each call, so the caller can change the returned list without
            // touching the sample.
            return validRawNumbers;
        }
        /// <summary>
        /// Lists the last five values; each valid number is inserted at the front, each NaN appended at the end
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<double> ValuesTenthToSixth()
        {
            // Visiting tenth down to sixth leaves the numbers in slot order, sixth first: tenth 9,
            // ninth NaN, eighth 7, seventh NaN, sixth 5 gives [9], [9, NaN], [7, 9, NaN], [7, 9,
            // NaN, NaN], then [5, 7, 9, NaN, NaN].
            var validRawNumbers = new List<double>();
            if (double.IsNaN(TenthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, TenthValue());
            if (double.IsNaN(NinthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, NinthValue());
            if (double.IsNaN(EighthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, EighthValue());
            if (double.IsNaN(SeventhValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SeventhValue());
            // Sixth is visited last, so a number here always lands at index 0.
            if (double.IsNaN(SixthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SixthValue());
            // With all five slots NaN the list holds five NaN entries rather than being empty.
            return validRawNumbers;
        }
        /// <summary>
        /// Lists the first five values; each valid number is inserted at the front, each NaN appended at the end
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<double> ValuesFirstToFifth()
        {
            // Same front-insert and back-append scheme over slots 0 to 4, so the numbers come out
            // fifth first: first 2, second 4 and the rest NaN gives [4, 2, NaN, NaN, NaN].
            var validRawNumbers = new List<double>();
            if (double.IsNaN(FirstValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FirstValue());
            if (double.IsNaN(SecondValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SecondValue());
            if (double.IsNaN(ThirdValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, ThirdValue());
            if (double.IsNaN(FourthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FourthValue());
            if (double.IsNaN(FifthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FifthValue());
            // Always five entries; empty slots stay as NaN placeholders at the tail instead of
            // being dropped.
            return validRawNumbers;
        }
        /// <summary>
        /// Lists the first five values; each valid number is inserted at the front, each NaN appended at the end
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<double> ValuesFifthToFirst()
        {
            // Visiting fifth down to first leaves the numbers in slot order: first 2, second 4 and
            // the rest NaN gives [NaN], [NaN, NaN], [NaN, NaN, NaN], [4, NaN, NaN, NaN], then [2,
            // 4, NaN, NaN, NaN].
            var validRawNumbers = new List<double>();
            if (double.IsNaN(FifthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FifthValue());
            if (double.IsNaN(FourthValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FourthValue());
            if (double.IsNaN(ThirdValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, ThirdValue());
            if (double.IsNaN(SecondValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, SecondValue());
            // First is visited last, so a number here always lands at index 0.
            if (double.IsNaN(FirstValue()))
                validRawNumbers.Add(double.NaN);
            else
                validRawNumbers.Insert(0, FirstValue());
            // The trailing NaN entries are interchangeable, so only the count of numbers and their
            // order carry information.
            return validRawNumbers;
        }
        /// <summary>
        /// Add all valid numbers
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double FirstHalfTotal() => UnitConversions.NaNToZero(FirstValue()) + UnitConversions.NaNToZero(SecondValue()) + UnitConversions.NaNToZero(ThirdValue()) + UnitConversions.NaNToZero(FourthValue()) + UnitConversions.NaNToZero(FifthValue());
        /// <summary>
        /// Add all valid numbers
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double SecondHalfTotal() => UnitConversions.NaNToZero(SixthValue()) + UnitConversions.NaNToZero(SeventhValue()) + UnitConversions.NaNToZero(EighthValue()) + UnitConversions.NaNToZero(NinthValue()) + UnitConversions.NaNToZero(TenthValue());

        // static methods
        /// <summary>
        /// Returns a sample with no filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateEmpty() => new SparseSample(double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 4 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To2And5(double a, double b, double c, double d) => new SparseSample(a, b, c, double.NaN, double.NaN, d, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To2And5And6(double a, double b, double c, double d, double e) => new SparseSample(a, b, c, double.NaN, double.NaN, d, e, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 6 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To2And5To7(double a, double b, double c, double d, double e, double f) => new SparseSample(a, b, c, double.NaN, double.NaN, d, e, f, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To3And5(double a, double b, double c, double d, double e) => new SparseSample(a, b, c, d, double.NaN, e, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 6 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To3And5And6(double a, double b, double c, double d, double e, double f) => new SparseSample(a, b, c, d, double.NaN, e, f, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 6 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To5(double a, double b, double c, double d, double e, double f) => new SparseSample(a, b, c, d, e, f, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 2 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And5(double a, double b) => new SparseSample(a, double.NaN, double.NaN, double.NaN, double.NaN, b, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 3 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And5And6(double a, double b, double c) => new SparseSample(a, double.NaN, double.NaN, double.NaN, double.NaN, b, c, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 4 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And5To7(double a, double b, double c, double d) => new SparseSample(a, double.NaN, double.NaN, double.NaN, double.NaN, b, c, d, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And5To8(double a, double b, double c, double d, double e) => new SparseSample(a, double.NaN, double.NaN, double.NaN, double.NaN, b, c, d, e, double.NaN);
        /// <summary>
        /// Returns a sample with 6 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And5To9(double a, double b, double c, double d, double e, double f) => new SparseSample(a, double.NaN, double.NaN, double.NaN, double.NaN, b, c, d, e, f);
        /// <summary>
        /// Returns a sample with 2 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And1(double a, double b) => new SparseSample(a, b, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 4 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And1And5And6(double a, double b, double c, double d) => new SparseSample(a, b, double.NaN, double.NaN, double.NaN, c, d, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And1And5To7(double a, double b, double c, double d, double e) => new SparseSample(a, b, double.NaN, double.NaN, double.NaN, c, d, e, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 6 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0And1And5To8(double a, double b, double c, double d, double e, double f) => new SparseSample(a, b, double.NaN, double.NaN, double.NaN, c, d, e, f, double.NaN);
        /// <summary>
        /// Returns a sample with 3 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To2(double a, double b, double c) => new SparseSample(a, b, c, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots0To4(double a, double b, double c, double d, double e) => new SparseSample(a, b, c, d, e, double.NaN, double.NaN, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 2 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots5And6(double a, double b) => new SparseSample(double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, a, b, double.NaN, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 3 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots5To7(double a, double b, double c) => new SparseSample(double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, a, b, c, double.NaN, double.NaN);
        /// <summary>
        /// Returns a sample with 5 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateSlots5To9(double a, double b, double c, double d, double e) => new SparseSample(double.NaN, double.NaN, double.NaN, double.NaN, double.NaN, a, b, c, d, e);
        /// <summary>
        /// Returns a sample with 10 filled values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SparseSample CreateAll(double a, double b, double c, double d, double e, double f, double h, double i, double l, double m) => new SparseSample(a, b, c, d, e, f, h, i, l, m);

        /// <summary>
        /// Parameters map in order to slots 0 to 9. The factories name slots zero-based, so
        /// CreateSlots0And5(a, b) sets FirstValue to a and SixthValue to b and leaves the other
        /// eight NaN. Each factory fills a run that starts at slot 0 in the first half and at slot
        /// 5 in the second, never skipping a slot within a half. Any argument may itself be NaN.
        /// Being protected, this is reachable only from the factories and derived types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected SparseSample(double a, double b, double c, double d, double e, double f, double h, double i, double l, double m)
        {
            // Each argument goes through its private setter in slot order, a through m landing in
            // first through tenth.
            SetFirstValue(a);
            SetSecondValue(b);
            SetThirdValue(c);
            SetFourthValue(d);
            SetFifthValue(e);
            SetSixthValue(f);
            SetSeventhValue(h);
            SetEighthValue(i);
            SetNinthValue(l);
            // No other member calls a setter, so these ten assignments are the only writes a
            // sample's slots get.
            SetTenthValue(m);
        }

        /// <summary>
        /// Lets collections, object.Equals and the == operator compare samples by their ten slot
        /// values rather than by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            // A null argument can never equal an existing instance.
            if (obj == null)
                return false;
            // The same reference is equal without comparing any slot.
            if (ReferenceEquals(this, obj))
                return true;
            // The runtime type must be exactly SparseSample. An instance of a derived type never
            // equals one here, even with identical slots, while the typed overload below skips
            // this check.
            if (obj.GetType() != typeof(SparseSample))
                return false;
            // The cast cannot fail after the type check and hands off to the slot-by-slot
            // comparison.
            return Equals((SparseSample) obj);
        }

        /// <summary>
        /// Typed overload that IEquatable-aware collections call, and the one Equals(object) ends
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(SparseSample other)
        {
            // The object cast keeps this a plain reference test instead of going through the
            // overloaded == operator.
            if ((object) other == null)
                return false;
            // The same instance skips all ten slot comparisons.
            if (ReferenceEquals(this, other))
                return true;
            // Compares slots in order and stops at the first mismatch. double.Equals treats NaN as
            // equal to NaN, unlike ==, so samples with the same empty slots match and
            // CreateEmpty() equals another CreateEmpty().
            if (other.FirstValue().Equals(FirstValue()))
                if (other.SecondValue().Equals(SecondValue()))
                    if (other.ThirdValue().Equals(ThirdValue()))
                        if (other.FourthValue().Equals(FourthValue()))
                            if (other.FifthValue().Equals(FifthValue()))
                                if (other.SixthValue().Equals(SixthValue()))
                                    if (other.SeventhValue().Equals(SeventhValue()))
                                        if (other.EighthValue().Equals(EighthValue()))
                                            if (other.NinthValue().Equals(NinthValue()))
                                                return other.TenthValue().Equals(TenthValue());
            // Reached when any of the first nine slots differs; a mismatch in the tenth returns
            // false from the innermost test above.
            return false;
        }

        /// <summary>
        /// Hashes the same ten slots that Equals compares, in the same order, and the slots never
        /// change, so the hash stays the same while a sample is a key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so each step computes (previous * 397) ^ next
            // slot hash. The multiply weights earlier slots, so first 1 and second 2 usually hash
            // differently from first 2 and second 1. Overflow wraps in the default unchecked
            // context.
            return ((((((((FirstValue().GetHashCode() * 397 ^ SecondValue().GetHashCode()) * 397 ^ ThirdValue().GetHashCode()) * 397 ^ FourthValue().GetHashCode()) * 397 ^ FifthValue().GetHashCode()) * 397 ^ SixthValue().GetHashCode()) * 397 ^ SeventhValue().GetHashCode()) * 397 ^ EighthValue().GetHashCode()) * 397 ^ NinthValue().GetHashCode()) * 397 ^ TenthValue().GetHashCode();
        }

        /// <summary>
        /// With two arguments this resolves to the static object.Equals. That returns true for the
        /// same reference or two nulls and false when only one side is null; otherwise it calls the
        /// Equals(object) override, so == follows its exact-type rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(SparseSample left, SparseSample right) => Equals(left, right);

        /// <summary>
        /// Defined as the negation of the same call as ==, so the two operators never disagree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(SparseSample left, SparseSample right) => !Equals(left, right);
    }
}
