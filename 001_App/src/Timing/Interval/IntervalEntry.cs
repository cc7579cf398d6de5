/*
 * A plain timing entry that shows its two values in seconds. It derives its Id from both values,
 * so equality, hashing and ordering follow the pair.
 */
using System;

namespace Timing.Interval {
    [Serializable]
    public class IntervalEntry : TimingEntry {
        public IntervalEntry(short shortTime, short longTime)
            : base(shortTime, longTime) {
        }
        public override string ShortTime {
            get {
                return shortValue.ToString() + "<size=8> s</size>";
                }
        }
        public override string LongTime {
            get {
                return longValue.ToString() + "<size=8> s</size>";
            }
        }
        public override int Id {
            get {
                // Long fills the high part and short the low 16 bits. Long 3 with short 5 gives
                // 3*65536+5 = 196613. Long 1 with short -1 gives 65535, still below long 1 with
                // short 0 at 65536.
                return longValue*65536 + shortValue;
            }
        }       
        public override string Description {
            get {
                return "Short: " + shortValue + " s. Long: " + longValue + " s.";
            }
        }
    }
}
