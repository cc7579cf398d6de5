/*
 * Runs three checks, each of which finds its own item in checkItems by kind, marks it Running,
 * fills its log entries, and then records a duration, a final state and a done flag. A separate
 * badge field for each check moves from Running to Done around this work. The settings check
 * groups entries by name prefix, the data check copies built entries as they are, and the count
 * check reports counts and sizes and then validates. Any exception becomes an entry holding its
 * message and fails the check.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Resources2;
using Jobs;
using Logging;
using PanelState = DiagnosticStates.ReportHolder.PanelState;
using CheckState2 = DiagnosticStates.ReportHolder.CheckState2;
using TaskKind = DiagnosticStates.ReportHolder.TaskKind;

namespace BatchProcessing
{
    public partial class BatchRunnerPanel : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods
        /// <summary>
        /// SingleOrDefault throws if more than one item shares a kind. If no item matches, the
        /// method returns after setting the badge to Running and never reaches the Done assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GatherStatusReport()
        {
            nonaryBadge = PanelState.Running;
            var test = checkItems.SingleOrDefault(t => t.GetKind() == TaskKind.Settings);
            if (test == null) return;
            test.SetState(CheckState2.Running);
            DateTime d1 = DateTime.Now;
            var result = CheckState2.Passed;
            try
            {
                var table = LoadSettingEntries();
                // Both groups come from the same table, so an entry whose name starts with neither
                // prefix is not reported.
                var m1 = table.Where(mda => mda.GetName().StartsWith("Base")).ToList();
                var m2 = table.Where(mda => mda.GetName().StartsWith("Z")).ToList();
                if (m1.Count > 0)
                {
                    test.GetEntries().Add(new LogEntry("", ""));
                    foreach (var file in m1)
                    {
                        // Replace removes the folder prefix wherever it occurs, so "Base/Timeout"
                        // is listed as "Timeout".
                        test.GetEntries().Add(new LogEntry(file.GetName().Replace("Base/", String.Empty), file.GetValue()));
                    }
                    test.GetEntries().Add(new LogEntry(""));
                    result = CheckState2.Passed;
                }
                else
                {
                    // An empty Base group fails the check, but the Z block below still runs and
                    // adds its own entries.
                    test.GetEntries().Add(new LogEntry("", "F"));
                    result = CheckState2.Failed;
                }
                // The Z block runs last and can only keep or fail the state the Base block set.
                if (m2.Count > 0)
                {
                    test.GetEntries().Add(new LogEntry("", ""));
                    foreach (var file in m2)
                    {
                        test.GetEntries().Add(new LogEntry(file.GetName().Replace("Z/", String.Empty), file.GetValue()));
                    }
                    if (result != CheckState2.Failed) result = CheckState2.Passed;
                }
                else
                {
                    // This also fails the check when the Base group had passed.
                    test.GetEntries().Add(new LogEntry("", "F"));
                    result = CheckState2.Failed;
                }
            }
            catch (System.Exception ex)
            {
                test.GetEntries().Add(new LogEntry("eq1r4s__xzEULoR3QRc_", ex.Message));
                result = CheckState2.Failed;
            }
            var duration = DateTime.Now.Subtract(d1);
            // Durations below one millisecond are raised to exactly one, so 0.3 ms is stored as 1
            // ms. This value replaces any earlier duration, whereas the other two checks add to
            // theirs.
            test.SetDuration(duration.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : duration);
            test.SetState(result);
            test.SetDone(true);
            nonaryBadge = PanelState.Done;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GatherDataReport()
        {
            octonaryBadge = PanelState.Running;
            var test = checkItems.SingleOrDefault(t => t.GetKind() == TaskKind.Drawing);
            if (test == null) return;
            test.SetState(CheckState2.Running);
            var d1 = DateTime.Now;
            var result = CheckState2.Passed;
            try
            {

                // The first argument is a path and the second a comma-separated list of names.
                // Each returned entry is added unchanged, and the state stays Passed unless the
                // call throws.
                foreach (var file in BuildEntries("Input/Doe_jouw_ding.dwg", "Doe_jouw_ding.dwg, Old_File_Succeeded.dxf, Old_File_Failed.dxf, New_File_Succeeded.dxf, New_File_Failed.dxf"))
                {
                    test.GetEntries().Add(file);
                }
            }
            catch (System.Exception ex)
            {
                test.GetEntries().Add(new LogEntry("eq1r4s__xzEULoR3QRc_", ex.Message));
                result = CheckState2.Failed;
            }
            // Adding to the stored duration means repeated runs on the same item accumulate time.
            test.SetDuration(test.GetDuration().Add(DateTime.Now.Subtract(d1)));
            test.SetState(result);
            test.SetDone(true);
            octonaryBadge = PanelState.Done;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GatherCountReport()
        {
            denaryBadge = PanelState.Running;
            var test = checkItems.SingleOrDefault(t => t.GetKind() == TaskKind.Area);
            if (test == null) return;
            test.SetState(CheckState2.Running);
            var d1 = DateTime.Now;
            var result = CheckState2.Passed;
            try
            {
                var area_file = BuildEntries("Input/Doe_jouw_ding_Area.csv", "Doe_jouw_ding_Area.csv");
                // Counts only the area entries whose names contain the decoded marker text.
                int line_count = area_file.Count(c => c.GetName().Contains(StringTable.DecodeString(1176398)));
                var k = GetScreenBounds();
                test.GetEntries().Add(new LogEntry("Geschat aantal regels", line_count.ToString()));
                test.GetEntries().Add(new LogEntry("Afmeting gebied", $"{k.Width} x {k.Height}"));
                test.GetEntries().Add(new LogEntry("_ViLYgIopeu_RxJP2RhLngw_"));
                var result_file = BuildEntries("Results/sample_result.csv", "sample_result.csv");
                foreach (var file in result_file)
                {
                    test.GetEntries().Add(file);
                }

                test.GetEntries().Add(new LogEntry("My7vYQydXcb0dTgoBHz1HO2G"));
                foreach (var file in area_file)
                {
                    // Names are changed in place on the same entries that ValidateEntries receives
                    // next, so validation sees the stripped names.
                    file.SetName(file.GetName().Replace("Input/", String.Empty).Replace("Results/", String.Empty));
                    test.GetEntries().Add(file);
                }
                // Only a false result from validation or an exception fails this check. The count,
                // the bounds and the result entries never affect the state.
                if (!ValidateEntries(area_file)) result = CheckState2.Failed;
            }
            catch (System.Exception ex)
            {
                test.GetEntries().Add(new LogEntry("eq1r4s__xzEULoR3QRc_", ex.Message));
                result = CheckState2.Failed;
            }

            test.SetDuration(test.GetDuration().Add(DateTime.Now.Subtract(d1)));
            test.SetState(result);
            test.SetDone(true);
            denaryBadge = PanelState.Done;
        }
        #endregion
    }
}
