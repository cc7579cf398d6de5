/*
 * Drives navigation and document reloading for the banded-grid form. A selection in the accordion
 * picks which content page and ribbon page are shown. A bar button toggles band visibility and
 * keeps the matching page-group button in step. Reloading a document closes the PDF and rebuilds
 * the title and logo from the value in barZoomEdit before loading data. The isBusy flag is shared:
 * ReloadDocument sets it, and navigation is ignored while it is set. Errors appear in a message
 * box that includes the stack trace, and each method resets the cursor in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraEditors;
using Masterdata;
using Contracts;
using App.Localization;
using App.Ui.Menus;
using SearchOption = System.IO.SearchOption;
using App.Ui.Bars;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace BandedGridPages
{
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Uses the Down state of barPresentButton to show or hide a band for the selected page,
        /// then marks that page group's BandToggle button as checked or unchecked.
        /// </summary>
        private void ToggleSelectedPageBand()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                var pageName = GetSelectedPageName();
                
                // Determine whether the button is checked or unchecked.
                var isDown = barPresentButton.Down;
 
                // SingleOrDefault throws if two descriptors share a title; the catch below turns
                // that into an error box. If no descriptor matches, the method returns early and
                // finally still restores the cursor.
                var pageGroup = pageDescriptors.SingleOrDefault(
                    group => group.Title() == pageName);
                
                if (pageGroup == null)
                {
                    return;
                }
                
                // This check and the next one are independent ifs, so each page name can affect
                // only its own band.
                if (pageName.Equals(
                        Resources2.StringTable.DecodeString(1227934)))
                {
                    pageBand.Visible = isDown;

                }

                if (pageName.Equals(
                        Resources2.StringTable.DecodeString(1227980)))
                {
                    exportBand.Visible = isDown;
                }

                // A group without a BandToggle button gives null, and the null-conditional call
                // then skips it; two such buttons would throw.
                var button = pageGroup.Buttons().SingleOrDefault(
                    s => s.HasKind(
                        BarItemKind.BandToggle));

                button?.SetIsChecked(isDown);

                // Runs last, after band visibility and the button's checked state have been
                // updated.
                ApplyPageState(pageName);
            }
            catch (System.Exception ex)
            {
                // The caption is translated through labelTexts, but the message body is the raw
                // exception text and stack trace.
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1228024)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = DefaultCursor;
            }
        }

        private void NavigateToSelectedElement()
        {
            // Ignored while ReloadDocument is running, because isBusy is set only inside it.
            if (isBusy) return;
            
            try
            {
                Cursor = Cursors.WaitCursor;

                if (accordion.SelectedElement == null)
                {
                    contentFrame.SelectedPage = EmptyPage;
                }
                else
                {
                    var element = accordion.SelectedElement;
                    // Defaults to mainRibbonPage; only the PDF case picks a different ribbon page.
                    var ribbonPage = mainRibbonPage;
                    
                    var targetPage = EmptyPage;

                    var elementName = element.Name;

                    // The cases compare against strings fetched at run time, so they need when
                    // guards instead of constant labels. The first match wins.
                    switch (elementName)
                    {
                        // The next five names store the element in firstElement; the four after
                        // them store it in secondElement.
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228068):
                            firstElement = element;
                            
                            targetPage = SummaryPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228132):
                            firstElement = element;

                            targetPage = DetailPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228190):
                            firstElement = element;

                            targetPage = TablePage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228252):
                            firstElement = element;
                            
                            targetPage = ChartPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228326):
                            firstElement = element;
                            
                            targetPage = ListPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228378):
                            secondElement = element;
                            targetPage = ArchivePage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228440):
                            secondElement = element;
                            
                            targetPage = SettingsPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228496):
                            secondElement = element;
                            targetPage = HistoryPage;
                            break;
                        
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228562):
                            secondElement = element;
                            targetPage = AuditPage;
                            break;
                        
                        // The PDF element switches the ribbon to pdfRibbonPage. When the session's
                        // AskForSettings is set, it also opens the settings dialog before the
                        // pages change.
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228626):
                            pdfElement = element;

                            targetPage = PdfPage;
                            ribbonPage = pdfRibbonPage;
                        
                            if (Session().AskForSettings)
                                ShowSettingsDialog();
                            
                            break;
                        
                        // These names leave the current content and ribbon pages as they are; the
                        // return still passes through finally.
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228684):
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228752):
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228818):
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228882):
                        case string _ when elementName == Resources2.StringTable.DecodeString(1228934):
                            Cursor = DefaultCursor;
                            return;
                        // Any other name throws. The catch shows it, and neither page is changed.
                        default:
                            throw new System.Exception(
                                Resources2.StringTable.DecodeString(1229006));
                    }

                    // Both pages are set only after the switch finishes, so a throwing case
                    // changes neither.
                    contentFrame.SelectedPage = targetPage;
                    RibbonControl.SelectedPage = ribbonPage;
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1229068)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = DefaultCursor;
            }
        }

        /// <summary>
        /// Closes the open PDF, refreshes title and logo for the chosen document, then loads its
        /// data. isBusy makes repeated calls do nothing until this one finishes. It is reset on an
        /// exception too, so a failure in either step does not leave navigation and reloads blocked.
        /// </summary>
        private void ReloadDocument()
        {
            if (isBusy) return;
            isBusy = true;

            try
            {
                // Closes the current PDF first so the viewer never shows the previous document
                // after the reload.
                if (pdfViewer.IsDocumentOpened)
                    pdfViewer.CloseDocument();
                
                // The header is rebuilt before LoadData2 runs, from the current value in
                // barZoomEdit.
                RefreshDocumentHeader();

                LoadData2();
            }
            finally
            {
                isBusy = false;
            }
        }
        
        /// <summary>
        /// Treats barZoomEdit.EditValue as the document id. The cast to long needs a boxed long, so
        /// any other type throws here. For example, EditValue 5L sets ExportBufferSize to 5, looks
        /// up the name of row 5, and asks FindPageImage(5) for the logo.
        /// </summary>
        private void RefreshDocumentHeader()
        {
            ExportBufferSize = (long)barZoomEdit.EditValue;
            exportBaseName = documentSelectorRepository.GetDisplayText(barZoomEdit.EditValue);
            DocumentPath = GetDocumentName(Convert.ToInt64(barZoomEdit.EditValue));
            
            Logo = FindPageImage(ExportBufferSize);
            
            // The image change is wrapped in BeginUpdate and EndUpdate so the ribbon applies it as
            // a single update.
            RibbonControl.EmptyAreaImageOptions.BeginUpdate();
            RibbonControl.EmptyAreaImageOptions.Image = Logo;
            RibbonControl.EmptyAreaImageOptions.EndUpdate();
            // The title joins a fixed prefix, the document name and ownerName. If no record
            // matched, the name part is empty.
            Text = Resources2.StringTable.DecodeString(1229114) + DocumentPath + ownerName;
            titleGroup.Text = DocumentPath;
            RibbonControl.Update();
        }

        /// <summary>
        /// Looks up the cached bitmap for the id, falls back to the entry with key 11, and returns
        /// null if neither exists. For example, if id 5 is missing and 11 is present, the image for
        /// 11 is returned.
        /// </summary>
        private Bitmap FindPageImage(long id)
        {
            if (ImageCache.TryGetValue(id, out var image))
            {
                return image;
            }
            
            return
                ImageCache.TryGetValue(
                    11, out image) ? 
                    image : null;
        }

        private string GetDocumentName(long id)
        {
            // SingleOrDefault throws if several rows share the id; no match gives string.Empty.
            var record = masterdata.FirstTable.SingleOrDefault(
                (row) => { return row.Id == id; });

            return
                record != null ? 
                    record.Name : string.Empty;
        }

        /// <summary>
        /// Detaches and repaints all nine grids. Busy-state events frame the work, so listeners see
        /// a start and a matching end even if something fails.
        /// </summary>
        private void ClearAllGrids()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                RaiseBusyChanged(this, new BusyStateEventArgs(TranslateKey(labelTexts,
                    Resources2.StringTable.DecodeString(1229166)), true));

                // Every data source is cleared before any grid refreshes, so no refresh redraws
                // old data.
                SecondaryGrid.DataSource = null;
                PrimaryGrid.DataSource = null;
                TertiaryGrid.DataSource = null;
                QuaternaryGrid.DataSource = null;
                QuinaryGrid.DataSource = null;
                SeptenaryGrid.DataSource = null;
                SenaryGrid.DataSource = null;
                OctonaryGrid.DataSource = null;
                NonaryGrid.DataSource = null;
                
                SecondaryGrid.Refresh();
                PrimaryGrid.Refresh();
                TertiaryGrid.Refresh();
                QuaternaryGrid.Refresh();
                QuinaryGrid.Refresh();
                SeptenaryGrid.Refresh();
                SenaryGrid.Refresh();
                OctonaryGrid.Refresh();
                NonaryGrid.Refresh();
            }
            catch (System.Exception ex)
            {
                // On failure, a translated status message in errorColor on white is raised before
                // the error box appears.
                RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts,
                    Resources2.StringTable.DecodeString(1229196)), errorColor, Color.White));

                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace,
                    TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1229236)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure, clearing the busy state with empty text.
                RaiseBusyChanged(this, new BusyStateEventArgs(string.Empty, false));
                
                Cursor = DefaultCursor;
            }
        }
    }
}
