/*
 * Handles ribbon, backstage, tree and timer events of the main form, mostly by forwarding each
 * event to the current model, the layout host and its report source, or the help viewer. The combo
 * handlers write the chosen enum value into the current model and then pass a localized caption
 * and the combo's display text to TrySaveState. The hint timer tick reads a registration file and
 * the registry start counter, then either asks for registration, opens the options dialog, or
 * pushes unsaved license ids to the license sync service. Other handlers swap paired bar buttons,
 * show alert buttons by selected tab, and copy the autoSave flag into several components.
 */
using App.Localization;
using App.Settings2;
using Codes;
using Formatting2;
using Localization3;
using Resources2;
using Contracts;
using cv;
using MelvaRa.Ribbons;
using MelvaRa.Tools;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ColorWheel;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using EditorHelpers;
using F7RGvVqqdM9JhGmBBit;
using ImR5wrIjwKutLaeQBD8;
using LicenseSync;
using Microsoft.Win32;
using SplashScreens;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VXv8vCqlsfRJti9ZMQP;
using WbyuoTqa0tKM4YM3Kd4;
using Wfeei9DvFQ9FPpOfFin;
using XAEbbMfV5RMM2JNesZX;
using Curves;
using CodeKinds;

namespace App.Ribbon
{
	public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDrillingMethodChanged(object sender, EventArgs e)
		{
			// The edit value is cast straight to the enum, so the editor must hold a
			// DrillingMethod; any other boxed type throws InvalidCastException. The display text
			// is then read back from the model property after the assignment.
			this.GetCurrentModel().DrillingMethod = (DrillingMethod)EditorUtilities.GetEditValue(sender);
			// TrySaveState receives a localized caption looked up by numeric id together with the
			// readable text of the new value, not the raw enum.
			TrySaveState(this.localizer.GetState().GetText(21942L), this.drillingMethodCombo.GetDisplayText(this.GetCurrentModel().DrillingMethod), false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRangeOfApplicationChanged(object sender, EventArgs e)
		{
			// Same pattern as the drilling method handler: cast, store in the model, then save
			// with the combo's display text.
			this.GetCurrentModel().RangeOfApplication = (ApplicationRange)EditorUtilities.GetEditValue(sender);
			TrySaveState(this.localizer.GetState().GetText(28486L), this.applicationRangeCombo.GetDisplayText(this.GetCurrentModel().RangeOfApplication), false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCleaningPreferenceChanged(object sender, EventArgs e)
		{
			// Same cast-store-save sequence, here for the cleaning preference combo.
			this.GetCurrentModel().CleaningPrefered = (CleaningPreference)EditorUtilities.GetEditValue(sender);
			TrySaveState(this.localizer.GetState().GetText(21950L), this.cleaningPreferenceCombo.GetDisplayText(this.GetCurrentModel().CleaningPrefered), false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLayerBeforeCheckNode(object sender, CheckNodeEventArgs e)
		{
			// A previous state of Unchecked or Indeterminate means the node is being checked,
			// which is never blocked; only unchecking a checked node is inspected.
			bool flag = e.PrevState == CheckState.Unchecked || e.PrevState == CheckState.Indeterminate;
			if (!flag)
			{
				// The count covers every checked node in the tree, parents included, and is taken
				// before this node's state changes.
				int count = this.layerTreeList.GetAllCheckedNodes().Count;
				bool hasChildren = e.Node.HasChildren;
				if (hasChildren)
				{
					// Unchecking a parent also drops its children, so the veto applies when at
					// most one checked node would remain. Example: parent plus 3 checked children
					// gives 4, and 4 - 3 = 1, so it is blocked; with 5 checked, 5 - 3 = 2 and it
					// is allowed.
					bool flag2 = count - e.Node.Nodes.Count <= 1;
					if (flag2)
					{
						e.CanCheck = false;
					}
				}
				else
				{
					// A leaf is blocked when it is the only checked node, or when just two are
					// checked and the other is its own checked parent. Example: count 2 with the
					// parent checked is blocked; count 2 with an unrelated node is allowed.
					bool flag3 = count <= 1 || (count <= 2 && e.Node.ParentNode.Checked);
					if (flag3)
					{
						e.CanCheck = false;
					}
				}
				// The warning appears only when one of the branches above vetoed the change; title
				// and text are both localized by id.
				bool flag4 = !e.CanCheck;
				if (flag4)
				{
					XtraMessageBox.Show(this.localizer.GetState().GetText(22161L), this.localizer.GetState().GetText(21798L), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHintItemCancel(object sender, ItemCancelEventArgs e)
		{
			// Cancelling a hint item and the hint's hide event both end in HideHint.
			this.hintController.HideHint();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHintHide(object sender, EventArgs e)
		{
			this.hintController.HideHint();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReportSourceCommandClick(object sender, ItemClickEventArgs e)
		{
			// Asks the report source's presenter for a full recalculation.
			this.layoutHost.reportSource.Presenter.RequestFullRecalculation();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSkinColorClick(object sender, ItemClickEventArgs e)
		{
			// When encodingEdit has no value, it gets a fixed string-table default before the
			// color wheel opens.
			bool flag = this.encodingEdit.EditValue == null;
			if (flag)
			{
				this.encodingEdit.EditValue = StringTable.DecodeString(66808);
			}
			// The color wheel opens modally, centered on this form and preloaded with both current
			// skin mask colors. UpdateSkinCaptions runs after the dialog closes.
			ColorWheelForm colorWheelForm = new ColorWheelForm();
			colorWheelForm.StartPosition = FormStartPosition.CenterParent;
			colorWheelForm.SkinMaskColor = UserLookAndFeel.Default.SkinMaskColor;
			colorWheelForm.SkinMaskColor2 = UserLookAndFeel.Default.SkinMaskColor2;
			colorWheelForm.ShowDialog(this);
			this.UpdateSkinCaptions();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHintTimerTick(object sender, EventArgs e)
		{
			// The timer is switched off first, so this check runs once per enabling of the timer.
			this.hintTimer.Enabled = false;
			// The non-short-circuit & evaluates both sides, so the registry start count is read
			// even when the file exists. Registration is requested only when the file is missing
			// and the app started at least 3 times; with a count of 2 and no file, nothing
			// happens.
			bool flag = !File.Exists(AppPaths.EJG1veeqI()) & this.GetStartCount() >= 3;
			if (flag)
			{
				AppPaths.AtfnDngXr(StringTable.DecodeString(66844));
				this.ShowRegistrationDialog();
			}
			else
			{
				bool flag2 = File.Exists(AppPaths.EJG1veeqI());
				if (flag2)
				{
					RegisterUserData registerUserData = new RegisterUserData();
					registerUserData = RegisterUserData.LoadFromXml(AppPaths.EJG1veeqI());
					// A blank or whitespace password leads to the options dialog and skips license
					// sync entirely.
					bool flag3 = string.IsNullOrWhiteSpace(registerUserData.Passwort);
					if (flag3)
					{
						this.ShowOptionsDialog();
					}
					else
					{
						List<long> list = LicenseSyncService.GetUnsavedLicenseIds(this.featureGate);
						// With no unsaved license ids nothing further happens.
						bool flag4 = list.Count > 0;
						if (flag4)
						{
							List<long> list2 = new List<long>();
							foreach (long num in list)
							{
								// Each id is cast to int, then to GalleryItemCode, and mapped to
								// its code value.
								list2.Add(StatusCodes.GetCodeValue((GalleryItemCode)((int)num)));
							}
							// Sorting makes the joined key independent of id order. Example:
							// values 30 and 10 join as 10, separator, 30.
							list2.Sort();
							string productKeyNew = string.Join(StringTable.DecodeString(66868), list2);
							// The alert is shown before the update call, whether or not the update
							// succeeds.
							this.ShowLicenseUpdateAlert();
							try
							{
								// SaveLicenseIds is reached only if UpdateUser does not throw.
								LicenseSyncService.UpdateUser(registerUserData, this.localizer.GetSettings().GetTextValue(), productKeyNew);
								LicenseSyncService.SaveLicenseIds(this.featureGate);
							}
							catch (Exception)
							{
								// Any exception from the update or the save is caught here and
								// reported in an error message box.
								XtraMessageBox.Show(StringTable.DecodeString(66874), StringTable.DecodeString(66946), MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowLicenseUpdateAlert()
		{
			// The alert title comes from the string table and the body is localized text.
			AlertInfo alertInfo = new AlertInfo(StringTable.DecodeString(66966), this.localizer.GetState().GetText(25865L));
			this.alertControl.Show(this, alertInfo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRunActionClick(object sender, ItemClickEventArgs e)
		{
			// Both run handlers call DetectCommonInstall before their own action.
			this.DetectCommonInstall();
			this.XT9hfXU7mU();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRunAlternateActionClick(object sender, ItemClickEventArgs e)
		{
			this.DetectCommonInstall();
			this.aca();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNewClick(object sender, ItemClickEventArgs e)
		{
			// Switches the backstage to the new tab and shows all panels.
			this.backstageControl.SelectedTab = this.newTab;
			this.ShowAllPanels();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviousRecordClick(object sender, ItemClickEventArgs e)
		{
			// Previous and next record move the report source's anchor tree cursor.
			this.layoutHost.reportSource.anchorTree.MovePrev();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNextRecordClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.reportSource.anchorTree.MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReloadPageClick(object sender, ItemClickEventArgs e)
		{
			// This toggles the report source's detail view.
			this.layoutHost.reportSource.ToggleDetailView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReportPrimaryActionClick(object sender, ItemClickEventArgs e)
		{
			// The three report action buttons toggle level one, level two and expand-all
			// respectively.
			this.layoutHost.reportSource.ToggleLevelOne();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReportSecondaryActionClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.reportSource.ToggleLevelTwo();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnReportTertiaryActionClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.reportSource.ToggleExpandAll();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPinClick(object sender, ItemClickEventArgs e)
		{
			// Pin and unpin swap visibility so one of the two buttons shows at a time. Pin returns
			// to the default view, unpin shows the viewer only.
			this.alertPinButton.Visibility = BarItemVisibility.Never;
			this.alertUnpinButton.Visibility = BarItemVisibility.Always;
			this.layoutHost.ShowDefaultView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnUnpinClick(object sender, ItemClickEventArgs e)
		{
			this.alertPinButton.Visibility = BarItemVisibility.Always;
			this.alertUnpinButton.Visibility = BarItemVisibility.Never;
			this.layoutHost.ShowViewerOnly();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnResetPrintLayoutClick(object sender, ItemClickEventArgs e)
		{
			// The following handlers each forward one layout host command: reset the print layout,
			// switch views, rotate, or choose zoom or pan mode.
			this.layoutHost.ResetPrintLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnStartViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowStartView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnEditViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowEditView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRotateRightClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.RotateViewRight();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRotateLeftClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.RotateViewLeft();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTopViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowTopView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnIsometricViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowIsometricView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRightViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowRightView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnWireViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowWireView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnShadedViewClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.ShowShadedView();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomModeClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.EnableZoomMode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPanModeClick(object sender, ItemClickEventArgs e)
		{
			this.layoutHost.EnablePanMode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnHelpLinkClick(object sender, ItemClickEventArgs e)
		{
			// Same call as the timeout link handler, but with a fixed string-table entry instead
			// of an edit's Tag.
			LabelTextFactory.HdHhCaKql(this, StringTable.DecodeString(66988));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowRegisteredCustomer()
		{
			// Nothing is shown when the registration file is missing.
			bool flag = File.Exists(AppPaths.EJG1veeqI());
			if (flag)
			{
				RegisterUserData registerUserData = new RegisterUserData();
				registerUserData = RegisterUserData.LoadFromXml(AppPaths.EJG1veeqI());
				// Name, street and postal lines are each built from two fields joined by
				// string-table separators; the other fields pass through unchanged.
				this.pqbSS9yUse.ShowCustomerInfo(
					registerUserData.Firma,
					registerUserData.Vorname + StringTable.DecodeString(67058) + registerUserData.Nachname,
					registerUserData.Strasse + StringTable.DecodeString(67064) + registerUserData.StrasseNr,
					registerUserData.Plz + StringTable.DecodeString(67070) + registerUserData.Ort,
					registerUserData.Land,
					registerUserData.Telefon,
					registerUserData.Fax,
					registerUserData.Email,
					registerUserData.Homepage);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTimeoutLinkClick(object sender, ItemClickEventArgs e)
		{
			// The edit's Tag must be set, because ToString on a null Tag throws
			// NullReferenceException.
			LabelTextFactory.HdHhCaKql(this, this.alertTimeoutEdit.Tag.ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnContextHelpClick(object sender, ItemClickEventArgs e)
		{
			// The checks are separate ifs, not else-if, so a visible backstage and a matching
			// ribbon page can both open help. When nothing matches, nothing happens.
			bool visible = this.backstageControl.Visible;
			if (visible)
			{
				this.OpenDetailWindow(StringTable.DecodeString(67076));
			}
			// Each ribbon page maps to its own help page in the HTML viewer.
			bool flag = this.ribbonHost.SelectedPage == this.alertPage;
			if (flag)
			{
				this.htmlViewer.NavigateToPage(StringTable.DecodeString(67088), true);
			}
			bool flag2 = this.ribbonHost.SelectedPage == this.htmlViewer.ReportPage;
			if (flag2)
			{
				this.htmlViewer.NavigateToPage(StringTable.DecodeString(67120), true);
			}
			bool flag3 = this.ribbonHost.SelectedPage == this.htmlViewer.MainPage;
			if (flag3)
			{
				this.htmlViewer.NavigateToPage(StringTable.DecodeString(67158), true);
			}
			bool flag4 = this.ribbonHost.SelectedPage == this.htmlViewer.PreviewPage;
			if (flag4)
			{
				this.htmlViewer.NavigateToPage(StringTable.DecodeString(67204), true);
			}
			bool flag5 = this.ribbonHost.SelectedPage == this.htmlViewer.PrintPage;
			if (flag5)
			{
				this.htmlViewer.NavigateToPage(StringTable.DecodeString(67250), true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Every tab change recomputes which alert buttons are visible.
			this.UpdateAlertButtons();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateAlertButtons()
		{
			// The first group shows only while the parameter tabs select PagesTab, the second only
			// while the main tabs select WatermarkTab. The two tests are independent, so both
			// groups can be visible at once.
			BarItemVisibility barItemVisibility = (this.layoutHost.parameterTabs.SelectedTabPage != this.layoutHost.PagesTab) ? BarItemVisibility.Never : BarItemVisibility.Always;
			BarItemVisibility barItemVisibility2 = (this.layoutHost.mainTabs.SelectedTabPage != this.layoutHost.WatermarkTab) ? BarItemVisibility.Never : BarItemVisibility.Always;
			this.alertResetButton.Visibility = barItemVisibility;
			this.alertClearButton.Visibility = barItemVisibility;
			this.alertMuteButton.Visibility = barItemVisibility;
			this.alertUnmuteButton.Visibility = barItemVisibility;
			this.alertLogButton.Visibility = barItemVisibility2;
			this.htertOIoVq.Visibility = barItemVisibility2;
			this.alertExportButton.Visibility = barItemVisibility2;
			this.alertImportButton.Visibility = barItemVisibility2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnModeChanged(object sender, EventArgs e)
		{
			// The button panel's handler runs first; then the autoSave flag is copied into
			// buttons, logging, recording, reporting and notifications.
			this.buttonPanel._Button4Aktiviert_VisibleChanged(sender, e);
			this.helpToolButton.Visibility = (this.autoSave ? BarItemVisibility.Always : BarItemVisibility.Never);
			this.feedbackButton.Visibility = (this.autoSave ? BarItemVisibility.Always : BarItemVisibility.Never);
			this.detailBinder.LogEnabled = this.autoSave;
			this.exportHelper.SetRecordingEnabled(this.autoSave);
			this.layoutHost.reportSource.ReportingEnabled = this.autoSave;
			this.layoutHost.dataController.SetNotificationEnabled(this.autoSave);
			// htmlViewer may be null here, so its flags are set only when it exists.
			bool flag = this.htmlViewer != null;
			if (flag)
			{
				this.htmlViewer.MessagesEnabled = this.autoSave;
				this.htmlViewer.MainRibbon.IsDirty = this.autoSave;
			}
			// Settings are enabled only when the report title contains a fixed string-table entry.
			this.startupTasks.SetSettingsEnabled(this.settings.GetReportTitle().Contains(StringTable.DecodeString(67280)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAuthorTextChanged(object sender, EventArgs e)
		{
			MemoEdit memoEdit = (MemoEdit)sender;
			// A null EditValue throws here. Newlines and two string-table entries are stripped
			// before the author is stored.
			this.settings.SetReportAuthor(memoEdit.EditValue.ToString().Replace(Environment.NewLine, string.Empty).Replace(StringTable.DecodeString(67318), string.Empty).Replace(StringTable.DecodeString(67324), string.Empty));
			// The content panel is removed, disposed and nulled only when it is actually a child
			// of contentHost; otherwise it is left alone.
			bool flag = this.contentPanel != null && this.contentHost.Controls.Contains(this.contentPanel);
			if (flag)
			{
				this.contentHost.Controls.Remove(this.contentPanel);
				this.contentPanel.Dispose();
				this.contentPanel = null;
			}
			// Tab visibility follows license features, and the watcher then gets the company name,
			// logo ids and preview image from pqbSS9yUse.
			this.aboutTab.Visible = this.pqbSS9yUse.HasFeature(OptionsPanel.LicenseFeature.AboutPage);
			this.recentFilesTab.Visible = this.pqbSS9yUse.HasFeature(OptionsPanel.LicenseFeature.RecentFiles);
			this.fileSystemWatcher.SetCompanyName(this.pqbSS9yUse.GetSubtitle());
			this.fileSystemWatcher.SetLogoIds(this.pqbSS9yUse.GetReportTitle());
			this.fileSystemWatcher.SetLogoImage(this.pqbSS9yUse.GetPreviewBitmap());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomCheckChanged(object sender, EventArgs e)
		{
			CheckEdit checkEdit = (CheckEdit)sender;
			// The check box state maps straight onto AnnotationsSuppressed.
			this.layoutHost.reportSource.AnnotationsSuppressed = checkEdit.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateSplashStatus(string status)
		{
			// The status goes to the splash screen only when cbi returns false for a string-table
			// entry.
			bool flag = !LabelTextFactory.cbi(StringTable.DecodeString(67330));
			if (flag)
			{
				SplashScreenManager.Default.SendCommand(SplashForm.SplashCommand.LblStatus, status);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LogStartupStep(string message)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int GetStartCount()
		{
			// Registry.GetValue returns null when the key is absent and Convert.ToInt32(null)
			// returns 0, so a first run counts as 0. A non-numeric string value throws
			// FormatException.
			return Convert.ToInt32(Registry.GetValue(AppSettings.UserRegistryKey, "TimesStart", 0));
		}
	}
}
