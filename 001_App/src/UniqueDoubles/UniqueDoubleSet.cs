/*
 * Keeps a list of doubles in insertion order and skips any value that Add finds near-equal to one
 * already stored. Its list and collection members pass straight through to that inner list.
 * Sorting, the smallest and largest values, and the widest gap between neighbouring values all
 * work on that same list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Units;
namespace UniqueDoubles
{
		public class UniqueDoubleSet : ICollection<double>, IList<double>, IEnumerable, IEnumerable<double> {
			/// <summary>
			/// Backing store for every member. It stays in insertion order until SortItems or
			/// MaxConsecutiveGap sorts it in place.
			/// </summary>
			private readonly List<double> items;
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IEnumerator<double> GetEnumerator() {
				return ((IEnumerable<double>)items).GetEnumerator();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			IEnumerator IEnumerable.GetEnumerator() {
				return this.GetEnumerator();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Add(double item) {
				// Scans every stored value with UnitConversions.AlmostEquals, so each Add costs
				// O(n). A near-duplicate is ignored and the value already stored is kept.
				if (items.Any((double value) => UnitConversions.AlmostEquals(value, item))) {
					return;
				}
				items.Add(item);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Clear() {
				items.Clear();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool Contains(double item) {
				// Compares exactly, unlike Add, so a value that Add would reject as near-equal can
				// still give false here.
				return items.Contains(item);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void CopyTo(double[] array, int arrayIndex) {
				items.CopyTo(array, arrayIndex);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool Remove(double item) {
				return items.Remove(item);
			}
			public int Count {
				[MethodImpl(MethodImplOptions.NoInlining)]
				get {
					return items.Count;
				}
			}
			public bool IsReadOnly {
				[MethodImpl(MethodImplOptions.NoInlining)]
				get {
					return false;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public int IndexOf(double item) {
				return items.IndexOf(item);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void Insert(int index, double item) {
				items.Insert(index, item);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void RemoveAt(int index) {
				items.RemoveAt(index);
			}
			public double this[int index] {
				[MethodImpl(MethodImplOptions.NoInlining)]
				get {
					return items[index];
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set {
					items[index] = value;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SortItems() {
				items.Sort();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Maximum() {
				// Enumerable.Max throws InvalidOperationException when the set is empty, and
				// Minimum does the same.
				return items.Max();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public double Minimum() {
				return items.Min();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public double MaxConsecutiveGap() {
				// Sorts the stored list itself, so callers see the new order afterwards. Gaps are
				// measured only between sorted neighbours.
				SortItems();
				double? previous = null;
				// Starting at zero makes an empty or one-item set return 0. For example, 3, 1, 7
				// sorts to 1, 3, 7, the gaps are 2 and 4, and the result is 4.
				double maxGap = 0.0;
				foreach (var value in items) {
					if (previous.HasValue && value - previous.Value > maxGap) {
						maxGap = value - previous.Value;
					}
					previous = value;
				}
				return maxGap;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public UniqueDoubleSet() {
				items = new List<double>();
			}
		}
}
