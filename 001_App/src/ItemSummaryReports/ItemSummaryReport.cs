/*
 * Builds a printed table that summarises the items supplied by the base report, with one row per
 * item and a totals footer. InitializeComponent sets up the fixed bands: a title, a column header,
 * the totals row and a placeholder detail table. InitReport then replaces the placeholder rows
 * with generated ones and fills the total cells in the same pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ItemSummaryReports {
    public class ItemSummaryReport : RebarAnchorReports.RebarScheduleReport {
        private IContainer components = null;
        private ReportHeaderBand reportHeaderBand;
        private GroupHeaderBand groupHeaderBand;
        private GroupFooterBand groupFooterBand;
        private XRLabel xrTitle;
        private XRTable xrTableHeader;
        private XRTableRow xrTableHeaderRow;
        private XRTableCell xrHeaderDescription;
        private XRTableCell xrHeaderTool;
        private XRTableCell xrHeaderBrand;
        private XRTableCell xrHeaderQuantity;
        /// <summary>
        /// The detail table's design-time row is discarded at runtime, and InitReport rebuilds
        /// every row.
        /// </summary>
        private XRTable xrTable4;
        private XRTableRow xrDetailRow;
        private XRTableCell xrDetailDescription;
        private XRTableCell xrDetailTool;
        private XRTableCell xrDetailBrand;
        private XRTableCell xrDetailQuantity;
        private XRTable xrTableTotals;
        private XRTableRow xrTotalsRow;
        /// <summary>
        /// The total cells get their text only from InitReport.
        /// </summary>
        private XRTableCell xrTotalNumberOfTools;
        private XRTableRow xrSeparatorRow;
        private XRTableCell xrSeparatorCell;
        private XRTableCell xrTotalsCaption;
        private XRTableCell xrTotalNumberOfDifferentTools;
        private XRTableCell xrTotalDifferentBrands;
        private XRTableCell xrTotalTotalQuantity;

        public ItemSummaryReport() {
            InitializeComponent();
        }

        protected override void InitReport() {
            int totalQuantity = 0;
            var tools = new List<string>();
            var brands = new List<string>();

            // The item count is read from a separate call before the loop, so it becomes the first
            // total.
            int totalItems = GetRebarFamilies().Count;

            // Clearing the rows first drops the placeholder row, so only generated rows print.
            xrTable4.Rows.Clear();

            int index = 1;
            foreach (Groups.ItemRecord item in GetRebarFamilies()) {
                string name = item.GetLabel();
                tools.Add(name);

                // A missing amount becomes an empty string, and other amounts get two decimals.
                // For example, 2 gives "2.00".
                string brand = item.GetAmount() == null ? string.Empty : item.GetAmount().Value.ToString("0.00");
                brands.Add(brand);

                int quantity = item.CountTags();
                totalQuantity += quantity;

                XRTableRow tr = new XRTableRow();
                // The cell widths 920+250+250+230 add up to 1650, the table's width. The row
                // number starts at 1.
                tr.Cells.Add(new XRTableCell() { Text = String.Format("{0}   {1}", index, item.GetName()), WidthF = 920, TextAlignment = TextAlignment.MiddleLeft, BorderWidth = .2f, Borders = DevExpress.XtraPrinting.BorderSide.All });
                tr.Cells.Add(new XRTableCell() { Text = name, WidthF = 250, TextAlignment = TextAlignment.MiddleLeft, BorderWidth = .2f, Borders = DevExpress.XtraPrinting.BorderSide.All });
                tr.Cells.Add(new XRTableCell() { Text = brand, WidthF = 250, TextAlignment = TextAlignment.MiddleLeft, BorderWidth = .2f, Borders = DevExpress.XtraPrinting.BorderSide.All });
                tr.Cells.Add(new XRTableCell() { Text = quantity.ToString(), WidthF = 230, TextAlignment = TextAlignment.MiddleRight, BorderWidth = .2f, Borders = DevExpress.XtraPrinting.BorderSide.All });

                xrTable4.Rows.Add(tr);

                ++index;
            }

            // An empty amount counts as one distinct value. For example, amounts 2, 2 and null
            // give a count of 2.
            int diffTools = tools.Select(x => x).Distinct().Count();
            int diffBrands = brands.Select(x => x).Distinct().Count();

            xrTotalNumberOfTools.Text = totalItems.ToString();
            xrTotalNumberOfDifferentTools.Text = diffTools.ToString();
            xrTotalDifferentBrands.Text = diffBrands.ToString();
            xrTotalTotalQuantity.Text = totalQuantity.ToString();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every element uses Dpi 254, so sizes are in tenths of a millimetre. A width of 1650 is
        /// 165 mm.
        /// </summary>
        private void InitializeComponent() {
            this.reportHeaderBand = new ReportHeaderBand();
            this.xrTitle = new XRLabel();
            this.groupHeaderBand = new GroupHeaderBand();
            this.xrTableHeader = new XRTable();
            this.xrTableHeaderRow = new XRTableRow();
            this.xrHeaderDescription = new XRTableCell();
            this.xrHeaderTool = new XRTableCell();
            this.xrHeaderBrand = new XRTableCell();
            this.xrHeaderQuantity = new XRTableCell();
            this.groupFooterBand = new GroupFooterBand();
            this.xrTableTotals = new XRTable();
            this.xrTotalsRow = new XRTableRow();
            this.xrTotalsCaption = new XRTableCell();
            this.xrTotalNumberOfTools = new XRTableCell();
            this.xrTotalNumberOfDifferentTools = new XRTableCell();
            this.xrTotalDifferentBrands = new XRTableCell();
            this.xrTotalTotalQuantity = new XRTableCell();
            this.xrSeparatorRow = new XRTableRow();
            this.xrSeparatorCell = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrDetailRow = new XRTableRow();
            this.xrDetailDescription = new XRTableCell();
            this.xrDetailTool = new XRTableCell();
            this.xrDetailBrand = new XRTableCell();
            this.xrDetailQuantity = new XRTableCell();
            ((ISupportInitialize)(this.xrTableHeader)).BeginInit();
            ((ISupportInitialize)(this.xrTableTotals)).BeginInit();
            ((ISupportInitialize)(this.xrTable4)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new XRControl[] { this.xrTable4 });
            this.detailBand.HeightF = 50F;
            this.detailBand.HierarchyPrintOptions.Indent = 50.8F;
            // 
            // reportHeaderBand
            // 
            this.reportHeaderBand.Controls.AddRange(new XRControl[] { this.xrTitle });
            this.reportHeaderBand.Dpi = 254F;
            this.reportHeaderBand.HeightF = 70F;
            this.reportHeaderBand.Name = Resources2.StringTable.DecodeString(409208);
            // 
            // xrTitle
            // 
            this.xrTitle.Dpi = 254F;
            this.xrTitle.Font = new Font(Resources2.StringTable.DecodeString(409236), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTitle.Multiline = true;
            this.xrTitle.Name = Resources2.StringTable.DecodeString(409250);
            this.xrTitle.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTitle.SizeF = new SizeF(1650F, 50F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = Resources2.StringTable.DecodeString(409286);
            this.xrTitle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // groupHeaderBand
            // 
            this.groupHeaderBand.Controls.AddRange(new XRControl[] { this.xrTableHeader });
            this.groupHeaderBand.Dpi = 254F;
            this.groupHeaderBand.HeightF = 50F;
            this.groupHeaderBand.Name = Resources2.StringTable.DecodeString(409340);
            // 
            // xrTableHeader
            // 
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableHeader.BorderWidth = 0.2F;
            this.xrTableHeader.Dpi = 254F;
            this.xrTableHeader.KeepTogether = true;
            this.xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableHeader.Name = Resources2.StringTable.DecodeString(409366);
            this.xrTableHeader.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableHeader.Rows.AddRange(new XRTableRow[] { this.xrTableHeaderRow });
            this.xrTableHeader.SizeF = new SizeF(1650F, 50F);
            this.xrTableHeader.StylePriority.UseBorders = false;
            this.xrTableHeader.StylePriority.UseBorderWidth = false;
            // 
            // xrTableHeaderRow
            // 
            this.xrTableHeaderRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableHeaderRow.Cells.AddRange(new XRTableCell[] { this.xrHeaderDescription, this.xrHeaderTool, this.xrHeaderBrand, this.xrHeaderQuantity });
            this.xrTableHeaderRow.Dpi = 254F;
            this.xrTableHeaderRow.Name = Resources2.StringTable.DecodeString(409406);
            this.xrTableHeaderRow.StylePriority.UseBorders = false;
            this.xrTableHeaderRow.Weight = 0.2493438540272588D;
            // 
            // xrHeaderDescription
            // 
            this.xrHeaderDescription.AllowMarkupText = true;
            this.xrHeaderDescription.BackColor = Color.White;
            this.xrHeaderDescription.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderDescription.BorderWidth = 0.2F;
            this.xrHeaderDescription.Dpi = 254F;
            this.xrHeaderDescription.Font = new Font(Resources2.StringTable.DecodeString(409452), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderDescription.ForeColor = Color.DimGray;
            this.xrHeaderDescription.Multiline = true;
            this.xrHeaderDescription.Name = Resources2.StringTable.DecodeString(409466);
            this.xrHeaderDescription.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.xrHeaderDescription.StylePriority.UseBackColor = false;
            this.xrHeaderDescription.StylePriority.UseBorders = false;
            this.xrHeaderDescription.StylePriority.UseBorderWidth = false;
            this.xrHeaderDescription.StylePriority.UseFont = false;
            this.xrHeaderDescription.StylePriority.UseForeColor = false;
            this.xrHeaderDescription.StylePriority.UsePadding = false;
            this.xrHeaderDescription.StylePriority.UseTextAlignment = false;
            this.xrHeaderDescription.Text = Resources2.StringTable.DecodeString(409516);
            this.xrHeaderDescription.TextAlignment = TextAlignment.TopLeft;
            this.xrHeaderDescription.Weight = 3.385281010458671D;
            // 
            // xrHeaderTool
            // 
            this.xrHeaderTool.AllowMarkupText = true;
            this.xrHeaderTool.BackColor = Color.White;
            this.xrHeaderTool.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderTool.BorderWidth = 0.2F;
            this.xrHeaderTool.Dpi = 254F;
            this.xrHeaderTool.Font = new Font(Resources2.StringTable.DecodeString(409546), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderTool.ForeColor = Color.DimGray;
            this.xrHeaderTool.Multiline = true;
            this.xrHeaderTool.Name = Resources2.StringTable.DecodeString(409560);
            this.xrHeaderTool.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.xrHeaderTool.StylePriority.UseBackColor = false;
            this.xrHeaderTool.StylePriority.UseBorders = false;
            this.xrHeaderTool.StylePriority.UseBorderWidth = false;
            this.xrHeaderTool.StylePriority.UseFont = false;
            this.xrHeaderTool.StylePriority.UseForeColor = false;
            this.xrHeaderTool.StylePriority.UsePadding = false;
            this.xrHeaderTool.StylePriority.UseTextAlignment = false;
            this.xrHeaderTool.Text = Resources2.StringTable.DecodeString(409592);
            this.xrHeaderTool.TextAlignment = TextAlignment.TopLeft;
            this.xrHeaderTool.Weight = 0.9199131541085173D;
            // 
            // xrHeaderBrand
            // 
            this.xrHeaderBrand.BackColor = Color.White;
            this.xrHeaderBrand.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderBrand.BorderWidth = 0.2F;
            this.xrHeaderBrand.Dpi = 254F;
            this.xrHeaderBrand.Font = new Font(Resources2.StringTable.DecodeString(409602), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderBrand.ForeColor = Color.DimGray;
            this.xrHeaderBrand.Multiline = true;
            this.xrHeaderBrand.Name = Resources2.StringTable.DecodeString(409616);
            this.xrHeaderBrand.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.xrHeaderBrand.StylePriority.UseBackColor = false;
            this.xrHeaderBrand.StylePriority.UseBorders = false;
            this.xrHeaderBrand.StylePriority.UseBorderWidth = false;
            this.xrHeaderBrand.StylePriority.UseFont = false;
            this.xrHeaderBrand.StylePriority.UseForeColor = false;
            this.xrHeaderBrand.StylePriority.UsePadding = false;
            this.xrHeaderBrand.StylePriority.UseTextAlignment = false;
            this.xrHeaderBrand.Text = Resources2.StringTable.DecodeString(409660);
            this.xrHeaderBrand.TextAlignment = TextAlignment.TopLeft;
            this.xrHeaderBrand.Weight = 0.9199138011364985D;
            // 
            // xrHeaderQuantity
            // 
            this.xrHeaderQuantity.AllowMarkupText = true;
            this.xrHeaderQuantity.BackColor = Color.White;
            this.xrHeaderQuantity.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrHeaderQuantity.BorderWidth = 0.2F;
            this.xrHeaderQuantity.Dpi = 254F;
            this.xrHeaderQuantity.Font = new Font(Resources2.StringTable.DecodeString(409684), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderQuantity.ForeColor = Color.DimGray;
            this.xrHeaderQuantity.Multiline = true;
            this.xrHeaderQuantity.Name = Resources2.StringTable.DecodeString(409698);
            this.xrHeaderQuantity.Padding = new PaddingInfo(10, 5, 7, 0, 254F);
            this.xrHeaderQuantity.StylePriority.UseBackColor = false;
            this.xrHeaderQuantity.StylePriority.UseBorders = false;
            this.xrHeaderQuantity.StylePriority.UseBorderWidth = false;
            this.xrHeaderQuantity.StylePriority.UseFont = false;
            this.xrHeaderQuantity.StylePriority.UseForeColor = false;
            this.xrHeaderQuantity.StylePriority.UsePadding = false;
            this.xrHeaderQuantity.StylePriority.UseTextAlignment = false;
            this.xrHeaderQuantity.Text = Resources2.StringTable.DecodeString(409742);
            this.xrHeaderQuantity.TextAlignment = TextAlignment.TopLeft;
            this.xrHeaderQuantity.Weight = 0.8463202688425282D;
            // 
            // groupFooterBand
            // 
            this.groupFooterBand.Controls.AddRange(new XRControl[] { this.xrTableTotals });
            this.groupFooterBand.Dpi = 254F;
            this.groupFooterBand.HeightF = 60F;
            this.groupFooterBand.Name = Resources2.StringTable.DecodeString(409776);
            // 
            // xrTableTotals
            // 
            this.xrTableTotals.Dpi = 254F;
            this.xrTableTotals.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotals.Name = Resources2.StringTable.DecodeString(409802);
            this.xrTableTotals.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.xrTableTotals.Rows.AddRange(new XRTableRow[] { this.xrTotalsRow, this.xrSeparatorRow });
            this.xrTableTotals.SizeF = new SizeF(1650F, 60F);
            this.xrTableTotals.StylePriority.UsePadding = false;
            // 
            // xrTotalsRow
            // 
            this.xrTotalsRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTotalsRow.BorderWidth = 0.2F;
            this.xrTotalsRow.Cells.AddRange(new XRTableCell[] { this.xrTotalsCaption, this.xrTotalNumberOfTools, this.xrTotalNumberOfDifferentTools, this.xrTotalDifferentBrands, this.xrTotalTotalQuantity });
            this.xrTotalsRow.Dpi = 254F;
            this.xrTotalsRow.Name = Resources2.StringTable.DecodeString(409840);
            this.xrTotalsRow.StylePriority.UseBorders = false;
            this.xrTotalsRow.StylePriority.UseBorderWidth = false;
            this.xrTotalsRow.Weight = 0.7874015748031497D;
            // 
            // xrTotalsCaption
            // 
            this.xrTotalsCaption.BackColor = Color.FromArgb(230, 230, 230);
            this.xrTotalsCaption.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalsCaption.BorderWidth = 0.2F;
            this.xrTotalsCaption.Dpi = 254F;
            this.xrTotalsCaption.Font = new Font(Resources2.StringTable.DecodeString(409884), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalsCaption.ForeColor = Color.DimGray;
            this.xrTotalsCaption.Multiline = true;
            this.xrTotalsCaption.Name = Resources2.StringTable.DecodeString(409898);
            this.xrTotalsCaption.StylePriority.UseBackColor = false;
            this.xrTotalsCaption.StylePriority.UseBorders = false;
            this.xrTotalsCaption.StylePriority.UseBorderWidth = false;
            this.xrTotalsCaption.StylePriority.UseFont = false;
            this.xrTotalsCaption.StylePriority.UseForeColor = false;
            this.xrTotalsCaption.StylePriority.UsePadding = false;
            this.xrTotalsCaption.StylePriority.UseTextAlignment = false;
            this.xrTotalsCaption.Text = Resources2.StringTable.DecodeString(409934);
            this.xrTotalsCaption.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTotalsCaption.Weight = 5.939881361406933D;
            // 
            // xrTotalNumberOfTools
            // 
            this.xrTotalNumberOfTools.BackColor = Color.FromArgb(230, 230, 230);
            this.xrTotalNumberOfTools.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalNumberOfTools.BorderWidth = 0.2F;
            this.xrTotalNumberOfTools.Dpi = 254F;
            this.xrTotalNumberOfTools.Font = new Font(Resources2.StringTable.DecodeString(409980), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalNumberOfTools.Multiline = true;
            this.xrTotalNumberOfTools.Name = Resources2.StringTable.DecodeString(409994);
            this.xrTotalNumberOfTools.StylePriority.UseBackColor = false;
            this.xrTotalNumberOfTools.StylePriority.UseBorders = false;
            this.xrTotalNumberOfTools.StylePriority.UseBorderWidth = false;
            this.xrTotalNumberOfTools.StylePriority.UseFont = false;
            this.xrTotalNumberOfTools.StylePriority.UsePadding = false;
            this.xrTotalNumberOfTools.StylePriority.UseTextAlignment = false;
            this.xrTotalNumberOfTools.Text = Resources2.StringTable.DecodeString(410040);
            this.xrTotalNumberOfTools.TextAlignment = TextAlignment.MiddleRight;
            this.xrTotalNumberOfTools.Weight = 4.989499657825335D;
            // 
            // xrTotalNumberOfDifferentTools
            // 
            this.xrTotalNumberOfDifferentTools.BackColor = Color.FromArgb(230, 230, 230);
            this.xrTotalNumberOfDifferentTools.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTotalNumberOfDifferentTools.BorderWidth = 0.2F;
            this.xrTotalNumberOfDifferentTools.Dpi = 254F;
            this.xrTotalNumberOfDifferentTools.Font = new Font(Resources2.StringTable.DecodeString(410048), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalNumberOfDifferentTools.Multiline = true;
            this.xrTotalNumberOfDifferentTools.Name = Resources2.StringTable.DecodeString(410062);
            this.xrTotalNumberOfDifferentTools.StylePriority.UseBackColor = false;
            this.xrTotalNumberOfDifferentTools.StylePriority.UseBorders = false;
            this.xrTotalNumberOfDifferentTools.StylePriority.UseBorderWidth = false;
            this.xrTotalNumberOfDifferentTools.StylePriority.UseFont = false;
            this.xrTotalNumberOfDifferentTools.StylePriority.UsePadding = false;
            this.xrTotalNumberOfDifferentTools.StylePriority.UseTextAlignment = false;
            this.xrTotalNumberOfDifferentTools.Text = Resources2.StringTable.DecodeString(410090);
            this.xrTotalNumberOfDifferentTools.TextAlignment = TextAlignment.MiddleRight;
            this.xrTotalNumberOfDifferentTools.Weight = 2.969939815544942D;
            // 
            // xrTotalDifferentBrands
            // 
            this.xrTotalDifferentBrands.BackColor = Color.FromArgb(230, 230, 230);
            this.xrTotalDifferentBrands.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTotalDifferentBrands.BorderWidth = 0.2F;
            this.xrTotalDifferentBrands.Dpi = 254F;
            this.xrTotalDifferentBrands.Font = new Font(Resources2.StringTable.DecodeString(410098), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalDifferentBrands.Multiline = true;
            this.xrTotalDifferentBrands.Name = Resources2.StringTable.DecodeString(410112);
            this.xrTotalDifferentBrands.StylePriority.UseBackColor = false;
            this.xrTotalDifferentBrands.StylePriority.UseBorders = false;
            this.xrTotalDifferentBrands.StylePriority.UseBorderWidth = false;
            this.xrTotalDifferentBrands.StylePriority.UseFont = false;
            this.xrTotalDifferentBrands.StylePriority.UsePadding = false;
            this.xrTotalDifferentBrands.StylePriority.UseTextAlignment = false;
            this.xrTotalDifferentBrands.Text = Resources2.StringTable.DecodeString(410152);
            this.xrTotalDifferentBrands.TextAlignment = TextAlignment.MiddleRight;
            this.xrTotalDifferentBrands.Weight = 2.969942353336048D;
            // 
            // xrTotalTotalQuantity
            // 
            this.xrTotalTotalQuantity.BackColor = Color.FromArgb(230, 230, 230);
            this.xrTotalTotalQuantity.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTotalTotalQuantity.BorderWidth = 0.2F;
            this.xrTotalTotalQuantity.Dpi = 254F;
            this.xrTotalTotalQuantity.Font = new Font(Resources2.StringTable.DecodeString(410160), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTotalTotalQuantity.Multiline = true;
            this.xrTotalTotalQuantity.Name = Resources2.StringTable.DecodeString(410174);
            this.xrTotalTotalQuantity.StylePriority.UseBackColor = false;
            this.xrTotalTotalQuantity.StylePriority.UseBorders = false;
            this.xrTotalTotalQuantity.StylePriority.UseBorderWidth = false;
            this.xrTotalTotalQuantity.StylePriority.UseFont = false;
            this.xrTotalTotalQuantity.StylePriority.UsePadding = false;
            this.xrTotalTotalQuantity.StylePriority.UseTextAlignment = false;
            this.xrTotalTotalQuantity.Text = Resources2.StringTable.DecodeString(410214);
            this.xrTotalTotalQuantity.TextAlignment = TextAlignment.MiddleRight;
            this.xrTotalTotalQuantity.Weight = 2.7323452863916913D;
            // 
            // xrSeparatorRow
            // 
            this.xrSeparatorRow.BackColor = Color.White;
            this.xrSeparatorRow.Cells.AddRange(new XRTableCell[] { this.xrSeparatorCell });
            this.xrSeparatorRow.Dpi = 254F;
            this.xrSeparatorRow.Name = Resources2.StringTable.DecodeString(410222);
            this.xrSeparatorRow.StylePriority.UseBackColor = false;
            this.xrSeparatorRow.Weight = 0.15748031496062992D;
            // 
            // xrSeparatorCell
            // 
            this.xrSeparatorCell.BackColor = Color.DimGray;
            this.xrSeparatorCell.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrSeparatorCell.BorderWidth = 0.4F;
            this.xrSeparatorCell.Dpi = 254F;
            this.xrSeparatorCell.Font = new Font(Resources2.StringTable.DecodeString(410274), 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrSeparatorCell.Multiline = true;
            this.xrSeparatorCell.Name = Resources2.StringTable.DecodeString(410302);
            this.xrSeparatorCell.StylePriority.UseBackColor = false;
            this.xrSeparatorCell.StylePriority.UseBorders = false;
            this.xrSeparatorCell.StylePriority.UseBorderWidth = false;
            this.xrSeparatorCell.StylePriority.UseFont = false;
            this.xrSeparatorCell.StylePriority.UsePadding = false;
            this.xrSeparatorCell.StylePriority.UseTextAlignment = false;
            this.xrSeparatorCell.TextAlignment = TextAlignment.MiddleLeft;
            this.xrSeparatorCell.Weight = 16.801378052793822D;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable4.BorderWidth = 0.2F;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.Font = new Font(Resources2.StringTable.DecodeString(410338), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = Resources2.StringTable.DecodeString(410352);
            this.xrTable4.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrDetailRow });
            this.xrTable4.SizeF = new SizeF(1650F, 50F);
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseBorderWidth = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            // 
            // xrDetailRow
            // 
            this.xrDetailRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrDetailRow.Cells.AddRange(new XRTableCell[] { this.xrDetailDescription, this.xrDetailTool, this.xrDetailBrand, this.xrDetailQuantity });
            this.xrDetailRow.Dpi = 254F;
            this.xrDetailRow.Name = Resources2.StringTable.DecodeString(410392);
            this.xrDetailRow.StylePriority.UseBorders = false;
            this.xrDetailRow.Weight = 0.7874015748031497D;
            // 
            // xrDetailDescription
            // 
            this.xrDetailDescription.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDetailDescription.BorderWidth = 0.2F;
            this.xrDetailDescription.Dpi = 254F;
            this.xrDetailDescription.Multiline = true;
            this.xrDetailDescription.Name = Resources2.StringTable.DecodeString(410438);
            this.xrDetailDescription.StylePriority.UseBackColor = false;
            this.xrDetailDescription.StylePriority.UseBorders = false;
            this.xrDetailDescription.StylePriority.UseBorderWidth = false;
            this.xrDetailDescription.StylePriority.UseFont = false;
            this.xrDetailDescription.StylePriority.UsePadding = false;
            this.xrDetailDescription.StylePriority.UseTextAlignment = false;
            this.xrDetailDescription.Text = Resources2.StringTable.DecodeString(410474);
            this.xrDetailDescription.TextAlignment = TextAlignment.MiddleLeft;
            this.xrDetailDescription.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrDetailDescription.Weight = 3.1319989265833557D;
            this.xrDetailDescription.WordWrap = false;
            // 
            // xrDetailTool
            // 
            this.xrDetailTool.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDetailTool.BorderWidth = 0.2F;
            this.xrDetailTool.Dpi = 254F;
            this.xrDetailTool.Multiline = true;
            this.xrDetailTool.Name = Resources2.StringTable.DecodeString(410520);
            this.xrDetailTool.StylePriority.UseBackColor = false;
            this.xrDetailTool.StylePriority.UseBorders = false;
            this.xrDetailTool.StylePriority.UseBorderWidth = false;
            this.xrDetailTool.StylePriority.UseFont = false;
            this.xrDetailTool.StylePriority.UsePadding = false;
            this.xrDetailTool.StylePriority.UseTextAlignment = false;
            this.xrDetailTool.Text = Resources2.StringTable.DecodeString(410538);
            this.xrDetailTool.TextAlignment = TextAlignment.MiddleLeft;
            this.xrDetailTool.Weight = 0.8510866842028475D;
            // 
            // xrDetailBrand
            // 
            this.xrDetailBrand.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDetailBrand.BorderWidth = 0.2F;
            this.xrDetailBrand.Dpi = 254F;
            this.xrDetailBrand.Multiline = true;
            this.xrDetailBrand.Name = Resources2.StringTable.DecodeString(410564);
            this.xrDetailBrand.Padding = new PaddingInfo(10, 10, 0, 0, 254F);
            this.xrDetailBrand.StylePriority.UseBackColor = false;
            this.xrDetailBrand.StylePriority.UseBorders = false;
            this.xrDetailBrand.StylePriority.UseBorderWidth = false;
            this.xrDetailBrand.StylePriority.UseFont = false;
            this.xrDetailBrand.StylePriority.UsePadding = false;
            this.xrDetailBrand.StylePriority.UseTextAlignment = false;
            this.xrDetailBrand.Text = Resources2.StringTable.DecodeString(410594);
            this.xrDetailBrand.TextAlignment = TextAlignment.MiddleRight;
            this.xrDetailBrand.Weight = 0.851086694097363D;
            // 
            // xrDetailQuantity
            // 
            this.xrDetailQuantity.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrDetailQuantity.BorderWidth = 0.2F;
            this.xrDetailQuantity.Dpi = 254F;
            this.xrDetailQuantity.Multiline = true;
            this.xrDetailQuantity.Name = Resources2.StringTable.DecodeString(410622);
            this.xrDetailQuantity.Padding = new PaddingInfo(10, 10, 0, 0, 254F);
            this.xrDetailQuantity.StylePriority.UseBackColor = false;
            this.xrDetailQuantity.StylePriority.UseBorders = false;
            this.xrDetailQuantity.StylePriority.UseBorderWidth = false;
            this.xrDetailQuantity.StylePriority.UseFont = false;
            this.xrDetailQuantity.StylePriority.UsePadding = false;
            this.xrDetailQuantity.StylePriority.UseTextAlignment = false;
            this.xrDetailQuantity.Text = Resources2.StringTable.DecodeString(410652);
            this.xrDetailQuantity.TextAlignment = TextAlignment.MiddleRight;
            this.xrDetailQuantity.Weight = 0.7829998006936899D;
            // 
            // ItemSummaryReport
            // 
            this.Bands.AddRange(new Band[] { this.detailBand, this.reportHeaderBand, this.groupHeaderBand, this.groupFooterBand });
            this.Version = Resources2.StringTable.DecodeString(410664);
            this.Controls.SetChildIndex(this.groupFooterBand, 0);
            this.Controls.SetChildIndex(this.groupHeaderBand, 0);
            this.Controls.SetChildIndex(this.reportHeaderBand, 0);
            this.Controls.SetChildIndex(this.detailBand, 0);
            ((ISupportInitialize)(this.xrTableHeader)).EndInit();
            ((ISupportInitialize)(this.xrTableTotals)).EndInit();
            ((ISupportInitialize)(this.xrTable4)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
