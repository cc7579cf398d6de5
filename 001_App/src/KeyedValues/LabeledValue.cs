/*
 * Pairs a string label with a value of type T and compares pairs by content: two instances are
 * equal when their values and labels both match. The hash code is built from the same two parts,
 * so it agrees with Equals. The value can be set only inside the class, so it stays fixed after
 * the constructor. Subclasses can read and replace the label through the protected accessors.
 * ToString shows only the label.
 */
namespace KeyedValues
{
    using System;
    using System.Runtime.Serialization.Json;
    using System.Runtime.CompilerServices;

    public class LabeledValue<T> : IEquatable<LabeledValue<T>>
    {
        private T TrueValue;
        private string _key;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public T GetValue()
        {
            return TrueValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        private void SetValue(T value)
        {
            this.TrueValue = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        protected string GetLabel()
        {
            return this._key;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        protected void SetLabel(string label)
        {
            this._key = label;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LabeledValue(string key, T value)
        {
            // Both parts go through the setters unchecked, so null is accepted for either. A null
            // part later counts as zero in the hash and compares through object.Equals.
            this.SetLabel(key);
            this.SetValue(value);
        }


        #region Overrides
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return GetLabel();
        }
        #endregion

        #region Equality members
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Equals(LabeledValue<T> other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Static object.Equals counts two nulls as matching and otherwise uses the part's own
            // Equals override, so value and label are compared by content rather than by
            // reference.
            return Equals(other.GetValue(), this.GetValue())
                && Equals(other.GetLabel(), this.GetLabel());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact runtime type, so a subclass instance never equals a plain
            // LabeledValue<T> through this overload, even with the same value and label.
            if (obj.GetType() != typeof(LabeledValue<T>))
            {
                return false;
            }

            return Equals((LabeledValue<T>)obj);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                // Example: value hash 2 and label hash 5 give 2 * 397 = 794, and 794 XOR 5 = 799.
                // A null part counts as 0, and unchecked lets the multiply wrap instead of
                // throwing. Replacing the label through SetLabel changes this result, so an
                // instance already stored in a hashed collection can no longer be found.
                return ((this.GetValue() != null ? this.GetValue().GetHashCode() : 0) * 397) ^ (this.GetLabel() != null ? this.GetLabel().GetHashCode() : 0);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool operator ==(LabeledValue<T> left, LabeledValue<T> right)
        {
            // object.Equals returns true for two nulls and false when only one side is null;
            // otherwise it calls the overridden Equals(object).
            return Equals(left, right);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool operator !=(LabeledValue<T> left, LabeledValue<T> right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
