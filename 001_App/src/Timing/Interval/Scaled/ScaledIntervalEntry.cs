/*
 * An interval entry whose labels also show UnitConversions.ToCelsius of each stored value,
 * computed with a freshly created default UnitSystem on each read. Its Id comes from
 * IntervalEntry, so it equals a plain IntervalEntry holding the same pair.
 */
using System;
using Units;
using Units2;

namespace Timing.Interval.Scaled {
    [Serializable]
    public class ScaledIntervalEntry : IntervalEntry {
        public ScaledIntervalEntry(short shortTime, short longTime)
            : base(shortTime, longTime) {
        }
        public override string ShortTime {
            get {
                return shortValue.ToString() + @"<size=8> s - </size>" + 
                    UnitConversions.ToCelsius(shortValue, UnitSystem.CreateDefaultUnits()).ToString() + @" <size=8>°C</size>";
            }
        }
        public override string LongTime {
            get {
                return longValue.ToString() + @"<size=8> s - </size>" + 
                    UnitConversions.ToCelsius(longValue, UnitSystem.CreateDefaultUnits()).ToString() + @" <size=8>°C</size>";
            }
        }
        public override string Description {
            get {
                // Produces the same text as IntervalEntry.Description. The override changes
                // nothing in the output.
                return "Short: " + shortValue + " s. Long: " + longValue + " s.";
            }
        }
    }
}
