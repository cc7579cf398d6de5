/*
 * A cold-limit entry whose labels also append UnitConversions.ToCelsius of each stored value, and
 * whose numeric values are fixed at -460. It keeps the inherited Int32.MaxValue Id, so it equals
 * any ColdLimitEntry, and ScheduleList.CoversEntry rejects it like its base.
 */
using System;
using Units;
using Units2;

namespace Timing.Extremes.Fahrenheit {
    [Serializable]
    public class FahrenheitLimitEntry : ColdLimitEntry {
        public FahrenheitLimitEntry(short shortTime, short longTime)
            : base(shortTime, longTime) { }
        public override string ShortTime {
            get {
                // A new default UnitSystem is created on every read of this property.
                return ShortTimeLabel + shortValue.ToString() + @"<size=8> s. - </size>" +
                    UnitConversions.ToCelsius(shortValue, UnitSystem.CreateDefaultUnits()).ToString() + @" <size=8>°C</size>";
            }
        }
        public override string LongTime {
            get {
                return LongTimeLabel + longValue.ToString() + @"<size=8> s. - </size>" +
                    UnitConversions.ToCelsius(longValue, UnitSystem.CreateDefaultUnits()).ToString() + @" <size=8>°C</size>";
            }
        }
        public override short ShortTimeValue {
            get {
                // Replaces the base's -273. When this entry sits in a ScheduleList, CoversEntry
                // compares against -460, so it covers only targets whose two values are both at or
                // below -460.
                return -460;
            }
        }
        public override short LongTimeValue {
            get {
                return -460;
            }
        }
        public override string Description {
            get {
                // Reads the fields directly, which gives the same text as the base's
                // base.ShortTimeValue form.
                return "Short: " + shortValue + " s. Long: " + longValue + " s.";
            }
        }
    }
}
