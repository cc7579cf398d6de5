/*
 * Runs a series of diagnostic checks on thread-pool tasks, each filling in one ProxyCheckReport
 * picked from the shared list by its Status and signalling progress through its own CheckState
 * handler field on AppSettings. Each runner follows the same pattern: set its handler to Running,
 * find its report, mark it Running, collect ProxyEntry rows inside a try block, turn any exception
 * into an entry and a Failed result, then record elapsed time, final mode and IsEnabled before
 * setting the handler to Finished. AppSettings also carries values between runners:
 * RunTimedChecksAsync stores proxy use through SetIsLocked, and RunRegistrationAsync reads it to
 * pick its download helper. RunExternalToolsAsync assigns a starting Timeout to the ReportTests
 * and Display reports, and their own runners add to it, so those two must start only after
 * FirstHandler is Finished. Because every method is async void, callers cannot await them and can
 * only track completion through the handler states.
 */
using App.Connectivity;
using App.Connectivity.Models;
using App.Connectivity.Probing;
using Configuration3;
using Maintenance;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CheckState = Records.DataContainer.CheckState;
using ProgressStep = Records.DataContainer.ProgressStep;
using ProxyStatus = Records.DataContainer.ProxyStatus;
using StringTable = ResourceStrings.StringTable;

namespace DiagnosticReports
{
	/// <summary>
	/// Has only static runners and no fields of its own; all shared state is in the AppSettings and
	/// report objects that callers pass in.
	/// </summary>
	internal class DiagnosticsRunner
	{
		/// <summary>
		/// Starts an external process whose argument points at a file path stored in settings,
		/// waits for the process to exit, then reads that file into the token and deletes it.
		/// Unlike the other runners, it does not return early for an empty list; the lookups just
		/// return null. SingleOrDefault throws if two reports share a Status, and these lookups sit
		/// outside the try, so each Status must appear at most once.
		/// </summary>
		internal static async void RunExternalToolsAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			await Task.Run(() =>
			{
				// Set before anything else so a watcher sees the tool as busy for the whole run,
				// including the lookups.
				infoParams.FirstHandler = CheckState.Running;
				DateTime now = DateTime.Now;
				ProxyCheckReport reportTest = tests.SingleOrDefault(t => t.Status == ProxyStatus.ReportTests);
				// The ReportTests and Display reports show as Running while the tool works; only
				// their own runners later set a final mode.
				if (reportTest != null) { reportTest.ProxyMode = ProgressStep.Running; }
				ProxyCheckReport displayTest = tests.SingleOrDefault(t => t.Status == ProxyStatus.Display);
				if (displayTest != null) { displayTest.ProxyMode = ProgressStep.Running; }
				try
				{
					// The path is stored through SetSecret so that the argument, the existence
					// check, the read and the delete below all use the same value. The fixed name
					// is appended directly, so GetPath must already end with a separator.
					infoParams.SetSecret(infoParams.GetPath() + StringTable.Get(44856));
					string scriptUri = StringTable.Get(44880) + infoParams.GetSecret();
					Process process = Process.Start(StringTable.Get(44890), scriptUri);
					// Process.Start can return null when no new process was started; then nothing
					// is read and the token keeps its earlier value. WaitForExit blocks this pool
					// thread until the tool exits, and if the tool left no file the token is not
					// set.
					if (process != null) { process.WaitForExit(); if (File.Exists(infoParams.GetSecret())) { infoParams.SetToken(File.ReadAllText(infoParams.GetSecret())); File.Delete(infoParams.GetSecret()); } }
				}
				catch (Exception ex)
				{
					// On failure the token holds formatted error text instead of file content, so
					// readers of the token cannot tell the two apart by type alone.
					infoParams.SetToken(string.Format(StringTable.Get(44914), ex.Message));
				}
				finally
				{
					// In finally, so the handler reaches Finished and the durations are recorded
					// even after an exception. Timeout is assigned here, not added, which sets the
					// base the later runners build on. For example, a 3 s tool run followed by a
					// 0.5 s ReportTests run shows 3.5 s.
					infoParams.FirstHandler = CheckState.Finished;
					if (reportTest != null) { reportTest.Timeout = DateTime.Now.Subtract(now); }
					if (displayTest != null) { displayTest.Timeout = DateTime.Now.Subtract(now); }
				}
			});
		}

