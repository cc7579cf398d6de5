/*
 * Runs a ribbon window that hosts a banded grid, an accordion navigator, a status bar and a
 * wait-form splash screen. Two events carry UI state: StatusChanged is painted onto the status bar
 * item by ApplyStatusAppearance, and BusyChanged opens or closes the splash through
 * UpdateSplashScreen. The constructor subscribes both handlers and form closing unsubscribes them.
 * Loading sets up tooltips, localized text, the ribbon, band visibility and the session
 * subscription. Showing then loads the data, column editors and combo box, and clears isBusy only
 * after that. Each ribbon click handler delegates to a single helper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BandedGridPages
{
  public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, Contracts.IToolTipHost, App.Localization.ITranslationLogger
  {
    /// <summary>
    /// Backing store for ImageCache, keyed by a long id; the form only hands it out and replaces
    /// it, and never fills it here.
    /// </summary>
    private Dictionary<long, System.Drawing.Bitmap> thumbnailCache;
    private HintKinds.HintKind hintType;
    private DevExpress.Utils.ToolTipController toolTipController;
    private Sources.ResourceSource translator;
    /// <summary>
    /// Static, so every instance of the form shares the same path and store; SetUnknownTranslation
    /// writes into settingsStore.
    /// </summary>
    private static readonly string settingsPath;
    private static readonly IniFiles.FileStore settingsStore;
    private Dictionary<string, string> formatStrings;
    private Dictionary<string, string> labelTexts;
    private List<App.Ui.Menus.MenuGroup> pageDescriptors;
    /// <summary>
    /// The error colour is set to opaque dark red in the constructor and is paired with white in
    /// the error status messages raised by load and shown.
    /// </summary>
    private System.Drawing.Color errorColor;
    private System.Drawing.Color warningColor;
    private System.Drawing.Color successColor;
    /// <summary>
    /// True from construction until the finally block of HandleFormShown, so it covers the whole
    /// load-then-show sequence, even when that sequence fails.
    /// </summary>
    private bool isBusy;
    /// <summary>
    /// Computed during load and true only when Mode matches one of five fixed strings; it decides
    /// whether barVersionStatus is shown.
    /// </summary>
    private bool isLoaded;
    private bool isDirty;
    private string ownerName;
    private string exportBaseName;
    private string DocumentPath;
    private long ExportBufferSize;



    /// <summary>
    /// Must be set before the form loads: HandleFormLoad subscribes to its Changed event. A null
    /// value throws there, and the catch block reports it as a load error.
    /// </summary>
    private ConfigModel.ConfigSnapshot session;
    /// <summary>
    /// Method pairs stand in for properties here: the parameterless overload reads the field and
    /// the one-argument overload replaces it.
    /// </summary>
    public ConfigModel.ConfigSnapshot Session() { return session; } public void Session(ConfigModel.ConfigSnapshot value) { session = value; }

    public string Mode { get; set; }

    private long[] selectedIds;
    public long[] SelectedIds() { return selectedIds; } public void SelectedIds(long[] value) { selectedIds = value; }

    private string userName;
    public string UserName() { return userName; } public void UserName(string value) { userName = value; }

    private string serverName;
    public string ServerName() { return serverName; } public void ServerName(string value) { serverName = value; }

    /// <summary>
    /// Read during load to choose the owner suffix appended to the window title; offline leaves the
    /// suffix empty.
    /// </summary>
    private bool isOnline;
    public bool IsOnline() { return isOnline; } public void IsOnline(bool value) { isOnline = value; }

    public Dictionary<long, System.Drawing.Bitmap> ImageCache
    {
      get { return thumbnailCache; }
      set { thumbnailCache = value; }
    }

    public System.Drawing.Bitmap Logo { get; set; }

    /// <summary>
    /// Created in the constructor with this form as its argument, so a non-null controller exists
    /// before any event handler runs.
    /// </summary>
    private Hosting.ActiveContext controller;
    public Hosting.ActiveContext Controller() { return controller; } public void Controller(Hosting.ActiveContext value) { controller = value; }



    public event EventHandler<BandedGridForm.StatusMessageEventArgs> StatusChanged;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void RaiseStatusChanged(object sender, BandedGridForm.StatusMessageEventArgs e)
    {
      // Always passes this as the sender, whatever sender the caller supplied.
      StatusChanged?.Invoke(this, e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ApplyStatusAppearance(object sender, BandedGridForm.StatusMessageEventArgs e)
    {
      // Copies the event's two colours and its Name onto the status item. Refresh repaints it
      // immediately, so the new status shows even while the UI thread is still busy with work.
      barInfoStatus.ItemAppearance.Normal.BackColor = e.ForeColor;
      barInfoStatus.ItemAppearance.Normal.ForeColor = e.BackColor;
      barInfoStatus.Caption = e.Name;
      barInfoStatus.Refresh();
    }



    internal event EventHandler<BandedGridForm.BusyStateEventArgs> BusyChanged;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RaiseBusyChanged(object sender, BandedGridForm.BusyStateEventArgs e)
    {
      BusyChanged?.Invoke(this, e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleBusyChanged(object sender, BandedGridForm.BusyStateEventArgs e)
    {
      // Forwards the busy flag and its message to the splash screen, so raising BusyChanged is the
      // only way the rest of the form drives the wait form.
      UpdateSplashScreen(e.IsVisible, e.Message);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateSplashScreen(bool show, string description)
    {
      // On show, the wait form is created only if none exists. Repeated busy calls therefore just
      // update the description text instead of stacking splash windows.
      if (show)
      {
        if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
        {
          DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForms.ProgressWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default);
        }
        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription(description);
        return;
      }
      // On hide, it closes only when a splash exists. Load and shown both hide it in their finally
      // blocks, and the second call does nothing.
      if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
      {
        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
      }
    }



    public HintKinds.HintKind HintType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return hintType;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Assigning the same value is a no-op; nothing else reacts to the change here, and the
        // value is read once during load to switch tooltips on or off.
        if (hintType == value)
        {
          return;
        }
        hintType = value;
      }
    }

    public DevExpress.Utils.ToolTipController ToolTipController
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return toolTipController;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Only the reference is compared. Tooltips are attached to the ribbon, status bar and
        // accordion once during load, so setting a new controller later does not reattach them.
        if (ReferenceEquals(toolTipController, value))
        {
          return;
        }
        toolTipController = value;
      }
    }

    /// <summary>
    /// Getter half of a method pair; the setter below also manages the change subscription.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Sources.ResourceSource Translator()
      {
        return translator;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Translator(Sources.ResourceSource value)
      {
        if (ReferenceEquals(translator, value))
        {
          return;
        }
        // Detaches from the old source before replacing it, so a discarded source can no longer
        // raise Changed into this form.
        if (translator != null)
        {
          translator.Changed -= new Sources.ResourceSource.ChangedHandler(OnTranslatorChanged);
        }
        translator = value;
        // Setting null only detaches. The current texts stay as they are.
        if (translator == null)
        {
          return;
        }
        // Subscribes to later changes, then rebuilds the localized text at once, so the form
        // reflects the new source without waiting for a Changed event.
        translator.Changed += new Sources.ResourceSource.ChangedHandler(OnTranslatorChanged);
        InitializeLocalizedText();
      }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnTranslatorChanged(object sender, EventArgs e)
    {
      InitializeLocalizedText();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetUnknownTranslation(string section, string key, string text)
    {
      // Writes into the static store, so unknown keys reported by any instance end up in the same
      // place.
      settingsStore.AddUnknownTranslation(section, key, text);
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    public BandedGridForm()
    {
      errorColor = System.Drawing.Color.FromArgb(255, 192, 0, 0);
      warningColor = System.Drawing.Color.DarkOrange;
      successColor = System.Drawing.Color.Green;
      // The culture is applied to the current thread and as the default for threads created later,
      // before InitializeComponent, so designer-created controls and background work format the
      // same way.
      System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(Resources2.StringTable.DecodeString(1197502));
      System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
      System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
      System.Globalization.CultureInfo.DefaultThreadCurrentCulture = currentCulture;
      System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = currentCulture;
      InitializeComponent();
      controller = new Hosting.ActiveContext(this);
      // Paired with the unsubscriptions in HandleFormClosing.
      StatusChanged += ApplyStatusAppearance;
      BusyChanged += HandleBusyChanged;
      // Marks the form busy until HandleFormShown completes.
      isBusy = true;
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleFormLoad(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        // Raising busy with true opens the splash with a translated message before the slow setup
        // starts.
        RaiseBusyChanged(this, new BandedGridForm.BusyStateEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197516)), true));
        if (ToolTipController != null)
        {
          // Tooltips are active unless HintType is None, and one controller is shared by the
          // ribbon, status bar and accordion.
          ToolTipController.Active = HintType != HintKinds.HintKind.None;
          RibbonControl.ToolTipController = ToolTipController;
          statusBar.ToolTipController = ToolTipController;
          accordion.ToolTipController = ToolTipController;
        }
        InitializeLocalizedText();
        ownerName = IsOnline() ? Resources2.StringTable.DecodeString(1197554) : string.Empty;
        // These aliases must be set before the accordion selection further down, which selects
        // firstElement.
        firstElement = navOpenItem;
        secondElement = navLinksItem;
        pdfElement = navAboutItem;
        // Any Mode other than the five listed values, including null, leaves isLoaded false and
        // hides barVersionStatus.
        isLoaded = Mode == Resources2.StringTable.DecodeString(1197572) || Mode == Resources2.StringTable.DecodeString(1197604) || Mode == Resources2.StringTable.DecodeString(1197630) || Mode == Resources2.StringTable.DecodeString(1197666) || Mode == Resources2.StringTable.DecodeString(1197696);
        Text = Resources2.StringTable.DecodeString(1197722) + ownerName;
        // Both ribbon pages are hidden before BuildRibbonLayout runs, so the layout decides what
        // becomes visible.
        mainRibbonPage.Visible = false;
        pdfRibbonPage.Visible = false;
        BuildRibbonLayout();
        barCaptionItem.Caption = "";
        barCaptionItem.Hint = string.Empty;
        RibbonControl.EmptyAreaImageOptions.AlwaysVisible = false;
        RibbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(10);
        RibbonControl.EmptyAreaImageOptions.SizeMode = DevExpress.XtraBars.Ribbon.ViewInfo.RibbonEmptyAreaImageSizeMode.Squeeze;
        flyoutPanel.OwnerControl = contentFrame;
        barLanguageEdit.EditValue = MelvaRa.Masterdata.Properties.Resources.MelvaRa96x22;
        // The caption is formatted from the user and server names, which must be set before the
        // form loads to appear here.
        barLanguageEdit.Caption = string.Format(Resources2.StringTable.DecodeString(1197770), userName, serverName);
        barVersionStatus.Visibility = isLoaded ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        // The main and extra bands start visible while both column bands and their columns start
        // hidden. The ribbon toggle handlers change this later.
        firstBand.Visible = true;
        ExtraBand1.Visible = true;
        ExtraBand2.Visible = true;
        ExtraBand3.Visible = true;
        secondBand.Visible = true;
        fourthBand.Visible = true;
        fifthBand.Visible = true;
        sixthBand.Visible = true;
        firstColumn.Visible = false;
        firstColumnsBand.Visible = false;
        secondColumn.Visible = false;
        secondColumnsBand.Visible = false;
        accordion.SelectedElement = firstElement;
        // Every session change from here on reloads the document through HandleIdleTick, until
        // closing removes the handler.
        session.Changed += HandleIdleTick;
        RefreshBarCaptions();
        ClearAccordionSelection();
      }
      catch (Exception ex)
      {
        // The message box shows the message and stack trace first. The status bar then keeps a
        // translated error after the box is dismissed.
        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197810)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        RaiseStatusChanged(this, new BandedGridForm.StatusMessageEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197846)), errorColor, System.Drawing.Color.White));
      }
      finally
      {
        // Runs on success and failure alike, so the splash never stays open after load.
        RaiseBusyChanged(this, new BandedGridForm.BusyStateEventArgs(string.Empty, false));
        Cursor = DefaultCursor;
      }
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleFormShown(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        // The order matters: data loads before the column editors and the combo box that are set
        // up from it. An exception skips the remaining steps.
        LoadData2();
        LoadColumnEditors();
        PopulateComboBox();
      }
      catch (Exception ex)
      {
        RaiseStatusChanged(this, new BandedGridForm.StatusMessageEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197882)), errorColor, System.Drawing.Color.White));
        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1197930)), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      finally
      {
        RaiseBusyChanged(this, new BandedGridForm.BusyStateEventArgs(string.Empty, false));
        Cursor = DefaultCursor;
        // Cleared even after a failure, so the form leaves the busy state whatever happened.
        isBusy = false;
      }
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      // Navigates back to the first element and clears the grids before the final
      // ReloadData(true). The close itself is never cancelled.
      accordion.SelectedElement = navOpenItem;
      ClearAllGrids();
      ReloadData(true);
      // Undoes the subscriptions from the constructor and from load, so the session no longer
      // calls into a closed form.
      session.Changed -= HandleIdleTick;
      BusyChanged -= HandleBusyChanged;
      StatusChanged -= ApplyStatusAppearance;
      // Closes any splash still open, for example when closing starts while a busy state is
      // active.
      if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null)
      {
        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
      }
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleNavigationChanged(object sender, DevExpress.XtraBars.Navigation.SelectedElementChangedEventArgs e)
    {
      // Every accordion selection change goes through NavigateToSelectedElement, including the
      // selections made in code during load and closing.
      NavigateToSelectedElement();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ClearAccordionSelection();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleIdleTick(object sender, EventArgs e)
    {
      // Despite its name, this handler is not timer-driven: it runs whenever the session raises
      // Changed.
      ReloadDocument();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ShowSettingsDialog();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick3(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Click handlers 3 to 6 expand, collapse, apply or reset the grouping of the page's rows.
      ExpandPageGroups();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick4(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      CollapsePageGroups();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick5(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyPageGrouping();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick6(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ResetPageGrouping();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick7(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Handlers 7 and 8 toggle the auto-filter row and clear the active filter.
      ToggleAutoFilterRow();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick8(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ClearActiveFilter();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick9(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ToggleBandVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick10(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Exports the grid to an Excel file through ExportGridToExcel.
      ExportGridToExcel();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick11(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Handlers 11 to 20 each switch the visibility of one band or group of bands; the starting
      // state was set during load.
      ToggleExtraBandsVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick12(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ToggleSectionBandVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick13(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ToggleSectionBand2Visibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick14(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyBandOneVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick15(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyBandTwoVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick16(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyBandThreeVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick17(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyBandFourVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick18(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyColumnsVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick19(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ApplyHeaderBandsVisibility();
    }



    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleRibbonItemClick20(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The last handler toggles the fifth band, following the same one-handler-per-band pattern.
      ApplyBandFiveVisibility();
    }
  }
}
