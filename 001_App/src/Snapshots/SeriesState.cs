/*
 * Records a control unit's settings as plain fields. CopyFrom reads eighteen values from the unit
 * and stores each through its matching setter, covering every field here. No setter checks,
 * converts or notifies, so a snapshot changes only when code writes to it. Several fields are
 * filled from getters with other names, such as the anchor type from the unit's kind and the bond
 * position from its channel.
 */
namespace Snapshots
{
    public class SeriesState
    {
		private double baseValue;
		public double GetBaseValue()
		{
			return baseValue;
		}
		public void SetBaseValue(double a)
		{
			baseValue = a;
		}

        /// <summary>
        /// Filled from the unit's GetKind in CopyFrom.
        /// </summary>
        private DeliveryModes.AnchorType anchorType;
        public DeliveryModes.AnchorType GetAnchorType()
        {
            return anchorType;
        }
        public void SetAnchorType(DeliveryModes.AnchorType a)
        {
            anchorType = a;
        }

        /// <summary>
        /// Filled from the unit's GetVariant.
        /// </summary>
        private StockStates.BendType bendType;
        public StockStates.BendType GetBendType()
        {
            return bendType;
        }
        public void SetBendType(StockStates.BendType a)
        {
            bendType = a;
        }

		private bool armed;
		public bool GetArmed()
		{
			return armed;
		}
		public void SetArmed(bool a)
		{
			armed = a;
		}

		/// <summary>
		/// Filled from the unit's GetStage.
		/// </summary>
		private DisplayModels.BrushStyle brushStyle;
		public DisplayModels.BrushStyle GetBrushStyle()
		{
			return brushStyle;
		}
		public void SetBrushStyle(DisplayModels.BrushStyle a)
		{
			brushStyle = a;
		}

		private double limit;
		public double GetLimit()
		{
			return limit;
		}
		public void SetLimit(double a)
		{
			limit = a;
		}

		/// <summary>
		/// Filled from the unit's GetMode.
		/// </summary>
		private BarLayouts.LayoutKind layoutKind;
		public BarLayouts.LayoutKind GetLayoutKind()
		{
			return layoutKind;
		}
		public void SetLayoutKind(BarLayouts.LayoutKind a)
		{
			layoutKind = a;
		}

		private double rate;
		public double GetRate()
		{
			return rate;
		}
		public void SetRate(double a)
		{
			rate = a;
		}

		private int index;
		public int GetIndex()
		{
			return index;
		}
		public void SetIndex(int a)
		{
			index = a;
		}

		/// <summary>
		/// Filled from the unit's GetChannel, not from a getter named for the bond position.
		/// </summary>
		private BondCondition.BondPosition bondPosition;
		public BondCondition.BondPosition GetBondPosition()
		{
			return bondPosition;
		}
		public void SetBondPosition(BondCondition.BondPosition a)
		{
			bondPosition = a;
		}

		private bool enabled;
		public bool GetEnabled()
		{
			return enabled;
		}
		public void SetEnabled(bool a)
		{
			enabled = a;
		}

		private double gain;
		public double GetGain()
		{
			return gain;
		}
		public void SetGain(double a)
		{
			gain = a;
		}

		/// <summary>
		/// Filled from the unit's GetProfile; its type differs from the bond position's type
		/// despite the shared name.
		/// </summary>
		private MountingModels.BondCondition bondCondition;
		public MountingModels.BondCondition GetBondCondition()
		{
			return bondCondition;
		}
		public void SetBondCondition(MountingModels.BondCondition a)
		{
			bondCondition = a;
		}

		private double threshold;
		public double GetThreshold()
		{
			return threshold;
		}
		public void SetThreshold(double a)
		{
			threshold = a;
		}

		private double offset;
		public double GetOffset()
		{
			return offset;
		}
		public void SetOffset(double a)
		{
			offset = a;
		}

		private double span;
		public double GetSpan()
		{
			return span;
		}
		public void SetSpan(double a)
		{
			span = a;
		}

		private double weight;
		public double GetWeight()
		{
			return weight;
		}
		public void SetWeight(double a)
		{
			weight = a;
		}

		private double tolerance;
		public double GetTolerance()
		{
			return tolerance;
		}
		public void SetTolerance(double a)
		{
			tolerance = a;
		}

        /// <summary>
        /// Reads the unit once per field in a fixed order; a null unit throws at the first read,
        /// and any values copied before a failing getter are kept.
        /// </summary>
        public void CopyFrom(Control.ControlUnit a)
        {
            SetAnchorType(a.GetKind());
            SetBendType(a.GetVariant());
            SetArmed(a.GetArmed());
            SetBrushStyle(a.GetStage());
            SetLimit(a.GetLimit());
            SetLayoutKind(a.GetMode());
            SetBaseValue(a.GetBaseValue());
            SetRate(a.GetRate());
            SetIndex(a.GetIndex());
            SetBondPosition(a.GetChannel());
            SetEnabled(a.GetEnabled());
            SetGain(a.GetGain());
            SetBondCondition(a.GetProfile());
            SetThreshold(a.GetThreshold());
            SetOffset(a.GetOffset());
            SetSpan(a.GetSpan());
            SetWeight(a.GetWeight());
            SetTolerance(a.GetTolerance());
        }
    }
}
