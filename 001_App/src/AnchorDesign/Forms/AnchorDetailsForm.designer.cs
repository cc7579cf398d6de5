using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvaRa;
using MelvaRa.Properties;
using AnchorPicker;
using FileCache;
using Localization3;
using ChangeEvents;
using Filtering;
using Fixings;
using Analysis;
using Seismic;
using Units;

namespace AnchorDesign.Forms;

public partial class AnchorDetailsForm : AnchorSelectionControl
{
	private UrlFileCache viewModel;

	private string selectedLink;

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition leftColumn;

	private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition rightColumn;

	private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition headerRow;

	private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition contentRow;

	private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition footerRow;

	private DevExpress.XtraBars.Navigation.NavButton navButton;

	private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem;

	private DevExpress.Utils.ImageCollection iconImages;

	private DevExpress.Utils.ImageCollection thumbnailImages;

	private DevExpress.XtraLayout.LayoutControlGroup mainGroup;

	private DevExpress.XtraLayout.EmptySpaceItem spacerItem;

	private DevExpress.XtraLayout.LayoutControlGroup detailsGroup;

	private DevExpress.XtraEditors.PopupGalleryEdit anchorFamilyGallery;

	private DevExpress.XtraEditors.PopupGalleryEdit manufacturerGallery;

	private DevExpress.XtraLayout.LayoutControlItem manufacturerItem;

	private DevExpress.XtraLayout.LayoutControlItem anchorFamilyItem;

	private DevExpress.XtraEditors.ImageComboBoxEdit materialCombo;

	private DevExpress.XtraLayout.LayoutControlItem materialItem;

	private DevExpress.XtraEditors.ImageComboBoxEdit anchorSizeCombo;

	private DevExpress.XtraLayout.LayoutControlItem anchorSizeItem;

	private DevExpress.XtraLayout.LayoutControlGroup expandableGroup;

	private DevExpress.XtraLayout.SplitterItem splitterItem;

	private DevExpress.XtraEditors.ImageComboBoxEdit linkSectionCombo;

	private DevExpress.XtraLayout.LayoutControlItem linkSectionItem;

	private DevExpress.XtraEditors.SimpleButton primaryButton;

	private DevExpress.XtraEditors.SimpleButton anchorImageButton;

	private DevExpress.XtraLayout.LayoutControlItem primaryButtonItem;

	private DevExpress.XtraLayout.SimpleSeparator firstSeparator;

	private DevExpress.XtraLayout.LayoutControlItem firstSeparatorItem;

	private DevExpress.XtraLayout.SimpleSeparator secondSeparator;

	private DevExpress.XtraEditors.SimpleButton secondaryButton;

	private DevExpress.XtraEditors.SimpleButton helpButton;

	private DevExpress.XtraLayout.LayoutControlItem helpButtonItem;

	private DevExpress.XtraLayout.LayoutControlItem tertiaryItem;

	private DevExpress.XtraLayout.SimpleSeparator lastSeparator;

	private DevExpress.XtraGrid.GridControl techDocGrid;

	private DevExpress.XtraGrid.Views.Grid.GridView techDocView;

	private DevExpress.XtraLayout.LayoutControlItem gridItem;

	private DevExpress.XtraGrid.Columns.GridColumn typeColumn;

	private DevExpress.XtraGrid.Columns.GridColumn linkColumn;

	private DevExpress.XtraEditors.ButtonEdit threadDiameterEdit;

	private DevExpress.XtraEditors.ButtonEdit clampThicknessEdit;

	private DevExpress.XtraLayout.LayoutControlGroup installationGroup;

	private DevExpress.XtraLayout.LayoutControlItem installationItem;

	private DevExpress.XtraLayout.LayoutControlItem installationDepthItem;

	private DevExpress.XtraEditors.ButtonEdit keyWidthEdit;

	private DevExpress.XtraEditors.ButtonEdit torqueEdit;

	private DevExpress.XtraLayout.LayoutControlItem torqueItem;

	private DevExpress.XtraLayout.LayoutControlItem keyWidthItem;

	private DevExpress.XtraEditors.ButtonEdit embedmentDepthEdit;

	private DevExpress.XtraEditors.ButtonEdit boreDiameterEdit;

	private DevExpress.XtraEditors.ButtonEdit anchorEmbedmentEdit;

	private DevExpress.XtraEditors.ButtonEdit throughHoleEdit;

	private DevExpress.XtraLayout.LayoutControlItem heightItem;

	private DevExpress.XtraLayout.LayoutControlItem linkItem;

	private DevExpress.XtraLayout.LayoutControlItem boreItem;

	private DevExpress.XtraLayout.LayoutControlItem anchorEmbedmentItem;

