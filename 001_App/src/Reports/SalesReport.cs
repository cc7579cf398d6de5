/*
 * Lays out and fills a DevExpress sales report whose detail rows are grouped twice: an outer group
 * with header and footer at band level 1, and an inner group at level 0. The constructor builds
 * every band and cell through InitializeComponent. The InitReport override then attaches the line
 * table as data source, adds both group fields and binds the value cells to its columns. During
 * printing, two BeforePrint handlers restyle controls row by row. Totals come from summaries that
 * restart per group or run over the whole report.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;

namespace Reports
{
    public class SalesReport : ReportCore.MainReport
    {
        /// <summary>
        /// Holds designer components; Dispose releases them only when this is non-null.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand innerGroupHeader;
        /// <summary>
        /// InitializeComponent gives this band Level 1, so it groups outside innerGroupHeader.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand outerGroupHeader;
        /// <summary>
        /// Set hidden with zero height, so inner groups close without printing any footer.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand innerGroupFooter;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTable outerHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow outerHeaderRow1;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderLabel1;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderValue1;
        private DevExpress.XtraReports.UI.XRTableRow outerHeaderRow2;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderLabel2;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderValue2;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderLabel3;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderValue3;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderLabel4;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderValue4;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderLabel5;
        private DevExpress.XtraReports.UI.XRTableCell outerHeaderValue5;
        private DevExpress.XtraReports.UI.XRTable innerHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow innerHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell innerHeaderLabel1;
        private DevExpress.XtraReports.UI.XRTableCell innerHeaderValue1;
        private DevExpress.XtraReports.UI.XRTableCell innerHeaderLabel2;
        private DevExpress.XtraReports.UI.XRTableCell innerHeaderValue2;
        private DevExpress.XtraReports.UI.XRTableRow columnHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell6;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailCell2;
        private DevExpress.XtraReports.UI.XRTableCell detailCell4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell5;
        /// <summary>
        /// Its text comes from the binding added in InitReport, and StatusCell_BeforePrint restyles
        /// it on every row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell statusCell;
        private DevExpress.XtraReports.UI.XRTable reportFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow reportFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterTitleCell;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterLabel1;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterTotal1;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterLabel2;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterTotal2;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterLabel3;
        private DevExpress.XtraReports.UI.XRTableCell reportFooterTotal3;
        /// <summary>
        /// Also at Level 1, so its group-running summaries total one outer group at a time.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand outerGroupFooter;
        private DevExpress.XtraReports.UI.XRTable groupFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow groupFooterTotalsRow;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterLabel1;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterTotal1;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterLabel2;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterTotal2;
        private DevExpress.XtraReports.UI.XRTableRow groupFooterLineRow;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterLineCell1;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterLineCell2;
        private DevExpress.XtraReports.UI.XRTableRow groupFooterSpaceRow;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterSpaceCell1;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterSpaceCell2;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell detailCell1;
        private DevExpress.XtraReports.UI.XRTableCell columnHeaderCell2;
        public SalesReport()
        {
            // Builds all bands, tables and event hookups; data source and bindings are attached
            // later in InitReport.
            InitializeComponent();
        }
        protected override void InitReport()
        {
            // Every binding below also reads GetLineTable(), so each column name it gives must
            // exist in that table.
            base.DataSource = GetLineTable();
            // Sorted ascending by this field; because outerGroupHeader has Level 1, rows are
            // ordered by it first.
            outerGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1182668), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // Inner grouping inside each outer group, also ascending; the detail band's own sort
            // fields then order rows within it.
            innerGroupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1182704), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // Each DataBindings.Add ties a control property to a column of the line table, so the
            // value is read again for every row printed.
            detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(1182744), GetLineTable(), Resources2.StringTable.DecodeString(1182756));
            outerHeaderValue1.DataBindings.Add(Resources2.StringTable.DecodeString(1182770), GetLineTable(), Resources2.StringTable.DecodeString(1182782));
            outerHeaderValue3.DataBindings.Add(Resources2.StringTable.DecodeString(1182810), GetLineTable(), Resources2.StringTable.DecodeString(1182822));
            outerHeaderValue4.DataBindings.Add(Resources2.StringTable.DecodeString(1182858), GetLineTable(), Resources2.StringTable.DecodeString(1182870));
            outerHeaderValue5.DataBindings.Add(Resources2.StringTable.DecodeString(1182894), GetLineTable(), Resources2.StringTable.DecodeString(1182906));
            innerHeaderValue1.DataBindings.Add(Resources2.StringTable.DecodeString(1182934), GetLineTable(), Resources2.StringTable.DecodeString(1182946));
            innerHeaderValue1.DataBindings.Add(Resources2.StringTable.DecodeString(1182966), GetLineTable(), Resources2.StringTable.DecodeString(1182976));
            detailCell2.DataBindings.Add(Resources2.StringTable.DecodeString(1183002), GetLineTable(), Resources2.StringTable.DecodeString(1183014));
            detailCell3.DataBindings.Add(Resources2.StringTable.DecodeString(1183050), GetLineTable(), Resources2.StringTable.DecodeString(1183062));
            detailCell4.DataBindings.Add(Resources2.StringTable.DecodeString(1183086), GetLineTable(), Resources2.StringTable.DecodeString(1183098));
            detailCell5.DataBindings.Add(Resources2.StringTable.DecodeString(1183110), GetLineTable(), Resources2.StringTable.DecodeString(1183122));
            // The bound text is what StatusCell_BeforePrint compares and then overwrites.
            statusCell.DataBindings.Add(Resources2.StringTable.DecodeString(1183132), GetLineTable(), Resources2.StringTable.DecodeString(1183144));
        }
        /// <summary>
        /// Runs before each print of the outer header table, so each outer group can show its own
        /// back color.
        /// </summary>
        private void OuterHeaderTable_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTable table = (DevExpress.XtraReports.UI.XRTable)sender;
            if (table == null)
            {
                return;
            }
            // When there is no current row, the method returns and the table keeps whatever color
            // it last had.
            System.Data.DataRowView row = (System.Data.DataRowView)GetCurrentRow();
            if (row == null)
            {
                return;
            }
            // Column 12 is read by position, so reordering the line table's columns changes which
            // value is used. The text is parsed as an HTML color, such as a #RRGGBB code or a
            // color name.
            string color = row.Row.ItemArray[12].ToString();
            table.BackColor = ColorTranslator.FromHtml(color);
        }
        /// <summary>
        /// One cell instance prints every detail row. Both branches therefore set fore color, back
        /// color, font and text, so one row's style cannot carry into the next.
        /// </summary>
        private void StatusCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DevExpress.XtraReports.UI.XRTableCell cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
            if (cell == null)
            {
                return;
            }
            // String.Equals here is an ordinal, case-sensitive match on the bound text.
            if (cell.Text.Equals(Resources2.StringTable.DecodeString(1183160)))
            {
                cell.ForeColor = Color.White;
                cell.BackColor = Color.Green;
                cell.Font = new Font(Resources2.StringTable.DecodeString(1183166), 10, FontStyle.Bold);
                // Replaces the bound value; the return skips the default styling below.
                cell.Text = suffix;
                return;
            }
            cell.ForeColor = Color.Black;
            cell.BackColor = Color.White;
            cell.Font = new Font(Resources2.StringTable.DecodeString(1183180), 10, FontStyle.Bold);
            cell.Text = separator;
        }
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, and owned components are then left
            // alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// At Dpi 254, one layout unit is 1/254 inch (0.1 mm), so the 1650-unit tables are 165 mm
        /// wide. Cells split a row's width in proportion to Weight. The detail weights sum to about
        /// 6.026, so detailCell4 at 3.835 gets about 1050 units. Rows split a table's height the
        /// same way: groupFooterTable's 0.787, 0.157 and 0.787 over 110 units give rows of about
        /// 50, 10 and 50.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary innerHeaderSummary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary reportFooterSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary reportFooterSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary reportFooterSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary groupFooterSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary groupFooterSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.innerGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.innerHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.innerHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.innerHeaderLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.innerHeaderValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.innerHeaderLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.innerHeaderValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.columnHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.outerHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.outerHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.outerHeaderLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderValue1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.outerHeaderLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderValue2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderLabel3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderValue3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderLabel4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderValue4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderLabel5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerHeaderValue5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.innerGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.reportFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.reportFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.reportFooterTitleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterLabel3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportFooterTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.statusCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.outerGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.groupFooterTotalsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupFooterLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterLineRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupFooterLineCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterLineCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterSpaceRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupFooterSpaceCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterSpaceCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.innerHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outerHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detail.HeightF = 50F;
            this.detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1183202), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1183238), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel});
            this.reportHeader.Dpi = 254F;
            this.reportHeader.HeightF = 90F;
            this.reportHeader.Name = Resources2.StringTable.DecodeString(1183262);
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1183290), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Multiline = true;
            this.titleLabel.Name = Resources2.StringTable.DecodeString(1183304);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = Resources2.StringTable.DecodeString(1183340);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // innerGroupHeader
            // 
            this.innerGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.innerHeaderTable});
            this.innerGroupHeader.Dpi = 254F;
            this.innerGroupHeader.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.innerGroupHeader.Name = Resources2.StringTable.DecodeString(1183478);
            // 
            // innerHeaderTable
            // 
            this.innerHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.innerHeaderTable.BorderWidth = 0.2F;
            this.innerHeaderTable.Dpi = 254F;
            this.innerHeaderTable.KeepTogether = true;
            this.innerHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.innerHeaderTable.Name = Resources2.StringTable.DecodeString(1183520);
            this.innerHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.innerHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.innerHeaderRow,
            this.columnHeaderRow});
            this.innerHeaderTable.SizeF = new System.Drawing.SizeF(1650F, 100F);
            this.innerHeaderTable.StylePriority.UseBorders = false;
            this.innerHeaderTable.StylePriority.UseBorderWidth = false;
            // 
            // innerHeaderRow
            // 
            this.innerHeaderRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.innerHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.innerHeaderLabel1,
            this.innerHeaderValue1,
            this.innerHeaderLabel2,
            this.innerHeaderValue2});
            this.innerHeaderRow.Dpi = 254F;
            this.innerHeaderRow.Name = Resources2.StringTable.DecodeString(1183564);
            this.innerHeaderRow.StylePriority.UseBorders = false;
            this.innerHeaderRow.Weight = 0.24934385402725882D;
            // 
            // innerHeaderLabel1
            // 
            this.innerHeaderLabel1.AllowMarkupText = true;
            this.innerHeaderLabel1.BackColor = System.Drawing.Color.Azure;
            this.innerHeaderLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.innerHeaderLabel1.BorderWidth = 0.2F;
            this.innerHeaderLabel1.Dpi = 254F;
            this.innerHeaderLabel1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1183614), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.innerHeaderLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.innerHeaderLabel1.Multiline = true;
            this.innerHeaderLabel1.Name = Resources2.StringTable.DecodeString(1183628);
            this.innerHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.innerHeaderLabel1.StylePriority.UseBackColor = false;
            this.innerHeaderLabel1.StylePriority.UseBorders = false;
            this.innerHeaderLabel1.StylePriority.UseBorderWidth = false;
            this.innerHeaderLabel1.StylePriority.UseFont = false;
            this.innerHeaderLabel1.StylePriority.UseForeColor = false;
            this.innerHeaderLabel1.StylePriority.UsePadding = false;
            this.innerHeaderLabel1.StylePriority.UseTextAlignment = false;
            this.innerHeaderLabel1.Text = Resources2.StringTable.DecodeString(1183670);
            this.innerHeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.innerHeaderLabel1.Weight = 0.88311687171875874D;
            // 
            // innerHeaderValue1
            // 
            this.innerHeaderValue1.AllowMarkupText = true;
            this.innerHeaderValue1.BackColor = System.Drawing.Color.Azure;
            this.innerHeaderValue1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.innerHeaderValue1.BorderWidth = 0.2F;
            this.innerHeaderValue1.Dpi = 254F;
            this.innerHeaderValue1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1183692), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.innerHeaderValue1.ForeColor = System.Drawing.Color.Black;
            this.innerHeaderValue1.Multiline = true;
            this.innerHeaderValue1.Name = Resources2.StringTable.DecodeString(1183706);
            this.innerHeaderValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.innerHeaderValue1.StylePriority.UseBackColor = false;
            this.innerHeaderValue1.StylePriority.UseBorders = false;
            this.innerHeaderValue1.StylePriority.UseBorderWidth = false;
            this.innerHeaderValue1.StylePriority.UseFont = false;
            this.innerHeaderValue1.StylePriority.UseForeColor = false;
            this.innerHeaderValue1.StylePriority.UsePadding = false;
            this.innerHeaderValue1.StylePriority.UseTextAlignment = false;
            this.innerHeaderValue1.Text = Resources2.StringTable.DecodeString(1183734);
            this.innerHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.innerHeaderValue1.Weight = 1.3614718519017046D;
            // 
            // innerHeaderLabel2
            // 
            this.innerHeaderLabel2.BackColor = System.Drawing.Color.Azure;
            this.innerHeaderLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.innerHeaderLabel2.BorderWidth = 0.2F;
            this.innerHeaderLabel2.Dpi = 254F;
            this.innerHeaderLabel2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1183780), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.innerHeaderLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.innerHeaderLabel2.Multiline = true;
            this.innerHeaderLabel2.Name = Resources2.StringTable.DecodeString(1183794);
            this.innerHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.innerHeaderLabel2.StylePriority.UseBackColor = false;
            this.innerHeaderLabel2.StylePriority.UseBorders = false;
            this.innerHeaderLabel2.StylePriority.UseBorderWidth = false;
            this.innerHeaderLabel2.StylePriority.UseFont = false;
            this.innerHeaderLabel2.StylePriority.UseForeColor = false;
            this.innerHeaderLabel2.StylePriority.UsePadding = false;
            this.innerHeaderLabel2.StylePriority.UseTextAlignment = false;
            this.innerHeaderLabel2.Text = Resources2.StringTable.DecodeString(1183830);
            this.innerHeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.innerHeaderLabel2.Weight = 1.2142856299986532D;
            // 
            // innerHeaderValue2
            // 
            this.innerHeaderValue2.AllowMarkupText = true;
            this.innerHeaderValue2.BackColor = System.Drawing.Color.Azure;
            this.innerHeaderValue2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.innerHeaderValue2.BorderWidth = 0.2F;
            this.innerHeaderValue2.Dpi = 254F;
            this.innerHeaderValue2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1183866), Resources2.StringTable.DecodeString(1183892), Resources2.StringTable.DecodeString(1183904))});
            this.innerHeaderValue2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1183928), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.innerHeaderValue2.ForeColor = System.Drawing.Color.Black;
            this.innerHeaderValue2.Multiline = true;
            this.innerHeaderValue2.Name = Resources2.StringTable.DecodeString(1183942);
            this.innerHeaderValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.innerHeaderValue2.StylePriority.UseBackColor = false;
            this.innerHeaderValue2.StylePriority.UseBorders = false;
            this.innerHeaderValue2.StylePriority.UseBorderWidth = false;
            this.innerHeaderValue2.StylePriority.UseFont = false;
            this.innerHeaderValue2.StylePriority.UseForeColor = false;
            this.innerHeaderValue2.StylePriority.UsePadding = false;
            this.innerHeaderValue2.StylePriority.UseTextAlignment = false;
            innerHeaderSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.innerHeaderValue2.Summary = innerHeaderSummary;
            this.innerHeaderValue2.Text = Resources2.StringTable.DecodeString(1183964);
            this.innerHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.innerHeaderValue2.Weight = 2.6125538809270978D;
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.columnHeaderCell1,
            this.columnHeaderCell2,
            this.columnHeaderCell3,
            this.columnHeaderCell4,
            this.columnHeaderCell5,
            this.columnHeaderCell6});
            this.columnHeaderRow.Dpi = 254F;
            this.columnHeaderRow.Name = Resources2.StringTable.DecodeString(1183970);
            this.columnHeaderRow.StylePriority.UseBorders = false;
            this.columnHeaderRow.Weight = 0.24934385402725882D;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.AllowMarkupText = true;
            this.columnHeaderCell1.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderCell1.BorderWidth = 0.2F;
            this.columnHeaderCell1.Dpi = 254F;
            this.columnHeaderCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184016), 7F);
            this.columnHeaderCell1.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell1.Multiline = true;
            this.columnHeaderCell1.Name = Resources2.StringTable.DecodeString(1184044);
            this.columnHeaderCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell1.StylePriority.UseBackColor = false;
            this.columnHeaderCell1.StylePriority.UseBorders = false;
            this.columnHeaderCell1.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell1.StylePriority.UseFont = false;
            this.columnHeaderCell1.StylePriority.UseForeColor = false;
            this.columnHeaderCell1.StylePriority.UsePadding = false;
            this.columnHeaderCell1.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell1.Text = Resources2.StringTable.DecodeString(1184078);
            this.columnHeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.columnHeaderCell1.Weight = 0.34956707553481503D;
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderCell3.BorderWidth = 0.2F;
            this.columnHeaderCell3.Dpi = 254F;
            this.columnHeaderCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184084), 7F);
            this.columnHeaderCell3.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell3.Multiline = true;
            this.columnHeaderCell3.Name = Resources2.StringTable.DecodeString(1184112);
            this.columnHeaderCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell3.StylePriority.UseBackColor = false;
            this.columnHeaderCell3.StylePriority.UseBorders = false;
            this.columnHeaderCell3.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell3.StylePriority.UseFont = false;
            this.columnHeaderCell3.StylePriority.UseForeColor = false;
            this.columnHeaderCell3.StylePriority.UsePadding = false;
            this.columnHeaderCell3.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell3.Text = Resources2.StringTable.DecodeString(1184168);
            this.columnHeaderCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.columnHeaderCell3.Weight = 0.44155840778585126D;
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.AllowMarkupText = true;
            this.columnHeaderCell4.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderCell4.BorderWidth = 0.2F;
            this.columnHeaderCell4.Dpi = 254F;
            this.columnHeaderCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184192), 7F);
            this.columnHeaderCell4.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell4.Multiline = true;
            this.columnHeaderCell4.Name = Resources2.StringTable.DecodeString(1184220);
            this.columnHeaderCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell4.StylePriority.UseBackColor = false;
            this.columnHeaderCell4.StylePriority.UseBorders = false;
            this.columnHeaderCell4.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell4.StylePriority.UseFont = false;
            this.columnHeaderCell4.StylePriority.UseForeColor = false;
            this.columnHeaderCell4.StylePriority.UsePadding = false;
            this.columnHeaderCell4.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell4.Text = Resources2.StringTable.DecodeString(1184252);
            this.columnHeaderCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.columnHeaderCell4.Weight = 3.8636362713768984D;
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.AllowMarkupText = true;
            this.columnHeaderCell5.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderCell5.BorderWidth = 0.2F;
            this.columnHeaderCell5.Dpi = 254F;
            this.columnHeaderCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184422), 7F);
            this.columnHeaderCell5.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell5.Multiline = true;
            this.columnHeaderCell5.Name = Resources2.StringTable.DecodeString(1184450);
            this.columnHeaderCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell5.StylePriority.UseBackColor = false;
            this.columnHeaderCell5.StylePriority.UseBorders = false;
            this.columnHeaderCell5.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell5.StylePriority.UseFont = false;
            this.columnHeaderCell5.StylePriority.UseForeColor = false;
            this.columnHeaderCell5.StylePriority.UsePadding = false;
            this.columnHeaderCell5.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell5.Text = Resources2.StringTable.DecodeString(1184480);
            this.columnHeaderCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.columnHeaderCell5.Weight = 0.60714283172405102D;
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.AllowMarkupText = true;
            this.columnHeaderCell6.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.columnHeaderCell6.BorderWidth = 0.2F;
            this.columnHeaderCell6.Dpi = 254F;
            this.columnHeaderCell6.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184522), 7F);
            this.columnHeaderCell6.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell6.Multiline = true;
            this.columnHeaderCell6.Name = Resources2.StringTable.DecodeString(1184550);
            this.columnHeaderCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell6.StylePriority.UseBackColor = false;
            this.columnHeaderCell6.StylePriority.UseBorders = false;
            this.columnHeaderCell6.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell6.StylePriority.UseFont = false;
            this.columnHeaderCell6.StylePriority.UseForeColor = false;
            this.columnHeaderCell6.StylePriority.UsePadding = false;
            this.columnHeaderCell6.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell6.Text = Resources2.StringTable.DecodeString(1184586);
            this.columnHeaderCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.columnHeaderCell6.Weight = 0.3679652357027208D;
            // 
            // outerGroupHeader
            // 
            this.outerGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.outerHeaderTable});
            this.outerGroupHeader.Dpi = 254F;
            this.outerGroupHeader.Level = 1;
            this.outerGroupHeader.Name = Resources2.StringTable.DecodeString(1184602);
            // 
            // outerHeaderTable
            // 
            this.outerHeaderTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.outerHeaderTable.BorderWidth = 0.2F;
            this.outerHeaderTable.Dpi = 254F;
            this.outerHeaderTable.KeepTogether = true;
            this.outerHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.outerHeaderTable.Name = Resources2.StringTable.DecodeString(1184640);
            this.outerHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.outerHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.outerHeaderRow1,
            this.outerHeaderRow2});
            this.outerHeaderTable.SizeF = new System.Drawing.SizeF(1650F, 99.99999F);
            this.outerHeaderTable.StylePriority.UseBackColor = false;
            this.outerHeaderTable.StylePriority.UseBorders = false;
            this.outerHeaderTable.StylePriority.UseBorderWidth = false;
            this.outerHeaderTable.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.OuterHeaderTable_BeforePrint);
            // 
            // outerHeaderRow1
            // 
            this.outerHeaderRow1.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.outerHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.outerHeaderLabel1,
            this.outerHeaderValue1});
            this.outerHeaderRow1.Dpi = 254F;
            this.outerHeaderRow1.Name = Resources2.StringTable.DecodeString(1184674);
            this.outerHeaderRow1.StylePriority.UseBorders = false;
            this.outerHeaderRow1.Weight = 0.22440948804845695D;
            // 
            // outerHeaderLabel1
            // 
            this.outerHeaderLabel1.AllowMarkupText = true;
            this.outerHeaderLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderLabel1.BorderWidth = 0.2F;
            this.outerHeaderLabel1.Dpi = 254F;
            this.outerHeaderLabel1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184716), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.outerHeaderLabel1.Multiline = true;
            this.outerHeaderLabel1.Name = Resources2.StringTable.DecodeString(1184730);
            this.outerHeaderLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderLabel1.StylePriority.UseBackColor = false;
            this.outerHeaderLabel1.StylePriority.UseBorders = false;
            this.outerHeaderLabel1.StylePriority.UseBorderWidth = false;
            this.outerHeaderLabel1.StylePriority.UseFont = false;
            this.outerHeaderLabel1.StylePriority.UseForeColor = false;
            this.outerHeaderLabel1.StylePriority.UsePadding = false;
            this.outerHeaderLabel1.StylePriority.UseTextAlignment = false;
            this.outerHeaderLabel1.Text = Resources2.StringTable.DecodeString(1184780);
            this.outerHeaderLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderLabel1.Weight = 0.6825344370268603D;
            // 
            // outerHeaderValue1
            // 
            this.outerHeaderValue1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderValue1.BorderWidth = 0.2F;
            this.outerHeaderValue1.Dpi = 254F;
            this.outerHeaderValue1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1184812), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderValue1.Multiline = true;
            this.outerHeaderValue1.Name = Resources2.StringTable.DecodeString(1184826);
            this.outerHeaderValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderValue1.StylePriority.UseBackColor = false;
            this.outerHeaderValue1.StylePriority.UseBorders = false;
            this.outerHeaderValue1.StylePriority.UseBorderWidth = false;
            this.outerHeaderValue1.StylePriority.UseFont = false;
            this.outerHeaderValue1.StylePriority.UsePadding = false;
            this.outerHeaderValue1.StylePriority.UseTextAlignment = false;
            this.outerHeaderValue1.Text = Resources2.StringTable.DecodeString(1184862);
            this.outerHeaderValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderValue1.Weight = 4.0098897375254942D;
            // 
            // outerHeaderRow2
            // 
            this.outerHeaderRow2.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.outerHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.outerHeaderLabel2,
            this.outerHeaderValue2,
            this.outerHeaderLabel3,
            this.outerHeaderValue3,
            this.outerHeaderLabel4,
            this.outerHeaderValue4,
            this.outerHeaderLabel5,
            this.outerHeaderValue5});
            this.outerHeaderRow2.Dpi = 254F;
            this.outerHeaderRow2.Name = Resources2.StringTable.DecodeString(1184980);
            this.outerHeaderRow2.StylePriority.UseBorders = false;
            this.outerHeaderRow2.Weight = 0.22440948804845706D;
            // 
            // outerHeaderLabel2
            // 
            this.outerHeaderLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderLabel2.BorderWidth = 0.2F;
            this.outerHeaderLabel2.Dpi = 254F;
            this.outerHeaderLabel2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185022), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.outerHeaderLabel2.Multiline = true;
            this.outerHeaderLabel2.Name = Resources2.StringTable.DecodeString(1185036);
            this.outerHeaderLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderLabel2.StylePriority.UseBackColor = false;
            this.outerHeaderLabel2.StylePriority.UseBorders = false;
            this.outerHeaderLabel2.StylePriority.UseBorderWidth = false;
            this.outerHeaderLabel2.StylePriority.UseFont = false;
            this.outerHeaderLabel2.StylePriority.UseForeColor = false;
            this.outerHeaderLabel2.StylePriority.UsePadding = false;
            this.outerHeaderLabel2.StylePriority.UseTextAlignment = false;
            this.outerHeaderLabel2.Text = Resources2.StringTable.DecodeString(1185086);
            this.outerHeaderLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderLabel2.Weight = 0.6825344248168838D;
            // 
            // outerHeaderValue2
            // 
            this.outerHeaderValue2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderValue2.BorderWidth = 0.2F;
            this.outerHeaderValue2.Dpi = 254F;
            this.outerHeaderValue2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185118), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderValue2.Multiline = true;
            this.outerHeaderValue2.Name = Resources2.StringTable.DecodeString(1185132);
            this.outerHeaderValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderValue2.StylePriority.UseBackColor = false;
            this.outerHeaderValue2.StylePriority.UseBorders = false;
            this.outerHeaderValue2.StylePriority.UseBorderWidth = false;
            this.outerHeaderValue2.StylePriority.UseFont = false;
            this.outerHeaderValue2.StylePriority.UsePadding = false;
            this.outerHeaderValue2.StylePriority.UseTextAlignment = false;
            this.outerHeaderValue2.Text = Resources2.StringTable.DecodeString(1185168);
            this.outerHeaderValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderValue2.Weight = 0.9384848311374385D;
            // 
            // outerHeaderLabel3
            // 
            this.outerHeaderLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderLabel3.BorderWidth = 0.2F;
            this.outerHeaderLabel3.Dpi = 254F;
            this.outerHeaderLabel3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185202), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.outerHeaderLabel3.Multiline = true;
            this.outerHeaderLabel3.Name = Resources2.StringTable.DecodeString(1185216);
            this.outerHeaderLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderLabel3.StylePriority.UseBackColor = false;
            this.outerHeaderLabel3.StylePriority.UseBorders = false;
            this.outerHeaderLabel3.StylePriority.UseBorderWidth = false;
            this.outerHeaderLabel3.StylePriority.UseFont = false;
            this.outerHeaderLabel3.StylePriority.UseForeColor = false;
            this.outerHeaderLabel3.StylePriority.UsePadding = false;
            this.outerHeaderLabel3.StylePriority.UseTextAlignment = false;
            this.outerHeaderLabel3.Text = Resources2.StringTable.DecodeString(1185274);
            this.outerHeaderLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderLabel3.Weight = 0.31282827641697414D;
            // 
            // outerHeaderValue3
            // 
            this.outerHeaderValue3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderValue3.BorderWidth = 0.2F;
            this.outerHeaderValue3.Dpi = 254F;
            this.outerHeaderValue3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185292), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderValue3.Multiline = true;
            this.outerHeaderValue3.Name = Resources2.StringTable.DecodeString(1185306);
            this.outerHeaderValue3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderValue3.StylePriority.UseBackColor = false;
            this.outerHeaderValue3.StylePriority.UseBorders = false;
            this.outerHeaderValue3.StylePriority.UseBorderWidth = false;
            this.outerHeaderValue3.StylePriority.UseFont = false;
            this.outerHeaderValue3.StylePriority.UsePadding = false;
            this.outerHeaderValue3.StylePriority.UseTextAlignment = false;
            this.outerHeaderValue3.Text = Resources2.StringTable.DecodeString(1185350);
            this.outerHeaderValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderValue3.Weight = 0.3412672117514587D;
            // 
            // outerHeaderLabel4
            // 
            this.outerHeaderLabel4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderLabel4.BorderWidth = 0.2F;
            this.outerHeaderLabel4.Dpi = 254F;
            this.outerHeaderLabel4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185360), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.outerHeaderLabel4.Multiline = true;
            this.outerHeaderLabel4.Name = Resources2.StringTable.DecodeString(1185374);
            this.outerHeaderLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderLabel4.StylePriority.UseBackColor = false;
            this.outerHeaderLabel4.StylePriority.UseBorders = false;
            this.outerHeaderLabel4.StylePriority.UseBorderWidth = false;
            this.outerHeaderLabel4.StylePriority.UseFont = false;
            this.outerHeaderLabel4.StylePriority.UseForeColor = false;
            this.outerHeaderLabel4.StylePriority.UsePadding = false;
            this.outerHeaderLabel4.StylePriority.UseTextAlignment = false;
            this.outerHeaderLabel4.Text = Resources2.StringTable.DecodeString(1185420);
            this.outerHeaderLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderLabel4.Weight = 0.56877868735289892D;
            // 
            // outerHeaderValue4
            // 
            this.outerHeaderValue4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderValue4.BorderWidth = 0.2F;
            this.outerHeaderValue4.Dpi = 254F;
            this.outerHeaderValue4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185448), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderValue4.Multiline = true;
            this.outerHeaderValue4.Name = Resources2.StringTable.DecodeString(1185462);
            this.outerHeaderValue4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderValue4.StylePriority.UseBackColor = false;
            this.outerHeaderValue4.StylePriority.UseBorders = false;
            this.outerHeaderValue4.StylePriority.UseBorderWidth = false;
            this.outerHeaderValue4.StylePriority.UseFont = false;
            this.outerHeaderValue4.StylePriority.UsePadding = false;
            this.outerHeaderValue4.StylePriority.UseTextAlignment = false;
            this.outerHeaderValue4.Text = Resources2.StringTable.DecodeString(1185494);
            this.outerHeaderValue4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderValue4.Weight = 0.62565655613535151D;
            // 
            // outerHeaderLabel5
            // 
            this.outerHeaderLabel5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderLabel5.BorderWidth = 0.2F;
            this.outerHeaderLabel5.Dpi = 254F;
            this.outerHeaderLabel5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185518), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.outerHeaderLabel5.Multiline = true;
            this.outerHeaderLabel5.Name = Resources2.StringTable.DecodeString(1185532);
            this.outerHeaderLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderLabel5.StylePriority.UseBackColor = false;
            this.outerHeaderLabel5.StylePriority.UseBorders = false;
            this.outerHeaderLabel5.StylePriority.UseBorderWidth = false;
            this.outerHeaderLabel5.StylePriority.UseFont = false;
            this.outerHeaderLabel5.StylePriority.UseForeColor = false;
            this.outerHeaderLabel5.StylePriority.UsePadding = false;
            this.outerHeaderLabel5.StylePriority.UseTextAlignment = false;
            this.outerHeaderLabel5.Text = Resources2.StringTable.DecodeString(1185566);
            this.outerHeaderLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.outerHeaderLabel5.Weight = 0.28438935023671502D;
            // 
            // outerHeaderValue5
            // 
            this.outerHeaderValue5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.outerHeaderValue5.BorderWidth = 0.2F;
            this.outerHeaderValue5.Dpi = 254F;
            this.outerHeaderValue5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185580), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.outerHeaderValue5.Multiline = true;
            this.outerHeaderValue5.Name = Resources2.StringTable.DecodeString(1185594);
            this.outerHeaderValue5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.outerHeaderValue5.StylePriority.UseBackColor = false;
            this.outerHeaderValue5.StylePriority.UseBorders = false;
            this.outerHeaderValue5.StylePriority.UseBorderWidth = false;
            this.outerHeaderValue5.StylePriority.UseFont = false;
            this.outerHeaderValue5.StylePriority.UsePadding = false;
            this.outerHeaderValue5.StylePriority.UseTextAlignment = false;
            this.outerHeaderValue5.Text = Resources2.StringTable.DecodeString(1185614);
            this.outerHeaderValue5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.outerHeaderValue5.Weight = 0.938484836704635D;
            // 
            // innerGroupFooter
            // 
            this.innerGroupFooter.Dpi = 254F;
            this.innerGroupFooter.HeightF = 0F;
            this.innerGroupFooter.Name = Resources2.StringTable.DecodeString(1185654);
            this.innerGroupFooter.Visible = false;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportFooterTable});
            this.reportFooter.Dpi = 254F;
            this.reportFooter.HeightF = 50F;
            this.reportFooter.Name = Resources2.StringTable.DecodeString(1185696);
            // 
            // reportFooterTable
            // 
            this.reportFooterTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.reportFooterTable.BorderWidth = 0.2F;
            this.reportFooterTable.Dpi = 254F;
            this.reportFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reportFooterTable.Name = Resources2.StringTable.DecodeString(1185724);
            this.reportFooterTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.reportFooterRow});
            this.reportFooterTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.reportFooterTable.StylePriority.UseBorders = false;
            this.reportFooterTable.StylePriority.UseBorderWidth = false;
            this.reportFooterTable.StylePriority.UsePadding = false;
            // 
            // reportFooterRow
            // 
            this.reportFooterRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.reportFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.reportFooterTitleCell,
            this.reportFooterLabel1,
            this.reportFooterTotal1,
            this.reportFooterLabel2,
            this.reportFooterTotal2,
            this.reportFooterLabel3,
            this.reportFooterTotal3});
            this.reportFooterRow.Dpi = 254F;
            this.reportFooterRow.Name = Resources2.StringTable.DecodeString(1185762);
            this.reportFooterRow.StylePriority.UseBorders = false;
            this.reportFooterRow.Weight = 0.7874015748031497D;
            // 
            // reportFooterTitleCell
            // 
            this.reportFooterTitleCell.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterTitleCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterTitleCell.BorderWidth = 0.2F;
            this.reportFooterTitleCell.Dpi = 254F;
            this.reportFooterTitleCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185806), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterTitleCell.ForeColor = System.Drawing.Color.Black;
            this.reportFooterTitleCell.Multiline = true;
            this.reportFooterTitleCell.Name = Resources2.StringTable.DecodeString(1185820);
            this.reportFooterTitleCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTitleCell.StylePriority.UseBackColor = false;
            this.reportFooterTitleCell.StylePriority.UseBorders = false;
            this.reportFooterTitleCell.StylePriority.UseBorderWidth = false;
            this.reportFooterTitleCell.StylePriority.UseFont = false;
            this.reportFooterTitleCell.StylePriority.UseForeColor = false;
            this.reportFooterTitleCell.StylePriority.UsePadding = false;
            this.reportFooterTitleCell.StylePriority.UseTextAlignment = false;
            this.reportFooterTitleCell.Text = Resources2.StringTable.DecodeString(1185862);
            this.reportFooterTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterTitleCell.Weight = 1.2445465750236235D;
            // 
            // reportFooterLabel1
            // 
            this.reportFooterLabel1.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterLabel1.BorderWidth = 0.2F;
            this.reportFooterLabel1.Dpi = 254F;
            this.reportFooterLabel1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1185896), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterLabel1.Multiline = true;
            this.reportFooterLabel1.Name = Resources2.StringTable.DecodeString(1185910);
            this.reportFooterLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterLabel1.StylePriority.UseBackColor = false;
            this.reportFooterLabel1.StylePriority.UseBorders = false;
            this.reportFooterLabel1.StylePriority.UseBorderWidth = false;
            this.reportFooterLabel1.StylePriority.UseFont = false;
            this.reportFooterLabel1.StylePriority.UsePadding = false;
            this.reportFooterLabel1.StylePriority.UseTextAlignment = false;
            this.reportFooterLabel1.Text = Resources2.StringTable.DecodeString(1185962);
            this.reportFooterLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterLabel1.Weight = 0.74672793865189007D;
            // 
            // reportFooterTotal1
            // 
            this.reportFooterTotal1.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterTotal1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterTotal1.BorderWidth = 0.2F;
            this.reportFooterTotal1.Dpi = 254F;
            this.reportFooterTotal1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1185996), Resources2.StringTable.DecodeString(1186022), Resources2.StringTable.DecodeString(1186034))});
            this.reportFooterTotal1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186088), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterTotal1.Multiline = true;
            this.reportFooterTotal1.Name = Resources2.StringTable.DecodeString(1186102);
            this.reportFooterTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTotal1.StylePriority.UseBackColor = false;
            this.reportFooterTotal1.StylePriority.UseBorders = false;
            this.reportFooterTotal1.StylePriority.UseBorderWidth = false;
            this.reportFooterTotal1.StylePriority.UseFont = false;
            this.reportFooterTotal1.StylePriority.UsePadding = false;
            this.reportFooterTotal1.StylePriority.UseTextAlignment = false;
            reportFooterSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.reportFooterTotal1.Summary = reportFooterSummary1;
            this.reportFooterTotal1.Text = Resources2.StringTable.DecodeString(1186140);
            this.reportFooterTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterTotal1.Weight = 0.466704962018925D;
            // 
            // reportFooterLabel2
            // 
            this.reportFooterLabel2.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterLabel2.BorderWidth = 0.2F;
            this.reportFooterLabel2.Dpi = 254F;
            this.reportFooterLabel2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186146), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterLabel2.Multiline = true;
            this.reportFooterLabel2.Name = Resources2.StringTable.DecodeString(1186160);
            this.reportFooterLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterLabel2.StylePriority.UseBackColor = false;
            this.reportFooterLabel2.StylePriority.UseBorders = false;
            this.reportFooterLabel2.StylePriority.UseBorderWidth = false;
            this.reportFooterLabel2.StylePriority.UseFont = false;
            this.reportFooterLabel2.StylePriority.UsePadding = false;
            this.reportFooterLabel2.StylePriority.UseTextAlignment = false;
            this.reportFooterLabel2.Text = Resources2.StringTable.DecodeString(1186222);
            this.reportFooterLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterLabel2.Weight = 0.74672794082085007D;
            // 
            // reportFooterTotal2
            // 
            this.reportFooterTotal2.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterTotal2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterTotal2.BorderWidth = 0.2F;
            this.reportFooterTotal2.Dpi = 254F;
            this.reportFooterTotal2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1186258), Resources2.StringTable.DecodeString(1186284), Resources2.StringTable.DecodeString(1186296))});
            this.reportFooterTotal2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186348), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterTotal2.Multiline = true;
            this.reportFooterTotal2.Name = Resources2.StringTable.DecodeString(1186362);
            this.reportFooterTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTotal2.StylePriority.UseBackColor = false;
            this.reportFooterTotal2.StylePriority.UseBorders = false;
            this.reportFooterTotal2.StylePriority.UseBorderWidth = false;
            this.reportFooterTotal2.StylePriority.UseFont = false;
            this.reportFooterTotal2.StylePriority.UsePadding = false;
            this.reportFooterTotal2.StylePriority.UseTextAlignment = false;
            reportFooterSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.reportFooterTotal2.Summary = reportFooterSummary2;
            this.reportFooterTotal2.Text = Resources2.StringTable.DecodeString(1186410);
            this.reportFooterTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterTotal2.Weight = 0.46670496310340487D;
            // 
            // reportFooterLabel3
            // 
            this.reportFooterLabel3.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterLabel3.BorderWidth = 0.2F;
            this.reportFooterLabel3.Dpi = 254F;
            this.reportFooterLabel3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186416), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterLabel3.Multiline = true;
            this.reportFooterLabel3.Name = Resources2.StringTable.DecodeString(1186430);
            this.reportFooterLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterLabel3.StylePriority.UseBackColor = false;
            this.reportFooterLabel3.StylePriority.UseBorders = false;
            this.reportFooterLabel3.StylePriority.UseBorderWidth = false;
            this.reportFooterLabel3.StylePriority.UseFont = false;
            this.reportFooterLabel3.StylePriority.UsePadding = false;
            this.reportFooterLabel3.StylePriority.UseTextAlignment = false;
            this.reportFooterLabel3.Text = Resources2.StringTable.DecodeString(1186484);
            this.reportFooterLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterLabel3.Weight = 1.0267509194420295D;
            // 
            // reportFooterTotal3
            // 
            this.reportFooterTotal3.BackColor = System.Drawing.Color.LightGray;
            this.reportFooterTotal3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.reportFooterTotal3.BorderWidth = 0.2F;
            this.reportFooterTotal3.Dpi = 254F;
            this.reportFooterTotal3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1186532), Resources2.StringTable.DecodeString(1186558), Resources2.StringTable.DecodeString(1186570))});
            this.reportFooterTotal3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186606), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterTotal3.Multiline = true;
            this.reportFooterTotal3.Name = Resources2.StringTable.DecodeString(1186620);
            this.reportFooterTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTotal3.StylePriority.UseBackColor = false;
            this.reportFooterTotal3.StylePriority.UseBorders = false;
            this.reportFooterTotal3.StylePriority.UseBorderWidth = false;
            this.reportFooterTotal3.StylePriority.UseFont = false;
            this.reportFooterTotal3.StylePriority.UsePadding = false;
            this.reportFooterTotal3.StylePriority.UseTextAlignment = false;
            reportFooterSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.reportFooterTotal3.Summary = reportFooterSummary3;
            this.reportFooterTotal3.Text = Resources2.StringTable.DecodeString(1186660);
            this.reportFooterTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportFooterTotal3.Weight = 0.43559129905315824D;
            // 
            // detailTable
            // 
            this.detailTable.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.detailTable.BorderWidth = 0.2F;
            this.detailTable.Dpi = 254F;
            this.detailTable.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186668), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.detailTable.Name = Resources2.StringTable.DecodeString(1186682);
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
            this.detailRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.statusCell});
            this.detailRow.Dpi = 254F;
            this.detailRow.Name = Resources2.StringTable.DecodeString(1186726);
            this.detailRow.StylePriority.UseBorders = false;
            this.detailRow.Weight = 0.7874015748031497D;
            // 
            // detailCell2
            // 
            this.detailCell2.AllowMarkupText = true;
            this.detailCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.detailCell2.BorderWidth = 0.2F;
            this.detailCell2.Dpi = 254F;
            this.detailCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186776), 9F);
            this.detailCell2.Multiline = true;
            this.detailCell2.Name = Resources2.StringTable.DecodeString(1186804);
            this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailCell2.StylePriority.UseBackColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseBorderWidth = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.Text = Resources2.StringTable.DecodeString(1186844);
            this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.detailCell2.Weight = 0.43823227782509155D;
            this.detailCell2.WordWrap = false;
            // 
            // detailCell3
            // 
            this.detailCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.detailCell3.BorderWidth = 0.2F;
            this.detailCell3.Dpi = 254F;
            this.detailCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186858), 9F);
            this.detailCell3.Multiline = true;
            this.detailCell3.Name = Resources2.StringTable.DecodeString(1186886);
            this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailCell3.StylePriority.UseBackColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseBorderWidth = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.Text = Resources2.StringTable.DecodeString(1186930);
            this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell3.Weight = 0.4382322764083763D;
            // 
            // detailCell4
            // 
            this.detailCell4.AllowMarkupText = true;
            this.detailCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.detailCell4.BorderWidth = 0.2F;
            this.detailCell4.Dpi = 254F;
            this.detailCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1186944), 9F);
            this.detailCell4.Multiline = true;
            this.detailCell4.Name = Resources2.StringTable.DecodeString(1186972);
            this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailCell4.StylePriority.UseBackColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseBorderWidth = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.Text = Resources2.StringTable.DecodeString(1186992);
            this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailCell4.Weight = 3.8345324599884423D;
            // 
            // detailCell5
            // 
            this.detailCell5.AllowMarkupText = true;
            this.detailCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.detailCell5.BorderWidth = 0.2F;
            this.detailCell5.Dpi = 254F;
            this.detailCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187044), 9F);
            this.detailCell5.Name = Resources2.StringTable.DecodeString(1187072);
            this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailCell5.StylePriority.UseBackColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseBorderWidth = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.Text = Resources2.StringTable.DecodeString(1187090);
            this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell5.Weight = 0.60256936354670242D;
            // 
            // statusCell
            // 
            this.statusCell.AllowMarkupText = true;
            this.statusCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.statusCell.BorderWidth = 0.2F;
            this.statusCell.Dpi = 254F;
            this.statusCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187100), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.statusCell.Name = Resources2.StringTable.DecodeString(1187122);
            this.statusCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.statusCell.StylePriority.UseBackColor = false;
            this.statusCell.StylePriority.UseBorders = false;
            this.statusCell.StylePriority.UseBorderWidth = false;
            this.statusCell.StylePriority.UseFont = false;
            this.statusCell.StylePriority.UsePadding = false;
            this.statusCell.StylePriority.UseTextAlignment = false;
            this.statusCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.statusCell.Weight = 0.36519344031756773D;
            this.statusCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.StatusCell_BeforePrint);
            // 
            // outerGroupFooter
            // 
            this.outerGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterTable});
            this.outerGroupFooter.Dpi = 254F;
            this.outerGroupFooter.HeightF = 110F;
            this.outerGroupFooter.Level = 1;
            this.outerGroupFooter.Name = Resources2.StringTable.DecodeString(1187146);
            // 
            // groupFooterTable
            // 
            this.groupFooterTable.Dpi = 254F;
            this.groupFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.groupFooterTable.Name = Resources2.StringTable.DecodeString(1187184);
            this.groupFooterTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.groupFooterTotalsRow,
            this.groupFooterLineRow,
            this.groupFooterSpaceRow});
            this.groupFooterTable.SizeF = new System.Drawing.SizeF(1650F, 110F);
            this.groupFooterTable.StylePriority.UsePadding = false;
            // 
            // groupFooterTotalsRow
            // 
            this.groupFooterTotalsRow.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.groupFooterTotalsRow.BorderWidth = 0.2F;
            this.groupFooterTotalsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupFooterLabel1,
            this.groupFooterTotal1,
            this.groupFooterLabel2,
            this.groupFooterTotal2});
            this.groupFooterTotalsRow.Dpi = 254F;
            this.groupFooterTotalsRow.Name = Resources2.StringTable.DecodeString(1187222);
            this.groupFooterTotalsRow.StylePriority.UseBorders = false;
            this.groupFooterTotalsRow.StylePriority.UseBorderWidth = false;
            this.groupFooterTotalsRow.Weight = 0.7874015748031497D;
            // 
            // groupFooterLabel1
            // 
            this.groupFooterLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.groupFooterLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupFooterLabel1.BorderWidth = 0.2F;
            this.groupFooterLabel1.Dpi = 254F;
            this.groupFooterLabel1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187266), 8.25F);
            this.groupFooterLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.groupFooterLabel1.Multiline = true;
            this.groupFooterLabel1.Name = Resources2.StringTable.DecodeString(1187280);
            this.groupFooterLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterLabel1.StylePriority.UseBackColor = false;
            this.groupFooterLabel1.StylePriority.UseBorders = false;
            this.groupFooterLabel1.StylePriority.UseBorderWidth = false;
            this.groupFooterLabel1.StylePriority.UseFont = false;
            this.groupFooterLabel1.StylePriority.UseForeColor = false;
            this.groupFooterLabel1.StylePriority.UsePadding = false;
            this.groupFooterLabel1.StylePriority.UseTextAlignment = false;
            this.groupFooterLabel1.Text = Resources2.StringTable.DecodeString(1187326);
            this.groupFooterLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterLabel1.Weight = 0.74672796228860592D;
            // 
            // groupFooterTotal1
            // 
            this.groupFooterTotal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.groupFooterTotal1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupFooterTotal1.BorderWidth = 0.2F;
            this.groupFooterTotal1.Dpi = 254F;
            this.groupFooterTotal1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1187362), Resources2.StringTable.DecodeString(1187388), Resources2.StringTable.DecodeString(1187400))});
            this.groupFooterTotal1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187446), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterTotal1.Multiline = true;
            this.groupFooterTotal1.Name = Resources2.StringTable.DecodeString(1187460);
            this.groupFooterTotal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterTotal1.StylePriority.UseBackColor = false;
            this.groupFooterTotal1.StylePriority.UseBorders = false;
            this.groupFooterTotal1.StylePriority.UseBorderWidth = false;
            this.groupFooterTotal1.StylePriority.UseFont = false;
            this.groupFooterTotal1.StylePriority.UsePadding = false;
            this.groupFooterTotal1.StylePriority.UseTextAlignment = false;
            groupFooterSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupFooterTotal1.Summary = groupFooterSummary1;
            this.groupFooterTotal1.Text = Resources2.StringTable.DecodeString(1187492);
            this.groupFooterTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterTotal1.Weight = 1.1512055661743648D;
            // 
            // groupFooterLabel2
            // 
            this.groupFooterLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.groupFooterLabel2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupFooterLabel2.BorderWidth = 0.2F;
            this.groupFooterLabel2.Dpi = 254F;
            this.groupFooterLabel2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187498), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.groupFooterLabel2.Multiline = true;
            this.groupFooterLabel2.Name = Resources2.StringTable.DecodeString(1187512);
            this.groupFooterLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterLabel2.StylePriority.UseBackColor = false;
            this.groupFooterLabel2.StylePriority.UseBorders = false;
            this.groupFooterLabel2.StylePriority.UseBorderWidth = false;
            this.groupFooterLabel2.StylePriority.UseFont = false;
            this.groupFooterLabel2.StylePriority.UseForeColor = false;
            this.groupFooterLabel2.StylePriority.UsePadding = false;
            this.groupFooterLabel2.StylePriority.UseTextAlignment = false;
            this.groupFooterLabel2.Text = Resources2.StringTable.DecodeString(1187540);
            this.groupFooterLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterLabel2.Weight = 1.026750914436584D;
            // 
            // groupFooterTotal2
            // 
            this.groupFooterTotal2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.groupFooterTotal2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupFooterTotal2.BorderWidth = 0.2F;
            this.groupFooterTotal2.Dpi = 254F;
            this.groupFooterTotal2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1187588), Resources2.StringTable.DecodeString(1187614), Resources2.StringTable.DecodeString(1187626))});
            this.groupFooterTotal2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187650), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterTotal2.Multiline = true;
            this.groupFooterTotal2.Name = Resources2.StringTable.DecodeString(1187664);
            this.groupFooterTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterTotal2.StylePriority.UseBackColor = false;
            this.groupFooterTotal2.StylePriority.UseBorders = false;
            this.groupFooterTotal2.StylePriority.UseBorderWidth = false;
            this.groupFooterTotal2.StylePriority.UseFont = false;
            this.groupFooterTotal2.StylePriority.UsePadding = false;
            this.groupFooterTotal2.StylePriority.UseTextAlignment = false;
            groupFooterSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupFooterTotal2.Summary = groupFooterSummary2;
            this.groupFooterTotal2.Text = Resources2.StringTable.DecodeString(1187694);
            this.groupFooterTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterTotal2.Weight = 2.2090701552143264D;
            // 
            // groupFooterLineRow
            // 
            this.groupFooterLineRow.BackColor = System.Drawing.Color.White;
            this.groupFooterLineRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupFooterLineCell1,
            this.groupFooterLineCell2});
            this.groupFooterLineRow.Dpi = 254F;
            this.groupFooterLineRow.Name = Resources2.StringTable.DecodeString(1187702);
            this.groupFooterLineRow.StylePriority.UseBackColor = false;
            this.groupFooterLineRow.Weight = 0.15748031496062992D;
            // 
            // groupFooterLineCell1
            // 
            this.groupFooterLineCell1.BackColor = System.Drawing.Color.DimGray;
            this.groupFooterLineCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.groupFooterLineCell1.BorderWidth = 0.4F;
            this.groupFooterLineCell1.Dpi = 254F;
            this.groupFooterLineCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187754), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterLineCell1.Multiline = true;
            this.groupFooterLineCell1.Name = Resources2.StringTable.DecodeString(1187782);
            this.groupFooterLineCell1.StylePriority.UseBackColor = false;
            this.groupFooterLineCell1.StylePriority.UseBorders = false;
            this.groupFooterLineCell1.StylePriority.UseBorderWidth = false;
            this.groupFooterLineCell1.StylePriority.UseFont = false;
            this.groupFooterLineCell1.StylePriority.UsePadding = false;
            this.groupFooterLineCell1.StylePriority.UseTextAlignment = false;
            this.groupFooterLineCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterLineCell1.Weight = 0.7467279622886059D;
            // 
            // groupFooterLineCell2
            // 
            this.groupFooterLineCell2.BackColor = System.Drawing.Color.DimGray;
            this.groupFooterLineCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Top));
            this.groupFooterLineCell2.BorderWidth = 0.4F;
            this.groupFooterLineCell2.Dpi = 254F;
            this.groupFooterLineCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1187818), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterLineCell2.Multiline = true;
            this.groupFooterLineCell2.Name = Resources2.StringTable.DecodeString(1187846);
            this.groupFooterLineCell2.StylePriority.UseBackColor = false;
            this.groupFooterLineCell2.StylePriority.UseBorders = false;
            this.groupFooterLineCell2.StylePriority.UseBorderWidth = false;
            this.groupFooterLineCell2.StylePriority.UseFont = false;
            this.groupFooterLineCell2.StylePriority.UsePadding = false;
            this.groupFooterLineCell2.StylePriority.UseTextAlignment = false;
            this.groupFooterLineCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterLineCell2.Weight = 4.387026635825275D;
            // 
            // groupFooterSpaceRow
            // 
            this.groupFooterSpaceRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupFooterSpaceCell1,
            this.groupFooterSpaceCell2});
            this.groupFooterSpaceRow.Dpi = 254F;
            this.groupFooterSpaceRow.Name = Resources2.StringTable.DecodeString(1187882);
            this.groupFooterSpaceRow.StylePriority.UseBackColor = false;
            this.groupFooterSpaceRow.Weight = 0.7874015748031495D;
            // 
            // groupFooterSpaceCell1
            // 
            this.groupFooterSpaceCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.groupFooterSpaceCell1.BorderWidth = 0.4F;
            this.groupFooterSpaceCell1.Dpi = 254F;
            this.groupFooterSpaceCell1.Multiline = true;
            this.groupFooterSpaceCell1.Name = Resources2.StringTable.DecodeString(1187934);
            this.groupFooterSpaceCell1.StylePriority.UseBackColor = false;
            this.groupFooterSpaceCell1.StylePriority.UseBorders = false;
            this.groupFooterSpaceCell1.StylePriority.UseBorderWidth = false;
            this.groupFooterSpaceCell1.StylePriority.UseFont = false;
            this.groupFooterSpaceCell1.StylePriority.UsePadding = false;
            this.groupFooterSpaceCell1.StylePriority.UseTextAlignment = false;
            this.groupFooterSpaceCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterSpaceCell1.Weight = 0.7467279622886059D;
            // 
            // groupFooterSpaceCell2
            // 
            this.groupFooterSpaceCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.None));
            this.groupFooterSpaceCell2.BorderWidth = 0.4F;
            this.groupFooterSpaceCell2.Dpi = 254F;
            this.groupFooterSpaceCell2.Multiline = true;
            this.groupFooterSpaceCell2.Name = Resources2.StringTable.DecodeString(1187970);
            this.groupFooterSpaceCell2.StylePriority.UseBackColor = false;
            this.groupFooterSpaceCell2.StylePriority.UseBorders = false;
            this.groupFooterSpaceCell2.StylePriority.UseBorderWidth = false;
            this.groupFooterSpaceCell2.StylePriority.UseFont = false;
            this.groupFooterSpaceCell2.StylePriority.UsePadding = false;
            this.groupFooterSpaceCell2.StylePriority.UseTextAlignment = false;
            this.groupFooterSpaceCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterSpaceCell2.Weight = 4.387026635825275D;
            // 
            // detailCell1
            // 
            this.detailCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.detailCell1.BorderWidth = 0.2F;
            this.detailCell1.Dpi = 254F;
            this.detailCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1188006), 9F);
            this.detailCell1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.detailCell1.Multiline = true;
            this.detailCell1.Name = Resources2.StringTable.DecodeString(1188034);
            this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            this.detailCell1.StylePriority.UseBackColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseBorderWidth = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UseForeColor = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.Text = Resources2.StringTable.DecodeString(1188056);
            this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.detailCell1.Weight = 0.34693388833387852D;
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.BackColor = System.Drawing.Color.White;
            this.columnHeaderCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.columnHeaderCell2.BorderWidth = 0.2F;
            this.columnHeaderCell2.Dpi = 254F;
            this.columnHeaderCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1188070), 7F);
            this.columnHeaderCell2.ForeColor = System.Drawing.Color.DimGray;
            this.columnHeaderCell2.Multiline = true;
            this.columnHeaderCell2.Name = Resources2.StringTable.DecodeString(1188098);
            this.columnHeaderCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 254F);
            this.columnHeaderCell2.StylePriority.UseBackColor = false;
            this.columnHeaderCell2.StylePriority.UseBorders = false;
            this.columnHeaderCell2.StylePriority.UseBorderWidth = false;
            this.columnHeaderCell2.StylePriority.UseFont = false;
            this.columnHeaderCell2.StylePriority.UseForeColor = false;
            this.columnHeaderCell2.StylePriority.UsePadding = false;
            this.columnHeaderCell2.StylePriority.UseTextAlignment = false;
            this.columnHeaderCell2.Text = Resources2.StringTable.DecodeString(1188150);
            this.columnHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.columnHeaderCell2.Weight = 0.441558412421879D;
            // 
            // SalesReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.reportHeader,
            this.innerGroupHeader,
            this.outerGroupHeader,
            this.innerGroupFooter,
            this.reportFooter,
            this.outerGroupFooter});
            this.Version = Resources2.StringTable.DecodeString(1188170);
            this.Controls.SetChildIndex(this.outerGroupFooter, 0);
            this.Controls.SetChildIndex(this.reportFooter, 0);
            this.Controls.SetChildIndex(this.innerGroupFooter, 0);
            this.Controls.SetChildIndex(this.outerGroupHeader, 0);
            this.Controls.SetChildIndex(this.innerGroupHeader, 0);
            this.Controls.SetChildIndex(this.reportHeader, 0);
            this.Controls.SetChildIndex(this.detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.innerHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outerHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportFooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
