/*
 * Colours a banded grid by per-row status values, and produces a PDF report shown in an embedded
 * viewer. The two grid handlers find the status column by trying two candidate columns in order,
 * and return silently when neither exists. The scroll-annotation handler also marks rows from two
 * optional columns, reading -1 when a column is absent. ExportAndShowReport clears the viewer and
 * checks its preconditions. It then fills a report object from form state and three tables,
 * renders it to PDF in memory and loads the result into the viewer. BuildReportTable flattens
 * master data into one row per matching child record, joined to its parent family, an item row and
 * a status label.
 */
namespace BandedGridPages;

using App.Catalogs;
using App.Formatting;
using App.Localization;
using App.Lookups;
using Contracts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPdfViewer;
using Masterdata;
using PrintReports;
using Resources2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger
{
    #region Eigene Funktionen  

    /// <summary>
    /// Scroll-annotation handler that walks every data row and adds coloured scrollbar marks, so
    /// one row can receive up to three marks: one from the change flag, one from the kind value and
    /// one from the status value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void BuildScrollAnnotations(object sender, GridCustomScrollAnnotationsEventArgs e)
    {
        BandedGridView view = (BandedGridView)sender;
        if (view == null)
        {
            return;
        }

        // With no data rows there is nothing to mark, and e.Annotations is left as it was.
        int rowCount = view.DataRowCount;
        if (rowCount == 0)
        {
            return;
        }

        // The first candidate column that exists wins; when neither exists the handler returns
        // before creating the list, so no annotations are set.
        string statusColumn = string.Empty;
        if (view.Columns[StringTable.DecodeString(1202350)] != null)
        {
            statusColumn = StringTable.DecodeString(1202364);
        }
        else if (view.Columns[StringTable.DecodeString(1202378)] != null)
        {
            statusColumn = StringTable.DecodeString(1202416);
        }
        else
        {
            return;
        }

        // A fresh list on each call replaces any annotations assigned earlier.
        e.Annotations = new List<GridScrollAnnotationInfo>();
        // Data row handles run from 0 to DataRowCount - 1; group rows use other handles and are
        // not visited.
        for (int rowHandle = 0; rowHandle < rowCount; rowHandle++)
        {
            if (view.IsValidRowHandle(rowHandle))
            {
                DataRow row = view.GetDataRow(rowHandle);

                // When the column is missing the value is -1, which matches no check below, so the
                // row gets no change mark.
                int changed = (view.Columns[StringTable.DecodeString(1202454)] != null ? Convert.ToInt32(row[StringTable.DecodeString(1202474)]) : -1);
                if (changed == 1)
                {
                    GridScrollAnnotationInfo changedAnnotation = new()
                    {
                        RowHandle = rowHandle,
                        Color = Color.FromArgb(255, 160, 55, 35) // bordeaux 160 55 35
                    };
                    e.Annotations.Add(changedAnnotation);
                }

                // The same pattern applies here: -1 for a missing column, and any value other than
                // 0 or 1, adds no kind mark.
                int kind = (view.Columns[StringTable.DecodeString(1202494)] != null ? Convert.ToInt32(row[StringTable.DecodeString(1202524)]) : -1);

                if (kind == 0)
                {
                    GridScrollAnnotationInfo blueAnnotation = new()
                    {
                        RowHandle = rowHandle,
                        Color = Color.FromArgb(255, 34, 119, 193) // blau 34 119 193
                    };
                    e.Annotations.Add(blueAnnotation);
                }

                if (kind == 1)
                {
                    GridScrollAnnotationInfo orangeAnnotation = new()
                    {
                        RowHandle = rowHandle,
                        Color = Color.FromArgb(255, 255, 102, 53) // org 255 102 53
                    };
                    e.Annotations.Add(orangeAnnotation);
                }

                // Unlike the optional columns above, the status column is known to exist here,
                // because the lookup at the top returns early otherwise.
                int status = Convert.ToInt32(row[statusColumn]);

                // Status 1 and 2 use the same red and green as ColorRowsByStatus, so scrollbar
                // marks match the row text colours; other values add no mark.
                if (status == 1)
                {
                    GridScrollAnnotationInfo redAnnotation = new()
                    {
                        RowHandle = rowHandle,
                        Color = Color.FromArgb(255, 192, 0, 0) // brandrot 192 0 0
                    };
                    e.Annotations.Add(redAnnotation);
                }

                if (status == 2)
                {
                    GridScrollAnnotationInfo greenAnnotation = new()
                    {
                        RowHandle = rowHandle,
                        Color = Color.Green // Green
                    };
                    e.Annotations.Add(greenAnnotation);
                }
            }
        }
    }

    /// <summary>
    /// Only the focused-row marker is recoloured; every other annotation keeps the colour given in
    /// BuildScrollAnnotations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void StyleScrollAnnotations(object sender, GridScrollAnnotationsStyleEventArgs e)
    {
        if (e.Kind == DevExpress.XtraEditors.Annotations.ScrollAnnotationKind.FocusedRow)
        {
            e.Color = Color.DeepSkyBlue;
        }        
    }

    /// <summary>
    /// Row-style handler that sets each row's text colour from its status value, using the same
    /// two-column fallback as BuildScrollAnnotations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ColorRowsByStatus(object sender, RowStyleEventArgs e)
    {
        BandedGridView view = (BandedGridView)sender;
        if (view == null)
        {
            return;
        }

        string statusColumn = string.Empty;
        if (view.Columns[StringTable.DecodeString(1202554)] != null)
        {
            statusColumn = StringTable.DecodeString(1202568);
        }
        else if (view.Columns[StringTable.DecodeString(1202582)] != null)
        {
            statusColumn = StringTable.DecodeString(1202620);
        }
        else
        {
            return;
        }

        // A null value leaves the row's appearance untouched; this covers handles that yield no
        // cell value for the column.
        object value = view.GetRowCellValue(e.RowHandle, statusColumn);
        if (value == null)
        {
            return;
        }

        // The value is unboxed directly, so the column is expected to hold int values. Values
        // other than 0, 1 and 2 keep whatever fore colour the grid would otherwise use.
        switch ((int)value)
        {
            case 0:
                e.Appearance.ForeColor = Color.Black;
                break;
            case 1:
                e.Appearance.ForeColor = Color.FromArgb(255, 192, 0, 0); // brandrot 192 0 0
                break;
            case 2:
                e.Appearance.ForeColor = Color.Green;
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// Builds the report as a PDF, shows it in pdfViewer and switches the ribbon to the PDF page.
    /// Any exception from building or rendering, including one thrown inside BuildReportTable, is
    /// caught here and shown to the user.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ExportAndShowReport()
    {
        // The old document is closed first, so an early return below leaves an empty viewer rather
        // than a stale report.
        if (pdfViewer.IsDocumentOpened)
        {
            pdfViewer.CloseDocument();
        }

        if (HasNoRecords())
        {
            return;
        }

        // When the session asks for settings, no report is produced.
        if (Session().AskForSettings)
        {
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            RaiseBusyChanged(this, new BusyStateEventArgs(labelTexts[StringTable.DecodeString(1202658)], true));
            Application.DoEvents(); // wichtig, damit die progress panel content auch angezeigt wird

            // Detaching the stream after load lets the viewer keep the document after the
            // MemoryStream below is disposed at the end of its using block.
            pdfViewer.DetachStreamAfterLoadComplete = true;
            pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;
            pdfViewer.NavigationPanePageVisibility = PdfNavigationPanePageVisibility.Bookmarks;
            pdfViewer.NavigationPaneWidth = 300;
            pdfViewer.NavigationPaneInitialVisibility = PdfNavigationPaneVisibility.Visible;
            pdfViewer.NavigationPaneVisibility = PdfNavigationPaneVisibility.Visible;
            // The viewer's file dialogs start in the folder the session last used.
            pdfViewer.DefaultDocumentDirectory = Session().GetLastFolder();

            // direkte Ausgabe auf pdfViewer
            using(SalesSummaryReport report = new())
            {
                // Every setter runs before LoadReport(ExportBufferSize) and the PDF export below.
                report.SetContext(Session());
                report.SetTitle(UserName());
                report.SetSubtitle(ServerName());
                report.SetEnabled(IsOnline());
                report.SetFooter(DocumentPath);
                report.SetLogo(Logo);
                // Two flattened tables come from the same builder, filtered through MethodFilter
                // with design method 0 and 3 respectively.
                report.SetPageTable(BuildReportTable(0));
                report.SetLineTable(BuildReportTable(3));
                report.SetItemTable(BuildFamilyTable());
                report.SetPageCount(TopMargin);
                report.SetRowCount(BottomMargin);
                report.SetColumnCount(B91tzedUvD);
                report.SetWidth(RightMargin);
                report.SetHeight(PageCompression);
                report.SetSpacing(PageNumbering);
                report.SetOffset(HeaderRows);
                report.SetScale(FooterRows);
                report.SetIndex(GroupingLevel);
                report.SetLimit(ColumnWidthMode);
                report.SetStep(FontScale);
                report.SetMode(ImageQuality);
                report.SetLevel(OutlineLevel);

                report.LoadReport(ExportBufferSize);
                using (MemoryStream memoryStream = new())
                {
                    report.ExportToPdf(memoryStream, null);
                    // ExportToPdf leaves the stream positioned at its end; rewinding to 0 lets
                    // LoadDocument read the whole PDF.
                    memoryStream.Position = 0;
                    pdfViewer.LoadDocument(memoryStream);
                }                
            }
            // The ribbon switch and focus happen only after a successful load; on failure the
            // catch runs instead.
            RibbonControl.SelectedPage = pdfRibbonPage;
            pdfViewer.Focus();
        }
        catch (Exception ex)
        {
            // A failure produces both a status message in errorColor and a message box with the
            // exception text and stack trace.
            RaiseStatusChanged(this, new StatusMessageEventArgs(labelTexts[StringTable.DecodeString(1202696)], errorColor, Color.White));
            XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, labelTexts[StringTable.DecodeString(1202744)], MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            // This runs after success and exception alike, so the busy indicator and wait cursor
            // are always reset once the try block has started.
            RaiseBusyChanged(this, new BusyStateEventArgs(string.Empty, false));
            Cursor = DefaultCursor;
        }
    }

    /// <summary>
    /// Families in masterdata.SecondTable are filtered by designMethod through MethodFilter, and
    /// each family's records in masterdata.TenthTable through FamilyFilter. Each record becomes one
    /// output row, joined to a single item row and a single status lookup.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private System.Data.DataTable BuildReportTable(int designMethod)
    {
        System.Data.DataTable result;

        MethodFilter methodFilter = new()
        {
            designMethod = designMethod
        };

        result = new System.Data.DataTable();
        // The first column numbers rows 1, 2, 3 and so on in the order they are added, since its
        // seed and step are both 1.
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1202792), DataType = System.Type.GetType(StringTable.DecodeString(1202806)), AutoIncrement = true, AutoIncrementSeed = 1, AutoIncrementStep = 1 });
        // Columns with a string default stay empty rather than DBNull when a row leaves them
        // unset.
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1202834), DataType = System.Type.GetType(StringTable.DecodeString(1202862)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1202892), DataType = System.Type.GetType(StringTable.DecodeString(1202928)) });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1202956), DataType = System.Type.GetType(StringTable.DecodeString(1202980)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203010), DataType = System.Type.GetType(StringTable.DecodeString(1203038)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203068), DataType = System.Type.GetType(StringTable.DecodeString(1203088)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203118), DataType = System.Type.GetType(StringTable.DecodeString(1203158)) });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203186), DataType = System.Type.GetType(StringTable.DecodeString(1203222)) });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203250), DataType = System.Type.GetType(StringTable.DecodeString(1203274)) });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203302), DataType = System.Type.GetType(StringTable.DecodeString(1203314)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203344), DataType = System.Type.GetType(StringTable.DecodeString(1203354)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203384), DataType = System.Type.GetType(StringTable.DecodeString(1203400)) });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203428), DataType = System.Type.GetType(StringTable.DecodeString(1203450)), DefaultValue = string.Empty });
        result.Columns.Add(new DataColumn() { ColumnName = StringTable.DecodeString(1203480), DataType = System.Type.GetType(StringTable.DecodeString(1203506)), DefaultValue = string.Empty });

        foreach (MasterdataDataSet.MasterDataRow family in TypedTableBaseExtensions.Where(masterdata.SecondTable, new Func<MasterdataDataSet.MasterDataRow, bool>(methodFilter.Matches)))
        {
            FamilyFilter familyFilter = new()
            {
                family = family
            };
            // The separator joins the parts of the description text built below.
            string separator = StringTable.DecodeString(1203536);

            foreach (MasterdataDataSet.MasterdataRow2 item in TypedTableBaseExtensions.Where(masterdata.TenthTable, new Func<MasterdataDataSet.MasterdataRow2, bool>(familyFilter.Matches)))
            {
                AnchorFilter anchorFilter = new()
                {
                    anchor = item
                };

                AnchorInfo anchorInfo = new()
                {
                    anchorType = anchorFilter.anchor.Kind
                };

                string description;

                description = anchorFilter.anchor.Description;
                // The description is built in three parts. First comes the record's description.
                // Next comes either a fixed replacement text, when the code equals one particular
                // value, or the separator plus the code. Last, the separator plus notes is added,
                // only when notes are present.
                description += anchorFilter.anchor.Code.Equals(StringTable.DecodeString(1203588)) ? StringTable.DecodeString(1203598) : separator + anchorFilter.anchor.Code;
                description += anchorFilter.anchor.IsNotesNull() ? string.Empty : separator + anchorFilter.anchor.Notes;

                _ = anchorFilter.anchor.Quantity;

                // The values text stays empty unless the record's fields allow a value: type 0
                // needs Margin, and type 1 needs both Ratio and Score.
                string values = string.Empty;

                if (anchorInfo.anchorType == 0 && !anchorFilter.anchor.IsMarginNull())
                {
                    // The invariant culture keeps a decimal point whatever the user's locale; a
                    // margin of 1.25 is written as 1.25, not 1,25.
                    values = anchorFilter.anchor.Margin.ToString(CultureInfo.InvariantCulture);
                }

                if (anchorInfo.anchorType == 1 && !anchorFilter.anchor.IsRatioNull() && !anchorFilter.anchor.IsScoreNull())
                {
                    // For Ratio 2.5 and Score 7 this yields 2.5, then the fixed joiner text, then
                    // 7.
                    values = anchorFilter.anchor.Ratio.ToString(CultureInfo.InvariantCulture) + StringTable.DecodeString(1203632) + anchorFilter.anchor.Score.ToString(CultureInfo.InvariantCulture);
                }

                // Enumerable.Single throws when no item or more than one item matches the record;
                // the exception aborts the whole table and reaches the catch in
                // ExportAndShowReport.
                MasterdataDataSet.ItemRow itemRow = Enumerable.Single(masterdata.Items, new Func<MasterdataDataSet.ItemRow, bool>(anchorFilter.Matches));
                DataRow dataRow = result.NewRow();
                dataRow[StringTable.DecodeString(1203638)] = familyFilter.family.Title2;
                // Nullable numeric fields are written as -1 when null, here and for the offset and
                // priority below.
                dataRow[StringTable.DecodeString(1203666)] = familyFilter.family.IsRankNull() ? -1 : familyFilter.family.Rank;
                // The label comes from the single lookup accepted by anchorInfo.Matches, which
                // holds the record's Kind; Single fails the same way as above when there is no
                // unique match.
                dataRow[StringTable.DecodeString(1203702)] = Enumerable.Single(Catalog3.GetStatusLookups(), new Func<LookupItem, bool>(anchorInfo.Matches)).Label();
                dataRow[StringTable.DecodeString(1203726)] = familyFilter.family.IsStartDateNull() ? string.Empty : DateTimeFormats.ToCompactDateText(familyFilter.family.StartDate);
                dataRow[StringTable.DecodeString(1203754)] = itemRow.Label;
                dataRow[StringTable.DecodeString(1203774)] = itemRow.Position;
                // The family title and item label are joined with a fixed separator into one text
                // column.
                dataRow[StringTable.DecodeString(1203814)] = familyFilter.family.Title2 + StringTable.DecodeString(1203840) + itemRow.Label;
                dataRow[StringTable.DecodeString(1203846)] = anchorFilter.anchor.IsOffsetNull() ? -1 : anchorFilter.anchor.Offset;
                dataRow[StringTable.DecodeString(1203882)] = anchorFilter.anchor.IsPriorityNull() ? -1 : anchorFilter.anchor.Priority;
                dataRow[StringTable.DecodeString(1203906)] = description;
                dataRow[StringTable.DecodeString(1203918)] = values;
                dataRow[StringTable.DecodeString(1203928)] = familyFilter.family.Level;
                // Type 0 gets one fixed text, and every other type gets the other.
                dataRow[StringTable.DecodeString(1203944)] = anchorInfo.anchorType == 0 ? StringTable.DecodeString(1203984) : StringTable.DecodeString(1203966);
                result.Rows.Add(dataRow);
            }
        }
        return result;
    }
    #endregion
}
