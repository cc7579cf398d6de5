/*
 * Drives the loads value popup and several ribbon helpers on the main form. ShowResultMenu records
 * which load or moment is being edited in edgeIndex, sets the range, caption, input mask and
 * starting value, and shows valueMiniToolbar at the mouse. OnApplyValueItemClick later reads
 * edgeIndex back, writes the converted value into the model's LoadsAnchor and saves a state entry
 * for it. lastKey is shared by TrackLastKey, RunDefaultOnReturn and ShowResultMenu so that Return
 * applies the value. The rest handles shortcut keys, the registration and options dialogs, panel
 * visibility, close permission and a feature lock check.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Localization;
using Contracts;
using MelvaRa.Tools;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using AnchorFamilyKinds;
using Timer = System.Windows.Forms.Timer;

namespace App.Ribbon
{
	public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
	{
		/// <summary>
		/// Sets up the popup for one of six anchor plate styles; any other style throws
		/// ArgumentOutOfRangeException in the first switch, before anything is shown. The range and
		/// caption depend on whether the model's unit equals a fresh CreateAlternateUnits() result.
		/// For example, with alternate units minimum is -999999, which is below -99999, so
		/// ApplyForceMask picks its first mask. Otherwise maximum is 4448, which is above 1000, and
		/// minimum is negative, so ApplyMomentMask picks its negative-range mask.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowResultMenu(AnchorplateStyle style, ContentAlignment alignment)
		{
			edgeIndex = style;
			// Resets the remembered key so a Return pressed in an earlier session cannot make
			// RunDefaultOnReturn apply this value.
			lastKey = Keys.Space;
			if (GetCurrentModel().Unit == Units2.UnitSystem.CreateAlternateUnits())
			{
				switch (edgeIndex)
				{
					case AnchorplateStyle._initialLoadCue:
					case AnchorplateStyle._maximumLoadCue:
					case AnchorplateStyle._standardLoadCue:
						minValue = -999999.0;
						maxValue = 999999.0;
						// Builds the caption from localized text, a stored string and the model's
						// force unit name. The moment styles below use the moment unit name
						// instead.
						sizeStatusLabel.Caption = Localizer2.GetInstance().GetText(21724L) + Resources2.StringTable.DecodeString(54880) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(54922);
						break;
					case AnchorplateStyle._moment0Cue:
					case AnchorplateStyle._moment90Cue:
					case AnchorplateStyle._torqueCue:
						minValue = -999999.0;
						maxValue = 999999.0;
						sizeStatusLabel.Caption = Localizer2.GetInstance().GetText(21344L) + Resources2.StringTable.DecodeString(54944) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(54986);
						break;
					default:
						throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(55008));
				}
				// minValue and maxValue are fields, so the range set just above stays after this
				// method returns.
				ApplyForceMask(previewPageButtonEdit, minValue, maxValue);
			}
			else
			{
				switch (edgeIndex)
				{
					case AnchorplateStyle._initialLoadCue:
					case AnchorplateStyle._maximumLoadCue:
					case AnchorplateStyle._standardLoadCue:
						minValue = -4448.0;
						maxValue = 4448.0;
						sizeStatusLabel.Caption = Localizer2.GetInstance().GetText(21724L) + Resources2.StringTable.DecodeString(55018) + GetCurrentModel().Unit.Force + Resources2.StringTable.DecodeString(55060);
						break;
					case AnchorplateStyle._moment0Cue:
					case AnchorplateStyle._moment90Cue:
					case AnchorplateStyle._torqueCue:
						minValue = -4448.0;
						maxValue = 4448.0;
						sizeStatusLabel.Caption = Localizer2.GetInstance().GetText(21344L) + Resources2.StringTable.DecodeString(55082) + GetCurrentModel().Unit.Moment + Resources2.StringTable.DecodeString(55124);
						break;
					default:
						throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(55146));
				}
				ApplyMomentMask(previewPageButtonEdit, minValue, maxValue);
			}
			// Picks the caption and starting value for the chosen style. The three load styles
			// read Length, Height and Depth through NormalizeToPoundForce. The three moment styles
			// read OffsetX, OffsetY and Rotation through ToPoundForce.
			switch (edgeIndex)
			{
				case AnchorplateStyle._initialLoadCue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55156);
					zoomEdit.EditValue = Units.UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Length(), GetCurrentModel().Unit);
					break;
				case AnchorplateStyle._maximumLoadCue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55220);
					zoomEdit.EditValue = Units.UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Height(), GetCurrentModel().Unit);
					break;
				case AnchorplateStyle._standardLoadCue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55284);
					zoomEdit.EditValue = Units.UnitConversions.NormalizeToPoundForce(GetCurrentModel().LoadsAnchor.Depth(), GetCurrentModel().Unit);
					break;
				case AnchorplateStyle._moment0Cue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55346);
					zoomEdit.EditValue = Units.UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.OffsetX(), GetCurrentModel().Unit);
					break;
				case AnchorplateStyle._moment90Cue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55410);
					zoomEdit.EditValue = Units.UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.OffsetY(), GetCurrentModel().Unit);
					break;
				case AnchorplateStyle._torqueCue:
					zoomEdit.Caption = Resources2.StringTable.DecodeString(55474);
					zoomEdit.EditValue = Units.UnitConversions.ToPoundForce(GetCurrentModel().LoadsAnchor.Rotation(), GetCurrentModel().Unit);
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(55538));
			}
			// The popup opens at the current mouse position with the alignment the caller passed.
			valueMiniToolbar.Alignment = alignment;
			valueMiniToolbar.Show(MousePosition);
			// When the keep-open option is checked, a short timer focuses the value editor after
			// the popup appears.
			if (keepOpenCheck.Checked)
			{
				StartEditItemTimer(zoomEdit);
			}
		}

		/// <summary>
		/// Writes the edited value back into the model, using the style stored by ShowResultMenu.
		/// The model receives the value converted with the model unit: PoundForceToNewtons for the
		/// load styles and FeetToPoundForce for the moment styles. The saved state label, however,
		/// formats the unconverted editor value. A style outside the six throws, and then the
		/// toolbar stays open and nothing is saved.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnApplyValueItemClick(object sender, ItemClickEventArgs e)
		{
			string text = string.Empty;
			_ = string.Empty;
			string formatString = string.Empty;
			switch (edgeIndex)
			{
				case AnchorplateStyle._initialLoadCue:
					GetCurrentModel().LoadsAnchor.SetLength(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					// The label joins localized text with the caption of the matching loads panel
					// item, so history entries name the same field as the panel does.
					text = Localizer2.GetInstance().GetText(21724L) + Resources2.StringTable.DecodeString(55574) + layoutHost.loadsPanel.initialLoadLayoutItem.Text;
					// Borrows the display format of the matching panel editor, so the saved value
					// is formatted like that field.
					formatString = layoutHost.loadsPanel.initialLoadEdit.Properties.DisplayFormat.FormatString;
					break;
				case AnchorplateStyle._maximumLoadCue:
					GetCurrentModel().LoadsAnchor.SetHeight(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					text = Localizer2.GetInstance().GetText(21724L) + Resources2.StringTable.DecodeString(55580) + layoutHost.loadsPanel.maximumLoadLayoutItem.Text;
					formatString = layoutHost.loadsPanel.maximumLoadEdit.Properties.DisplayFormat.FormatString;
					break;
				case AnchorplateStyle._standardLoadCue:
					GetCurrentModel().LoadsAnchor.SetDepth(Units.UnitConversions.PoundForceToNewtons(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					text = Localizer2.GetInstance().GetText(21724L) + Resources2.StringTable.DecodeString(55586) + layoutHost.loadsPanel.standardLoadLayoutItem.Text;
					formatString = layoutHost.loadsPanel.standardLoadEdit.Properties.DisplayFormat.FormatString;
					break;
				case AnchorplateStyle._moment0Cue:
					GetCurrentModel().LoadsAnchor.SetOffsetX(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					text = Localizer2.GetInstance().GetText(21344L) + Resources2.StringTable.DecodeString(55592) + layoutHost.loadsPanel.moment0LayoutItem.Text;
					formatString = layoutHost.loadsPanel.moment0Edit.Properties.DisplayFormat.FormatString;
					break;
				case AnchorplateStyle._moment90Cue:
					GetCurrentModel().LoadsAnchor.SetOffsetY(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					text = Localizer2.GetInstance().GetText(21344L) + Resources2.StringTable.DecodeString(55598) + layoutHost.loadsPanel.moment90LayoutItem.Text;
					formatString = layoutHost.loadsPanel.moment90Edit.Properties.DisplayFormat.FormatString;
					break;
				case AnchorplateStyle._torqueCue:
					GetCurrentModel().LoadsAnchor.SetRotation(Units.UnitConversions.FeetToPoundForce(EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit), GetCurrentModel().Unit));
					text = Localizer2.GetInstance().GetText(21344L) + Resources2.StringTable.DecodeString(55604) + layoutHost.loadsPanel.torqueLayoutItem.Text;
					formatString = layoutHost.loadsPanel.torqueEdit.Properties.DisplayFormat.FormatString;
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(55610));
			}
			// The popup is hidden before the state is saved.
			valueMiniToolbar.Hide();
			TrySaveState(text, string.Format(formatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(zoomEdit)), true);
		}

		/// <summary>
		/// Applies the popup value only when the last key recorded by TrackLastKey was Return. Any
		/// other item click leaves the value unapplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RunDefaultOnReturn(object sender, ItemClickEventArgs e)
		{
			if (lastKey == Keys.Return)
			{
				zoomActualButton.PerformClick();
			}
		}

		/// <summary>
		/// Configures a RegEx mask for the popup editor that does not act as the display format.
		/// The mask is chosen from minimum alone: below -99999 gives one pattern, from -99999 up to
		/// 0 another, and 0 or more a third.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyForceMask(RepositoryItemTextEdit item, double minimum, double maximum)
		{
			item.DisplayFormat.FormatString = Resources2.StringTable.DecodeString(55646);
			item.DisplayFormat.FormatType = FormatType.Custom;
			item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			item.Mask.UseMaskAsDisplayFormat = false;
			if (minimum < -99999.0)
			{
				item.Mask.EditMask = Resources2.StringTable.DecodeString(55662);
			}
			else if (minimum < 0.0)
			{
				item.Mask.EditMask = Resources2.StringTable.DecodeString(55696);
			}
			else
			{
				item.Mask.EditMask = Resources2.StringTable.DecodeString(55730);
			}
			item.Mask.BeepOnError = true;
		}

		/// <summary>
		/// Same setup as ApplyForceMask, with its own display format. When maximum is above 1000,
		/// the sign of minimum picks between two masks; a maximum of 1000 or less gets a single
		/// mask whatever minimum is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyMomentMask(RepositoryItemTextEdit item, double minimum, double maximum)
		{
			item.DisplayFormat.FormatString = Resources2.StringTable.DecodeString(55760);
			item.DisplayFormat.FormatType = FormatType.Custom;
			item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			item.Mask.UseMaskAsDisplayFormat = false;
			if (maximum > 1000.0)
			{
				item.Mask.EditMask = ((!(minimum < 0.0)) ? Resources2.StringTable.DecodeString(55776) : Resources2.StringTable.DecodeString(55824));
			}
			else
			{
				item.Mask.EditMask = Resources2.StringTable.DecodeString(55876);
			}
			item.Mask.BeepOnError = true;
		}

		/// <summary>
		/// Creates a new handler and timer on each call. Every 200 ms the tick runs
		/// FocusEditorOnOpen for the given bar item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StartEditItemTimer(BarEditItem item)
		{
			BarEditTimerHandler handler = new BarEditTimerHandler();
			handler.barEditItem = item;
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += handler.FocusEditorOnOpen;
			timer.Start();
		}

		/// <summary>
		/// Stores the key code so RunDefaultOnReturn can tell whether Return was the last key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TrackLastKey(object sender, KeyEventArgs e)
		{
			lastKey = e.KeyCode;
		}

		/// <summary>
		/// Hides all nine mini toolbars in one step, whichever of them is open.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HideAllPopups(object sender, ItemClickEventArgs e)
		{
			loadMiniToolbar.Hide();
			valueMiniToolbar.Hide();
			alignmentToolbar.Hide();
			sideToolbar.Hide();
			concreteToolbar.Hide();
			rulerMiniToolbar.Hide();
			anchorToolbar.Hide();
			eccentricityToolbar.Hide();
			anchorplateToolbar.Hide();
		}

		/// <summary>
		/// Returns a new seven-element array on each call, so a caller may change it without
		/// affecting other callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double[] GetStandardSpacings()
		{
			return new double[7] { 3.0, 4.2, 5.0, 5.5, 4.5, 5.1, 4.0 };
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectStartTab(object sender, ItemClickEventArgs e)
		{
			backstageControl.SelectedTab = openTab;
			ShowAllPanels();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearPendingState()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsAlwaysEnabled()
		{
			return true;
		}

		/// <summary>
		/// Returns null when no registration file exists at the application path; otherwise loads
		/// the data from that XML file.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static RegisterUserData LoadRegistration()
		{
			if (!File.Exists(Localization3.AppPaths.GetRegistrationFilePath()))
			{
				return null;
			}
			return RegisterUserData.LoadFromXml(Localization3.AppPaths.GetRegistrationFilePath());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnClearItemClick(object sender, ItemClickEventArgs e)
		{
			ClearPendingState();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReservedEvent(object sender, System.EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReservedItemClick(object sender, ItemClickEventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUnusedItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Each check is a separate if, so one key press can trigger several actions. For example,
		/// Ctrl+Alt+Shift+H also meets the Ctrl+Shift+H test and toggles hints before the
		/// machine-gated background check. Alt+W returns early and skips every check after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleShortcutKeys(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.L)
			{
				ResetUpdateTimer();
			}
			if (e.Control && e.KeyCode == Keys.W)
			{
				base.Width = 1280;
				base.Height = 720;
			}
			if (e.Control && e.Shift && e.KeyCode == Keys.H)
			{
				hintController.Active = !hintController.Active;
			}
			if (e.Control && e.Alt && e.KeyCode == Keys.S)
			{
				UpdateVersionInfo();
				homePage.Visible = !homePage.Visible;
			}
			if (e.Control && e.Alt && e.KeyCode == Keys.T)
			{
				ToggleTranslationMode();
			}
			if (e.Alt && e.KeyValue == 191)
			{
				showGridCheckItem.Checked = !showGridCheckItem.Checked;
			}
			if (e.Alt && e.KeyCode == Keys.E)
			{
				layoutHost.ShowEditView();
			}
			if (e.Alt && e.KeyCode == Keys.W)
			{
				return;
			}
			// Only takes effect when the machine name contains a stored string.
			if (e.Control && e.Alt && e.Shift && e.KeyCode == Keys.H && AppContext.GetMachineName().Contains(Resources2.StringTable.DecodeString(55928)))
			{
				layoutHost.ImageSource.backgroundStyle.SetEnabled(!layoutHost.ImageSource.backgroundStyle.IsEnabled());
			}
			// Does nothing without an HTML viewer. Otherwise the machine name decides between
			// opening developer tools and showing an error box.
			if (e.Control && e.Alt && e.KeyCode == Keys.D)
			{
				if (htmlViewer != null)
				{
					if (AppContext.GetMachineName().Contains(Resources2.StringTable.DecodeString(55956)))
					{
						htmlViewer.ShowDevTools();
					}
					else
					{
						XtraMessageBox.Show(Resources2.StringTable.DecodeString(55980), Resources2.StringTable.DecodeString(56020), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			if (e.Control && e.Alt && e.KeyCode == Keys.I)
			{
				// Shows the window handle formatted with a stored format string.
				MessageBox.Show(Resources2.StringTable.DecodeString(56042) + base.Handle.ToString(Resources2.StringTable.DecodeString(56072)));
			}
		}

		/// <summary>
		/// Opens the registration form with only the localizer set. The using block disposes the
		/// form once the modal dialog closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowOptionsDialog()
		{
			using (RegistrationWizard2.RegistrationForm optionsForm = new RegistrationWizard2.RegistrationForm())
			{
				optionsForm.SetProvider(localizer);
				optionsForm.ShowDialog();
			}
		}

		/// <summary>
		/// Unlike the options dialog, also passes the feature gate to the form, and after the
		/// dialog closes refreshes the registered customer display.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowRegistrationDialog()
		{
			using (RegistrationWizard2.RegistrationForm registrationForm = new RegistrationWizard2.RegistrationForm())
			{
				registrationForm.SetProvider(localizer);
				registrationForm.SetProduct(featureGate);
				registrationForm.ShowDialog();
			}
			ShowRegisteredCustomer();
		}

		/// <summary>
		/// Stops the hint timer before opening the registration dialog, as OnRegistrationItemClick
		/// does too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRegisterClicked(object sender, System.EventArgs e)
		{
			hintTimer.Enabled = false;
			ShowRegistrationDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOptionsButtonClick(object sender, System.EventArgs e)
		{
			ShowOptionsDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRegistrationItemClick(object sender, ItemClickEventArgs e)
		{
			hintTimer.Enabled = false;
			ShowRegistrationDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOptionsItemClick(object sender, ItemClickEventArgs e)
		{
			ShowOptionsDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPageGroupCaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
		{
			ShowHomeTab();
		}

		/// <summary>
		/// Switches the backstage view to the home tab and then makes the side panels visible
		/// again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHomeTab()
		{
			backstageControl.SelectedTab = homeTab;
			ShowAllPanels();
		}

		/// <summary>
		/// Hides any open hint and shows the application button content, then shows eight panels.
		/// OnFormDeactivate hides the same eight, so a panel added to one list needs adding to the
		/// other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowAllPanels()
		{
			hintController.HideHint();
			ribbonHost.ShowApplicationButtonContentControl();
			documentTree.FileGrid.ShowPanel();
			historyList.Host.ShowPanel();
			calculationPanel.orderGrid.ShowPanel();
			buttonPanel.headerPanel.ShowPanel();
			messagesPanel.Host.ShowPanel();
			viewBinder.contentPanel.ShowPanel();
			startupTasks.Host.ShowPanel();
			fileSystemWatcher.LogoGallery.ShowPanel();
		}

		/// <summary>
		/// Hides the same panels that ShowAllPanels shows, but leaves hints and the application
		/// button content as they are.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFormDeactivate(object sender, System.EventArgs e)
		{
			documentTree.FileGrid.HidePanel();
			historyList.Host.HidePanel();
			calculationPanel.orderGrid.HidePanel();
			buttonPanel.headerPanel.HidePanel();
			messagesPanel.Host.HidePanel();
			viewBinder.contentPanel.HidePanel();
			startupTasks.Host.HidePanel();
			fileSystemWatcher.LogoGallery.HidePanel();
		}

		/// <summary>
		/// Allows closing when the close reason is Task Manager, when forceClose is set, or when
		/// AppContext reports a forced close; in every other case it returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CanCloseForm()
		{
			if (closeReason == CloseReason.TaskManagerClosing)
			{
				return true;
			}
			if (forceClose)
			{
				return true;
			}
			if (AppContext.IsClosingForced())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Looks up the item by id in the primary binding and reads its nullable anchor type. The
		/// feature counts as locked for Object or Wheel. A null type is equal to neither, so it
		/// returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsFeatureLocked(long id)
		{
			AnchorKind? kind = GetItemSource().GetPrimaryBinding().FindItem(id)
				.AnchorType;
			return kind.Equals(AnchorKind.Object) || kind.Equals(AnchorKind.Wheel);
		}
	}
}
