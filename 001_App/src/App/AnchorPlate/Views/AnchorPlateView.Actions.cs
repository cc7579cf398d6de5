/*
 * Collects the actions of the anchor plate view: showing or hiding the tab header, wrapping HTML
 * in a language-specific head and sending it to the browser, switching parameter and main tabs,
 * arranging the split layout, setting camera views and action modes on ImageSource, building the
 * summary report, and exporting it to PDF. The methods share a few fields. caption holds the last
 * raw HTML so the page can be rebuilt. pageKey carries the tag of a pressed editor button to the
 * context-menu click handlers. GenerateReport is the one shown place that sets
 * documentViewer.PrintingSystem, which the PDF export then reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace App.AnchorPlate.Views
{
    public partial class AnchorPlateView
    {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal void UpdateTabHeaderVisibility() {
   // Counts the pages of mainTabs whose PageVisible is set. Hidden pages still count toward Count
   // but are skipped here.
   int visibleCount = 0;
   for (int index = 0; index < ((System.Collections.CollectionBase)mainTabs.TabPages).Count; index++) {
    if (mainTabs.TabPages[index].PageVisible) {
     visibleCount++;
    }
   }
   // The header shows only when the user has more than one page to choose from. For example, three
   // pages with one visible gives visibleCount 1, and the header is hidden. With none visible the
   // header is also hidden.
   if (visibleCount > 1) {
    mainTabs.ShowTabHeader = DefaultBoolean.True;
   } else {
    mainTabs.ShowTabHeader = DefaultBoolean.False;
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ReloadIfNeeded() {
   // Localized text is reapplied on every call, whether or not a view was saved.
   ApplyLocalizedText();
   // Clearing the flag means only the first call after initialized becomes true asks ImageSource
   // to save its current view. Later calls just refresh the text.
   if (initialized) {
    ImageSource.SaveCurrentView();
    initialized = false;
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void NavigateToPage(string html, bool showPage) {
   string scriptTag = "";
   string prefix = "";
   string suffix = "</div></body>";
   // The raw, unwrapped HTML is kept so ReloadCurrentPage can rebuild the page, for instance after
   // the language setting changes.
   caption = html;
   string header = "";
   // header ends inside an open attribute (src=" or href="), and scriptTag starts with the path
   // from bxg() and closes that attribute and the head. The two must therefore be joined in this
   // order. English gets a script element, while Spanish and every other language get a stylesheet
   // link. Spanish also adds a base element that targets _blank.
   switch (localizer.GetSettings().GetLanguage()) {
    case Editions.LanguageCode.English: 
     header = "<html><head><script src=\"";
     scriptTag = Localization3.AppPaths.bxg() + "html/applications/meshgraph/latex_formula.min.js\" type=\"text/javascript\" id=\"MathJax-script\" async></script></head>";
     break;
    case Editions.LanguageCode.Spanish: 
     header = "<!DOCTYPE html><html lang=\"en\"><head><meta charset=\"utf-8\"><base target=\"_blank\"/><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\"><link href=\"";
     scriptTag = Localization3.AppPaths.bxg() + "html/css/bootstrap/docs.min.css\" rel=\"stylesheet\"></head>";
     break;
    default: 
     header = "<!DOCTYPE html><html lang=\"en\"><head><meta charset=\"utf-8\" /><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\"><meta name=\"viewport\" content=\"width=device-width, initial-scale=1\"><link href=\"";
     scriptTag = Localization3.AppPaths.bxg() + "html/css/bootstrap/docs.min.css\" rel=\"stylesheet\"></head>";
     break;
   }
   Localization3.AppPaths.axvhO24soD(scriptTag);
   // The split happens only when "<script" occurs after the first character. A string starting
   // with it takes the else branch.
   if (html.IndexOf("<script") > 0) {
    // The body text before the first script is closed with suffix, and the rest, starting at the
    // script, goes into a details-content div. For example, "<p>A</p><script>x</script>" becomes
    // header + scriptTag + "<p>A</p></div></body><div
    // class=\"details-content\"><script>x</script>".
    html = prefix + header + scriptTag + html.Insert(html.IndexOf("<script"), suffix + "<div class=\"details-content\">");
   } else {
    // Without a script, suffix is simply appended after the content.
    html = prefix + header + scriptTag + html + suffix;
   }
   browser.Navigate(html);
   // Only a caller that passes true reveals PrintTab and switches to it. ReloadCurrentPage passes
   // false, so reloading leaves the current tab alone.
   if (showPage) {
    PrintTab.PageVisible = true;
    mainTabs.SelectedTabPage = PrintTab;
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ReloadCurrentPage() {
   // caption stays null until NavigateToPage has run once, so a reload before that does nothing.
   if (caption != null) {
    NavigateToPage(caption, false);
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnSelectionCleared() {
  }
  
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnLayoutPlaceholder() {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowFirstPage() {
   // Each page method first selects HeaderTab and then lets dataBinder choose a sub-tab. The names
   // do not match the targets: this one selects the summary tab, ShowLastPage the details tab,
   // ShowNextPage the history tab and ShowSummaryPage the errors tab.
   parameterTabs.SelectedTabPage = HeaderTab;
   dataBinder.SelectSummaryTab();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowLastPage() {
   parameterTabs.SelectedTabPage = HeaderTab;
   dataBinder.SelectDetailsTab();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowNextPage() {
   parameterTabs.SelectedTabPage = HeaderTab;
   dataBinder.SelectHistoryTab();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OpenHelpTopic(string topic) {
   // The caller's topic string goes unchanged, with this view, to HdHhCaKql. OpenUserGuide,
   // OpenReleaseNotes and OpenSupportPage make the same call with fixed keys.
   Formatting2.LabelTextFactory.HdHhCaKql(this, topic);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void RefreshTabs() {
   // Caption refreshing is left entirely to ImageSource.
   ImageSource.RefreshCaptions();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnPreviewReset() {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnViewerIdle() {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnDocumentCleared() {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowViewerOnly() {
   // Collapses the splitter to leave only the viewer, then refits the camera to the new viewport
   // size. Panels and the selected tab are left unchanged.
   contentSplitter.Collapsed = true;
   ImageSource.Viewport.ZoomFit();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowViewerWithFit() {
   // ShowViewerWithFit, ShowOverviewView and ShowSideView differ only in which dataController
   // panel they expand. Each then uncollapses the splitter, in case ShowViewerOnly collapsed it,
   // selects WatermarkTab and refits the view.
   dataController.ExpandFirstPanel();
   contentSplitter.Collapsed = false;
   mainTabs.SelectedTabPage = WatermarkTab;
   ImageSource.Viewport.ZoomFit();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowOverviewView() {
   dataController.ExpandSecondPanel();
   contentSplitter.Collapsed = false;
   mainTabs.SelectedTabPage = WatermarkTab;
   ImageSource.Viewport.ZoomFit();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowSideView() {
   dataController.ExpandThirdPanel();
   contentSplitter.Collapsed = false;
   mainTabs.SelectedTabPage = WatermarkTab;
   ImageSource.Viewport.ZoomFit();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowDefaultView() {
   // Same layout as ShowViewWithFit with the camera always refitted.
   ShowViewWithFit(true);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowViewWithFit(bool zoomToFit) {
   // Expands every dataController panel instead of one. When zoomToFit is false the current zoom
   // is kept, so the layout can change without moving the camera.
   dataController.ExpandAllPanels();
   contentSplitter.Collapsed = false;
   mainTabs.SelectedTabPage = WatermarkTab;
   if (zoomToFit) {
    ImageSource.Viewport.ZoomFit();
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnSplitPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e) {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void SetViewerInteractive(bool interactive) {
   // The interactive flag goes to ImageSource.RefreshLoads as is.
   ImageSource.RefreshLoads(interactive);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void GenerateReport(Reporting.Filtering.FilterCollection filters) {
   // WatermarkTab is selected first, and GeneralTab is selected once the document exists, so the
   // user ends on GeneralTab.
   mainTabs.SelectedTabPage = WatermarkTab;
   // Editor values are copied into a session record that travels with the report. The setter names
   // do not match the editors they read, for example the date goes to SetLastAccessed and the
   // copies spin to SetHitCount.
   Sessions.SessionRecord record = new Sessions.SessionRecord();
   record.SetIsActive(newsletterCheck.Checked);
   record.SetIsLocked(termsCheck.Checked);
   record.SetIsDirty(showHeaderCheck.Checked);
   // Unboxing a null edit value to DateTime throws, so the date editor must hold a value.
   // Convert.ToInt32 turns a null spin value into 0.
   record.SetLastAccessed((System.DateTime)EditorHelpers.EditorUtilities.GetEditValue(dateEdit));
   record.SetHitCount(System.Convert.ToInt32(EditorHelpers.EditorUtilities.GetEditValue(copiesSpin)));
   record.SetHandle((Editions.LanguageCode) colorModeCombo.EditValue);
   record.SetOwnerName((string)EditorHelpers.EditorUtilities.GetEditValue(categoryCombo));
   record.SetSize(DefaultProvider.xAWxRoqql());
   record.SetVersion(System.Convert.ToInt32(EditorHelpers.EditorUtilities.GetEditValue(modeComboEdit)));
   record.SetKey(DefaultProvider.khthtXTZAD());
   Sessions.SessionRecord session = record;
   SummaryReports.SummaryReport report = new SummaryReports.SummaryReport();
   string reportCaption = DefaultProvider.GetReportTitle();
   // GetPreviewImage is passed wrapped in an ImageProvider delegate rather than as an image, so
   // the report receives a callback together with the model, configuration, filters and session.
   report.SetParametersWithCaption(Report, AnchorModel, Configuration, filters, session, new Imaging.ImageProvider(GetPreviewImage), reportCaption);
   report.CreateDocument(true);
   // The viewer is bound to this report's printing system, which OnExportPdfClick later exports.
   documentViewer.PrintingSystem = report.PrintingSystem;
   documentViewer.SetThumbnailsVisibility(true);
   DevExpress.XtraPrinting.PrintingSystemBase printingSystem = report.PrintingSystem;
   // Each listed command value is hidden from the report's printing system. The numeric values are
   // used as they stand.
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)5, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)2, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)9, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)1, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)26, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)32, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)38, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)33, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)31, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)34, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)35, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)37, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)29, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)43, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)42, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)44, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)45, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)46, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)48, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)40, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)60, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)62, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)63, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)23, DevExpress.XtraPrinting.CommandVisibility.None);
   printingSystem.SetCommandVisibility((DevExpress.XtraPrinting.PrintingSystemCommand)61, DevExpress.XtraPrinting.CommandVisibility.None);
   // DOCX export writes a single file page by page, using a table layout.
   printingSystem.ExportOptions.Docx.ExportMode = DevExpress.XtraPrinting.DocxExportMode.SingleFilePageByPage;
   printingSystem.ExportOptions.Docx.TableLayout = true;
   GeneralTab.PageVisible = true;
   mainTabs.SelectedTabPage = GeneralTab;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OpenUserGuide() {
   Formatting2.LabelTextFactory.HdHhCaKql(this, "ShowManualNew");
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OpenReleaseNotes() {
   Formatting2.LabelTextFactory.HdHhCaKql(this, "ShowManualNew2");
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OpenSupportPage() {
   Formatting2.LabelTextFactory.HdHhCaKql(this, "ShowKeyboard");
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void OnExportCanceled() {
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ApplyToolTipController(ToolTipController controller) {
   // One tooltip controller is shared by the tabs, the data and filter controls, both layout
   // controls and the OK button. The first two are set through their own SetToolTipController
   // methods.
   mainTabs.ToolTipController = controller;
   dataController.SetToolTipController(controller);
   filterSource.SetToolTipController(controller);
   parameterPanel.layoutControl.ToolTipController = controller;
   layoutControl.ToolTipController = controller;
   okButton.ToolTipController = controller;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnSplitCollapsedChanged(object sender, System.EventArgs e) { }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnViewItemClick(object sender, ItemClickEventArgs e) { }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void ResetViewState() {
   // Every camera-view method below calls this first, so currentView is set to viewType 11 and
   // ImageSource's action mode is reset before the new view is applied. viewType 11 is the same
   // value ShowWireView passes.
   currentView = (viewType)11;
   ImageSource.ResetActionMode();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowStartView() {
   ResetViewState();
   // After the reset, the camera is restored to the view ImageSource saved, for example through
   // ReloadIfNeeded.
   ImageSource.ResetViewToSaved();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowEditView() {
   ResetViewState();
   // After the reset, ImageSource fits and refreshes instead of choosing a fixed standard view.
   ImageSource.FitAndRefresh();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowTopView() {
   ResetViewState();
   // The view values passed by this method and the four below are used as they stand.
   ImageSource.SetStandardView((viewType)4);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowIsometricView() {
   ResetViewState();
   ImageSource.SetStandardView((viewType)23);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowRightView() {
   ResetViewState();
   ImageSource.SetStandardView((viewType)19);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowWireView() {
   ResetViewState();
   ImageSource.SetStandardView((viewType)11);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowShadedView() {
   ResetViewState();
   ImageSource.SetStandardView((viewType)15);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnToolbarItemClick(object sender, ItemClickEventArgs e) { }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void EnablePanMode() {
   // Sets a pan action mode on ImageSource. The next ResetViewState, run by any camera-view
   // method, resets it again.
   ImageSource.SetActionMode(actionType.Pan);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void EnableZoomMode() {
   ImageSource.SetActionMode(actionType.ZoomWindow);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ShowSummaryPage() {
   parameterTabs.SelectedTabPage = HeaderTab;
   dataBinder.SelectErrorsTab();
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void RotateViewRight() {
   // RotateViewRight and RotateViewLeft pass the same magnitude with opposite signs, so one call
   // undoes the other.
   ImageSource.RotateAroundZ(90);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void RotateViewLeft() {
   ImageSource.RotateAroundZ(-90);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public string GetSelectedTag() {
   // pageKey carries the tag of the last button that opened the context menu to the menu's click
   // handlers.
   return pageKey;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public  void SetSelectedTag(string value) {
   pageKey = value;
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnTagButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
   // A null Tag is ruled out before ToString is called. Only tags containing "ContextMenu" open
   // the menu, and the tag is stored first so the menu item clicked next knows which parameter
   // item to change.
   if (e.Button.Tag != null && e.Button.Tag.ToString().Contains("ContextMenu")) {
    SetSelectedTag(e.Button.Tag.ToString());
    // MousePosition is in screen coordinates, so the popup appears at the cursor.
    contextMenu.ShowPopup(MousePosition);
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnFrontViewClick(object sender, ItemClickEventArgs e) {
   // The handler names do not match the alignment they apply. The front view handler sets Left,
   // the side view handler sets Right and the isometric handler sets Center, each on the item
   // named by the stored tag.
   parameterPanel.SetItemCaption(GetSelectedTag(), global::Layout.Alignment2.Left);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnSideViewClick(object sender, ItemClickEventArgs e) {
   parameterPanel.SetItemCaption(GetSelectedTag(), global::Layout.Alignment2.Right);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnIsometricClick(object sender, ItemClickEventArgs e) {
   parameterPanel.SetItemCaption(GetSelectedTag(), global::Layout.Alignment2.Center);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void ResetPrintLayout() {
   ImageSource.ClearBackgroundImage();
   // The change is raised on AnchorModel after the background is cleared, so anything listening
   // sees the view without the image.
   AnchorModel.RaiseChanged("Element propierties", ActionFlags.ChangeKind.Modified);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void SetPreviewImage(System.Drawing.Bitmap image) {
   // The caller's bitmap is handed straight to ImageSource as the background.
   ImageSource.SetBackgroundImage(image);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  void OnExportPdfClick(object sender, ItemClickEventArgs e) {
   SaveFileDialog saveDialog = new SaveFileDialog();
   saveDialog.DefaultExt = "pdf";
   // The filter joins the localized label with a "(*.pdf)|*.pdf" pair and an all-files pair.
   saveDialog.Filter = string.Format(localizer.GetState().GetText(28562) + "(*.{0})|*.{0}|*.*|*.*", "pdf");
   // The using block disposes the dialog on every path, including the early return on Cancel.
   using (SaveFileDialog dialog = saveDialog) {
    dialog.InitialDirectory = DefaultProvider.GetExportFolder();
    // The default name is the output file's name without its extension. For example,
    // "Jobs\plate1.dat" gives "plate1", and the dialog shows "plate1 " with a trailing space. When
    // there is no output name, "Meshing_" plus the value of xAWxRoqql() is used.
    string fileName = DefaultProvider.GetOutputFolder();
    if (!string.IsNullOrEmpty(fileName)) {
     fileName = System.IO.Path.GetFileNameWithoutExtension(fileName);
    }
    if (string.IsNullOrEmpty(fileName)) {
     fileName = "Meshing_" + DefaultProvider.xAWxRoqql().ToString();
    }
    dialog.FileName = fileName + " ";
    // Cancel leaves the stored export folder unchanged and writes nothing.
    if (dialog.ShowDialog() == DialogResult.Cancel) {
     return;
    }
    // The chosen folder is stored so the next export dialog opens there.
    DefaultProvider.SetExportFolder(System.IO.Path.GetDirectoryName(dialog.FileName));
    DevExpress.XtraPrinting.PdfExportOptions pdfOptions = new DevExpress.XtraPrinting.PdfExportOptions();
    pdfOptions.DocumentOptions.Application = "Preprocessor";
    pdfOptions.DocumentOptions.Author = "RalviRex";
    pdfOptions.Compressed = true;
    pdfOptions.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;
    // The export reads documentViewer.PrintingSystem, which GenerateReport sets. Compression is on
    // and JPEG images use the highest quality.
    documentViewer.PrintingSystem.ExportToPdf(dialog.FileName, pdfOptions);
    // The finished PDF is started as a process right after the export.
    System.Diagnostics.Process.Start(dialog.FileName);
   }
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  protected override void Dispose(bool disposing) {
   // The designer's components container is disposed only on an explicit dispose. The base class
   // then releases the rest.
   if (disposing && components != null) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }
    }
}
