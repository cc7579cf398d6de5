/*
 * Ribbon event handlers for the main form. Two handlers copy seven values from activeSettings or
 * defaultSettings into settings, and others show or hide an editor bar item, open a page or raise
 * a status change. The profile handlers set the current model's Profil from a bar edit or a
 * gallery click, then record the change through TrySaveState.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using App.Localization;
using Contracts;
using Profiles.Core;
using ProfileModels;
using RibbonExtensions;

namespace App.Ribbon
{
    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
    {
		private void SuppressChildMouseEvent(object sender, MouseEventArgs e)
		{
			// GetChildAtPoint gives null over empty space, so the null-conditional makes the test
			// false there, and the exact type check ignores subclasses of CustomRibbonControl.
			if (base.GetChildAtPoint(e.Location)?.GetType() == typeof(CustomRibbonControl))
			{
				DXMouseEventArgs.GetMouseArgs(e).Handled = true;
			}
		}

		private void ShowProfileEditor(object sender, EventArgs e)
		{
			((BarItem)alertStyleEdit).Visibility = BarItemVisibility.Always;
		}

		private void HideProfileEditor(object sender, EventArgs e)
		{
			((BarItem)alertStyleEdit).Visibility = BarItemVisibility.Never;
		}

		private void SaveCurrentSettings(object sender, EventArgs e)
		{
			// Each setter takes one accessor in a fixed pairing, so reordering these lines changes
			// which stored value receives which field.
			settings.SetReportRevision(activeSettings.Title());
			settings.SetReportProject(activeSettings.Author());
			settings.SetReportSite(activeSettings.Category());
			settings.SetReportEngineer(activeSettings.Source());
			settings.SetReportCustomer(activeSettings.Destination());
			settings.SetReportChecker(activeSettings.Reference());
			settings.SetReportComment(activeSettings.Note());
		}

		private void ApplyDefaultSettings(object sender, EventArgs e)
		{
			settings.SetReportSubtitle(defaultSettings.Title());
			settings.SetReportFooter(defaultSettings.Author());
			settings.SetReportHeader(defaultSettings.Category());
			settings.SetReportLogo(defaultSettings.Source());
			settings.SetReportNote(defaultSettings.Destination());
			settings.SetReportDate(defaultSettings.Reference());
			settings.SetReportNumber(defaultSettings.Note());
		}

		private void OpenSettingsDialog(object sender, EventArgs e)
		{
			layoutHost.NavigateToPage(Resources2.StringTable.DecodeString(30324), true);
		}

		private void RefreshProfileState(object sender, EventArgs e)
		{
			// With no current model there is nothing to fill, so all four option refreshes are
			// skipped together.
			if (GetCurrentModel() == null)
			{
				return;
			}
			FillProfileOptions();
			FillDesignMethodOptions();
			ScanBarTypes();
			FillCleaningOptions();
		}

		private void RaiseStatusMessage(object sender, EventArgs e)
		{
			OnAnchorStateChanged(null, new ChangeEvents.ChangeEventArgs(Resources2.StringTable.DecodeString(30342), ActionFlags.ChangeKind.Status));
		}

		private void OnProfileEditValueChanged(object sender, EventArgs e)
		{
			// The cast expects the sender to be a BarEditItem whose EditValue is a ShapeBase.
			GetCurrentModel().Profil = (ShapeBase)((BarEditItem)sender).EditValue;
			TrySaveState(localizer.GetState().GetText(21909L), GetCurrentModel().Profil.Name(), false);
		}

		private void OnProfileGalleryItemClick(object sender, GalleryItemClickEventArgs e)
		{
			object tag = e.Item.Tag;
			if (tag == null)
			{
				GetCurrentModel().Profil = null;
			}
			else if (GetCurrentModel().Profil == null || (object)GetCurrentModel().Profil.Material != tag)
			{
				GetCurrentModel().Profil = ((ProfileChain)tag).First();
			}
			// State is saved after every click, including the clearing case, using the title
			// button's caption.
			TrySaveState(localizer.GetState().GetText(28498L), ((BarItem)titleButton).Caption, true);
		}
	}
}
