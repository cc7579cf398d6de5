/*
 * A timing entry that marks a cold limit. Its labels show the stored short and long values, but it
 * reports -273 for both numeric values and a fixed Id, so all such entries compare equal.
 */
using System;

namespace Timing.Extremes {
    [Serializable]
    public class ColdLimitEntry : TimingEntry {
        public ColdLimitEntry(short shortTime, short longTime)
            : base(shortTime, longTime) {
        }
        public override string ShortTime {
            get {
                return ShortTimeLabel + shortValue.ToString() + @"<size=8> s.</size>";
            }
        }
        public override string LongTime {
            get {
                return LongTimeLabel + longValue.ToString() + @"<size=8> s.</size>";
            }
        }
        public override short ShortTimeValue {
            get {
                // Ignores the stored value. ShortTime and Description still show what the
                // constructor received.
                return -273;
            }
        }
        public override short LongTimeValue {
            get {
                return -273;
            }
        }
        public override int Id {
            get {
                // Every cold-limit entry, and every subclass that keeps this Id, shares
                // Int32.MaxValue, so Equals, Contains and GetHashCode treat them all as one entry.
                return Int32.MaxValue;
            }
        }       
        public override string Description {
            get {
                // base.ShortTimeValue calls the TimingEntry getter, so the stored values appear
                // here rather than -273.
                return "Short: " + base.ShortTimeValue + " s. Long: " + base.LongTimeValue + " s.";
            }
        }
    }
}
