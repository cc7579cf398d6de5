using System;
using System.Collections.Generic;
using System.Linq;
using App.Connectivity.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using Records;
using System.Windows.Forms;
using App.Connectivity;
using Configuration3;
using Maintenance;

namespace InstallerUi
{
    partial class LiveUpdateForm
    {
        /// <summary>
        /// Runs the live-update log check, recording its entries, duration and final status, then
        /// refreshes overall progress.
        /// </summary>
        private void RunLiveUpdateTest(List<ProxyCheckReport> liveUpdateTests, AppSettings c)
        {
            MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Running);
            // SingleOrDefault throws if more than one entry matches, so the log must hold at most
            // one such test; with none, the method returns after the label already shows Running.
            var test = SecondaryLog().SingleOrDefault(IsKindSeventeen);
            if (test == null) return;
            test.ProxyMode = DataContainer.ProgressStep.Running;
            DateTime start = DateTime.Now;
            var status = DataContainer.ProgressStep.Passed;
            try
            {
                MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Running);
                if (File.Exists((c.GetTheme())))
                {
                    MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Reading);
                    var l = File.ReadAllText((c.GetTheme()));
                    MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Copying);
                    // The copy goes beside the path from GetEmail with an underscore and the log's
                    // file name appended, e.g. "C:\out\diag" and "live.log" give
                    // "C:\out\diag_live.log"; an existing copy is overwritten.
                    var dest = (c.GetEmail()) + ("_") + Path.GetFileName((c.GetTheme()));
                    File.Copy((c.GetTheme()), dest, true);
                    MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Passed);
                    test.Entries.Add(new ProxyEntry("log_file_path", c.GetTheme()));
                    var info = new FileInfo((c.GetTheme()));

        test.Entries.Add(new ProxyEntry("log_file_last_write_time", string.Format("LOG FILE CHANGED ON {0}", info.LastWriteTime.ToString())));
         MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Passed);
        status = DataContainer.ProgressStep.Passed;
      
                }
                else
                {
                    // A missing log shows a Warning on the label but is stored as Failed in the
                    // test result.
                    test.Entries.Add(new ProxyEntry("log_file", "LOG FILE NOT FOUND"));
                    MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Warning);
                    status = DataContainer.ProgressStep.Failed;
                }
            }
            catch (Exception ex)
            {
                // Any read, copy or file-info error ends the check as Failed, keeping entries
                // already added before the error.
                test.Entries.Add(new ProxyEntry("log_file_Exception", ex.Message));
                MaintenanceHelpers.ShowLabelStatus(labelTest17Name, DataContainer.ProgressStep.Failed);
                status = DataContainer.ProgressStep.Failed;
            }
            var elapsed = DateTime.Now.Subtract(start);
            // A run that finishes within the same clock tick measures zero; it is recorded as 1 ms
            // so the stored duration is never zero.
            test.Timeout = elapsed.TotalMilliseconds < 1 ? TimeSpan.FromMilliseconds(1) : elapsed;
            test.ProxyMode = status;
            UpdateProgress2();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void ToggleTabPagesOnHotkey(object c, KeyEventArgs l)
        {
            // Ctrl+Alt+F flips each extra tab independently, so tabs toggled elsewhere can get out
            // of step.
            if (l.Control && l.Alt && l.KeyCode == Keys.F)
            {
                stepTab2.PageVisible = !stepTab2.PageVisible;
                stepTab3.PageVisible = !stepTab3.PageVisible;
                stepTab4.PageVisible = !stepTab4.PageVisible;
                stepTab5.PageVisible = !stepTab5.PageVisible;
                stepTab6.PageVisible = !stepTab6.PageVisible;
                stepTab7.PageVisible = !stepTab7.PageVisible;
                stepTab8.PageVisible = !stepTab8.PageVisible;
            }
        }
    }
}
