/*
 * Groups a serializable set of inputs: two 100-element double arrays, a threshold and an enabled
 * flag. The constructor allocates both arrays, and Threshold and Enabled start at 0 and false.
 */
using System;

using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Parameters
{
    [Serializable()]
    public class ParameterSet
    {
        #region Fields

        public double[] Grid;
        public double[] Samples;
        public double Threshold;
        public bool Enabled;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ParameterSet"/> class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public ParameterSet()
        {
            // Both arrays hold 100 zeros from the start, so indexes 0 to 99 are valid.
            Grid = new double[100];
            Samples = new double[100];
        }

    }
}
