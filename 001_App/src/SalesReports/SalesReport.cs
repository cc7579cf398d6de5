/*
 * Builds a banded DevExpress report that lists rows from an item table, grouped and sorted, with a
 * header block for each group, a total for each group, totals in the report footer and a status
 * cell whose look is set row by row. The constructor lays out every band, table and cell in
 * InitializeComponent. InitReport then supplies the data source, the group field and the cell
 * bindings. While printing, statusCell_BeforePrint restyles the status cell for each detail row.
 */
using System;
namespace SalesReports
{
	public class SalesReport : ReportCore.MainReport
	{
		/// <summary>
		/// Container that Dispose releases when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SalesReport()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Supplies data in three steps: it sets the report's DataSource, adds the field that
		/// groups the rows, then binds single cells to data members of the item table.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void InitReport()
		{
			base.DataSource = GetItemTable();
			// The group header and footer print once for each distinct value of this field, in
			// ascending order, so the header values and footer sums are figured for each group.
			groupHeader.GroupFields.Add(new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1194080), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
			// Each DataBindings.Add ties one cell property to a data member, so the cell shows
			// that member's value for the current row or group.
			detailCell1.DataBindings.Add(Resources2.StringTable.DecodeString(1194116), GetItemTable(), Resources2.StringTable.DecodeString(1194128));
			groupValueCell1.DataBindings.Add(Resources2.StringTable.DecodeString(1194142), GetItemTable(), Resources2.StringTable.DecodeString(1194154));
			groupValueCell3.DataBindings.Add(Resources2.StringTable.DecodeString(1194180), GetItemTable(), Resources2.StringTable.DecodeString(1194192));
			groupValueCell4.DataBindings.Add(Resources2.StringTable.DecodeString(1194228), GetItemTable(), Resources2.StringTable.DecodeString(1194240));
			detailCell2.DataBindings.Add(Resources2.StringTable.DecodeString(1194268), GetItemTable(), Resources2.StringTable.DecodeString(1194280));
			detailCell3.DataBindings.Add(Resources2.StringTable.DecodeString(1194304), GetItemTable(), Resources2.StringTable.DecodeString(1194316));
			statusCell.DataBindings.Add(Resources2.StringTable.DecodeString(1194328), GetItemTable(), Resources2.StringTable.DecodeString(1194340));
		}
		/// <summary>
		/// Runs for each detail row because the same statusCell object prints every row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void statusCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			DevExpress.XtraReports.UI.XRTableCell cell = (DevExpress.XtraReports.UI.XRTableCell)sender;
			if (cell == null) return;
			// This is an exact, case-sensitive match on the text the cell holds when it begins to
			// print.
			if (cell.Text.Equals(Resources2.StringTable.DecodeString(1194356)))
			{
				// Both branches set colour, back colour and font, so a row never keeps the styling
				// of the row printed before it.
				cell.ForeColor = System.Drawing.Color.White;
				cell.BackColor = System.Drawing.Color.Green;
				cell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194362), 10F, System.Drawing.FontStyle.Bold);
				// The text that matched is replaced, so the printed cell shows suffix rather than
				// the value it was bound to.
				cell.Text = suffix;
			}
			else
			{
				cell.ForeColor = System.Drawing.Color.Black;
				cell.BackColor = System.Drawing.Color.White;
				cell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194376), 10F, System.Drawing.FontStyle.Bold);
				cell.Text = separator;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit dispose, then the base
			// report disposes the bands.
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout. Dpi 254 makes the units tenths of a millimetre, so tables 1650 wide
		/// span 165 mm. Cell widths split by weight; in header row one, for example, 0.6825 /
		/// (0.6825 + 4.0098) of 1650 gives the label about 240. BeginInit/EndInit bracket the
		/// setup. The summaries run per group, so each total restarts at every group. The status
		/// cell's BeforePrint handler is wired here. Each SetChildIndex(x, 0) moves x to the front,
		/// so the five calls leave detail first and groupFooter last.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			var footerSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			var footerSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			var groupFooterSummary = new DevExpress.XtraReports.UI.XRSummary();
			this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.reportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.footerTable = new DevExpress.XtraReports.UI.XRTable();
			this.footerRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.footerCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.footerLabelCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.footerSumCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.footerLabelCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.footerSumCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.groupHeaderTable = new DevExpress.XtraReports.UI.XRTable();
			this.groupHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.groupLabelCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.groupLabelCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupLabelCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupValueCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupLabelCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupValueCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.groupLabelCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupValueCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupLabelCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.groupFooterTable = new DevExpress.XtraReports.UI.XRTable();
			this.groupFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.groupFooterLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupFooterSumCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.separatorRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.separatorCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.separatorCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.spacerRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.spacerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.spacerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailTable = new DevExpress.XtraReports.UI.XRTable();
			this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.statusCell = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupLabelCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			((System.ComponentModel.ISupportInitialize)(this.footerTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
			this.detail.HeightF = 50F;
			this.detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(Resources2.StringTable.DecodeString(1194398), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			// 
			// reportHeader
			// 
			this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel});
			this.reportHeader.Dpi = 254F;
			this.reportHeader.HeightF = 90F;
			this.reportHeader.Name = Resources2.StringTable.DecodeString(1194422);
			// 
			// titleLabel
			// 
			this.titleLabel.Dpi = 254F;
			this.titleLabel.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194450), 10.5F, System.Drawing.FontStyle.Bold);
			this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.titleLabel.Multiline = true;
			this.titleLabel.Name = Resources2.StringTable.DecodeString(1194464);
			this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.titleLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
			this.titleLabel.StylePriority.UseFont = false;
			this.titleLabel.StylePriority.UseTextAlignment = false;
			this.titleLabel.Text = Resources2.StringTable.DecodeString(1194500);
			this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// reportFooter
			// 
			this.reportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.footerTable});
			this.reportFooter.Dpi = 254F;
			this.reportFooter.HeightF = 50F;
			this.reportFooter.Name = Resources2.StringTable.DecodeString(1194594);
			// 
			// footerTable
			// 
			this.footerTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.footerTable.BorderWidth = 0.2F;
			this.footerTable.Dpi = 254F;
			this.footerTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.footerTable.Name = Resources2.StringTable.DecodeString(1194622);
			this.footerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.footerRow});
			this.footerTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
			this.footerTable.StylePriority.UseBorders = false;
			this.footerTable.StylePriority.UseBorderWidth = false;
			this.footerTable.StylePriority.UsePadding = false;
			// 
			// footerRow
			// 
			this.footerRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.footerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.footerCaptionCell,
            this.footerLabelCell1,
            this.footerSumCell1,
            this.footerLabelCell2,
            this.footerSumCell2});
			this.footerRow.Dpi = 254F;
			this.footerRow.Name = Resources2.StringTable.DecodeString(1194660);
			this.footerRow.StylePriority.UseBorders = false;
			this.footerRow.Weight = 0.78740157480314965D;
			// 
			// footerCaptionCell
			// 
			this.footerCaptionCell.BackColor = System.Drawing.Color.LightGray;
			this.footerCaptionCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.footerCaptionCell.BorderWidth = 0.2F;
			this.footerCaptionCell.Dpi = 254F;
			this.footerCaptionCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194704), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footerCaptionCell.ForeColor = System.Drawing.Color.Black;
			this.footerCaptionCell.Multiline = true;
			this.footerCaptionCell.Name = Resources2.StringTable.DecodeString(1194718);
			this.footerCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerCaptionCell.StylePriority.UseBackColor = false;
			this.footerCaptionCell.StylePriority.UseBorders = false;
			this.footerCaptionCell.StylePriority.UseBorderWidth = false;
			this.footerCaptionCell.StylePriority.UseFont = false;
			this.footerCaptionCell.StylePriority.UseForeColor = false;
			this.footerCaptionCell.StylePriority.UsePadding = false;
			this.footerCaptionCell.StylePriority.UseTextAlignment = false;
			this.footerCaptionCell.Text = Resources2.StringTable.DecodeString(1194766);
			this.footerCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerCaptionCell.Weight = 1.2445465750236235D;
			// 
			// footerLabelCell1
			// 
			this.footerLabelCell1.BackColor = System.Drawing.Color.LightGray;
			this.footerLabelCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.footerLabelCell1.BorderWidth = 0.2F;
			this.footerLabelCell1.Dpi = 254F;
			this.footerLabelCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194790), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footerLabelCell1.Multiline = true;
			this.footerLabelCell1.Name = Resources2.StringTable.DecodeString(1194804);
			this.footerLabelCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerLabelCell1.StylePriority.UseBackColor = false;
			this.footerLabelCell1.StylePriority.UseBorders = false;
			this.footerLabelCell1.StylePriority.UseBorderWidth = false;
			this.footerLabelCell1.StylePriority.UseFont = false;
			this.footerLabelCell1.StylePriority.UsePadding = false;
			this.footerLabelCell1.StylePriority.UseTextAlignment = false;
			this.footerLabelCell1.Text = Resources2.StringTable.DecodeString(1194856);
			this.footerLabelCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerLabelCell1.Weight = 0.7467279386518901D;
			// 
			// footerSumCell1
			// 
			this.footerSumCell1.BackColor = System.Drawing.Color.LightGray;
			this.footerSumCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.footerSumCell1.BorderWidth = 0.2F;
			this.footerSumCell1.Dpi = 254F;
			this.footerSumCell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1194890), Resources2.StringTable.DecodeString(1194916), Resources2.StringTable.DecodeString(1194928))});
			this.footerSumCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1194980), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footerSumCell1.Multiline = true;
			this.footerSumCell1.Name = Resources2.StringTable.DecodeString(1194994);
			this.footerSumCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerSumCell1.StylePriority.UseBackColor = false;
			this.footerSumCell1.StylePriority.UseBorders = false;
			this.footerSumCell1.StylePriority.UseBorderWidth = false;
			this.footerSumCell1.StylePriority.UseFont = false;
			this.footerSumCell1.StylePriority.UsePadding = false;
			this.footerSumCell1.StylePriority.UseTextAlignment = false;
			footerSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.footerSumCell1.Summary = footerSummary1;
			this.footerSumCell1.Text = Resources2.StringTable.DecodeString(1195032);
			this.footerSumCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerSumCell1.Weight = 0.466704962018925D;
			// 
			// footerLabelCell2
			// 
			this.footerLabelCell2.BackColor = System.Drawing.Color.LightGray;
			this.footerLabelCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.footerLabelCell2.BorderWidth = 0.2F;
			this.footerLabelCell2.Dpi = 254F;
			this.footerLabelCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195038), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footerLabelCell2.Multiline = true;
			this.footerLabelCell2.Name = Resources2.StringTable.DecodeString(1195052);
			this.footerLabelCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerLabelCell2.StylePriority.UseBackColor = false;
			this.footerLabelCell2.StylePriority.UseBorders = false;
			this.footerLabelCell2.StylePriority.UseBorderWidth = false;
			this.footerLabelCell2.StylePriority.UseFont = false;
			this.footerLabelCell2.StylePriority.UsePadding = false;
			this.footerLabelCell2.StylePriority.UseTextAlignment = false;
			this.footerLabelCell2.Text = Resources2.StringTable.DecodeString(1195108);
			this.footerLabelCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerLabelCell2.Weight = 1.026750918899789D;
			// 
			// footerSumCell2
			// 
			this.footerSumCell2.BackColor = System.Drawing.Color.LightGray;
			this.footerSumCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.footerSumCell2.BorderWidth = 0.2F;
			this.footerSumCell2.Dpi = 254F;
			this.footerSumCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1195156), Resources2.StringTable.DecodeString(1195182), Resources2.StringTable.DecodeString(1195194))});
			this.footerSumCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195230), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.footerSumCell2.Multiline = true;
			this.footerSumCell2.Name = Resources2.StringTable.DecodeString(1195244);
			this.footerSumCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.footerSumCell2.StylePriority.UseBackColor = false;
			this.footerSumCell2.StylePriority.UseBorders = false;
			this.footerSumCell2.StylePriority.UseBorderWidth = false;
			this.footerSumCell2.StylePriority.UseFont = false;
			this.footerSumCell2.StylePriority.UsePadding = false;
			this.footerSumCell2.StylePriority.UseTextAlignment = false;
			footerSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.footerSumCell2.Summary = footerSummary2;
			this.footerSumCell2.Text = Resources2.StringTable.DecodeString(1195286);
			this.footerSumCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerSumCell2.Weight = 1.6490242035196536D;
			// 
			// groupHeader
			// 
			this.groupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupHeaderTable});
			this.groupHeader.Dpi = 254F;
			this.groupHeader.HeightF = 150F;
			this.groupHeader.Name = Resources2.StringTable.DecodeString(1195294);
			// 
			// groupHeaderTable
			// 
			this.groupHeaderTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
			this.groupHeaderTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.groupHeaderTable.BorderWidth = 0.2F;
			this.groupHeaderTable.Dpi = 254F;
			this.groupHeaderTable.KeepTogether = true;
			this.groupHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.groupHeaderTable.Name = Resources2.StringTable.DecodeString(1195320);
			this.groupHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
			this.groupHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.groupHeaderRow1,
            this.groupHeaderRow2,
            this.groupHeaderRow3});
			this.groupHeaderTable.SizeF = new System.Drawing.SizeF(1650F, 150F);
			this.groupHeaderTable.StylePriority.UseBackColor = false;
			this.groupHeaderTable.StylePriority.UseBorders = false;
			this.groupHeaderTable.StylePriority.UseBorderWidth = false;
			// 
			// groupHeaderRow1
			// 
			this.groupHeaderRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.groupHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupLabelCell1,
            this.groupValueCell1});
			this.groupHeaderRow1.Dpi = 254F;
			this.groupHeaderRow1.Name = Resources2.StringTable.DecodeString(1195354);
			this.groupHeaderRow1.StylePriority.UseBorders = false;
			this.groupHeaderRow1.Weight = 0.22440948804845695D;
			// 
			// groupLabelCell1
			// 
			this.groupLabelCell1.AllowMarkupText = true;
			this.groupLabelCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell1.BorderWidth = 0.2F;
			this.groupLabelCell1.Dpi = 254F;
			this.groupLabelCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195396), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupLabelCell1.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell1.Multiline = true;
			this.groupLabelCell1.Name = Resources2.StringTable.DecodeString(1195410);
			this.groupLabelCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell1.StylePriority.UseBackColor = false;
			this.groupLabelCell1.StylePriority.UseBorders = false;
			this.groupLabelCell1.StylePriority.UseBorderWidth = false;
			this.groupLabelCell1.StylePriority.UseFont = false;
			this.groupLabelCell1.StylePriority.UseForeColor = false;
			this.groupLabelCell1.StylePriority.UsePadding = false;
			this.groupLabelCell1.StylePriority.UseTextAlignment = false;
			this.groupLabelCell1.Text = Resources2.StringTable.DecodeString(1195458);
			this.groupLabelCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupLabelCell1.Weight = 0.6825344370268603D;
			// 
			// groupValueCell1
			// 
			this.groupValueCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupValueCell1.BorderWidth = 0.2F;
			this.groupValueCell1.Dpi = 254F;
			this.groupValueCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195490), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupValueCell1.Multiline = true;
			this.groupValueCell1.Name = Resources2.StringTable.DecodeString(1195504);
			this.groupValueCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupValueCell1.StylePriority.UseBackColor = false;
			this.groupValueCell1.StylePriority.UseBorders = false;
			this.groupValueCell1.StylePriority.UseBorderWidth = false;
			this.groupValueCell1.StylePriority.UseFont = false;
			this.groupValueCell1.StylePriority.UsePadding = false;
			this.groupValueCell1.StylePriority.UseTextAlignment = false;
			this.groupValueCell1.Text = Resources2.StringTable.DecodeString(1195538);
			this.groupValueCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupValueCell1.Weight = 4.009820306533328D;
			// 
			// groupHeaderRow2
			// 
			this.groupHeaderRow2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.groupHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupLabelCell2,
            this.groupValueCell2,
            this.groupLabelCell3,
            this.groupValueCell3,
            this.groupLabelCell4,
            this.groupValueCell4});
			this.groupHeaderRow2.Dpi = 254F;
			this.groupHeaderRow2.Name = Resources2.StringTable.DecodeString(1195656);
			this.groupHeaderRow2.StylePriority.UseBorders = false;
			this.groupHeaderRow2.Weight = 0.22440948804845706D;
			// 
			// groupLabelCell2
			// 
			this.groupLabelCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell2.BorderWidth = 0.2F;
			this.groupLabelCell2.Dpi = 254F;
			this.groupLabelCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195698), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupLabelCell2.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell2.Multiline = true;
			this.groupLabelCell2.Name = Resources2.StringTable.DecodeString(1195712);
			this.groupLabelCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell2.StylePriority.UseBackColor = false;
			this.groupLabelCell2.StylePriority.UseBorders = false;
			this.groupLabelCell2.StylePriority.UseBorderWidth = false;
			this.groupLabelCell2.StylePriority.UseFont = false;
			this.groupLabelCell2.StylePriority.UseForeColor = false;
			this.groupLabelCell2.StylePriority.UsePadding = false;
			this.groupLabelCell2.StylePriority.UseTextAlignment = false;
			this.groupLabelCell2.Text = Resources2.StringTable.DecodeString(1195762);
			this.groupLabelCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupLabelCell2.Weight = 0.6825344248168839D;
			// 
			// groupValueCell2
			// 
			this.groupValueCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupValueCell2.BorderWidth = 0.2F;
			this.groupValueCell2.Dpi = 254F;
			this.groupValueCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195794), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupValueCell2.Multiline = true;
			this.groupValueCell2.Name = Resources2.StringTable.DecodeString(1195808);
			this.groupValueCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupValueCell2.StylePriority.UseBackColor = false;
			this.groupValueCell2.StylePriority.UseBorders = false;
			this.groupValueCell2.StylePriority.UseBorderWidth = false;
			this.groupValueCell2.StylePriority.UseFont = false;
			this.groupValueCell2.StylePriority.UsePadding = false;
			this.groupValueCell2.StylePriority.UseTextAlignment = false;
			this.groupValueCell2.Text = Resources2.StringTable.DecodeString(1195844);
			this.groupValueCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupValueCell2.Weight = 1.052225033747712D;
			// 
			// groupLabelCell3
			// 
			this.groupLabelCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell3.BorderWidth = 0.2F;
			this.groupLabelCell3.Dpi = 254F;
			this.groupLabelCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195868), 8.25F);
			this.groupLabelCell3.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell3.Multiline = true;
			this.groupLabelCell3.Name = Resources2.StringTable.DecodeString(1195882);
			this.groupLabelCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell3.StylePriority.UseBackColor = false;
			this.groupLabelCell3.StylePriority.UseBorders = false;
			this.groupLabelCell3.StylePriority.UseBorderWidth = false;
			this.groupLabelCell3.StylePriority.UseFont = false;
			this.groupLabelCell3.StylePriority.UseForeColor = false;
			this.groupLabelCell3.StylePriority.UsePadding = false;
			this.groupLabelCell3.StylePriority.UseTextAlignment = false;
			this.groupLabelCell3.Text = Resources2.StringTable.DecodeString(1195940);
			this.groupLabelCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupLabelCell3.Weight = 0.3128236451787648D;
			// 
			// groupValueCell3
			// 
			this.groupValueCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupValueCell3.BorderWidth = 0.2F;
			this.groupValueCell3.Dpi = 254F;
			this.groupValueCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1195958), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupValueCell3.Multiline = true;
			this.groupValueCell3.Name = Resources2.StringTable.DecodeString(1195972);
			this.groupValueCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupValueCell3.StylePriority.UseBackColor = false;
			this.groupValueCell3.StylePriority.UseBorders = false;
			this.groupValueCell3.StylePriority.UseBorderWidth = false;
			this.groupValueCell3.StylePriority.UseFont = false;
			this.groupValueCell3.StylePriority.UsePadding = false;
			this.groupValueCell3.StylePriority.UseTextAlignment = false;
			this.groupValueCell3.Text = Resources2.StringTable.DecodeString(1196016);
			this.groupValueCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupValueCell3.Weight = 1.421925686215533D;
			// 
			// groupLabelCell4
			// 
			this.groupLabelCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell4.BorderWidth = 0.2F;
			this.groupLabelCell4.Dpi = 254F;
			this.groupLabelCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196026), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupLabelCell4.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell4.Multiline = true;
			this.groupLabelCell4.Name = Resources2.StringTable.DecodeString(1196040);
			this.groupLabelCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell4.StylePriority.UseBackColor = false;
			this.groupLabelCell4.StylePriority.UseBorders = false;
			this.groupLabelCell4.StylePriority.UseBorderWidth = false;
			this.groupLabelCell4.StylePriority.UseFont = false;
			this.groupLabelCell4.StylePriority.UseForeColor = false;
			this.groupLabelCell4.StylePriority.UsePadding = false;
			this.groupLabelCell4.StylePriority.UseTextAlignment = false;
			this.groupLabelCell4.Text = Resources2.StringTable.DecodeString(1196074);
			this.groupLabelCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupLabelCell4.Weight = 0.28438514104509666D;
			// 
			// groupValueCell4
			// 
			this.groupValueCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupValueCell4.BorderWidth = 0.2F;
			this.groupValueCell4.Dpi = 254F;
			this.groupValueCell4.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196088), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupValueCell4.Multiline = true;
			this.groupValueCell4.Name = Resources2.StringTable.DecodeString(1196102);
			this.groupValueCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupValueCell4.StylePriority.UseBackColor = false;
			this.groupValueCell4.StylePriority.UseBorders = false;
			this.groupValueCell4.StylePriority.UseBorderWidth = false;
			this.groupValueCell4.StylePriority.UseFont = false;
			this.groupValueCell4.StylePriority.UsePadding = false;
			this.groupValueCell4.StylePriority.UseTextAlignment = false;
			this.groupValueCell4.Text = Resources2.StringTable.DecodeString(1196122);
			this.groupValueCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.groupValueCell4.Weight = 0.9384608125561997D;
			// 
			// groupHeaderRow3
			// 
			this.groupHeaderRow3.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.groupHeaderRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupLabelCell5,
            this.groupLabelCell6,
            this.groupValueCell5,
            this.groupLabelCell7});
			this.groupHeaderRow3.Dpi = 254F;
			this.groupHeaderRow3.Name = Resources2.StringTable.DecodeString(1196146);
			this.groupHeaderRow3.StylePriority.UseBorders = false;
			this.groupHeaderRow3.Weight = 0.2244095337046852D;
			// 
			// groupLabelCell5
			// 
			this.groupLabelCell5.BackColor = System.Drawing.Color.Transparent;
			this.groupLabelCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell5.BorderWidth = 0.2F;
			this.groupLabelCell5.Dpi = 254F;
			this.groupLabelCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196192), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupLabelCell5.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell5.Multiline = true;
			this.groupLabelCell5.Name = Resources2.StringTable.DecodeString(1196206);
			this.groupLabelCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell5.StylePriority.UseBackColor = false;
			this.groupLabelCell5.StylePriority.UseBorders = false;
			this.groupLabelCell5.StylePriority.UseBorderWidth = false;
			this.groupLabelCell5.StylePriority.UseFont = false;
			this.groupLabelCell5.StylePriority.UseForeColor = false;
			this.groupLabelCell5.StylePriority.UsePadding = false;
			this.groupLabelCell5.StylePriority.UseTextAlignment = false;
			this.groupLabelCell5.Text = Resources2.StringTable.DecodeString(1196240);
			this.groupLabelCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.groupLabelCell5.Weight = 0.2701658860603498D;
			// 
			// groupValueCell5
			// 
			this.groupValueCell5.BackColor = System.Drawing.Color.Transparent;
			this.groupValueCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupValueCell5.BorderWidth = 0.2F;
			this.groupValueCell5.Dpi = 254F;
			this.groupValueCell5.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196246), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupValueCell5.ForeColor = System.Drawing.Color.DimGray;
			this.groupValueCell5.Multiline = true;
			this.groupValueCell5.Name = Resources2.StringTable.DecodeString(1196260);
			this.groupValueCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupValueCell5.StylePriority.UseBackColor = false;
			this.groupValueCell5.StylePriority.UseBorders = false;
			this.groupValueCell5.StylePriority.UseBorderWidth = false;
			this.groupValueCell5.StylePriority.UseFont = false;
			this.groupValueCell5.StylePriority.UseForeColor = false;
			this.groupValueCell5.StylePriority.UsePadding = false;
			this.groupValueCell5.StylePriority.UseTextAlignment = false;
			this.groupValueCell5.Text = Resources2.StringTable.DecodeString(1196292);
			this.groupValueCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupValueCell5.Weight = 3.768098812832817D;
			// 
			// groupLabelCell7
			// 
			this.groupLabelCell7.BackColor = System.Drawing.Color.Transparent;
			this.groupLabelCell7.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.groupLabelCell7.BorderWidth = 0.2F;
			this.groupLabelCell7.Dpi = 254F;
			this.groupLabelCell7.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196304), 8.25F);
			this.groupLabelCell7.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell7.Multiline = true;
			this.groupLabelCell7.Name = Resources2.StringTable.DecodeString(1196318);
			this.groupLabelCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell7.StylePriority.UseBackColor = false;
			this.groupLabelCell7.StylePriority.UseBorders = false;
			this.groupLabelCell7.StylePriority.UseBorderWidth = false;
			this.groupLabelCell7.StylePriority.UseFont = false;
			this.groupLabelCell7.StylePriority.UseForeColor = false;
			this.groupLabelCell7.StylePriority.UsePadding = false;
			this.groupLabelCell7.StylePriority.UseTextAlignment = false;
			this.groupLabelCell7.Text = Resources2.StringTable.DecodeString(1196354);
			this.groupLabelCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.groupLabelCell7.Weight = 0.2843893610160021D;
			// 
			// groupFooter
			// 
			this.groupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.groupFooterTable});
			this.groupFooter.Dpi = 254F;
			this.groupFooter.HeightF = 110F;
			this.groupFooter.Name = Resources2.StringTable.DecodeString(1196370);
			// 
			// groupFooterTable
			// 
			this.groupFooterTable.Dpi = 254F;
			this.groupFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.groupFooterTable.Name = Resources2.StringTable.DecodeString(1196396);
			this.groupFooterTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.groupFooterRow,
            this.separatorRow,
            this.spacerRow});
			this.groupFooterTable.SizeF = new System.Drawing.SizeF(1650F, 110F);
			this.groupFooterTable.StylePriority.UsePadding = false;
			// 
			// groupFooterRow
			// 
			this.groupFooterRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.groupFooterRow.BorderWidth = 0.2F;
			this.groupFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.groupFooterLabelCell,
            this.groupFooterSumCell});
			this.groupFooterRow.Dpi = 254F;
			this.groupFooterRow.Name = Resources2.StringTable.DecodeString(1196434);
			this.groupFooterRow.StylePriority.UseBorders = false;
			this.groupFooterRow.StylePriority.UseBorderWidth = false;
			this.groupFooterRow.Weight = 0.7874015748031497D;
			// 
			// groupFooterLabelCell
			// 
			this.groupFooterLabelCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.groupFooterLabelCell.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupFooterLabelCell.BorderWidth = 0.2F;
			this.groupFooterLabelCell.Dpi = 254F;
			this.groupFooterLabelCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196478), 8.25F);
			this.groupFooterLabelCell.ForeColor = System.Drawing.Color.DimGray;
			this.groupFooterLabelCell.Multiline = true;
			this.groupFooterLabelCell.Name = Resources2.StringTable.DecodeString(1196492);
			this.groupFooterLabelCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupFooterLabelCell.StylePriority.UseBackColor = false;
			this.groupFooterLabelCell.StylePriority.UseBorders = false;
			this.groupFooterLabelCell.StylePriority.UseBorderWidth = false;
			this.groupFooterLabelCell.StylePriority.UseFont = false;
			this.groupFooterLabelCell.StylePriority.UseForeColor = false;
			this.groupFooterLabelCell.StylePriority.UsePadding = false;
			this.groupFooterLabelCell.StylePriority.UseTextAlignment = false;
			this.groupFooterLabelCell.Text = Resources2.StringTable.DecodeString(1196538);
			this.groupFooterLabelCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupFooterLabelCell.Weight = 0.7467279622886059D;
			// 
			// groupFooterSumCell
			// 
			this.groupFooterSumCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.groupFooterSumCell.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupFooterSumCell.BorderWidth = 0.2F;
			this.groupFooterSumCell.Dpi = 254F;
			this.groupFooterSumCell.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(Resources2.StringTable.DecodeString(1196566), Resources2.StringTable.DecodeString(1196592), Resources2.StringTable.DecodeString(1196604))});
			this.groupFooterSumCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196628), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupFooterSumCell.Multiline = true;
			this.groupFooterSumCell.Name = Resources2.StringTable.DecodeString(1196642);
			this.groupFooterSumCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupFooterSumCell.StylePriority.UseBackColor = false;
			this.groupFooterSumCell.StylePriority.UseBorders = false;
			this.groupFooterSumCell.StylePriority.UseBorderWidth = false;
			this.groupFooterSumCell.StylePriority.UseFont = false;
			this.groupFooterSumCell.StylePriority.UsePadding = false;
			this.groupFooterSumCell.StylePriority.UseTextAlignment = false;
			groupFooterSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.groupFooterSumCell.Summary = groupFooterSummary;
			this.groupFooterSumCell.Text = Resources2.StringTable.DecodeString(1196674);
			this.groupFooterSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupFooterSumCell.Weight = 4.387026635825275D;
			// 
			// separatorRow
			// 
			this.separatorRow.BackColor = System.Drawing.Color.White;
			this.separatorRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.separatorCell1,
            this.separatorCell2});
			this.separatorRow.Dpi = 254F;
			this.separatorRow.Name = Resources2.StringTable.DecodeString(1196682);
			this.separatorRow.StylePriority.UseBackColor = false;
			this.separatorRow.Weight = 0.15748031496062992D;
			// 
			// separatorCell1
			// 
			this.separatorCell1.BackColor = System.Drawing.Color.DimGray;
			this.separatorCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.separatorCell1.BorderWidth = 0.4F;
			this.separatorCell1.Dpi = 254F;
			this.separatorCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196734), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.separatorCell1.Multiline = true;
			this.separatorCell1.Name = Resources2.StringTable.DecodeString(1196762);
			this.separatorCell1.StylePriority.UseBackColor = false;
			this.separatorCell1.StylePriority.UseBorders = false;
			this.separatorCell1.StylePriority.UseBorderWidth = false;
			this.separatorCell1.StylePriority.UseFont = false;
			this.separatorCell1.StylePriority.UsePadding = false;
			this.separatorCell1.StylePriority.UseTextAlignment = false;
			this.separatorCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.separatorCell1.Weight = 0.7467279622886059D;
			// 
			// separatorCell2
			// 
			this.separatorCell2.BackColor = System.Drawing.Color.DimGray;
			this.separatorCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.separatorCell2.BorderWidth = 0.4F;
			this.separatorCell2.Dpi = 254F;
			this.separatorCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196798), 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.separatorCell2.Multiline = true;
			this.separatorCell2.Name = Resources2.StringTable.DecodeString(1196826);
			this.separatorCell2.StylePriority.UseBackColor = false;
			this.separatorCell2.StylePriority.UseBorders = false;
			this.separatorCell2.StylePriority.UseBorderWidth = false;
			this.separatorCell2.StylePriority.UseFont = false;
			this.separatorCell2.StylePriority.UsePadding = false;
			this.separatorCell2.StylePriority.UseTextAlignment = false;
			this.separatorCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.separatorCell2.Weight = 4.387026635825275D;
			// 
			// spacerRow
			// 
			this.spacerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.spacerCell1,
            this.spacerCell2});
			this.spacerRow.Dpi = 254F;
			this.spacerRow.Name = Resources2.StringTable.DecodeString(1196862);
			this.spacerRow.StylePriority.UseBackColor = false;
			this.spacerRow.Weight = 0.7874015748031495D;
			// 
			// spacerCell1
			// 
			this.spacerCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.spacerCell1.BorderWidth = 0.4F;
			this.spacerCell1.Dpi = 254F;
			this.spacerCell1.Multiline = true;
			this.spacerCell1.Name = Resources2.StringTable.DecodeString(1196914);
			this.spacerCell1.StylePriority.UseBackColor = false;
			this.spacerCell1.StylePriority.UseBorders = false;
			this.spacerCell1.StylePriority.UseBorderWidth = false;
			this.spacerCell1.StylePriority.UseFont = false;
			this.spacerCell1.StylePriority.UsePadding = false;
			this.spacerCell1.StylePriority.UseTextAlignment = false;
			this.spacerCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.spacerCell1.Weight = 0.7467279622886059D;
			// 
			// spacerCell2
			// 
			this.spacerCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.spacerCell2.BorderWidth = 0.4F;
			this.spacerCell2.Dpi = 254F;
			this.spacerCell2.Multiline = true;
			this.spacerCell2.Name = Resources2.StringTable.DecodeString(1196950);
			this.spacerCell2.StylePriority.UseBackColor = false;
			this.spacerCell2.StylePriority.UseBorders = false;
			this.spacerCell2.StylePriority.UseBorderWidth = false;
			this.spacerCell2.StylePriority.UseFont = false;
			this.spacerCell2.StylePriority.UsePadding = false;
			this.spacerCell2.StylePriority.UseTextAlignment = false;
			this.spacerCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.spacerCell2.Weight = 4.387026635825275D;
			// 
			// detailTable
			// 
			this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.detailTable.BorderWidth = 0.2F;
			this.detailTable.Dpi = 254F;
			this.detailTable.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1196986), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.detailTable.Name = Resources2.StringTable.DecodeString(1197000);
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
            this.statusCell});
			this.detailRow.Dpi = 254F;
			this.detailRow.Name = Resources2.StringTable.DecodeString(1197040);
			this.detailRow.StylePriority.UseBorders = false;
			this.detailRow.Weight = 0.7874015748031497D;
			// 
			// detailCell2
			// 
			this.detailCell2.AllowMarkupText = true;
			this.detailCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.detailCell2.BorderWidth = 0.2F;
			this.detailCell2.Dpi = 254F;
			this.detailCell2.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1197086), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell2.Multiline = true;
			this.detailCell2.Name = Resources2.StringTable.DecodeString(1197100);
			this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.detailCell2.StylePriority.UseBackColor = false;
			this.detailCell2.StylePriority.UseBorders = false;
			this.detailCell2.StylePriority.UseBorderWidth = false;
			this.detailCell2.StylePriority.UseFont = false;
			this.detailCell2.StylePriority.UsePadding = false;
			this.detailCell2.StylePriority.UseTextAlignment = false;
			this.detailCell2.Text = Resources2.StringTable.DecodeString(1197132);
			this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.detailCell2.Weight = 0.47743385235180247D;
			this.detailCell2.WordWrap = false;
			// 
			// detailCell3
			// 
			this.detailCell3.AllowMarkupText = true;
			this.detailCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.detailCell3.BorderWidth = 0.2F;
			this.detailCell3.Dpi = 254F;
			this.detailCell3.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1197142), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell3.Multiline = true;
			this.detailCell3.Name = Resources2.StringTable.DecodeString(1197156);
			this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.detailCell3.StylePriority.UseBackColor = false;
			this.detailCell3.StylePriority.UseBorders = false;
			this.detailCell3.StylePriority.UseBorderWidth = false;
			this.detailCell3.StylePriority.UseFont = false;
			this.detailCell3.StylePriority.UsePadding = false;
			this.detailCell3.StylePriority.UseTextAlignment = false;
			this.detailCell3.Text = Resources2.StringTable.DecodeString(1197176);
			this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell3.Weight = 4.8661526923918395D;
			// 
			// statusCell
			// 
			this.statusCell.AllowMarkupText = true;
			this.statusCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.statusCell.BorderWidth = 0.2F;
			this.statusCell.Dpi = 254F;
			this.statusCell.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1197186), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.statusCell.Multiline = true;
			this.statusCell.Name = Resources2.StringTable.DecodeString(1197208);
			this.statusCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.statusCell.StylePriority.UseBackColor = false;
			this.statusCell.StylePriority.UseBorders = false;
			this.statusCell.StylePriority.UseBorderWidth = false;
			this.statusCell.StylePriority.UseFont = false;
			this.statusCell.StylePriority.UsePadding = false;
			this.statusCell.StylePriority.UseTextAlignment = false;
			this.statusCell.Text = Resources2.StringTable.DecodeString(1197232);
			this.statusCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.statusCell.Weight = 0.3672566953718775D;
			this.statusCell.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.statusCell_BeforePrint);
			// 
			// detailCell1
			// 
			this.detailCell1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.detailCell1.BorderWidth = 0.2F;
			this.detailCell1.Dpi = 254F;
			this.detailCell1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1197238), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.detailCell1.Multiline = true;
			this.detailCell1.Name = Resources2.StringTable.DecodeString(1197252);
			this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.detailCell1.StylePriority.UseBackColor = false;
			this.detailCell1.StylePriority.UseBorders = false;
			this.detailCell1.StylePriority.UseBorderWidth = false;
			this.detailCell1.StylePriority.UseFont = false;
			this.detailCell1.StylePriority.UseForeColor = false;
			this.detailCell1.StylePriority.UsePadding = false;
			this.detailCell1.StylePriority.UseTextAlignment = false;
			this.detailCell1.Text = Resources2.StringTable.DecodeString(1197274);
			this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell1.Weight = 0.34889397209283723D;
			// 
			// groupLabelCell6
			// 
			this.groupLabelCell6.BackColor = System.Drawing.Color.Transparent;
			this.groupLabelCell6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupLabelCell6.BorderWidth = 0.2F;
			this.groupLabelCell6.Dpi = 254F;
			this.groupLabelCell6.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1197284), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupLabelCell6.ForeColor = System.Drawing.Color.DimGray;
			this.groupLabelCell6.Multiline = true;
			this.groupLabelCell6.Name = Resources2.StringTable.DecodeString(1197298);
			this.groupLabelCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 5, 0, 0, 254F);
			this.groupLabelCell6.StylePriority.UseBackColor = false;
			this.groupLabelCell6.StylePriority.UseBorders = false;
			this.groupLabelCell6.StylePriority.UseBorderWidth = false;
			this.groupLabelCell6.StylePriority.UseFont = false;
			this.groupLabelCell6.StylePriority.UseForeColor = false;
			this.groupLabelCell6.StylePriority.UsePadding = false;
			this.groupLabelCell6.StylePriority.UseTextAlignment = false;
			this.groupLabelCell6.Text = Resources2.StringTable.DecodeString(1197342);
			this.groupLabelCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.groupLabelCell6.Weight = 0.3697006836510205D;
			// 
			// SalesReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.reportHeader,
            this.reportFooter,
            this.groupHeader,
            this.groupFooter});
			this.Version = Resources2.StringTable.DecodeString(1197362);
			this.Controls.SetChildIndex(this.groupFooter, 0);
			this.Controls.SetChildIndex(this.groupHeader, 0);
			this.Controls.SetChildIndex(this.reportFooter, 0);
			this.Controls.SetChildIndex(this.reportHeader, 0);
			this.Controls.SetChildIndex(this.detail, 0);
			((System.ComponentModel.ISupportInitialize)(this.footerTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		/// <summary>
		/// Band and cell fields set up in InitializeComponent; InitReport binds several of them.
		/// </summary>
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader;
		private DevExpress.XtraReports.UI.ReportFooterBand reportFooter;
		private DevExpress.XtraReports.UI.XRLabel titleLabel;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeader;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooter;
		private DevExpress.XtraReports.UI.XRTable groupHeaderTable;
		private DevExpress.XtraReports.UI.XRTableRow groupHeaderRow1;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell1;
		private DevExpress.XtraReports.UI.XRTableCell groupValueCell1;
		private DevExpress.XtraReports.UI.XRTableRow groupHeaderRow2;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell2;
		private DevExpress.XtraReports.UI.XRTableCell groupValueCell2;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell4;
		private DevExpress.XtraReports.UI.XRTableCell groupValueCell4;
		private DevExpress.XtraReports.UI.XRTableRow groupHeaderRow3;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell5;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell7;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell3;
		private DevExpress.XtraReports.UI.XRTableCell groupValueCell3;
		private DevExpress.XtraReports.UI.XRTable detailTable;
		private DevExpress.XtraReports.UI.XRTableRow detailRow;
		private DevExpress.XtraReports.UI.XRTableCell detailCell2;
		private DevExpress.XtraReports.UI.XRTableCell statusCell;
		private DevExpress.XtraReports.UI.XRTable groupFooterTable;
		private DevExpress.XtraReports.UI.XRTableRow groupFooterRow;
		private DevExpress.XtraReports.UI.XRTableCell groupFooterLabelCell;
		private DevExpress.XtraReports.UI.XRTableCell groupFooterSumCell;
		private DevExpress.XtraReports.UI.XRTableRow separatorRow;
		private DevExpress.XtraReports.UI.XRTableCell separatorCell1;
		private DevExpress.XtraReports.UI.XRTableCell separatorCell2;
		private DevExpress.XtraReports.UI.XRTableRow spacerRow;
		private DevExpress.XtraReports.UI.XRTableCell spacerCell1;
		private DevExpress.XtraReports.UI.XRTableCell spacerCell2;
		private DevExpress.XtraReports.UI.XRTable footerTable;
		private DevExpress.XtraReports.UI.XRTableRow footerRow;
		private DevExpress.XtraReports.UI.XRTableCell footerCaptionCell;
		private DevExpress.XtraReports.UI.XRTableCell footerLabelCell1;
		private DevExpress.XtraReports.UI.XRTableCell footerSumCell1;
		private DevExpress.XtraReports.UI.XRTableCell footerLabelCell2;
		private DevExpress.XtraReports.UI.XRTableCell footerSumCell2;
		private DevExpress.XtraReports.UI.XRTableCell detailCell3;
		private DevExpress.XtraReports.UI.XRTableCell groupValueCell5;
		private DevExpress.XtraReports.UI.XRTableCell detailCell1;
		private DevExpress.XtraReports.UI.XRTableCell groupLabelCell6;
	}
}
