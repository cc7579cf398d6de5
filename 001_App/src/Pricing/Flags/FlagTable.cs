/*
 * Declares one shared bool array, Flags, as a static field; it stays null until assigned.
 */
using System;

using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Flags
{
    static class FlagTable
    {
        #region Fields

        public static bool[] Flags;
        #endregion
    }
}
