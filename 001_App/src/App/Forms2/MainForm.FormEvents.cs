/*
 * Sets up the main window and handles its lifecycle and command events. The constructor builds
 * path fields from the base path, sets the thread culture and TLS level, creates the controls,
 * then creates the two FileBrowser panes that need them, and links StatusChanged to the status bar
 * item. HandleFormLoad connects tooltips, installs the DevExpress localizers, fills option lists
 * and prepares the PDF viewer and an empty ReportDocument. HandleStartupComplete then chooses the
 * first page and clears isLoading2. Closing may ask to save, then stores recent lists and unhooks
 * the status handler, while the popup handlers switch page and fill one flyout label.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Globalization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.Data;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Localization;
using DevExpress.XtraEditors.Filtering;
using Reporting;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using TreeState;
using System.Linq.Expressions;
using devDept.Graphics;
using DevExpress.XtraBars.Docking2010.Customization;
using System.ServiceProcess;
using System.Management;
using DevExpress.XtraCharts;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraWizard;
using Cursors = System.Windows.Forms.Cursors;
using Nini.Config;
using App.Utilities;
using App.Localization;
using App.Localization.Editors;
using App.Localization.Grid;
using App.Localization.Bars;
using App.Localization2;
using App.PdfViewer;
using Contracts;
using Hosting;
using Localization3;
using Resources2;
using FileBrowsing;
using Editing;
using HintKinds;
using TreeListStates;
using FileBrowsers;
using EditModes;

namespace App.Forms2
{
    public partial class MainForm : XtraForm, IToolTipHost, ITranslationLogger
    {
        #region CONSTRUCTOR**************************************************************************************************
        /// <summary>
        /// Path fields and the culture are set before InitializeComponent, so anything that runs
        /// during control creation already sees them.
        /// </summary>
        public MainForm()
        {
            statusMessage = AppPaths.GetBasePath() + StringTable.DecodeString(437098) + FileBrowser.StatusSuffix;
            documentPath = AppPaths.GetBasePath() + StringTable.DecodeString(437104) + FileBrowser.DocumentSuffix;
            documentName = AppPaths.GetBasePath() + StringTable.DecodeString(437110);
            RecentFiles = new string[] { StringTable.DecodeString(437142), StringTable.DecodeString(437160) };
            BookmarkTitles = new string[] { StringTable.DecodeString(437178), StringTable.DecodeString(437196), StringTable.DecodeString(437214) };

            // Stays true through loading until HandleStartupComplete clears it.
            isLoading2 = true;
            // ServicePointManager is process-wide, so every later outgoing connection in the
            // application is limited to TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var culstom = CultureInfo.CreateSpecificCulture(StringTable.DecodeString(437232));
            Thread.CurrentThread.CurrentCulture = culstom;
            Thread.CurrentThread.CurrentUICulture = culstom;
            // The default thread cultures cover threads created later, which would otherwise not
            // inherit the culture set on this thread.
            CultureInfo.DefaultThreadCurrentCulture = culstom;
            CultureInfo.DefaultThreadCurrentUICulture = culstom;
            InitializeComponent();
            // Must follow InitializeComponent because it uses the split panels and image lists
            // created there. Both panes share small images 43 and 44 and differ only in the large
            // image, 0 here and 19 for the left pane.
            primarySource = new FileBrowser(splitPanelRight, smallImages.Images[43], smallImages.Images[44], largeImages.Images[0], false, true);
            secondarySource = new FileBrowser(splitPanelLeft, smallImages.Images[43], smallImages.Images[44], largeImages.Images[19], false, true);
            XtraMessageBox.AllowHtmlText = true;
            SetProgressInfo(new ActiveContext(this));
            // Removed again in HandleFormClosing, after the save prompt has been passed.
            StatusChanged += UpdateStatusItem;
        }

        #endregion
        #region EVENT HANDLERS***********************************************************************************************
        /// <summary>
        /// Raised only through OnStatusChanged, and handled here by UpdateStatusItem.
        /// </summary>
        public event EventHandler<NamedColorEventArgs> StatusChanged;

        /// <summary>
        /// The sender argument is ignored and subscribers always receive this form as sender. The
        /// null-conditional call makes raising with no subscribers a no-op.
        /// </summary>
        internal void OnStatusChanged(object sender, NamedColorEventArgs args)
        {
            StatusChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Applies both colors and the formatted name to totalPagesItem, then calls Refresh so the
        /// change is drawn at once.
        /// </summary>
        private void UpdateStatusItem(object sender, NamedColorEventArgs args)
        {
            totalPagesItem.ItemAppearance.Normal.BackColor = args.GetFirstColor();
            totalPagesItem.ItemAppearance.Normal.ForeColor = args.GetSecondColor();
            totalPagesItem.Caption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(437086), 1), args.GetName());
            totalPagesItem.Refresh();
        }

        /// <summary>
        /// The wait cursor is shown for the whole load and replaced by the default cursor at the
        /// end.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (ToolTipController != null)
            {
                // One controller is shared by the router, the status bar and the accordion, and it
                // is active unless HintType is None.
                ToolTipController.Active = HintType != HintKind.None;
                actionRouter.ToolTipController = ToolTipController;
                statusBar.ToolTipController = ToolTipController;
                navigationAccordion.ToolTipController = ToolTipController;
            }
            ResetView();
            InitializeLocalization();
            // Each localizer gets this form, which implements ITranslationLogger, and the same
            // viewerBridge.
            Localizer.Active = new EditorLocalizer(this, viewerBridge);
            GridLocalizer.Active = new GridTextLocalizer(this, viewerBridge);
            BarLocalizer.Active = new BarTextLocalizer(this, viewerBridge);
            ReportLocalizer.Active = new BarResourceLocalizer.ReportLocalizer2(this, viewerBridge);
            PreviewLocalizer.Active = new BarResourceLocalizer.PreviewLocalizer2(this, viewerBridge);
            XtraLocalizer<PreviewStringId>.Active = new BarResourceLocalizer.PreviewResourceLocalizer(this, viewerBridge);
            PreviewLocalizer.Active = new BarResourceLocalizer.PreviewLocalizer2(this, viewerBridge);
            XtraLocalizer<PreviewStringId>.Active = new BarResourceLocalizer.PreviewResourceLocalizer(this, viewerBridge);
            XtraPdfViewerLocalizer.Active = new PdfViewerLocalizer(this, viewerBridge);
            thumbnailEditItem.EditValue = GetThumbnailImage();
            // Both captions start empty; totalPagesItem gets its text when StatusChanged is
            // raised.
            totalPagesItem.Caption = string.Empty;
            pdfPageStatusItem.Caption = string.Empty;
            fontEditItem.EditValue = MelvaRa.Properties.Resources.MelvaRa96x22;
            pdfPageStatusItem.Visibility = BarItemVisibility.Never;
            // Copies the stored option lists into the three searchOptions collections.
            exportOptions.Fill(searchOptions.Items);
            recentFilesStore.Fill(searchOptions.Customers);
            zoomSettings.Fill(searchOptions.Products);
            // When no last folder is stored, My Documents is used and saved at once, so the PDF
            // viewer's default directory below is never blank from this source.
            if (string.IsNullOrWhiteSpace(GetDocumentHandler().GetLastFolder()))
            {
                GetDocumentHandler().SetLastFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                GetDocumentHandler().Save(StringTable.DecodeString(437246), EventArgs.Empty);
            }
            ResetRecentLocations();
            // Drops on the primary pane are handled as files, drops on the secondary pane as
            // folders.
            GetPrimarySource().ItemDropped += OnFileDropped;
            GetSecondarySource().ItemDropped += OnFolderDropped;
            pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;
            pdfViewer.NavigationPanePageVisibility = PdfNavigationPanePageVisibility.Bookmarks;
            pdfViewer.NavigationPaneWidth = 300;
            pdfViewer.NavigationPaneInitialVisibility = PdfNavigationPaneVisibility.Visible;
            pdfViewer.NavigationPaneVisibility = PdfNavigationPaneVisibility.Visible;
            pdfViewer.DefaultDocumentDirectory = GetDocumentHandler().GetLastFolder();
            SetPageIndex(1);
            currentFilePath = string.Empty;
            // HandleStartupComplete reads this document's sections, so it depends on this
            // assignment having run first.
            document = new ReportDocument();
            // Each tree gets its own TreeListStateSaver.
            familyBusyIndicator = new TreeListStateSaver(familyTree);
            personBusyIndicator = new TreeListStateSaver(itemsTree);
            // The export folder is derived from FindItemTitle and then shown as the text of both
            // groups.
            SetExportFolder(FindItemTitle());
            zoomGroup.Text = GetExportFolder();
            pageGroup.Text = GetExportFolder();
            // The popup handlers show flyoutPanel, so it is anchored to pageFrame here.
            flyoutPanel.OwnerControl = pageFrame;
            Cursor = DefaultCursor;
        }

        /// <summary>
        /// When the document has sections, the content page is shown; with zero sections only the
        /// navigation selection is cleared. isLoading2 is cleared before SetNoDocumentState and
        /// RefreshView(false), so those two calls run with loading already over.
        /// </summary>
        private void HandleStartupComplete(object sender, EventArgs e)
        {
            ResetEditorValues();
            UpdateReportCaptions();
            if (document.GetSections().Count > 0)
            {
                ShowSection(FramePage.Content);
            }
            else
            {
                ClearNavigationSelection();
            }
            isLoading2 = false;
            SetNoDocumentState();
            RefreshView(false);
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when a document exists, has entries and isLoading is set;
            // otherwise closing goes straight to saving the lists.
            if (document != null && !document.HasNoEntries() && isLoading)
            {
                DialogResult k = XtraMessageBox.Show(AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(437296)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(437354)), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                // Cancel keeps the form open and returns early, so recent lists are not saved and
                // the status handler stays attached.
                if (k == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                // Yes saves before closing, and No closes without saving; both then fall through
                // to the cleanup below.
                if (k == DialogResult.Yes)
                {
                    SaveNewDocument();
                }
            }
            SaveRecentLists();
            StatusChanged -= UpdateStatusItem;
        }

        /// <summary>
        /// The button, the menu entry and the bar item each regenerate the report through
        /// GenerateReport.
        /// </summary>
        private void HandleReloadClick(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void HandleReloadMenuClick(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void HandleReloadItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Any selected page other than contentPage leads to ShowSection(FramePage.Content).
        /// </summary>
        private void HandleTabChanged(object sender, EventArgs e)
        {
            if (!pageFrame.SelectedPage.Equals(contentPage))
            {
                ShowSection(FramePage.Content);
            }
        }

        private void HandleFirstCommand(object sender, EventArgs e) => AddOrEditItem();


        private void HandleSecondCommand(object sender, EventArgs e) => EditSelectedFamily();


        private void HandleThirdCommand(object sender, EventArgs e) => AddMaterialVersion();

        private void HandleFourthCommand(object sender, EventArgs e) => DeleteSelectedMaterial();

        /// <summary>
        /// Zoom in and zoom out both go through EditSelectedItem and differ only in the EditMode
        /// passed.
        /// </summary>
        private void HandleZoomInCommand(object sender, EventArgs e) => EditSelectedItem(EditMode.ZoomIn);

        private void HandleZoomOutCommand(object sender, EventArgs e) => EditSelectedItem(EditMode.ZoomOut);


        private void HandleSearchCommand(object sender, EventArgs e) => EditFocusedNode();

        /// <summary>
        /// Switches to the content page if needed, then builds six formatted lines and a final line
        /// for the flyout label.
        /// </summary>
        private void HandleShowInfoPopup(object sender, EventArgs e)
        {
            if (!pageFrame.SelectedPage.Equals(contentPage))
            {
                ShowSection(FramePage.Content);
            }
            var text = new StringBuilder();
            AppendPopupLine(text, 437380, 437392, 437400, 437440);
            AppendPopupLine(text, 437482, 437494, 437502, 437544);
            AppendPopupLine(text, 437588, 437600, 437608, 437650);
            AppendPopupLine(text, 437694, 437706, 437714, 437760);
            AppendPopupLine(text, 437808, 437820, 437828, 437854);
            AppendPopupLine(text, 437882, 437894, 437902, 437930);
            // The two captions are read with the captionTexts indexer rather than LookupOrPrefix,
            // and then combined into one string for the final line.
            string combinedCaption = string.Format(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(437980), 2), captionTexts[StringTable.DecodeString(438010)], captionTexts[StringTable.DecodeString(438036)]);
            text.AppendFormat(AppHelper.BuildLookupKey(formats, StringTable.DecodeString(437960), 2), StringTable.DecodeString(437972), combinedCaption, AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(438054)));
            pdfStatusLabel.Text = text.ToString();
            flyoutPanel.ShowPopup();
        }

        /// <summary>
        /// Works like HandleShowInfoPopup but for the details page, with four lines and no final
        /// combined line.
        /// </summary>
        private void HandleShowDetailsPopup(object sender, EventArgs e)
        {
            if (!pageFrame.SelectedPage.Equals(detailsPage))
            {
                ShowSection(FramePage.Details);
            }
            var text = new StringBuilder();
            AppendPopupLine(text, 438088, 438100, 438108, 438146);
            AppendPopupLine(text, 438186, 438198, 438206, 438246);
            AppendPopupLine(text, 438288, 438300, 438308, 438348);
            AppendPopupLine(text, 438390, 438402, 438410, 438454);
            pdfStatusLabel.Text = text.ToString();
            flyoutPanel.ShowPopup();
        }

        /// <summary>
        /// Each of the four ids is passed to StringTable.DecodeString. The key text goes into the
        /// format as is, while caption and description go through LookupOrPrefix on captionTexts.
        /// </summary>
        private void AppendPopupLine(StringBuilder text, int formatId, int keyId, int captionId, int descriptionId)
        {
            string format = AppHelper.BuildLookupKey(formats, StringTable.DecodeString(formatId), 2);
            text.AppendFormat(format, StringTable.DecodeString(keyId), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(captionId)), AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(descriptionId)));
        }

        #endregion       ****************************************************************************END OF EVENT HANDLERS
    }
}
