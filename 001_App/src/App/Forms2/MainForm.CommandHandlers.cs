/*
 * Connects the main window's buttons, menu items, editors, page frame and tree lists to the form's
 * own operations. Most handlers forward straight to a form method, or first check which navigation
 * page is selected so that one command acts on the tree or list of that page. A group of editor
 * handlers writes the chosen value into the shared document object and then calls RefreshView.
 * Page-change and node-focus events update the button states for the page that is now shown. The
 * two popup handlers fill pdfStatusLabel with text built from the formats and captionTexts
 * lookups, then open flyoutPanel.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using App.Localization;
using App.Utilities;
using Contracts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraTreeList;
using Formatting2;
using Resources2;

namespace App.Forms2;

public partial class MainForm : XtraForm, IToolTipHost, ITranslationLogger
{
	/// <summary>
	/// Builds six lines of text and opens them in the flyout. Each AppendFormat gets its format
	/// string from formats and fills it with three arguments: a fixed decoded string and two
	/// entries from captionTexts. The StringBuilder is rebuilt on every call, so the label is
	/// replaced rather than appended to.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowSummaryPopup(object sender, EventArgs e)
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438500), 2), StringTable.DecodeString(438512), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438520)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438546)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438574), 2), StringTable.DecodeString(438586), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438594)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438626)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438660), 2), StringTable.DecodeString(438672), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438680)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438722)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438766), 2), StringTable.DecodeString(438778), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438786)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438834)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438884), 2), StringTable.DecodeString(438896), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438904)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438950)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(438998), 2), StringTable.DecodeString(439010), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439018)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439070)));
		pdfStatusLabel.Text = stringBuilder.ToString();
		stringBuilder = null;
		flyoutPanel.ShowPopup();
	}

	/// <summary>
	/// Switches to aboutPage first if it is not already selected, so the popup opens over that
	/// page. It then writes three lines into pdfStatusLabel. For the second and third lines, the
	/// middle argument is itself a caption formatted through a one-argument format from formats.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowDetailsPopup(object sender, EventArgs e)
	{
		if (!pageFrame.SelectedPage.Equals(aboutPage))
		{
			ShowSection(FramePage.About);
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439124), 2), StringTable.DecodeString(439136), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439144)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439176)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439210), 2), StringTable.DecodeString(439222), string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439230), 1), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439256))), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439280)));
		stringBuilder.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439306), 2), StringTable.DecodeString(439318), string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439326), 1), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439352))), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439380)));
		pdfStatusLabel.Text = stringBuilder.ToString();
		stringBuilder = null;
		flyoutPanel.ShowPopup();
	}

	/// <summary>
	/// Calls ShowSection only when detailsPage is not already selected. Clicking again while that
	/// page is open does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnsureSecondPageSelected(object sender, EventArgs e)
	{
		if (!pageFrame.SelectedPage.Equals(detailsPage))
		{
			ShowSection(FramePage.Details);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunFirstCommand(object sender, EventArgs e)
	{
		AddEntry();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunSecondCommand(object sender, EventArgs e)
	{
		EditEntry();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunThirdCommand(object sender, EventArgs e)
	{
		AddLedgerEntry();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunFourthCommand(object sender, EventArgs e)
	{
		DeleteLedgerEntry();
	}

	/// <summary>
	/// Follows the same pattern as the details handler, but for viewerPage.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnsureThirdPageSelected(object sender, EventArgs e)
	{
		if (!pageFrame.SelectedPage.Equals(viewerPage))
		{
			ShowSection(FramePage.Viewer);
		}
	}

	/// <summary>
	/// Follows the same pattern for aboutPage. ShowDetailsPopup uses the same check.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnsureFourthPageSelected(object sender, EventArgs e)
	{
		if (!pageFrame.SelectedPage.Equals(aboutPage))
		{
			ShowSection(FramePage.About);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunFifthCommand(object sender, EventArgs e)
	{
		ShowSettingsDialog();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunSixthCommand(object sender, EventArgs e)
	{
		ExportPdf();
	}

	/// <summary>
	/// The menu-bar twin of RunFifthCommand. It takes ItemClickEventArgs instead of EventArgs, so
	/// it can be attached to bar items.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunFifthMenuCommand(object sender, ItemClickEventArgs e)
	{
		ShowSettingsDialog();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunEighthCommand(object sender, ItemClickEventArgs e)
	{
		SaveNewDocument();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearFilter(object sender, ItemClickEventArgs e)
	{
		// An empty path makes OpenDocument ask the user for the file to open.
		OpenDocument(string.Empty);
	}

	/// <summary>
	/// Only one page can be selected, so at most one branch runs. familyTree belongs to contentPage
	/// and itemsTree to detailsPage. On any other page the command does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ExpandActiveTree(object sender, ItemClickEventArgs e)
	{
		if (pageFrame.SelectedPage == contentPage)
		{
			familyTree.ExpandAll();
		}
		if (pageFrame.SelectedPage == detailsPage)
		{
			itemsTree.ExpandAll();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CollapseActiveTree(object sender, ItemClickEventArgs e)
	{
		if (pageFrame.SelectedPage == contentPage)
		{
			familyTree.CollapseAll();
		}
		if (pageFrame.SelectedPage == detailsPage)
		{
			itemsTree.CollapseAll();
		}
	}

	/// <summary>
	/// The offset -1 moves the focused row one place up in whichever list belongs to the selected
	/// page. The handler below passes +1 to move it down.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MoveActiveRowUp(object sender, ItemClickEventArgs e)
	{
		if (pageFrame.SelectedPage == contentPage)
		{
			MoveFamily(-1);
		}
		if (pageFrame.SelectedPage == detailsPage)
		{
			MovePerson(-1);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MoveActiveRowDown(object sender, ItemClickEventArgs e)
	{
		if (pageFrame.SelectedPage == contentPage)
		{
			MoveFamily(1);
		}
		if (pageFrame.SelectedPage == detailsPage)
		{
			MovePerson(1);
		}
	}

	/// <summary>
	/// arg is a format with a placeholder, filled with a page-specific caption so one question text
	/// serves both lists. The prompt appears only when the selected page's list has at least one
	/// item. With zero sections or bookmarks the command does nothing. After a Yes answer, the list
	/// is cleared, the PDF viewer is closed, and the matching tree is rebuilt from an empty string
	/// before the view is refreshed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ConfirmAndClearData(object sender, ItemClickEventArgs e)
	{
		string arg = AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439410));
		if (pageFrame.SelectedPage == contentPage && document.GetSections().Count > 0 && XtraMessageBox.Show(string.Format(arg, AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439460))), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439494)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
		{
			document.ClearSections();
			pdfViewer.CloseDocument();
			RebuildFamilyTree(string.Empty);
			RefreshView(undoRedo: true);
		}
		if (pageFrame.SelectedPage == detailsPage && document.GetBookmarks().Count > 0 && XtraMessageBox.Show(string.Format(arg, AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439538))), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439570)), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
		{
			document.ClearBookmarks();
			pdfViewer.CloseDocument();
			RebuildPersonTree(string.Empty);
			RefreshView(undoRedo: true);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OpenHelpLink(object sender, ItemClickEventArgs e)
	{
		LabelTextFactory.OpenLink(this, StringTable.DecodeString(439614));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OpenSupportLink(object sender, ItemClickEventArgs e)
	{
		LabelTextFactory.OpenLink(this, StringTable.DecodeString(439692));
	}

	/// <summary>
	/// Calls ClearNavigationSelection whenever settingsPage is not the selected page.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnsureStartPageSelected(object sender, ItemClickEventArgs e)
	{
		if (!pageFrame.SelectedPage.Equals(settingsPage))
		{
			ClearNavigationSelection();
		}
	}

	/// <summary>
	/// Only when a document exists, IsDirty is true and isLoading is set does the user get a
	/// Yes/No/Cancel prompt. Cancel leaves everything unchanged. Yes saves the document and the
	/// recent lists before resetting. No discards the changes.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ResetDocument(object sender, ItemClickEventArgs e)
	{
		if (document != null && document.IsDirty && isLoading)
		{
			DialogResult dialogResult = XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439746)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439806)), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.Cancel)
			{
				return;
			}
			if (dialogResult == DialogResult.Yes)
			{
				SaveNewDocument();
				SaveRecentLists();
			}
		}
		// isLoading2 stays true while the state and editor values are reset and the view is
		// refreshed. It is cleared before the content page is shown and AddOrEditItem runs.
		isLoading2 = true;
		currentFilePath = string.Empty;
		ResetDocumentState();
		ResetEditorValues();
		RefreshView(undoRedo: false);
		isLoading2 = false;
		ShowSection(FramePage.Content);
		AddOrEditItem();
	}

	/// <summary>
	/// Clearing ItemLinks removes every built-in entry from the PDF viewer's context menu before it
	/// opens.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ClearPdfPopupItems(object sender, PdfPopupMenuShowingEventArgs e)
	{
		e.ItemLinks.Clear();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RunSixthMenuCommand(object sender, ItemClickEventArgs e)
	{
		ExportPdf();
	}

	/// <summary>
	/// Convert.ToInt32 turns a null EditValue into 0, so an empty editor takes the zero branch.
	/// Zero and non-zero values each give homeItem a different captioned text. Either way the raw
	/// value is passed to SetTimeout.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyGroupingLevel(object sender, EventArgs e)
	{
		if (document != null)
		{
			int value = Convert.ToInt32(imageCountItem.EditValue);
			if (value == 0)
			{
				homeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439844), 1), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439856)));
			}
			else
			{
				homeItem.Text = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(439886), 1), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(439898)));
			}
			document.SetTimeout(value);
			RefreshView(undoRedo: true);
		}
	}

	/// <summary>
	/// The value 1 hides statusEditItem, which is the editor ApplyViewMode reads. Any other value
	/// shows it again.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyVisibilityOption(object sender, EventArgs e)
	{
		if (document != null)
		{
			int num = Convert.ToInt32(languageEditItem.EditValue);
			document.SetPriority(num);
			statusEditItem.Visibility = ((num == 1) ? BarItemVisibility.Never : BarItemVisibility.Always);
			RefreshView(undoRedo: true);
		}
	}

	/// <summary>
	/// flag is true for the value 2 only. In that mode the amount editor, the tooltip item, twelve
	/// labels and one column in each tree are hidden, and printItem is disabled. Any other value
	/// reverses all of this.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyViewMode(object sender, EventArgs e)
	{
		if (document != null)
		{
			int num = Convert.ToInt32(statusEditItem.EditValue);
			document.SetLimit(num);
			// The page is captured before any changes so it can be shown again once the controls
			// have been hidden or shown.
			INavigationPage selectedPage = pageFrame.SelectedPage;
			bool flag = num == 2;
			fontCountItem.Visibility = (flag ? BarItemVisibility.Never : BarItemVisibility.Always);
			tooltipStatusItem.Visibility = (flag ? BarItemVisibility.Never : BarItemVisibility.Always);
			valueLabel.Visible = !flag;
			keyLabel.Visible = !flag;
			commentLabel.Visible = !flag;
			contextLabel.Visible = !flag;
			languageLabel.Visible = !flag;
			applyHintLabel.Visible = !flag;
			dateLabel.Visible = !flag;
			authorLabel.Visible = !flag;
			indexLabel.Visible = !flag;
			gapLabel.Visible = !flag;
			formatLabel.Visible = !flag;
			pluralLabel.Visible = !flag;
			familyTree.Columns[StringTable.DecodeString(439932)].Visible = !flag;
			itemsTree.Columns[StringTable.DecodeString(439946)].Visible = !flag;
			printItem.Enabled = !flag;
			// In mode 2 the person tree is rebuilt from an empty string. The details page is
			// replaced by the content page. For example, switching to 2 while detailsPage is open
			// ends with ShowSection(FramePage.Content).
			if (flag)
			{
				RebuildPersonTree(string.Empty);
				if (pageFrame.SelectedPage == detailsPage)
				{
					selectedPage = contentPage;
				}
			}
			if (selectedPage == contentPage)
			{
				ShowSection(FramePage.Content);
			}
			if (selectedPage == detailsPage)
			{
				ShowSection(FramePage.Details);
			}
			if (selectedPage == viewerPage)
			{
				ShowSection(FramePage.Viewer);
			}
			if (selectedPage == aboutPage)
			{
				ShowSection(FramePage.About);
			}
			// The accordion is redrawn and the view refreshed after the section switch, so both
			// reflect the new visibility.
			navigationAccordion.Refresh();
			RefreshView(undoRedo: true);
		}
	}

	/// <summary>
	/// Convert.ToDecimal turns a null EditValue into 0 before it is passed to SetRate. Like the
	/// other editor handlers, this one does nothing when no document is loaded.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyAmountFilter(object sender, EventArgs e)
	{
		if (document != null)
		{
			decimal value = Convert.ToDecimal(fontCountItem.EditValue);
			document.SetRate(value);
			RefreshView(undoRedo: true);
		}
	}

	/// <summary>
	/// Runs before the editor's value changes. A new value of 2 is rejected when there are more
	/// than 50 sections. With 51 sections the count message is shown and the old value stays; with
	/// exactly 50 the change goes through.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CancelSecondPageChange(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
	{
		if (Convert.ToInt32(e.NewValue) == 2 && document.GetSections().Count > 50)
		{
			ShowCountMessage();
			e.Cancel = true;
		}
	}

	/// <summary>
	/// The accordion is redrawn on every page change. Selecting settingsPage puts the form into its
	/// no-document state and returns early, so no button update runs for that page.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnSelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
	{
		navigationAccordion.Refresh();
		if (e.Page.Equals(settingsPage))
		{
			SetNoDocumentState();
			return;
		}
		if (e.Page.Equals(contentPage))
		{
			UpdateNodeButtons();
		}
		if (e.Page.Equals(detailsPage))
		{
			UpdateAttachmentButtons();
		}
		if (e.Page.Equals(aboutPage))
		{
			UpdateSaveButtons();
		}
	}

	/// <summary>
	/// Keeps the node buttons in step with the focused node in the first tree, using the same
	/// update as when contentPage is selected.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnPrimaryNodeFocused(object sender, FocusedNodeChangedEventArgs e)
	{
		UpdateNodeButtons();
	}

	/// <summary>
	/// Does the same for the second tree, using the update that runs when detailsPage is selected.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnSecondaryNodeFocused(object sender, FocusedNodeChangedEventArgs e)
	{
		UpdateAttachmentButtons();
	}

	/// <summary>
	/// Top-level nodes (Level 0) get a row height of 84. Every deeper node keeps the default of 17
	/// set just before the check.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CalculatePrimaryNodeHeight(object sender, CalcNodeHeightEventArgs e)
	{
		e.NodeHeight = 17;
		if (e.Node.Level == 0)
		{
			e.NodeHeight = 84;
		}
	}

	/// <summary>
	/// Uses the same rule as the primary tree, but level-0 rows are 68 high instead of 84.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void CalculateSecondaryNodeHeight(object sender, CalcNodeHeightEventArgs e)
	{
		e.NodeHeight = 17;
		if (e.Node.Level == 0)
		{
			e.NodeHeight = 68;
		}
	}
}
