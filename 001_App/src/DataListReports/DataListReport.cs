/*
 * Builds a grouped DevExpress report over the base class's secondary anchor table. InitReport sets
 * the data source, the group field and every cell binding, and the BeforePrint handlers wired in
 * InitializeComponent restyle rows and cells as each row prints. The handlers read the current row
 * by column position (11 and 18) and by one named column, so they depend on the layout of the
 * table that InitReport binds. DetailRow_BeforePrint keeps its state across rows in colourGroup
 * and tableBackgroundIndex, so its shading depends on the order in which rows arrive. The
 * constructor runs InitializeComponent, which creates every control that InitReport and the
 * handlers touch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DataListReports
{
    /// <summary>
    /// Report showing one block of attribute rows per group key, then detail rows with group
    /// shading alternating; the base class supplies the data table, the counts and the colour list
    /// used here.
    /// </summary>
    public class DataListReport : RebarAnchorReports.RebarScheduleReport
    {
        /// <summary>
        /// Key of the last detail row that was shaded. It starts empty, so a first row whose key is
        /// also empty (including a DBNull key) causes no flip, and that group keeps index 1, the
        /// second shade.
        /// </summary>
        private string colourGroup;
        /// <summary>
        /// Only ever 0 or 1, because the sole update is 1 minus itself. It indexes headerLabels
        /// directly.
        /// </summary>
        private int tableBackgroundIndex;

        public DataListReport()
        {
            colourGroup = string.Empty;
            // Starts at 1 so the first group key seen flips it to 0 and the first group uses the
            // first shade.
            tableBackgroundIndex = 1;
            // Every control field is null until this call creates it, so InitReport and the
            // handlers rely on it having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Overrides a base method, so the base class decides when it runs. It must run after
        /// InitializeComponent, because it dereferences the cells that method creates.
        /// </summary>
        protected override void InitReport()
        {
            // The data source and every binding below use the same secondary table, so column
            // positions read in the BeforePrint handlers refer to this table.
            DataSource = GetSecondaryAnchorTable();
            // Replaces, at run time, the header text set for this cell in InitializeComponent.
            headerCell4.Text = Resources2.StringTable.DecodeString(381712);
            // Sort order None keeps groups in source order, so rows sharing a key must already be
            // adjacent; otherwise one key would form several groups and take several shades.
            itemGroupHeaderBand.GroupFields.Add(new GroupField(Resources2.StringTable.DecodeString(381754), XRColumnSortOrder.None));

            // Each call passes a property name, the data source and a column member. Group-header
            // cells bound here print values from the row that is current when the group header
            // prints.
            itemRow1IdCell.DataBindings.Add(Resources2.StringTable.DecodeString(381782), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381794));
            itemRow1ValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(381822), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381834));
            itemRow2ValueCell1.DataBindings.Add(Resources2.StringTable.DecodeString(381862), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381874));
            itemRow2ValueCell2.DataBindings.Add(Resources2.StringTable.DecodeString(381896), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381908));
            // The link cell gets two bindings, one per property, so its text and its target can
            // come from different columns.
            itemRow3LinkCell.DataBindings.Add(Resources2.StringTable.DecodeString(381930), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381956));
            itemRow3LinkCell.DataBindings.Add(Resources2.StringTable.DecodeString(381972), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(381984));
            itemRow4ValueCell1.DataBindings.Add(Resources2.StringTable.DecodeString(382000), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382012));
            itemRow4ValueCell2.DataBindings.Add(Resources2.StringTable.DecodeString(382048), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382060));
            itemRow4ValueCell3.DataBindings.Add(Resources2.StringTable.DecodeString(382084), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382096));
            itemRow5ValueCell1.DataBindings.Add(Resources2.StringTable.DecodeString(382116), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382128));
            itemRow5ValueCell2.DataBindings.Add(Resources2.StringTable.DecodeString(382150), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382162));
            optionalRowValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(382182), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382194));

            // Two bindings on one cell, one per property; the cell merges duplicates by Tag, so
            // equal Tag values in a row run print as one merged cell.
            detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(382224), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382236));
            detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(382256), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382266));
            detailCell2.DataBindings.Add(Resources2.StringTable.DecodeString(382292), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382304));
            detailCell3.DataBindings.Add(Resources2.StringTable.DecodeString(382318), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382330));
            detailCell4.DataBindings.Add(Resources2.StringTable.DecodeString(382354), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382366));
            detailCell5.DataBindings.Add(Resources2.StringTable.DecodeString(382376), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382388));

            // The fourth argument is a format string applied to the bound value.
            footerValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(382406), GetSecondaryAnchorTable(), Resources2.StringTable.DecodeString(382418), Resources2.StringTable.DecodeString(382466));
            // Set once here, not per row, so the summary shows totals taken when the report is
            // built.
            summaryValueCell.Text = string.Format(Resources2.StringTable.DecodeString(382508), GetSecondaryAnchorCount(), GetSecondaryAnchors().Count);
        }

        /// <summary>
        /// Colours the link cell blue only when it has a target. The black branch is needed because
        /// the same cell prints for every group and would otherwise keep blue from an earlier
        /// group.
        /// </summary>
        private void LinkCell_BeforePrint(object sender, PrintEventArgs e)
        {
            // A sender of any other type makes this cast throw, so the null check below only
            // catches a null sender.
            XRTableCell cell = (XRTableCell)sender;

            if (cell == null)
            {
                return;
            }


            // A target made only of whitespace counts as no target and prints black.
            if (!string.IsNullOrWhiteSpace(cell.NavigateUrl))
            {
                cell.ForeColor = Color.MediumBlue;
            }
            else
            {
                cell.ForeColor = Color.Black;
            }
        }


        /// <summary>
        /// Gives each group block the background colour stored as HTML colour text in column 18 of
        /// the current row.
        /// </summary>
        private void ItemTable_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;

            if (table == null)
            {
                return;
            }

            // The cast requires the data source to expose its rows as DataRowView. Otherwise this
            // line throws rather than returning null.
            System.Data.DataRowView rowView = (System.Data.DataRowView)GetCurrentRow();

            if (rowView == null)
            {
                return;
            }

            // Column 18 must hold text that ColorTranslator.FromHtml accepts; a change to the
            // table's column order changes which value is read here.
            string colourText = rowView.Row.ItemArray[18].ToString();
            // An empty string, which a DBNull in column 18 gives, yields Color.Empty and so no
            // fill. Text that is neither a colour name nor a #RRGGBB form throws.
            table.BackColor = ColorTranslator.FromHtml(colourText);
        }

        /// <summary>
        /// Alternates the detail shading each time the key in column 11 changes. Example: keys A,
        /// A, B, C give indices 0, 0, 1, 0.
        /// </summary>
        private void DetailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;

            if (row == null)
            {
                return;
            }

            System.Data.DataRowView rowView = (System.Data.DataRowView)GetCurrentRow();

            if (rowView == null)
            {
                return;
            }

            // DBNull.ToString gives an empty string, so a null key and an empty key count as the
            // same group.
            string groupKey = rowView.Row.ItemArray[11].ToString();

            // Only a change of key flips the index, so consecutive rows of one group keep one
            // shade.
            if (!groupKey.Equals(colourGroup))
            {
                colourGroup = groupKey;
                // Toggles the index: 1 becomes 0 and 0 becomes 1.
                tableBackgroundIndex = 1 - tableBackgroundIndex;
            }

            // headerLabels must hold HTML colour text at indices 0 and 1, since the index only
            // ever takes those two values.
            row.BackColor = ColorTranslator.FromHtml(headerLabels[tableBackgroundIndex]);
        }

        /// <summary>
        /// Cells whose text is not a whole number print left aligned; numbers keep the right
        /// alignment set in the designer.
        /// </summary>
        private void NumberCell_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;

            if (cell == null)
            {
                return;
            }

            // Receives the parsed value only to satisfy TryParse; the handler only needs to know
            // whether parsing succeeded.
            int number;

            // TryParse uses the current culture, so text such as "1,000" or "2.5" counts as not a
            // number here.
            if (!int.TryParse(cell.Text, out number))
            {
                cell.TextAlignment = TextAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Hides the optional row when its column holds only blanks, so groups without that value
        /// print no empty row.
        /// </summary>
        private void OptionalRow_BeforePrint(object sender, PrintEventArgs e)
        {
            // A DBNull value also reaches the check below as an empty string and hides the row.
            string value = GetCurrentColumnValue(Resources2.StringTable.DecodeString(382596)).ToString();
            // Whitespace alone also counts as empty.
            optionalRow.Visible = !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the band, table, row and cell tree. BeginInit and EndInit bracket the setup, so
        /// each table applies its rows and cells as a whole. Dpi 254 puts sizes in tenths of a
        /// millimetre, so a width of 1650F is 165 mm. Within a row, each cell's Weight sets its
        /// share of the row width. For example, header cell 1 gets 1.47 of the five header weights,
        /// which sum to about 6.07, so it is roughly 24% of 1650, about 400 units. Setting
        /// StylePriority flags to false makes each control's own font, border and colour values win
        /// over any style.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataListReport));
            this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.columnHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemGroupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.itemTable = new DevExpress.XtraReports.UI.XRTable();
            this.itemRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemRow1CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow1IdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow1ValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemRow2CaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow2ValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow2CaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow2ValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemRow3CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow3LinkCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemRow4CaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4ValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4CaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4ValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4ValueCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.itemRow5CaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow5ValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow5CaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow5ValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.optionalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.optionalRowCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.optionalRowValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.footerTable = new DevExpress.XtraReports.UI.XRTable();
            this.footerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.footerCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerSeparatorRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.footerSeparatorCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerSeparatorCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.footerSpacerRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.footerSpacerCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.summaryTable = new DevExpress.XtraReports.UI.XRTable();
            this.summaryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.summaryCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.summaryValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.itemRow4CaptionCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detailBand.HeightF = 50F;
            this.detailBand.HierarchyPrintOptions.Indent = 50.8F;
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel});
            this.reportHeaderBand.Dpi = 254F;
            this.reportHeaderBand.HeightF = 70F;
            this.reportHeaderBand.Name = Resources2.StringTable.DecodeString(382626);
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(382654), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Multiline = true;
            this.titleLabel.Name = Resources2.StringTable.DecodeString(382668);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = Resources2.StringTable.DecodeString(382704);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // columnHeaderBand
            // 
            this.columnHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerTable});
            this.columnHeaderBand.Dpi = 254F;
            this.columnHeaderBand.HeightF = 50F;
            this.columnHeaderBand.Name = Resources2.StringTable.DecodeString(382828);
            // 
            // headerTable
            // 
            this.headerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerTable.BorderWidth = 0.2F;
            this.headerTable.Dpi = 254F;
            this.headerTable.KeepTogether = true;
            this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerTable.Name = Resources2.StringTable.DecodeString(382868);
            this.headerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow});
            this.headerTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.headerTable.StylePriority.UseBorders = false;
            this.headerTable.StylePriority.UseBorderWidth = false;
            // 
            // headerRow
            // 
            this.headerRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5});
            this.headerRow.Dpi = 254F;
            this.headerRow.Name = Resources2.StringTable.DecodeString(382908);
            this.headerRow.StylePriority.UseBorders = false;
            this.headerRow.Weight = 0.24934385402725879D;
            // 
            // headerCell1
            // 
            this.headerCell1.AllowMarkupText = true;
            this.headerCell1.BackColor = System.Drawing.Color.White;
            this.headerCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell1.BorderWidth = 0.2F;
            this.headerCell1.Dpi = 254F;
            this.headerCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(382954), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCell1.ForeColor = System.Drawing.Color.DimGray;
            this.headerCell1.Multiline = true;
            this.headerCell1.Name = Resources2.StringTable.DecodeString(382968);
            this.headerCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            this.headerCell1.StylePriority.UseBackColor = false;
            this.headerCell1.StylePriority.UseBorders = false;
            this.headerCell1.StylePriority.UseBorderWidth = false;
            this.headerCell1.StylePriority.UseFont = false;
            this.headerCell1.StylePriority.UseForeColor = false;
            this.headerCell1.StylePriority.UsePadding = false;
            this.headerCell1.StylePriority.UseTextAlignment = false;
            this.headerCell1.Text = Resources2.StringTable.DecodeString(383010);
            this.headerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.headerCell1.Weight = 1.4718614277959674D;
            // 
            // headerCell2
            // 
            this.headerCell2.AllowMarkupText = true;
            this.headerCell2.BackColor = System.Drawing.Color.White;
            this.headerCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell2.BorderWidth = 0.2F;
            this.headerCell2.Dpi = 254F;
            this.headerCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383030), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCell2.ForeColor = System.Drawing.Color.DimGray;
            this.headerCell2.Multiline = true;
            this.headerCell2.Name = Resources2.StringTable.DecodeString(383044);
            this.headerCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            this.headerCell2.StylePriority.UseBackColor = false;
            this.headerCell2.StylePriority.UseBorders = false;
            this.headerCell2.StylePriority.UseBorderWidth = false;
            this.headerCell2.StylePriority.UseFont = false;
            this.headerCell2.StylePriority.UseForeColor = false;
            this.headerCell2.StylePriority.UsePadding = false;
            this.headerCell2.StylePriority.UseTextAlignment = false;
            this.headerCell2.Text = Resources2.StringTable.DecodeString(383080);
            this.headerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.headerCell2.Weight = 2.5757574988109475D;
            // 
            // headerCell3
            // 
            this.headerCell3.BackColor = System.Drawing.Color.White;
            this.headerCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell3.BorderWidth = 0.2F;
            this.headerCell3.Dpi = 254F;
            this.headerCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383138), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCell3.ForeColor = System.Drawing.Color.DimGray;
            this.headerCell3.Multiline = true;
            this.headerCell3.Name = Resources2.StringTable.DecodeString(383152);
            this.headerCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            this.headerCell3.StylePriority.UseBackColor = false;
            this.headerCell3.StylePriority.UseBorders = false;
            this.headerCell3.StylePriority.UseBorderWidth = false;
            this.headerCell3.StylePriority.UseFont = false;
            this.headerCell3.StylePriority.UseForeColor = false;
            this.headerCell3.StylePriority.UsePadding = false;
            this.headerCell3.StylePriority.UseTextAlignment = false;
            this.headerCell3.Text = Resources2.StringTable.DecodeString(383198);
            this.headerCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.headerCell3.Weight = 0.6623376086762701D;
            // 
            // headerCell4
            // 
            this.headerCell4.AllowMarkupText = true;
            this.headerCell4.BackColor = System.Drawing.Color.White;
            this.headerCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell4.BorderWidth = 0.2F;
            this.headerCell4.Dpi = 254F;
            this.headerCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383224), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCell4.ForeColor = System.Drawing.Color.DimGray;
            this.headerCell4.Multiline = true;
            this.headerCell4.Name = Resources2.StringTable.DecodeString(383238);
            this.headerCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 7, 0, 254F);
            this.headerCell4.StylePriority.UseBackColor = false;
            this.headerCell4.StylePriority.UseBorders = false;
            this.headerCell4.StylePriority.UseBorderWidth = false;
            this.headerCell4.StylePriority.UseFont = false;
            this.headerCell4.StylePriority.UseForeColor = false;
            this.headerCell4.StylePriority.UsePadding = false;
            this.headerCell4.StylePriority.UseTextAlignment = false;
            this.headerCell4.Text = Resources2.StringTable.DecodeString(383270);
            this.headerCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.headerCell4.Weight = 0.9199133940506579D;
            // 
            // headerCell5
            // 
            this.headerCell5.AllowMarkupText = true;
            this.headerCell5.BackColor = System.Drawing.Color.White;
            this.headerCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.headerCell5.BorderWidth = 0.2F;
            this.headerCell5.Dpi = 254F;
            this.headerCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383314), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerCell5.ForeColor = System.Drawing.Color.DimGray;
            this.headerCell5.Multiline = true;
            this.headerCell5.Name = Resources2.StringTable.DecodeString(383328);
            this.headerCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            this.headerCell5.StylePriority.UseBackColor = false;
            this.headerCell5.StylePriority.UseBorders = false;
            this.headerCell5.StylePriority.UseBorderWidth = false;
            this.headerCell5.StylePriority.UseFont = false;
            this.headerCell5.StylePriority.UseForeColor = false;
            this.headerCell5.StylePriority.UsePadding = false;
            this.headerCell5.StylePriority.UseTextAlignment = false;
            this.headerCell5.Text = Resources2.StringTable.DecodeString(383368);
            this.headerCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.headerCell5.Weight = 0.4415583052123719D;
            // 
            // itemGroupHeaderBand
            // 
            this.itemGroupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.itemTable});
            this.itemGroupHeaderBand.Dpi = 254F;
            this.itemGroupHeaderBand.HeightF = 300F;
            this.itemGroupHeaderBand.KeepTogether = true;
            this.itemGroupHeaderBand.Level = 1;
            this.itemGroupHeaderBand.Name = Resources2.StringTable.DecodeString(383386);
            // 
            // itemTable
            // 
            this.itemTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemTable.BorderWidth = 0.2F;
            this.itemTable.Dpi = 254F;
            this.itemTable.KeepTogether = true;
            this.itemTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.itemTable.Name = Resources2.StringTable.DecodeString(383424);
            this.itemTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.itemTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.itemRow1,
            this.itemRow2,
            this.itemRow3,
            this.itemRow4,
            this.itemRow5,
            this.optionalRow});
            this.itemTable.SizeF = new System.Drawing.SizeF(1650F, 300F);
            this.itemTable.StylePriority.UseBackColor = false;
            this.itemTable.StylePriority.UseBorders = false;
            this.itemTable.StylePriority.UseBorderWidth = false;
            this.itemTable.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ItemTable_BeforePrint);
            // 
            // itemRow1
            // 
            this.itemRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow1CaptionCell,
            this.itemRow1IdCell,
            this.itemRow1ValueCell});
            this.itemRow1.Dpi = 254F;
            this.itemRow1.Name = Resources2.StringTable.DecodeString(383458);
            this.itemRow1.StylePriority.UseBorders = false;
            this.itemRow1.Weight = 0.22440948804845695D;
            // 
            // itemRow1CaptionCell
            // 
            this.itemRow1CaptionCell.AllowMarkupText = true;
            this.itemRow1CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow1CaptionCell.BorderWidth = 0.2F;
            this.itemRow1CaptionCell.Dpi = 254F;
            this.itemRow1CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383500), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow1CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow1CaptionCell.Multiline = true;
            this.itemRow1CaptionCell.Name = Resources2.StringTable.DecodeString(383514);
            this.itemRow1CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow1CaptionCell.StylePriority.UseBackColor = false;
            this.itemRow1CaptionCell.StylePriority.UseBorders = false;
            this.itemRow1CaptionCell.StylePriority.UseBorderWidth = false;
            this.itemRow1CaptionCell.StylePriority.UseFont = false;
            this.itemRow1CaptionCell.StylePriority.UseForeColor = false;
            this.itemRow1CaptionCell.StylePriority.UsePadding = false;
            this.itemRow1CaptionCell.StylePriority.UseTextAlignment = false;
            this.itemRow1CaptionCell.Text = Resources2.StringTable.DecodeString(383564);
            this.itemRow1CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow1CaptionCell.Weight = 0.5687786936432413D;
            // 
            // itemRow1IdCell
            // 
            this.itemRow1IdCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow1IdCell.BorderWidth = 0.2F;
            this.itemRow1IdCell.Dpi = 254F;
            this.itemRow1IdCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383594), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow1IdCell.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow1IdCell.Multiline = true;
            this.itemRow1IdCell.Name = Resources2.StringTable.DecodeString(383608);
            this.itemRow1IdCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow1IdCell.StylePriority.UseBackColor = false;
            this.itemRow1IdCell.StylePriority.UseBorders = false;
            this.itemRow1IdCell.StylePriority.UseBorderWidth = false;
            this.itemRow1IdCell.StylePriority.UseFont = false;
            this.itemRow1IdCell.StylePriority.UseForeColor = false;
            this.itemRow1IdCell.StylePriority.UsePadding = false;
            this.itemRow1IdCell.StylePriority.UseTextAlignment = false;
            this.itemRow1IdCell.Text = Resources2.StringTable.DecodeString(383644);
            this.itemRow1IdCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow1IdCell.Weight = 0.25595041533975105D;
            // 
            // itemRow1ValueCell
            // 
            this.itemRow1ValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow1ValueCell.BorderWidth = 0.2F;
            this.itemRow1ValueCell.Dpi = 254F;
            this.itemRow1ValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383658), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow1ValueCell.Multiline = true;
            this.itemRow1ValueCell.Name = Resources2.StringTable.DecodeString(383672);
            this.itemRow1ValueCell.StylePriority.UseBackColor = false;
            this.itemRow1ValueCell.StylePriority.UseBorders = false;
            this.itemRow1ValueCell.StylePriority.UseBorderWidth = false;
            this.itemRow1ValueCell.StylePriority.UseFont = false;
            this.itemRow1ValueCell.StylePriority.UseTextAlignment = false;
            this.itemRow1ValueCell.Text = Resources2.StringTable.DecodeString(383708);
            this.itemRow1ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow1ValueCell.Weight = 3.8676950655693623D;
            // 
            // itemRow2
            // 
            this.itemRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow2CaptionCell1,
            this.itemRow2ValueCell1,
            this.itemRow2CaptionCell2,
            this.itemRow2ValueCell2});
            this.itemRow2.Dpi = 254F;
            this.itemRow2.Name = Resources2.StringTable.DecodeString(383826);
            this.itemRow2.StylePriority.UseBorders = false;
            this.itemRow2.Weight = 0.22440948804845706D;
            // 
            // itemRow2CaptionCell1
            // 
            this.itemRow2CaptionCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow2CaptionCell1.BorderWidth = 0.2F;
            this.itemRow2CaptionCell1.Dpi = 254F;
            this.itemRow2CaptionCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383868), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow2CaptionCell1.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow2CaptionCell1.Multiline = true;
            this.itemRow2CaptionCell1.Name = Resources2.StringTable.DecodeString(383882);
            this.itemRow2CaptionCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow2CaptionCell1.StylePriority.UseBackColor = false;
            this.itemRow2CaptionCell1.StylePriority.UseBorders = false;
            this.itemRow2CaptionCell1.StylePriority.UseBorderWidth = false;
            this.itemRow2CaptionCell1.StylePriority.UseFont = false;
            this.itemRow2CaptionCell1.StylePriority.UseForeColor = false;
            this.itemRow2CaptionCell1.StylePriority.UsePadding = false;
            this.itemRow2CaptionCell1.StylePriority.UseTextAlignment = false;
            this.itemRow2CaptionCell1.Text = Resources2.StringTable.DecodeString(383926);
            this.itemRow2CaptionCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow2CaptionCell1.Weight = 0.8247290967730158D;
            // 
            // itemRow2ValueCell1
            // 
            this.itemRow2ValueCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow2ValueCell1.BorderWidth = 0.2F;
            this.itemRow2ValueCell1.Dpi = 254F;
            this.itemRow2ValueCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(383952), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow2ValueCell1.Multiline = true;
            this.itemRow2ValueCell1.Name = Resources2.StringTable.DecodeString(383966);
            this.itemRow2ValueCell1.StylePriority.UseBackColor = false;
            this.itemRow2ValueCell1.StylePriority.UseBorders = false;
            this.itemRow2ValueCell1.StylePriority.UseBorderWidth = false;
            this.itemRow2ValueCell1.StylePriority.UseFont = false;
            this.itemRow2ValueCell1.StylePriority.UseTextAlignment = false;
            this.itemRow2ValueCell1.Text = Resources2.StringTable.DecodeString(383996);
            this.itemRow2ValueCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow2ValueCell1.Weight = 1.5641413839713871D;
            // 
            // itemRow2CaptionCell2
            // 
            this.itemRow2CaptionCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow2CaptionCell2.BorderWidth = 0.2F;
            this.itemRow2CaptionCell2.Dpi = 254F;
            this.itemRow2CaptionCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384022), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow2CaptionCell2.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow2CaptionCell2.Multiline = true;
            this.itemRow2CaptionCell2.Name = Resources2.StringTable.DecodeString(384036);
            this.itemRow2CaptionCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow2CaptionCell2.StylePriority.UseBackColor = false;
            this.itemRow2CaptionCell2.StylePriority.UseBorders = false;
            this.itemRow2CaptionCell2.StylePriority.UseBorderWidth = false;
            this.itemRow2CaptionCell2.StylePriority.UseFont = false;
            this.itemRow2CaptionCell2.StylePriority.UseForeColor = false;
            this.itemRow2CaptionCell2.StylePriority.UsePadding = false;
            this.itemRow2CaptionCell2.StylePriority.UseTextAlignment = false;
            this.itemRow2CaptionCell2.Text = Resources2.StringTable.DecodeString(384080);
            this.itemRow2CaptionCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow2CaptionCell2.Weight = 0.5119008253665261D;
            // 
            // itemRow2ValueCell2
            // 
            this.itemRow2ValueCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow2ValueCell2.BorderWidth = 0.2F;
            this.itemRow2ValueCell2.Dpi = 254F;
            this.itemRow2ValueCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384106), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow2ValueCell2.Multiline = true;
            this.itemRow2ValueCell2.Name = Resources2.StringTable.DecodeString(384120);
            this.itemRow2ValueCell2.StylePriority.UseBackColor = false;
            this.itemRow2ValueCell2.StylePriority.UseBorders = false;
            this.itemRow2ValueCell2.StylePriority.UseBorderWidth = false;
            this.itemRow2ValueCell2.StylePriority.UseFont = false;
            this.itemRow2ValueCell2.StylePriority.UseTextAlignment = false;
            this.itemRow2ValueCell2.Text = Resources2.StringTable.DecodeString(384150);
            this.itemRow2ValueCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow2ValueCell2.Weight = 1.7916528684414268D;
            // 
            // itemRow3
            // 
            this.itemRow3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow3CaptionCell,
            this.itemRow3LinkCell});
            this.itemRow3.Dpi = 254F;
            this.itemRow3.Name = Resources2.StringTable.DecodeString(384174);
            this.itemRow3.StylePriority.UseBorders = false;
            this.itemRow3.Weight = 0.22440948804845637D;
            // 
            // itemRow3CaptionCell
            // 
            this.itemRow3CaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow3CaptionCell.BorderWidth = 0.2F;
            this.itemRow3CaptionCell.Dpi = 254F;
            this.itemRow3CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384216), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow3CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow3CaptionCell.Multiline = true;
            this.itemRow3CaptionCell.Name = Resources2.StringTable.DecodeString(384230);
            this.itemRow3CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow3CaptionCell.StylePriority.UseBackColor = false;
            this.itemRow3CaptionCell.StylePriority.UseBorders = false;
            this.itemRow3CaptionCell.StylePriority.UseBorderWidth = false;
            this.itemRow3CaptionCell.StylePriority.UseFont = false;
            this.itemRow3CaptionCell.StylePriority.UseForeColor = false;
            this.itemRow3CaptionCell.StylePriority.UsePadding = false;
            this.itemRow3CaptionCell.StylePriority.UseTextAlignment = false;
            this.itemRow3CaptionCell.Text = Resources2.StringTable.DecodeString(384268);
            this.itemRow3CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow3CaptionCell.Weight = 0.8247290955514015D;
            // 
            // itemRow3LinkCell
            // 
            this.itemRow3LinkCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow3LinkCell.BorderWidth = 0.2F;
            this.itemRow3LinkCell.Dpi = 254F;
            this.itemRow3LinkCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384288), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow3LinkCell.Multiline = true;
            this.itemRow3LinkCell.Name = Resources2.StringTable.DecodeString(384316);
            this.itemRow3LinkCell.StylePriority.UseBackColor = false;
            this.itemRow3LinkCell.StylePriority.UseBorders = false;
            this.itemRow3LinkCell.StylePriority.UseBorderWidth = false;
            this.itemRow3LinkCell.StylePriority.UseFont = false;
            this.itemRow3LinkCell.StylePriority.UseTextAlignment = false;
            this.itemRow3LinkCell.Text = Resources2.StringTable.DecodeString(384340);
            this.itemRow3LinkCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow3LinkCell.Weight = 3.867695079000954D;
            this.itemRow3LinkCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.LinkCell_BeforePrint);
            // 
            // itemRow4
            // 
            this.itemRow4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow4CaptionCell1,
            this.itemRow4ValueCell1,
            this.itemRow4CaptionCell2,
            this.itemRow4ValueCell2,
            this.itemRow4CaptionCell3,
            this.itemRow4ValueCell3});
            this.itemRow4.Dpi = 254F;
            this.itemRow4.Name = Resources2.StringTable.DecodeString(384392);
            this.itemRow4.StylePriority.UseBorders = false;
            this.itemRow4.Weight = 0.2244094880484564D;
            // 
            // itemRow4CaptionCell1
            // 
            this.itemRow4CaptionCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4CaptionCell1.BorderWidth = 0.2F;
            this.itemRow4CaptionCell1.Dpi = 254F;
            this.itemRow4CaptionCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384434), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow4CaptionCell1.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow4CaptionCell1.Multiline = true;
            this.itemRow4CaptionCell1.Name = Resources2.StringTable.DecodeString(384448);
            this.itemRow4CaptionCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow4CaptionCell1.StylePriority.UseBackColor = false;
            this.itemRow4CaptionCell1.StylePriority.UseBorders = false;
            this.itemRow4CaptionCell1.StylePriority.UseBorderWidth = false;
            this.itemRow4CaptionCell1.StylePriority.UseFont = false;
            this.itemRow4CaptionCell1.StylePriority.UseForeColor = false;
            this.itemRow4CaptionCell1.StylePriority.UsePadding = false;
            this.itemRow4CaptionCell1.StylePriority.UseTextAlignment = false;
            this.itemRow4CaptionCell1.Text = Resources2.StringTable.DecodeString(384506);
            this.itemRow4CaptionCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4CaptionCell1.Weight = 0.8247290761090298D;
            // 
            // itemRow4ValueCell1
            // 
            this.itemRow4ValueCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4ValueCell1.BorderWidth = 0.2F;
            this.itemRow4ValueCell1.Dpi = 254F;
            this.itemRow4ValueCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384534), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow4ValueCell1.Multiline = true;
            this.itemRow4ValueCell1.Name = Resources2.StringTable.DecodeString(384548);
            this.itemRow4ValueCell1.StylePriority.UseBackColor = false;
            this.itemRow4ValueCell1.StylePriority.UseBorders = false;
            this.itemRow4ValueCell1.StylePriority.UseBorderWidth = false;
            this.itemRow4ValueCell1.StylePriority.UseFont = false;
            this.itemRow4ValueCell1.StylePriority.UseTextAlignment = false;
            this.itemRow4ValueCell1.Text = Resources2.StringTable.DecodeString(384592);
            this.itemRow4ValueCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4ValueCell1.Weight = 1.5641413587413497D;
            // 
            // itemRow4CaptionCell2
            // 
            this.itemRow4CaptionCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4CaptionCell2.BorderWidth = 0.2F;
            this.itemRow4CaptionCell2.Dpi = 254F;
            this.itemRow4CaptionCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384602), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow4CaptionCell2.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow4CaptionCell2.Multiline = true;
            this.itemRow4CaptionCell2.Name = Resources2.StringTable.DecodeString(384616);
            this.itemRow4CaptionCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow4CaptionCell2.StylePriority.UseBackColor = false;
            this.itemRow4CaptionCell2.StylePriority.UseBorders = false;
            this.itemRow4CaptionCell2.StylePriority.UseBorderWidth = false;
            this.itemRow4CaptionCell2.StylePriority.UseFont = false;
            this.itemRow4CaptionCell2.StylePriority.UseForeColor = false;
            this.itemRow4CaptionCell2.StylePriority.UsePadding = false;
            this.itemRow4CaptionCell2.StylePriority.UseTextAlignment = false;
            this.itemRow4CaptionCell2.Text = Resources2.StringTable.DecodeString(384662);
            this.itemRow4CaptionCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4CaptionCell2.Weight = 0.5119008026540239D;
            // 
            // itemRow4ValueCell2
            // 
            this.itemRow4ValueCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4ValueCell2.BorderWidth = 0.2F;
            this.itemRow4ValueCell2.Dpi = 254F;
            this.itemRow4ValueCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384690), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow4ValueCell2.Multiline = true;
            this.itemRow4ValueCell2.Name = Resources2.StringTable.DecodeString(384704);
            this.itemRow4ValueCell2.StylePriority.UseBackColor = false;
            this.itemRow4ValueCell2.StylePriority.UseBorders = false;
            this.itemRow4ValueCell2.StylePriority.UseBorderWidth = false;
            this.itemRow4ValueCell2.StylePriority.UseFont = false;
            this.itemRow4ValueCell2.StylePriority.UseTextAlignment = false;
            this.itemRow4ValueCell2.Text = Resources2.StringTable.DecodeString(384736);
            this.itemRow4ValueCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4ValueCell2.Weight = 0.7394123117720588D;
            // 
            // itemRow4ValueCell3
            // 
            this.itemRow4ValueCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4ValueCell3.BorderWidth = 0.2F;
            this.itemRow4ValueCell3.Dpi = 254F;
            this.itemRow4ValueCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384760), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow4ValueCell3.Multiline = true;
            this.itemRow4ValueCell3.Name = Resources2.StringTable.DecodeString(384774);
            this.itemRow4ValueCell3.StylePriority.UseBackColor = false;
            this.itemRow4ValueCell3.StylePriority.UseBorders = false;
            this.itemRow4ValueCell3.StylePriority.UseBorderWidth = false;
            this.itemRow4ValueCell3.StylePriority.UseFont = false;
            this.itemRow4ValueCell3.StylePriority.UseTextAlignment = false;
            this.itemRow4ValueCell3.Text = Resources2.StringTable.DecodeString(384802);
            this.itemRow4ValueCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4ValueCell3.Weight = 0.6626272065159198D;
            // 
            // itemRow5
            // 
            this.itemRow5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.itemRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow5CaptionCell1,
            this.itemRow5ValueCell1,
            this.itemRow5CaptionCell2,
            this.itemRow5ValueCell2});
            this.itemRow5.Dpi = 254F;
            this.itemRow5.Name = Resources2.StringTable.DecodeString(384828);
            this.itemRow5.StylePriority.UseBorders = false;
            this.itemRow5.Weight = 0.22440948804845642D;
            // 
            // itemRow5CaptionCell1
            // 
            this.itemRow5CaptionCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow5CaptionCell1.BorderWidth = 0.2F;
            this.itemRow5CaptionCell1.Dpi = 254F;
            this.itemRow5CaptionCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384870), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow5CaptionCell1.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow5CaptionCell1.Multiline = true;
            this.itemRow5CaptionCell1.Name = Resources2.StringTable.DecodeString(384884);
            this.itemRow5CaptionCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow5CaptionCell1.StylePriority.UseBackColor = false;
            this.itemRow5CaptionCell1.StylePriority.UseBorders = false;
            this.itemRow5CaptionCell1.StylePriority.UseBorderWidth = false;
            this.itemRow5CaptionCell1.StylePriority.UseFont = false;
            this.itemRow5CaptionCell1.StylePriority.UseForeColor = false;
            this.itemRow5CaptionCell1.StylePriority.UsePadding = false;
            this.itemRow5CaptionCell1.StylePriority.UseTextAlignment = false;
            this.itemRow5CaptionCell1.Text = Resources2.StringTable.DecodeString(384928);
            this.itemRow5CaptionCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow5CaptionCell1.Weight = 0.8247290761090299D;
            // 
            // itemRow5ValueCell1
            // 
            this.itemRow5ValueCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow5ValueCell1.BorderWidth = 0.2F;
            this.itemRow5ValueCell1.Dpi = 254F;
            this.itemRow5ValueCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(384954), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow5ValueCell1.Multiline = true;
            this.itemRow5ValueCell1.Name = Resources2.StringTable.DecodeString(384968);
            this.itemRow5ValueCell1.StylePriority.UseBackColor = false;
            this.itemRow5ValueCell1.StylePriority.UseBorders = false;
            this.itemRow5ValueCell1.StylePriority.UseBorderWidth = false;
            this.itemRow5ValueCell1.StylePriority.UseFont = false;
            this.itemRow5ValueCell1.StylePriority.UseTextAlignment = false;
            this.itemRow5ValueCell1.Text = Resources2.StringTable.DecodeString(384998);
            this.itemRow5ValueCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow5ValueCell1.Weight = 1.5641413715729957D;
            // 
            // itemRow5CaptionCell2
            // 
            this.itemRow5CaptionCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow5CaptionCell2.BorderWidth = 0.2F;
            this.itemRow5CaptionCell2.Dpi = 254F;
            this.itemRow5CaptionCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385032), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow5CaptionCell2.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow5CaptionCell2.Multiline = true;
            this.itemRow5CaptionCell2.Name = Resources2.StringTable.DecodeString(385046);
            this.itemRow5CaptionCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.itemRow5CaptionCell2.StylePriority.UseBackColor = false;
            this.itemRow5CaptionCell2.StylePriority.UseBorders = false;
            this.itemRow5CaptionCell2.StylePriority.UseBorderWidth = false;
            this.itemRow5CaptionCell2.StylePriority.UseFont = false;
            this.itemRow5CaptionCell2.StylePriority.UseForeColor = false;
            this.itemRow5CaptionCell2.StylePriority.UsePadding = false;
            this.itemRow5CaptionCell2.StylePriority.UseTextAlignment = false;
            this.itemRow5CaptionCell2.Text = Resources2.StringTable.DecodeString(385088);
            this.itemRow5CaptionCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow5CaptionCell2.Weight = 0.5119008150345331D;
            // 
            // itemRow5ValueCell2
            // 
            this.itemRow5ValueCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow5ValueCell2.BorderWidth = 0.2F;
            this.itemRow5ValueCell2.Dpi = 254F;
            this.itemRow5ValueCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385112), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemRow5ValueCell2.Multiline = true;
            this.itemRow5ValueCell2.Name = Resources2.StringTable.DecodeString(385126);
            this.itemRow5ValueCell2.StylePriority.UseBackColor = false;
            this.itemRow5ValueCell2.StylePriority.UseBorders = false;
            this.itemRow5ValueCell2.StylePriority.UseBorderWidth = false;
            this.itemRow5ValueCell2.StylePriority.UseFont = false;
            this.itemRow5ValueCell2.StylePriority.UseTextAlignment = false;
            this.itemRow5ValueCell2.Text = Resources2.StringTable.DecodeString(385154);
            this.itemRow5ValueCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow5ValueCell2.Weight = 1.791652911835797D;
            // 
            // optionalRow
            // 
            this.optionalRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.optionalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.optionalRowCaptionCell,
            this.optionalRowValueCell});
            this.optionalRow.Dpi = 254F;
            this.optionalRow.Name = Resources2.StringTable.DecodeString(385200);
            this.optionalRow.StylePriority.UseBorders = false;
            this.optionalRow.Weight = 0.2244095337046852D;
            this.optionalRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OptionalRow_BeforePrint);
            // 
            // optionalRowCaptionCell
            // 
            this.optionalRowCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.optionalRowCaptionCell.BorderWidth = 0.2F;
            this.optionalRowCaptionCell.Dpi = 254F;
            this.optionalRowCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385242), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionalRowCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            this.optionalRowCaptionCell.Multiline = true;
            this.optionalRowCaptionCell.Name = Resources2.StringTable.DecodeString(385256);
            this.optionalRowCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.optionalRowCaptionCell.StylePriority.UseBackColor = false;
            this.optionalRowCaptionCell.StylePriority.UseBorders = false;
            this.optionalRowCaptionCell.StylePriority.UseBorderWidth = false;
            this.optionalRowCaptionCell.StylePriority.UseFont = false;
            this.optionalRowCaptionCell.StylePriority.UseForeColor = false;
            this.optionalRowCaptionCell.StylePriority.UsePadding = false;
            this.optionalRowCaptionCell.StylePriority.UseTextAlignment = false;
            this.optionalRowCaptionCell.Text = Resources2.StringTable.DecodeString(385308);
            this.optionalRowCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.optionalRowCaptionCell.Weight = 0.8247290802418271D;
            // 
            // optionalRowValueCell
            // 
            this.optionalRowValueCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.optionalRowValueCell.BorderWidth = 0.2F;
            this.optionalRowValueCell.Dpi = 254F;
            this.optionalRowValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385328), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionalRowValueCell.Multiline = true;
            this.optionalRowValueCell.Name = Resources2.StringTable.DecodeString(385356);
            this.optionalRowValueCell.StylePriority.UseBackColor = false;
            this.optionalRowValueCell.StylePriority.UseBorders = false;
            this.optionalRowValueCell.StylePriority.UseBorderWidth = false;
            this.optionalRowValueCell.StylePriority.UseFont = false;
            this.optionalRowValueCell.StylePriority.UseTextAlignment = false;
            this.optionalRowValueCell.Text = resources.GetString(Resources2.StringTable.DecodeString(385394));
            this.optionalRowValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.optionalRowValueCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.optionalRowValueCell.Weight = 3.867695094310528D;
            // 
            // groupFooterBand
            // 
            this.groupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerTable});
            this.groupFooterBand.Dpi = 254F;
            this.groupFooterBand.HeightF = 90F;
            this.groupFooterBand.Name = Resources2.StringTable.DecodeString(385442);
            // 
            // footerTable
            // 
            this.footerTable.Dpi = 254F;
            this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerTable.Name = Resources2.StringTable.DecodeString(385480);
            this.footerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.footerRow,
            this.footerSeparatorRow,
            this.footerSpacerRow});
            this.footerTable.SizeF = new System.Drawing.SizeF(1650F, 90F);
            this.footerTable.StylePriority.UsePadding = false;
            // 
            // footerRow
            // 
            this.footerRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerRow.BorderWidth = 0.2F;
            this.footerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.footerCaptionCell,
            this.footerValueCell});
            this.footerRow.Dpi = 254F;
            this.footerRow.Name = Resources2.StringTable.DecodeString(385518);
            this.footerRow.StylePriority.UseBorders = false;
            this.footerRow.StylePriority.UseBorderWidth = false;
            this.footerRow.Weight = 0.7874015748031497D;
            // 
            // footerCaptionCell
            // 
            this.footerCaptionCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.footerCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.footerCaptionCell.BorderWidth = 0.2F;
            this.footerCaptionCell.Dpi = 254F;
            this.footerCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385562), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            this.footerCaptionCell.Multiline = true;
            this.footerCaptionCell.Name = Resources2.StringTable.DecodeString(385576);
            this.footerCaptionCell.StylePriority.UseBackColor = false;
            this.footerCaptionCell.StylePriority.UseBorders = false;
            this.footerCaptionCell.StylePriority.UseBorderWidth = false;
            this.footerCaptionCell.StylePriority.UseFont = false;
            this.footerCaptionCell.StylePriority.UseForeColor = false;
            this.footerCaptionCell.StylePriority.UsePadding = false;
            this.footerCaptionCell.StylePriority.UseTextAlignment = false;
            this.footerCaptionCell.Text = Resources2.StringTable.DecodeString(385636);
            this.footerCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerCaptionCell.Weight = 1.2445467798872332D;
            // 
            // footerValueCell
            // 
            this.footerValueCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.footerValueCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.footerValueCell.BorderWidth = 0.2F;
            this.footerValueCell.Dpi = 254F;
            this.footerValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385684), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerValueCell.Multiline = true;
            this.footerValueCell.Name = Resources2.StringTable.DecodeString(385698);
            this.footerValueCell.StylePriority.UseBackColor = false;
            this.footerValueCell.StylePriority.UseBorders = false;
            this.footerValueCell.StylePriority.UseBorderWidth = false;
            this.footerValueCell.StylePriority.UseFont = false;
            this.footerValueCell.StylePriority.UsePadding = false;
            this.footerValueCell.StylePriority.UseTextAlignment = false;
            this.footerValueCell.Text = Resources2.StringTable.DecodeString(385744);
            this.footerValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerValueCell.Weight = 3.8892078182266476D;
            // 
            // footerSeparatorRow
            // 
            this.footerSeparatorRow.BackColor = System.Drawing.Color.White;
            this.footerSeparatorRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.footerSeparatorCell1,
            this.footerSeparatorCell2});
            this.footerSeparatorRow.Dpi = 254F;
            this.footerSeparatorRow.Name = Resources2.StringTable.DecodeString(385784);
            this.footerSeparatorRow.StylePriority.UseBackColor = false;
            this.footerSeparatorRow.Weight = 0.15748031496062992D;
            // 
            // footerSeparatorCell1
            // 
            this.footerSeparatorCell1.BackColor = System.Drawing.Color.DimGray;
            this.footerSeparatorCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.footerSeparatorCell1.BorderWidth = 0.4F;
            this.footerSeparatorCell1.Dpi = 254F;
            this.footerSeparatorCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385836), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerSeparatorCell1.Multiline = true;
            this.footerSeparatorCell1.Name = Resources2.StringTable.DecodeString(385864);
            this.footerSeparatorCell1.StylePriority.UseBackColor = false;
            this.footerSeparatorCell1.StylePriority.UseBorders = false;
            this.footerSeparatorCell1.StylePriority.UseBorderWidth = false;
            this.footerSeparatorCell1.StylePriority.UseFont = false;
            this.footerSeparatorCell1.StylePriority.UsePadding = false;
            this.footerSeparatorCell1.StylePriority.UseTextAlignment = false;
            this.footerSeparatorCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerSeparatorCell1.Weight = 1.2445467798872332D;
            // 
            // footerSeparatorCell2
            // 
            this.footerSeparatorCell2.BackColor = System.Drawing.Color.DimGray;
            this.footerSeparatorCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.footerSeparatorCell2.BorderWidth = 0.4F;
            this.footerSeparatorCell2.Dpi = 254F;
            this.footerSeparatorCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(385900), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerSeparatorCell2.Multiline = true;
            this.footerSeparatorCell2.Name = Resources2.StringTable.DecodeString(385928);
            this.footerSeparatorCell2.StylePriority.UseBackColor = false;
            this.footerSeparatorCell2.StylePriority.UseBorders = false;
            this.footerSeparatorCell2.StylePriority.UseBorderWidth = false;
            this.footerSeparatorCell2.StylePriority.UseFont = false;
            this.footerSeparatorCell2.StylePriority.UsePadding = false;
            this.footerSeparatorCell2.StylePriority.UseTextAlignment = false;
            this.footerSeparatorCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerSeparatorCell2.Weight = 3.8892078182266476D;
            // 
            // footerSpacerRow
            // 
            this.footerSpacerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.footerSpacerCell});
            this.footerSpacerRow.Dpi = 254F;
            this.footerSpacerRow.Name = Resources2.StringTable.DecodeString(385964);
            this.footerSpacerRow.StylePriority.UseBackColor = false;
            this.footerSpacerRow.Weight = 0.4724409448818897D;
            // 
            // footerSpacerCell
            // 
            this.footerSpacerCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerSpacerCell.BorderWidth = 0.4F;
            this.footerSpacerCell.Dpi = 254F;
            this.footerSpacerCell.Multiline = true;
            this.footerSpacerCell.Name = Resources2.StringTable.DecodeString(386016);
            this.footerSpacerCell.StylePriority.UseBackColor = false;
            this.footerSpacerCell.StylePriority.UseBorders = false;
            this.footerSpacerCell.StylePriority.UseBorderWidth = false;
            this.footerSpacerCell.StylePriority.UseFont = false;
            this.footerSpacerCell.StylePriority.UsePadding = false;
            this.footerSpacerCell.StylePriority.UseTextAlignment = false;
            this.footerSpacerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.footerSpacerCell.Weight = 5.133754598113881D;
            // 
            // reportFooterBand
            // 
            this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.summaryTable});
            this.reportFooterBand.Dpi = 254F;
            this.reportFooterBand.HeightF = 50F;
            this.reportFooterBand.Name = Resources2.StringTable.DecodeString(386052);
            // 
            // summaryTable
            // 
            this.summaryTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryTable.BorderWidth = 0.2F;
            this.summaryTable.Dpi = 254F;
            this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.summaryTable.Name = Resources2.StringTable.DecodeString(386080);
            this.summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.summaryRow});
            this.summaryTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.summaryTable.StylePriority.UseBorders = false;
            this.summaryTable.StylePriority.UseBorderWidth = false;
            this.summaryTable.StylePriority.UsePadding = false;
            // 
            // summaryRow
            // 
            this.summaryRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.summaryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryCaptionCell,
            this.summaryValueCell});
            this.summaryRow.Dpi = 254F;
            this.summaryRow.Name = Resources2.StringTable.DecodeString(386118);
            this.summaryRow.StylePriority.UseBorders = false;
            this.summaryRow.Weight = 0.7874015748031497D;
            // 
            // summaryCaptionCell
            // 
            this.summaryCaptionCell.BackColor = System.Drawing.Color.LightGray;
            this.summaryCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.summaryCaptionCell.BorderWidth = 0.2F;
            this.summaryCaptionCell.Dpi = 254F;
            this.summaryCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(386162), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            this.summaryCaptionCell.Multiline = true;
            this.summaryCaptionCell.Name = Resources2.StringTable.DecodeString(386176);
            this.summaryCaptionCell.StylePriority.UseBackColor = false;
            this.summaryCaptionCell.StylePriority.UseBorders = false;
            this.summaryCaptionCell.StylePriority.UseBorderWidth = false;
            this.summaryCaptionCell.StylePriority.UseFont = false;
            this.summaryCaptionCell.StylePriority.UseForeColor = false;
            this.summaryCaptionCell.StylePriority.UsePadding = false;
            this.summaryCaptionCell.StylePriority.UseTextAlignment = false;
            this.summaryCaptionCell.Text = Resources2.StringTable.DecodeString(386236);
            this.summaryCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.summaryCaptionCell.Weight = 1.2445467649263593D;
            // 
            // summaryValueCell
            // 
            this.summaryValueCell.BackColor = System.Drawing.Color.LightGray;
            this.summaryValueCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.summaryValueCell.BorderWidth = 0.2F;
            this.summaryValueCell.Dpi = 254F;
            this.summaryValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(386288), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryValueCell.Multiline = true;
            this.summaryValueCell.Name = Resources2.StringTable.DecodeString(386302);
            this.summaryValueCell.StylePriority.UseBackColor = false;
            this.summaryValueCell.StylePriority.UseBorders = false;
            this.summaryValueCell.StylePriority.UseBorderWidth = false;
            this.summaryValueCell.StylePriority.UseFont = false;
            this.summaryValueCell.StylePriority.UsePadding = false;
            this.summaryValueCell.StylePriority.UseTextAlignment = false;
            this.summaryValueCell.Text = Resources2.StringTable.DecodeString(386348);
            this.summaryValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.summaryValueCell.Weight = 3.8892078331875215D;
            // 
            // detailTable
            // 
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailTable.BorderWidth = 0.2F;
            this.detailTable.Dpi = 254F;
            this.detailTable.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(386426), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.detailTable.Name = Resources2.StringTable.DecodeString(386440);
            this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseBorderWidth = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            // 
            // detailRow
            // 
            this.detailRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5});
            this.detailRow.Dpi = 254F;
            this.detailRow.Name = Resources2.StringTable.DecodeString(386480);
            this.detailRow.StylePriority.UseBorders = false;
            this.detailRow.Weight = 0.7874015748031497D;
            this.detailRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailRow_BeforePrint);
            // 
            // detailCell1
            // 
            this.detailCell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailCell1.BorderWidth = 0.2F;
            this.detailCell1.Dpi = 254F;
            this.detailCell1.Multiline = true;
            this.detailCell1.Name = Resources2.StringTable.DecodeString(386526);
            this.detailCell1.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.detailCell1.ProcessDuplicatesTarget = DevExpress.XtraReports.UI.ProcessDuplicatesTarget.Tag;
            this.detailCell1.StylePriority.UseBackColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseBorderWidth = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.Text = Resources2.StringTable.DecodeString(386554);
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.detailCell1.Weight = 1.3617387305362745D;
            this.detailCell1.WordWrap = false;
            // 
            // detailCell2
            // 
            this.detailCell2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailCell2.BorderWidth = 0.2F;
            this.detailCell2.Dpi = 254F;
            this.detailCell2.Multiline = true;
            this.detailCell2.Name = Resources2.StringTable.DecodeString(386600);
            this.detailCell2.StylePriority.UseBackColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseBorderWidth = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.Text = Resources2.StringTable.DecodeString(386622);
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 2.383042816889062D;
            // 
            // detailCell3
            // 
            this.detailCell3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailCell3.BorderWidth = 0.2F;
            this.detailCell3.Dpi = 254F;
            this.detailCell3.Multiline = true;
            this.detailCell3.Name = Resources2.StringTable.DecodeString(386674);
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.detailCell3.StylePriority.UseBackColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseBorderWidth = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.Text = Resources2.StringTable.DecodeString(386706);
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell3.Weight = 0.6127815398661143D;
            // 
            // detailCell4
            // 
            this.detailCell4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailCell4.BorderWidth = 0.2F;
            this.detailCell4.Dpi = 254F;
            this.detailCell4.Multiline = true;
            this.detailCell4.Name = Resources2.StringTable.DecodeString(386718);
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.detailCell4.StylePriority.UseBackColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseBorderWidth = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.Text = Resources2.StringTable.DecodeString(386736);
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell4.Weight = 0.8510866427605754D;
            this.detailCell4.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.NumberCell_BeforePrint);
            // 
            // detailCell5
            // 
            this.detailCell5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.detailCell5.BorderWidth = 0.2F;
            this.detailCell5.Dpi = 254F;
            this.detailCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(386758), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.detailCell5.Multiline = true;
            this.detailCell5.Name = Resources2.StringTable.DecodeString(386780);
            this.detailCell5.StylePriority.UseBackColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseBorderWidth = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.Text = Resources2.StringTable.DecodeString(386806);
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.detailCell5.Weight = 0.4085223755252305D;
            // 
            // itemRow4CaptionCell3
            // 
            this.itemRow4CaptionCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.itemRow4CaptionCell3.BorderWidth = 0.2F;
            this.itemRow4CaptionCell3.Dpi = 254F;
            this.itemRow4CaptionCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(386812), 8.25F);
            this.itemRow4CaptionCell3.ForeColor = System.Drawing.Color.DimGray;
            this.itemRow4CaptionCell3.Multiline = true;
            this.itemRow4CaptionCell3.Name = Resources2.StringTable.DecodeString(386826);
            this.itemRow4CaptionCell3.StylePriority.UseBackColor = false;
            this.itemRow4CaptionCell3.StylePriority.UseBorders = false;
            this.itemRow4CaptionCell3.StylePriority.UseBorderWidth = false;
            this.itemRow4CaptionCell3.StylePriority.UseFont = false;
            this.itemRow4CaptionCell3.StylePriority.UseForeColor = false;
            this.itemRow4CaptionCell3.StylePriority.UseTextAlignment = false;
            this.itemRow4CaptionCell3.Text = Resources2.StringTable.DecodeString(386868);
            this.itemRow4CaptionCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.itemRow4CaptionCell3.Weight = 0.3896134187599741D;
            // 
            // DataListReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.reportHeaderBand,
            this.columnHeaderBand,
            this.itemGroupHeaderBand,
            this.groupFooterBand,
            this.reportFooterBand});
            this.Version = Resources2.StringTable.DecodeString(386892);
            this.Controls.SetChildIndex(this.reportFooterBand, 0);
            this.Controls.SetChildIndex(this.groupFooterBand, 0);
            this.Controls.SetChildIndex(this.itemGroupHeaderBand, 0);
            this.Controls.SetChildIndex(this.columnHeaderBand, 0);
            this.Controls.SetChildIndex(this.reportHeaderBand, 0);
            this.Controls.SetChildIndex(this.detailBand, 0);
            ((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Prints once at the start of the report and holds the bold title label.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand columnHeaderBand;
        /// <summary>
        /// Level 1 in InitializeComponent; InitReport gives it its group field. KeepTogether stops
        /// one group's attribute block from splitting across pages.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand itemGroupHeaderBand;
        /// <summary>
        /// Holds the footer table, whose value cell InitReport binds with a format string, and the
        /// separator and spacer rows that follow it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand;
        /// <summary>
        /// Prints once after all groups and shows the summary text fixed in InitReport.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        /// <summary>
        /// ItemTable_BeforePrint sets its BackColor for each group from column 18.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable itemTable;
        private DevExpress.XtraReports.UI.XRTableRow itemRow1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow1CaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow1ValueCell;
        private DevExpress.XtraReports.UI.XRTableRow itemRow2;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2CaptionCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2ValueCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2CaptionCell2;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2ValueCell2;
        private DevExpress.XtraReports.UI.XRTableRow itemRow3;
        private DevExpress.XtraReports.UI.XRTableCell itemRow3CaptionCell;
        /// <summary>
        /// Carries two bindings, and LinkCell_BeforePrint resets its ForeColor on every print.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell itemRow3LinkCell;
        private DevExpress.XtraReports.UI.XRTableRow itemRow4;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4CaptionCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4ValueCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4CaptionCell2;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4ValueCell2;
        private DevExpress.XtraReports.UI.XRTableRow itemRow5;
        private DevExpress.XtraReports.UI.XRTableCell itemRow5CaptionCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow5ValueCell1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow5CaptionCell2;
        private DevExpress.XtraReports.UI.XRTableCell itemRow5ValueCell2;
        /// <summary>
        /// OptionalRow_BeforePrint sets Visible for each group, so the row can be shown again after
        /// an earlier group hid it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow optionalRow;
        private DevExpress.XtraReports.UI.XRTableCell optionalRowCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell optionalRowValueCell;
        private DevExpress.XtraReports.UI.XRTable headerTable;
        private DevExpress.XtraReports.UI.XRTableRow headerRow;
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        /// <summary>
        /// DetailRow_BeforePrint sets its BackColor for every detail row, and that colour shows
        /// through cells that set none of their own.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        /// <summary>
        /// Merges runs of equal Tag values into one printed cell. It does not wrap, and it trims
        /// long text with an ellipsis.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell detailCell1;
        private DevExpress.XtraReports.UI.XRTableCell detailCell2;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        /// <summary>
        /// Right-aligned in the designer; NumberCell_BeforePrint switches it to left alignment when
        /// its text is not a whole number.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell detailCell4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell5;
        private DevExpress.XtraReports.UI.XRTable footerTable;
        private DevExpress.XtraReports.UI.XRTableRow footerRow;
        private DevExpress.XtraReports.UI.XRTableCell footerCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell footerValueCell;
        private DevExpress.XtraReports.UI.XRTableRow footerSeparatorRow;
        private DevExpress.XtraReports.UI.XRTableCell footerSeparatorCell1;
        private DevExpress.XtraReports.UI.XRTableCell footerSeparatorCell2;
        private DevExpress.XtraReports.UI.XRTable summaryTable;
        private DevExpress.XtraReports.UI.XRTableRow summaryRow;
        private DevExpress.XtraReports.UI.XRTableCell summaryCaptionCell;
        /// <summary>
        /// Its Text is set once in InitReport, so it shows a fixed value and is not bound to any
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell summaryValueCell;
        private DevExpress.XtraReports.UI.XRTableRow footerSpacerRow;
        private DevExpress.XtraReports.UI.XRTableCell footerSpacerCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow1IdCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4ValueCell3;
        /// <summary>
        /// Sits in row 4 between the second and third value cells. Its font is built with the
        /// two-argument Font constructor.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell itemRow4CaptionCell3;
    }
}
