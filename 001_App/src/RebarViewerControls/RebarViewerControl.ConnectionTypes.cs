using Calculation;
using MelvaRa.Rebar.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using EditorHelpers;
using System;
using System.Drawing;
using System.Windows.Forms;
using ThemePalette;
using KFXuwPqTDFPE3nVpWBB;
using BNJEthB2FFIyW3iZs9F;

namespace RebarViewerControls
{
  public partial class RebarViewerControl : DevExpress.XtraEditors.XtraUserControl
  {
    public Notifications.UndoRedoPanel MessageHost
    {
      get => this.messageHost;
      set => this.messageHost = value;
    }

    /// <summary>
    /// This property reads and writes the isPrinting field, so enabling messages and that flag are
    /// the same state.
    /// </summary>
    public bool MessagesEnabled
    {
      get => this.isPrinting;
      set => this.isPrinting = value;
    }

    /// <summary>
    /// Toggling the timer starts or stops the continuous rotation in AnimateRotation.
    /// </summary>
    private void ToggleAnimation(object sender, ItemClickEventArgs e) => this.RedrawTimer.Enabled = !this.RedrawTimer.Enabled;

    /// <summary>
    /// Each timer tick turns the camera by 1 unit. The near and far planes are recomputed so the
    /// model is not clipped as the camera moves.
    /// </summary>
    private void AnimateRotation(object sender, EventArgs e)
    {
      this.Viewport.RotateCamera(1, 0);
      this.Viewport.AdjustNearAndFarPlanes();
      this.Viewport.Invalidate();
    }

    public void RotateView(int degrees)
    {
      // This overload passes true as an extra argument, which the one-step animation call does
      // not. Planes are readjusted after each turn.
      this.Viewport.RotateCamera(degrees, 0, true);
      this.Viewport.AdjustNearAndFarPlanes();
      this.Viewport.Invalidate();
    }

    public void RotateViewUp(double angle)
    {
      this.Viewport.RotateUp(angle);
      this.Viewport.Invalidate();
    }

    public void RotateViewDown(double angle)
    {
      this.Viewport.RotateDown(angle);
      this.Viewport.Invalidate();
    }

    private void RotateViewRight(object sender, ItemClickEventArgs e) => this.RotateView(90);

    private void RotateViewLeft(object sender, ItemClickEventArgs e) => this.RotateView(-90);

    /// <summary>
    /// The action mode is reset before the view is changed, so no pending interaction continues in
    /// the new isometric view.
    /// </summary>
    private void ResetToIsometricView(object sender, ItemClickEventArgs e)
    {
      this.ResetActionMode();
      this.SetViewType(devDept.Eyeshot.viewType.Isometric);
    }

    private void SetViewType(devDept.Eyeshot.viewType type) => this.Viewport.SetView(type, true, true);

    /// <summary>
    /// The help topic is read from the item's Tag; a null Tag throws NullReferenceException.
    /// </summary>
    private void OpenHelpTopic(object sender, ItemClickEventArgs e) => Formatting2.LabelTextFactory.OpenHelp(this, this.HelpTopicItem.Tag.ToString());

    /// <summary>
    /// Order matters: the element is put into update mode before any defaults are written and
    /// released only after the per-type block, so dependents see one change instead of one per
    /// property. An unknown connection type throws before EndUpdate runs, leaving the element in
    /// update mode.
    /// </summary>
    public void ApplyRebarConnectionType()
    {
      // These four values are cleared for every connection type, before the type-specific defaults
      // are written.
      this.GetSelectedElement().BeginUpdate();
      this.GetSelectedElement().LoadsRebar.SetFlipped(true);
      this.GetSelectedElement().LoadsRebar.SetLength(0.0);
      this.GetSelectedElement().LoadsRebar.SetDepth(0.0);
      this.GetSelectedElement().LoadsRebar.SetOffsetX(0.0);
      switch (this.GetSelectedElement().TypeBewehrungsanschluss)
      {
        case ConnectionType.NothingConnected:
          this.ApplyConnectionType1();
          break;
        case ConnectionType.Normal:
          this.ApplyConnectionType2();
          break;
        case ConnectionType.MaxAnAB:
          this.ApplyConnectionType3();
          break;
        case ConnectionType.KgAnCD:
          this.ApplyConnectionType4();
          break;
        case ConnectionType.NichtDirektVerbunden:
          this.ApplyConnectionType5();
          break;
        case ConnectionType.NachEWC7_1:
          this.ApplyConnectionType6();
          break;
        case ConnectionType.NachEWC7_2:
          this.ApplyConnectionType7();
          break;
        default:
          throw new ArgumentOutOfRangeException(ThemeColors.StoredText + "DrillingGuideStyle");
      }
      this.GetSelectedElement().EndUpdate();
      // The undo panel is reset after the defaults are applied, so the bulk rewrite is not offered
      // as individual undoable edits.
      this.MessageHost?.Reset();
    }

