/*
 * A list of timing entries with helpers to merge in another list without repeats, to look entries
 * up by Id, and to test whether an entry is dominated by one the list already holds. All matching
 * goes through TimingEntry equality, which compares Ids only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Timing;
using Timing.Extremes;

namespace Schedules {
    public class ScheduleList: List<TimingEntry> {
        public void AddMissing(ScheduleList new_times) {
            foreach (TimingEntry td in new_times) {
                // Contains compares by Id. An entry whose Id is already present is skipped,
                // including one added earlier in this same loop.
                if (!this.Contains(td)) {
                    this.Add(td);
                }
            }
        }
        public TimingEntry FindById(int id) {
            foreach (TimingEntry td in this) {
                if (td.Id == id) {
                    return td;
                }
            }
            return null;
        }
        public TimingEntry FirstAtOrAfterId(int id) {
            // Returns the first match in list order, not the smallest qualifying Id. First throws
            // if no entry qualifies.
            return this.First(t => t.Id >= id);
        }
        public bool CoversEntry(TimingEntry td) {
            if (Count == 0) {
                return true;
            }
            // Cold-limit entries, Fahrenheit ones included, are never covered by a non-empty list.
            if (td is ColdLimitEntry) {
                return false;
            }
            foreach (TimingEntry timeDescription in this) {
                // Both values must be at least as large. With (10, 20) in the list, a target of
                // (5, 25) is not covered.
                if (timeDescription.ShortTimeValue >= td.ShortTimeValue && timeDescription.LongTimeValue >= td.LongTimeValue) {
                    return true;
                }
            }
            return false;
        }
    }
}
