/*
 * Sets up and runs the main ribbon window. The constructor seeds its cached fields, reads two
 * registry values, loads the shared settings and then wires the ribbon and panel events.
 * SetCurrentModel is the hub: it pushes the active record into the calculator, binders, layout
 * host and export helper, and moves event subscriptions from the old record to the new one. The
 * lazy getters build the item source and the id catalog once and cache them in fields. The
 * language buttons update the localizer, refresh the ribbon items and queue a language change on
 * the current model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelvaRa.Properties;
using Microsoft.Win32;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraSplashScreen;
using App.Settings2;
using App.Models;
using App.Services;
using ActionFlags;
using Editions;
using Formatting2;
using IniFiles;
using Resources2;

namespace App.Ribbon
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
	{
		internal eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw GetItemSource()
		{
			// Built from the report title on the first call only; later calls return the cached
			// instance even if the title has since changed.
			return featureGate ?? (featureGate = new eJFSG80yxjsoeQ9Ywpd.BIupy008cotcktMGjGw(settings.GetReportTitle()));
		}

		private bool ContainsItem()
		{
			// Reads the report title afresh on every call, unlike the cached item source above.
			return settings.GetReportTitle().Contains((string)StringTable.DecodeString(28856));
		}

		internal RebarImport.ManufacturerCatalog GetSelectedIds()
		{
			// Maps each entry of the item source's primary binding to a record id, then caches the
			// result, so it reflects the title as it was on first use.
			return selectedIds ?? (selectedIds = new RebarImport.ManufacturerCatalog((from stuff in GetItemSource().GetPrimaryBinding()
			select DelegateCache.Instance.SelectRecordId(stuff)).ToList()));
		}

		private Records3.ProductRecord GetCurrentModel()
		{
			return currentModel;
		}

		private void SetCurrentModel(Records3.ProductRecord model)
		{
			// Passing the same reference again returns at once, so handlers are not attached twice
			// and no recalculation runs.
			if (currentModel == model)
			{
				return;
			}
			// Redraw is switched off only when an old model exists, and this saved state is
			// restored at the end either way.
			bool previousState = layoutHost.ImageSource.RedrawEnabled;
			if (currentModel != null)
			{
				layoutHost.ImageSource.RedrawEnabled = false;
				// Detaching from the outgoing model stops its events from reaching this form and
				// prevents duplicate handlers if it becomes current again.
				currentModel.PropertyChanged -= OnAnchorStateChanged;
				currentModel.GeometryChanged -= OnRecalculateClick;
			}
			currentModel = model;
			// Every consumer below receives the new value, null included, so clearing the model
			// clears all of them.
			calculator.DesignInput = currentModel;
			f3ufNvPaph.Anchor = currentModel;
			documentInfo.AnchorFilter = currentModel;
			viewBinder.SetFilterOptions(currentModel);
			layoutHost.ImageSource.SetLoadSettings(settings);
			layoutHost.ImageSource.Design = currentModel;
			layoutHost.MenuHost = activeContext;
			layoutHost.AnchorModel = currentModel;
			layoutHost.filterSource.SetProjectData(currentModel);
			layoutHost.reportSource.Calculation = currentModel;
			layoutHost.reportSource.TooltipBuilder = activeContext;
			layoutHost.reportSource.AnnotationsSuppressed = settings.GetShowSupports();
			layoutHost.dataBinder.ErrorProvider = activeContext;
			detailBinder.Parameters = currentModel;
			detailBinder.ChangeRecorder = changeTracker;
			exportHelper.SetEditOptions(settings);
			exportHelper.SetSettings(currentModel);
			exportHelper.HelpHost = activeContext;
			exportHelper.SetChangeRecorder(changeTracker);
			if (currentModel != null)
			{
				currentModel.PropertyChanged += OnAnchorStateChanged;
				currentModel.GeometryChanged += OnRecalculateClick;
				// Recalculates at once so that results match the new model without waiting for a
				// geometry change; this runs only for a non-null model.
				OnRecalculateClick(null, EventArgs.Empty);
			}
			layoutHost.dataController.SetModel(currentModel);
			// For example, if redraw was on and an old model existed, it stays off during
			// rebinding and comes back on here.
			layoutHost.ImageSource.RedrawEnabled = previousState;
		}

		private bool IsBusy()
		{
			return isBusy;
		}

		private void SetBusy(bool value)
		{
			// Acts only on a real transition, so repeated SetBusy(true) calls do not run
			// EnableTouchMode again.
			if (isBusy != value)
			{
				isBusy = value;
				if (isBusy)
				{
					EnableTouchMode();
				}
				else
				{
					DisableTouchMode();
				}
			}
		}

		public HintKinds.HintKind HintType
		{
			get
			{
				return settings.HintType;
			}
			set
			{
				settings.HintType = value;
			}
		}

		public DevExpress.Utils.ToolTipController ToolTipController => hintController;

		public MainForm()
		{
			f3ufNvPaph = new AnchorBinding.AnchorBinder();
			layerIndex = -1;
			// Any comparison with NaN is false, so these fields cannot match a real value until
			// one is stored.
			cachedSpacing = double.NaN;
			cachedOffset = double.NaN;
			cachedScale = double.NaN;
			cachedRatio = double.NaN;
			cachedLimit = double.NaN;
			cachedThreshold = double.NaN;
			cachedBase = double.NaN;
			startTime = DateTime.Now;
			title = (string)StringTable.DecodeString(28886);
			fileStore = new FileStore(DataFolder);
			// Registry.GetValue returns the third argument when the value is missing, and null
			// when the key itself does not exist.
			registryValue = (string)Registry.GetValue(RegistryKeyPath, (string)StringTable.DecodeString(29020), (string)StringTable.DecodeString(29034));
			registryCode = (string)Registry.GetValue(RegistryKeyPath, (string)StringTable.DecodeString(29188), (string)StringTable.DecodeString(29206));
			pageSize = 30;
			retryLimit = 10;
			this.autoSave = true;
			UpdateSplashStatus((string)StringTable.DecodeString(29238));
			C1Ff4RZiie();
			// This applies to the whole process and forces TLS 1.2 on later
			// ServicePointManager-based connections.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
			// The settings are obtained only here, after UpdateSplashStatus and C1Ff4RZiie have
			// already run.
			settings = AppSettings.GetInstance();
			string what = settings.GetKeyword();
			if (!string.IsNullOrWhiteSpace(what))
			{
				LogStartupStep(what);
			}
			InitializeRibbon();
		}

		private void InitializeRibbon()
		{
			if (!LabelTextFactory.cbi((string)StringTable.DecodeString(29268)))
			{
				CheckStartup();
			}
			SkinHelper.InitSkinGallery(skinGalleryItem, true);
			fontPicker.EditValueChanged += new EventHandler(OnUnitChanged);
			previewMarginSpinEdit.EditValueChanged += OnUtilisationEditValueChanged;
			textEditRepository.EditValueChanged += OnAnchorplateFykChanged;
			cleaningPreferenceItem.EditValueChanged += OnCleaningPreferenceChanged;
			autoSaveIntervalSpinEdit.EditValueChanged += OnTemperatureChanged;
			// The preview page goes in at ribbon index 2, is also added to the image tools
			// category, and starts hidden.
			ribbonHost.Pages.Insert(2, layoutHost.PreviewPage);
			imageToolsCategory.Pages.Add(layoutHost.PreviewPage);
			layoutHost.PreviewPage.Visible = false;
			// Both tab controls share one handler, so a page change in either of them reaches the
			// same code.
			layoutHost.parameterTabs.SelectedPageChanged += OnTabPageChanged;
			layoutHost.mainTabs.SelectedPageChanged += OnTabPageChanged;
			pqbSS9yUse.keyEdit.EditValueChanged += adw;
			pqbSS9yUse.licenseMemo.EditValueChanged += OnAuthorTextChanged;
			pqbSS9yUse.ThirdOptionCheck.CheckedChanged += OnZoomCheckChanged;
			buttonPanel.installButton.Click += OnStopTimerTick;
			buttonPanel.laterButton.Click += OnRestartClicked;
			ApplySkinColorScheme();
			ribbonHost.ApplicationCaption = (string)StringTable.DecodeString(29298);
			backstageControl.SelectedTab = backstageInfoTab;
			alertStyleEdit.EditValue = Resources.CalculationProgress;
		}

		private void CheckStartup()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!LabelTextFactory.cbi((string)StringTable.DecodeString(29320)))
			{
				SplashScreenManager.CloseForm(false);
			}
		}

		private void ReloadContent(object sender, EventArgs e)
		{
			Cursor cursor = base.Cursor;
			base.Cursor = Cursors.WaitCursor;
			// The language setting is applied before the version info, the selected button and the
			// ribbon items are refreshed.
			settings.SetOrientation(localizer.GetSettings().GetLanguage());
			UpdateVersionInfo();
			SelectCurrentButton();
			ConfigureRibbonItems();
			base.Cursor = cursor;
		}

		private void SelectCurrentButton()
		{
			// Only the first button whose name matches is pressed; if none matches, no button
			// changes.
			string text = (string)StringTable.DecodeString(29350) + localizer.GetSettings().GetTextValue();
			foreach (object item in Ribbon.Items)
			{
				DevExpress.XtraBars.BarButtonItem barButtonItem2 = item as DevExpress.XtraBars.BarButtonItem;
				if (barButtonItem2 != null && barButtonItem2.Name.Equals(text))
				{
					barButtonItem2.Down = true;
					break;
				}
			}
		}

		private void OnRibbonItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Strips the prefix from the clicked item's name to get the locale name, reversing the
			// name that SelectCurrentButton builds.
			TextRecord record = ServiceLocator.GetLocale().FindByName(e.Item.Name.Replace((string)StringTable.DecodeString(29384), ""));
			localizer.SetSettings(record);
			ConfigureRibbonItems();
			GetCurrentModel().QueueChange((string)StringTable.DecodeString(29418), ChangeKind.Language);
		}

		private void UpdateButtonCaption(DevExpress.XtraBars.BarButtonItem button, LanguageCode language, DevExpress.XtraBars.BarButtonItem targetButton)
		{
			button.Caption = localizer.GetLocalizedText(language);
			// Only the active lookup language makes the target button and captionButton copy this
			// button's images.
			if (language == localizer.LookupTable)
			{
				targetButton.ImageIndex = button.ImageIndex;
				targetButton.LargeImageIndex = button.LargeImageIndex;
				targetButton.Caption = (string)StringTable.DecodeString(29444) + localizer.GetState().GetText(21348L) + (string)StringTable.DecodeString(29474);
				captionButton.ImageIndex = targetButton.ImageIndex;
			}
		}
	}
}