    /// <summary>
    /// NothingConnected and Normal receive identical defaults; change both together if they are
    /// meant to stay equal.
    /// </summary>
    private void ApplyConnectionType1()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(1200.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(250.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(500.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(250.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(300.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    private void ApplyConnectionType2()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(1200.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(250.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(500.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(250.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(300.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    private void ApplyConnectionType3()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(1500.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(400.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(20.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(20.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(250.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(500.0);
      // Only the type 3 to 6 defaults reset SchraegAnfang; types 1, 2 and 7 leave its current
      // value in place.
      this.GetSelectedElement().BauteilNeu.SetRailSpacing(0.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    private void ApplyConnectionType4()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(1500.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(350.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(250.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(500.0);
      this.GetSelectedElement().BauteilNeu.SetRailSpacing(0.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    private void ApplyConnectionType5()
    {
      // Here the existing member is shallow (depth 250) with height 1200, the reverse of the
      // proportions used for types 1, 2 and 7.
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(250.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(1200.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(250.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(500.0);
      this.GetSelectedElement().BauteilNeu.SetRailSpacing(0.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(300.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    private void ApplyConnectionType6()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(200.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(1000.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(500.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(250.0);
      this.GetSelectedElement().BauteilNeu.SetRailSpacing(0.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(160.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(160.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    /// <summary>
    /// Matches the type 1 and 2 defaults except that the existing member's primary unit is
    /// left unarmed.
    /// </summary>
    private void ApplyConnectionType7()
    {
      this.GetSelectedElement().BauteilBestand.SetLength(1000.0);
      this.GetSelectedElement().BauteilBestand.SetDepth(1200.0);
      this.GetSelectedElement().BauteilBestand.SetHeight(250.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetWeight(50.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetTolerance(50.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetThreshold(30.0);
      this.GetSelectedElement().BauteilBestand.GetPrimaryUnit().SetArmed(false);
      this.GetSelectedElement().BauteilBestand.GetSecondaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.SetLength(1000.0);
      this.GetSelectedElement().BauteilNeu.SetDepth(500.0);
      this.GetSelectedElement().BauteilNeu.SetHeight(250.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetWeight(80.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetTolerance(80.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetGain(300.0);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetGain(200.0);
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetArmed(true);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetArmed(true);
    }

    /// <summary>
    /// Shows the alert first, then switches the element to loads-in-concrete with a drilling guide
    /// and re-bends both new-member sides. All changes are made inside one BeginUpdate/EndUpdate
    /// pair.
    /// </summary>
    public void ShowDrillingGuideAlert()
    {
      AlertInfo info = new AlertInfo("Lastdatei", "Beiträge, Lasten des Verstärkungsbauteils auf Null setzen, keine Bohrschablone", (Image) Resources.comment_info32);
      this.alertControl.Show(this.ParentForm, info);
      Localization3.AppPaths.Apply("URHLj3viXGWmlLlXCnQ");
      this.GetSelectedElement().BeginUpdate();
      this.GetSelectedElement().BelastungPro = LoadKind.LoadsInConcrete;
      this.GetSelectedElement().DrillingGuide = true;
      this.GetSelectedElement().BauteilNeu.GetPrimaryUnit().SetVariant(StockStates.BendType.BreiteBeigesetzt_HoheUnveraendert);
      this.GetSelectedElement().BauteilNeu.GetSecondaryUnit().SetVariant(StockStates.BendType.BreiteBeigesetzt_HoheUnveraendert);
      this.GetSelectedElement().EndUpdate();
    }

    public void SetVisibilityItemShown(bool visible) => this.SupportsButton.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;

    private void ShowLoadsTab(object sender, ItemClickEventArgs e)
    {
      this.LoadsPage.PageVisible = true;
      this.tabControl.SelectedTabPage = this.LoadsPage;
      // The chart is refreshed only when its controls are not already visible.
      if (this.Component.GetControlsVisible())
        return;
      this.Component.RefreshChart();
    }

    private void ShowSecondaryViewTab(object sender, ItemClickEventArgs e)
    {
      this.BookmarksTabPage.PageVisible = true;
      this.tabControl.SelectedTabPage = this.BookmarksTabPage;
      // Pumps pending messages so the newly shown tab is laid out before the chart visibility is
      // checked.
      Application.DoEvents();
      if (this.Model.InputsVisible)
        return;
      this.Model.RefreshChart();
    }

    /// <summary>
    /// Opens the chart designer for whichever of the two chart tabs is currently selected; any
    /// other tab does nothing.
    /// </summary>
    private void RefreshSelectedViewer(object sender, ItemClickEventArgs e)
    {
      if (this.tabControl.SelectedTabPage == this.LoadsPage)
        this.Component.ShowChartDesigner();
      if (this.tabControl.SelectedTabPage != this.BookmarksTabPage)
        return;
      this.Model.OpenChartDesigner();
    }

    /// <summary>
    /// Resets the blink phase to 0, so every update starts from the numbered icon. The solution
    /// count is cached in itemCount for SetWarningIcon and the tooltip text.
    /// </summary>
    private void UpdateWarnings(AnchorageDesigner designer)
    {
      this.endIndex = 0;
      this.itemCount = designer.GetSolutions().Count;
      if (designer.GetSolutions().HasItems())
      {
        this.SetWarningIcon();
        string tooltip;
        // Singular and plural texts differ only in the localized template and the German noun
        // form; a count of exactly 1 takes the singular branch.
        if (designer.GetSolutions().GetItemCount() > 1)
        {
          int count = this.itemCount;
          string countText = count.ToString();
          tooltip = string.Format(this.localizer.GetState().GetText(21415L), (object) ("MelvaRa kann die Bohrbilder für " + countText + " Verbindungen erstellen."));
        }
        else
        {
          int count = this.itemCount;
          string countText = count.ToString();
          tooltip = string.Format(this.localizer.GetState().GetText(21416L), (object) ("MelvaRa kann die Bohrbilder für " + countText + " Verbindung erstellen."));
        }
        this.OutlineTabPage.Text = tooltip;
        ToolTipHelper.Initialize(this.WarningButton, tooltip, this.localizer.GetState().GetText(21417L), this.localizer.GetState().GetText(20862L), string.Empty, "ZfOKBxXoy0r", Resources.helpHi16, true, 310);
        // The timer runs only while solutions exist; each tick of BlinkWarningIcon toggles the
        // icon.
        this.autoSaveTimer.Enabled = true;
        this.WarningButton.Visibility = BarItemVisibility.Always;
      }
      else
      {
        this.autoSaveTimer.Enabled = false;
        this.WarningButton.Visibility = BarItemVisibility.Never;
        this.OutlineTabPage.Text = this.localizer.GetState().GetText(26458L);
      }
    }

    /// <summary>
    /// Alternates between the plain warning icon (phase 0) and the count icon (phase 1), so one
    /// on/off cycle takes two timer ticks. endIndex is set only to 0 or 1 here and in
    /// UpdateWarnings.
    /// </summary>
    private void BlinkWarningIcon(object sender, EventArgs e)
    {
      switch (this.endIndex)
      {
        case 0:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_;
          this.endIndex = 1;
          break;
        case 1:
          this.SetWarningIcon();
          this.endIndex = 0;
          break;
        default:
          throw new ArgumentOutOfRangeException("toogleState");
      }
    }

    /// <summary>
    /// Counts 1 to 8 get their own numbered icon. Any other value, including 0 and anything above
    /// 8, falls to the Warning16_9 icon, so 9 or more all look the same.
    /// </summary>
    private void SetWarningIcon()
    {
      switch (this.itemCount)
      {
        case 1:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_1;
          break;
        case 2:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_2;
          break;
        case 3:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_3;
          break;
        case 4:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_4;
          break;
        case 5:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_5;
          break;
        case 6:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_6;
          break;
        case 7:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_7;
          break;
        case 8:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_8;
          break;
        default:
          this.WarningButton.ImageOptions.Image = (Image) Resources.Warning16_9;
          break;
      }
    }

    private void ShowWarningTab(object sender, ItemClickEventArgs e) => this.MainTabs.SelectedTabPage = this.OutlineTabPage;

    /// <summary>
    /// Hides the notes tab again and restores the default summary and details texts after returning
    /// to the preview tab.
    /// </summary>
    private void ResetNotes(object sender, EventArgs e)
    {
      this.MainTabs.SelectedTabPage = this.PreviewTabPage;
      this.notesTabPage.PageVisible = false;
      this.SummaryMemo.Text = "Schnittansicht";
      this.DetailsMemo.Text = "Man sieht von einem Stab nur noch die Stirnseite";
    }

    public void ShowNotesTab()
    {
      this.notesTabPage.PageVisible = true;
      this.MainTabs.SelectedTabPage = this.notesTabPage;
    }

    /// <summary>
    /// The edit value is cast straight to int, so it must be a boxed int; any other boxed type
    /// throws InvalidCastException.
    /// </summary>
    private void HandleThetaChanged(object sender, EventArgs e)
    {
      this.GetSelectedElement().Theta = (int) EditorUtilities.GetEditValue(sender);
      // force is false, so this message is dropped while updates are pending.
      this.SendStatusMessage(this.PageNumberEditItem.Caption, this.ThetaRepository.GetDisplayText((object) this.GetSelectedElement().Theta), false);
    }

    /// <summary>
    /// Reports an edit to the undo panel only when a host is attached, messages are enabled, the
    /// selected element has a real RebarFamId (not -1), and no updates are pending; force bypasses
    /// only the pending-updates check, not the earlier guards.
    /// </summary>
    private void SendStatusMessage(string caption, string text, bool force)
    {
      if (this.MessageHost == null)
        return;
      if (!this.MessagesEnabled)
        return;
      if (this.GetSelectedElement().RebarFamId == -1L)
        return;
      if (this.pendingUpdates == 0 || force)
        this.MessageHost.WriteSnapshot(caption, text);
    }
  }
}
