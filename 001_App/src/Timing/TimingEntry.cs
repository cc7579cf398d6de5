/*
 * Abstract base for timing entries. It stores a short and a long value and leaves display text,
 * Description and Id to subclasses. Equality, hashing and ordering depend on Id alone, so two
 * entries of different types with the same Id are equal; ScheduleList relies on this in Contains
 * and its lookups.
 */
using System;

namespace Timing {
    [Serializable]
    public abstract class TimingEntry : IComparable<TimingEntry>, IEquatable<TimingEntry> {
        protected short shortValue;
        protected short longValue;
        /// <summary>
        /// Markup prefixes used by the cold-limit display properties. The image and size tags are
        /// emitted as they stand.
        /// </summary>
        protected const string ShortTimeLabel = @"<image=thermometer_red16.png><size=7>S.t.</size>";
        protected const string LongTimeLabel = @"<image=thermometer_blue16.png><size=7>L.t.</size>";
        public abstract string ShortTime {
            get;
        }
        public abstract string LongTime {
            get;
        }
        /// <summary>
        /// The only key for Equals, GetHashCode and CompareTo, so entries with the same Id are
        /// interchangeable in lists, hashed sets and sorts.
        /// </summary>
        public abstract int Id {
            get;
        }
        public abstract string Description {
            get;
        }
        protected TimingEntry(short shortTime, short longTime) {
            this.shortValue = shortTime;
            this.longValue = longTime;
        }
        /// <summary>
        /// Virtual so that subclasses can report a value other than the stored one, as the
        /// cold-limit entries do. CoversEntry compares through these getters.
        /// </summary>
        public virtual short ShortTimeValue {
            get {
                return shortValue;
            }
        }
        public virtual short LongTimeValue {
            get {                
                return longValue;
            }
        }
        public bool Equals(TimingEntry other)
        {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            return other.Id == this.Id;
        }
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (ReferenceEquals(this, obj)) {
                return true;
            }
            return obj is TimingEntry && Equals((TimingEntry) obj);
        }
        public int CompareTo(TimingEntry other)
        {
            // Throws NullReferenceException when other is null. Non-null entries sort by ascending
            // Id.
            return this.Id.CompareTo(other.Id);
        } 
        public static bool operator ==(TimingEntry a, TimingEntry b) {
            // The static object.Equals handles null on either side before it calls the virtual
            // Equals, so these operators do not recurse.
            return Equals(a, b);
        }
        public static bool operator !=(TimingEntry a, TimingEntry b) {
            return !Equals(a, b);
        }
        public override int GetHashCode() {
            return Id.GetHashCode();
        }
    }
}
