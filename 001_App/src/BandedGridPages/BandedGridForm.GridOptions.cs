/*
 * Handles the toolbar commands for the form's banded grid pages: toggling the auto-filter row,
 * clearing the active filter, showing or hiding groups of bands, and exporting the selected page's
 * grid to an xlsx file. Most commands read the selected page name through GetSelectedPageName and
 * find the matching entry in pageDescriptors by Title(). They then change the grid or its bands to
 * match a toolbar button's Down state, copy that state onto the page's own bar item, and call
 * ApplyPageState with the page name. The filter paths, including OnActiveFilterChanged, end in
 * UpdateFilterPanelMode, so the filter panel mode follows both the filter row and the active
 * filter. Each command sets a wait cursor and restores DefaultCursor in its finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using DevExpress.Utils;
using System.Runtime.CompilerServices;
using App.Ui.Bars;
using App.Ui.Menus;

namespace BandedGridPages
{
    public partial class BandedGridForm
    {
        /// <summary>
        /// Shows or hides the auto-filter row of the selected page's grid to match
        /// ToggleFilterRowButton.Down. The grid view is found from the descriptor's Hint() through
        /// FindGridView. If either the descriptor or the view is missing, nothing changes and no
        /// page state is applied.
        /// </summary>
        private void ToggleAutoFilterRow()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();
                // SingleOrDefault returns null when no descriptor has this title and throws when
                // more than one does; the throw ends up in the catch below.
                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    var gridView = FindGridView(view.Hint());
                    if (gridView != null)
                    {
                        gridView.OptionsView.ShowAutoFilterRow = ToggleFilterRowButton.Down;
                        // The page's AutoFilterRowBarItem is checked to the same state as the
                        // toolbar button, so the page's own button list agrees with the grid. A
                        // page without such an item skips this step.
                        var hidenitor = view.Buttons().SingleOrDefault(r => r is AutoFilterRowBarItem);
                        if (hidenitor != null)
                        {
                            hidenitor.SetIsChecked(ToggleFilterRowButton.Down);
                        }
                        // Runs after ShowAutoFilterRow is set, because the panel mode is computed
                        // from it.
                        UpdateFilterPanelMode(gridView);
                        ApplyPageState(pageName);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are shown with the message and stack trace, under a title translated from
                // a fixed key.
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, "Error_Mess_Open_AutoFilter"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Removes every condition from the active filter of the selected page's grid. It then
        /// clears the default flag on the page's ClearFilterBarItem and refreshes the panel mode
        /// and page state.
        /// </summary>
        private void ClearActiveFilter()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();
                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    var gridView = FindGridView(view.Hint());
                    if (gridView != null)
                    {
                        gridView.ActiveFilter.Clear();
                        var hidenitor = view.Buttons().SingleOrDefault(r => r is ClearFilterBarItem);
                        if (hidenitor != null)
                        {
                            // False stands for an empty filter here. OnActiveFilterChanged sets
                            // the same flag to true whenever a filter is present.
                            hidenitor.SetIsDefault(false);
                        }
                        // Once the filter is cleared, the panel stays ShowAlways only if the
                        // auto-filter row is still shown.
                        UpdateFilterPanelMode(gridView);
                        ApplyPageState(pageName);
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, "Error_Mess_Clear_Filter"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Runs when a banded grid view's active filter changes, whether the change comes from the
        /// user or from ClearActiveFilter. The descriptor is found by matching its Hint() to the
        /// view's Name, not by the selected page, so the update follows whichever view raised the
        /// event.
        /// </summary>
        private void OnActiveFilterChanged(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The direct cast requires the sender to be a BandedGridView.
            var view = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)sender;
            if (view == null)
                return;

            // An empty filter clears the ClearFilterBarItem's default flag and a non-empty one
            // sets it.
            bool empty = view.ActiveFilter.IsEmpty;

            try
            {
                var myView = pageDescriptors.SingleOrDefault(r => r.Hint() == view.Name);
                if (myView != null)
                {
                    var hidener = myView.Buttons().SingleOrDefault(r => r is ClearFilterBarItem);
                    if (hidener != null)
                    {
                        hidener.SetIsDefault(!empty);
                    }
                    UpdateFilterPanelMode(view);
                    // The page state is applied under the descriptor's Title(), the same key the
                    // toolbar commands pass.
                    ApplyPageState(myView.Title());
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, "Error_Mess_Sychuyen"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Sets ShowAlways when the auto-filter row is visible or the active filter has any
        /// condition, and Default otherwise. Example: with the row hidden and no filter the mode is
        /// Default; with the row hidden and a filter on one column it is ShowAlways.
        /// </summary>
        private void UpdateFilterPanelMode(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView)
        {
            var a = gridView.OptionsView.ShowAutoFilterRow;
            var b = !(gridView.ActiveFilter.IsEmpty);
            gridView.OptionsView.ShowFilterPanelMode = (a || b) ? DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways : DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
        }


        /// <summary>
        /// Shows or hides a fixed group of five bands on each of two specific pages, following
        /// ToggleBandsButton.Down. For any other page that has a descriptor, only the BandsBarItem
        /// and the page state are updated.
        /// </summary>
        private void ToggleBandVisibility()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();

                // The button state is read once, so every band and the bar item get the same
                // value.
                var home = ToggleBandsButton.Down;

                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    // Page names are compared by exact, case-sensitive string equality with values
                    // from the resource string table.
                    if (pageName.Equals(Resources2.StringTable.DecodeString(1225076)))
                    {
                        SectionBand1.Visible = home;
                        SectionBand2.Visible = home;
                        SectionBand5.Visible = home;
                        SectionBand3.Visible = home;
                        SectionBand4.Visible = home;
                    }

                    if (pageName.Equals(Resources2.StringTable.DecodeString(1225122)))
                    {
                        SectionBand6.Visible = home;
                        SectionBand7.Visible = home;
                        SectionBand10.Visible = home;
                        SectionBand8.Visible = home;
                        SectionBand9.Visible = home;
                    }

                    // The BandsBarItem is checked whether or not the page matched one of the two
                    // band groups.
                    var hidenitor = view.Buttons().SingleOrDefault(r => r is BandsBarItem);
                    if (hidenitor != null)
                    {
                        hidenitor.SetIsChecked(home);
                    }
                    ApplyPageState(pageName);
                }
            }
            catch (Exception exc)
            {
                // Errors here go to a message box only; no status event is raised.
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, "Error_Mess_Hidden_Panel"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Exports the selected page's grid to an xlsx file chosen by the user, then opens it.
        /// Unlike the toggles, the grid view is chosen by comparing the page name with a fixed list
        /// instead of using pageDescriptors. Busy and status events report progress to listeners.
        /// NoInlining stops the JIT from inlining this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportGridToExcel()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Busy state is raised with a translated message. The matching RaiseBusyChanged
                // with false sits in finally, so the busy state ends after success, cancel or
                // failure.
                RaiseBusyChanged(this, new BusyStateEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225208)), true));

                DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
                string page = string.Empty;
                var pageName = GetSelectedPageName();

                // Each known page name maps to one grid view and a translated label used in the
                // file name. An unknown name throws, so bandedGridView is always assigned past
                // this chain, and the catch reports the throw like any other export failure.
                if (pageName == Resources2.StringTable.DecodeString(1225244))
                {
                    bandedGridView = PageGridView1;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225632));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225290))
                {
                    bandedGridView = PageGridView2;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225670));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225330))
                {
                    bandedGridView = PageGridView7;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225702));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225374))
                {
                    bandedGridView = PageGridView3;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225748));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225422))
                {
                    bandedGridView = iDRABP9SBT;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225788));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225456))
                {
                    bandedGridView = PageGridView9;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225814));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225500))
                {
                    bandedGridView = PageGridView4;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225850));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225538))
                {
                    bandedGridView = PageGridView5;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225880));
                }
                else if (pageName == Resources2.StringTable.DecodeString(1225586))
                {
                    bandedGridView = PageGridView6;
                    page = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1225920));
                }
                else
                {
                    throw new Exception(Resources2.StringTable.DecodeString(1225958));
                }

                // The file name is a format string with three arguments: exportBaseName with one
                // substring replaced, the translated page label, and the current local time in a
                // fixed pattern.
                string fileName =
                    string.Format(Resources2.StringTable.DecodeString(1226018),
                    exportBaseName.Replace(Resources2.StringTable.DecodeString(1226058), Resources2.StringTable.DecodeString(1226064)),
                    page,
                    DateTime.Now.ToString(Resources2.StringTable.DecodeString(1226070)));

                // The dialog is disposed when the using block ends. OverwritePrompt asks before an
                // existing file is replaced, and AddExtension appends DefaultExt when the typed
                // name lacks it.
                using (SaveFileDialog sf = new SaveFileDialog())
                {
                    sf.AddExtension = true;
                    sf.DefaultExt = Resources2.StringTable.DecodeString(1226090);
                    sf.FileName = fileName;
                    // The filter text is built from the same DefaultExt, so the listed type and
                    // the appended extension match.
                    sf.Filter = string.Format(Resources2.StringTable.DecodeString(1226104), sf.DefaultExt);
                    sf.FilterIndex = 1;
                    sf.OverwritePrompt = true;
                    sf.Title = TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226154));

                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        // The WYSIWYG export type writes the grid as laid out on screen, bands
                        // included, rather than as a flat data table.
                        var option = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                        {
                            AllowLookupValues = DefaultBoolean.False,
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        };

                        bandedGridView.ExportToXlsx(sf.FileName, option);

                        // Process.Start is called only if the file exists after the export.
                        if (System.IO.File.Exists(sf.FileName))
                        {
                            Process.Start(sf.FileName);
                        }
                        // A success status is raised only when the dialog returned OK. Cancelling
                        // raises no status and shows no message.
                        RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226190)), successColor, Color.White));
                    }
                }
            }
            catch (Exception exc)
            {
                // On failure an error status is raised first, and then the exception is shown in a
                // message box.
                RaiseStatusChanged(this, new StatusMessageEventArgs(TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226224)), errorColor, Color.White));
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226264)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Clears the busy state with an empty message, matching the true raised at the
                // start.
                RaiseBusyChanged(this, new BusyStateEventArgs(string.Empty, false));
                this.Cursor = this.DefaultCursor;
            }
        }



        /// <summary>
        /// Shows or hides one band on each of four specific pages, following
        /// ToggleExtraBandsButton.Down. It then checks the page's ExtraBandsBarItem to the same
        /// value and applies the page state.
        /// </summary>
        private void ToggleExtraBandsVisibility()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();

                // Read once so the band and the bar item get the same value.
                var home = ToggleExtraBandsButton.Down;

                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226310)))
                    {
                        ExtraBand1.Visible = home;
                    }

                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226350)))
                    {
                        SectionBand13.Visible = home;
                    }

                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226388)))
                    {
                        SectionBand11.Visible = home;
                    }

                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226436)))
                    {
                        SectionBand12.Visible = home;
                    }

                    // The ExtraBandsBarItem is updated even when the page matched none of the four
                    // names.
                    var hidenitor = view.Buttons().SingleOrDefault(r => r is ExtraBandsBarItem);
                    if (hidenitor != null)
                    {
                        hidenitor.SetIsChecked(home);
                    }
                    ApplyPageState(pageName);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226482)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }



        /// <summary>
        /// For one specific page, sets ExtraBand2's visibility from ToggleSectionBandButton.Down.
        /// On any page with a descriptor it checks the SectionBandBarItem to that state and applies
        /// the page state.
        /// </summary>
        private void ToggleSectionBandVisibility()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();


                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226528)))
                    {
                        // The button state is read here and again for the bar item. Both reads
                        // happen within one call, so they give the same value.
                        ExtraBand2.Visible = ToggleSectionBandButton.Down;
                    }

                    var hidenitor = view.Buttons().SingleOrDefault(r => r is SectionBandBarItem);
                    if (hidenitor != null)
                    {
                        hidenitor.SetIsChecked(ToggleSectionBandButton.Down);
                    }
                    ApplyPageState(pageName);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226568)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }

        /// <summary>
        /// Works like ToggleSectionBandVisibility but uses ExtraBand3, ToggleSectionBand2Button and
        /// SectionBand2BarItem. The page name it checks comes from a different string table entry.
        /// </summary>
        private void ToggleSectionBand2Visibility()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                var pageName = GetSelectedPageName();


                var view = pageDescriptors.SingleOrDefault(r => r.Title() == pageName);
                if (view != null)
                {
                    if (pageName.Equals(Resources2.StringTable.DecodeString(1226612)))
                    {
                        ExtraBand3.Visible = ToggleSectionBand2Button.Down;
                    }

                    // Only one SectionBand2BarItem may exist per page; a second one makes
                    // SingleOrDefault throw into the catch.
                    var hidenitor = view.Buttons().SingleOrDefault(r => r is SectionBand2BarItem);
                    if (hidenitor != null)
                    {
                        hidenitor.SetIsChecked(ToggleSectionBand2Button.Down);
                    }
                    ApplyPageState(pageName);
                }
            }
            catch (Exception exc)
            {
                // The error title is translated from a string table key, as in the other band
                // toggles.
                XtraMessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace, TranslateKey(labelTexts, Resources2.StringTable.DecodeString(1226652)), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = this.DefaultCursor;
            }
        }
    }
}
