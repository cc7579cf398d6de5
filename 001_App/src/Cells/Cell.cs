/*
 * Stores a grid cell's area weight, its center and the ids of the elements that cover it, so the
 * weight can be shared among them.
 */
using System.Collections.Generic;

namespace Cells
{
    class Cell
    {
        public double Weight { get; private set; }
        public Profiles.Geometry.Vector2 Center { get; private set; }
        public List<int> ElementIds { get; private set; }

        public Cell(double weight, Profiles.Geometry.Vector2 center)
        {
            this.Weight = weight;
            this.Center = center;
            this.ElementIds = new List<int>();
        }

        public double AverageWeight
        {
            // With no ids this returns 0 instead of dividing by zero; for example, weight 6 with 3
            // ids gives 2 to each.
            get { return this.ElementIds.Count == 0 ? 0.0 : this.Weight / this.ElementIds.Count; }
        }
    }
}