	private DevExpress.XtraEditors.ImageComboBoxEdit montageCombo;

	private DevExpress.XtraLayout.LayoutControlItem approvalItem;

	private DevExpress.Utils.ImageCollection anchorFamilyImages;

	protected internal DevExpress.XtraLayout.LayoutControl layoutControl;

	private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox materialRepositoryItem;

	private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkRepositoryItem;

	private DevExpress.XtraEditors.SimpleButton webLinksButton;

	private DevExpress.XtraLayout.LayoutControlItem webLinksItem;

	private DevExpress.XtraBars.PopupMenu linkPopupMenu;

	private DevExpress.XtraEditors.ButtonEdit deltaNEdit;

	private DevExpress.XtraEditors.ButtonEdit deltaVEdit;

	private DevExpress.XtraLayout.LayoutControlItem seismicDeltaVItem;

	private DevExpress.XtraLayout.LayoutControlItem seismicDeltaNItem;

	private DevExpress.XtraLayout.LayoutControlItem seismicLoadItem;

	private DevExpress.XtraLayout.LayoutControlItem seismicCategoryItem;

	private DevExpress.XtraEditors.ButtonEdit approvalNrEdit;

	private DevExpress.XtraEditors.ButtonEdit approvalIssuedEdit;

	private DevExpress.XtraEditors.ButtonEdit throughHoleFixEdit;

	private DevExpress.XtraLayout.LayoutControlItem crossSectionItem;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public UrlFileCache ViewModel()
	{
		return viewModel ?? (viewModel = new UrlFileCache(AppPaths.GetCacheFolder()));
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public AnchorDetailsForm()
	{
		selectedLink = string.Empty;
		InitializeComponents();
		seismicDeltaNItem.Text = "TFix";
		seismicDeltaVItem.Text = "Approval-nbr";
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected override void Load_Translation()
	{
		base.Load_Translation();
		detailsGroup.Text = base.GetTranslator().GetState().GetText(21058L);
		installationGroup.Text = base.GetTranslator().GetState().GetText(21059L);
		seismicLoadItem.Text = base.GetTranslator().GetState().GetText(28265L);
		seismicCategoryItem.Text = base.GetTranslator().GetState().GetText(28264L);
		installationItem.Text = base.GetTranslator().GetState().GetText(21060L) + "0";
		installationDepthItem.Text = base.GetTranslator().GetState().GetText(21061L);
		torqueItem.Text = base.GetTranslator().GetState().GetText(21062L);
		keyWidthItem.Text = base.GetTranslator().GetState().GetText(21063L);
		heightItem.Text = base.GetTranslator().GetState().GetText(28656L);
		crossSectionItem.Text = base.GetTranslator().GetState().GetText(28655L);
		linkItem.Text = base.GetTranslator().GetState().GetText(21065L);
		boreItem.Text = base.GetTranslator().GetState().GetText(21066L);
		anchorEmbedmentItem.Text = base.GetTranslator().GetState().GetText(21067L);
		expandableGroup.Text = base.GetTranslator().GetText(22205L);
		linkColumn.Caption = base.GetTranslator().GetText(22155L);
		webLinksButton.Text = base.GetTranslator().GetText(22154L);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void ExpandDetailsGroup(object sender, EventArgs e)
	{
		expandableGroup.Expanded = true;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void ShowAnchorFamilyPopup(object sender, EventArgs e)
	{
		anchorFamilyGallery.ShowPopup();
	}

	protected override DevExpress.XtraEditors.PopupGalleryEdit PopupGalleryEditManufacturer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return manufacturerGallery;
		}
	}

	protected override DevExpress.XtraEditors.PopupGalleryEdit PopupGalleryEditAnchorFamily
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return anchorFamilyGallery;
		}
	}

