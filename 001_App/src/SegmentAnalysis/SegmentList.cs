/*
 * Holds anchor catalog rows, each a segment spanning an embedment range from HefMin to HefMax with
 * a fixture thickness at each end, and answers which segments fit a chosen embedment depth and
 * minimum fixture thickness. The search methods each test whether the depth lies within a
 * segment's range, widened by 1E-12, then interpolate a thickness linearly at that depth and keep
 * the segment when the thickness is at least the minimum. SelectSegmentsInRange and
 * FindMinTfixAtHef also filter by seismic category, and FindSegmentsWithFallback builds on
 * SelectSegmentsInRange.
 */
using App.Catalog.Variants;
using Units;
using Resources2;
using AnchorCatalogData;
using Seismic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SegmentAnalysis
{
    public class SegmentList : IEnumerable<IAnchorCatalogRow>, IEnumerable
    {
        /// <summary>
        /// Cache for MinHef; filled on the first call and reused on every later call.
        /// </summary>
        private double? minHef;

        private double? maxTfixMin;

        private double? maxHef;

        private double? minTfixMax;

        private readonly List<IAnchorCatalogRow> items;

        /// <summary>
        /// Lowest HefMin over all rows. On an empty list LINQ Min throws InvalidOperationException.
        /// </summary>
        public double MinHef()
        {
            if (!minHef.HasValue)
            {
                minHef = this.Min((IAnchorCatalogRow i) => i.HefMin);
            }
            return minHef.Value;
        }

        /// <summary>
        /// Largest thickness at the lower embedment end over all rows, cached after the first call.
        /// </summary>
        public double MaxTfixMin()
        {
            if (!maxTfixMin.HasValue)
            {
                maxTfixMin = this.Max((IAnchorCatalogRow i) => i.TfixForHefMin);
            }
            return maxTfixMin.Value;
        }

        /// <summary>
        /// Largest HefMax over all rows, cached the same way as MinHef.
        /// </summary>
        public double MaxHef()
        {
            if (!maxHef.HasValue)
            {
                maxHef = this.Max((IAnchorCatalogRow i) => i.HefMax);
            }
            return maxHef.Value;
        }

        /// <summary>
        /// Smallest thickness at the upper embedment end over all rows, cached after the first
        /// call.
        /// </summary>
        public double MinTfixMax()
        {
            if (!minTfixMax.HasValue)
            {
                minTfixMax = this.Min((IAnchorCatalogRow i) => i.TfixForHefMax);
            }
            return minTfixMax.Value;
        }

        /// <summary>
        /// Returns the smallest interpolated thickness that is still at least tfixMin, or positive
        /// infinity if no row qualifies.
        /// </summary>
        public double FindMinTfixAtHef(double hefSelected, double tfixMin, SeismicCategory seismic)
        {
            double result = double.PositiveInfinity;
            foreach (IAnchorCatalogRow item in this)
            {
                // C1 keeps only primary rows and C2 keeps only secondary rows; any other category
                // skips both checks.
                if (seismic != SeismicCategory.C1 || item.IsPrimary)
                {
                    if (seismic != SeismicCategory.C2 || item.IsSecondary)
                    {
                        if (item.HefMin > hefSelected + 1E-12 || item.HefMax < hefSelected - 1E-12)
                        {
                            continue;
                        }
                        // Linear interpolation between the segment's ends, e.g. HefMin 50, HefMax
                        // 100, thickness 10 to 30, depth 75 gives 10 + 20 × 25 / 50 = 20. A
                        // segment whose ends are almost equal uses its lower-end thickness, which
                        // also avoids dividing by zero.
                        double tfix = ((!UnitConversions.AlmostEquals(item.HefMin, item.HefMax)) ? (item.TfixForHefMin + (item.TfixForHefMax - item.TfixForHefMin) * (hefSelected - item.HefMin) / (item.HefMax - item.HefMin)) : item.TfixForHefMin);
                        if (!(tfix < tfixMin))
                        {
                            result = Math.Min(tfix, result);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Ignores the seismic category and picks the qualifying segment with the lowest lower-end
        /// thickness; on a tie the earlier row stays. Returns null when none qualifies.
        /// </summary>
        public IAnchorCatalogRow FindEarliestSegment(double hefSelected, double tfixMin)
        {
            IAnchorCatalogRow best = null;
            foreach (IAnchorCatalogRow item in this)
            {
                if (item.HefMin > hefSelected + 1E-12 || item.HefMax < hefSelected - 1E-12)
                {
                    continue;
                }
                double tfix = ((!UnitConversions.AlmostEquals(item.HefMin, item.HefMax)) ? (item.TfixForHefMin + (item.TfixForHefMax - item.TfixForHefMin) * (hefSelected - item.HefMin) / (item.HefMax - item.HefMin)) : item.TfixForHefMin);
                if (!(tfix < tfixMin) && (best == null || item.TfixForHefMin < best.TfixForHefMin))
                {
                    best = item;
                }
            }
            return best;
        }

        /// <summary>
        /// Runs lazily, so nothing is computed until enumeration. Matches are sorted by SortNr,
        /// then by lower-end thickness.
        /// </summary>
        public IEnumerable<IAnchorCatalogRow> FindSegmentsWithFallback(double hefSelected, double tfixMin, SeismicCategory seismic)
        {
            List<IAnchorCatalogRow> segments = SelectSegmentsInRange(hefSelected, tfixMin, seismic).ToList();
            if (segments.Count == 0)
            {
                // First throws on an empty list, so the fallback needs at least one row.
                IAnchorCatalogRow first = this.First<IAnchorCatalogRow>();
                if (!(first is VariableCatalogItem))
                {
                    yield break;
                }
                // When the first row is a VariableCatalogItem, yields one synthetic row spanning
                // the overall lowest HefMin to the overall highest HefMax and copying that first
                // row's primary and secondary flags. Otherwise nothing is yielded.
                yield return new VariableCatalogItem(StringTable.DecodeString(1020840), this.Min((IAnchorCatalogRow l) => l.HefMin), 999.0, this.Max((IAnchorCatalogRow l) => l.HefMax), 999.0, "", 0, first.IsPrimary, first.IsSecondary);
                yield break;
            }
            foreach (IAnchorCatalogRow item in from l in segments
                                               orderby l.SortNr, l.TfixForHefMin
                                               select l)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Lazy filter in list order, using the same range, seismic and thickness tests as
        /// FindMinTfixAtHef.
        /// </summary>
        public IEnumerable<IAnchorCatalogRow> SelectSegmentsInRange(double hefSelected, double tfixMin, SeismicCategory seismic)
        {
            using (IEnumerator<IAnchorCatalogRow> enumerator = GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    IAnchorCatalogRow current = enumerator.Current;
                    if (seismic != SeismicCategory.C1 || current.IsPrimary)
                    {
                        if (seismic != SeismicCategory.C2 || current.IsSecondary)
                        {
                            if (current.HefMin > hefSelected + 1E-12 || current.HefMax < hefSelected - 1E-12)
                            {
                                continue;
                            }
                            double tfix = ((!UnitConversions.AlmostEquals(current.HefMin, current.HefMax)) ? (current.TfixForHefMin + (current.TfixForHefMax - current.TfixForHefMin) * (hefSelected - current.HefMin) / (current.HefMax - current.HefMin)) : current.TfixForHefMin);
                            if (!(tfix < tfixMin))
                            {
                                yield return current;
                            }
                        }
                    }
                }
            }
        }

        public IEnumerator<IAnchorCatalogRow> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Appends without touching the cached extremes, so extremes read before an Add keep their
        /// earlier values.
        /// </summary>
        public void Add(IAnchorCatalogRow item)
        {
            items.Add(item);
        }

        public SegmentList()
        {
            items = new List<IAnchorCatalogRow>();
        }
    }
}
