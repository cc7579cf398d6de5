/*
 * Reveals and fills parts of a DevExpress layout panel. Each Show method makes the main group
 * visible and expanded, then shows one item, and its enclosing group where there is one, and sets
 * that item's label from the localizer. The length method first normalizes its argument through a
 * unit conversion before formatting it. Dispose releases the components container before calling
 * the base disposal.
 */
using Units;

namespace App.Measurement.Views
{
    partial class MeasurementPanel
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowTitle2()
        {
            // The main group is shown and expanded first, because the title item inside it would
            // stay hidden otherwise.
            MainGroup.     Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            TitleItem.     Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            TitleLabel.Text = string.Format(  localizer.   GetState().   GetText(26205L));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowLength(double a)       {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            ValueItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The label is a localized prefix followed by a formatted string built from the
            // normalized length, rounded to the unit's length precision, and the unit's length
            // label.
            ValueLabel.Text = localizer.   GetState().   GetText(26204L) +
            string.Format(Resources2.StringTable.DecodeString(990456),
            UnitConversions.NormalizeToMetric(a, Units.  Unit).ToString(Units.Unit.PrecisionLength),
            Units.Unit.Length);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowNotes()
        {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            // The notes item sits inside the difference group, so that group must also be visible
            // and expanded.
            DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.     Always;
            DifferenceGroup.Expanded = true;
            NotesItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.     Always;
            NotesLabel.Text = localizer.GetText(26444L);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowDetails()
        {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            // The top-limit item lives in the details group, which is opened the same way.
            DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DetailsGroup.Expanded = true;
            topLimitItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            topLimitLabel.Text = localizer.GetText(26444L);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
         protected override void Dispose(
             bool                           a)
         { 
             // Components are disposed only on explicit disposal, when a is true, while
             // base.Dispose runs in both cases.
             if (a&& components != null)
             {
                components.Dispose();
             }
             base.  Dispose(a);
         }
    }
}