	protected override DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditMaterial
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return materialCombo;
		}
	}

	protected override DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditAnchorSize
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return anchorSizeCombo;
		}
	}

	protected override DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditMontage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return montageCombo;
		}
	}

	protected override DevExpress.XtraEditors.ImageComboBoxEdit ImageComboBoxEditHef
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return linkSectionCombo;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditApprovalNr
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return approvalNrEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditApprovalIssued
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return approvalIssuedEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditKlemmdicke
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return clampThicknessEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditGewindedurchmesser
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return threadDiameterEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditAnzugsdrehmoment
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return torqueEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditSchluesselweite
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return keyWidthEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditDurchgangsloch
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return throughHoleEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditDurchgangslochThroughFix
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return throughHoleFixEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditVerankerungstiefe
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return anchorEmbedmentEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditBohrlochdurchmesser
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return boreDiameterEdit;
		}
	}

	protected override DevExpress.XtraEditors.ButtonEdit ButtonEditBohrlochtiefe
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return embedmentDepthEdit;
		}
	}

	protected override DevExpress.XtraEditors.SimpleButton SimpleButtonAnchorImage
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return anchorImageButton;
		}
	}

	protected override DevExpress.Utils.ImageCollection ImageCollectionAnchorFamily
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get
		{
			return anchorFamilyImages;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SetToolTipController(DevExpress.Utils.ToolTipController TC_FixingHole)
	{
		layoutControl.ToolTipController = TC_FixingHole;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnFormShown(object sender, EventArgs e)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected override void ProjektDatenPropertyChanged(object sender, ChangeEventArgs e)
	{
		base.ProjektDatenPropertyChanged(sender, e);
		if (GetProjectData() == null || GetAnchorCatalog() == null)
		{
			return;
		}
		GetAnchorCatalog().LocateItem(GetProjectData().AnchorId, out var _, out var designation2, out var _);
		if (designation2 == null)
		{
			return;
		}
		List<MelvaRa.Filter.TechDoc> array = designation2.GetTechDocs().Select<MelvaRa.Filter.TechDoc, MelvaRa.Filter.TechDoc>(TranslateDoc).ToList();
		techDocGrid.DataSource = array;
		linkColumn.BestFit();
		webLinksButton.Enabled = array.Any();
		if (GetProjectData().SeismicCategorie == SeismicCategory.C2)
		{
			seismicDeltaNItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			seismicDeltaVItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}
		else
		{
			seismicDeltaNItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			seismicDeltaVItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void UpdateDeltaDisplays(double? deltaN, double? deltaV)
	{
		if (deltaN.HasValue)
		{
			deltaNEdit.EditValue = "≥ " + UnitConversions.NormalizeToMetric(deltaN.Value, GetProjectData().Unit).ToString(GetProjectData().Unit.PrecisionDetailedThickness) + " " + GetProjectData().Unit.Length + " (" + Resources.Ideal + ")";
		}
		else
		{
			deltaNEdit.EditValue = "- / -";
		}
		if (deltaV.HasValue)
		{
			deltaVEdit.EditValue = "≥ " + UnitConversions.NormalizeToMetric(deltaV.Value, GetProjectData().Unit).ToString(GetProjectData().Unit.PrecisionDetailedThickness) + " " + GetProjectData().Unit.Length + " (" + Resources.Ideal + ")";
		}
		else
		{
			deltaVEdit.EditValue = "- / -";
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OpenAllWebLinks(object sender, EventArgs e)
	{
		Cursor = Cursors.WaitCursor;
		try
		{
			FilterGroup filterGroup;
			FixingGroup designation;
			FireProtectedElement element;
			GetAnchorCatalog().LocateItem(GetProjectData().AnchorId, out filterGroup, out designation, out element);
			if (designation == null)
			{
				return;
			}
			foreach (MelvaRa.Filter.TechDoc item in designation.GetTechDocs().Select<MelvaRa.Filter.TechDoc, MelvaRa.Filter.TechDoc>(TranslateDocCopy))
			{
				ViewModel().CachePage(item.WebLink);
			}
		}
		finally
		{
			Cursor = DefaultCursor;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnTechDocRowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
	{
		if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowHandle >= 0)
		{
			selectedLink = techDocView.GetRowCellValue(e.RowHandle, linkColumn).ToString();
			linkPopupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
			e.Handled = true;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OpenLinkInBrowser(string link)
	{
		System.Diagnostics.Process.Start(System.Text.RegularExpressions.Regex.Match(link, "href=\\\"([^\"]*)\\\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].Value);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnOpenLinkItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		OpenLinkInBrowser(selectedLink);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OpenLinkInApp(string link)
	{
		Cursor = Cursors.WaitCursor;
		try
		{
			string text = System.Text.RegularExpressions.Regex.Match(link, "href=\\\"([^\"]*)\\\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Groups[1].Value;
			ViewModel().OpenUrl(text);
		}
		finally
		{
			Cursor = DefaultCursor;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnLinkEditorOpen(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
	{
		OpenLinkInApp(e.EditValue.ToString());
		techDocView.CloseEditor();
		e.Handled = true;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void Menu_OpenInBrowserCLI(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		OpenLinkInApp(selectedLink);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnShowLinkSection(object sender, EventArgs e)
	{
		ViewModel().SetTranslator(GetTranslator());
		linkSectionItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		linkItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnPopupItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnManufacturerGalleryClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
	{
		if (!e.Item.Checked)
		{
			e.Item.Checked = true;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void OnAnchorFamilyGalleryClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
	{
		if (!e.Item.Checked)
		{
			e.Item.Checked = true;
		}
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(isDisposing);
	}
}
