/*
 * Groups a serializable record of run sizes, scalar results and result arrays, together with a
 * RateModel reference that is left out of serialization. The constructor allocates the arrays at
 * fixed lengths: most have 4 elements, Returns has 100, and Quantiles and Percentiles have 5.
 * Three static helpers each return a new array of fixed length filled with false or zero.
 */
using System;

using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Snapshots
{
    [Serializable()]
    public class ResultsSnapshot
    {
        #region Fields

        /// <summary>
        /// Because of NonSerialized, Model is not written out, so after deserialization it is null
        /// and must be assigned again.
        /// </summary>
        [NonSerialized()]
        public Pricing.Models.RateModel Model;
        /// <summary>
        /// The integer counts start at 0, and nothing here ties them to the array lengths.
        /// </summary>
        public int Horizon;
        public int Steps;
        public int Paths;
        public double InitialValue;
        public double FinalValue;
        /// <summary>
        /// Times, Weights and Prices have 4 slots each, while Returns has 100, so these arrays
        /// cannot be indexed in step past index 3.
        /// </summary>
        public double[] Times;
        public double[] Weights;
        public double[] Prices;
        public double[] Returns;
        public int[] Buckets;
        public int[] Indices;
        public double Tolerance;
        public double Confidence;
        /// <summary>
        /// Quantiles and Percentiles have 5 slots each, indexes 0 to 4.
        /// </summary>
        public double[] Quantiles;
        public double[] Percentiles;
        public int Iterations;
        #endregion
        /// <summary>
        /// Returns 100 false values.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static bool[] CreateFalseBoolArray()
        {
            bool[] values = new bool[100];
            for (int index = 0; index < values.Length; index++)
            {
                values[index] = false;
            }
            return values;
        }
        /// <summary>
        /// Returns 4 zeros, the same length as Buckets and Indices.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int[] CreateZeroIntArray()
        {
            int[] values = new int[4];
            for (int index = 0; index < values.Length; index++)
            {
                values[index] = 0;
            }
            return values;
        }
        /// <summary>
        /// Returns 4 zeros, the same length as Times, Weights and Prices.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static double[] CreateZeroDoubleArray()
        {
            double[] values = new double[4];
            for (int index = 0; index < values.Length; index++)
            {
                values[index] = 0.0;
            }
            return values;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultsSnapshot"/> class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public ResultsSnapshot()
        {
            // Tolerance, Confidence, InitialValue and FinalValue are not set here and start at 0.
            Times = new double[4];
            Weights = new double[4];
            Prices = new double[4];
            Returns = new double[100];
            Buckets = new int[4];
            Indices = new int[4];
            Quantiles = new double[5];
            Percentiles = new double[5];
        }

    }
}
