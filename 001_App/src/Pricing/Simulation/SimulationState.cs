/*
 * Groups a serializable set of per-slot flags and amounts, together with single-valued inputs and
 * several typed settings. The constructor allocates ten arrays of 100 elements each. The scalar
 * fields start at zero, and the typed fields start at their type defaults. CreateZeroedDoubles is
 * a static helper that returns a new 100-element array of zeros.
 */
using System;

using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Simulation
{
    [Serializable()]
    public class SimulationState
    {
        /// <summary>
        /// Each call allocates a new array, so callers never share storage.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static double[] CreateZeroedDoubles()
        {
            double[] values = new double[100];
            for (int index = 0; index < values.Length; index++)
            {
                values[index] = 0.0;
            }
            return values;
        }
        #region Fields

        /// <summary>
        /// The array fields are allocated with 100 slots each in the constructor, so indexes 0 to
        /// 99 line up across all of them.
        /// </summary>
        public bool[] IsActive;
        public bool[] IsLocked;
        public bool[] IsValid;
        public double[] Amounts;
        public double[] Balances;
        public double[] Fees;
        public double[] Rates;
        public double[] Spreads;
        public bool[] IsPaid;
        public bool[] IsExpired;
        /// <summary>
        /// These five typed fields are not set by the constructor and keep their defaults until
        /// they are assigned.
        /// </summary>
        public Shared.ReinforcementEdge Curve;
        public LoadModel.ConcreteStateKind Calendar;
        public CalculationMethods.ReinforcementSpacing Convention;
        public ModelTypes.ResultKind.AnchorLoadType PrimaryTranche;
        public ModelTypes.ResultKind.AnchorLoadType SecondaryTranche;
        public double Notional;
        public double Principal;
        public double Coupon;
        public double Maturity;
        public double Duration;
        public double Yield;
        public double Spread;
        public double Floor;
        public double Cap;
        public double Strike;
        public double Volatility;
        public double Drift;
        public double Correlation;
        public double RecoveryRate;
        public double DefaultRate;
        /// <summary>
        /// PeriodCount is not checked against the 100-slot arrays; nothing here limits it.
        /// </summary>
        public int PeriodCount;
        public double Accrued;
        public double Discount;
        public double Hazard;
        public double Loss;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationState"/> class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SimulationState()
        {
            // Every array starts filled with false or 0.0, and replacing one with an array of
            // another length breaks the shared 0 to 99 indexing.
            IsActive = new bool[100];
            IsLocked = new bool[100];
            IsValid = new bool[100];
            Amounts = new double[100];
            Balances = new double[100];
            Fees = new double[100];
            Rates = new double[100];
            Spreads = new double[100];
            IsPaid = new bool[100];
            IsExpired = new bool[100];
        }

    }
}
