/*
 * Declares one shared jagged double array, Matrix; the outer and inner arrays are all unallocated
 * here.
 */
using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Matrices
{
    static class MatrixTable
    {
        #region Fields

        public static double[][] Matrix;
        #endregion
    }
}
