/*
 * Runs a set of diagnostic checks for BatchRunnerPanel. Each Collect method finds its CheckItem in
 * checkItems by a decoded name and marks it Running. It then adds LogEntry rows, stores the
 * elapsed time and sets a Passed or Failed state, while its own panel state field moves from
 * Running to Completed. CollectOsInfo stores in caseSensitive whether the proxy check saw a proxy,
 * and CollectRuntimeInfo reads that field to choose a proxied or direct fetch, so the OS check
 * must run first for the fetch to follow the current proxy result. Exceptions raised inside a
 * check's try block become a log entry instead of propagating.
 */
namespace BatchProcessing
{
    using DevExpress.XtraEditors;
    using MelvaRa.Tools;
    using Jobs;
    using COke7SGdwSVirep3bNp = Jobs.CheckItem;
    using Localization3;
    using Logging;
    using DiagnosticStates;
    using Resources2;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using WebFetch;

    public partial class BatchRunnerPanel : XtraUserControl
    {
#pragma warning disable CA1810 // Initialize reference type static fields inline
        /// <summary>
        /// Sets lineSeparator once for the type to the platform newline; CollectRuntimeInfo uses it
        /// when it replaces a decoded token inside fetch error text.
        /// </summary>
        static BatchRunnerPanel()
        {
            lineSeparator = Environment.NewLine;
        }
#pragma warning restore CA1810 // Initialize reference type static fields inline

        /// <summary>
        /// Starts an external process, reads the file it leaves behind into configText, and times
        /// two check items together; only the Running mark and the elapsed time are applied to
        /// those items here, no Passed or Failed state.
        /// </summary>
        private void RunDxDiag()
        {
            var progressInfoBase = default(COke7SGdwSVirep3bNp);
            var progressInfoBase2 = default(COke7SGdwSVirep3bNp);

            // dxDiagState is reset to Completed in the finally block, so once the try block is
            // entered it ends Completed even when the process start or file access throws.
            dxDiagState = ReportHolder.PanelState.Running;

            var startTime = DateTime.Now;

            // SingleOrDefault yields null when no item has this name, which the null-conditional
            // calls tolerate, but it throws InvalidOperationException when two items share the
            // name; that happens before the try block and is not caught in this method.
            progressInfoBase = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1170298));
            progressInfoBase?.f2YSu4UnY(ReportHolder.CheckState2.Running);

