/*
 * Sets up column summaries for two banded grid views and numbers the row indicator cells of a
 * grid. Each of the two configuration methods calls AddMinMaxSummary once per column, passing the
 * view, a column name fetched from Resources2.StringTable by numeric key, and the column's data
 * type. The first method targets PageGridView5 and the second targets PageGridView6. They share no
 * state with each other, so either can run first. DrawRowIndicator has the shape of a row
 * indicator custom-draw handler, and it replaces the indicator text with a one-based row number.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using Nini.Config;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
    {
        /// <summary>
        /// Registers a summary for each of 26 columns of PageGridView5, and every one of them is
        /// typed as System.Double. The column names are not written as literals. Each one comes
        /// from DecodeString with its own numeric key, so changing a column means changing its key
        /// here. That key must match the field name the view actually has.
        /// </summary>
        private void ConfigurePrimaryGridColumns()
        {
            // The keys rise steadily through this block. The gaps between them differ, so a new
            // key cannot be worked out from the previous one by adding a fixed step.
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212192), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212240), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212294), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212338), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212378), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212426), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212462), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212498), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212534), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212570), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212606), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212642), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212678), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212714), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212750), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212786), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212822), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212858), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212894), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212930), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1212966), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1213002), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1213038), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1213074), typeof(System.Double));
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1213096), typeof(System.Double));
            // This is the last Double column of the primary view. Adding a column means adding one
            // more call here with its key and type.
            AddMinMaxSummary(PageGridView5, Resources2.StringTable.DecodeString(1213116), typeof(System.Double));
        }
        /// <summary>
        /// Registers a summary for each of 35 columns of PageGridView6. Unlike the primary view,
        /// its last two columns are System.Int32 rather than System.Double. The type passed must
        /// match the column's data, so keep each type in step with its key.
        /// </summary>
        private void ConfigureSecondaryGridColumns()
        {
            // The first 33 calls here all pass System.Double, the same as the primary method. Only
            // the final two calls differ.
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213148), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213196), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213250), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213294), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213334), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213382), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213418), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213454), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213490), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213526), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213562), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213598), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213634), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213670), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213706), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213742), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213778), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213814), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213850), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213886), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213922), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213958), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1213994), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214030), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214050), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214070), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214090), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214110), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214130), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214150), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214170), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214190), typeof(System.Double));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214210), typeof(System.Double));
            // These two columns are passed System.Int32. If one of them is moved into the Double
            // block above, its type must be changed along with it.
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214248), typeof(System.Int32));
            AddMinMaxSummary(PageGridView6, Resources2.StringTable.DecodeString(1214276), typeof(System.Int32));
        }

        /// <summary>
        /// Takes over the display of the row indicator column, which is the leftmost cell of each
        /// row. Header and other indicator kinds are left untouched, because the method only acts
        /// when Kind is Row.
        /// </summary>
        private void DrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The filter on IndicatorKind.Row keeps the column header indicator and other kinds at
            // their default look and text.
            if (e.Info.Kind == IndicatorKind.Row)
            {
                // Every row-kind indicator gets the blue color and right alignment, including rows
                // with negative handles. Those rows keep their default text, so they are styled
                // but not numbered.
                e.Appearance.ForeColor = Color.MediumBlue;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                // DevExpress uses negative row handles for group rows and special rows such as the
                // new-item row. This check keeps those rows from showing a number like 0 or a
                // large negative value.
                if (e.RowHandle >= 0)
                {
                    // Row handles start at zero, so one is added to show a count that starts at
                    // one. For example, handle 0 shows "1" and handle 41 shows "42".
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
    }
}
