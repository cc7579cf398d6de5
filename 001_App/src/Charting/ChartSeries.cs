/*
 * Holds a series' size and rail spacing values, six plain numeric parameters and two control
 * units, and batches change notices for them. The length, depth, height and rail setters store a
 * value only when it is not almost equal to the current one, then queue a WidthChanged change. The
 * numbered parameters and the unit setters store silently. Starting or ending an update goes to
 * both units first and then to the series.
 */
namespace Charting
{
    public class ChartSeries : App.Base.BatchNotifier
    {
		public const double DefaultWidth = 30;
		public const double DefaultHeight = 30;
		public const double DefaultMargin = 30;
		public const double DefaultSpacing = 20;
		private double length;
		public double GetLength()
		{
			return length;
		}
		/// <summary>
		/// A value the conversion helper treats as almost equal to the stored length changes
		/// nothing and queues no notice, so repeated writes of the same value stay quiet.
		/// </summary>
		public void SetLength(double a)
		{
			if (Units.UnitConversions.AlmostEquals(length, a))
			{
				return;
			}
			length = a;
			base.QueueChange("newLength", ActionFlags.ChangeKind.WidthChanged);
		}
		private double depth;
        public double GetDepth()
        {
            return depth;
        }
        /// <summary>
        /// Depth uses the same tolerance check as length and also reports WidthChanged, as do
        /// height and both rail setters.
        /// </summary>
        public void SetDepth(double a)
        {
            if (Units.UnitConversions.AlmostEquals(depth, a))
            {
                return;
            }
            depth = a;
            base.QueueChange("newDepth", ActionFlags.ChangeKind.WidthChanged);
        }
		private double height;
		public double GetHeight()
		{
			return height;
		}
		public void SetHeight(double a)
		{
			if (Units.UnitConversions.AlmostEquals(height, a))
			{
				return;
			}
			height = a;
			base.QueueChange("newHeight", ActionFlags.ChangeKind.WidthChanged);
		}
        private Control.ControlUnit primaryUnit;
        public Control.ControlUnit GetPrimaryUnit()
        {
            return primaryUnit;
        }
        /// <summary>
        /// Stores the unit with no notice and no null check, yet BeginUpdate and EndUpdate call
        /// into both units, so each must be non-null by then.
        /// </summary>
        public void SetPrimaryUnit(Control.ControlUnit a)
        {
            primaryUnit = a;
        }

        private Control.ControlUnit secondaryUnit;
        public Control.ControlUnit GetSecondaryUnit()
        {
            return secondaryUnit;
        }
        public void SetSecondaryUnit(Control.ControlUnit a)
        {
            secondaryUnit = a;
        }

		private double railSpacing;
		public double GetRailSpacing()
		{
			return railSpacing;
		}
		public void SetRailSpacing(double a)
		{
			if (Units.UnitConversions.AlmostEquals(railSpacing, a))
			{
				return;
			}
			railSpacing = a;
			base.QueueChange("standardRailSpacing", ActionFlags.ChangeKind.WidthChanged);
		}

		private double railWidth;
		public double GetRailWidth()
		{
			return railWidth;
		}
		public void SetRailWidth(double a)
		{
			if (Units.UnitConversions.AlmostEquals(railWidth, a))
			{
				return;
			}
			railWidth = a;
			base.QueueChange("railWidth", ActionFlags.ChangeKind.WidthChanged);
		}

		/// <summary>
		/// The six numbered parameters skip the tolerance check and the change queue, so writing
		/// them never queues a change for the series.
		/// </summary>
		private double parameter1;
		public double GetParameter1()
		{
			return parameter1;
		}
		public void SetParameter1(double a)
		{
			parameter1 = a;
		}

		private double parameter2;
		public double GetParameter2()
		{
			return parameter2;
		}
		public void SetParameter2(double a)
		{
			parameter2 = a;
		}

		private double parameter3;
		public double GetParameter3()
		{
			return parameter3;
		}
		public void SetParameter3(double a)
		{
			parameter3 = a;
		}

		private double parameter4;
		public double GetParameter4()
		{
			return parameter4;
		}
		public void SetParameter4(double a)
		{
			parameter4 = a;
		}

		private double parameter5;
		public double GetParameter5()
		{
			return parameter5;
		}
		public void SetParameter5(double a)
		{
			parameter5 = a;
		}

		private double parameter6;
		public double GetParameter6()
		{
			return parameter6;
		}
		public void SetParameter6(double a)
		{
			parameter6 = a;
		}

        /// <summary>
        /// Opens the primary unit, then the secondary, then the series, and returns whatever the
        /// base BeginUpdate returns.
        /// </summary>
        public override int BeginUpdate()
        {
            GetPrimaryUnit().BeginUpdate();
            GetSecondaryUnit().BeginUpdate();
            return base.BeginUpdate();
        }
        /// <summary>
        /// Mirrors BeginUpdate's order, so the units and the series each get a matching end call.
        /// </summary>
        public override void EndUpdate()
        {
            GetPrimaryUnit().EndUpdate();
            GetSecondaryUnit().EndUpdate();
            base.EndUpdate();
        }

		/// <summary>
		/// Creating both units here lets the update methods forward to them right after
		/// construction.
		/// </summary>
		public ChartSeries()
        {
            this.primaryUnit = new Control.ControlUnit();
            this.secondaryUnit = new Control.ControlUnit();
		}
	}
}