            progressInfoBase2 = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1170324));
            progressInfoBase2?.f2YSu4UnY(ReportHolder.CheckState2.Running);

            try
            {
                // pendingTitle is a directory from AppPaths plus a decoded file name; it is passed
                // to the process after a decoded argument prefix, and the same path is read back
                // after the process exits.
                pendingTitle = AppPaths.aRPQJQGSn() + StringTable.DecodeString(1170344);
                var arguments = StringTable.DecodeString(1170368) + pendingTitle;

                // Process.Start can return null when no new process is started, and then
                // configText keeps its previous value; otherwise WaitForExit blocks the calling
                // thread until the process ends.
                Process process = Process.Start(StringTable.DecodeString(1170378), arguments);
                if (process != null)
                {
                    process.WaitForExit();

                    // Datei einlesen
                    if (File.Exists(pendingTitle))
                    {
                        // The file is deleted right after reading so a later run cannot read this
                        // report again; if the file never appears, configText keeps its previous
                        // value.
                        configText = File.ReadAllText(pendingTitle);
                        File.Delete(pendingTitle);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception configText holds a formatted error text built from the
                // exception message in place of the report.
                configText = string.Format(StringTable.DecodeString(1170402), ex.Message);
            }
            finally
            {
                dxDiagState = ReportHolder.PanelState.Completed;

                // Both items receive the same span measured from startTime, even after an
                // exception; unlike the Collect methods, no 1 ms floor is applied here.
                progressInfoBase?.ubYlkdmD2(DateTime.Now.Subtract(startTime));
                progressInfoBase2?.ubYlkdmD2(DateTime.Now.Subtract(startTime));
            }
        }

        /// <summary>
        /// Checks proxy use and proxy status and records two entries. If the check item is missing,
        /// the method returns early and osInfoState stays Running.
        /// </summary>
        private void CollectOsInfo()
        {
            COke7SGdwSVirep3bNp progressInfoBase;
            var result = ReportHolder.CheckState2.Passed;
            var state = ReportHolder.PanelState.Running;

            osInfoState = state;

            progressInfoBase = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1170428));
            if (progressInfoBase == null)
            {
                return;
            }

            progressInfoBase.f2YSu4UnY(ReportHolder.CheckState2.Running);

            var startTime = DateTime.Now;

            try
            {
                // The ProxyCheck is built from GetStatusMessage(); its GetUsesProxy result is kept
                // in caseSensitive, which CollectRuntimeInfo later reads to pick its fetch path.
                var proxyCheck = new WebRequestHelper.ProxyCheck(GetStatusMessage());
                caseSensitive = proxyCheck.GetUsesProxy();

                // Status values above 1 choose the first decoded label, and values of 1 or below
                // choose the second: a status whose int value is 2 gets the first, 1 gets the
                // second.
                var str = (int)proxyCheck.GetStatus() > 1
                    ? StringTable.DecodeString(1170482)
                    : StringTable.DecodeString(1170440);

                // DescribeResult turns the same status into the text logged next to that label.
                var str2 = DescribeResult(proxyCheck.GetStatus());

                // The first entry reports proxy use with one of two decoded texts; GetUsesProxy is
                // called again here instead of reading caseSensitive.
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        string.Empty,
                        StringTable.DecodeString(1170522),
                        StringTable.DecodeString(1170564),
                        (proxyCheck.GetUsesProxy() ? StringTable.DecodeString(1170606) : StringTable.DecodeString(1170570))));

                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        string.Empty,
                        str,
                        StringTable.DecodeString(1170628),
                        str2));
            }
            catch (Exception ex)
            {
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        string.Empty,
                        StringTable.DecodeString(1170634),
                        StringTable.DecodeString(1170670),
                        ex.Message));

                // result starts as Passed and is lowered only here, so a ProxyCheck that completes
                // counts as passed whatever status it reports.
                result = ReportHolder.CheckState2.Failed;
            }

            // Durations under 1 ms are raised to 1 ms before being handed to ubYlkdmD2: 0.3 ms
            // becomes 1 ms, while 42 ms passes through unchanged. Every Collect method applies the
            // same floor.
            var duration = DateTime.Now.Subtract(startTime);
            progressInfoBase.ubYlkdmD2(
                duration.TotalMilliseconds < 1
                    ? TimeSpan.FromMilliseconds(1)
                    : duration);

            // Whether or not the try block failed, the result state is set first, then
            // cdNyTNYLP(true), then osInfoState becomes Completed.
            progressInfoBase.f2YSu4UnY(result);
            progressInfoBase.cdNyTNYLP(true);
            osInfoState = ReportHolder.PanelState.Completed;
        }

        /// <summary>
        /// Fetches a target named by a decoded string and logs the outcome, response text, status
        /// code and any error text. checkPassed and result follow the fetch's return value. If the
        /// check item is missing, componentState stays Running.
        /// </summary>
        private void CollectRuntimeInfo()
        {
            COke7SGdwSVirep3bNp progressInfoBase;
            var result = ReportHolder.CheckState2.Passed;
            var state = ReportHolder.PanelState.Running;

            var filenameSheet = StringTable.DecodeString(1170676);

            componentState = state;

            progressInfoBase = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1170716));
            if (progressInfoBase == null)
            {
                return;
            }

            progressInfoBase.f2YSu4UnY(ReportHolder.CheckState2.Running);

            string responseText;
            string errorText;
            string extraText;
            int statusCode;

            var startTime = DateTime.Now;

            try
            {
                // caseSensitive holds the proxy result written by CollectOsInfo; if that method
                // has not run yet, whatever value the field already holds decides the path.
                if (caseSensitive)
                {
                    // Both fetch helpers fill the same out values and return the success flag kept
                    // in checkPassed; the entry below then picks one of two decoded texts from it.
                    checkPassed = WebRequestHelper.FetchPageViaProxy(filenameSheet,
                                                  StringTable.DecodeString(1170752),
                                                  StringTable.DecodeString(1170786),
                                                  StringTable.DecodeString(1170808),
                                                  StringTable.DecodeString(1170824),
                                                  out responseText,
                                                  out errorText,
                                                  out extraText,
                                                  out statusCode);

                    progressInfoBase.dPQp1kZb5().Add(
                        new LogEntry(
                            StringTable.DecodeString(1170842),
                            checkPassed
                                ? StringTable.DecodeString(1170898)
                                : StringTable.DecodeString(1170886)));
                }
                else
                {
                    checkPassed = WebRequestHelper.FetchPage(filenameSheet,
                                                                                 StringTable.DecodeString(1170906),
                                                                                 StringTable.DecodeString(1170940),
                                                                                 StringTable.DecodeString(1170962),
                                                                                 StringTable.DecodeString(1170978),
                                                                                 out responseText,
                                                                                 out errorText,
                                                                                 out extraText,
                                                                                 out statusCode);

                    progressInfoBase.dPQp1kZb5().Add(
                        new LogEntry(
                            StringTable.DecodeString(1170996),
                            checkPassed
                                ? StringTable.DecodeString(1171032)
                                : StringTable.DecodeString(1171020)));
                }

                // These entries are added whichever path ran: a fixed header, the raw response
                // text, and the numeric status code converted to a string.
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                            StringTable.DecodeString(1171040),
                            StringTable.DecodeString(1171086)));

                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                            StringTable.DecodeString(1171108),
                            responseText));

                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                             StringTable.DecodeString(1171154),
                            statusCode.ToString()));

                // A blank error text gets one entry describing the status code. Otherwise the same
                // description goes under a different label, followed by the error text with a
                // decoded token replaced by lineSeparator.
                if (string.IsNullOrWhiteSpace(errorText))
                {
                    progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                            StringTable.DecodeString(1171178),
                            DescribeErrorCode(statusCode)));
                }
                else
                {
                    progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                            StringTable.DecodeString(1171210),
                            DescribeErrorCode(statusCode)));

                    progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                            StringTable.DecodeString(1171258),
                            errorText.Replace(StringTable.DecodeString(1171304), lineSeparator)));
                }

                // tQY6dcucE() supplies one more entry appended after the fetch details.
                progressInfoBase.dPQp1kZb5().Add(tQY6dcucE());

                // A fetch that returns false marks the check Failed, although all the details
                // above were still logged.
                if (!checkPassed)
                {
                    result = ReportHolder.CheckState2.Failed;
                }
            }
            catch (Exception ex)
            {
                // An exception adds one entry with its message; entries added before the throw
                // stay in the list.
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        StringTable.DecodeString(1171310),
                        ex.Message));

                result = ReportHolder.CheckState2.Failed;
            }

            var duration = DateTime.Now.Subtract(startTime);
            progressInfoBase.ubYlkdmD2(
                duration.TotalMilliseconds < 1
                    ? TimeSpan.FromMilliseconds(1)
                    : duration);

            progressInfoBase.f2YSu4UnY(result);
            progressInfoBase.cdNyTNYLP(true);
            componentState = ReportHolder.PanelState.Completed;
        }

        /// <summary>
        /// Reads the file version of executableName under defaultFooter and logs it with a date
        /// derived from it and the days since that date. It also logs a registry value, a status
        /// read from XML, the defaultFooter value and values read from a file under
        /// AppPaths.SSZkp8yu3(). If the check item is missing, NdEhilNN47 stays Running.
        /// </summary>
        private void CollectVersionInfo()
        {
            COke7SGdwSVirep3bNp progressInfoBase;
            var result = ReportHolder.CheckState2.Passed;
            var state = ReportHolder.PanelState.Running;

            NdEhilNN47 = state;

            progressInfoBase = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1171346));
            if (progressInfoBase == null)
            {
                return;
            }

            progressInfoBase.f2YSu4UnY(ReportHolder.CheckState2.Running);

            var startTime = DateTime.Now;

            try
            {
                // When defaultFooter is blank nothing is logged and result stays Passed, so the
                // check ends as passed without entries from this method.
                if (!string.IsNullOrWhiteSpace(defaultFooter))
                {
                    // filename is built by plain string concatenation, with no separator added
                    // between the two parts.
                    var filename = defaultFooter + executableName;
                    if (File.Exists(filename))
                    {
                        // Versionsnummer einlesen
                        var versionInfo = FileVersionInfo.GetVersionInfo(filename);
                        var fileVersion = versionInfo.FileVersion;

                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171356),
                                fileVersion));

                        // ParseVersionDate derives a date from the version string; the date is
                        // logged with a decoded format and then passed to CountDaysSince.
                        var datInstalled = ParseVersionDate(fileVersion);
                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171376),
                                datInstalled.ToString(StringTable.DecodeString(1171400))));

                        // val picks the suffix: exactly 1 takes one decoded word, and any other
                        // count, such as 0 or 12, takes the other.
                        var val = CountDaysSince(datInstalled);
                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171430),
                                val.ToString() + (val == 1
                                                      ? StringTable.DecodeString(1171466)
                                                      : StringTable.DecodeString(1171452))));


                        // A null registry result is shown as a decoded fallback text; any other
                        // value is logged through ToString.
                        var canInterruptOnDialog = ReadRegistryValue(defaultTitle + StringTable.DecodeString(1171478),
                                                  StringTable.DecodeString(1171500));

                        var str = canInterruptOnDialog == null
                                       ? StringTable.DecodeString(1171518)
                                       : canInterruptOnDialog.ToString();

                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171536),
                                str));

                        var versionCloud = ReadStatusFromXml();
                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171568),
                                versionCloud));

                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171588),
                                defaultFooter));
                        
                        var tmpfile = AppPaths.SSZkp8yu3() + StringTable.DecodeString(1171650);
                        // A missing file logs the formatted path and fails the check, but the
                        // version, registry and XML entries already added remain.
                        if (File.Exists(tmpfile))
                        {
                            progressInfoBase.dPQp1kZb5().Add(
                                new LogEntry(
                                    StringTable.DecodeString(1171668),
                                    ReadPrefixedValues(tmpfile)));
                        }
                        else
                        {
                            progressInfoBase.dPQp1kZb5().Add(
                               new LogEntry(
                                   StringTable.DecodeString(1171708),
                                   string.Format(StringTable.DecodeString(1171748), tmpfile)));

                            result = ReportHolder.CheckState2.Failed;
                        }
                    }
                    else
                    {
                        // A missing executable fails the check, and the formatted full path is the
                        // only entry added by the try block.
                        progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171808),
                                string.Format(StringTable.DecodeString(1171856), filename)));

                        result = ReportHolder.CheckState2.Failed;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any read above adds its message, keeps earlier entries, and
                // fails the check.
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        StringTable.DecodeString(1171922),
                        ex.Message));

                result = ReportHolder.CheckState2.Failed;
            }

            var duration = DateTime.Now.Subtract(startTime);
            progressInfoBase.ubYlkdmD2(
                duration.TotalMilliseconds < 1
                    ? TimeSpan.FromMilliseconds(1)
                    : duration);

            progressInfoBase.f2YSu4UnY(result);
            progressInfoBase.cdNyTNYLP(true);
            NdEhilNN47 = ReportHolder.PanelState.Completed;
        }

        /// <summary>
        /// Loads the registration record from the XML file at GetTaskName() and logs its fields as
        /// separate entries; a missing file logs a decoded notice and fails the check. If the check
        /// item is missing, quinaryBadge stays Running.
        /// </summary>
        private void CollectUserInfo()
        {
            COke7SGdwSVirep3bNp progressInfoBase;
            var result = ReportHolder.CheckState2.Passed;
            var state = ReportHolder.PanelState.Running;

            quinaryBadge = state;

            progressInfoBase = checkItems.SingleOrDefault(item => item.Name == StringTable.DecodeString(1171934));
            if (progressInfoBase == null)
            {
                return;
            }

            progressInfoBase.f2YSu4UnY(ReportHolder.CheckState2.Running);

            var startTime = DateTime.Now;

            try
            {
                // GetTaskName() is called once for the existence check and again for loading, so
                // both calls must return the same path.
                if(File.Exists(GetTaskName()))
                {
                    // An exception from LoadFromXml or from formatting the fields lands in the
                    // catch below and fails the check.
                    var rud = RegisterUserData.LoadFromXml(GetTaskName());

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1171970),
                                string.Format(StringTable.DecodeString(1171982), rud.Vorname, rud.Nachname)));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172000),
                                rud.Homepage));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172020),
                                rud.Firma));

                    // Two field pairs are each joined into one entry through a decoded format
                    // string; the other fields are logged as they stand.
                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172032),
                                string.Format(StringTable.DecodeString(1172050), rud.Strasse, rud.StrasseNr)));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172068),
                                string.Format(StringTable.DecodeString(1172090), rud.Plz, rud.Ort)));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172108),
                                rud.Telefon));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172122),
                                rud.Fax));

                    progressInfoBase.dPQp1kZb5().Add(
                            new LogEntry(
                                StringTable.DecodeString(1172132),
                                rud.Email));
                }
                else
                {
                    progressInfoBase.dPQp1kZb5().Add(
                           new LogEntry(
                               StringTable.DecodeString(1172146),
                               StringTable.DecodeString(1172184)));

                    result = ReportHolder.CheckState2.Failed;
                }
            }
            catch (Exception ex)
            {
                progressInfoBase.dPQp1kZb5().Add(
                    new LogEntry(
                        StringTable.DecodeString(1172216),
                        ex.Message));

                result = ReportHolder.CheckState2.Failed;
            }

            var duration = DateTime.Now.Subtract(startTime);
            progressInfoBase.ubYlkdmD2(
                duration.TotalMilliseconds < 1
                    ? TimeSpan.FromMilliseconds(1)
                    : duration);

            progressInfoBase.f2YSu4UnY(result);
            progressInfoBase.cdNyTNYLP(true);
            quinaryBadge = ReportHolder.PanelState.Completed;
        }
    }
}
