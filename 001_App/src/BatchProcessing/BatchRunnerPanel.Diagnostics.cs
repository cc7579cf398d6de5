/*
 * Runs diagnostic actions for this panel off the UI thread and shows their results: a timed
 * download that reports throughput, a scan of a settings XML file under the common
 * application-data folder, and calls to a9yCmExVj, gxj and Dj0xp2AM0MbahDlJVlg with the contents
 * of the two text editors. Each async void handler follows one pattern: it disables its button,
 * sometimes also setting a wait cursor, awaits the work inside Task.Run, then re-enables the
 * button and reports through a message box, the memo, the combo box or the grid bound via
 * iEoC3WJ6Vh8MPez5cqo.DataSource. CollectDiagnostics fills a list of Logging.LogEntry rows and
 * returns false when the file's expected XML structure is missing or reading it throws; a file
 * that does not exist still yields true. RefreshStatusAsync and LoadDetailsAsync both bind that
 * list, and the first also assigns w4gAemTeX to each row.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace BatchProcessing {
    public partial class BatchRunnerPanel : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Code after the await resumes on the UI context, so restoring the cursor and button there
        /// touches the controls from their own thread. The button stays disabled for the whole
        /// test, so a second click cannot start an overlapping download into the same temporary
        /// file.
        /// </summary>
        async private void StartSpeedTest() {
            this.Cursor = Cursors.WaitCursor;
            this.simpleButton1.Enabled = false;
            Logging.LogEntry tt = await Task.Run(() => this.MeasureDownloadSpeed());
            this.Cursor = Cursors.Default;
            this.simpleButton1.Enabled = true;
            // Shows s9yhK5t1M of the returned entry. MeasureDownloadSpeed assigns an entry on both
            // the success and the exception path, so tt is set whenever the method returns.
            DevExpress.XtraEditors.XtraMessageBox.Show(this, tt.s9yhK5t1M, Resources2.StringTable.DecodeString(1108476));
        }

        /// <summary>
        /// Downloads from a fixed URL into a file in the local application-data folder and times
        /// the transfer. It returns a LogEntry holding either the formatted speed or the exception
        /// message, and afterwards deletes the downloaded file if it exists.
        /// </summary>
        private Logging.LogEntry MeasureDownloadSpeed() {
            Uri jsonUrl = new Uri(Resources2.StringTable.DecodeString(1155794));
            string speedtestFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Resources2.StringTable.DecodeString(1155950);

            Logging.LogEntry result;
            try {
                // When caseSensitive is set, this asks the default proxy for the URL's proxy and
                // assigns the process's default network credentials to it. The proxy object is
                // process-wide, so later WebRequest-based calls that use DefaultWebProxy also see
                // these credentials.
                if (this.caseSensitive) {
                    WebRequest.DefaultWebProxy.GetProxy(jsonUrl);
                    WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                }
                using (WebClient webClient = new WebClient()) {
                    // The stopwatch times only DownloadFile, so the measurement includes
                    // connection setup and the disk write but not the FileInfo read below.
                    Stopwatch stopwatch = new Stopwatch();
                    stopwatch.Start();
                    webClient.DownloadFile(jsonUrl, speedtestFile);
                    stopwatch.Stop();
                    // Clamping to 1 ms keeps the division below from dividing by zero when a
                    // download finishes in under a millisecond.
                    long msec = Math.Max(1, stopwatch.ElapsedMilliseconds);
                    // The integer steps run as follows: bytes*8/ms gives bits per ms, *1000 gives
                    // bits per second, /8 gives bytes per second and /1024 gives KiB per second.
                    // For example, 2,000,000 bytes in 1000 ms gives 16,000, then 16,000,000, then
                    // 2,000,000, then 1953. Every division truncates, so 100 bytes in 1000 ms
                    // gives 800/1000 = 0 and a final result of 0.
                    long speed = ((new FileInfo(speedtestFile).Length * 8 / msec) * 1000 / 8) / 1024;
                    result = new Logging.LogEntry(Resources2.StringTable.DecodeString(1155980), string.Format(Resources2.StringTable.DecodeString(1156012), speed));
                }
            } catch (Exception exc) {
                // Any failure, whether from the proxy, the network or the file, becomes an entry
                // carrying the exception message, so the caller always has something to display.
                result = new Logging.LogEntry(Resources2.StringTable.DecodeString(1156034), exc.Message);
            }

            // This runs after both outcomes, so a partial file left by a failed transfer is
            // removed as well.
            if (File.Exists(speedtestFile)) {
                File.Delete(speedtestFile);
            }

            return result;
        }

        /// <summary>
        /// Re-reads the diagnostics and binds them to the grid, with simpleButton2 and
        /// tableLayoutPanel1 disabled while the scan runs.
        /// </summary>
        async private void RefreshStatusAsync() {
            this.simpleButton2.Enabled = false;
            this.tableLayoutPanel1.Enabled = false;
            List<Logging.LogEntry> list = new List<Logging.LogEntry>();
            // The lambda writes the out parameter into the captured variable, so list ends up as
            // the list CollectDiagnostics built. The initial empty list only keeps the variable
            // definitely assigned for the reads after the await.
            bool b = await Task.Run(() => this.CollectDiagnostics(out list));
            if (b) {
                // i runs one ahead of the foreach position, so list[i - 1] is always the same
                // element as t.
                int i = 1;
                foreach (var t in list) {
                    // Matching uses the lowercased text of s9yhK5t1M and tests the first table
                    // string before the second. Text containing both strings gets 2, text
                    // containing only the second gets 4, and everything else is reset to 0.
                    if (t.s9yhK5t1M.ToLower().Contains(Resources2.StringTable.DecodeString(1122864))) {
                        list[i - 1].w4gAemTeX = 2;
                    } else {
                        if (t.s9yhK5t1M.ToLower().Contains(Resources2.StringTable.DecodeString(1122774))) {
                            list[i - 1].w4gAemTeX = 4;
                        } else {
                            list[i - 1].w4gAemTeX = 0;
                        }
                    }
                    ++i;
                }
            } else {
                // On failure the rows already gathered are kept and this row, built with 2 as its
                // third argument, is appended. The classification pass is skipped, so earlier rows
                // keep whatever value their constructor set.
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1123034), Resources2.StringTable.DecodeString(1123098), 2));
            }
            // The grid is bound in both cases, so it shows partial results after a failure.
            this.iEoC3WJ6Vh8MPez5cqo.DataSource = list;
            this.simpleButton2.Enabled = true;
            this.tableLayoutPanel1.Enabled = true;
        }

        /// <summary>
        /// Performs the same collection as RefreshStatusAsync but without the per-row w4gAemTeX
        /// pass, and shows a wait cursor instead of disabling tableLayoutPanel1.
        /// </summary>
        async private void LoadDetailsAsync() {
            this.Cursor = Cursors.WaitCursor;
            this.simpleButton2.Enabled = false;
            List<Logging.LogEntry> list = new List<Logging.LogEntry>();
            bool b = await Task.Run(() => this.CollectDiagnostics(out list));
            if (!b) {
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1123144), Resources2.StringTable.DecodeString(1123208), 2));
            }
            this.iEoC3WJ6Vh8MPez5cqo.DataSource = list;
            this.simpleButton2.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        async private void SaveReportAsync() {
            this.simpleButton3.Enabled = false;
            // The texts of textEdit1 and textEdit2 plus two table strings go to a9yCmExVj off the
            // UI thread. A null or empty return is treated as failure.
            string token = await Task.Run(() => this.a9yCmExVj(this.textEdit1.Text, this.textEdit2.Text, Resources2.StringTable.DecodeString(1123320), Resources2.StringTable.DecodeString(1123336)));
            this.simpleButton3.Enabled = true;
            if (string.IsNullOrEmpty(token)) {
                string s = string.Empty;
                // The null-conditional lets CNRzZ1new be null; when gxE is non-empty, it is added
                // on its own line under the error text.
                if (!string.IsNullOrEmpty(CNRzZ1new?.gxE)) {
                    s = System.Environment.NewLine + CNRzZ1new.gxE;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Resources2.StringTable.DecodeString(1123392) + s, Resources2.StringTable.DecodeString(1123472));
            } else {
                // On success the memo's previous text is replaced by Resources2.gyt followed
                // directly by the returned token.
                this.memoEdit1.Text = Resources2.gyt + token;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Resources2.StringTable.DecodeString(1123488), Resources2.StringTable.DecodeString(1123508));
            }
        }

        async private void ExportReportAsync() {
            this.simpleButton5.Enabled = false;
            // gxj receives the same two editor texts, two table strings and
            // comboBoxEdit1.SelectedText. Its bool result picks the success or the error message,
            // and the error message is extended by CNRzZ1new.gxE in the same way as in
            // SaveReportAsync.
            bool b = await Task.Run(() => this.gxj(this.textEdit1.Text, this.textEdit2.Text, Resources2.StringTable.DecodeString(1123560), Resources2.StringTable.DecodeString(1123576), this.comboBoxEdit1.SelectedText));
            this.simpleButton5.Enabled = true;
            if (b) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Resources2.StringTable.DecodeString(1123592), Resources2.StringTable.DecodeString(1123636));
            } else {
                string s = string.Empty;
                if (!string.IsNullOrEmpty(CNRzZ1new?.gxE)) {
                    s = System.Environment.NewLine + CNRzZ1new.gxE;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Resources2.StringTable.DecodeString(1123668) + s, Resources2.StringTable.DecodeString(1123728));
            }
        }

        private bool CollectDiagnostics(out List<Logging.LogEntry> list) {
            bool result = true;
            list = new List<Logging.LogEntry>();

            // The path is the common application-data folder followed directly by two table
            // strings, GetSubtitle() and a final table string. These parts are concatenated
            // without Path.Combine, so any separators must come from those strings.
            string alarmCfg = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                + Resources2.StringTable.DecodeString(1156070) + Resources2.StringTable.DecodeString(1156144)
                + GetSubtitle() + Resources2.StringTable.DecodeString(1156172);
            list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156184), alarmCfg));

            // When the file is absent, only the path and existence rows are produced and result
            // stays true.
            bool bAlarmCfg = File.Exists(alarmCfg);
            list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156230), bAlarmCfg ? Resources2.StringTable.DecodeString(1156264) : Resources2.StringTable.DecodeString(1156256)));
            if (bAlarmCfg) {
                FileInfo info = new FileInfo(alarmCfg);
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156274), string.Format(Resources2.StringTable.DecodeString(1156286), info.Length)));
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156308), info.CreationTime.ToString()));
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156338), info.LastWriteTime.ToString()));
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156372), info.IsReadOnly ? Resources2.StringTable.DecodeString(1156402) : Resources2.StringTable.DecodeString(1156394)));
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156412)));
                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156418), Resources2.StringTable.DecodeString(1156470)));

                try {
                    // FileShare.ReadWrite lets the open succeed even while another handle has the
                    // file open for writing. The nested usings close the reader and the stream on
                    // every exit, including the early returns below.
                    using (FileStream fs = new FileStream(alarmCfg, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                        using (StreamReader reader = new StreamReader(fs)) {
                            int nMultiDepl = 0;
                            // XElement.Load throws on malformed XML. That error, like any read
                            // error, lands in the catch at the bottom, which adds the message as a
                            // row and returns false.
                            XElement root = XElement.Load(reader);
                            // Without this element the method adds one error row and returns false
                            // immediately, skipping every later section.
                            XElement setxml = root.Element(Resources2.StringTable.DecodeString(1156476));
                            if (setxml != null) {
                                XElement encelem = setxml.Element(Resources2.StringTable.DecodeString(1156502));
                                // Each optional child of the settings element gets a row. A
                                // missing child shows a fixed placeholder instead of a value and
                                // does not affect the result.
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156528), encelem == null ? Resources2.StringTable.DecodeString(1156556) : encelem.Value));
                                XElement proxyelem = setxml.Element(Resources2.StringTable.DecodeString(1156562));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156586), proxyelem == null ? Resources2.StringTable.DecodeString(1156612) : proxyelem.Value));
                                XElement auelem = setxml.Element(Resources2.StringTable.DecodeString(1156618));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156642), auelem == null ? Resources2.StringTable.DecodeString(1156668) : auelem.Value));
                                XElement urlelem = setxml.Element(Resources2.StringTable.DecodeString(1156674));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156696), urlelem == null ? Resources2.StringTable.DecodeString(1156720) : urlelem.Value));
                                XElement areaelem = setxml.Element(Resources2.StringTable.DecodeString(1156726));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156754), areaelem == null ? Resources2.StringTable.DecodeString(1156784) : areaelem.Value));
                                XElement prdelem = setxml.Element(Resources2.StringTable.DecodeString(1156790));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156822), prdelem == null ? Resources2.StringTable.DecodeString(1156856) : prdelem.Value));
                                XElement elem7 = setxml.Element(Resources2.StringTable.DecodeString(1156862));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156886), elem7 == null ? Resources2.StringTable.DecodeString(1156912) : elem7.Value));
                                XElement elem8 = setxml.Element(Resources2.StringTable.DecodeString(1156918));
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1156950), elem8 == null ? Resources2.StringTable.DecodeString(1156984) : elem8.Value));
                                XElement mdelem = setxml.Element(Resources2.StringTable.DecodeString(1156990));
                                if (mdelem != null) {
                                    // Convert.ToInt32 throws on a non-numeric value, which ends
                                    // parsing through the catch with a false result. The row is
                                    // added only after the conversion succeeds.
                                    nMultiDepl = System.Convert.ToInt32(mdelem.Value);
                                    list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157016), mdelem.Value));
                                } else {
                                    // A missing element is marked with -1 so that the check after
                                    // this block reports it; no row is added for it here.
                                    nMultiDepl = -1;
                                }
                                XElement objelem = setxml.Element(Resources2.StringTable.DecodeString(1157044));
                                // This row is added whatever nMultiDepl holds, so it appears even
                                // when the check below fails.
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157068), objelem == null ? Resources2.StringTable.DecodeString(1157094) : objelem.Value));
                            } else {
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157100), Resources2.StringTable.DecodeString(1157148)));
                                return false;
                            }
                            // There are three cases. A negative value (element absent) adds an
                            // error row and returns false. Zero stops here with result still true.
                            // A positive value goes on to list the entries of a second child of
                            // the root.
                            if (nMultiDepl < 0) {
                                list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157204), Resources2.StringTable.DecodeString(1157252)));
                                return false;
                            } else {
                                if (nMultiDepl > 0) {
                                    XElement encsxml = root.Element(Resources2.StringTable.DecodeString(1157320));
                                    if (encsxml != null) {
                                        // Only direct children with the given name are taken, and
                                        // ToArray materializes them so the count can be checked
                                        // before iterating.
                                        var s = from elem in encsxml.Elements(Resources2.StringTable.DecodeString(1157334)) select elem;
                                        XElement[] sa = s.ToArray();
                                        if (sa.Length > 0) {
                                            // Maps selected num values to labels that are appended
                                            // to that entry's num row.
                                            Dictionary<int, string> dict = new Dictionary<int, string>() {
                                            { 0, Resources2.StringTable.DecodeString(1157346) },
                                            { 1, Resources2.StringTable.DecodeString(1157358) },
                                            { 5, Resources2.StringTable.DecodeString(1157376) },
                                            { 6, Resources2.StringTable.DecodeString(1157408) },
                                            { 9, Resources2.StringTable.DecodeString(1157456) },
                                            { 12, Resources2.StringTable.DecodeString(1157488) },
                                            { 20, Resources2.StringTable.DecodeString(1157540) },
                                            { 22, Resources2.StringTable.DecodeString(1157576) },
                                            { 23, Resources2.StringTable.DecodeString(1157620) },
                                            { 24, Resources2.StringTable.DecodeString(1157662) },
                                            { 99, Resources2.StringTable.DecodeString(1157692) }
                                        };
                                            // This row shows nMultiDepl as read from the settings
                                            // element, not the number of elements found.
                                            list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157728), nMultiDepl.ToString()));
                                            // index counts only the elements that produce a block,
                                            // so skipped elements leave no gap; nums of 3, 1 and 4
                                            // give blocks numbered 1 and 2.
                                            int index = 1;
                                            foreach (XElement xe in sa) {
                                                XElement numxml = xe.Element(Resources2.StringTable.DecodeString(1157756));
                                                if (numxml != null) {
                                                    // A non-numeric num throws and ends the whole scan
                                                    // through the catch, keeping the rows added so far.
                                                    int num = System.Convert.ToInt32(numxml.Value);
                                                    string s0 = Resources2.StringTable.DecodeString(1157780);
                                                    // An element whose num is 1 or less adds no rows and
                                                    // does not advance index.
                                                    if (num > 1) {
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157810), index.ToString()));
                                                        XElement fixml = xe.Element(Resources2.StringTable.DecodeString(1157822));
                                                        // Each of these children is optional; a missing one
                                                        // shows s0 in place of its value.
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157838), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1157854));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157878), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1157904));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157928), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1157954));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1157974), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1157994));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158014), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1158052));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158084), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1158118));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158148), fixml == null ? s0 : fixml.Value));
                                                        string s1 = string.Empty;
                                                        // TryGetValue leaves s1 null on a miss, and
                                                        // concatenating null adds nothing. So num 5 shows
                                                        // "5" followed by its label wrapped between two
                                                        // table strings, while num 7 shows just "7".
                                                        if (dict.TryGetValue(num, out s1)) {
                                                            s1 = Resources2.StringTable.DecodeString(1158196) + s1 + Resources2.StringTable.DecodeString(1158204);
                                                        }
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158210), num.ToString() + s1));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1158236));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158266), fixml == null ? s0 : fixml.Value));
                                                        fixml = xe.Element(Resources2.StringTable.DecodeString(1158298));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158326), fixml == null ? s0 : fixml.Value));
                                                        // Two fixed rows close each element's block.
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158356), Resources2.StringTable.DecodeString(1158380)));
                                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158404), Resources2.StringTable.DecodeString(1158422)));
                                                        index++;
                                                    }
                                                } else {
                                                    // A missing num is reported and makes the result
                                                    // false, but the loop continues with the remaining
                                                    // elements.
                                                    list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158428), Resources2.StringTable.DecodeString(1158476)));
                                                    result = false;
                                                }
                                            }
                                        } else {
                                            // A section with no matching entries is reported with
                                            // an error row and a false result, and all rows
                                            // gathered so far are kept.
                                            list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158532), Resources2.StringTable.DecodeString(1158580)));
                                            result = false;
                                        }
                                    } else {
                                        list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158648), Resources2.StringTable.DecodeString(1158696)));
                                        result = false;
                                    }
                                }
                            }
                        }
                    }
                } catch (Exception exc) {
                    // This catches failures from opening, parsing and converting. Rows added
                    // before the failure stay in the list.
                    list.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1158768), exc.Message));
                    result = false;
                }
            }

            // The method reaches here with true in three cases: the file is absent, nMultiDepl is
            // 0, or every listed element had a num child.
            return result;
        }

        /// <summary>
        /// Passes the two editor texts, plus the same table string used as the last argument in
        /// SaveReportAsync, to Dj0xp2AM0MbahDlJVlg. A null or empty result shows a message and
        /// leaves the combo box untouched.
        /// </summary>
        async private void ShowResultsAsync() {
            this.simpleButton4.Enabled = false;
            string s = await Task.Run(() => this.Dj0xp2AM0MbahDlJVlg(this.textEdit1.Text, this.textEdit2.Text, Resources2.StringTable.DecodeString(1123336)));
            this.simpleButton4.Enabled = true;
            if (string.IsNullOrEmpty(s)) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Resources2.StringTable.DecodeString(1126396), Resources2.StringTable.DecodeString(1126476));
                return;
            }
            // Only a non-empty result reaches comboBoxEdit1.DoMaskControlValueChanged.
            this.comboBoxEdit1.DoMaskControlValueChanged(s);
        }
    }
}
