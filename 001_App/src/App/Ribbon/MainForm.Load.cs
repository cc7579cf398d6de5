/*
 * Prepares the main ribbon window when it loads. OnFormLoad increments a start counter in the
 * registry and builds one shared localization source, then hands that source to the panels,
 * binders and DevExpress localizers. It creates two report-setting snapshots and binds the item
 * source's primary, secondary and tertiary bindings to the views that show them. It then fills a
 * new project record, wraps it in an anchor designer and makes it the current model. After that it
 * wires button and tile events, applies the stored skin and sets the launch notice flags.
 * Consumers receive the localizer, bindings and model only after these exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using Filtering;
using HintKinds;

namespace App.Ribbon {
	/// <summary>
	/// Hauptfenster
	/// </summary>
	public partial class MainForm : RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger {
		#region Laden

		/// <summary>
		/// Load handler for the form; the order of its steps matters because later steps read
		/// objects built by earlier ones. It throws InvalidOperationException in two places: when
		/// no design method is available, and when the stored method index is not between -1 and 2.
		/// </summary>
		private void OnFormLoad(object sender, EventArgs e) {
			UpdateSplashStatus(Resources2.StringTable.DecodeString(29500));

			// Read, increment and write back: a stored count of 4 is written as 5 under the value
			// name TimesStart in the user key from AppSettings.
			int anzahlStarts = GetStartCount();
			anzahlStarts++;
			Microsoft.Win32.Registry.SetValue(App.Settings2.AppSettings.UserRegistryKey, "TimesStart", anzahlStarts);

			this.Width = 1228;
			this.Height = 700;
			EmptyHandler();
			SetBusy(settings.GetShowScale());

			ribbonHost.MouseWheel += new MouseEventHandler(SuppressChildMouseEvent);

			// In WinForms, disposing a control also removes it from its parent, so this button
			// never appears on the shown form.
			previewHelpButton.Dispose();

			// A single localizer instance is shared by every consumer below, so ReloadContent,
			// which is subscribed once to its Changed event, covers all of them. It is enabled
			// before any component receives it.
			localizer = new Sources.ResourceSource(new RecordCatalog.RecordIndex().FindByKind(settings.GetOrientation()));
			localizer.SetEnabled(true);
			layoutHost.DefaultProvider = settings;
			layoutHost.Report = localizer;
			accessChecker.SetLocalizer(localizer);
			documentModel.SetProvider(localizer);
			documentTree.SetLocalizer(localizer);
			historyList.SetSource(localizer);
			menuPanel.SetSource(localizer);
			buttonPanel.LicenseState = settings;
			buttonPanel.Model = localizer;

			// Two snapshots of seven report settings each; because Changed is subscribed only
			// after construction, no handler runs for the initial values. Later edits to
			// defaultSettings call ApplyDefaultSettings and edits to activeSettings call
			// SaveCurrentSettings.
			defaultSettings = new ConfigModel.ConfigSnapshot(settings.GetReportSubtitle(), settings.GetReportFooter(), settings.GetReportHeader(),
				settings.GetReportLogo(), settings.GetReportNote(), settings.GetReportDate(), settings.GetReportNumber());
			defaultSettings.Changed += new EventHandler(ApplyDefaultSettings);
			activeSettings = new ConfigModel.ConfigSnapshot(settings.GetReportRevision(), settings.GetReportProject(), settings.GetReportSite(),
				settings.GetReportEngineer(), settings.GetReportCustomer(), settings.GetReportChecker(), settings.GetReportComment());
			activeSettings.Changed += new EventHandler(SaveCurrentSettings);
			// changeTracker has to exist here, because profilePanel and loadsPanel receive it
			// further down.
			changeTracker = new Notifications.UndoRedoPanel();

			pqbSS9yUse.SetRenderContext(defaultSettings);
			pqbSS9yUse.SetLanguageProvider(localizer);
			pqbSS9yUse.SetToolTipController(hintController);
			viewBinder.SetViewModel(localizer);
			startupTasks.SetSource(localizer);
			detailBinder.Localization = localizer;
			exportHelper.SetModel(localizer);
			documentInfo.Model = localizer;
			documentInfo.ValueChanged += new EventHandler<AnchorSelectionEvents.AnchorSelectionEventArgs>(UpdateMaterialSummary);
			preferences = new ProfileGallery.ProfileGalleryBinder(localizer);
			// ReloadContent is subscribed only after every consumer above has been given the
			// localizer.
			localizer.Changed += new Sources.ResourceSource.ChangedHandler(ReloadContent);
			activeContext = new Hosting.ActiveContext(this);

			// These assignments replace the process-wide Active localizers of DevExpress editors,
			// grids, bars, reports and print preview. Each wrapper holds this form and the shared
			// localizer, so controls and dialogs created afterwards take their texts from it.
			DevExpress.XtraEditors.Controls.Localizer.Active = new App.Localization.Editors.EditorLocalizer(this, localizer);
			DevExpress.XtraGrid.Localization.GridLocalizer.Active = new App.Localization.Grid.GridTextLocalizer(this, localizer);
			DevExpress.XtraBars.Localization.BarLocalizer.Active = new App.Localization.Bars.BarTextLocalizer(this, localizer);
			DevExpress.XtraReports.Localization.ReportLocalizer.Active = new App.Localization2.BarResourceLocalizer.ReportLocalizer2(this, localizer);
			DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new App.Localization2.BarResourceLocalizer.PreviewLocalizer2(this, localizer);
			DevExpress.Utils.Localization.XtraLocalizer<DevExpress.XtraPrinting.Localization.PreviewStringId>.Active
				= new App.Localization2.BarResourceLocalizer.PreviewResourceLocalizer(this, localizer);

			// The record is filled in over the following steps and is handed to the designer only
			// once it is complete.
			Records3.ProductRecord projektDaten = new Records3.ProductRecord();

			// Checks the ribbon item that matches the stored hint type; a value other than these
			// three cases leaves every item unchecked.
			switch (settings.HintType) {
				case HintKind.Off:
					hintOffItem.Checked = true;
					break;
				case HintKind.Short:
					hintShortItem.Checked = true;
					break;
				case HintKind.Full:
					hintFullItem.Checked = true;
					break;
			}
			fileSystemWatcher.SetProductInfo(activeSettings);
			fileSystemWatcher.SetLocalization(localizer);
			fileSystemWatcher.SetToolTipController(hintController);
			fileSystemWatcher.SetHintType(settings.HintType);

			UpdateSplashStatus(Resources2.StringTable.DecodeString(29564));
			commandRouter = new ManufacturerRibbon.RibbonLogoUpdater(accessChecker, GetItemSource().GetView(), localizer, activeContext, fillColorEdit);

			// When the stored keyword contains the decoded string, the secondary group with id 30
			// is switched on. A missing group or one that is already active is left alone.
			if (settings.GetKeyword().Contains(Resources2.StringTable.DecodeString(29614))) {
				FilterGroup group = GetItemSource().GetSecondaryBinding().GetById(30L);
				if (group != null && !group.Active) {
					group.Active = true;
				}
			}
			viewBinder.SecondaryCatalog = GetItemSource().GetSecondaryBinding();
			viewBinder.Catalog = GetItemSource().GetPrimaryBinding();
			// The cast assumes the secondary binding is a FilterableList of FilterGroup. With
			// exactly one group, the backstage item and the tool panel's second button are hidden.
			if (((FilterableLists.FilterableList<FilterGroup>)GetItemSource().GetSecondaryBinding()).GetItems().Count() == 1) {
				backstageItem.Visible = false;
				accessChecker.toolPanel.Buttons[1].Properties.Visible = false;
			}

			UpdateSplashStatus(Resources2.StringTable.DecodeString(29632));
			// PopulateTreeList handles both content and selection changes, and it is called once
			// directly so the tree is filled before either event fires.
			GetItemSource().GetPrimaryBinding().ContentChanged += new EventHandler(PopulateTreeList);
			GetItemSource().GetPrimaryBinding().SelectionChanged += new EventHandler(PopulateTreeList);
			PopulateTreeList(GetItemSource().GetPrimaryBinding(), EventArgs.Empty);

			// Five consumers share the tertiary binding, and RefreshProfileState follows both of
			// its change events.
			layoutHost.profilePanel.SetSelection(GetItemSource().GetTertiaryBinding());
			layoutHost.profilePanel.StatusMessage += new EventHandler<EventArgs>(RaiseStatusMessage);
			layoutHost.profilePanel.ShowRequested += new EventHandler(ShowProfileEditor);
			layoutHost.profilePanel.HideRequested += new EventHandler(HideProfileEditor);
			layoutHost.profilePanel.SetChangeTracker(changeTracker);
			layoutHost.summaryPanel.SetSelection(GetItemSource().GetTertiaryBinding());
			documentInfo.ContentProvider = GetItemSource().GetTertiaryBinding();
			overviewPanel.SetSelection(GetItemSource().GetTertiaryBinding());
			detailBinder.SeismicData = GetItemSource().GetTertiaryBinding();
			GetItemSource().GetTertiaryBinding().ContentChanged += new EventHandler(RefreshProfileState);
			GetItemSource().GetTertiaryBinding().SelectionChanged += new EventHandler(RefreshProfileState);

			// hasRebarGroups is true when a secondary group id equals the id of a selected entry
			// whose Count is above zero. Example: group ids {10, 30} with selected entries 30
			// (Count 2) and 40 (Count 0) give selected ids {30}, so the intersection is non-empty
			// and the flag is true.
			bool hasRebarGroups = false;
			List<long> groupIds = GetItemSource().GetSecondaryBinding().Select(group => group.Id).ToList();
			List<long> selectedIds = GetSelectedIds().Where(entry => entry.Count > 0).Select(entry => entry.Id()).ToList();
			hasRebarGroups = groupIds.Intersect(selectedIds).Any();
			accessChecker.SetHighlighted(hasRebarGroups);

			templateGallery.GalleryItemClick += new GalleryItemClickEventHandler(OnProfileGalleryItemClick);
			templateEdit.EditValueChanged += new EventHandler(OnProfileEditValueChanged);

			((AnchorDesign2.IAnchorDesign)projektDaten).ResetAnchorplate();
			// The anchor-design reset above always runs; the rebar-design reset of the same record
			// runs only when hasRebarGroups is true.
			if (hasRebarGroups) {
				((RebarDesign2.IRebarDesign)projektDaten).ResetAnchorplate();
			}

			// ScanDesignMethods sets the three flags read here. The first available method wins,
			// in the order ACI, Stahl_IS, CSA; with none available startup throws and the window
			// never finishes loading.
			ScanDesignMethods();
			if (hasDesignMethodZero) {
				projektDaten.DesignMethod = Design2.DesignMethod2.ACI;
			} else if (hasDesignMethodOne) {
				projektDaten.DesignMethod = Design2.DesignMethod2.Stahl_IS;
			} else if (hasDesignMethodTwo) {
				projektDaten.DesignMethod = Design2.DesignMethod2.CSA;
			} else {
				throw new InvalidOperationException();
			}
			// Fixed defaults for a new project: the anchor gallery item with id 2390, no
			// attachment, a rectangular plate and today's date.
			projektDaten.Profil = preferences.Anchor.FindItemById(2390L);
			projektDaten.Attachment = AttachmentSettings.AttachmentKind.None;
			projektDaten.AnchorplateShape = PlateShape.AnchorplateShape.Rectangle;
			projektDaten.ModifiedAt = DateTime.Today;
			CodeKinds.GalleryItemCode? pageFormat = settings.GetPageFormat();
			// When no page format is stored, the id of the first view item is used as the geometry
			// code. First throws if the view is empty.
			projektDaten.SetGeometry(pageFormat.GetValueOrDefault((CodeKinds.GalleryItemCode)GetItemSource().GetView().First().Id));
			// A stored format that matches no view item falls back to the first item. Example:
			// view ids {5, 7} and a stored format of 9 give no match, so the geometry becomes 5.
			if (GetItemSource().GetView().All(group => group.Id != (long)projektDaten.GetGeometry())) {
				projektDaten.SetGeometry((CodeKinds.GalleryItemCode)GetItemSource().GetView().First().Id);
			}

			// The designer wraps the finished record and is shared by layoutHost and loadsPanel.
			// SetCurrentModel makes the record current, and the closing switch reads it back
			// through GetCurrentModel.
			calculator = new AnchorDesigners.AnchorDesigner(projektDaten, localizer);
			layoutHost.Configuration = calculator;
			layoutHost.loadsPanel.SetSettings(settings);
			layoutHost.loadsPanel.Designer = calculator;
			layoutHost.loadsPanel.SetChangeTracker(changeTracker);
			SetCurrentModel(projektDaten);

			searchEdit.EditValue = MelvaRa.Properties.Resources.MelvaRa96x22;

			#region Events

			// Several handlers serve more than one source: OnWidgetButtonClick four panels,
			// OnLinkClick three buttons, OnTileItemClick six tiles, OnImageAreaMouseMove two
			// controls. Any of them that needs to know its source has to take it from sender or
			// the event args.
			layoutHost.mainTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(OnLayoutTabChanged);

			buttonPanel.updateButton.Click += new EventHandler(OnAlertDismissed);
			buttonPanel.laterButton.Click += new EventHandler(OnResetTimerTick);

			accessChecker.filePanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(OnWidgetButtonClick);
			accessChecker.toolPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(OnWidgetButtonClick);
			accessChecker.themePanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(OnWidgetButtonClick);
			accessChecker.reportPanel.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(OnWidgetButtonClick);

			accessChecker.designTile.ItemClick += new TileItemClickEventHandler(OnDesignTileClick);
			accessChecker.pageTile.ItemClick += new TileItemClickEventHandler(OnInspectionTileClick);
			accessChecker.helpTile.ItemClick += new TileItemClickEventHandler(OnNewTileClick);

			documentModel.actionButton.Click += new EventHandler(OnMenuItemOneClick);
			documentTree.copyButton.Click += new EventHandler(OnMenuItemTwoClick);
			documentTree.PrimaryButton.Click += new EventHandler(OnOpenClick);
			historyList.thirdButton.Click += new EventHandler(OnMenuItemThreeClick);
			historyList.saveAsButton.Click += new EventHandler(OnSaveAsRequested);
			menuPanel.fourthButton.Click += new EventHandler(OnMenuItemFourClick);
			layoutHost.helpItem.ItemClick += new ItemClickEventHandler(OnHelpItemClick);

			webPublishButton.DropDownControl = layoutHost.linksPopup;

			layoutHost.firstLinkButton.Click += new EventHandler(OnLinkClick);
			layoutHost.secondLinkButton.Click += new EventHandler(OnLinkClick);
			layoutHost.thirdLinkButton.Click += new EventHandler(OnLinkClick);
			layoutHost.refreshButton.Click += new EventHandler(OnFormLoadRefresh);
			pqbSS9yUse.importButton.Click += new EventHandler(OnRegisterClicked);
			pqbSS9yUse.resetButton.Click += new EventHandler(OnOptionsButtonClick);
			buttonPanel._NeuesLayoutErstellen.Click += new EventHandler(OnMenuItemFiveClick);
			viewBinder.applyButton.Click += new EventHandler(OnViewCopyClick);
			viewBinder.detailsButton.Click += new EventHandler(ShowAboutBox);
			startupTasks.eighthButton.Click += new EventHandler(OnMenuItemEightClick);

			layoutHost.profilePanel.canvas.MouseMove += new MouseEventHandler(OnImageAreaMouseMove);
			// InitializeViewport runs before the Viewport property is read for the MouseMove
			// subscription on the next line.
			layoutHost.ImageSource.InitializeViewport();
			layoutHost.ImageSource.Viewport.MouseMove += new MouseEventHandler(OnDrawingAreaMouseMove);
			layoutHost.statusPanel.MouseMove += new MouseEventHandler(OnImageAreaMouseMove);

			pqbSS9yUse.applyButton.Click += new EventHandler(OnMenuItemSixClick);
			pqbSS9yUse.SetSettingsStore(GetItemSource().GetView());
			pqbSS9yUse.SetThemeDefinition(settings);
			pqbSS9yUse.styleCombo.EditValueChanged += new EventHandler(OnRibbonStyleChanged);
			pqbSS9yUse.hintTypeComboBox.EditValueChanged += new EventHandler(OnZoomChanged);

			accessChecker.highlightTile.ItemClick += new TileItemClickEventHandler(OnViewerTileClick);
			accessChecker.railTile.ItemClick += new TileItemClickEventHandler(OnReservedTileClick);

			pqbSS9yUse.moduleComboBox.EditValueChanged += new EventHandler(OnSkinChanged);
			lookAndFeel.LookAndFeel.StyleChanged += new EventHandler(OnSkinChanged2);
			// Runs after OnSkinChanged and OnSkinChanged2 are subscribed, so any look-and-feel
			// change it raises reaches them.
			ApplyStartupLayout();

			accessChecker.infoTile.ItemClick += new TileItemClickEventHandler(OnTileOneClick);
			accessChecker.newsTile.ItemClick += new TileItemClickEventHandler(OnTileTwoClick);

			layoutHost.ImageSource.SelectionChanged += new ModelViewer.ViewportControl.SelectionChangedHandler(OnViewportSelectionChanged);

			documentModel.firstTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);
			documentModel.secondTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);
			documentModel.thirdTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);
			documentModel.fourthTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);
			documentModel.fifthTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);
			documentModel.lastTile.ItemClick += new TileItemClickEventHandler(OnTileItemClick);

			#endregion

			// The flag is cleared before ConfigureViewport runs, and the anchor plate and version
			// text are applied after it.
			layoutHost.ImageSource.IsInitialized = false;
			layoutHost.ImageSource.ConfigureViewport();
			ApplyAnchorplateSettings();
			ApplyVersionText();

			// The lists are loaded before their ItemDropped handlers are attached. If the file
			// list is non-empty, its first entry is shown by accessChecker.
			documentTree.LoadLists();
			documentTree.GetFileList().ItemDropped += new EventHandler(OnMissingFileOpen);
			documentTree.GetFolderList().ItemDropped += new EventHandler(OnOpenFolderRequested);
			documentTree.SetToolTipController(hintController);
			historyList.LoadHistory();
			historyList.GetEntries().ItemDropped += new EventHandler(OnCreateFolderRequested);
			historyList.SetHintController(hintController);
			if (documentTree.GetFileList().Count > 0) {
				accessChecker.ShowSelectedFile(documentTree.GetFileList()[0].ToString());
			}

			layoutHost.loadsPanel.loadCaseEdit.Properties.Buttons[0].Click += new EventHandler(OnRefreshHintChanged);

			#region Skin

			UpdateSplashStatus(Resources2.StringTable.DecodeString(29674));
			// The skin name from settings is read back and compared with eight string-table
			// entries. Each match applies one backdrop preset and one document theme. Two branches
			// also write a mask-colour caption and two switch both this control and the default
			// look-and-feel to other skins. A name that matches none of them applies nothing.
			lookAndFeel.LookAndFeel.SkinName = settings.GetUserName();
			string skinName = lookAndFeel.LookAndFeel.SkinName;

			if (skinName == Resources2.StringTable.DecodeString(29700)) {
				accessChecker.ApplyBackdropPreset1();
				documentModel.ApplyIntroTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29734)) {
				accessChecker.ApplyBackdropPreset2();
				documentModel.ApplyIntroTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29752)) {
				accessChecker.ApplyBackdropPreset3();
				documentModel.ApplyIntroTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29766)) {
				var maskColor = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor;
				// The format receives five arguments: the colour name, then the alpha, red, green
				// and blue components as decimal text.
				cursorInfoLabel.Caption = string.Format(Resources2.StringTable.DecodeString(29840),
					maskColor.Name, maskColor.A.ToString(), maskColor.R.ToString(), maskColor.G.ToString(), maskColor.B.ToString());
				accessChecker.ApplyBackdropPreset6();
				documentModel.ResetTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29782)) {
				accessChecker.ApplyBackdropPreset7();
				documentModel.ApplyBlackTheme();
				// Both this component's look-and-feel and the application default are changed.
				// skinName keeps the name that was read before this change.
				lookAndFeel.LookAndFeel.SkinName = Resources2.StringTable.DecodeString(29952);
				DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = Resources2.StringTable.DecodeString(29986);
			} else if (skinName == Resources2.StringTable.DecodeString(29798)) {
				var maskColor = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinMaskColor;
				cursorInfoLabel.Caption = string.Format(Resources2.StringTable.DecodeString(30020),
					maskColor.Name, maskColor.A.ToString(), maskColor.R.ToString(), maskColor.G.ToString(), maskColor.B.ToString());
				accessChecker.ApplyBackdropPreset9();
				documentModel.ApplyGreenTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29810)) {
				accessChecker.ApplyBackdropPreset8();
				documentModel.ApplyWhiteTheme();
			} else if (skinName == Resources2.StringTable.DecodeString(29824)) {
				accessChecker.ApplyBackdropPreset10();
				documentModel.ApplyLightTheme();
				lookAndFeel.LookAndFeel.SkinName = Resources2.StringTable.DecodeString(30132);
				DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = Resources2.StringTable.DecodeString(30166);
			}

			#endregion

			detailBinder.helpButton.Click += new EventHandler(OpenSettingsDialog);
			// IsHighlighted is read after the earlier SetHighlighted(hasRebarGroups) call; when it
			// is true, the align button becomes a check-style button.
			if (accessChecker.IsHighlighted()) {
				alignLeftButton.ButtonStyle = BarButtonStyle.Check;
			}

			// The logo handler is called directly with this form as sender and null args, and then
			// background tasks and the environment are started.
			AnimateLogo(this, null);
			StartBackgroundTasks();
			InitializeEnvironment();

			// The launch flags are set only when neither label-text key is set; otherwise they
			// keep their previous values. Install present and service running: the alert timer
			// starts and both flags are false. Install present but service stopped: only
			// warnOnLaunch is true. No local install: only showOnLaunch is true.
			if (!Formatting2.LabelTextFactory.IsSet(Resources2.StringTable.DecodeString(30200)) && !Formatting2.LabelTextFactory.IsSet(Resources2.StringTable.DecodeString(30238))) {
				buttonPanel.ShowNotes();
				buttonPanel.LoadLatestDocument();
				if (IsLocalInstallPresent()) {
					if (IsServiceRunning(Resources2.StringTable.DecodeString(30270))) {
						alertTimer.Enabled = true;
						showOnLaunch = false;
						warnOnLaunch = false;
					} else {
						showOnLaunch = false;
						warnOnLaunch = true;
					}
				} else {
					showOnLaunch = true;
					warnOnLaunch = false;
				}
			}

			// A stored value of -1 puts layerIndex into the hint type combo box before the switch
			// below reads the same setting.
			if (settings.GetMaxIterations() == -1) {
				pqbSS9yUse.hintTypeComboBox.EditValue = layerIndex;
			}
			// Restores the stored method index: 0 maps to ACI, 1 to Stahl_IS, 2 to CSA. A stored
			// method whose flag is false leaves the default from above in place. -1 (no stored
			// method) keeps the default as well. Any other value throws.
			switch (settings.GetMaxIterations()) {
				case -1:
					break;
				case 0:
					if (hasDesignMethodZero) {
						GetCurrentModel().DesignMethod = Design2.DesignMethod2.ACI;
					}
					break;
				case 1:
					if (hasDesignMethodOne) {
						GetCurrentModel().DesignMethod = Design2.DesignMethod2.Stahl_IS;
					}
					break;
				case 2:
					if (hasDesignMethodTwo) {
						GetCurrentModel().DesignMethod = Design2.DesignMethod2.CSA;
					}
					break;
				// This throw comes after every handler above has already been subscribed and the
				// model has been set.
				default:
					throw new InvalidOperationException();
			}
		}

		#endregion
	}
}
