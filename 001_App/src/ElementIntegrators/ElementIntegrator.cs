/*
 * Splits the plane into grid cells at the sorted bounding-box values of all added elements,
 * records which elements cover each cell's center, and sums each element's share of cell area. The
 * cell list is built on the first weight query and then cached. AddElement and Clear discard the
 * cached list, so the next query rebuilds it from the current elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElementIntegrators
{
    public class ElementIntegrator
    {
        Dictionary<int, BoundingBoxes.BoundingBox> elements = new Dictionary<int, BoundingBoxes.BoundingBox>(9);
        /// <summary>
        /// Null means the grid must be rebuilt before it is used.
        /// </summary>
        List<Cells.Cell> cells = null;

        public void AddElement(int id, double minX, double maxX, double minY, double maxY)
        {
            this.cells = null;
            // Dictionary.Add throws on a duplicate id, and by then the cached cells have already
            // been cleared.
            this.elements.Add(id, new BoundingBoxes.BoundingBox(minX, maxX, minY, maxY));
        }

        public void Clear()
        {
            this.cells = null;
            this.elements.Clear();
        }

        /// <summary>
        /// Gathers two values from every element into one set and sorts it, giving the breakpoints
        /// along one grid axis.
        /// </summary>
        private UniqueDoubles.UniqueDoubleSet CollectSortedValues(Func<BoundingBoxes.BoundingBox, double> val1, Func<BoundingBoxes.BoundingBox, double> val2)
        {
            UniqueDoubles.UniqueDoubleSet values = new UniqueDoubles.UniqueDoubleSet();

            foreach (var element in this.elements)
            {
                values.Add(val1(element.Value));
                values.Add(val2(element.Value));
            }

            values.SortItems();

            return values;
        }

        protected void BuildCells()
        {
            if (this.cells != null)
            {
                return;
            }

            var xValues = this.CollectSortedValues(av => av.MinX, av => av.MinY);
            var yValues = this.CollectSortedValues(av => av.MaxX, av => av.MaxY);


            this.cells = new List<Cells.Cell>();

            // An axis with fewer than two breakpoints produces no cells, so every weight sum is
            // then 0.
            for (int i = 0; i < xValues.Count - 1; i++)
            {
                for (int j = 0; j < yValues.Count - 1; j++)
                {
                    // The weight is the cell's area and the center is its midpoint; for example,
                    // breakpoints 0,2 and 1,4 give weight 6 centered at (1, 2.5).
                    this.cells.Add(new Cells.Cell(
                    (xValues[i + 1] - xValues[i]) * (yValues[j + 1] - yValues[j]),
                    new Profiles.Geometry.Vector2((xValues[i] + xValues[i + 1]) / 2.0, (yValues[j] + yValues[j + 1]) / 2.0)));
                }
            }

            // assign element ids to cells
            foreach (var v in this.cells)
            {
                foreach (var e in this.elements)
                {
                    // The strict comparisons skip any center that lies exactly on a compared
                    // value.
                    if (v.Center.GetX() > e.Value.MinX && v.Center.GetX() < e.Value.MinY
                      && v.Center.GetY() > e.Value.MaxX && v.Center.GetY() < e.Value.MaxY)
                    {
                        v.ElementIds.Add(e.Key);
                    }
                }
            }
        }

        public double GetWeightSumForId(int id)
        {
            this.BuildCells();

            // Each matching cell adds its area divided by its number of covering ids; an unknown
            // id sums to 0.
            return this.cells
            .Where(av => av.ElementIds.Contains(id))
            .Sum(av => av.AverageWeight);
        }
    }
}
