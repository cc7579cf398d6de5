/*
 * Maps (x, y) coordinates onto a fixed two-dimensional array of DesignCandidate cells spaced
 * CellSize apart, starting at the minimum coordinates given to the constructor. AddCell builds a
 * candidate and stores it in the cell for its coordinates, while the indexer, IndexX/IndexY and
 * CoordinateX/CoordinateY convert between coordinates and array positions. FindBest scans the grid
 * through Search, first in FeasibleOnly mode and then in IncludeInfeasible mode, adds a log line
 * for each pass it runs and reports the winning cell's coordinates.
 */
using DesignCandidates;
using Units;
using Resources2;

namespace Grids
{
    public partial class ParameterGrid
    {
        public enum SearchMode
        {
            IncludeInfeasible = 0,
            FeasibleOnly = 1,
        }

        #region Constants

        public const double LargeLimit = 300.0;

        public const double SmallLimit = 50.0;

        public const double CellSize = 25.0;

        #endregion

        #region Fields

        private readonly DesignCandidate[,] cells;

        private readonly double originX;

        private readonly double originY;

        #endregion

        #region Constructors and Destructors

        public ParameterGrid(double minX, double maxX, double minY, double maxY)
        {
            originX = minX;
            originY = minY;

            // Each axis gets one slot per CellSize step plus one for the end point: minX 0 and
            // maxX 300 give 300 / 25 = 12, so 13 slots for 0, 25, ..., 300.
            cells = new DesignCandidate[UnitConversions.RoundToInt32((maxX - minX) / CellSize) + 1, UnitConversions.RoundToInt32((maxY - minY) / CellSize) + 1];
        }

        #endregion

        #region Public Properties

        public DesignCandidate this[double x, double y]
        {
            get
            {
                // Coordinates whose index falls outside the array dimensions, including ones below
                // the origin, throw IndexOutOfRangeException.
                return cells[IndexX(x), IndexY(y)];
            }

            set
            {
                cells[IndexX(x), IndexY(y)] = value;
            }
        }

        #endregion

        #region Public Methods and Operators

        public int IndexX(double x)
        {
            return UnitConversions.RoundToInt32((x - originX) / CellSize);
        }

        /// <summary>
        /// Inverse of IndexX: with originX 50, index 3 gives 50 + 3 * 25 = 125.
        /// </summary>
        public double CoordinateX(int index)
        {
            return originX + index * CellSize;
        }

        public int IndexY(double y)
        {
            return UnitConversions.RoundToInt32((y - originY) / CellSize);
        }

        public double CoordinateY(int index)
        {
            return originY + index * CellSize;
        }

        /// <summary>
        /// Any candidate already stored in the same cell is replaced; y is the fourth argument, not
        /// the second.
        /// </summary>
        public void AddCell(double x, double spacing, double depth, double y, double area, double fraction, double weight, double strength, double cost, bool feasible)
        {
            double cellX = x;
            double cellY = y;

            DesignCandidate cell = new DesignCandidate();

            cell.SetSpacing(spacing);
            cell.SetDepth(depth);
            cell.SetArea(area);
            cell.SetFraction(fraction);
            cell.SetWeight(weight);
            cell.SetStrength(strength);
            cell.SetCost(cost);
            cell.SetFeasible(feasible);

            this[cellX, cellY] = cell;
        }

        public DesignCandidate FindBest(out double bestX, out double bestY, System.Collections.Generic.IList<string> logResult)
        {
            // Both outputs stay 0 when no pass finds a candidate, and logResult must not be null
            // because every path adds to it.
            bestX = 0.0;
            bestY = 0.0;

            DesignCandidate result = Search(ref bestX, ref bestY, SearchMode.FeasibleOnly);
            if (result == null)
            {
                logResult.Add(StringTable.DecodeString(1029042));
            }
            else
            {
                logResult.Add(string.Format(StringTable.DecodeString(1029092), bestX, bestY));
                return result;
            }

            // Only reached when the first pass found nothing; in IncludeInfeasible mode any stored
            // cell qualifies, so null here means the grid holds no candidates.
            result = Search(ref bestX, ref bestY, SearchMode.IncludeInfeasible);
            if (result == null)
            {
                logResult.Add(StringTable.DecodeString(1029178));
            }
            else
            {
                logResult.Add(string.Format(StringTable.DecodeString(1029254), bestX, bestY));
                return result;
            }

            return null;
        }

        #endregion

        #region Methods

        private DesignCandidate Search(ref double bestX, ref double bestY, SearchMode mode)
        {
            DesignCandidate result = null;

            for (int i = 0; i < cells.GetLength(0); i++)
            {
                for (int j = 0; j < cells.GetLength(1); j++)
                {
                    if (cells[i, j] != null)
                    {
                        var current = cells[i, j];

                        // Accepts a current cost equal to or below the best so far, so among equal
                        // costs the last cell in scan order (i outer, j inner) wins.
                        if (result == null || !(result.GetCost() < current.GetCost()))
                        {
                            if (!current.IsFeasible() || mode == SearchMode.IncludeInfeasible)
                            {
                                result = current;

                                // The outputs change only together with result, so they always
                                // give the position of the returned candidate.
                                bestX = CoordinateX(i);
                                bestY = CoordinateY(j);
                            }
                        }
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
