/*
 * Builds a printable item report on the DevExpress report engine. InitializeComponent lays out a
 * title header, a detail band with an item table above a summary table, and a footer table.
 * InitReport then points the report at GetRebarTable, binds the detail cells to its columns (one
 * cell also to GetAnchorTable), and writes the footer totals once. Two BeforePrint handlers
 * restyle each detail row: one colors the link cell by whether it has a URL, and the other hides
 * the optional row when its column is blank.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Reports.Tabular
{
    /// <summary>
    /// Derives from RebarScheduleReport, which supplies the detailBand, GetRebarTable,
    /// GetAnchorTable, GetRebarCount and GetRebarFamilies members that this class uses but does not
    /// define.
    /// </summary>
    public class ItemListReport : 
    RebarAnchorReports.RebarScheduleReport 
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        private DevExpress.XtraReports.UI.XRTable footerTable;
        private DevExpress.XtraReports.UI.XRTableRow footerRow;
        private DevExpress.XtraReports.UI.XRTableCell footerCaptionCell;
        /// <summary>
        /// InitReport replaces its designer text with the formatted count summary.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell footerTotalCell;
        private DevExpress.XtraReports.UI.XRTable summaryTable;
        private DevExpress.XtraReports.UI.XRTableRow summaryHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell summaryHeaderCell;
        private DevExpress.XtraReports.UI.XRTableCell summaryHeaderMarkCell;
        private DevExpress.XtraReports.UI.XRTableRow summaryValueRow;
        private DevExpress.XtraReports.UI.XRTableCell summaryValueCell;
        private DevExpress.XtraReports.UI.XRTableCell summaryMarkCell;
        private DevExpress.XtraReports.UI.XRTableRow summaryTotalRow;
        private DevExpress.XtraReports.UI.XRTableCell summaryTotalCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell summaryTotalValueCell;
        private DevExpress.XtraReports.UI.XRTableRow separatorRow;
        private DevExpress.XtraReports.UI.XRTableCell separatorLeftCell;
        private DevExpress.XtraReports.UI.XRTableCell separatorRightCell;
        private DevExpress.XtraReports.UI.XRTable itemTable;
        private DevExpress.XtraReports.UI.XRTableRow itemRow1;
        private DevExpress.XtraReports.UI.XRTableCell itemRow1CaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow1ValueCell;
        private DevExpress.XtraReports.UI.XRTableRow itemRow2;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2CaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2ValueCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2SecondCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow2SecondValueCell;
        private DevExpress.XtraReports.UI.XRTableRow itemRow3;
        private DevExpress.XtraReports.UI.XRTableCell itemRow3CaptionCell;
        /// <summary>
        /// InitReport gives this cell two bindings, and linkCell_BeforePrint recolors it for every
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell linkCell;
        private DevExpress.XtraReports.UI.XRTableRow itemRow4;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4CaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell itemRow4ValueCell;
        /// <summary>
        /// optionalRow_BeforePrint shows or hides this row for each data row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow optionalRow;
        private DevExpress.XtraReports.UI.XRTableCell optionalRowCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell optionalRowValueCell;
        private DevExpress.XtraReports.UI.XRTableRow spacerRow;
        private DevExpress.XtraReports.UI.XRTableCell spacerCell;
        /// <summary>
        /// Sits in itemRow1 between the caption cell and the value cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell itemRow1KeyCell;

        public ItemListReport()
        {
            // Creates every band, table and cell field, so it must run before InitReport touches
            // any of them.
            InitializeComponent();
        }

        protected override void InitReport()
        {
            // The detail band repeats once per row of this source, and the bindings below read
            // their columns from it.
            base.DataSource = GetRebarTable();

            // Each binding names a cell property, a source and a column, and the cell keeps its
            // bindings for every printed row.
            itemRow1KeyCell.DataBindings.Add(Resources2.StringTable.DecodeString(405720), GetRebarTable(), Resources2.StringTable.DecodeString(405732));
            itemRow1ValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(405760), GetRebarTable(), Resources2.StringTable.DecodeString(405772));
            itemRow2ValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(405798), GetRebarTable(), Resources2.StringTable.DecodeString(405810));
            itemRow2SecondValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(405832), GetRebarTable(), Resources2.StringTable.DecodeString(405844));
            linkCell.DataBindings.Add(Resources2.StringTable.DecodeString(405866), GetRebarTable(), Resources2.StringTable.DecodeString(405892));
            // This second binding on linkCell reads from GetAnchorTable rather than GetRebarTable,
            // so this one cell combines values from two sources.
            linkCell.DataBindings.Add(Resources2.StringTable.DecodeString(405908), GetAnchorTable(), Resources2.StringTable.DecodeString(405920));
            itemRow4ValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(405936), GetRebarTable(), Resources2.StringTable.DecodeString(405948));
            optionalRowValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(405984), GetRebarTable(), Resources2.StringTable.DecodeString(405996));
            summaryValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(406026), GetRebarTable(), Resources2.StringTable.DecodeString(406038));
            summaryMarkCell.DataBindings.Add(Resources2.StringTable.DecodeString(406052), GetRebarTable(), Resources2.StringTable.DecodeString(406064));
            // The fourth argument is a format string that is applied to the bound value before it
            // prints.
            summaryTotalValueCell.DataBindings.Add(Resources2.StringTable.DecodeString(406082), GetRebarTable(), Resources2.StringTable.DecodeString(406094), 
            Resources2.StringTable.DecodeString(406140));
            // Computed once rather than per row: with a count of 12 and 3 families, 12 and 3
            // become format arguments 0 and 1.
            footerTotalCell.Text = string.Format(Resources2.StringTable.DecodeString(406182), GetRebarCount(), GetRebarFamilies().Count);
        }

        /// <summary>
        /// The same cell object prints for every row, so both branches must set ForeColor. Without
        /// the Black branch, a row with no URL would keep the blue from the row before it.
        /// </summary>
        private void linkCell_BeforePrint(object sender, 
        PrintEventArgs e)
        {
            XRTableCell cell =
            sender as XRTableCell;
            // If the handler is attached to something other than a cell, the color is left
            // untouched.
            if (cell == null)
            {
                return;
            }
            if (!string.IsNullOrWhiteSpace(cell.NavigateUrl))
            {
                cell.ForeColor = System.Drawing.Color.MediumBlue;
                return;
            }
            cell.ForeColor = System.Drawing.Color.Black;
        }

        private void optionalRow_BeforePrint(object sender, 
        PrintEventArgs e)
        {
            // Reads the current data row's value for this column as text.
            string value = GetCurrentColumnValue(Resources2.StringTable.DecodeString(406268)).ToString();
            // Whitespace-only text counts as blank and hides the row. Setting Visible on every
            // call makes the row reappear for the next non-blank value.
            optionalRow.Visible = !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Releases the components container before letting the base report release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// With Dpi 254, units are tenths of a millimeter, so the 1650-wide tables are 165 mm. The
        /// item table spans 0 to 250, and the summary table starts at 250 with a height of 190,
        /// which fills the 440-high detail band exactly. Both BeforePrint handlers are attached
        /// here.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListReport));
            reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            footerTable = new DevExpress.XtraReports.UI.XRTable();
            footerRow = new DevExpress.XtraReports.UI.XRTableRow();
            footerCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            footerTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemTable = new DevExpress.XtraReports.UI.XRTable();
            itemRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            itemRow1CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow1KeyCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow1ValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            itemRow2CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow2ValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow2SecondCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow2SecondValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            itemRow3CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            linkCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            itemRow4CaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            itemRow4ValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            optionalRow = new DevExpress.XtraReports.UI.XRTableRow();
            optionalRowCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            optionalRowValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryTable = new DevExpress.XtraReports.UI.XRTable();
            summaryHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            summaryHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryHeaderMarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryValueRow = new DevExpress.XtraReports.UI.XRTableRow();
            summaryValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryMarkCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            summaryTotalCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            summaryTotalValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            separatorRow = new DevExpress.XtraReports.UI.XRTableRow();
            separatorLeftCell = new DevExpress.XtraReports.UI.XRTableCell();
            separatorRightCell = new DevExpress.XtraReports.UI.XRTableCell();
            spacerRow = new DevExpress.XtraReports.UI.XRTableRow();
            spacerCell = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(footerTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(itemTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(summaryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            summaryTable,
            itemTable});
            detailBand.HeightF = 440F;
            detailBand.HierarchyPrintOptions.Indent = 50.8F;
            // 
            // reportHeader
            // 
            reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {titleLabel });
            // 
            // reportHeader
            // 
            reportHeader.Dpi = 254;
            reportHeader.HeightF = 70F;
            reportHeader.Name = Resources2.StringTable.DecodeString(406298);
            // 
            // titleLabel
            // 
            titleLabel.Dpi = 254F;
            titleLabel.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(406326), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            titleLabel.Multiline = true;
            titleLabel.Name = Resources2.StringTable.DecodeString(406340);
            titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            titleLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            titleLabel.StylePriority.UseFont = false;
            titleLabel.StylePriority.UseTextAlignment = false;
            titleLabel.Text = Resources2.StringTable.DecodeString(406376);
            titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // reportFooter
            // 
            reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            footerTable});
            reportFooter.Dpi = 254F;
            reportFooter.HeightF = 50F;
            reportFooter.Name = Resources2.StringTable.DecodeString(406456);
            // 
            // footerTable
            // 
            footerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            footerTable.BorderWidth = 0.2F;
            footerTable.Dpi = 254F;
            footerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            footerTable.Name = Resources2.StringTable.DecodeString(406484);
            footerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.footerRow});
            footerTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            footerTable.StylePriority.UseBorders = false;
            footerTable.StylePriority.UseBorderWidth = false;
            footerTable.StylePriority.UsePadding = false;
            // 
            // footerRow
            // 
            footerRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            footerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.footerCaptionCell,
            this.footerTotalCell});
            footerRow.Dpi = 254F;
            footerRow.Name = Resources2.StringTable.DecodeString(406522);
            footerRow.StylePriority.UseBorders = false;
            footerRow.Weight = 0.7874015748031497D;
            // 
            // footerCaptionCell
            // 
            footerCaptionCell.BackColor = System.Drawing.Color.LightGray;
            footerCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            footerCaptionCell.BorderWidth = 0.2F;
            footerCaptionCell.Dpi = 254F;
            footerCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(406566), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            footerCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            footerCaptionCell.Multiline = true;
            footerCaptionCell.Name = Resources2.StringTable.DecodeString(406580);
            footerCaptionCell.StylePriority.UseBackColor = false;
            footerCaptionCell.StylePriority.UseBorders = false;
            footerCaptionCell.StylePriority.UseBorderWidth = false;
            footerCaptionCell.StylePriority.UseFont = false;
            footerCaptionCell.StylePriority.UseForeColor = false;
            footerCaptionCell.StylePriority.UsePadding = false;
            footerCaptionCell.StylePriority.UseTextAlignment = false;
            footerCaptionCell.Text = Resources2.StringTable.DecodeString(406638);
            footerCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            footerCaptionCell.Weight = 1.2445467649263593D;
            // 
            // footerTotalCell
            // 
            footerTotalCell.BackColor = System.Drawing.Color.LightGray;
            footerTotalCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            footerTotalCell.BorderWidth = 0.2F;
            footerTotalCell.Dpi = 254F;
            footerTotalCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(406680), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            footerTotalCell.Multiline = true;
            footerTotalCell.Name = Resources2.StringTable.DecodeString(406694);
            footerTotalCell.StylePriority.UseBackColor = false;
            footerTotalCell.StylePriority.UseBorders = false;
            footerTotalCell.StylePriority.UseBorderWidth = false;
            footerTotalCell.StylePriority.UseFont = false;
            footerTotalCell.StylePriority.UsePadding = false;
            footerTotalCell.StylePriority.UseTextAlignment = false;
            footerTotalCell.Text = Resources2.StringTable.DecodeString(406738);
            footerTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            footerTotalCell.Weight = 3.8892078331875215D;
            // 
            // itemTable
            // 
            itemTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            itemTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            itemTable.BorderWidth = 0.2F;
            itemTable.Dpi = 254F;
            itemTable.KeepTogether = true;
            itemTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            itemTable.Name = Resources2.StringTable.DecodeString(406816);
            itemTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            itemTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.itemRow1,
            this.itemRow2,
            this.itemRow3,
            this.itemRow4,
            this.optionalRow});
            itemTable.SizeF = new System.Drawing.SizeF(1650F, 250F);
            itemTable.StylePriority.UseBackColor = false;
            itemTable.StylePriority.UseBorders = false;
            itemTable.StylePriority.UseBorderWidth = false;
            // 
            // itemRow1
            // 
            itemRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            itemRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow1CaptionCell,
            this.itemRow1KeyCell,
            this.itemRow1ValueCell});
            itemRow1.Dpi = 254F;
            itemRow1.Name = Resources2.StringTable.DecodeString(406850);
            itemRow1.StylePriority.UseBorders = false;
            itemRow1.Weight = 0.22440948804845695D;
            // 
            // itemRow1CaptionCell
            // 
            itemRow1CaptionCell.AllowMarkupText = true;
            itemRow1CaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow1CaptionCell.BorderWidth = 0.2F;
            itemRow1CaptionCell.Dpi = 254F;
            itemRow1CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(406892), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow1CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow1CaptionCell.Multiline = true;
            itemRow1CaptionCell.Name = Resources2.StringTable.DecodeString(406906);
            itemRow1CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow1CaptionCell.StylePriority.UseBackColor = false;
            itemRow1CaptionCell.StylePriority.UseBorders = false;
            itemRow1CaptionCell.StylePriority.UseBorderWidth = false;
            itemRow1CaptionCell.StylePriority.UseFont = false;
            itemRow1CaptionCell.StylePriority.UseForeColor = false;
            itemRow1CaptionCell.StylePriority.UsePadding = false;
            itemRow1CaptionCell.StylePriority.UseTextAlignment = false;
            itemRow1CaptionCell.Text = Resources2.StringTable.DecodeString(406954);
            itemRow1CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow1CaptionCell.Weight = 0.5119008248607885D;
            // 
            // itemRow1KeyCell
            // 
            itemRow1KeyCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow1KeyCell.BorderWidth = 0.2F;
            itemRow1KeyCell.Dpi = 254F;
            itemRow1KeyCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(406982), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow1KeyCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow1KeyCell.Multiline = true;
            itemRow1KeyCell.Name = Resources2.StringTable.DecodeString(406996);
            itemRow1KeyCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow1KeyCell.StylePriority.UseBackColor = false;
            itemRow1KeyCell.StylePriority.UseBorders = false;
            itemRow1KeyCell.StylePriority.UseBorderWidth = false;
            itemRow1KeyCell.StylePriority.UseFont = false;
            itemRow1KeyCell.StylePriority.UseForeColor = false;
            itemRow1KeyCell.StylePriority.UsePadding = false;
            itemRow1KeyCell.StylePriority.UseTextAlignment = false;
            itemRow1KeyCell.Text = Resources2.StringTable.DecodeString(407032);
            itemRow1KeyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow1KeyCell.Weight = 0.25595041533975094D;
            // 
            // itemRow1ValueCell
            // 
            itemRow1ValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow1ValueCell.BorderWidth = 0.2F;
            itemRow1ValueCell.Dpi = 254F;
            itemRow1ValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407046), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow1ValueCell.Multiline = true;
            itemRow1ValueCell.Name = Resources2.StringTable.DecodeString(407060);
            itemRow1ValueCell.StylePriority.UseBackColor = false;
            itemRow1ValueCell.StylePriority.UseBorders = false;
            itemRow1ValueCell.StylePriority.UseBorderWidth = false;
            itemRow1ValueCell.StylePriority.UseFont = false;
            itemRow1ValueCell.StylePriority.UseTextAlignment = false;
            itemRow1ValueCell.Text = Resources2.StringTable.DecodeString(407094);
            itemRow1ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow1ValueCell.Weight = 3.9245729343518154D;
            // 
            // itemRow2
            // 
            itemRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            itemRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow2CaptionCell,
            this.itemRow2ValueCell,
            this.itemRow2SecondCaptionCell,
            this.itemRow2SecondValueCell});
            itemRow2.Dpi = 254F;
            itemRow2.Name = Resources2.StringTable.DecodeString(407212);
            itemRow2.StylePriority.UseBorders = false;
            itemRow2.Weight = 0.22440948804845706D;
            // 
            // itemRow2CaptionCell
            // 
            itemRow2CaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow2CaptionCell.BorderWidth = 0.2F;
            itemRow2CaptionCell.Dpi = 254F;
            itemRow2CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407254), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow2CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow2CaptionCell.Multiline = true;
            itemRow2CaptionCell.Name = Resources2.StringTable.DecodeString(407268);
            itemRow2CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow2CaptionCell.StylePriority.UseBackColor = false;
            itemRow2CaptionCell.StylePriority.UseBorders = false;
            itemRow2CaptionCell.StylePriority.UseBorderWidth = false;
            itemRow2CaptionCell.StylePriority.UseFont = false;
            itemRow2CaptionCell.StylePriority.UseForeColor = false;
            itemRow2CaptionCell.StylePriority.UsePadding = false;
            itemRow2CaptionCell.StylePriority.UseTextAlignment = false;
            itemRow2CaptionCell.Text = Resources2.StringTable.DecodeString(407312);
            itemRow2CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow2CaptionCell.Weight = 0.7678512279905629D;
            // 
            // itemRow2ValueCell
            // 
            itemRow2ValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow2ValueCell.BorderWidth = 0.2F;
            itemRow2ValueCell.Dpi = 254F;
            itemRow2ValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407338), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow2ValueCell.Multiline = true;
            itemRow2ValueCell.Name = Resources2.StringTable.DecodeString(407352);
            itemRow2ValueCell.StylePriority.UseBackColor = false;
            itemRow2ValueCell.StylePriority.UseBorders = false;
            itemRow2ValueCell.StylePriority.UseBorderWidth = false;
            itemRow2ValueCell.StylePriority.UseFont = false;
            itemRow2ValueCell.StylePriority.UseTextAlignment = false;
            itemRow2ValueCell.Text = Resources2.StringTable.DecodeString(407382);
            itemRow2ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow2ValueCell.Weight = 1.5641413839713871D;
            // 
            // itemRow2SecondCaptionCell
            // 
            itemRow2SecondCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow2SecondCaptionCell.BorderWidth = 0.2F;
            itemRow2SecondCaptionCell.Dpi = 254F;
            itemRow2SecondCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407408), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow2SecondCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow2SecondCaptionCell.Multiline = true;
            itemRow2SecondCaptionCell.Name = Resources2.StringTable.DecodeString(407422);
            itemRow2SecondCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow2SecondCaptionCell.StylePriority.UseBackColor = false;
            itemRow2SecondCaptionCell.StylePriority.UseBorders = false;
            itemRow2SecondCaptionCell.StylePriority.UseBorderWidth = false;
            itemRow2SecondCaptionCell.StylePriority.UseFont = false;
            itemRow2SecondCaptionCell.StylePriority.UseForeColor = false;
            itemRow2SecondCaptionCell.StylePriority.UsePadding = false;
            itemRow2SecondCaptionCell.StylePriority.UseTextAlignment = false;
            itemRow2SecondCaptionCell.Text = Resources2.StringTable.DecodeString(407466);
            itemRow2SecondCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow2SecondCaptionCell.Weight = 0.5119008253665261D;
            // 
            // itemRow2SecondValueCell
            // 
            itemRow2SecondValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow2SecondValueCell.BorderWidth = 0.2F;
            itemRow2SecondValueCell.Dpi = 254F;
            itemRow2SecondValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407492), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow2SecondValueCell.Multiline = true;
            itemRow2SecondValueCell.Name = Resources2.StringTable.DecodeString(407506);
            itemRow2SecondValueCell.StylePriority.UseBackColor = false;
            itemRow2SecondValueCell.StylePriority.UseBorders = false;
            itemRow2SecondValueCell.StylePriority.UseBorderWidth = false;
            itemRow2SecondValueCell.StylePriority.UseFont = false;
            itemRow2SecondValueCell.StylePriority.UseTextAlignment = false;
            itemRow2SecondValueCell.Text = Resources2.StringTable.DecodeString(407536);
            itemRow2SecondValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow2SecondValueCell.Weight = 1.8485307372238795D;
            // 
            // itemRow3
            // 
            itemRow3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            itemRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow3CaptionCell,
            this.linkCell});
            itemRow3.Dpi = 254F;
            itemRow3.Name = Resources2.StringTable.DecodeString(407560);
            itemRow3.StylePriority.UseBorders = false;
            itemRow3.Weight = 0.22440948804845637D;
            // 
            // itemRow3CaptionCell
            // 
            itemRow3CaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow3CaptionCell.BorderWidth = 0.2F;
            itemRow3CaptionCell.Dpi = 254F;
            itemRow3CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407602), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow3CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow3CaptionCell.Multiline = true;
            itemRow3CaptionCell.Name = Resources2.StringTable.DecodeString(407616);
            itemRow3CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow3CaptionCell.StylePriority.UseBackColor = false;
            itemRow3CaptionCell.StylePriority.UseBorders = false;
            itemRow3CaptionCell.StylePriority.UseBorderWidth = false;
            itemRow3CaptionCell.StylePriority.UseFont = false;
            itemRow3CaptionCell.StylePriority.UseForeColor = false;
            itemRow3CaptionCell.StylePriority.UsePadding = false;
            itemRow3CaptionCell.StylePriority.UseTextAlignment = false;
            itemRow3CaptionCell.Text = Resources2.StringTable.DecodeString(407654);
            itemRow3CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow3CaptionCell.Weight = 0.7678512267689487D;
            // 
            // linkCell
            // 
            linkCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            linkCell.BorderWidth = 0.2F;
            linkCell.Dpi = 254F;
            linkCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407674), 9.75F);
            linkCell.Multiline = true;
            linkCell.Name = Resources2.StringTable.DecodeString(407702);
            linkCell.StylePriority.UseBackColor = false;
            linkCell.StylePriority.UseBorders = false;
            linkCell.StylePriority.UseBorderWidth = false;
            linkCell.StylePriority.UseFont = false;
            linkCell.StylePriority.UseTextAlignment = false;
            linkCell.Text = Resources2.StringTable.DecodeString(407726);
            linkCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            linkCell.Weight = 3.924572947783407D;
            linkCell.BeforePrint += linkCell_BeforePrint;
            // 
            // itemRow4
            // 
            itemRow4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            itemRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemRow4CaptionCell,
            this.itemRow4ValueCell});
            itemRow4.Dpi = 254F;
            itemRow4.Name = Resources2.StringTable.DecodeString(407778);
            itemRow4.StylePriority.UseBorders = false;
            itemRow4.Weight = 0.2244094880484564D;
            // 
            // itemRow4CaptionCell
            // 
            itemRow4CaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow4CaptionCell.BorderWidth = 0.2F;
            itemRow4CaptionCell.Dpi = 254F;
            itemRow4CaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407820), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow4CaptionCell.ForeColor = System.Drawing.Color.DimGray;
            itemRow4CaptionCell.Multiline = true;
            itemRow4CaptionCell.Name = Resources2.StringTable.DecodeString(407834);
            itemRow4CaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            itemRow4CaptionCell.StylePriority.UseBackColor = false;
            itemRow4CaptionCell.StylePriority.UseBorders = false;
            itemRow4CaptionCell.StylePriority.UseBorderWidth = false;
            itemRow4CaptionCell.StylePriority.UseFont = false;
            itemRow4CaptionCell.StylePriority.UseForeColor = false;
            itemRow4CaptionCell.StylePriority.UsePadding = false;
            itemRow4CaptionCell.StylePriority.UseTextAlignment = false;
            itemRow4CaptionCell.Text = Resources2.StringTable.DecodeString(407892);
            itemRow4CaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow4CaptionCell.Weight = 0.7678512073265771D;
            // 
            // itemRow4ValueCell
            // 
            itemRow4ValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            itemRow4ValueCell.BorderWidth = 0.2F;
            itemRow4ValueCell.Dpi = 254F;
            itemRow4ValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(407920), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            itemRow4ValueCell.Multiline = true;
            itemRow4ValueCell.Name = Resources2.StringTable.DecodeString(407934);
            itemRow4ValueCell.StylePriority.UseBackColor = false;
            itemRow4ValueCell.StylePriority.UseBorders = false;
            itemRow4ValueCell.StylePriority.UseBorderWidth = false;
            itemRow4ValueCell.StylePriority.UseFont = false;
            itemRow4ValueCell.StylePriority.UseTextAlignment = false;
            itemRow4ValueCell.Text = Resources2.StringTable.DecodeString(407978);
            itemRow4ValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            itemRow4ValueCell.Weight = 3.924572967225779D;
            // 
            // optionalRow
            // 
            optionalRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            optionalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.optionalRowCaptionCell,
            this.optionalRowValueCell});
            optionalRow.Dpi = 254F;
            optionalRow.Name = Resources2.StringTable.DecodeString(407988);
            optionalRow.StylePriority.UseBorders = false;
            optionalRow.Weight = 0.2244095337046852D;
            optionalRow.BeforePrint += optionalRow_BeforePrint;
            // 
            // optionalRowCaptionCell
            // 
            optionalRowCaptionCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            optionalRowCaptionCell.BorderWidth = 0.2F;
            optionalRowCaptionCell.Dpi = 254F;
            optionalRowCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408030), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            optionalRowCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            optionalRowCaptionCell.Multiline = true;
            optionalRowCaptionCell.Name = Resources2.StringTable.DecodeString(408044);
            optionalRowCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
            optionalRowCaptionCell.StylePriority.UseBackColor = false;
            optionalRowCaptionCell.StylePriority.UseBorders = false;
            optionalRowCaptionCell.StylePriority.UseBorderWidth = false;
            optionalRowCaptionCell.StylePriority.UseFont = false;
            optionalRowCaptionCell.StylePriority.UseForeColor = false;
            optionalRowCaptionCell.StylePriority.UsePadding = false;
            optionalRowCaptionCell.StylePriority.UseTextAlignment = false;
            optionalRowCaptionCell.Text = Resources2.StringTable.DecodeString(408096);
            optionalRowCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            optionalRowCaptionCell.Weight = 0.7678512114593743D;
            // 
            // optionalRowValueCell
            // 
            optionalRowValueCell.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            optionalRowValueCell.BorderWidth = 0.2F;
            optionalRowValueCell.Dpi = 254F;
            optionalRowValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408116), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            optionalRowValueCell.Multiline = true;
            optionalRowValueCell.Name = Resources2.StringTable.DecodeString(408144);
            optionalRowValueCell.StylePriority.UseBackColor = false;
            optionalRowValueCell.StylePriority.UseBorders = false;
            optionalRowValueCell.StylePriority.UseBorderWidth = false;
            optionalRowValueCell.StylePriority.UseFont = false;
            optionalRowValueCell.StylePriority.UseTextAlignment = false;
            optionalRowValueCell.Text = resources.GetString(Resources2.StringTable.DecodeString(408182));
            optionalRowValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            optionalRowValueCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            optionalRowValueCell.Weight = 3.924572963092981D;
            // 
            // summaryTable
            // 
            summaryTable.BorderWidth = 0.2F;
            summaryTable.Dpi = 254F;
            summaryTable.KeepTogether = true;
            summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            summaryTable.Name = Resources2.StringTable.DecodeString(408230);
            summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.summaryHeaderRow,
            this.summaryValueRow,
            this.summaryTotalRow,
            this.separatorRow,
            this.spacerRow});
            summaryTable.SizeF = new System.Drawing.SizeF(1650F, 190F);
            summaryTable.StylePriority.UseBorderWidth = false;
            // 
            // summaryHeaderRow
            // 
            summaryHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryHeaderCell,
            this.summaryHeaderMarkCell});
            summaryHeaderRow.Dpi = 254F;
            summaryHeaderRow.Name = Resources2.StringTable.DecodeString(408258);
            summaryHeaderRow.Weight = 0.2493438540272588D;
            // 
            // summaryHeaderCell
            // 
            summaryHeaderCell.AllowMarkupText = true;
            summaryHeaderCell.BackColor = System.Drawing.Color.White;
            summaryHeaderCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryHeaderCell.BorderWidth = 0.2F;
            summaryHeaderCell.Dpi = 254F;
            summaryHeaderCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408304), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            summaryHeaderCell.ForeColor = System.Drawing.Color.DimGray;
            summaryHeaderCell.Multiline = true;
            summaryHeaderCell.Name = Resources2.StringTable.DecodeString(408318);
            summaryHeaderCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryHeaderCell.StylePriority.UseBackColor = false;
            summaryHeaderCell.StylePriority.UseBorders = false;
            summaryHeaderCell.StylePriority.UseBorderWidth = false;
            summaryHeaderCell.StylePriority.UseFont = false;
            summaryHeaderCell.StylePriority.UseForeColor = false;
            summaryHeaderCell.StylePriority.UsePadding = false;
            summaryHeaderCell.StylePriority.UseTextAlignment = false;
            summaryHeaderCell.Text = Resources2.StringTable.DecodeString(408354);
            summaryHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            summaryHeaderCell.Weight = 5.629869929333843D;
            // 
            // summaryHeaderMarkCell
            // 
            summaryHeaderMarkCell.AllowMarkupText = true;
            summaryHeaderMarkCell.BackColor = System.Drawing.Color.White;
            summaryHeaderMarkCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryHeaderMarkCell.BorderWidth = 0.2F;
            summaryHeaderMarkCell.Dpi = 254F;
            summaryHeaderMarkCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408412), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            summaryHeaderMarkCell.ForeColor = System.Drawing.Color.DimGray;
            summaryHeaderMarkCell.Multiline = true;
            summaryHeaderMarkCell.Name = Resources2.StringTable.DecodeString(408426);
            summaryHeaderMarkCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryHeaderMarkCell.StylePriority.UseBackColor = false;
            summaryHeaderMarkCell.StylePriority.UseBorders = false;
            summaryHeaderMarkCell.StylePriority.UseBorderWidth = false;
            summaryHeaderMarkCell.StylePriority.UseFont = false;
            summaryHeaderMarkCell.StylePriority.UseForeColor = false;
            summaryHeaderMarkCell.StylePriority.UsePadding = false;
            summaryHeaderMarkCell.StylePriority.UseTextAlignment = false;
            summaryHeaderMarkCell.Text = Resources2.StringTable.DecodeString(408466);
            summaryHeaderMarkCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            summaryHeaderMarkCell.Weight = 0.4415583052123719D;
            // 
            // summaryValueRow
            // 
            summaryValueRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            summaryValueRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryValueCell,
            this.summaryMarkCell});
            summaryValueRow.Dpi = 254F;
            summaryValueRow.Name = Resources2.StringTable.DecodeString(408484);
            summaryValueRow.StylePriority.UseBorders = false;
            summaryValueRow.Weight = 0.2493438540272588D;
            // 
            // summaryValueCell
            // 
            summaryValueCell.BackColor = System.Drawing.Color.White;
            summaryValueCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryValueCell.BorderWidth = 0.2F;
            summaryValueCell.Dpi = 254F;
            summaryValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408510), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            summaryValueCell.Multiline = true;
            summaryValueCell.Name = Resources2.StringTable.DecodeString(408524);
            summaryValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryValueCell.StylePriority.UseBackColor = false;
            summaryValueCell.StylePriority.UseBorders = false;
            summaryValueCell.StylePriority.UseBorderWidth = false;
            summaryValueCell.StylePriority.UseFont = false;
            summaryValueCell.StylePriority.UseForeColor = false;
            summaryValueCell.StylePriority.UsePadding = false;
            summaryValueCell.StylePriority.UseTextAlignment = false;
            summaryValueCell.Text = Resources2.StringTable.DecodeString(408546);
            summaryValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            summaryValueCell.Weight = 5.629869929333843D;
            // 
            // summaryMarkCell
            // 
            summaryMarkCell.BackColor = System.Drawing.Color.White;
            summaryMarkCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryMarkCell.BorderWidth = 0.2F;
            summaryMarkCell.Dpi = 254F;
            summaryMarkCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408596), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            summaryMarkCell.Multiline = true;
            summaryMarkCell.Name = Resources2.StringTable.DecodeString(408618);
            summaryMarkCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryMarkCell.StylePriority.UseBackColor = false;
            summaryMarkCell.StylePriority.UseBorders = false;
            summaryMarkCell.StylePriority.UseBorderWidth = false;
            summaryMarkCell.StylePriority.UseFont = false;
            summaryMarkCell.StylePriority.UseForeColor = false;
            summaryMarkCell.StylePriority.UsePadding = false;
            summaryMarkCell.StylePriority.UseTextAlignment = false;
            summaryMarkCell.Text = Resources2.StringTable.DecodeString(408644);
            summaryMarkCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            summaryMarkCell.Weight = 0.4415583052123719D;
            // 
            // summaryTotalRow
            // 
            summaryTotalRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            summaryTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryTotalCaptionCell,
            this.summaryTotalValueCell});
            summaryTotalRow.Dpi = 254F;
            summaryTotalRow.Name = Resources2.StringTable.DecodeString(408650);
            summaryTotalRow.StylePriority.UseBorders = false;
            summaryTotalRow.Weight = 0.2493438540272588D;
            // 
            // summaryTotalCaptionCell
            // 
            summaryTotalCaptionCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            summaryTotalCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryTotalCaptionCell.BorderWidth = 0.2F;
            summaryTotalCaptionCell.Dpi = 254F;
            summaryTotalCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408694), 8.25F, System.Drawing.FontStyle.Bold);
            summaryTotalCaptionCell.ForeColor = System.Drawing.Color.DimGray;
            summaryTotalCaptionCell.Multiline = true;
            summaryTotalCaptionCell.Name = Resources2.StringTable.DecodeString(408708);
            summaryTotalCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryTotalCaptionCell.StylePriority.UseBackColor = false;
            summaryTotalCaptionCell.StylePriority.UseBorders = false;
            summaryTotalCaptionCell.StylePriority.UseBorderWidth = false;
            summaryTotalCaptionCell.StylePriority.UseFont = false;
            summaryTotalCaptionCell.StylePriority.UseForeColor = false;
            summaryTotalCaptionCell.StylePriority.UsePadding = false;
            summaryTotalCaptionCell.StylePriority.UseTextAlignment = false;
            summaryTotalCaptionCell.Text = Resources2.StringTable.DecodeString(408766);
            summaryTotalCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            summaryTotalCaptionCell.Weight = 1.471861502038557D;
            // 
            // summaryTotalValueCell
            // 
            summaryTotalValueCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            summaryTotalValueCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
            summaryTotalValueCell.BorderWidth = 0.2F;
            summaryTotalValueCell.Dpi = 254F;
            summaryTotalValueCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408812), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            summaryTotalValueCell.Multiline = true;
            summaryTotalValueCell.Name = Resources2.StringTable.DecodeString(408826);
            summaryTotalValueCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            summaryTotalValueCell.StylePriority.UseBackColor = false;
            summaryTotalValueCell.StylePriority.UseBorders = false;
            summaryTotalValueCell.StylePriority.UseBorderWidth = false;
            summaryTotalValueCell.StylePriority.UseFont = false;
            summaryTotalValueCell.StylePriority.UseForeColor = false;
            summaryTotalValueCell.StylePriority.UsePadding = false;
            summaryTotalValueCell.StylePriority.UseTextAlignment = false;
            summaryTotalValueCell.Text = Resources2.StringTable.DecodeString(408870);
            summaryTotalValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            summaryTotalValueCell.Weight = 4.5995667325076575D;
            // 
            // separatorRow
            // 
            separatorRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.separatorLeftCell,
            this.separatorRightCell});
            separatorRow.Dpi = 254F;
            separatorRow.Name = Resources2.StringTable.DecodeString(408908);
            separatorRow.Weight = 0.04986877080545177D;
            // 
            // separatorLeftCell
            // 
            separatorLeftCell.BackColor = System.Drawing.Color.DimGray;
            separatorLeftCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            separatorLeftCell.BorderWidth = 0.4F;
            separatorLeftCell.Dpi = 254F;
            separatorLeftCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(408960), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            separatorLeftCell.Multiline = true;
            separatorLeftCell.Name = Resources2.StringTable.DecodeString(408974);
            separatorLeftCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            separatorLeftCell.StylePriority.UseBackColor = false;
            separatorLeftCell.StylePriority.UseBorders = false;
            separatorLeftCell.StylePriority.UseBorderWidth = false;
            separatorLeftCell.StylePriority.UseFont = false;
            separatorLeftCell.StylePriority.UseForeColor = false;
            separatorLeftCell.StylePriority.UsePadding = false;
            separatorLeftCell.StylePriority.UseTextAlignment = false;
            separatorLeftCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            separatorLeftCell.Weight = 1.471861502038557D;
            // 
            // separatorRightCell
            // 
            separatorRightCell.BackColor = System.Drawing.Color.DimGray;
            separatorRightCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            separatorRightCell.BorderWidth = 0.4F;
            separatorRightCell.Dpi = 254F;
            separatorRightCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(409010), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            separatorRightCell.Multiline = true;
            separatorRightCell.Name = Resources2.StringTable.DecodeString(409024);
            separatorRightCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            separatorRightCell.StylePriority.UseBackColor = false;
            separatorRightCell.StylePriority.UseBorders = false;
            separatorRightCell.StylePriority.UseBorderWidth = false;
            separatorRightCell.StylePriority.UseFont = false;
            separatorRightCell.StylePriority.UseForeColor = false;
            separatorRightCell.StylePriority.UsePadding = false;
            separatorRightCell.StylePriority.UseTextAlignment = false;
            separatorRightCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            separatorRightCell.Weight = 4.5995667325076575D;
            // 
            // spacerRow
            // 
            spacerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.spacerCell});
            spacerRow.Dpi = 254F;
            spacerRow.Name = Resources2.StringTable.DecodeString(409060);
            spacerRow.StylePriority.UseBackColor = false;
            spacerRow.Weight = 0.1496063124163553D;
            // 
            // spacerCell
            // 
            spacerCell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            spacerCell.BorderWidth = 0.4F;
            spacerCell.Dpi = 254F;
            spacerCell.Multiline = true;
            spacerCell.Name = Resources2.StringTable.DecodeString(409112);
            spacerCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 5, 0, 254F);
            spacerCell.StylePriority.UseBackColor = false;
            spacerCell.StylePriority.UseBorders = false;
            spacerCell.StylePriority.UseBorderWidth = false;
            spacerCell.StylePriority.UseFont = false;
            spacerCell.StylePriority.UseForeColor = false;
            spacerCell.StylePriority.UsePadding = false;
            spacerCell.StylePriority.UseTextAlignment = false;
            spacerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            spacerCell.Weight = 6.0714282345462145D;
            // 
            // ItemListReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.reportHeader,
            this.reportFooter});
            Version = Resources2.StringTable.DecodeString(409148);
            this.Controls.SetChildIndex(reportFooter, 0);
            this.Controls.SetChildIndex(reportHeader, 0);
            this.Controls.SetChildIndex(detailBand, 0);
            ((System.ComponentModel.ISupportInitialize)(footerTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(itemTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(summaryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
