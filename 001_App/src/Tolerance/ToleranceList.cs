/*
 * Snaps doubles onto values seen before: a value within tolerance of a stored entry yields the
 * nearest entry, otherwise it is stored and returned unchanged.
 */
namespace Tolerance {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	class ToleranceList : List<double> {
		double tolerance;
		public ToleranceList() {
			Tolerance = 2E-3;
		}

		public double Tolerance { get => tolerance; set => tolerance = value; }

		public double Canonicalize(double a) {
			return FindOrAdd(a, Tolerance);
		}

		public double FindOrAdd(double a, double b) {
			var o = new { value = a };

			// An empty list gives null, so a is added; with 1.000 stored and b at 0.002, 1.001
			// returns 1.000 while 1.003 is added.
			var x = this.Select(t => new { value = t, dist = Math.Abs(t - o.value) }).OrderBy(t => t.dist).FirstOrDefault();
			if (x != null && x.dist < b)
				return x.value;
			else {
				this.Add(o.value);
				return o.value;
			}
		}

		/// <summary>
		/// Returns the first entry within tolerance rather than the nearest, and throws instead of
		/// adding.
		/// </summary>
		public double Find(double a) {
			for (int i = 0; i < this.Count; i++) {
				if (Math.Abs(this[i] - a) < Tolerance) {
					return this[i];
				}
			}
			throw new ArgumentOutOfRangeException();
		}
	}
}