		/// <summary>
		/// Probes the network through ProxyProbe and reports whether a proxy is used and how the
		/// result is described.
		/// </summary>
		internal static async void RunTimedChecksAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			// An empty list finishes the handler at once without starting a task, so a caller
			// polling the handler is not left waiting.
			if (tests.Count == 0) { infoParams.SecondHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.SecondHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.TimedCheck);
				// A list without a TimedCheck report also ends as Finished, with no entries and no
				// change to any report.
				if (test == null) { infoParams.SecondHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					// SetIsLocked stores the probe's proxy flag, and RunRegistrationAsync reads it
					// later, so this runner should finish first. If the constructor throws, the
					// flag keeps whatever value it had before.
					ProxyProbe probe = new ProxyProbe(infoParams.GetSuffix());
					infoParams.SetIsLocked(probe.UsesProxy);
					// The enum is compared as an int: any Result above 1 picks the first label,
					// and 0 or 1 picks the second. For example, a Result of 2 gives the first
					// label.
					string modeLabel = ((int)probe.Result > 1) ? StringTable.Get(45058) : StringTable.Get(45016);
					string description = probe.Describe(probe.Result);
					// Two rows are added: one states proxy use as one of two fixed texts, and the
					// next pairs the chosen label with the probe's description of its result.
					test.Entries.Add(new ProxyEntry(string.Empty, StringTable.Get(45098), StringTable.Get(45140), probe.UsesProxy ? StringTable.Get(45182) : StringTable.Get(45146)));
					test.Entries.Add(new ProxyEntry(string.Empty, modeLabel, StringTable.Get(45204), description));
				}
				catch (Exception ex)
				{
					// The exception message becomes the only detail row, and the check is marked
					// Failed.
					test.Entries.Add(new ProxyEntry(string.Empty, StringTable.Get(45210), StringTable.Get(45246), ex.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				// Durations under one millisecond are raised to exactly 1 ms. For example, 0.3 ms
				// is stored as 1 ms, so a finished check never reports zero time.
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				// Timeout and ProxyMode are set before IsEnabled and the Finished state, so the
				// report is complete once the handler says Finished.
				test.IsEnabled = true;
				infoParams.SecondHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Downloads a page from the server URL with one of two helpers, chosen by the proxy flag
		/// set earlier, and lists the page text, status code, error details and a download-speed
		/// row. The check passes only when the helper returns true.
		/// </summary>
		internal static async void RunRegistrationAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.ThirdHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.ThirdHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.Registration);
				if (test == null) { infoParams.ThirdHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				string pageText;
				string errorText;
				string detailText;
				int statusCode;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					// IsLocked holds the proxy flag from RunTimedChecksAsync; if that runner has
					// not run yet, this branch uses whatever value the settings object starts
					// with.
					if (infoParams.GetIsLocked())
					{
						// The helper's return value is stored through SetIsHidden and then read
						// back both for the row text and for the final result.
						infoParams.SetIsHidden(MaintenanceHelpers.DownloadPageText(infoParams.GetServerUrl(), StringTable.Get(45252), StringTable.Get(45286), StringTable.Get(45308), StringTable.Get(45324), out pageText, out errorText, out detailText, out statusCode));
						test.Entries.Add(new ProxyEntry(StringTable.Get(45342), infoParams.GetIsHidden() ? StringTable.Get(45398) : StringTable.Get(45386)));
					}
					else
					{
						infoParams.SetIsHidden(MaintenanceHelpers.FetchUrlContent(infoParams.GetServerUrl(), StringTable.Get(45406), StringTable.Get(45440), StringTable.Get(45462), StringTable.Get(45478), out pageText, out errorText, out detailText, out statusCode));
						test.Entries.Add(new ProxyEntry(StringTable.Get(45496), infoParams.GetIsHidden() ? StringTable.Get(45532) : StringTable.Get(45520)));
					}
					test.Entries.Add(new ProxyEntry(StringTable.Get(45540), StringTable.Get(45586)));
					test.Entries.Add(new ProxyEntry(StringTable.Get(45608), pageText));
					test.Entries.Add(new ProxyEntry(StringTable.Get(45654), statusCode.ToString()));
					// With blank error text only a status-message row is added; otherwise a
					// differently labelled status row and the error text follow, with a fixed
					// marker in the text replaced by line breaks.
					if (string.IsNullOrWhiteSpace(errorText))
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(45678), MaintenanceHelpers.GetErrorMessage(statusCode)));
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(45710), MaintenanceHelpers.GetErrorMessage(statusCode)));
						test.Entries.Add(new ProxyEntry(StringTable.Get(45758), errorText.Replace(StringTable.Get(45804), Environment.NewLine)));
					}
					// The speed measurement is added whether or not the download succeeded.
					test.Entries.Add(MaintenanceHelpers.MeasureDownloadSpeed(infoParams));
					// Only the helper's return value decides the result; the status code and error
					// text are reported but not checked here.
					if (!infoParams.GetIsHidden())
					{
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					// Rows added before the exception stay in the report ahead of this error row.
					test.Entries.Add(new ProxyEntry(StringTable.Get(45810), exception.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.ThirdHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Reads the version of a file under the configured address, derives a date and an age in
		/// days from it, and adds a registry value, a license message and a summary of a second
		/// file.
		/// </summary>
		internal static async void RunFileVersionAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.FourthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.FourthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.FileVersion);
				if (test == null) { infoParams.FourthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					// With a blank address none of the checks run, and the report ends Passed with
					// no entries.
					if (!string.IsNullOrWhiteSpace(infoParams.GetAddress()))
					{
						// The parts are joined without a separator, so the address must end with
						// one or the description must begin with one.
						string path = infoParams.GetAddress() + infoParams.GetDescription();
						if (File.Exists(path))
						{
							string fileVersion = FileVersionInfo.GetVersionInfo(path).FileVersion;
							test.Entries.Add(new ProxyEntry(StringTable.Get(45856), fileVersion));
							DateTime date = MaintenanceHelpers.ParseVersionDate(fileVersion);
							test.Entries.Add(new ProxyEntry(StringTable.Get(45876), date.ToString(StringTable.Get(45900))));
							int days = MaintenanceHelpers.GetDaysSince(date);
							// The day count gets one suffix when it is exactly 1 and another for
							// every other value. For example, 1 takes the first suffix and 0 or 5
							// take the second.
							test.Entries.Add(new ProxyEntry(StringTable.Get(45930), days.ToString() + ((days == 1) ? StringTable.Get(45966) : StringTable.Get(45952))));
							object registryValue = MaintenanceHelpers.GetRegistryValueOrNull(infoParams.GetNotes() + StringTable.Get(45978), StringTable.Get(46000));
							// A missing registry value is shown as a fixed fallback text instead
							// of failing the check.
							string key = (registryValue == null) ? StringTable.Get(46018) : registryValue.ToString();
							test.Entries.Add(new ProxyEntry(StringTable.Get(46036), key));
							string licenseMessage = MaintenanceHelpers.GetLicenseMessage(infoParams);
							test.Entries.Add(new ProxyEntry(StringTable.Get(46068), licenseMessage));
							test.Entries.Add(new ProxyEntry(StringTable.Get(46088), infoParams.GetAddress()));
							// The second file's path is built from GetPort plus a fixed name. If
							// that file is missing, the check fails, but the rows already added
							// stay.
							string path2 = infoParams.GetPort() + StringTable.Get(46150);
							if (File.Exists(path2))
							{
								test.Entries.Add(new ProxyEntry(StringTable.Get(46168), MaintenanceHelpers.BuildSummaryText(path2)));
							}
							else
							{
								test.Entries.Add(new ProxyEntry(StringTable.Get(46208), string.Format(StringTable.Get(46248), path2)));
								result = ProgressStep.Failed;
							}
						}
						else
						{
							// If the versioned file is missing, the error row includes the full
							// path that was tried, and nothing after it runs.
							test.Entries.Add(new ProxyEntry(StringTable.Get(46308), string.Format(StringTable.Get(46356), path)));
							result = ProgressStep.Failed;
						}
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(46422), exception.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.FourthHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Loads the registration data from an XML file at the settings prefix path and lists its
		/// contact fields as rows, combining name, street and postal fields in pairs through format
		/// strings.
		/// </summary>
		internal static async void RunUserDataAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.FifthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.FifthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.UserData);
				if (test == null) { infoParams.FifthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					// A missing file fails the check with a fixed message. A file that is present
					// but cannot be parsed ends in the catch instead.
					if (File.Exists(infoParams.GetPrefix()))
					{
						MelvaRa.Info.RegisterUserData registerUserData = MelvaRa.Info.RegisterUserData.LoadFromXml(infoParams.GetPrefix());
						test.Entries.Add(new ProxyEntry(StringTable.Get(46470), string.Format(StringTable.Get(46482), registerUserData.Vorname, registerUserData.Nachname)));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46500), registerUserData.Homepage));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46520), registerUserData.Firma));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46532), string.Format(StringTable.Get(46550), registerUserData.Strasse, registerUserData.StrasseNr)));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46568), string.Format(StringTable.Get(46590), registerUserData.Plz, registerUserData.Ort)));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46608), registerUserData.Telefon));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46622), registerUserData.Fax));
						test.Entries.Add(new ProxyEntry(StringTable.Get(46632), registerUserData.Email));
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(46646), StringTable.Get(46684)));
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(46716), exception.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.FifthHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Checks two installed files found through local-machine registry values, whether a
		/// service is running, and a log file under local app data. Each matching line in that log
		/// is listed and fails the check.
		/// </summary>
		internal static async void RunInstallationAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.SixthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.SixthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.Installation);
				if (test == null) { infoParams.SixthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					// If a registry value is missing and the helper returns null, File.Exists
					// returns false, so the not-found branch runs instead of an exception.
					string path = MaintenanceHelpers.ReadLocalMachineValue(StringTable.Get(46766), StringTable.Get(46838), StringTable.Get(46864));
					string path2 = MaintenanceHelpers.ReadLocalMachineValue(StringTable.Get(46926), StringTable.Get(46998), StringTable.Get(47024));
					if (File.Exists(path))
					{
						FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(path);
						test.Entries.Add(new ProxyEntry(StringTable.Get(47072), string.Format(StringTable.Get(47116), StringTable.Get(47156), versionInfo.FileVersion)));
						bool flag = MaintenanceHelpers.IsServiceRunning(StringTable.Get(47166));
						// A stopped service fails the check, but its status row is still added.
						if (!flag) { result = ProgressStep.Failed; }
						test.Entries.Add(new ProxyEntry(StringTable.Get(47220), flag ? StringTable.Get(47268) : StringTable.Get(47260)));
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(47278), StringTable.Get(47322)));
						result = ProgressStep.Failed;
					}
					// The second file is checked even when the first was missing, so both results
					// always appear.
					if (File.Exists(path2))
					{
						FileVersionInfo versionInfo2 = FileVersionInfo.GetVersionInfo(path2);
						test.Entries.Add(new ProxyEntry(StringTable.Get(47330), string.Format(StringTable.Get(47372), StringTable.Get(47412), versionInfo2.FileVersion)));
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(47422), StringTable.Get(47464)));
						result = ProgressStep.Failed;
					}
					// The formatted name is appended directly to the folder path, so the format
					// text must begin with a separator.
					string path3 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + string.Format(StringTable.Get(47472), infoParams.GetLabel());
					if (File.Exists(path3))
					{
						List<string> list = MaintenanceHelpers.ReadMatchingLines(path3, StringTable.Get(47552));
						int count = list.Count;
						// Matching lines count as problems: any count above zero lists them and
						// fails the check, and zero adds a single row and leaves the result as it
						// is.
						if (count > 0)
						{
							Encoding.GetEncoding(StringTable.Get(47568));
							Encoding utf = Encoding.UTF8;
							test.Entries.Add(new ProxyEntry(StringTable.Get(47592), string.Format(StringTable.Get(47638), count)));
							int num = 0;
							foreach (string s in list)
							{
								// Each line goes to UTF-8 bytes, is decoded with one named
								// encoding, re-encoded with another, and converted to UTF-16
								// before being read back. An unknown encoding name makes
								// GetEncoding throw, which ends in the catch.
								byte[] bytes = utf.GetBytes(s);
								string @string = Encoding.GetEncoding(StringTable.Get(47680)).GetString(bytes, 0, bytes.Length);
								byte[] bytes2 = Encoding.GetEncoding(StringTable.Get(47704)).GetBytes(@string);
								byte[] bytes3 = Encoding.Convert(Encoding.GetEncoding(StringTable.Get(47728)), Encoding.Unicode, bytes2);
								// Several fixed substrings are removed from the converted text
								// before it is shown.
								string line = Encoding.Unicode.GetString(bytes3, 0, bytes3.Length).Replace(StringTable.Get(47752), "").Replace(StringTable.Get(47760), "").Replace(StringTable.Get(47768), "").Replace(StringTable.Get(47780), "").Replace(StringTable.Get(47790), "");
								// The pre-increment numbers the rows from 1, so three lines are
								// labelled 1, 2 and 3.
								test.Entries.Add(new ProxyEntry(string.Format(StringTable.Get(47800), ++num), line));
							}
							result = ProgressStep.Failed;
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(47822), StringTable.Get(47868)));
						}
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(47902), StringTable.Get(47948)));
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(47988), exception.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.SixthHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Checks signed files in a temporary folder, then compares them with a backup folder, the
		/// install folder and two common app-data folders, restores one file, and lists install
		/// file details. The temporary folder is removed at the end.
		/// </summary>
		internal static async void RunFolderScanAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.SeventhHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.SeventhHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.FolderScan);
				if (test == null) { infoParams.SeventhHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				string sourceName = StringTable.Get(48034);
				// The same 29 names are passed to the signature check and to all four folder
				// comparisons.
				string[] fileNames = new string[]
				{
					StringTable.Get(48054),
					StringTable.Get(48066),
					StringTable.Get(48078),
					StringTable.Get(48090),
					StringTable.Get(48102),
					StringTable.Get(48114),
					StringTable.Get(48126),
					StringTable.Get(48138),
					StringTable.Get(48150),
					StringTable.Get(48162),
					StringTable.Get(48174),
					StringTable.Get(48188),
					StringTable.Get(48202),
					StringTable.Get(48216),
					StringTable.Get(48230),
					StringTable.Get(48242),
					StringTable.Get(48254),
					StringTable.Get(48268),
					StringTable.Get(48280),
					StringTable.Get(48292),
					StringTable.Get(48304),
					StringTable.Get(48316),
					StringTable.Get(48328),
					StringTable.Get(48340),
					StringTable.Get(48350),
					StringTable.Get(48362),
					StringTable.Get(48374),
					StringTable.Get(48384),
					StringTable.Get(48396)
				};
				// The temporary folder sits under the install path, and the same path is deleted
				// after the checks.
				string tempFolder = infoParams.GetPath() + StringTable.Get(48414);
				try
				{
					List<ProxyEntry> failures;
					// The signature check decides everything: if it fails, no comparison runs and
					// only its failure entries are listed.
					bool flag = MaintenanceHelpers.VerifySignedFiles(tempFolder, sourceName, fileNames, out failures, infoParams);
					if (flag)
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(48444), StringTable.Get(48476)));
						string backupFolder = infoParams.GetPort();
						test.Entries.Add(new ProxyEntry(StringTable.Get(48492), backupFolder));
						// Each comparison reuses the out list for its own failures. A mismatch
						// adds those entries and fails the check but does not stop the later
						// comparisons.
						flag = MaintenanceHelpers.VerifyBackupFiles(tempFolder, backupFolder, sourceName, fileNames, out failures);
						if (flag)
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(48524), StringTable.Get(48584)));
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(48600), StringTable.Get(48660)));
							foreach (ProxyEntry entry in failures)
							{
								test.Entries.Add(entry);
							}
							result = ProgressStep.Failed;
						}
						string installFolder = infoParams.GetPath();
						test.Entries.Add(new ProxyEntry(StringTable.Get(48698), installFolder));
						flag = MaintenanceHelpers.VerifyBackupFiles(tempFolder, installFolder, sourceName, fileNames, out failures);
						if (flag)
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(48740), StringTable.Get(48810)));
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(48826), StringTable.Get(48896)));
							foreach (ProxyEntry entry2 in failures)
							{
								test.Entries.Add(entry2);
							}
							result = ProgressStep.Failed;
						}
						string dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + StringTable.Get(48934);
						test.Entries.Add(new ProxyEntry(StringTable.Get(49014), dataFolder));
						flag = MaintenanceHelpers.VerifyBackupFiles(tempFolder, dataFolder, sourceName, fileNames, out failures);
						if (flag)
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49052), StringTable.Get(49118)));
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49134), StringTable.Get(49200)));
							foreach (ProxyEntry entry3 in failures)
							{
								test.Entries.Add(entry3);
							}
							result = ProgressStep.Failed;
						}
						string dataFolder2 = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + StringTable.Get(49238);
						test.Entries.Add(new ProxyEntry(StringTable.Get(49312), dataFolder2));
						flag = MaintenanceHelpers.VerifyBackupFiles(tempFolder, dataFolder2, sourceName, fileNames, out failures);
						if (flag)
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49364), StringTable.Get(49444)));
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49460), StringTable.Get(49540)));
							foreach (ProxyEntry entry4 in failures)
							{
								test.Entries.Add(entry4);
							}
							result = ProgressStep.Failed;
						}
						test.Entries.Add(new ProxyEntry(StringTable.Get(49578), installFolder));
						// This restore step works only on the source file, passing the settings
						// title, and reports its failures in the same way.
						flag = MaintenanceHelpers.VerifyAndRestoreFile(tempFolder, installFolder, sourceName, out failures, infoParams.GetTitle());
						if (flag)
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49628), StringTable.Get(49678)));
						}
						else
						{
							test.Entries.Add(new ProxyEntry(StringTable.Get(49694), StringTable.Get(49744)));
							foreach (ProxyEntry entry5 in failures)
							{
								test.Entries.Add(entry5);
							}
							result = ProgressStep.Failed;
						}
						test.Entries.Add(new ProxyEntry(StringTable.Get(49782)));
						// The install file details are added whether or not the helper succeeds;
						// its return value only decides the result.
						flag = MaintenanceHelpers.GetInstallFileInfo(out failures, infoParams.GetLabel());
						foreach (ProxyEntry entry6 in failures)
						{
							test.Entries.Add(entry6);
						}
						if (!flag)
						{
							result = ProgressStep.Failed;
						}
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(49788), StringTable.Get(49820)));
						foreach (ProxyEntry entry7 in failures)
						{
							test.Entries.Add(entry7);
						}
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(49860), exception.Message));
					result = ProgressStep.Failed;
				}
				// Cleanup is outside the try, so it runs even after an exception. IO and access
				// errors are ignored, so a locked file leaves the folder but does not change the
				// report.
				if (Directory.Exists(tempFolder))
				{
					try { Directory.Delete(tempFolder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.SeventhHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Reads configuration entries and splits them into two groups by address prefix, listing
		/// each group with the prefix removed, or a fixed row when a group is empty. Entries that
		/// match neither prefix are not shown.
		/// </summary>
		internal static async void RunProcessListAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.NinthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.NinthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.ProcessList);
				if (test == null) { infoParams.NinthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					List<ProxyEntry> entries = MaintenanceHelpers.ReadConfigEntries(infoParams);
					// StartsWith here is the culture-sensitive string overload; an entry is placed
					// by where its Address begins.
					List<ProxyEntry> list = (from entry in entries
											 where entry.Address.StartsWith(StringTable.Get(44952))
											 select entry).ToList<ProxyEntry>();
					List<ProxyEntry> list2 = (from entry in entries
											  where entry.Address.StartsWith(StringTable.Get(44976))
											  select entry).ToList<ProxyEntry>();
					if (list.Count > 0)
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(49914), StringTable.Get(49964)));
						foreach (ProxyEntry entry in list)
						{
							// Replace removes every occurrence of the given text from the address,
							// not only a leading one.
							test.Entries.Add(new ProxyEntry(entry.Address.Replace(StringTable.Get(49994), string.Empty), entry.Reason));
						}
						test.Entries.Add(new ProxyEntry(StringTable.Get(50020)));
						result = ProgressStep.Passed;
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(50026), StringTable.Get(50076)));
						result = ProgressStep.Failed;
					}
					if (list2.Count > 0)
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(50114), StringTable.Get(50162)));
						foreach (ProxyEntry entry in list2)
						{
							test.Entries.Add(new ProxyEntry(entry.Address.Replace(StringTable.Get(50192), string.Empty), entry.Reason));
						}
						result = ProgressStep.Passed;
					}
					else
					{
						test.Entries.Add(new ProxyEntry(StringTable.Get(50216), StringTable.Get(50264)));
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(50302), exception.Message));
					result = ProgressStep.Failed;
				}
				TimeSpan timeSpan = DateTime.Now.Subtract(now);
				test.Timeout = (timeSpan.TotalMilliseconds < 1.0) ? TimeSpan.FromMilliseconds(1.0) : timeSpan;
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.NinthHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Adds the entries parsed from a fixed pair of inputs to the ReportTests report.
		/// </summary>
		internal static async void RunReportTestsAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.EighthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.EighthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.ReportTests);
				if (test == null) { infoParams.EighthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					foreach (ProxyEntry entry in MaintenanceHelpers.ParseTestResults(StringTable.Get(50358), StringTable.Get(50402), infoParams))
					{
						test.Entries.Add(entry);
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(50436), exception.Message));
					result = ProgressStep.Failed;
				}
				// The duration is added to the Timeout that RunExternalToolsAsync assigned, not
				// used to replace it. For example, 3 s from the tool plus 0.4 s here gives 3.4 s.
				// Unlike the other runners, there is no 1 ms minimum.
				ProxyCheckReport timedTest = test;
				TimeSpan timeSpan = test.Timeout;
				timedTest.Timeout = timeSpan.Add(DateTime.Now.Subtract(now));
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.EighthHandler = CheckState.Finished;
			});
		}

		/// <summary>
		/// Parses display results, counts entries whose address contains a marker, reports the
		/// combined screen size, adds a second parsed list, and then adds the first list with its
		/// addresses rewritten. The check fails when any status in the first list is not valid.
		/// </summary>
		internal static async void RunDisplayAsync(List<ProxyCheckReport> tests, AppSettings infoParams)
		{
			if (tests.Count == 0) { infoParams.TenthHandler = CheckState.Finished; return; }
			await Task.Run(() =>
			{
				infoParams.TenthHandler = CheckState.Running;
				ProxyCheckReport test = tests.SingleOrDefault(t => t.Status == ProxyStatus.Display);
				if (test == null) { infoParams.TenthHandler = CheckState.Finished; return; }
				test.ProxyMode = ProgressStep.Running;
				DateTime now = DateTime.Now;
				ProgressStep result = ProgressStep.Passed;
				try
				{
					List<ProxyEntry> entries = MaintenanceHelpers.ParseTestResults(StringTable.Get(50484), StringTable.Get(50516), infoParams);
					// Counts matches anywhere in the address. For example, three entries
					// containing the marker out of five give a row showing 3.
					int num = entries.Count((entry) => entry.Address.Contains(StringTable.Get(44998)));
					Rectangle rectangle = MaintenanceHelpers.GetCombinedScreenBounds();
					test.Entries.Add(new ProxyEntry(StringTable.Get(50540), num.ToString()));
					// Width and height come from the combined bounds of all screens, not from any
					// single monitor.
					test.Entries.Add(new ProxyEntry(StringTable.Get(50574), string.Format(StringTable.Get(50612), rectangle.Width, rectangle.Height)));
					test.Entries.Add(new ProxyEntry(StringTable.Get(50648)));
					foreach (ProxyEntry entry in MaintenanceHelpers.ParseTestResults(StringTable.Get(50654), StringTable.Get(50678), infoParams))
					{
						test.Entries.Add(entry);
					}
					test.Entries.Add(new ProxyEntry(StringTable.Get(50722)));
					foreach (ProxyEntry entry2 in entries)
					{
						// The entries are changed in place, so the objects added to the report
						// carry the rewritten addresses.
						entry2.Address = entry2.Address.Replace(StringTable.Get(50728), StringTable.Get(50754)).Replace(StringTable.Get(50772), StringTable.Get(50782));
						test.Entries.Add(entry2);
					}
					// Validity is checked after the rewrite on the same objects, and only the
					// first parsed list counts toward the result.
					if (!MaintenanceHelpers.AllStatusesValid(entries))
					{
						result = ProgressStep.Failed;
					}
				}
				catch (Exception exception)
				{
					test.Entries.Add(new ProxyEntry(StringTable.Get(50800), exception.Message));
					result = ProgressStep.Failed;
				}
				ProxyCheckReport timedTest = test;
				TimeSpan timeSpan = test.Timeout;
				// As in RunReportTestsAsync, this run's time is added to the Timeout set earlier
				// by RunExternalToolsAsync.
				timedTest.Timeout = timeSpan.Add(DateTime.Now.Subtract(now));
				test.ProxyMode = result;
				test.IsEnabled = true;
				infoParams.TenthHandler = CheckState.Finished;
			});
		}
	}
}
