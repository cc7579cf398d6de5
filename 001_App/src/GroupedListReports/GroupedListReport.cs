/*
 * Builds a grouped, banded print report over the anchor table: a title header, a summary header, a
 * family group header, one detail row per record, a group footer and a report footer.
 * InitializeComponent creates and lays out every band and cell and attaches the BeforePrint
 * handlers. InitReport then sets the data source, the group field, the cell bindings and the
 * computed texts. While printing, the handlers set colours, alignment and visibility from the
 * current row. The detail-row handler keeps shading state in two fields for the whole run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RebarAnchorReports;

namespace GroupedListReports
{
    /// <summary>
    /// Grouped report of the anchor table: a family header per group, one detail row per record,
    /// and group and report footers. Band contents and bindings are set up in InitReport.
    /// </summary>
    public class GroupedListReport : RebarScheduleReport
    {
        /// <summary>
        /// Column-11 id of the previous detail row, compared in DetailRow_BeforePrint to detect
        /// where a new run of equal ids starts.
        /// </summary>
        private string lastGroupId;
        /// <summary>
        /// Index into headerLabels for the current detail shading, toggled between 0 and 1 by
        /// DetailRow_BeforePrint.
        /// </summary>
        private int backColorFlag;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// These bands are added to Bands in InitializeComponent together with detailBand, which is
        /// not declared in this class and so comes from the base class.
        /// </summary>
        private ReportHeaderBand reportHeader;
        private GroupHeaderBand summaryHeader;
        private GroupHeaderBand familyHeader;
        private GroupFooterBand groupFooter;
        private ReportFooterBand reportFooter;

        /// <summary>
        /// Static title in the report header, whose text is set once in InitializeComponent.
        /// </summary>
        private XRLabel titleLabel;

        public GroupedListReport()
        {
            // Together with backColorFlag these hold the shading state across detail rows for one
            // report run. They are set only here, not before each print.
            lastGroupId = string.Empty;
            backColorFlag = 1;

            // Every band and cell field is assigned only inside InitializeComponent, so
            // InitReport's bindings and text assignments depend on it having run first.
            InitializeComponent();
        }

        #region Component Initialization

        /// <summary>
        /// Wires the report to its data. It sets the source, a fixed summary text, the grouping
        /// field, the family and detail cell bindings and the footer totals, calling GetAnchorTable
        /// once per binding.
        /// </summary>
        protected override void InitReport()
        {
            // The data source is set before the bindings below, which each bind against the table
            // returned by GetAnchorTable.
            DataSource = GetAnchorTable();

            // Replaces the designer text of summaryCell4 that InitializeComponent assigned.
            summaryCell4.Text = Resources2.StringTable.DecodeString(388482);

            // With XRColumnSortOrder.None the rows keep the source order. A group therefore breaks
            // wherever consecutive rows differ in this field.
            familyHeader.GroupFields.Add(new GroupField(Resources2.StringTable.DecodeString(388524), XRColumnSortOrder.None));

            // The family-header cells are bound here. Because they sit in the group header, they
            // are evaluated once for each group rather than once per record.
            familyRow1Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388552), GetAnchorTable(), Resources2.StringTable.DecodeString(388564));
            familyRow1Cell3.DataBindings.Add(Resources2.StringTable.DecodeString(388592), GetAnchorTable(), Resources2.StringTable.DecodeString(388604));
            familyRow2Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388632), GetAnchorTable(), Resources2.StringTable.DecodeString(388644));
            familyRow2Cell4.DataBindings.Add(Resources2.StringTable.DecodeString(388666), GetAnchorTable(), Resources2.StringTable.DecodeString(388678));
            familyRow3Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388700), GetAnchorTable(), Resources2.StringTable.DecodeString(388726));
            // Each binding targets the property named by its first argument, so one cell can carry
            // more than one binding.
            familyRow3Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388742), GetAnchorTable(), Resources2.StringTable.DecodeString(388754));
            familyRow4Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388770), GetAnchorTable(), Resources2.StringTable.DecodeString(388782));
            familyRow4Cell4.DataBindings.Add(Resources2.StringTable.DecodeString(388818), GetAnchorTable(), Resources2.StringTable.DecodeString(388830));
            familyRow4Cell6.DataBindings.Add(Resources2.StringTable.DecodeString(388854), GetAnchorTable(), Resources2.StringTable.DecodeString(388866));
            familyRow5Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388886), GetAnchorTable(), Resources2.StringTable.DecodeString(388898));
            familyRow5Cell4.DataBindings.Add(Resources2.StringTable.DecodeString(388920), GetAnchorTable(), Resources2.StringTable.DecodeString(388932));
            familyRow6Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(388952), GetAnchorTable(), Resources2.StringTable.DecodeString(388964));

            // The detail cells are bound here and are evaluated once for every record in the
            // table.
            detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(388994), GetAnchorTable(), Resources2.StringTable.DecodeString(389006));
            // As on familyRow3Cell2, this cell has two bindings, one per property named in the
            // first argument.
            detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(389026), GetAnchorTable(), Resources2.StringTable.DecodeString(389036));
            detailCell2.DataBindings.Add(Resources2.StringTable.DecodeString(389062), GetAnchorTable(), Resources2.StringTable.DecodeString(389074));
            detailCell3.DataBindings.Add(Resources2.StringTable.DecodeString(389088), GetAnchorTable(), Resources2.StringTable.DecodeString(389100));
            detailCell4.DataBindings.Add(Resources2.StringTable.DecodeString(389124), GetAnchorTable(), Resources2.StringTable.DecodeString(389136));
            detailCell5.DataBindings.Add(Resources2.StringTable.DecodeString(389146), GetAnchorTable(), Resources2.StringTable.DecodeString(389158));

            // The fourth argument is the format string applied to the bound value.
            groupFooterRow1Cell2.DataBindings.Add(Resources2.StringTable.DecodeString(389176), GetAnchorTable(), Resources2.StringTable.DecodeString(389188), Resources2.StringTable.DecodeString(389236));

            // The counts are formatted once when the report is initialised, not per page or per
            // group.
            reportFooterCell2.Text = string.Format(Resources2.StringTable.DecodeString(389278), GetAnchorCount(), GetAnchorFamilies().Count);
        }

        /// <summary>
        /// Attached to familyRow3Cell2, the one cell that has two bindings in the family header.
        /// </summary>
        private void LinkCell_BeforePrint(object sender, PrintEventArgs e)
        {
            // A direct cast throws if the sender is some other control type. The null check below
            // only covers a null sender.
            XRTableCell cell = (XRTableCell)sender;
            if (cell == null)
            {
                return;
            }

            // The same cell prints once per group, so the colour is set on both branches.
            // Otherwise a blue link colour would carry over to a later group that has no link.
            if (!string.IsNullOrWhiteSpace(cell.NavigateUrl))
            {
                cell.ForeColor = Color.MediumBlue;
                return;
            }

            cell.ForeColor = Color.Black;
        }

        /// <summary>
        /// Attached to familyTable, so it runs each time a family header prints and recolours the
        /// whole table for that group.
        /// </summary>
        private void FamilyTable_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable table = (XRTable)sender;
            if (table == null)
            {
                return;
            }

            // When no current row is available the method returns early, and the table keeps
            // whatever BackColor it had from the previous group.
            DataRowView curRow = (DataRowView)GetCurrentRow();
            if (curRow == null)
            {
                return;
            }

            // Column 18 is read by position and must hold a string that ColorTranslator.FromHtml
            // accepts.
            string color = curRow.Row.ItemArray[18].ToString();
            // ColorTranslator.FromHtml accepts forms such as "#RRGGBB" and known colour names, and
            // throws for text it cannot parse.
            table.BackColor = ColorTranslator.FromHtml(color);
        }

        /// <summary>
        /// Attached to detailRow, so it runs once for each record before that row prints.
        /// </summary>
        private void DetailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            if (row == null)
            {
                return;
            }

            DataRowView curRow = (DataRowView)GetCurrentRow();
            if (curRow == null)
            {
                return;
            }

            // Column 11 is read by position, so reordering the table's columns changes which value
            // drives the alternation.
            string id = curRow.Row.ItemArray[11].ToString();
            if (!id.Equals(lastGroupId))
            {
                lastGroupId = id;
                // The flag flips only when the column-11 id changes, so the shading alternates per
                // run of equal ids, not per row. Starting at 1 gives index 0 to the first run. For
                // example, ids A, A, B, C shade as 0, 0, 1, 0.
                backColorFlag = 1 - backColorFlag;
            }

            // backColorFlag only ever holds 0 or 1, so headerLabels is read only at those two
            // indexes.
            row.BackColor = ColorTranslator.FromHtml(headerLabels[backColorFlag]);
        }

        /// <summary>
        /// Attached to detailCell4, whose designer alignment is MiddleRight.
        /// </summary>
        private void NumberCell_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            if (cell == null)
            {
                return;
            }

            int number;
            // Text that does not parse as a whole int is switched to left alignment. Integers keep
            // the right alignment set in the designer.
            if (!int.TryParse(cell.Text, out number))
            {
                // For example, "12" and " 7 " parse and stay right-aligned, while "12.5", "-" or
                // text with letters fail TryParse and print left-aligned.
                cell.TextAlignment = TextAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// Attached to familyRow6, so it is evaluated each time a family header prints, and
        /// visibility is decided per group.
        /// </summary>
        private void NotesRow_BeforePrint(object sender, PrintEventArgs e)
        {
            string notes = GetCurrentColumnValue(Resources2.StringTable.DecodeString(389366)).ToString();
            // The notes row is shown only when the notes column holds non-whitespace text, so
            // empty notes take no space in the family header.
            familyRow6.Visible = !string.IsNullOrWhiteSpace(notes);
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bands and cells are released
            // through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bands, tables, rows and cells, sets their layout and attaches the four
        /// BeforePrint handlers. Dpi 254 puts sizes in tenths of a millimetre, so the 1650 width is
        /// 165 mm. Cell Weight values are relative widths within their row. The BeginInit/EndInit
        /// pairs bracket the property changes. The SetChildIndex calls reorder the bands in
        /// Controls, and detailBand ends at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GroupedListReport));
            this.reportHeader = new ReportHeaderBand();
            this.titleLabel = new XRLabel();
            this.summaryHeader = new GroupHeaderBand();
            this.summaryTable = new XRTable();
            this.summaryRow = new XRTableRow();
            this.summaryCell1 = new XRTableCell();
            this.summaryCell2 = new XRTableCell();
            this.summaryCell3 = new XRTableCell();
            this.summaryCell4 = new XRTableCell();
            this.summaryCell5 = new XRTableCell();
            this.familyHeader = new GroupHeaderBand();
            this.familyTable = new XRTable();
            this.familyRow1 = new XRTableRow();
            this.familyRow1Cell1 = new XRTableCell();
            this.familyRow1Cell2 = new XRTableCell();
            this.familyRow1Cell3 = new XRTableCell();
            this.familyRow2 = new XRTableRow();
            this.familyRow2Cell1 = new XRTableCell();
            this.familyRow2Cell2 = new XRTableCell();
            this.familyRow2Cell3 = new XRTableCell();
            this.familyRow2Cell4 = new XRTableCell();
            this.familyRow3 = new XRTableRow();
            this.familyRow3Cell1 = new XRTableCell();
            this.familyRow3Cell2 = new XRTableCell();
            this.familyRow4 = new XRTableRow();
            this.familyRow4Cell1 = new XRTableCell();
            this.familyRow4Cell2 = new XRTableCell();
            this.familyRow4Cell3 = new XRTableCell();
            this.familyRow4Cell4 = new XRTableCell();
            this.familyRow4Cell6 = new XRTableCell();
            this.familyRow5 = new XRTableRow();
            this.familyRow5Cell1 = new XRTableCell();
            this.familyRow5Cell2 = new XRTableCell();
            this.familyRow5Cell3 = new XRTableCell();
            this.familyRow5Cell4 = new XRTableCell();
            this.familyRow6 = new XRTableRow();
            this.familyRow6Cell1 = new XRTableCell();
            this.familyRow6Cell2 = new XRTableCell();
            this.groupFooter = new GroupFooterBand();
            this.groupFooterTable = new XRTable();
            this.groupFooterRow1 = new XRTableRow();
            this.groupFooterRow1Cell1 = new XRTableCell();
            this.groupFooterRow1Cell2 = new XRTableCell();
            this.groupFooterRow2 = new XRTableRow();
            this.groupFooterRow2Cell1 = new XRTableCell();
            this.groupFooterRow2Cell2 = new XRTableCell();
            this.groupFooterRow3 = new XRTableRow();
            this.groupFooterRow3Cell1 = new XRTableCell();
            this.reportFooter = new ReportFooterBand();
            this.reportFooterTable = new XRTable();
            this.reportFooterRow = new XRTableRow();
            this.reportFooterCell1 = new XRTableCell();
            this.reportFooterCell2 = new XRTableCell();
            this.detailTable = new XRTable();
            this.detailRow = new XRTableRow();
            this.detailCell1 = new XRTableCell();
            this.detailCell2 = new XRTableCell();
            this.detailCell3 = new XRTableCell();
            this.detailCell4 = new XRTableCell();
            this.detailCell5 = new XRTableCell();
            this.familyRow4Cell5 = new XRTableCell();
            ((ISupportInitialize)(this.summaryTable)).BeginInit();
            ((ISupportInitialize)(this.familyTable)).BeginInit();
            ((ISupportInitialize)(this.groupFooterTable)).BeginInit();
            ((ISupportInitialize)(this.reportFooterTable)).BeginInit();
            ((ISupportInitialize)(this.detailTable)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new XRControl[] { this.detailTable });
            this.detailBand.HeightF = 50F;
            this.detailBand.HierarchyPrintOptions.Indent = 50.8F;
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new XRControl[] { this.titleLabel });
            this.reportHeader.Dpi = 254F;
            this.reportHeader.HeightF = 70F;
            this.reportHeader.Name = Resources2.StringTable.DecodeString(389396);
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new Font(Resources2.StringTable.DecodeString(389424), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.titleLabel.Multiline = true;
            this.titleLabel.Name = Resources2.StringTable.DecodeString(389438);
            this.titleLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new SizeF(1650F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = Resources2.StringTable.DecodeString(389474);
            this.titleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // summaryHeader
            // 
            this.summaryHeader.Controls.AddRange(new XRControl[] { this.summaryTable });
            this.summaryHeader.Dpi = 254F;
            this.summaryHeader.HeightF = 50F;
            this.summaryHeader.Name = Resources2.StringTable.DecodeString(389632);
            // 
            // summaryTable
            // 
            this.summaryTable.Borders = BorderSide.None;
            this.summaryTable.BorderWidth = 0.2F;
            this.summaryTable.Dpi = 254F;
            this.summaryTable.KeepTogether = true;
            this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.summaryTable.Name = Resources2.StringTable.DecodeString(389672);
            this.summaryTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.summaryTable.Rows.AddRange(new XRTableRow[] {
            this.summaryRow});
            this.summaryTable.SizeF = new SizeF(1650F, 50F);
            this.summaryTable.StylePriority.UseBorders = false;
            this.summaryTable.StylePriority.UseBorderWidth = false;
            // 
            // summaryRow
            // 
            this.summaryRow.Borders = BorderSide.None;
            this.summaryRow.Cells.AddRange(new XRTableCell[] {
            this.summaryCell1,
            this.summaryCell2,
            this.summaryCell3,
            this.summaryCell4,
            this.summaryCell5});
            this.summaryRow.Dpi = 254F;
            this.summaryRow.Name = Resources2.StringTable.DecodeString(389712);
            this.summaryRow.StylePriority.UseBorders = false;
            this.summaryRow.Weight = 0.2493438540272588D;
            // 
            // summaryCell1
            // 
            this.summaryCell1.AllowMarkupText = true;
            this.summaryCell1.BackColor = Color.White;
            this.summaryCell1.Borders = BorderSide.All;
            this.summaryCell1.BorderWidth = 0.2F;
            this.summaryCell1.Dpi = 254F;
            this.summaryCell1.Font = new Font(Resources2.StringTable.DecodeString(389758), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.summaryCell1.ForeColor = Color.DimGray;
            this.summaryCell1.Multiline = true;
            this.summaryCell1.Name = Resources2.StringTable.DecodeString(389772);
            this.summaryCell1.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.summaryCell1.StylePriority.UseBackColor = false;
            this.summaryCell1.StylePriority.UseBorders = false;
            this.summaryCell1.StylePriority.UseBorderWidth = false;
            this.summaryCell1.StylePriority.UseFont = false;
            this.summaryCell1.StylePriority.UseForeColor = false;
            this.summaryCell1.StylePriority.UsePadding = false;
            this.summaryCell1.StylePriority.UseTextAlignment = false;
            this.summaryCell1.Text = Resources2.StringTable.DecodeString(389814);
            this.summaryCell1.TextAlignment = TextAlignment.TopLeft;
            this.summaryCell1.Weight = 1.4718614277959674D;
            // 
            // summaryCell2
            // 
            this.summaryCell2.AllowMarkupText = true;
            this.summaryCell2.BackColor = Color.White;
            this.summaryCell2.Borders = BorderSide.All;
            this.summaryCell2.BorderWidth = 0.2F;
            this.summaryCell2.Dpi = 254F;
            this.summaryCell2.Font = new Font(Resources2.StringTable.DecodeString(389834), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.summaryCell2.ForeColor = Color.DimGray;
            this.summaryCell2.Multiline = true;
            this.summaryCell2.Name = Resources2.StringTable.DecodeString(389848);
            this.summaryCell2.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.summaryCell2.StylePriority.UseBackColor = false;
            this.summaryCell2.StylePriority.UseBorders = false;
            this.summaryCell2.StylePriority.UseBorderWidth = false;
            this.summaryCell2.StylePriority.UseFont = false;
            this.summaryCell2.StylePriority.UseForeColor = false;
            this.summaryCell2.StylePriority.UsePadding = false;
            this.summaryCell2.StylePriority.UseTextAlignment = false;
            this.summaryCell2.Text = Resources2.StringTable.DecodeString(389884);
            this.summaryCell2.TextAlignment = TextAlignment.TopLeft;
            this.summaryCell2.Weight = 2.5757574988109475D;
            // 
            // summaryCell3
            // 
            this.summaryCell3.BackColor = Color.White;
            this.summaryCell3.Borders = BorderSide.All;
            this.summaryCell3.BorderWidth = 0.2F;
            this.summaryCell3.Dpi = 254F;
            this.summaryCell3.Font = new Font(Resources2.StringTable.DecodeString(389942), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.summaryCell3.ForeColor = Color.DimGray;
            this.summaryCell3.Multiline = true;
            this.summaryCell3.Name = Resources2.StringTable.DecodeString(389956);
            this.summaryCell3.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.summaryCell3.StylePriority.UseBackColor = false;
            this.summaryCell3.StylePriority.UseBorders = false;
            this.summaryCell3.StylePriority.UseBorderWidth = false;
            this.summaryCell3.StylePriority.UseFont = false;
            this.summaryCell3.StylePriority.UseForeColor = false;
            this.summaryCell3.StylePriority.UsePadding = false;
            this.summaryCell3.StylePriority.UseTextAlignment = false;
            this.summaryCell3.Text = Resources2.StringTable.DecodeString(390002);
            this.summaryCell3.TextAlignment = TextAlignment.TopLeft;
            this.summaryCell3.Weight = 0.6623376086762701D;
            // 
            // summaryCell4
            // 
            this.summaryCell4.AllowMarkupText = true;
            this.summaryCell4.BackColor = Color.White;
            this.summaryCell4.Borders = BorderSide.All;
            this.summaryCell4.BorderWidth = 0.2F;
            this.summaryCell4.Dpi = 254F;
            this.summaryCell4.Font = new Font(Resources2.StringTable.DecodeString(390028), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.summaryCell4.ForeColor = Color.DimGray;
            this.summaryCell4.Multiline = true;
            this.summaryCell4.Name = Resources2.StringTable.DecodeString(390042);
            this.summaryCell4.Padding = new PaddingInfo(10, 5, 7, 0, 254F);
            this.summaryCell4.StylePriority.UseBackColor = false;
            this.summaryCell4.StylePriority.UseBorders = false;
            this.summaryCell4.StylePriority.UseBorderWidth = false;
            this.summaryCell4.StylePriority.UseFont = false;
            this.summaryCell4.StylePriority.UseForeColor = false;
            this.summaryCell4.StylePriority.UsePadding = false;
            this.summaryCell4.StylePriority.UseTextAlignment = false;
            this.summaryCell4.Text = Resources2.StringTable.DecodeString(390074);
            this.summaryCell4.TextAlignment = TextAlignment.TopLeft;
            this.summaryCell4.Weight = 0.9199133940506579D;
            // 
            // summaryCell5
            // 
            this.summaryCell5.AllowMarkupText = true;
            this.summaryCell5.BackColor = Color.White;
            this.summaryCell5.Borders = BorderSide.All;
            this.summaryCell5.BorderWidth = 0.2F;
            this.summaryCell5.Dpi = 254F;
            this.summaryCell5.Font = new Font(Resources2.StringTable.DecodeString(390118), 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.summaryCell5.ForeColor = Color.DimGray;
            this.summaryCell5.Multiline = true;
            this.summaryCell5.Name = Resources2.StringTable.DecodeString(390132);
            this.summaryCell5.Padding = new PaddingInfo(10, 5, 5, 0, 254F);
            this.summaryCell5.StylePriority.UseBackColor = false;
            this.summaryCell5.StylePriority.UseBorders = false;
            this.summaryCell5.StylePriority.UseBorderWidth = false;
            this.summaryCell5.StylePriority.UseFont = false;
            this.summaryCell5.StylePriority.UseForeColor = false;
            this.summaryCell5.StylePriority.UsePadding = false;
            this.summaryCell5.StylePriority.UseTextAlignment = false;
            this.summaryCell5.Text = Resources2.StringTable.DecodeString(390172);
            this.summaryCell5.TextAlignment = TextAlignment.TopLeft;
            this.summaryCell5.Weight = 0.4415583052123719D;
            // 
            // familyHeader
            // 
            this.familyHeader.Controls.AddRange(new XRControl[] { this.familyTable });
            this.familyHeader.Dpi = 254F;
            this.familyHeader.HeightF = 300F;
            this.familyHeader.KeepTogether = true;
            this.familyHeader.Level = 1;
            this.familyHeader.Name = Resources2.StringTable.DecodeString(390190);
            // 
            // familyTable
            // 
            this.familyTable.Borders = BorderSide.None;
            this.familyTable.BorderWidth = 0.2F;
            this.familyTable.Dpi = 254F;
            this.familyTable.KeepTogether = true;
            this.familyTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.familyTable.Name = Resources2.StringTable.DecodeString(390228);
            this.familyTable.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.familyTable.Rows.AddRange(new XRTableRow[] {
            this.familyRow1,
            this.familyRow2,
            this.familyRow3,
            this.familyRow4,
            this.familyRow5,
            this.familyRow6});
            this.familyTable.SizeF = new SizeF(1650F, 300F);
            this.familyTable.StylePriority.UseBackColor = false;
            this.familyTable.StylePriority.UseBorders = false;
            this.familyTable.StylePriority.UseBorderWidth = false;
            this.familyTable.BeforePrint += new PrintEventHandler(this.FamilyTable_BeforePrint);
            // 
            // familyRow1
            // 
            this.familyRow1.Borders = BorderSide.None;
            this.familyRow1.Cells.AddRange(new XRTableCell[] {
            this.familyRow1Cell1,
            this.familyRow1Cell2,
            this.familyRow1Cell3});
            this.familyRow1.Dpi = 254F;
            this.familyRow1.Name = Resources2.StringTable.DecodeString(390262);
            this.familyRow1.StylePriority.UseBorders = false;
            this.familyRow1.Weight = 0.22440948804845695D;
            // 
            // familyRow1Cell1
            // 
            this.familyRow1Cell1.AllowMarkupText = true;
            this.familyRow1Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow1Cell1.BorderWidth = 0.2F;
            this.familyRow1Cell1.Dpi = 254F;
            this.familyRow1Cell1.Font = new Font(Resources2.StringTable.DecodeString(390304), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow1Cell1.ForeColor = Color.DimGray;
            this.familyRow1Cell1.Multiline = true;
            this.familyRow1Cell1.Name = Resources2.StringTable.DecodeString(390318);
            this.familyRow1Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow1Cell1.StylePriority.UseBackColor = false;
            this.familyRow1Cell1.StylePriority.UseBorders = false;
            this.familyRow1Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow1Cell1.StylePriority.UseFont = false;
            this.familyRow1Cell1.StylePriority.UseForeColor = false;
            this.familyRow1Cell1.StylePriority.UsePadding = false;
            this.familyRow1Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow1Cell1.Text = Resources2.StringTable.DecodeString(390368);
            this.familyRow1Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow1Cell1.Weight = 0.5687786936432413D;
            // 
            // familyRow1Cell2
            // 
            this.familyRow1Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow1Cell2.BorderWidth = 0.2F;
            this.familyRow1Cell2.Dpi = 254F;
            this.familyRow1Cell2.Font = new Font(Resources2.StringTable.DecodeString(390398), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow1Cell2.ForeColor = Color.DimGray;
            this.familyRow1Cell2.Multiline = true;
            this.familyRow1Cell2.Name = Resources2.StringTable.DecodeString(390412);
            this.familyRow1Cell2.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow1Cell2.StylePriority.UseBackColor = false;
            this.familyRow1Cell2.StylePriority.UseBorders = false;
            this.familyRow1Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow1Cell2.StylePriority.UseFont = false;
            this.familyRow1Cell2.StylePriority.UseForeColor = false;
            this.familyRow1Cell2.StylePriority.UsePadding = false;
            this.familyRow1Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow1Cell2.Text = Resources2.StringTable.DecodeString(390448);
            this.familyRow1Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow1Cell2.Weight = 0.2559504153397511D;
            // 
            // familyRow1Cell3
            // 
            this.familyRow1Cell3.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow1Cell3.BorderWidth = 0.2F;
            this.familyRow1Cell3.Dpi = 254F;
            this.familyRow1Cell3.Font = new Font(Resources2.StringTable.DecodeString(390462), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow1Cell3.Multiline = true;
            this.familyRow1Cell3.Name = Resources2.StringTable.DecodeString(390476);
            this.familyRow1Cell3.StylePriority.UseBackColor = false;
            this.familyRow1Cell3.StylePriority.UseBorders = false;
            this.familyRow1Cell3.StylePriority.UseBorderWidth = false;
            this.familyRow1Cell3.StylePriority.UseFont = false;
            this.familyRow1Cell3.StylePriority.UseTextAlignment = false;
            this.familyRow1Cell3.Text = Resources2.StringTable.DecodeString(390512);
            this.familyRow1Cell3.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow1Cell3.Weight = 3.8676950655693623D;
            // 
            // familyRow2
            // 
            this.familyRow2.Borders = BorderSide.None;
            this.familyRow2.Cells.AddRange(new XRTableCell[] {
            this.familyRow2Cell1,
            this.familyRow2Cell2,
            this.familyRow2Cell3,
            this.familyRow2Cell4});
            this.familyRow2.Dpi = 254F;
            this.familyRow2.Name = Resources2.StringTable.DecodeString(390630);
            this.familyRow2.StylePriority.UseBorders = false;
            this.familyRow2.Weight = 0.22440948804845706D;
            // 
            // familyRow2Cell1
            // 
            this.familyRow2Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow2Cell1.BorderWidth = 0.2F;
            this.familyRow2Cell1.Dpi = 254F;
            this.familyRow2Cell1.Font = new Font(Resources2.StringTable.DecodeString(390672), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow2Cell1.ForeColor = Color.DimGray;
            this.familyRow2Cell1.Multiline = true;
            this.familyRow2Cell1.Name = Resources2.StringTable.DecodeString(390686);
            this.familyRow2Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow2Cell1.StylePriority.UseBackColor = false;
            this.familyRow2Cell1.StylePriority.UseBorders = false;
            this.familyRow2Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow2Cell1.StylePriority.UseFont = false;
            this.familyRow2Cell1.StylePriority.UseForeColor = false;
            this.familyRow2Cell1.StylePriority.UsePadding = false;
            this.familyRow2Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow2Cell1.Text = Resources2.StringTable.DecodeString(390730);
            this.familyRow2Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow2Cell1.Weight = 0.8247290967730158D;
            // 
            // familyRow2Cell2
            // 
            this.familyRow2Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow2Cell2.BorderWidth = 0.2F;
            this.familyRow2Cell2.Dpi = 254F;
            this.familyRow2Cell2.Font = new Font(Resources2.StringTable.DecodeString(390756), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow2Cell2.Multiline = true;
            this.familyRow2Cell2.Name = Resources2.StringTable.DecodeString(390770);
            this.familyRow2Cell2.StylePriority.UseBackColor = false;
            this.familyRow2Cell2.StylePriority.UseBorders = false;
            this.familyRow2Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow2Cell2.StylePriority.UseFont = false;
            this.familyRow2Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow2Cell2.Text = Resources2.StringTable.DecodeString(390800);
            this.familyRow2Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow2Cell2.Weight = 1.564141383971387D;
            // 
            // familyRow2Cell3
            // 
            this.familyRow2Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow2Cell3.BorderWidth = 0.2F;
            this.familyRow2Cell3.Dpi = 254F;
            this.familyRow2Cell3.Font = new Font(Resources2.StringTable.DecodeString(390826), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow2Cell3.ForeColor = Color.DimGray;
            this.familyRow2Cell3.Multiline = true;
            this.familyRow2Cell3.Name = Resources2.StringTable.DecodeString(390840);
            this.familyRow2Cell3.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow2Cell3.StylePriority.UseBackColor = false;
            this.familyRow2Cell3.StylePriority.UseBorders = false;
            this.familyRow2Cell3.StylePriority.UseBorderWidth = false;
            this.familyRow2Cell3.StylePriority.UseFont = false;
            this.familyRow2Cell3.StylePriority.UseForeColor = false;
            this.familyRow2Cell3.StylePriority.UsePadding = false;
            this.familyRow2Cell3.StylePriority.UseTextAlignment = false;
            this.familyRow2Cell3.Text = Resources2.StringTable.DecodeString(390884);
            this.familyRow2Cell3.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow2Cell3.Weight = 0.5119008253665263D;
            // 
            // familyRow2Cell4
            // 
            this.familyRow2Cell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow2Cell4.BorderWidth = 0.2F;
            this.familyRow2Cell4.Dpi = 254F;
            this.familyRow2Cell4.Font = new Font(Resources2.StringTable.DecodeString(390910), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow2Cell4.Multiline = true;
            this.familyRow2Cell4.Name = Resources2.StringTable.DecodeString(390924);
            this.familyRow2Cell4.StylePriority.UseBackColor = false;
            this.familyRow2Cell4.StylePriority.UseBorders = false;
            this.familyRow2Cell4.StylePriority.UseBorderWidth = false;
            this.familyRow2Cell4.StylePriority.UseFont = false;
            this.familyRow2Cell4.StylePriority.UseTextAlignment = false;
            this.familyRow2Cell4.Text = Resources2.StringTable.DecodeString(390954);
            this.familyRow2Cell4.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow2Cell4.Weight = 1.791652868441427D;
            // 
            // familyRow3
            // 
            this.familyRow3.Borders = BorderSide.None;
            this.familyRow3.Cells.AddRange(new XRTableCell[] {
            this.familyRow3Cell1,
            this.familyRow3Cell2});
            this.familyRow3.Dpi = 254F;
            this.familyRow3.Name = Resources2.StringTable.DecodeString(390978);
            this.familyRow3.StylePriority.UseBorders = false;
            this.familyRow3.Weight = 0.22440948804845637D;
            // 
            // familyRow3Cell1
            // 
            this.familyRow3Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow3Cell1.BorderWidth = 0.2F;
            this.familyRow3Cell1.Dpi = 254F;
            this.familyRow3Cell1.Font = new Font(Resources2.StringTable.DecodeString(391020), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow3Cell1.ForeColor = Color.DimGray;
            this.familyRow3Cell1.Multiline = true;
            this.familyRow3Cell1.Name = Resources2.StringTable.DecodeString(391034);
            this.familyRow3Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow3Cell1.StylePriority.UseBackColor = false;
            this.familyRow3Cell1.StylePriority.UseBorders = false;
            this.familyRow3Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow3Cell1.StylePriority.UseFont = false;
            this.familyRow3Cell1.StylePriority.UseForeColor = false;
            this.familyRow3Cell1.StylePriority.UsePadding = false;
            this.familyRow3Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow3Cell1.Text = Resources2.StringTable.DecodeString(391072);
            this.familyRow3Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow3Cell1.Weight = 0.8247290955514015D;
            // 
            // familyRow3Cell2
            // 
            this.familyRow3Cell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow3Cell2.BorderWidth = 0.2F;
            this.familyRow3Cell2.Dpi = 254F;
            this.familyRow3Cell2.Font = new Font(Resources2.StringTable.DecodeString(391092), 9.75F);
            this.familyRow3Cell2.Multiline = true;
            this.familyRow3Cell2.Name = Resources2.StringTable.DecodeString(391120);
            this.familyRow3Cell2.StylePriority.UseBackColor = false;
            this.familyRow3Cell2.StylePriority.UseBorders = false;
            this.familyRow3Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow3Cell2.StylePriority.UseFont = false;
            this.familyRow3Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow3Cell2.Text = Resources2.StringTable.DecodeString(391144);
            this.familyRow3Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow3Cell2.Weight = 3.867695079000954D;
            this.familyRow3Cell2.BeforePrint += new PrintEventHandler(this.LinkCell_BeforePrint);
            // 
            // familyRow4
            // 
            this.familyRow4.Borders = BorderSide.None;
            this.familyRow4.Cells.AddRange(new XRTableCell[] {
            this.familyRow4Cell1,
            this.familyRow4Cell2,
            this.familyRow4Cell3,
            this.familyRow4Cell4,
            this.familyRow4Cell5,
            this.familyRow4Cell6});
            this.familyRow4.Dpi = 254F;
            this.familyRow4.Name = Resources2.StringTable.DecodeString(391196);
            this.familyRow4.StylePriority.UseBorders = false;
            this.familyRow4.Weight = 0.2244094880484564D;
            // 
            // familyRow4Cell1
            // 
            this.familyRow4Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow4Cell1.BorderWidth = 0.2F;
            this.familyRow4Cell1.Dpi = 254F;
            this.familyRow4Cell1.Font = new Font(Resources2.StringTable.DecodeString(391238), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow4Cell1.ForeColor = Color.DimGray;
            this.familyRow4Cell1.Multiline = true;
            this.familyRow4Cell1.Name = Resources2.StringTable.DecodeString(391252);
            this.familyRow4Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow4Cell1.StylePriority.UseBackColor = false;
            this.familyRow4Cell1.StylePriority.UseBorders = false;
            this.familyRow4Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell1.StylePriority.UseFont = false;
            this.familyRow4Cell1.StylePriority.UseForeColor = false;
            this.familyRow4Cell1.StylePriority.UsePadding = false;
            this.familyRow4Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell1.Text = Resources2.StringTable.DecodeString(391310);
            this.familyRow4Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell1.Weight = 0.8247290761090298D;
            // 
            // familyRow4Cell2
            // 
            this.familyRow4Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow4Cell2.BorderWidth = 0.2F;
            this.familyRow4Cell2.Dpi = 254F;
            this.familyRow4Cell2.Font = new Font(Resources2.StringTable.DecodeString(391338), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow4Cell2.Multiline = true;
            this.familyRow4Cell2.Name = Resources2.StringTable.DecodeString(391352);
            this.familyRow4Cell2.StylePriority.UseBackColor = false;
            this.familyRow4Cell2.StylePriority.UseBorders = false;
            this.familyRow4Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell2.StylePriority.UseFont = false;
            this.familyRow4Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell2.Text = Resources2.StringTable.DecodeString(391396);
            this.familyRow4Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell2.Weight = 1.5641413587413495D;
            // 
            // familyRow4Cell3
            // 
            this.familyRow4Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow4Cell3.BorderWidth = 0.2F;
            this.familyRow4Cell3.Dpi = 254F;
            this.familyRow4Cell3.Font = new Font(Resources2.StringTable.DecodeString(391406), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow4Cell3.ForeColor = Color.DimGray;
            this.familyRow4Cell3.Multiline = true;
            this.familyRow4Cell3.Name = Resources2.StringTable.DecodeString(391420);
            this.familyRow4Cell3.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow4Cell3.StylePriority.UseBackColor = false;
            this.familyRow4Cell3.StylePriority.UseBorders = false;
            this.familyRow4Cell3.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell3.StylePriority.UseFont = false;
            this.familyRow4Cell3.StylePriority.UseForeColor = false;
            this.familyRow4Cell3.StylePriority.UsePadding = false;
            this.familyRow4Cell3.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell3.Text = Resources2.StringTable.DecodeString(391466);
            this.familyRow4Cell3.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell3.Weight = 0.5119008026540238D;
            // 
            // familyRow4Cell4
            // 
            this.familyRow4Cell4.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow4Cell4.BorderWidth = 0.2F;
            this.familyRow4Cell4.Dpi = 254F;
            this.familyRow4Cell4.Font = new Font(Resources2.StringTable.DecodeString(391494), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow4Cell4.Multiline = true;
            this.familyRow4Cell4.Name = Resources2.StringTable.DecodeString(391508);
            this.familyRow4Cell4.StylePriority.UseBackColor = false;
            this.familyRow4Cell4.StylePriority.UseBorders = false;
            this.familyRow4Cell4.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell4.StylePriority.UseFont = false;
            this.familyRow4Cell4.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell4.Text = Resources2.StringTable.DecodeString(391540);
            this.familyRow4Cell4.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell4.Weight = 0.7394119646170978D;
            // 
            // familyRow4Cell6
            // 
            this.familyRow4Cell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow4Cell6.BorderWidth = 0.2F;
            this.familyRow4Cell6.Dpi = 254F;
            this.familyRow4Cell6.Font = new Font(Resources2.StringTable.DecodeString(391564), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow4Cell6.Multiline = true;
            this.familyRow4Cell6.Name = Resources2.StringTable.DecodeString(391578);
            this.familyRow4Cell6.StylePriority.UseBackColor = false;
            this.familyRow4Cell6.StylePriority.UseBorders = false;
            this.familyRow4Cell6.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell6.StylePriority.UseFont = false;
            this.familyRow4Cell6.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell6.Text = Resources2.StringTable.DecodeString(391606);
            this.familyRow4Cell6.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell6.Weight = 0.6626275536708806D;
            // 
            // familyRow5
            // 
            this.familyRow5.Borders = BorderSide.None;
            this.familyRow5.Cells.AddRange(new XRTableCell[] {
            this.familyRow5Cell1,
            this.familyRow5Cell2,
            this.familyRow5Cell3,
            this.familyRow5Cell4});
            this.familyRow5.Dpi = 254F;
            this.familyRow5.Name = Resources2.StringTable.DecodeString(391632);
            this.familyRow5.StylePriority.UseBorders = false;
            this.familyRow5.Weight = 0.22440948804845642D;
            // 
            // familyRow5Cell1
            // 
            this.familyRow5Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow5Cell1.BorderWidth = 0.2F;
            this.familyRow5Cell1.Dpi = 254F;
            this.familyRow5Cell1.Font = new Font(Resources2.StringTable.DecodeString(391674), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow5Cell1.ForeColor = Color.DimGray;
            this.familyRow5Cell1.Multiline = true;
            this.familyRow5Cell1.Name = Resources2.StringTable.DecodeString(391688);
            this.familyRow5Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow5Cell1.StylePriority.UseBackColor = false;
            this.familyRow5Cell1.StylePriority.UseBorders = false;
            this.familyRow5Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow5Cell1.StylePriority.UseFont = false;
            this.familyRow5Cell1.StylePriority.UseForeColor = false;
            this.familyRow5Cell1.StylePriority.UsePadding = false;
            this.familyRow5Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow5Cell1.Text = Resources2.StringTable.DecodeString(391732);
            this.familyRow5Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow5Cell1.Weight = 0.8247290761090299D;
            // 
            // familyRow5Cell2
            // 
            this.familyRow5Cell2.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow5Cell2.BorderWidth = 0.2F;
            this.familyRow5Cell2.Dpi = 254F;
            this.familyRow5Cell2.Font = new Font(Resources2.StringTable.DecodeString(391758), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow5Cell2.Multiline = true;
            this.familyRow5Cell2.Name = Resources2.StringTable.DecodeString(391772);
            this.familyRow5Cell2.StylePriority.UseBackColor = false;
            this.familyRow5Cell2.StylePriority.UseBorders = false;
            this.familyRow5Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow5Cell2.StylePriority.UseFont = false;
            this.familyRow5Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow5Cell2.Text = Resources2.StringTable.DecodeString(391802);
            this.familyRow5Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow5Cell2.Weight = 1.5641414149673656D;
            // 
            // familyRow5Cell3
            // 
            this.familyRow5Cell3.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow5Cell3.BorderWidth = 0.2F;
            this.familyRow5Cell3.Dpi = 254F;
            this.familyRow5Cell3.Font = new Font(Resources2.StringTable.DecodeString(391862), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow5Cell3.ForeColor = Color.DimGray;
            this.familyRow5Cell3.Multiline = true;
            this.familyRow5Cell3.Name = Resources2.StringTable.DecodeString(391876);
            this.familyRow5Cell3.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow5Cell3.StylePriority.UseBackColor = false;
            this.familyRow5Cell3.StylePriority.UseBorders = false;
            this.familyRow5Cell3.StylePriority.UseBorderWidth = false;
            this.familyRow5Cell3.StylePriority.UseFont = false;
            this.familyRow5Cell3.StylePriority.UseForeColor = false;
            this.familyRow5Cell3.StylePriority.UsePadding = false;
            this.familyRow5Cell3.StylePriority.UseTextAlignment = false;
            this.familyRow5Cell3.Text = Resources2.StringTable.DecodeString(391918);
            this.familyRow5Cell3.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow5Cell3.Weight = 0.5119008150345332D;
            // 
            // familyRow5Cell4
            // 
            this.familyRow5Cell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow5Cell4.BorderWidth = 0.2F;
            this.familyRow5Cell4.Dpi = 254F;
            this.familyRow5Cell4.Font = new Font(Resources2.StringTable.DecodeString(391942), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow5Cell4.Multiline = true;
            this.familyRow5Cell4.Name = Resources2.StringTable.DecodeString(391956);
            this.familyRow5Cell4.StylePriority.UseBackColor = false;
            this.familyRow5Cell4.StylePriority.UseBorders = false;
            this.familyRow5Cell4.StylePriority.UseBorderWidth = false;
            this.familyRow5Cell4.StylePriority.UseFont = false;
            this.familyRow5Cell4.StylePriority.UseTextAlignment = false;
            this.familyRow5Cell4.Text = Resources2.StringTable.DecodeString(391984);
            this.familyRow5Cell4.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow5Cell4.Weight = 1.791652868441427D;
            // 
            // familyRow6
            // 
            this.familyRow6.Borders = BorderSide.None;
            this.familyRow6.Cells.AddRange(new XRTableCell[] {
            this.familyRow6Cell1,
            this.familyRow6Cell2});
            this.familyRow6.Dpi = 254F;
            this.familyRow6.Name = Resources2.StringTable.DecodeString(392030);
            this.familyRow6.StylePriority.UseBorders = false;
            this.familyRow6.Weight = 0.2244095337046852D;
            this.familyRow6.BeforePrint += new PrintEventHandler(this.NotesRow_BeforePrint);
            // 
            // familyRow6Cell1
            // 
            this.familyRow6Cell1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.familyRow6Cell1.BorderWidth = 0.2F;
            this.familyRow6Cell1.Dpi = 254F;
            this.familyRow6Cell1.Font = new Font(Resources2.StringTable.DecodeString(392072), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow6Cell1.ForeColor = Color.DimGray;
            this.familyRow6Cell1.Multiline = true;
            this.familyRow6Cell1.Name = Resources2.StringTable.DecodeString(392086);
            this.familyRow6Cell1.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.familyRow6Cell1.StylePriority.UseBackColor = false;
            this.familyRow6Cell1.StylePriority.UseBorders = false;
            this.familyRow6Cell1.StylePriority.UseBorderWidth = false;
            this.familyRow6Cell1.StylePriority.UseFont = false;
            this.familyRow6Cell1.StylePriority.UseForeColor = false;
            this.familyRow6Cell1.StylePriority.UsePadding = false;
            this.familyRow6Cell1.StylePriority.UseTextAlignment = false;
            this.familyRow6Cell1.Text = Resources2.StringTable.DecodeString(392138);
            this.familyRow6Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow6Cell1.Weight = 0.8247290802418271D;
            // 
            // familyRow6Cell2
            // 
            this.familyRow6Cell2.AllowMarkupText = true;
            this.familyRow6Cell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            this.familyRow6Cell2.BorderWidth = 0.2F;
            this.familyRow6Cell2.Dpi = 254F;
            this.familyRow6Cell2.Font = new Font(Resources2.StringTable.DecodeString(392158), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.familyRow6Cell2.Multiline = true;
            this.familyRow6Cell2.Name = Resources2.StringTable.DecodeString(392186);
            this.familyRow6Cell2.StylePriority.UseBackColor = false;
            this.familyRow6Cell2.StylePriority.UseBorders = false;
            this.familyRow6Cell2.StylePriority.UseBorderWidth = false;
            this.familyRow6Cell2.StylePriority.UseFont = false;
            this.familyRow6Cell2.StylePriority.UseTextAlignment = false;
            this.familyRow6Cell2.Text = resources.GetString(Resources2.StringTable.DecodeString(392224));
            this.familyRow6Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow6Cell2.TextTrimming = StringTrimming.EllipsisCharacter;
            this.familyRow6Cell2.Weight = 3.867695094310528D;
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new XRControl[] { this.groupFooterTable });
            this.groupFooter.Dpi = 254F;
            this.groupFooter.HeightF = 90F;
            this.groupFooter.Name = Resources2.StringTable.DecodeString(392272);
            // 
            // groupFooterTable
            // 
            this.groupFooterTable.Dpi = 254F;
            this.groupFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.groupFooterTable.Name = Resources2.StringTable.DecodeString(392310);
            this.groupFooterTable.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.groupFooterTable.Rows.AddRange(new XRTableRow[] {
            this.groupFooterRow1,
            this.groupFooterRow2,
            this.groupFooterRow3});
            this.groupFooterTable.SizeF = new SizeF(1650F, 90F);
            this.groupFooterTable.StylePriority.UsePadding = false;
            // 
            // groupFooterRow1
            // 
            this.groupFooterRow1.Borders = BorderSide.None;
            this.groupFooterRow1.BorderWidth = 0.2F;
            this.groupFooterRow1.Cells.AddRange(new XRTableCell[] {
            this.groupFooterRow1Cell1,
            this.groupFooterRow1Cell2});
            this.groupFooterRow1.Dpi = 254F;
            this.groupFooterRow1.Name = Resources2.StringTable.DecodeString(392348);
            this.groupFooterRow1.StylePriority.UseBorders = false;
            this.groupFooterRow1.StylePriority.UseBorderWidth = false;
            this.groupFooterRow1.Weight = 0.7874015748031497D;
            // 
            // groupFooterRow1Cell1
            // 
            this.groupFooterRow1Cell1.BackColor = Color.FromArgb(230, 230, 230);
            this.groupFooterRow1Cell1.Borders = BorderSide.All;
            this.groupFooterRow1Cell1.BorderWidth = 0.2F;
            this.groupFooterRow1Cell1.Dpi = 254F;
            this.groupFooterRow1Cell1.Font = new Font(Resources2.StringTable.DecodeString(392392), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterRow1Cell1.ForeColor = Color.DimGray;
            this.groupFooterRow1Cell1.Multiline = true;
            this.groupFooterRow1Cell1.Name = Resources2.StringTable.DecodeString(392406);
            this.groupFooterRow1Cell1.StylePriority.UseBackColor = false;
            this.groupFooterRow1Cell1.StylePriority.UseBorders = false;
            this.groupFooterRow1Cell1.StylePriority.UseBorderWidth = false;
            this.groupFooterRow1Cell1.StylePriority.UseFont = false;
            this.groupFooterRow1Cell1.StylePriority.UseForeColor = false;
            this.groupFooterRow1Cell1.StylePriority.UsePadding = false;
            this.groupFooterRow1Cell1.StylePriority.UseTextAlignment = false;
            this.groupFooterRow1Cell1.Text = Resources2.StringTable.DecodeString(392466);
            this.groupFooterRow1Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.groupFooterRow1Cell1.Weight = 1.2445467798872332D;
            // 
            // groupFooterRow1Cell2
            // 
            this.groupFooterRow1Cell2.BackColor = Color.FromArgb(230, 230, 230);
            this.groupFooterRow1Cell2.Borders = BorderSide.All;
            this.groupFooterRow1Cell2.BorderWidth = 0.2F;
            this.groupFooterRow1Cell2.Dpi = 254F;
            this.groupFooterRow1Cell2.Font = new Font(Resources2.StringTable.DecodeString(392514), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterRow1Cell2.Multiline = true;
            this.groupFooterRow1Cell2.Name = Resources2.StringTable.DecodeString(392528);
            this.groupFooterRow1Cell2.StylePriority.UseBackColor = false;
            this.groupFooterRow1Cell2.StylePriority.UseBorders = false;
            this.groupFooterRow1Cell2.StylePriority.UseBorderWidth = false;
            this.groupFooterRow1Cell2.StylePriority.UseFont = false;
            this.groupFooterRow1Cell2.StylePriority.UsePadding = false;
            this.groupFooterRow1Cell2.StylePriority.UseTextAlignment = false;
            this.groupFooterRow1Cell2.Text = Resources2.StringTable.DecodeString(392574);
            this.groupFooterRow1Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.groupFooterRow1Cell2.Weight = 3.8892078182266476D;
            // 
            // groupFooterRow2
            // 
            this.groupFooterRow2.BackColor = Color.White;
            this.groupFooterRow2.Cells.AddRange(new XRTableCell[] {
            this.groupFooterRow2Cell1,
            this.groupFooterRow2Cell2});
            this.groupFooterRow2.Dpi = 254F;
            this.groupFooterRow2.Name = Resources2.StringTable.DecodeString(392614);
            this.groupFooterRow2.StylePriority.UseBackColor = false;
            this.groupFooterRow2.Weight = 0.15748031496062992D;
            // 
            // groupFooterRow2Cell1
            // 
            this.groupFooterRow2Cell1.BackColor = Color.DimGray;
            this.groupFooterRow2Cell1.Borders = BorderSide.Top;
            this.groupFooterRow2Cell1.BorderWidth = 0.4F;
            this.groupFooterRow2Cell1.Dpi = 254F;
            this.groupFooterRow2Cell1.Font = new Font(Resources2.StringTable.DecodeString(392666), 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterRow2Cell1.Multiline = true;
            this.groupFooterRow2Cell1.Name = Resources2.StringTable.DecodeString(392694);
            this.groupFooterRow2Cell1.StylePriority.UseBackColor = false;
            this.groupFooterRow2Cell1.StylePriority.UseBorders = false;
            this.groupFooterRow2Cell1.StylePriority.UseBorderWidth = false;
            this.groupFooterRow2Cell1.StylePriority.UseFont = false;
            this.groupFooterRow2Cell1.StylePriority.UsePadding = false;
            this.groupFooterRow2Cell1.StylePriority.UseTextAlignment = false;
            this.groupFooterRow2Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.groupFooterRow2Cell1.Weight = 1.2445467798872332D;
            // 
            // groupFooterRow2Cell2
            // 
            this.groupFooterRow2Cell2.BackColor = Color.DimGray;
            this.groupFooterRow2Cell2.Borders = BorderSide.Top;
            this.groupFooterRow2Cell2.BorderWidth = 0.4F;
            this.groupFooterRow2Cell2.Dpi = 254F;
            this.groupFooterRow2Cell2.Font = new Font(Resources2.StringTable.DecodeString(392730), 5.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupFooterRow2Cell2.Multiline = true;
            this.groupFooterRow2Cell2.Name = Resources2.StringTable.DecodeString(392758);
            this.groupFooterRow2Cell2.StylePriority.UseBackColor = false;
            this.groupFooterRow2Cell2.StylePriority.UseBorders = false;
            this.groupFooterRow2Cell2.StylePriority.UseBorderWidth = false;
            this.groupFooterRow2Cell2.StylePriority.UseFont = false;
            this.groupFooterRow2Cell2.StylePriority.UsePadding = false;
            this.groupFooterRow2Cell2.StylePriority.UseTextAlignment = false;
            this.groupFooterRow2Cell2.TextAlignment = TextAlignment.MiddleLeft;
            this.groupFooterRow2Cell2.Weight = 3.8892078182266476D;
            // 
            // groupFooterRow3
            // 
            this.groupFooterRow3.Cells.AddRange(new XRTableCell[] {
            this.groupFooterRow3Cell1});
            this.groupFooterRow3.Dpi = 254F;
            this.groupFooterRow3.Name = Resources2.StringTable.DecodeString(392794);
            this.groupFooterRow3.StylePriority.UseBackColor = false;
            this.groupFooterRow3.Weight = 0.4724409448818897D;
            // 
            // groupFooterRow3Cell1
            // 
            this.groupFooterRow3Cell1.Borders = BorderSide.None;
            this.groupFooterRow3Cell1.BorderWidth = 0.4F;
            this.groupFooterRow3Cell1.Dpi = 254F;
            this.groupFooterRow3Cell1.Multiline = true;
            this.groupFooterRow3Cell1.Name = Resources2.StringTable.DecodeString(392846);
            this.groupFooterRow3Cell1.StylePriority.UseBackColor = false;
            this.groupFooterRow3Cell1.StylePriority.UseBorders = false;
            this.groupFooterRow3Cell1.StylePriority.UseBorderWidth = false;
            this.groupFooterRow3Cell1.StylePriority.UseFont = false;
            this.groupFooterRow3Cell1.StylePriority.UsePadding = false;
            this.groupFooterRow3Cell1.StylePriority.UseTextAlignment = false;
            this.groupFooterRow3Cell1.TextAlignment = TextAlignment.MiddleLeft;
            this.groupFooterRow3Cell1.Weight = 5.133754598113881D;
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.AddRange(new XRControl[] { this.reportFooterTable });
            this.reportFooter.Dpi = 254F;
            this.reportFooter.HeightF = 50F;
            this.reportFooter.Name = Resources2.StringTable.DecodeString(392882);
            // 
            // reportFooterTable
            // 
            this.reportFooterTable.Borders = BorderSide.None;
            this.reportFooterTable.BorderWidth = 0.2F;
            this.reportFooterTable.Dpi = 254F;
            this.reportFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.reportFooterTable.Name = Resources2.StringTable.DecodeString(392910);
            this.reportFooterTable.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.reportFooterTable.Rows.AddRange(new XRTableRow[] {
            this.reportFooterRow});
            this.reportFooterTable.SizeF = new SizeF(1650F, 50F);
            this.reportFooterTable.StylePriority.UseBorders = false;
            this.reportFooterTable.StylePriority.UseBorderWidth = false;
            this.reportFooterTable.StylePriority.UsePadding = false;
            // 
            // reportFooterRow
            // 
            this.reportFooterRow.Borders = BorderSide.None;
            this.reportFooterRow.Cells.AddRange(new XRTableCell[] {
            this.reportFooterCell1,
            this.reportFooterCell2});
            this.reportFooterRow.Dpi = 254F;
            this.reportFooterRow.Name = Resources2.StringTable.DecodeString(392948);
            this.reportFooterRow.StylePriority.UseBorders = false;
            this.reportFooterRow.Weight = 0.7874015748031497D;
            // 
            // reportFooterCell1
            // 
            this.reportFooterCell1.BackColor = Color.LightGray;
            this.reportFooterCell1.Borders = BorderSide.All;
            this.reportFooterCell1.BorderWidth = 0.2F;
            this.reportFooterCell1.Dpi = 254F;
            this.reportFooterCell1.Font = new Font(Resources2.StringTable.DecodeString(392992), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterCell1.ForeColor = Color.DimGray;
            this.reportFooterCell1.Multiline = true;
            this.reportFooterCell1.Name = Resources2.StringTable.DecodeString(393006);
            this.reportFooterCell1.StylePriority.UseBackColor = false;
            this.reportFooterCell1.StylePriority.UseBorders = false;
            this.reportFooterCell1.StylePriority.UseBorderWidth = false;
            this.reportFooterCell1.StylePriority.UseFont = false;
            this.reportFooterCell1.StylePriority.UseForeColor = false;
            this.reportFooterCell1.StylePriority.UsePadding = false;
            this.reportFooterCell1.StylePriority.UseTextAlignment = false;
            this.reportFooterCell1.Text = Resources2.StringTable.DecodeString(393066);
            this.reportFooterCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.reportFooterCell1.Weight = 1.2445467649263593D;
            // 
            // reportFooterCell2
            // 
            this.reportFooterCell2.BackColor = Color.LightGray;
            this.reportFooterCell2.Borders = BorderSide.All;
            this.reportFooterCell2.BorderWidth = 0.2F;
            this.reportFooterCell2.Dpi = 254F;
            this.reportFooterCell2.Font = new Font(Resources2.StringTable.DecodeString(393120), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.reportFooterCell2.Multiline = true;
            this.reportFooterCell2.Name = Resources2.StringTable.DecodeString(393134);
            this.reportFooterCell2.StylePriority.UseBackColor = false;
            this.reportFooterCell2.StylePriority.UseBorders = false;
            this.reportFooterCell2.StylePriority.UseBorderWidth = false;
            this.reportFooterCell2.StylePriority.UseFont = false;
            this.reportFooterCell2.StylePriority.UsePadding = false;
            this.reportFooterCell2.StylePriority.UseTextAlignment = false;
            this.reportFooterCell2.Text = Resources2.StringTable.DecodeString(393180);
            this.reportFooterCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.reportFooterCell2.Weight = 3.8892078331875215D;
            // 
            // detailTable
            // 
            this.detailTable.Borders = BorderSide.None;
            this.detailTable.BorderWidth = 0.2F;
            this.detailTable.Dpi = 254F;
            this.detailTable.Font = new Font(Resources2.StringTable.DecodeString(393262), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.detailTable.Name = Resources2.StringTable.DecodeString(393276);
            this.detailTable.Padding = new PaddingInfo(10, 5, 0, 0, 254F);
            this.detailTable.Rows.AddRange(new XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new SizeF(1650F, 50F);
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseBorderWidth = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            // 
            // detailRow
            // 
            this.detailRow.Borders = BorderSide.None;
            this.detailRow.Cells.AddRange(new XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5});
            this.detailRow.Dpi = 254F;
            this.detailRow.Name = Resources2.StringTable.DecodeString(393316);
            this.detailRow.StylePriority.UseBorders = false;
            this.detailRow.Weight = 0.7874015748031497D;
            this.detailRow.BeforePrint += new PrintEventHandler(this.DetailRow_BeforePrint);
            // 
            // detailCell1
            // 
            this.detailCell1.Borders = BorderSide.All;
            this.detailCell1.BorderWidth = 0.2F;
            this.detailCell1.Dpi = 254F;
            this.detailCell1.Multiline = true;
            this.detailCell1.Name = Resources2.StringTable.DecodeString(393362);
            this.detailCell1.ProcessDuplicatesMode = ProcessDuplicatesMode.Merge;
            this.detailCell1.ProcessDuplicatesTarget = ProcessDuplicatesTarget.Tag;
            this.detailCell1.StylePriority.UseBackColor = false;
            this.detailCell1.StylePriority.UseBorders = false;
            this.detailCell1.StylePriority.UseBorderWidth = false;
            this.detailCell1.StylePriority.UseFont = false;
            this.detailCell1.StylePriority.UsePadding = false;
            this.detailCell1.StylePriority.UseTextAlignment = false;
            this.detailCell1.Text = Resources2.StringTable.DecodeString(393390);
            this.detailCell1.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell1.TextTrimming = StringTrimming.EllipsisCharacter;
            this.detailCell1.Weight = 1.3617387305362745D;
            this.detailCell1.WordWrap = false;
            // 
            // detailCell2
            // 
            this.detailCell2.Borders = BorderSide.All;
            this.detailCell2.BorderWidth = 0.2F;
            this.detailCell2.Dpi = 254F;
            this.detailCell2.Multiline = true;
            this.detailCell2.Name = Resources2.StringTable.DecodeString(393436);
            this.detailCell2.StylePriority.UseBackColor = false;
            this.detailCell2.StylePriority.UseBorders = false;
            this.detailCell2.StylePriority.UseBorderWidth = false;
            this.detailCell2.StylePriority.UseFont = false;
            this.detailCell2.StylePriority.UsePadding = false;
            this.detailCell2.StylePriority.UseTextAlignment = false;
            this.detailCell2.Text = Resources2.StringTable.DecodeString(393458);
            this.detailCell2.TextAlignment = TextAlignment.MiddleLeft;
            this.detailCell2.Weight = 2.383042816889062D;
            // 
            // detailCell3
            // 
            this.detailCell3.Borders = BorderSide.All;
            this.detailCell3.BorderWidth = 0.2F;
            this.detailCell3.Dpi = 254F;
            this.detailCell3.Multiline = true;
            this.detailCell3.Name = Resources2.StringTable.DecodeString(393510);
            this.detailCell3.Padding = new PaddingInfo(10, 10, 0, 0, 254F);
            this.detailCell3.StylePriority.UseBackColor = false;
            this.detailCell3.StylePriority.UseBorders = false;
            this.detailCell3.StylePriority.UseBorderWidth = false;
            this.detailCell3.StylePriority.UseFont = false;
            this.detailCell3.StylePriority.UsePadding = false;
            this.detailCell3.StylePriority.UseTextAlignment = false;
            this.detailCell3.Text = Resources2.StringTable.DecodeString(393542);
            this.detailCell3.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell3.Weight = 0.6127815398661143D;
            // 
            // detailCell4
            // 
            this.detailCell4.Borders = BorderSide.All;
            this.detailCell4.BorderWidth = 0.2F;
            this.detailCell4.Dpi = 254F;
            this.detailCell4.Multiline = true;
            this.detailCell4.Name = Resources2.StringTable.DecodeString(393554);
            this.detailCell4.Padding = new PaddingInfo(10, 10, 0, 0, 254F);
            this.detailCell4.StylePriority.UseBackColor = false;
            this.detailCell4.StylePriority.UseBorders = false;
            this.detailCell4.StylePriority.UseBorderWidth = false;
            this.detailCell4.StylePriority.UseFont = false;
            this.detailCell4.StylePriority.UsePadding = false;
            this.detailCell4.StylePriority.UseTextAlignment = false;
            this.detailCell4.Text = Resources2.StringTable.DecodeString(393572);
            this.detailCell4.TextAlignment = TextAlignment.MiddleRight;
            this.detailCell4.Weight = 0.8510866427605754D;
            this.detailCell4.BeforePrint += new PrintEventHandler(this.NumberCell_BeforePrint);
            // 
            // detailCell5
            // 
            this.detailCell5.Borders = BorderSide.All;
            this.detailCell5.BorderWidth = 0.2F;
            this.detailCell5.Dpi = 254F;
            this.detailCell5.Font = new Font(Resources2.StringTable.DecodeString(393592), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(2)));
            this.detailCell5.Multiline = true;
            this.detailCell5.Name = Resources2.StringTable.DecodeString(393614);
            this.detailCell5.StylePriority.UseBackColor = false;
            this.detailCell5.StylePriority.UseBorders = false;
            this.detailCell5.StylePriority.UseBorderWidth = false;
            this.detailCell5.StylePriority.UseFont = false;
            this.detailCell5.StylePriority.UsePadding = false;
            this.detailCell5.StylePriority.UseTextAlignment = false;
            this.detailCell5.Text = Resources2.StringTable.DecodeString(393640);
            this.detailCell5.TextAlignment = TextAlignment.MiddleCenter;
            this.detailCell5.Weight = 0.4085223755252305D;
            // 
            // familyRow4Cell5
            // 
            this.familyRow4Cell5.Borders = BorderSide.Top | BorderSide.Bottom;
            this.familyRow4Cell5.BorderWidth = 0.2F;
            this.familyRow4Cell5.Dpi = 254F;
            this.familyRow4Cell5.Font = new Font(Resources2.StringTable.DecodeString(393646), 8.25F);
            this.familyRow4Cell5.ForeColor = Color.DimGray;
            this.familyRow4Cell5.Multiline = true;
            this.familyRow4Cell5.Name = Resources2.StringTable.DecodeString(393660);
            this.familyRow4Cell5.StylePriority.UseBackColor = false;
            this.familyRow4Cell5.StylePriority.UseBorders = false;
            this.familyRow4Cell5.StylePriority.UseBorderWidth = false;
            this.familyRow4Cell5.StylePriority.UseFont = false;
            this.familyRow4Cell5.StylePriority.UseForeColor = false;
            this.familyRow4Cell5.StylePriority.UseTextAlignment = false;
            this.familyRow4Cell5.Text = Resources2.StringTable.DecodeString(393702);
            this.familyRow4Cell5.TextAlignment = TextAlignment.MiddleLeft;
            this.familyRow4Cell5.Weight = 0.3896134187599739D;
            // 
            // GroupedListReport
            // 
            this.Bands.AddRange(new Band[] {
            this.detailBand,
            this.reportHeader,
            this.summaryHeader,
            this.familyHeader,
            this.groupFooter,
            this.reportFooter});
            this.Version = Resources2.StringTable.DecodeString(393726);
            this.Controls.SetChildIndex(this.reportFooter, 0);
            this.Controls.SetChildIndex(this.groupFooter, 0);
            this.Controls.SetChildIndex(this.familyHeader, 0);
            this.Controls.SetChildIndex(this.summaryHeader, 0);
            this.Controls.SetChildIndex(this.reportHeader, 0);
            this.Controls.SetChildIndex(this.detailBand, 0);
            ((ISupportInitialize)(this.summaryTable)).EndInit();
            ((ISupportInitialize)(this.familyTable)).EndInit();
            ((ISupportInitialize)(this.groupFooterTable)).EndInit();
            ((ISupportInitialize)(this.reportFooterTable)).EndInit();
            ((ISupportInitialize)(this.detailTable)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #region Xrtable Properties
        /// <summary>
        /// The summary header holds one row of five cells, and only summaryCell4 gets runtime text,
        /// from InitReport.
        /// </summary>
        private XRTable summaryTable;
        private XRTableRow summaryRow;
        private XRTableCell summaryCell1;
        private XRTableCell summaryCell2;
        private XRTableCell summaryCell3;
        private XRTableCell summaryCell4;
        private XRTableCell summaryCell5;
        /// <summary>
        /// The family header table has six rows. Row 6 is hidden by NotesRow_BeforePrint whenever
        /// the notes value is blank.
        /// </summary>
        private XRTable familyTable;
        private XRTableRow familyRow1;
        private XRTableCell familyRow1Cell1;
        private XRTableCell familyRow1Cell2;
        private XRTableCell familyRow1Cell3;
        private XRTableRow familyRow2;
        private XRTableCell familyRow2Cell1;
        private XRTableCell familyRow2Cell2;
        private XRTableCell familyRow2Cell3;
        private XRTableCell familyRow2Cell4;
        private XRTableRow familyRow3;
        private XRTableCell familyRow3Cell1;
        private XRTableCell familyRow3Cell2;
        private XRTableRow familyRow4;
        private XRTableCell familyRow4Cell1;
        private XRTableCell familyRow4Cell2;
        private XRTableCell familyRow4Cell3;
        private XRTableCell familyRow4Cell4;
        /// <summary>
        /// familyRow4Cell5 sits between Cell4 and Cell6 because of the order in the familyRow4
        /// AddRange call, not the order in which the cells are constructed.
        /// </summary>
        private XRTableCell familyRow4Cell5;
        private XRTableCell familyRow4Cell6;
        private XRTableRow familyRow5;
        private XRTableCell familyRow5Cell1;
        private XRTableCell familyRow5Cell2;
        private XRTableCell familyRow5Cell3;
        private XRTableCell familyRow5Cell4;
        private XRTableRow familyRow6;
        private XRTableCell familyRow6Cell1;
        private XRTableCell familyRow6Cell2;
        /// <summary>
        /// The group footer has three rows: a grey label-and-value row, a thin DimGray rule row and
        /// an empty spacer row.
        /// </summary>
        private XRTable groupFooterTable;
        private XRTableRow groupFooterRow1;
        private XRTableCell groupFooterRow1Cell1;
        private XRTableCell groupFooterRow1Cell2;
        private XRTableRow groupFooterRow2;
        private XRTableCell groupFooterRow2Cell1;
        private XRTableCell groupFooterRow2Cell2;
        private XRTableRow groupFooterRow3;
        private XRTableCell groupFooterRow3Cell1;
        /// <summary>
        /// The report footer shows one label cell and the totals text that InitReport formats.
        /// </summary>
        private XRTable reportFooterTable;
        private XRTableRow reportFooterRow;
        private XRTableCell reportFooterCell1;
        private XRTableCell reportFooterCell2;
        private XRTable detailTable;
        private XRTableRow detailRow;
        /// <summary>
        /// detailCell1 merges consecutive duplicates by comparing Tag values, as set by
        /// ProcessDuplicatesTarget.Tag, rather than by comparing its printed text.
        /// </summary>
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableCell detailCell5;
        #endregion
    }
}
