/*
 * Holds an axis-aligned rectangle as four bounds, set once in the constructor and read-only from
 * outside; the constructor does not check their order.
 */
namespace BoundingBoxes
{
    class BoundingBox
    {
        public double MinX { get; private set; }
        public double MaxX { get; private set; }
        public double MinY { get; private set; }
        public double MaxY { get; private set; }

        public BoundingBox(double minX, double maxX, double minY, double maxY)
        {
            this.MinX = minX;
            this.MaxX = maxX;
            this.MinY = minY;
            this.MaxY = maxY;
        }
    }
}
