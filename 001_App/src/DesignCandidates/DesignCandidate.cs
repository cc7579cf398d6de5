/*
 * Holds one evaluated design point as plain mutable values behind get/set method pairs, with no
 * checks on what is stored. ParameterGrid.AddCell fills every field of a new instance and stores
 * it in a grid cell, and ParameterGrid.Search later picks among stored instances by their cost and
 * feasibility flag.
 */
namespace DesignCandidates
{
    public class DesignCandidate
    {
        #region Fields

        private double spacing;

        private double depth;

        private double area;

        private double fraction;

        private double cost;

        private double weight;

        private double strength;

        private bool feasible;

        #endregion

        #region Public Properties

        public double GetSpacing()
        {
            return spacing;
        }

        public void SetSpacing(double value)
        {
            spacing = value;
        }

        public double GetDepth()
        {
            return depth;
        }

        public void SetDepth(double value)
        {
            depth = value;
        }

        public double GetArea()
        {
            return area;
        }

        public void SetArea(double value)
        {
            area = value;
        }

        public double GetFraction()
        {
            return fraction;
        }

        public void SetFraction(double value)
        {
            fraction = value;
        }

        /// <summary>
        /// Cost is the only number ParameterGrid.Search compares when choosing a candidate, and a
        /// candidate with equal cost still replaces the earlier choice.
        /// </summary>
        public double GetCost()
        {
            return cost;
        }

        public void SetCost(double value)
        {
            cost = value;
        }

        public double GetWeight()
        {
            return weight;
        }

        public void SetWeight(double value)
        {
            weight = value;
        }

        public double GetStrength()
        {
            return strength;
        }

        public void SetStrength(double value)
        {
            strength = value;
        }

        public bool IsFeasible()
        {
            return feasible;
        }

        public void SetFeasible(bool value)
        {
            feasible = value;
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Sets nothing, so until the setters run every number is 0 and IsFeasible returns false.
        /// </summary>
        public DesignCandidate()
        {
        }

        #endregion
    }
}
