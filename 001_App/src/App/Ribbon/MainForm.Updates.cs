/*
 * Drives an update check from a form timer and handles what follows. RunUpdateStep is a state
 * machine on _timerState: state 1 launches an external process and stores a file path in the user
 * folder, state 2 runs a second process and acts on its exit code, state 100 stops the timer, and
 * states 110 to 115 cycle ribbon and panel images as a blinking cue. When an update is reported,
 * tagged text read from the stored file feeds a tooltip and an alert, whose clicks lead to
 * RequestExit. That method launches an exit or restart command only when changes are saved. The
 * class also handles WM_COPYDATA and activation messages and wires a change tracker's save event.
 */
namespace App.Ribbon {
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.ServiceProcess;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using DevExpress.Utils;
	using DevExpress.Utils.Drawing.Helpers;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Alerter;
	using DevExpress.XtraEditors;
	using DesignXmlFiles;
	using ProfileValidation;
	using SingleInstance;

public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		/// <summary>
		/// Timer tick handler that advances one step per tick; each case sets the next _timerState
		/// and often the next interval, so the sequence is 1, then 2, then either 100 or the 110 to
		/// 115 loop.
		/// </summary>
		private void RunUpdateStep(object sender, EventArgs e)
		{
			string versionApp = Resources2.StringTable.DecodeString(69672);
			string updateDate = Resources2.StringTable.DecodeString(69694);
			switch (_timerState)
			{
				case 1:
					// The new interval applies to the next tick, so state 2 runs about 15 seconds
					// after state 1, for example 100 ms after ResetUpdateTimer plus 15000 ms.
					alertTimer.Interval = 15000;
					alertCloseButton.Visibility = BarItemVisibility.Never;
					// The update and skip button visibilities are saved only while the panel is
					// shown, before all four buttons are hidden below.
					if (buttonPanel.Visible)
					{
						buttonPanel._UpdateSichtbar = buttonPanel.updateButton.Visible;
						buttonPanel._UeberspringenSichtbar = buttonPanel.skipButton.Visible;
					}
				buttonPanel.laterButton.Visible = false;
				buttonPanel.installButton.Visible = false;
				buttonPanel.updateButton.Visible = false;
				buttonPanel.skipButton.Visible = false;
				buttonPanel.progressPanel1.Visible = true;
				buttonPanel.GJobThemaEinlesen();
				// Creates the subfolder under the user folder when it is missing, before the
				// process is given a path inside the user folder.
				if (!Directory.Exists(Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(69730)))
						{
						Directory.CreateDirectory(Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(69754));
						}
				// The script string depends on whether AppContext.Update() returns 1.
				string hexScript = AppContext.Update() == 1 ? Resources2.StringTable.DecodeString(69788) : Resources2.StringTable.DecodeString(69778);
						string hexFilePath = Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(69796);
						// Kept in a field because ReadChangeNotes and ReadBuildDate read this file
						// on later ticks.
						_hexFilePath = hexFilePath;
						string args = string.Format(Resources2.StringTable.DecodeString(69870), codeBasePath, Resources2.StringTable.DecodeString(70006), hexFilePath, hexScript);
						// Started without waiting, so the tick returns at once and the exit code
						// is ignored.
						RunProcess(appDataPath, args, false);
						_timerState = 2;

					break;
				case 2:
					// Assigns the args variable declared in case 1; all switch sections share one
					// scope.
					args = string.Format(Resources2.StringTable.DecodeString(70110), Localization3.AppPaths.UserFolder());
					// This call blocks the UI thread until the process exits, and its exit code
					// picks the branch below.
					int resultCode = RunProcess(appDataPath, args, true);
					buttonPanel.progressPanel1.Visible = false;
					buttonPanel._Button4Aktiviert_VisibleChanged(null, null);
					string message = null;
					MessageBoxIcon icon = MessageBoxIcon.Warning;
					switch (resultCode)
					{
						case 1:
							message = Resources2.StringTable.DecodeString(70246);
							icon = MessageBoxIcon.Warning;
							// Exit code 1 moves to state 110, which starts the blinking loop
							// instead of stopping the timer.
							_timerState = 110;
							string buildDate = ReadBuildDate();
							Bitmap imageContent = MelvaRa.Properties.Resources.MelvaRa32;
							BarItemHelper.SetSuperTip(alertCloseButton,
															 string.Format(Localizer2.Instance().GetText(20528L), versionApp) + Resources2.StringTable.DecodeString(70304),
															 string.Format(Localizer2.Instance().GetText(20529L), versionApp, updateDate) + Resources2.StringTable.DecodeString(70310) + Localizer2.Instance().GetText(20530L),
															 string.Format(Localizer2.Instance().GetText(27767L) + Resources2.StringTable.DecodeString(70316), ReadChangeNotes()) + (string.IsNullOrWhiteSpace(buildDate) ? string.Empty : Resources2.StringTable.DecodeString(70330) + Localizer2.Instance().GetText(27766L) + Resources2.StringTable.DecodeString(70336) + buildDate),
															 string.Empty, Resources2.StringTable.DecodeString(70346), imageContent, true, 365);
						alertCloseButton.Caption = Localizer2.Instance().GetText(20542L);
						alertCloseButton.LargeImageIndex = _viewConfigurationInformations;
						buttonPanel.laterButton.ImageIndex = 0;
						alertCloseButton.Enabled = true;
						buttonPanel.laterButton.Enabled = true;
						buttonPanel.laterButton.Visible = true;
						Localization3.AppPaths.WriteLog(Resources2.StringTable.DecodeString(70374));
						ShowUpdateAlert();
						// Shortens the interval so the blinking states advance every 500 ms.
						alertTimer.Interval = 500;
						break;
					case 2:
							// Exit code 2 reveals the install button and stops the checks through
							// state 100.
							buttonPanel.installButton.Visible = true;
							_timerState = 100;
						message = string.Empty;
						break;
					case 4:
						_timerState = 100;
						message = string.Empty;
						break;
					case 98:
						message = Resources2.StringTable.DecodeString(70398);
						icon = MessageBoxIcon.Error;
						_timerState = 100;
						break;
					case 99:
						message = Resources2.StringTable.DecodeString(70494);
						icon = MessageBoxIcon.Error;
						_timerState = 100;
						break;
					// Any other code, including the 0 that RunProcess returns when starting fails,
					// leaves _timerState at 2, so the process runs again on the next tick.
					default:
						message = string.Empty;
						break;
					}
					// Code 1 never shows its message, and the empty messages are skipped, so a box
					// appears only for codes 98 and 99.
					if (!string.IsNullOrWhiteSpace(message) && resultCode != 1)
					{
						XtraMessageBox.Show(message, Resources2.StringTable.DecodeString(70526), MessageBoxButtons.OK, icon);
					}
					break;
				case 100:
					// Stops the timer and rewinds to state 1, so a later enable starts a fresh
					// check.
					alertTimer.Enabled = false;
					_timerState = 1;
					break;
				// States 110 through 115 loop back to 110, six ticks of 500 ms, so about 3 seconds
				// per cycle; laterButton's image flips between 1 and 0 at states 111, 113 and 115.
				case 110:
					alertCloseButton.LargeImageIndex = 125;
					alertCloseButton.ImageIndex = 91;
					alertCloseButton.Visibility = BarItemVisibility.Always;
					alertTimer.Interval = 500;
					_timerState = 111;
					break;
				case 111:
					alertCloseButton.LargeImageIndex = 126;
					alertCloseButton.ImageIndex = 92;
					buttonPanel.laterButton.ImageIndex = 1;
					_timerState = 112;
					break;
				case 112:
					alertCloseButton.LargeImageIndex = 127;
					alertCloseButton.ImageIndex = 93;
					_timerState = 113;
					break;
				case 113:
					alertCloseButton.LargeImageIndex = 128;
					alertCloseButton.ImageIndex = 94;
					buttonPanel.laterButton.ImageIndex = 0;
					_timerState = 114;
					break;
				case 114:
					alertCloseButton.LargeImageIndex = 129;
					alertCloseButton.ImageIndex = 95;
					_timerState = 115;
					break;
				case 115:
					alertCloseButton.LargeImageIndex = 125;
					alertCloseButton.ImageIndex = 91;
					buttonPanel.laterButton.ImageIndex = 1;
					_timerState = 110;
					break;
				default:
					// Any state outside the handled values throws, with the state number appended
					// to the message.
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(70564) + _timerState);
			}
		}

		private void OnResetTimerTick(object sender, EventArgs e)
		{
			ResetUpdateTimer();
			}

		/// <summary>
		/// Restarts the sequence at state 1 with a short 100 ms first tick; case 1 then lengthens
		/// the interval.
		/// </summary>
		private void ResetUpdateTimer()
		{
			_timerState = 1;
			alertTimer.Interval = 100;
			alertTimer.Enabled = true;
			}

		/// <summary>
		/// Returns the text between a start tag and its end tag in the file saved in _hexFilePath,
		/// or a default table string when the path is blank, the file is absent or the start tag is
		/// not found.
		/// </summary>
		private string ReadChangeNotes()
		{
			string version = Resources2.StringTable.DecodeString(70608);
			if (!string.IsNullOrWhiteSpace(_hexFilePath) && File.Exists(_hexFilePath))
			{
				string fileinfo = File.ReadAllText(_hexFilePath);
				string startTag = Resources2.StringTable.DecodeString(70622);
				// The end tag is derived from the start tag by replacing one substring, so both
				// tags must share that pattern.
				string endTag = startTag.Replace(Resources2.StringTable.DecodeString(70658), Resources2.StringTable.DecodeString(70664));
				int startPosition = fileinfo.IndexOf(startTag, StringComparison.Ordinal);
				if (startPosition >= 0)
				{
					int startValuePosition = startPosition + startTag.Length;
					// The length runs to the first end tag in the file, measured from the end of
					// the start tag.
					int lengthValue = fileinfo.IndexOf(endTag, StringComparison.Ordinal) - startValuePosition;
					version = fileinfo.Substring(startValuePosition, lengthValue);
				}
			}
			return version;
		}

		/// <summary>
		/// Works like ReadChangeNotes but with another tag pair, returning an empty string when
		/// nothing is found, so callers can drop the date line.
		/// </summary>
		private string ReadBuildDate()
		{
			string updateDate = string.Empty;
			if (!string.IsNullOrWhiteSpace(_hexFilePath) && File.Exists(_hexFilePath))
			{
				string fileinfo = File.ReadAllText(_hexFilePath);
				string startTag = Resources2.StringTable.DecodeString(70672);
				string endTag = startTag.Replace(Resources2.StringTable.DecodeString(70702), Resources2.StringTable.DecodeString(70708));
				int startPosition = fileinfo.IndexOf(startTag, StringComparison.Ordinal);
				if (startPosition >= 0)
				{
					int startValuePosition = startPosition + startTag.Length;
					int lengthValue = fileinfo.IndexOf(endTag, StringComparison.Ordinal) - startValuePosition;
					// DateTime.Parse uses the current culture, and the result is formatted again
					// with a fixed pattern from the string table.
					updateDate = DateTime.Parse(fileinfo.Substring(startValuePosition, lengthValue)).ToString(Resources2.StringTable.DecodeString(70716));
				}
			}
			return updateDate;
		}

		/// <summary>
		/// Builds the alert text from a localized line, the change notes and, when a build date
		/// exists, a labelled date, then shows it over this form.
		/// </summary>
		private void ShowUpdateAlert()
		{
			string updateDate = ReadBuildDate();
			Bitmap imageAlert = MelvaRa.Properties.Resources.MelvaRa32;
			AlertInfo info = new AlertInfo(Resources2.StringTable.DecodeString(70722),
				Localizer2.Instance().GetText(20538L) + Resources2.StringTable.DecodeString(70744) + ReadChangeNotes() +
				(string.IsNullOrWhiteSpace(updateDate) ? string.Empty : Resources2.StringTable.DecodeString(70750) + Localizer2.Instance().GetText(27766L) + Resources2.StringTable.DecodeString(70764) + updateDate), imageAlert);
			// Needs at least three buttons in alertManager, since indices 0 to 2 are set
			// unconditionally.
			alertManager.Buttons[0].Hint = Localizer2.Instance().GetText(20539L);
			alertManager.Buttons[1].Hint = Localizer2.Instance().GetText(20540L);
			alertManager.Buttons[2].Hint = Localizer2.Instance().GetText(20541L);
			alertManager.Show(this, info);
		}

		/// <summary>
		/// Clicking the alert body is handled as an Information exit request.
		/// </summary>
		private void OnAlertClicked(object sender, AlertClickEventArgs e)
		{
			RequestExit(ExitAction.Information);
		}

		/// <summary>
		/// Compares the clicked button's name with three table strings in turn; the checks are
		/// separate ifs, so every branch whose name matches runs.
		/// </summary>
		private void OnAlertButtonClicked(object sender, AlertButtonClickEventArgs e)
		{
			if (e.ButtonName == Resources2.StringTable.DecodeString(70774))
			{
				RequestExit(ExitAction.Information);
			}

			if (e.ButtonName == Resources2.StringTable.DecodeString(70810))
			{
				backstageControl.SelectedTab = xtraTabPageHelp;
				ShowAllPanels();
			}

			if (e.ButtonName == Resources2.StringTable.DecodeString(70850))
			{
				this.OpenDetailWindow(Resources2.StringTable.DecodeString(70884));
			}
		}

		private void OnAlertDismissed(object sender, EventArgs e)
		{
			RequestExit(ExitAction.Information);
		}

		/// <summary>
		/// Starts a program without the shell and with no window, redirecting standard error, which
		/// is read asynchronously once started.
		/// </summary>
		private int RunProcess(string command, string arguments, bool waitExit)
		{
			int exitCode = 0;
			Process process = new Process
							   {
								   StartInfo =
									  {
										  UseShellExecute = false,
										  RedirectStandardError = true,
										  FileName = command,
										  CreateNoWindow = true
									  }
							   };
			if (!string.IsNullOrWhiteSpace(arguments))
			{
				process.StartInfo.Arguments = arguments;
			}

			try
			{
				process.Start();
				process.BeginErrorReadLine();
				if (waitExit)
				{
					process.WaitForExit();
					exitCode = process.ExitCode;
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(Resources2.StringTable.DecodeString(70908) + ex.Message, Resources2.StringTable.DecodeString(70968), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Returns the exit code only when waitExit is true and the process ran; otherwise 0,
			// including after a start failure reported in a message box.
			return exitCode;
		}

		/// <summary>
		/// True only when a file path built from a current-user registry value exists and a named
		/// Windows service is running.
		/// </summary>
		private bool IsUpdateInstalled()
		{
			bool upduinoFind = false;
			string devicePath = ReadUserRegistryValue(Resources2.StringTable.DecodeString(71002), Resources2.StringTable.DecodeString(71074), Resources2.StringTable.DecodeString(71100));
			if (!string.IsNullOrWhiteSpace(devicePath))
			{
				upduinoFind = File.Exists(devicePath) && IsServiceRunning(Resources2.StringTable.DecodeString(71148));
			}
			return upduinoFind;
		}

		/// <summary>
		/// Same lookup under the local machine hive, checking only that the file exists.
		/// </summary>
		private bool IsLocalInstallPresent()
		{
			bool upduinoFindDriver = false;
			string deviceDriverPath = ReadMachineRegistryValue(Resources2.StringTable.DecodeString(71202), Resources2.StringTable.DecodeString(71274), Resources2.StringTable.DecodeString(71300));
			if (!string.IsNullOrWhiteSpace(deviceDriverPath))
			{
				upduinoFindDriver = File.Exists(deviceDriverPath);
			}
			return upduinoFindDriver;
		}

		/// <summary>
		/// Returns the registry value joined to extensionProperty by a separator string, or an
		/// empty string when the key or value is missing.
		/// </summary>
		private string ReadUserRegistryValue(string key,
										 string propertyName,
										 string extensionProperty)
		{
			// An empty machine name opens the local computer's hive.
			using (RegistryKey currentKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, string.Empty))
			{
				using (RegistryKey registryKey = currentKey.OpenSubKey(key))
				{
					if (registryKey == null)
					{
						return string.Empty;
					}

					object keyValue = registryKey.GetValue(propertyName);
					if (keyValue != null)
					{
						return (string)keyValue + Resources2.StringTable.DecodeString(71362) + extensionProperty;
					}
				}
			}

			return string.Empty;
		}

		private string ReadMachineRegistryValue(string key,
										 string propertyName,
										 string extensionProperty)
		{
			using (RegistryKey currentKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, string.Empty))
			{
				using (RegistryKey registryKey = currentKey.OpenSubKey(key))
				{
					if (registryKey == null)
					{
						return string.Empty;
					}

					object keyValue = registryKey.GetValue(propertyName);
					if (keyValue != null)
					{
						return (string)keyValue + Resources2.StringTable.DecodeString(71368) + extensionProperty;
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Any exception, such as an unknown service name, is treated as not running.
		/// </summary>
		private static bool IsServiceRunning(string serviceName)
		{
			try
			{
				ServiceController valueService = new ServiceController(serviceName);
				return valueService.Status == ServiceControllerStatus.Running;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Stops the update timer without changing _timerState.
		/// </summary>
		private void OnStopTimerTick(object sender, EventArgs e)
		{
			alertTimer.Enabled = false;
		}

		private void OnRestartClicked(object sender, EventArgs e)
		{
			RequestExit(ExitAction.UpdateSoftware);
		}

		/// <summary>
		/// The ExitAction value chooses both the message box title and which command runs; an
		/// unhandled value throws before any action.
		/// </summary>
		private void RequestExit(ExitAction clasifyMessage)
		{
			if (clasifyMessage == ExitAction.Information)
			{
				alertTimer.Enabled = false;
			}

			string messageConfirmDownload;
			switch (clasifyMessage)
			{
				case ExitAction.Information:
					messageConfirmDownload = Resources2.StringTable.DecodeString(71374);
					break;
				case ExitAction.UpdateSoftware:
					messageConfirmDownload = Resources2.StringTable.DecodeString(71398);
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(71432));
			}

			// Only when changes are saved does it mark the software for update, launch the command
			// and close the form; otherwise an error box shows, with the chosen title.
			if (Localization3.AppPaths.ChangesSaved())
			{
				_softwareToBeUpdated = true;
				switch (clasifyMessage)
				{
					case ExitAction.Information:
						RunExitCommand();
						break;
					case ExitAction.UpdateSoftware:
						RunRestartCommand();
						break;
				}

				Close();
			}
			else
			{
				XtraMessageBox.Show(Resources2.StringTable.DecodeString(71490), messageConfirmDownload, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			if (clasifyMessage == ExitAction.Information)
			{
				alertTimer.Enabled = false;
			}
		}

		/// <summary>
		/// Sends a usage report unless the update URL contains a given string, then launches the
		/// restart command without waiting.
		/// </summary>
		private void RunRestartCommand()
		{
			if (!AppContext.GetUpdateUrl().Contains(Resources2.StringTable.DecodeString(71798)))
			{
				SendUsageReport(Resources2.StringTable.DecodeString(71820));
			}

			string host = Localizer2.ServerSettings().UpdateHost();
			string connection = AppContext.Update() == 1 ? Resources2.StringTable.DecodeString(71838) : Resources2.StringTable.DecodeString(71828);
			string releasePath = Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(71846);
			string executePath = Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(71930);
			// startupMessage must accept eight format arguments, from codeBasePath through the
			// three table strings.
			string arguments = string.Format(startupMessage,
												codeBasePath,
												releasePath,
												executePath,
												host,
												connection,
												Resources2.StringTable.DecodeString(72022),
												Resources2.StringTable.DecodeString(72064),
												Resources2.StringTable.DecodeString(72120));
			RunProcess(appDataPath, arguments, false);
		}

		/// <summary>
		/// Mirrors RunRestartCommand with an empty report argument and different table strings.
		/// </summary>
		private void RunExitCommand()
		{
			if (!AppContext.GetUpdateUrl().Contains(Resources2.StringTable.DecodeString(72154)))
			{
				SendUsageReport(string.Empty);
			}

			string host = Localizer2.ServerSettings().UpdateHost();
			string connection = AppContext.Update() == 1 ? Resources2.StringTable.DecodeString(72186) : Resources2.StringTable.DecodeString(72176);
			string releasePath = Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(72194);
			string executePath = Localization3.AppPaths.UserFolder() + Resources2.StringTable.DecodeString(72268);
			string arguments = string.Format(startupMessage,
											codeBasePath,
											releasePath,
											executePath,
											host,
											connection,
											Resources2.StringTable.DecodeString(72350),
											Resources2.StringTable.DecodeString(72382),
											Resources2.StringTable.DecodeString(72428));
			RunProcess(appDataPath, arguments, false);
		}

		protected override void WndProc(ref Message msg)
		{
			const int WM_COPYDATA = 0x004A;
			if (msg.Msg == WM_COPYDATA)
			{
				NativeMethods.COPYDATASTRUCT cds = Marshal.PtrToStructure<NativeMethods.COPYDATASTRUCT>(msg.LParam);
				// cbData counts bytes, so halving it gives the number of UTF-16 characters, for
				// example 40 bytes give 20 characters.
				string value = Marshal.PtrToStringUni(cds.lpData, cds.cbData / 2);
				// Only a non-blank path with the expected suffix, compared case-insensitively,
				// that exists as a file is opened.
				if (!string.IsNullOrWhiteSpace(value) && value.EndsWithInvariantCultureIgnoreCase(Resources2.StringTable.DecodeString(72452)) && File.Exists(value))
				{
					OpenDocumentPath(value, ProfileFile.LoadOptions.OpenDXF);
				}
			}
			// Another instance's activation message brings this window forward.
			if (msg.Msg == InstanceManager.ActivateMessageId)
			{
				ActivateWindow();
			}
			// Every message, handled or not, still reaches the base form.
			base.WndProc(ref msg);
		}

		/// <summary>
		/// A minimized window is shown and restored to normal before native activation.
		/// </summary>
		public void ActivateWindow()
		{
			if (WindowState == FormWindowState.Minimized)
			{
				Show();
				WindowState = FormWindowState.Normal;
			}
			InstanceManager.NativeMethods2.ActivateWindow(Handle);
		}

		/// <summary>
		/// Configures the change tracker with form controls and limits, subscribes its two events,
		/// then resets it.
		/// </summary>
		private void InitializeUpdateClient()
		{
			changeTracker.Initialize(pageSize, helpToolButton, symbolPopup, symbolListBox, symbolListLabel, feedbackButton, fontListPopup, fontListBox, fontListLabel, localizer);
			changeTracker.SetVisibleItemCount(retryLimit);
			changeTracker.SnapshotSaved += OnUpdateFileReceived;
			changeTracker.HistoryExhausted += OnOpenFileRequested;
			changeTracker.Reset();
		}

		/// <summary>
		/// Saves the current model to the path from the event, then reloads the tracker from that
		/// same file with the event's message; any exception is shown as an error.
		/// </summary>
		private void OnUpdateFileReceived(object sender, Notifications.UndoRedoPanel.SnapshotEventArgs e)
		{
			try
			{
				string message = e.GetMessage();
				new AnchorReport().SaveDocument(e.GetPath(),
												GetCurrentModel(),
												accessChecker.IsHighlighted(),
												IsFeatureLocked(GetCurrentModel().AnchorId));
				changeTracker.RestoreFromFile(e.GetPath(), message);
			}
			catch (Exception ex)
			{
				ShowError(ex.Message);
			}
		}
	}
}
