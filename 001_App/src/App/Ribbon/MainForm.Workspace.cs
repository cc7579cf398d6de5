/*
 * Switches the main ribbon form between its start screen, the design workspace and a lazily built
 * viewer by toggling ribbon pages, panels and status bars. Tile, widget and ribbon-item handlers
 * route into ShowStartScreen, ShowDesignView and ShowViewer, each of which records the active mode
 * in the current model's Details. The htmlViewer field stays null until the first ShowViewer call
 * creates it, so code that runs earlier checks it for null. Touch mode is applied both to this
 * form's ribbon and to the process-wide WindowsFormsSettings, so it affects every DevExpress
 * control in the application.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App.Localization;
using Contracts;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PersonEditing;
using ProfileValidation;
using RebarViewerControls;
using ThemePalette;

namespace App.Ribbon
{
public partial class MainForm
	: RibbonForm, IToolTipHost, ITranslationLogger
{
	/// <summary>
	/// Fills the version label, spacingResetButton caption and layout title from localized texts.
	/// The caption's localized part is joined into the format string before formatting, so only the
	/// {0} slot takes the platform bits; with 64 bits the caption ends in "(64 bit)". The title is
	/// the profile display name, a colon, then a localized text.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void UpdateVersionInfo()
	{
		versionLabel.Text = localizer.GetState().GetText(20546L);
		spacingResetButton.Caption = string.Format("MelvaRa ver " + localizer.GetState().GetText(20549L) + " ({0} bit)", GetItemSource().GetSystemInfo().GetPlatformBits().ToString());
		layoutHost.TitleLabel.Text = GetItemSource().GetProfile().GetDisplayName().ToString() + ":" + localizer.GetText(20632L);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnTouchModeItemCheckedChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Reads whether the ribbon is currently in touch UI and passes the opposite value to SetBusy.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnTouchModeItemClick(object sender, EventArgs e)
	{
		bool flag = ribbonHost.OptionsTouch.TouchUI == DefaultBoolean.True;
		SetBusy(!flag);
	}

	/// <summary>
	/// Passes the negation of IsBusy to SetBusy, then refreshes the tile control so tile state such
	/// as the touch tile's check mark is redrawn.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnTouchTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		SetBusy(!IsBusy());
		accessChecker.tileControl.Refresh();
	}

	/// <summary>
	/// Persists touch mode, then changes the ribbon, the touch tile, the global DevExpress settings
	/// (1.2 scale, touch scrolling, no scroll bar on mouse move) and the touch panel.
	/// DisableTouchMode sets the same members back to desktop values, so a setting added here needs
	/// its counterpart there.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void EnableTouchMode()
	{
		settings.SetTouchMode(true);
		ribbonHost.OptionsTouch.TouchUI = DefaultBoolean.True;
		accessChecker.touchTile.Checked = true;
		WindowsFormsSettings.TouchUIMode = TouchUIMode.True;
		WindowsFormsSettings.TouchScaleFactor = 1.2f;
		WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Touch;
		WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = false;
		layoutHost.TouchPanel.EnableTouch();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DisableTouchMode()
	{
		settings.SetTouchMode(false);
		ribbonHost.OptionsTouch.TouchUI = DefaultBoolean.False;
		accessChecker.touchTile.Checked = false;
		WindowsFormsSettings.TouchUIMode = TouchUIMode.False;
		WindowsFormsSettings.TouchScaleFactor = 1f;
		WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Desktop;
		WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = true;
		layoutHost.TouchPanel.DisableTouch();
	}

	/// <summary>
	/// Hooked to the viewer's component, model and print viewer in ShowViewer; highlights the image
	/// tools category and grays the drawing tools one so the user sees which contextual pages apply
	/// to the area under the mouse.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnImageAreaMouseMove(object sender, MouseEventArgs e)
	{
		drawingToolsCategory.Color = Color.Gainsboro;
		imageToolsCategory.Color = ThemeColors.PrimaryBlue;
	}

	/// <summary>
	/// Hooked to the viewer's viewport; the mirror of OnImageAreaMouseMove, highlighting the
	/// drawing tools category instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDrawingAreaMouseMove(object sender, MouseEventArgs e)
	{
		imageToolsCategory.Color = Color.Gainsboro;
		drawingToolsCategory.Color = ThemeColors.AccentOrange;
	}

	/// <summary>
	/// Each ribbon page follows one tab: PreviewPage is visible only while PagesTab is selected,
	/// remotePage only while RemoteTabPage is.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnLayoutTabChanged(object sender, TabPageChangedEventArgs e)
	{
		layoutHost.PreviewPage.Visible = layoutHost.mainTabs.SelectedTabPage == layoutHost.PagesTab;
		remotePage.Visible = layoutHost.mainTabs.SelectedTabPage == layoutHost.RemoteTabPage;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDesignTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		ShowDesignView();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnViewerTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		ShowViewer();
	}

	/// <summary>
	/// Opens the backstage on the new-item tab; ShowAllPanels is called after choosing the tab, the
	/// same order used by the widget and inspection handlers.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnNewTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		backstageControl.SelectedTab = newTab;
		ShowAllPanels();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnReservedTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		ShowReservedView();
	}

	/// <summary>
	/// Sets Details to Start first, then collapses the ribbon, hides the status bar and layout,
	/// fills the form with the tile control and starts its tile animation.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowStartScreen()
	{
		GetCurrentModel().Details = Catalog3.AnchorKind.Start;
		ribbonHost.HideApplicationButtonContentControl();
		ribbonHost.Minimized = true;
		ribbonHost.ShowExpandCollapseButton = DefaultBoolean.False;
		ribbonHost.ShowPageHeadersMode = ShowPageHeadersMode.Show;
		statusBar.Visible = false;
		accessChecker.Dock = DockStyle.Fill;
		accessChecker.Visible = true;
		layoutHost.Visible = false;
		ribbonHost.ShowToolbarCustomizeItem = false;
		customizeButton.Visibility = BarItemVisibility.Never;
		alertSettingsButton.Visibility = BarItemVisibility.Never;
		accessChecker.StartTileAnimation();
	}

	/// <summary>
	/// Like ShowStartScreen but leaves the tile control alone and disables redo and paste.
	/// htmlViewer is checked because it exists only after ShowViewer has run.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void HideWorkspace()
	{
		ribbonHost.Minimized = true;
		ribbonHost.ShowExpandCollapseButton = DefaultBoolean.False;
		ribbonHost.ShowPageHeadersMode = ShowPageHeadersMode.Show;
		statusBar.Visible = false;
		layoutHost.Visible = false;
		if (htmlViewer != null)
		{
			htmlViewer.Visible = false;
		}
		ribbonHost.ShowToolbarCustomizeItem = false;
		customizeButton.Visibility = BarItemVisibility.Never;
		alertSettingsButton.Visibility = BarItemVisibility.Never;
		redoButton.Enabled = false;
		pasteButton.Enabled = false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHomeItemClick(object sender, ItemClickEventArgs e)
	{
		ShowStartScreen();
	}

	/// <summary>
	/// Shows the wait cursor and puts back the previous cursor at the end. Hides the viewer's pages
	/// when the viewer exists, shows the workspace pages, selects RemoteTabPage and marks the image
	/// source as in design view before RefreshTabs. It then applies anchor plate settings, raises
	/// ViewChanged and recalculates before setting designViewShown and Details to Design, and
	/// resets changeTracker last, after those steps.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowDesignView()
	{
		Cursor cursor = Cursor;
		Cursor = Cursors.WaitCursor;
		ribbonHost.HideApplicationButtonContentControl();
		base.FormBorderStyle = FormBorderStyle.Sizable;
		ribbonHost.Visible = true;
		ribbonHost.ShowPageHeadersMode = ShowPageHeadersMode.Default;
		ribbonHost.Minimized = false;
		ribbonHost.ShowExpandCollapseButton = DefaultBoolean.True;
		statusBar.Visible = true;
		editPage.Visible = true;
		if (htmlViewer != null)
		{
			alertPage.Visible = false;
			htmlViewer.ReportPage.Visible = false;
			htmlViewer.DetailTabPage.PageVisible = false;
			htmlViewer.MainPage.Visible = false;
			htmlViewer.PrintPage.Visible = false;
		}
		editPage.Visible = true;
		reportsPage.Visible = true;
		mainPage.Visible = true;
		anchorPage.Visible = true;
		designPage.Visible = true;
		summaryPage.Visible = true;
		remotePage.Visible = true;
		accessChecker.Visible = false;
		layoutHost.Dock = DockStyle.Fill;
		layoutHost.Visible = true;
		ribbonHost.ShowToolbarCustomizeItem = true;
		customizeButton.Visibility = BarItemVisibility.Always;
		toggleButton.Caption = "Intravision";
		toggleButton.LargeImageIndex = 8;
		imageInsertButton.Visibility = BarItemVisibility.Never;
		layoutHost.mainTabs.SelectedTabPage = layoutHost.RemoteTabPage;
		layoutHost.ImageSource.DesignViewActive = true;
		layoutHost.RefreshTabs();
		ApplyAnchorplateSettings();
		GetCurrentModel().RaiseChanged("", ActionFlags.ChangeKind.ViewChanged);
		OnRecalculateClick(this, null);
		designViewShown = true;
		GetCurrentModel().Details = Catalog3.AnchorKind.Design;
		pasteButton.Enabled = true;
		animationTimer.Enabled = true;
		changeTracker.Reset();
		Cursor = cursor;
	}

	/// <summary>
	/// On the first call builds the viewer: sets its context, tooltips, localizer, labels and
	/// model, adds it to the form, places its ribbon pages in the contextual categories, embeds a
	/// PersonDetailsControl in its rotate-image tab, wires mouse-move and edit handlers and shares
	/// changeTracker and autoSave with it. Because the pages and handlers are added only inside the
	/// creation branch, repeated calls do not add them twice. Every call then hides the workspace
	/// pages, shows the viewer and its pages and swaps the ribbon's status bar for the viewer's
	/// own.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowViewer()
	{
		Cursor cursor = Cursor;
		Cursor = Cursors.WaitCursor;
		ribbonHost.HideApplicationButtonContentControl();
		if (htmlViewer == null)
		{
			htmlViewer = new RebarViewerControl();
			htmlViewer.Name = "DXRControl";
			htmlViewer.Dock = DockStyle.Fill;
			htmlViewer.ActiveView = activeContext;
			htmlViewer.SetToolTipController(hintController);
			htmlViewer.SetSelectedNode(localizer);
			htmlViewer.SetLabel(settings.GetUserLabel());
			htmlViewer.SetDocumentModel(GetSelectedIds());
			base.Controls.Add(htmlViewer);
			htmlViewer.SetViewMode(settings);
			htmlViewer.SetDisplayName(settings.GetDisplayName());
			// ConfigureViewport runs after the viewer has been added to the form's Controls and
			// given its view mode and display name.
			htmlViewer.ConfigureViewport();
			htmlViewer.SetSelectedElement(GetCurrentModel());
			imageToolsCategory.Pages.AddRange(new RibbonPage[1] { htmlViewer.ReportPage });
			imageToolsCategory.Pages.AddRange(new RibbonPage[1] { htmlViewer.PreviewPage });
			drawingToolsCategory.Pages.AddRange(new RibbonPage[2] { htmlViewer.MainPage, htmlViewer.PrintPage });
			personDetails = new PersonDetailsControl();
			personDetails.AutoScroll = true;
			personDetails.Dock = DockStyle.Fill;
			personDetails.Location = new Point(0, 0);
			personDetails.Name = "LineQualityForm";
			personDetails.SetModel(GetCurrentModel());
			personDetails.Size = new Size(1180, 543);
			personDetails.TabIndex = 0;
			personDetails.SetLocalization(localizer);
			htmlViewer.tbpageRotateImage.Controls.Add(personDetails);
			htmlViewer.EditItem.ItemClick += OnViewerEditItemClick;
			htmlViewer.Component.MouseMove += OnImageAreaMouseMove;
			htmlViewer.Model.MouseMove += OnImageAreaMouseMove;
			htmlViewer.PrintViewer.MouseMove += OnImageAreaMouseMove;
			htmlViewer.Viewport.MouseMove += OnDrawingAreaMouseMove;
			htmlViewer.ModelItem.DropDownControl = reportMenu;
			htmlViewer.SetVisibilityItemShown(ContainsItem());
			// Raises ViewerOpened once, before ApplyPendingView and before the change tracker is
			// attached.
			GetCurrentModel().RaiseChanged("DXR", ActionFlags.ChangeKind.ViewerOpened);
			htmlViewer.ApplyPendingView();
			htmlViewer.MessageHost = changeTracker;
			htmlViewer.MessagesEnabled = autoSave;
			htmlViewer.MainRibbon.UndoRedo = changeTracker;
			htmlViewer.MainRibbon.IsDirty = autoSave;
		}
		base.FormBorderStyle = FormBorderStyle.Sizable;
		ribbonHost.Visible = true;
		ribbonHost.ShowPageHeadersMode = ShowPageHeadersMode.Default;
		ribbonHost.Minimized = false;
		ribbonHost.ShowExpandCollapseButton = DefaultBoolean.True;
		editPage.Visible = true;
		accessChecker.Visible = false;
		ribbonHost.ShowToolbarCustomizeItem = true;
		toggleButton.Caption = "DXR";
		toggleButton.LargeImageIndex = 8;
		imageInsertButton.Visibility = BarItemVisibility.Never;
		editPage.Visible = false;
		alertPage.Visible = true;
		reportsPage.Visible = false;
		mainPage.Visible = false;
		layoutHost.PagesTab.PageVisible = false;
		anchorPage.Visible = false;
		designPage.Visible = false;
		summaryPage.Visible = false;
		remotePage.Visible = false;
		htmlViewer.Visible = true;
		htmlViewer.ReportPage.Visible = true;
		htmlViewer.MainPage.Visible = true;
		htmlViewer.PrintPage.Visible = true;
		alertSettingsButton.Visibility = BarItemVisibility.Always;
		GetCurrentModel().Details = Catalog3.AnchorKind.Viewer;
		statusBar.Visible = false;
		// The ribbon now points at the viewer's status bar; ShowDesignView instead shows the
		// form's own statusBar.
		ribbonHost.StatusBar = htmlViewer.statusBar;
		redoButton.Enabled = true;
		animationTimer.Enabled = true;
		changeTracker.Reset();
		Cursor = cursor;
	}

	/// <summary>
	/// Switches the ribbon to the viewer's preview page; only hooked up from ShowViewer, so
	/// htmlViewer exists whenever it fires.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnViewerEditItemClick(object sender, ItemClickEventArgs e)
	{
		ribbonHost.SelectedPage = htmlViewer.PreviewPage;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ShowReservedView()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnStartPageItemClick(object sender, ItemClickEventArgs e)
	{
		hintController.HideHint();
		layoutHost.ShowPageTab();
	}

	/// <summary>
	/// Relies on ShowViewer having created htmlViewer, as does OnRebarConnectionItemClick below.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnViewerDefaultPageItemClick(object sender, ItemClickEventArgs e)
	{
		hintController.HideHint();
		htmlViewer.ShowDefaultPage();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnRebarConnectionItemClick(object sender, ItemClickEventArgs e)
	{
		htmlViewer.ApplyRebarConnectionType();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnStartPageRequested(object sender, EventArgs e)
	{
		layoutHost.ShowPageTab();
	}

	/// <summary>
	/// Dispatches on the button's Tag text with separate if statements, so each comparison is made
	/// independently and a Tag such as "PLATE" selects plateTab then shows all panels. Backstage
	/// tags choose a tab, "VIEW" opens the design view, others open a module or a detail window by
	/// name.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnWidgetButtonClick(object sender, ButtonEventArgs e)
	{
		if (e.Button.Properties.Tag.ToString() == "EDIT")
		{
			backstageControl.SelectedTab = backstageInfoTab;
			ShowAllPanels();
		}
		// Opens only when the document tree lists at least one file, and always takes the first
		// entry, importing it.
		if (e.Button.Properties.Tag.ToString() == "CARRYOUT" && documentTree.GetFileList().Count > 0)
		{
			OpenDocumentPath(documentTree.GetFileList()[0].ToString(), ProfileFile.LoadOptions.Import);
		}
		if (e.Button.Properties.Tag.ToString() == "PE")
		{
			backstageControl.SelectedTab = backstageTab;
			ShowAllPanels();
		}
		if (e.Button.Properties.Tag.ToString() == "PLATE")
		{
			backstageControl.SelectedTab = plateTab;
			ShowAllPanels();
		}
		if (e.Button.Properties.Tag.ToString() == "VIEW")
		{
			ShowDesignView();
		}
		if (e.Button.Properties.Tag.ToString() == "OPE")
		{
			Formatting2.LabelTextFactory.OpenModule(this, commandRouter.GetLogoTitle());
		}
		if (e.Button.Properties.Tag.ToString() == "PRODUCTION")
		{
			Formatting2.LabelTextFactory.OpenModule(this, commandRouter.GetLogoKey());
		}
		if (e.Button.Properties.Tag.ToString() == "MAINTENANCE")
		{
			OpenDetailWindow("Users Docs");
		}
		if (e.Button.Properties.Tag.ToString() == "TICKET")
		{
			Formatting2.LabelTextFactory.OpenModule(this, "TourTickets");
		}
		if (e.Button.Properties.Tag.ToString() == "REMOTE")
		{
			Formatting2.LabelTextFactory.OpenModule(this, "DataServicesHandler");
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnInspectionTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
	{
		backstageControl.SelectedTab = inspectionTab;
		ShowAllPanels();
	}

	/// <summary>
	/// The backstage check and the page checks are independent, so a visible backstage can open the
	/// detail window and a help topic in the same click. Each workspace page maps to one topic key;
	/// several keys match the Tag values used in OnWidgetButtonClick.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHelpItemClick(object sender, ItemClickEventArgs e)
	{
		if (backstageControl.Visible)
		{
			OpenDetailWindow("MeasurementService");
		}
		if (ribbonHost.SelectedPage == editPage)
		{
			layoutHost.OpenHelpTopic("EDIT");
		}
		if (ribbonHost.SelectedPage == reportsPage)
		{
			layoutHost.OpenHelpTopic("PE");
		}
		if (ribbonHost.SelectedPage == mainPage)
		{
			layoutHost.OpenHelpTopic("PLATE");
		}
		if (ribbonHost.SelectedPage == anchorPage)
		{
			layoutHost.OpenHelpTopic("INSPECTION");
		}
		if (ribbonHost.SelectedPage == designPage)
		{
			layoutHost.OpenHelpTopic("MAINTENANCE");
		}
		if (ribbonHost.SelectedPage == summaryPage)
		{
			layoutHost.OpenHelpTopic("TICKET");
		}
		if (ribbonHost.SelectedPage == remotePage)
		{
			layoutHost.OpenHelpTopic("REMOTE");
		}
		if (ribbonHost.SelectedPage == layoutHost.PreviewPage)
		{
			layoutHost.OpenHelpTopic("DFIX30VIEW");
		}
	}
}
}
