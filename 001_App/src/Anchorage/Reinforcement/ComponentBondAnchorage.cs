// ReSharper disable once CheckNamespace
namespace Anchorage.Reinforcement
{
    public class ComponentBondAnchorage : Anchorage.Design.AnchorageDesignBase
    {
        private RebarGeometry.IRebarGeometry anchor;
        public RebarGeometry.IRebarGeometry GetAnchor()
        {
            return this.anchor;
        }

        public void SetAnchor(RebarGeometry.IRebarGeometry value)
        {
            this.anchor = value;
        }

        /// <summary>
        /// Passes a spacing factor of 1.0 and the design's Querdruck to the base, then stores the
        /// anchor, which supplies the bond stress.
        /// </summary>
        public ComponentBondAnchorage(Control.ControlUnit rebar, RebarDesign2.IRebarDesign design, RebarGeometry.IRebarGeometry anchor, double load)
            : base(rebar, design, load, 1.0, design.Querdruck)
        {
            this.SetAnchor(anchor);
        }

        public override double BemessungswertVerbundfestigkeit
        {
            get
            {
                // Uses the anchor's BondStress, reduced to 0.7 of it unless the channel is Good.
                // For example, 3.0 in a non-Good channel gives 2.1.
                return (this.GetRebar().GetChannel() == BondCondition.BondPosition.Good ? 1 : 0.7) * this.GetAnchor().BondStress;
            }
        }
    }
}
