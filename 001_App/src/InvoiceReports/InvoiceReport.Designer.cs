using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using DevExpress.XtraReports.UI;
using Families;
using Groups;

namespace InvoiceReports
{
    public class InvoiceReport : RebarAnchorReports.RebarScheduleReport
    {
        public DevExpress.XtraReports.UI.XRRichText HiddenRichText;

        private long invoiceNumber;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader = null;
		private DevExpress.XtraReports.UI.PageFooterBand pageFooter = null;
		private DevExpress.XtraReports.UI.XRPictureBox secondLogoPictureBox = null;
		private DevExpress.XtraReports.UI.XRTable infoTable = null;
		private DevExpress.XtraReports.UI.XRTableRow projectRow = null;
		private DevExpress.XtraReports.UI.XRTableCell projectCell = null;
		private DevExpress.XtraReports.UI.XRTableRow assemblyRow = null;
		private DevExpress.XtraReports.UI.XRTableCell assemblyCell = null;
		private DevExpress.XtraReports.UI.XRTableRow mainDrawingRow = null;
		private DevExpress.XtraReports.UI.XRTableCell mainDrawingCell = null;
		private DevExpress.XtraReports.UI.XRTableRow quantityRow = null;
		private DevExpress.XtraReports.UI.XRTableCell quantityCell = null;
		private DevExpress.XtraReports.UI.XRTableRow documentNumberRow = null;
		private DevExpress.XtraReports.UI.XRTableCell documentNumberCell = null;
		private DevExpress.XtraReports.UI.XRTableRow drawingNumberRow = null;
		private DevExpress.XtraReports.UI.XRTableCell drawingNumberCell = null;
		private DevExpress.XtraReports.UI.XRTable titleTable = null;
		private DevExpress.XtraReports.UI.XRTableRow titleRow = null;
		private DevExpress.XtraReports.UI.XRTableCell printInfoCell = null;
		private DevExpress.XtraReports.UI.XRTable partTypesTable = null;
		private DevExpress.XtraReports.UI.XRTableRow machinePartsRow = null;
		private DevExpress.XtraReports.UI.XRTableCell machinePartsCell = null;
		private DevExpress.XtraReports.UI.XRTableRow purchasedStandardRow = null;
		private DevExpress.XtraReports.UI.XRTableCell purchasedStandardCell = null;
		private DevExpress.XtraReports.UI.XRTableRow purchasedNormPartsRow = null;
		private DevExpress.XtraReports.UI.XRTableCell purchasedNormPartsCell = null;
		private DevExpress.XtraReports.UI.XRTableRow manufacturedPartsRow = null;
		private DevExpress.XtraReports.UI.XRTableCell manufacturedPartsCell = null;
		private DevExpress.XtraReports.UI.XRLine headerLine = null;
		private DevExpress.XtraReports.UI.XRLabel introLabel = null;
		private DevExpress.XtraReports.UI.XRLabel legendLabel = null;
		private DevExpress.XtraReports.UI.XRLine footerLine = null;
		private DevExpress.XtraReports.UI.XRLabel printInfoLabel = null;
		private DevExpress.XtraReports.UI.XRLabel footerInfoLabel = null;
		private DevExpress.XtraReports.UI.XRPageInfo pageInfo = null;
		private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox = null;
		private DevExpress.XtraReports.UI.XRLabel commentLabel = null;
		private DevExpress.XtraReports.UI.XRTableCell titleCell = null;
		private DevExpress.XtraReports.UI.XRTable summaryTable = null;
		private DevExpress.XtraReports.UI.XRTableRow assemblySummaryRow = null;
		private DevExpress.XtraReports.UI.XRTableCell assemblyCaptionCell = null;
		private DevExpress.XtraReports.UI.XRTableCell assemblyValueCell = null;
		private DevExpress.XtraReports.UI.XRTableRow partTypeRow = null;
		private DevExpress.XtraReports.UI.XRTableCell partTypeCaptionCell = null;
		private DevExpress.XtraReports.UI.XRTableCell partTypeValueCell = null;
		private DevExpress.XtraReports.UI.XRTableRow positionCountRow = null;
		private DevExpress.XtraReports.UI.XRTableCell positionCountCaptionCell = null;
		private DevExpress.XtraReports.UI.XRTableCell positionCountValueCell = null;
		private DevExpress.XtraReports.UI.XRTableRow totalQuantityRow = null;
		private DevExpress.XtraReports.UI.XRTableCell totalQuantityCaptionCell = null;
		private DevExpress.XtraReports.UI.XRTableCell totalQuantityValueCell = null;
		private DevExpress.XtraReports.UI.XRSubreport itemListSubreport = null;
		private DevExpress.XtraReports.UI.XRSubreport dataListSubreport = null;
		private DevExpress.XtraReports.UI.XRSubreport groupedListSubreport = null;
		private DevExpress.XtraReports.UI.XRPageBreak summaryPageBreak = null;
		private DevExpress.XtraReports.UI.XRLabel duplexHintLabel = null;
		private DevExpress.XtraReports.UI.XRSubreport rebarSummarySubreport = null;
		private DevExpress.XtraReports.UI.XRSubreport secondarySummarySubreport = null;
		private DevExpress.XtraReports.UI.XRSubreport anchorSummarySubreport = null;
		private DevExpress.XtraReports.UI.XRPageBreak purchasedPageBreak = null;
		private DevExpress.XtraReports.UI.XRLabel purchasedPartsLabel = null;

		/// <summary>Ctor</summary>
        public InvoiceReport()
        {
            InitializeComponent();
            HiddenRichText = new DevExpress.XtraReports.UI.XRRichText();
			((System.ComponentModel.ISupportInitialize)(this.HiddenRichText)).BeginInit();
            //
            // HiddenRichText
            //
            this.HiddenRichText.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.HiddenRichText.Dpi = 254F;
            this.HiddenRichText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.HiddenRichText.Name = Resources2.StringTable.DecodeString(393738);
            this.HiddenRichText.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.HiddenRichText.SizeF = new System.Drawing.SizeF(100F, 40F);
            this.HiddenRichText.StylePriority.UseBorders = false;
            this.HiddenRichText.StylePriority.UsePadding = false;
            this.HiddenRichText.Visible = false;
            ((System.ComponentModel.ISupportInitialize)(this.HiddenRichText)).EndInit();
            DevExpress.XtraReports.UI.XtraReport ResXRpt = new DevExpress.XtraReports.UI.XtraReport();
            var DetailBand = new DetailBand();
            DetailBand.Controls.Add(this.HiddenRichText);
            ResXRpt.ReportUnit = ReportUnit;
            ResXRpt.Bands.Add(DetailBand);
        }

        public long InvoiceNumber
        {
            get { return invoiceNumber; }
            internal set { invoiceNumber = value; }
        }
        
        protected override void InitReport()
        {
            int ProjOrbatShowType = GetProjectModel().GetLimit();
			string str1;
            bool IsBom;
            switch (ProjOrbatShowType)
            {
                case 0:
                    str1 = Resources2.StringTable.DecodeString(393776);
                    IsBom = false;
                    break;
                case 1:
                    str1 = Resources2.StringTable.DecodeString(393810);
                    IsBom = false;
                    break;
                case 2:
                    str1 = Resources2.StringTable.DecodeString(393846);
                    IsBom = true;
                    break;
                default:
                    throw new System.Exception(Resources2.StringTable.DecodeString(393880));
            }
            string ProductionDate = aSxQjO6RjkluKKYWwev.DateFormatter.FormatTime(DateTime.Today);
            string flagSuffix = GetIsFlagged() ? Resources2.StringTable.DecodeString(393932) : System.String.Empty;
            int anchorFamilyCount = GetAnchorFamilies().Count;
            int secondaryAnchorCount = GetSecondaryAnchors().Count;
            int rebarFamilyCount = GetRebarFamilies().Count;
            SetNotesText(HiddenRichText);
            duplexHintLabel.Visible = GetIsFlagged();
            logoPictureBox.Image = GetPreviewImage();
            projectCell.Text = GetProjectSource().NmvEnBBhQ();
            assemblyCell.Text = GetProjectSource().hap();
            mainDrawingCell.Text = GetProjectSource().CrxSdKoA6();
            quantityCell.Text = GetProjectSource().CtbsChvkH();
            documentNumberCell.Text = GetProjectSource().dLowxZwWU();
            drawingNumberCell.Text = GetProjectSource().h109jrnJf();
            titleCell.Text = Resources2.StringTable.DecodeString(393950) + flagSuffix;
            printInfoCell.Text = string.Format(Resources2.StringTable.DecodeString(393990), InvoiceNumber, ProductionDate);
            printInfoLabel.Text = string.Format(Resources2.StringTable.DecodeString(394014), InvoiceNumber, ProductionDate);
            footerInfoLabel.Text = string.Format(Resources2.StringTable.DecodeString(394060), GetProjectName(), flagSuffix, GetFamilyName());
            introLabel.Text = GetProjectModel().GetTimeout() == 0 ? Resources2.StringTable.DecodeString(394270) : Resources2.StringTable.DecodeString(394120);
            #region Details
			StringBuilder comments = new StringBuilder();
			if (anchorFamilyCount > 0)
			{
				comments.AppendLine(Resources2.StringTable.DecodeString(394456));
				int position = 1;
				foreach (Order family in GetAnchorFamilies())
				{
					family.CountItems();
					comments.AppendLine(string.Format(Resources2.StringTable.DecodeString(394614), position, family.Reference, family.CountItems()));
					position++;
				}
				comments.AppendLine();
			}
			if (secondaryAnchorCount > 0)
			{
				comments.AppendLine(Resources2.StringTable.DecodeString(394694));
				int position = 1;
				foreach (Order secondaryFamily in GetSecondaryAnchors())
				{
					secondaryFamily.CountItems();
					comments.AppendLine(string.Format(Resources2.StringTable.DecodeString(394848), position, secondaryFamily.Reference, secondaryFamily.CountItems()));
					position++;
				}
				comments.AppendLine();
			}
			if (!IsBom && rebarFamilyCount > 0)
			{
				comments.AppendLine(Resources2.StringTable.DecodeString(394928));
				int position = 1;
				foreach (ItemRecord rebarFamily in GetRebarFamilies())
				{
					rebarFamily.CountTags();
					comments.AppendLine(string.Format(Resources2.StringTable.DecodeString(395010), position, rebarFamily.GetName(), rebarFamily.CountTags()));
					position++;
				}
			}
			string commentText = comments.ToString();
			#endregion

			assemblyValueCell.Text = str1;

            #region AusrucksReiterText
            StringBuilder cpd = new StringBuilder();
            int totalFamilyCount = anchorFamilyCount + secondaryAnchorCount + (!IsBom ? rebarFamilyCount : 0);
            cpd.AppendFormat(Resources2.StringTable.DecodeString(395090), totalFamilyCount);
            if (anchorFamilyCount > 0)
            {
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395118), anchorFamilyCount);
            }
            if (secondaryAnchorCount > 0)
            {
                if (anchorFamilyCount > 0)
                {
                    cpd.Append(Resources2.StringTable.DecodeString(395216));
                }
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395224), secondaryAnchorCount);
            }
            if (rebarFamilyCount > 0 && !IsBom)
            {
                if (anchorFamilyCount > 0 || secondaryAnchorCount > 0)
                {
                    cpd.Append(Resources2.StringTable.DecodeString(395318));
                }
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395326), rebarFamilyCount);
            }
            cpd.Append(Resources2.StringTable.DecodeString(395366));
            partTypeValueCell.Text = cpd.ToString();
			#endregion

			#region AnzahlReRAnzahlRe
			cpd = new StringBuilder();
            int positionCount = GetAnchorCount() + GetSecondaryAnchorCount() + (!IsBom ? GetRebarCount() : 0);
            cpd.AppendFormat(Resources2.StringTable.DecodeString(395372), positionCount);
            if (GetAnchorCount() > 0)
            {
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395400), GetAnchorCount());
            }
            if (GetSecondaryAnchorCount() > 0)
            {
                if (GetAnchorCount() > 0)
                {
                    cpd.Append(Resources2.StringTable.DecodeString(395530));
                }
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395538), GetSecondaryAnchorCount());
            }
            if (GetRebarCount() > 0 && !IsBom)
            {
                if (GetAnchorCount() > 0 || GetSecondaryAnchorCount() > 0)
                {
                    cpd.Append(Resources2.StringTable.DecodeString(395632));
                }
                cpd.AppendFormat(Resources2.StringTable.DecodeString(395640), GetRebarCount());
            }
            cpd.Append(Resources2.StringTable.DecodeString(395680));
            positionCountValueCell.Text = cpd.ToString();
			#endregion

			#region SummePreisText
			if (IsBom)
            {
                totalQuantityValueCell.Text = Resources2.StringTable.DecodeString(395686);
            }
            else
            {
                totalQuantityValueCell.Text = string.Format(Resources2.StringTable.DecodeString(395772), positionCount, GetProjectModel().GetRate(), positionCount * GetProjectModel().GetRate());
            }
			#endregion

			#region Hinweise
			cpd = new StringBuilder();
            cpd.AppendLine(Resources2.StringTable.DecodeString(395828));
            cpd.AppendLine();
            cpd.AppendLine(Resources2.StringTable.DecodeString(395950));
            legendLabel.Text = cpd.ToString();
			#endregion

			#region ÜberschriftenLage
			commentLabel.Top = introLabel.Bottom + 40;
            commentLabel.Text = commentText;
			summaryTable.Top = commentLabel.Bottom + 40;
            legendLabel.Top = summaryTable.Bottom + 40;
            summaryPageBreak.Top = legendLabel.Bottom + 50;
            #endregion
            #region VerbundeneZusammenfassenTabelle
            groupedListSubreport.Visible = GetAnchorCount() > 0;
            dataListSubreport.Visible = GetSecondaryAnchorCount() > 0;
            itemListSubreport.Visible = GetRebarCount() > 0 && !IsBom;
            int top = summaryPageBreak.Bottom;
            if (groupedListSubreport.Visible)
            {
                groupedListSubreport.Top = top;
                top = groupedListSubreport.Bottom + 50;
            }
            if (dataListSubreport.Visible)
            {
                dataListSubreport.Top = top;
                top = dataListSubreport.Bottom + 50;
            }
            if (itemListSubreport.Visible)
            {
                itemListSubreport.Top = top;
                top = itemListSubreport.Bottom + 1;
            }
            purchasedPageBreak.TopF = top;
            top = System.Convert.ToInt32(purchasedPageBreak.BottomF + 1);
            purchasedPartsLabel.TopF = top;

            top = System.Convert.ToInt32(purchasedPartsLabel.BottomF + 50);

            anchorSummarySubreport.Visible = anchorFamilyCount > 0;
            if (anchorSummarySubreport.Visible)
            {
                anchorSummarySubreport.Top = top;
                top = anchorSummarySubreport.Bottom + 50;
            }

            secondarySummarySubreport.Visible = secondaryAnchorCount > 0;
            if (secondarySummarySubreport.Visible)
            {
                secondarySummarySubreport.Top = top;
                top = secondarySummarySubreport.Bottom + 50;
            }

            rebarSummarySubreport.Visible = !IsBom && rebarFamilyCount > 0;
            if (rebarSummarySubreport.Visible)
            {
                rebarSummarySubreport.Top = top;
            }
		#endregion

			base.InitReport();
        }

        protected override void Dispose(bool a)
        {
            if (a && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(a);
        }
        private void InitializeComponent()
        {
            this.reportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.duplexHintLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.partTypesTable = new DevExpress.XtraReports.UI.XRTable();
            this.machinePartsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.machinePartsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.purchasedStandardRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.purchasedStandardCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.purchasedNormPartsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.purchasedNormPartsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.manufacturedPartsRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.manufacturedPartsCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.titleTable = new DevExpress.XtraReports.UI.XRTable();
            this.titleRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.titleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.printInfoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.infoTable = new DevExpress.XtraReports.UI.XRTable();
            this.projectRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.projectCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.assemblyRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.assemblyCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.mainDrawingRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.mainDrawingCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.quantityRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.quantityCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.documentNumberRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.documentNumberCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.drawingNumberRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.drawingNumberCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.secondLogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.printInfoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.footerInfoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.footerLine = new DevExpress.XtraReports.UI.XRLine();
            this.introLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.legendLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.commentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.summaryTable = new DevExpress.XtraReports.UI.XRTable();
            this.assemblySummaryRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.assemblyCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.assemblyValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.partTypeRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.partTypeCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.partTypeValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.positionCountRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.positionCountCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.positionCountValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalQuantityRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalQuantityCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalQuantityValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupedListSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.dataListSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.itemListSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.summaryPageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            this.anchorSummarySubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.secondarySummarySubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.rebarSummarySubreport = new DevExpress.XtraReports.UI.XRSubreport();
            this.purchasedPageBreak = new DevExpress.XtraReports.UI.XRPageBreak();
            this.purchasedPartsLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.partTypesTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.purchasedPartsLabel,
            this.purchasedPageBreak,
            this.rebarSummarySubreport,
            this.secondarySummarySubreport,
            this.anchorSummarySubreport,
            this.summaryPageBreak,
            this.itemListSubreport,
            this.dataListSubreport,
            this.groupedListSubreport,
            this.summaryTable,
            this.commentLabel,
            this.legendLabel,
            this.introLabel});
            this.detailBand.HeightF = 900F;
            this.detailBand.HierarchyPrintOptions.Indent = 50.8F;
            // 
            // reportHeader
            // 
            this.reportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.duplexHintLabel,
            this.logoPictureBox,
            this.headerLine,
            this.partTypesTable,
            this.titleTable,
            this.infoTable,
            this.secondLogoPictureBox});
            this.reportHeader.Dpi = 254F;
            this.reportHeader.HeightF = 900F;
            this.reportHeader.Name = "reportHeader";
            // 
            // duplexHintLabel
            // 
            this.duplexHintLabel.AllowMarkupText = true;
            this.duplexHintLabel.Dpi = 254F;
            this.duplexHintLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.duplexHintLabel.LocationFloat = new DevExpress.Utils.PointFloat(1451.458F, 538F);
            this.duplexHintLabel.Multiline = true;
            this.duplexHintLabel.Name = "duplexHintLabel";
            this.duplexHintLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.duplexHintLabel.SizeF = new System.Drawing.SizeF(198.5417F, 61.99994F);
            this.duplexHintLabel.StylePriority.UseFont = false;
            this.duplexHintLabel.StylePriority.UseTextAlignment = false;
            this.duplexHintLabel.Text = "Zusätzliche Seite\r\nbei beidseitigem Druck";
            this.duplexHintLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Dpi = 254F;
            this.logoPictureBox.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::MelvaRa.Properties.Resources.MelvaRa_Print_Logo, true);
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1044F, 0F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(606F, 169F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // headerLine
            // 
            this.headerLine.Dpi = 254F;
            this.headerLine.ForeColor = System.Drawing.Color.Silver;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(1599.76F, 850F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new System.Drawing.SizeF(50.23576F, 10F);
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // partTypesTable
            // 
            this.partTypesTable.Dpi = 254F;
            this.partTypesTable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partTypesTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400F);
            this.partTypesTable.Name = "partTypesTable";
            this.partTypesTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.partTypesTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.machinePartsRow,
            this.purchasedStandardRow,
            this.purchasedNormPartsRow,
            this.manufacturedPartsRow});
            this.partTypesTable.SizeF = new System.Drawing.SizeF(800F, 200F);
            this.partTypesTable.StylePriority.UseFont = false;
            // 
            // machinePartsRow
            // 
            this.machinePartsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.machinePartsCell});
            this.machinePartsRow.Dpi = 254F;
            this.machinePartsRow.Name = "machinePartsRow";
            this.machinePartsRow.Weight = 0.7874015748031495D;
            // 
            // machinePartsCell
            // 
            this.machinePartsCell.Dpi = 254F;
            this.machinePartsCell.Multiline = true;
            this.machinePartsCell.Name = "machinePartsCell";
            this.machinePartsCell.StylePriority.UseTextAlignment = false;
            this.machinePartsCell.Text = "Maschinenteile";
            this.machinePartsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.machinePartsCell.Weight = 3D;
            // 
            // purchasedStandardRow
            // 
            this.purchasedStandardRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.purchasedStandardCell});
            this.purchasedStandardRow.Dpi = 254F;
            this.purchasedStandardRow.Name = "purchasedStandardRow";
            this.purchasedStandardRow.Weight = 0.7874015748031494D;
            // 
            // purchasedStandardCell
            // 
            this.purchasedStandardCell.Dpi = 254F;
            this.purchasedStandardCell.Multiline = true;
            this.purchasedStandardCell.Name = "purchasedStandardCell";
            this.purchasedStandardCell.StylePriority.UseTextAlignment = false;
            this.purchasedStandardCell.Text = "Einkaufsgenormt";
            this.purchasedStandardCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.purchasedStandardCell.Weight = 3D;
            // 
            // purchasedNormPartsRow
            // 
            this.purchasedNormPartsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.purchasedNormPartsCell});
            this.purchasedNormPartsRow.Dpi = 254F;
            this.purchasedNormPartsRow.Name = "purchasedNormPartsRow";
            this.purchasedNormPartsRow.Weight = 0.7874015748031498D;
            // 
            // purchasedNormPartsCell
            // 
            this.purchasedNormPartsCell.Dpi = 254F;
            this.purchasedNormPartsCell.Multiline = true;
            this.purchasedNormPartsCell.Name = "purchasedNormPartsCell";
            this.purchasedNormPartsCell.StylePriority.UseTextAlignment = false;
            this.purchasedNormPartsCell.Text = "Gekaufte Normteile";
            this.purchasedNormPartsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.purchasedNormPartsCell.Weight = 3D;
            // 
            // manufacturedPartsRow
            // 
            this.manufacturedPartsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.manufacturedPartsCell});
            this.manufacturedPartsRow.Dpi = 254F;
            this.manufacturedPartsRow.Name = "manufacturedPartsRow";
            this.manufacturedPartsRow.Weight = 0.7874015748031495D;
            // 
            // manufacturedPartsCell
            // 
            this.manufacturedPartsCell.Dpi = 254F;
            this.manufacturedPartsCell.Multiline = true;
            this.manufacturedPartsCell.Name = "manufacturedPartsCell";
            this.manufacturedPartsCell.StylePriority.UseTextAlignment = false;
            this.manufacturedPartsCell.Text = "Fertigungsteile";
            this.manufacturedPartsCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.manufacturedPartsCell.Weight = 3D;
            // 
            // titleTable
            // 
            this.titleTable.Dpi = 254F;
            this.titleTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 800F);
            this.titleTable.Name = "titleTable";
            this.titleTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.titleTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.titleRow});
            this.titleTable.SizeF = new System.Drawing.SizeF(1650F, 50F);
            // 
            // titleRow
            // 
            this.titleRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.titleCell,
            this.printInfoCell});
            this.titleRow.Dpi = 254F;
            this.titleRow.Name = "titleRow";
            this.titleRow.Weight = 0.7874015748031497D;
            // 
            // titleCell
            // 
            this.titleCell.Dpi = 254F;
            this.titleCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleCell.Multiline = true;
            this.titleCell.Name = "titleCell";
            this.titleCell.StylePriority.UseFont = false;
            this.titleCell.StylePriority.UseTextAlignment = false;
            this.titleCell.Text = "STÜCKLISTE: ";
            this.titleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.titleCell.Weight = 2.6249996724679048D;
            // 
            // printInfoCell
            // 
            this.printInfoCell.Dpi = 254F;
            this.printInfoCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printInfoCell.Multiline = true;
            this.printInfoCell.Name = "printInfoCell";
            this.printInfoCell.StylePriority.UseFont = false;
            this.printInfoCell.StylePriority.UseTextAlignment = false;
            this.printInfoCell.Text = "Drucken: {0:dd.MM.yyyy HH:mm} Version vom  ({1})";
            this.printInfoCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.printInfoCell.Weight = 3.5624994120047515D;
            // 
            // infoTable
            // 
            this.infoTable.Dpi = 254F;
            this.infoTable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.infoTable.Name = "infoTable";
            this.infoTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.infoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.projectRow,
            this.assemblyRow,
            this.mainDrawingRow,
            this.quantityRow,
            this.documentNumberRow,
            this.drawingNumberRow});
            this.infoTable.SizeF = new System.Drawing.SizeF(800F, 270F);
            this.infoTable.StylePriority.UseFont = false;
            // 
            // projectRow
            // 
            this.projectRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.projectCell});
            this.projectRow.Dpi = 254F;
            this.projectRow.Name = "projectRow";
            this.projectRow.Weight = 0.7086614173228346D;
            // 
            // projectCell
            // 
            this.projectCell.Dpi = 254F;
            this.projectCell.Multiline = true;
            this.projectCell.Name = "projectCell";
            this.projectCell.StylePriority.UseTextAlignment = false;
            this.projectCell.Text = "Projekt: ";
            this.projectCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.projectCell.Weight = 3D;
            // 
            // assemblyRow
            // 
            this.assemblyRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.assemblyCell});
            this.assemblyRow.Dpi = 254F;
            this.assemblyRow.Name = "assemblyRow";
            this.assemblyRow.Weight = 0.7086614173228346D;
            // 
            // assemblyCell
            // 
            this.assemblyCell.Dpi = 254F;
            this.assemblyCell.Multiline = true;
            this.assemblyCell.Name = "assemblyCell";
            this.assemblyCell.StylePriority.UseTextAlignment = false;
            this.assemblyCell.Text = "Baugruppe: ";
            this.assemblyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.assemblyCell.Weight = 3D;
            // 
            // mainDrawingRow
            // 
            this.mainDrawingRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.mainDrawingCell});
            this.mainDrawingRow.Dpi = 254F;
            this.mainDrawingRow.Name = "mainDrawingRow";
            this.mainDrawingRow.Weight = 0.7086614173228348D;
            // 
            // mainDrawingCell
            // 
            this.mainDrawingCell.Dpi = 254F;
            this.mainDrawingCell.Multiline = true;
            this.mainDrawingCell.Name = "mainDrawingCell";
            this.mainDrawingCell.StylePriority.UseTextAlignment = false;
            this.mainDrawingCell.Text = "Hauptzeichnung: ";
            this.mainDrawingCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.mainDrawingCell.Weight = 3D;
            // 
            // quantityRow
            // 
            this.quantityRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.quantityCell});
            this.quantityRow.Dpi = 254F;
            this.quantityRow.Name = "quantityRow";
            this.quantityRow.Weight = 0.7086614173228345D;
            // 
            // quantityCell
            // 
            this.quantityCell.Dpi = 254F;
            this.quantityCell.Multiline = true;
            this.quantityCell.Name = "quantityCell";
            this.quantityCell.StylePriority.UseTextAlignment = false;
            this.quantityCell.Text = "Stückzahl: ";
            this.quantityCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.quantityCell.Weight = 3D;
            // 
            // documentNumberRow
            // 
            this.documentNumberRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.documentNumberCell});
            this.documentNumberRow.Dpi = 254F;
            this.documentNumberRow.Name = "documentNumberRow";
            this.documentNumberRow.Weight = 0.7086614173228347D;
            // 
            // documentNumberCell
            // 
            this.documentNumberCell.Dpi = 254F;
            this.documentNumberCell.Multiline = true;
            this.documentNumberCell.Name = "documentNumberCell";
            this.documentNumberCell.StylePriority.UseTextAlignment = false;
            this.documentNumberCell.Text = "Dokumentennummer: ";
            this.documentNumberCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.documentNumberCell.Weight = 3D;
            // 
            // drawingNumberRow
            // 
            this.drawingNumberRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.drawingNumberCell});
            this.drawingNumberRow.Dpi = 254F;
            this.drawingNumberRow.Name = "drawingNumberRow";
            this.drawingNumberRow.Weight = 0.7086614173228345D;
            // 
            // drawingNumberCell
            // 
            this.drawingNumberCell.Dpi = 254F;
            this.drawingNumberCell.Multiline = true;
            this.drawingNumberCell.Name = "drawingNumberCell";
            this.drawingNumberCell.StylePriority.UseTextAlignment = false;
            this.drawingNumberCell.Text = "Zeichnungsnummer: ";
            this.drawingNumberCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.drawingNumberCell.Weight = 3D;
            // 
            // secondLogoPictureBox
            // 
            this.secondLogoPictureBox.Dpi = 254F;
            this.secondLogoPictureBox.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::MelvaRa.Properties.Resources.MelvaRa_Print_Logo, true);
            this.secondLogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1044F, 400F);
            this.secondLogoPictureBox.Name = "secondLogoPictureBox";
            this.secondLogoPictureBox.SizeF = new System.Drawing.SizeF(606F, 138F);
            this.secondLogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.printInfoLabel,
            this.footerInfoLabel,
            this.pageInfo,
            this.footerLine});
            this.pageFooter.Dpi = 254F;
            this.pageFooter.HeightF = 40.00004F;
            this.pageFooter.Name = "pageFooter";
            // 
            // printInfoLabel
            // 
            this.printInfoLabel.Dpi = 254F;
            this.printInfoLabel.Font = new System.Drawing.Font("Arial", 7F);
            this.printInfoLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00004F);
            this.printInfoLabel.Multiline = true;
            this.printInfoLabel.Name = "printInfoLabel";
            this.printInfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.printInfoLabel.SizeF = new System.Drawing.SizeF(500F, 30F);
            this.printInfoLabel.StylePriority.UseFont = false;
            this.printInfoLabel.StylePriority.UseTextAlignment = false;
            this.printInfoLabel.Text = "Drucken: {0:dd.MM.yyyy HH:mm} Version vom  ({1})";
            this.printInfoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // footerInfoLabel
            // 
            this.footerInfoLabel.Dpi = 254F;
            this.footerInfoLabel.Font = new System.Drawing.Font("Arial", 7F);
            this.footerInfoLabel.LocationFloat = new DevExpress.Utils.PointFloat(525F, 10F);
            this.footerInfoLabel.Multiline = true;
            this.footerInfoLabel.Name = "footerInfoLabel";
            this.footerInfoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.footerInfoLabel.SizeF = new System.Drawing.SizeF(600F, 30F);
            this.footerInfoLabel.StylePriority.UseFont = false;
            this.footerInfoLabel.StylePriority.UseTextAlignment = false;
            this.footerInfoLabel.Text = "{0}/∑ {1}/Pos. {2}";
            this.footerInfoLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // pageInfo
            // 
            this.pageInfo.Dpi = 254F;
            this.pageInfo.Font = new System.Drawing.Font("Arial", 7F);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 10.00004F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(500F, 30F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.pageInfo.TextFormatString = "Seite: {0:#0} von {1:#}";
            // 
            // footerLine
            // 
            this.footerLine.Dpi = 254F;
            this.footerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.footerLine.Name = "footerLine";
            this.footerLine.SizeF = new System.Drawing.SizeF(1650F, 10.00004F);
            // 
            // introLabel
            // 
            this.introLabel.AllowMarkupText = true;
            this.introLabel.Dpi = 254F;
            this.introLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.introLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.introLabel.Multiline = true;
            this.introLabel.Name = "introLabel";
            this.introLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.introLabel.SizeF = new System.Drawing.SizeF(1650F, 95.46163F);
            this.introLabel.StylePriority.UseFont = false;
            this.introLabel.Text = "Die Gesamtstückliste umfasst alle Teile des angegebenen Projekts. Die Gesamtstüc" +
    "kliste beginnt mit der Gruppenebene und unterteilt weiter nach Teilearten.";
            // 
            // legendLabel
            // 
            this.legendLabel.AllowMarkupText = true;
            this.legendLabel.Dpi = 254F;
            this.legendLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 345.4617F);
            this.legendLabel.Multiline = true;
            this.legendLabel.Name = "legendLabel";
            this.legendLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.legendLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.legendLabel.StylePriority.UseFont = false;
            this.legendLabel.Text = "Legende: [Bautiefe ; Breite ; Höhe ; Einheit]";
            // 
            // commentLabel
            // 
            this.commentLabel.AllowMarkupText = true;
            this.commentLabel.Dpi = 254F;
            this.commentLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commentLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.46163F);
            this.commentLabel.Multiline = true;
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.commentLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.commentLabel.StylePriority.UseFont = false;
            this.commentLabel.Text = " xRTXVQyn";
            // 
            // summaryTable
            // 
            this.summaryTable.Dpi = 254F;
            this.summaryTable.Font = new System.Drawing.Font("Arial", 11.25F);
            this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 145.4617F);
            this.summaryTable.Name = "summaryTable";
            this.summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.assemblySummaryRow,
            this.partTypeRow,
            this.positionCountRow,
            this.totalQuantityRow});
            this.summaryTable.SizeF = new System.Drawing.SizeF(1650F, 200F);
            this.summaryTable.StylePriority.UseFont = false;
            // 
            // assemblySummaryRow
            // 
            this.assemblySummaryRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.assemblyCaptionCell,
            this.assemblyValueCell});
            this.assemblySummaryRow.Dpi = 254F;
            this.assemblySummaryRow.Name = "assemblySummaryRow";
            this.assemblySummaryRow.Weight = 0.7874015748031497D;
            // 
            // assemblyCaptionCell
            // 
            this.assemblyCaptionCell.Dpi = 254F;
            this.assemblyCaptionCell.Multiline = true;
            this.assemblyCaptionCell.Name = "assemblyCaptionCell";
            this.assemblyCaptionCell.StylePriority.UseFont = false;
            this.assemblyCaptionCell.StylePriority.UseTextAlignment = false;
            this.assemblyCaptionCell.Text = "Projekt: ddd";
            this.assemblyCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.assemblyCaptionCell.Weight = 1.7877349342924287D;
            // 
            // assemblyValueCell
            // 
            this.assemblyValueCell.AllowMarkupText = true;
            this.assemblyValueCell.Dpi = 254F;
            this.assemblyValueCell.Multiline = true;
            this.assemblyValueCell.Name = "assemblyValueCell";
            this.assemblyValueCell.StylePriority.UseFont = false;
            this.assemblyValueCell.StylePriority.UseTextAlignment = false;
            this.assemblyValueCell.Text = "BAUGRUPPE";
            this.assemblyValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.assemblyValueCell.Weight = 4.399764150180228D;
            // 
            // partTypeRow
            // 
            this.partTypeRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.partTypeCaptionCell,
            this.partTypeValueCell});
            this.partTypeRow.Dpi = 254F;
            this.partTypeRow.Name = "partTypeRow";
            this.partTypeRow.Weight = 0.7874015748031497D;
            // 
            // partTypeCaptionCell
            // 
            this.partTypeCaptionCell.Dpi = 254F;
            this.partTypeCaptionCell.Multiline = true;
            this.partTypeCaptionCell.Name = "partTypeCaptionCell";
            this.partTypeCaptionCell.StylePriority.UseFont = false;
            this.partTypeCaptionCell.StylePriority.UseTextAlignment = false;
            this.partTypeCaptionCell.Text = "Zeichnungsnummer :";
            this.partTypeCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.partTypeCaptionCell.Weight = 1.7877349342924287D;
            // 
            // partTypeValueCell
            // 
            this.partTypeValueCell.AllowMarkupText = true;
            this.partTypeValueCell.Dpi = 254F;
            this.partTypeValueCell.Multiline = true;
            this.partTypeValueCell.Name = "partTypeValueCell";
            this.partTypeValueCell.StylePriority.UseFont = false;
            this.partTypeValueCell.StylePriority.UseTextAlignment = false;
            this.partTypeValueCell.Text = "partTypeValueCell";
            this.partTypeValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.partTypeValueCell.Weight = 4.399764150180228D;
            // 
            // positionCountRow
            // 
            this.positionCountRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.positionCountCaptionCell,
            this.positionCountValueCell});
            this.positionCountRow.Dpi = 254F;
            this.positionCountRow.Name = "positionCountRow";
            this.positionCountRow.Weight = 0.7874015748031497D;
            // 
            // positionCountCaptionCell
            // 
            this.positionCountCaptionCell.Dpi = 254F;
            this.positionCountCaptionCell.Multiline = true;
            this.positionCountCaptionCell.Name = "positionCountCaptionCell";
            this.positionCountCaptionCell.StylePriority.UseFont = false;
            this.positionCountCaptionCell.StylePriority.UseTextAlignment = false;
            this.positionCountCaptionCell.Text = "Anzahl Positionen:";
            this.positionCountCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.positionCountCaptionCell.Weight = 1.7877349342924287D;
            // 
            // positionCountValueCell
            // 
            this.positionCountValueCell.AllowMarkupText = true;
            this.positionCountValueCell.Dpi = 254F;
            this.positionCountValueCell.Multiline = true;
            this.positionCountValueCell.Name = "positionCountValueCell";
            this.positionCountValueCell.StylePriority.UseFont = false;
            this.positionCountValueCell.StylePriority.UseTextAlignment = false;
            this.positionCountValueCell.Text = "Zeichnungsnummer :";
            this.positionCountValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.positionCountValueCell.Weight = 4.399764150180228D;
            // 
            // totalQuantityRow
            // 
            this.totalQuantityRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalQuantityCaptionCell,
            this.totalQuantityValueCell});
            this.totalQuantityRow.Dpi = 254F;
            this.totalQuantityRow.Name = "totalQuantityRow";
            this.totalQuantityRow.Weight = 0.7874015748031497D;
            // 
            // totalQuantityCaptionCell
            // 
            this.totalQuantityCaptionCell.Dpi = 254F;
            this.totalQuantityCaptionCell.Multiline = true;
            this.totalQuantityCaptionCell.Name = "totalQuantityCaptionCell";
            this.totalQuantityCaptionCell.StylePriority.UseFont = false;
            this.totalQuantityCaptionCell.StylePriority.UseTextAlignment = false;
            this.totalQuantityCaptionCell.Text = "Gesamtstückzahl:";
            this.totalQuantityCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalQuantityCaptionCell.Weight = 1.7877349342924287D;
            // 
            // totalQuantityValueCell
            // 
            this.totalQuantityValueCell.AllowMarkupText = true;
            this.totalQuantityValueCell.Dpi = 254F;
            this.totalQuantityValueCell.Multiline = true;
            this.totalQuantityValueCell.Name = "totalQuantityValueCell";
            this.totalQuantityValueCell.StylePriority.UseFont = false;
            this.totalQuantityValueCell.StylePriority.UseTextAlignment = false;
            this.totalQuantityValueCell.Text = "Zeichnungsnummer :";
            this.totalQuantityValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalQuantityValueCell.Weight = 4.399764150180228D;
            // 
            // groupedListSubreport
            // 
            this.groupedListSubreport.Dpi = 254F;
            this.groupedListSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 400.5417F);
            this.groupedListSubreport.Name = "groupedListSubreport";
            this.groupedListSubreport.ReportSource = new GroupedListReports.GroupedListReport();
            this.groupedListSubreport.SizeF = new System.Drawing.SizeF(1650F, 58.41998F);
            // 
            // dataListSubreport
            // 
            this.dataListSubreport.Dpi = 254F;
            this.dataListSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 458.9615F);
            this.dataListSubreport.Name = "dataListSubreport";
            this.dataListSubreport.ReportSource = new DataListReports.DataListReport();
            this.dataListSubreport.SizeF = new System.Drawing.SizeF(1650F, 58.41998F);
            // 
            // itemListSubreport
            // 
            this.itemListSubreport.Dpi = 254F;
            this.itemListSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 517.3813F);
            this.itemListSubreport.Name = "itemListSubreport";
            this.itemListSubreport.ReportSource = new global::Reports.Tabular.ItemListReport();
            this.itemListSubreport.SizeF = new System.Drawing.SizeF(1649.996F, 58.41998F);
            // 
            // summaryPageBreak
            // 
            this.summaryPageBreak.Dpi = 254F;
            this.summaryPageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 395.4617F);
            this.summaryPageBreak.Name = "summaryPageBreak";
            // 
            // anchorSummarySubreport
            // 
            this.anchorSummarySubreport.Dpi = 254F;
            this.anchorSummarySubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 699.74F);
            this.anchorSummarySubreport.Name = "anchorSummarySubreport";
            this.anchorSummarySubreport.ReportSource = new ItemSummaryReports.ItemSummaryReport();
            this.anchorSummarySubreport.SizeF = new System.Drawing.SizeF(1649.996F, 58.41998F);
            // 
            // secondarySummarySubreport
            // 
            this.secondarySummarySubreport.Dpi = 254F;
            this.secondarySummarySubreport.LocationFloat = new DevExpress.Utils.PointFloat(0.004150391F, 758.16F);
            this.secondarySummarySubreport.Name = "secondarySummarySubreport";
            this.secondarySummarySubreport.ReportSource = new SummaryReports.SummaryReport();
            this.secondarySummarySubreport.SizeF = new System.Drawing.SizeF(1649.996F, 58.41998F);
            // 
            // rebarSummarySubreport
            // 
            this.rebarSummarySubreport.Dpi = 254F;
            this.rebarSummarySubreport.LocationFloat = new DevExpress.Utils.PointFloat(0.004150391F, 816.58F);
            this.rebarSummarySubreport.Name = "rebarSummarySubreport";
            this.rebarSummarySubreport.ReportSource = new ItemSummaryReports.ItemSummaryReport();
            this.rebarSummarySubreport.SizeF = new System.Drawing.SizeF(1649.996F, 58.41998F);
            // 
            // purchasedPageBreak
            // 
            this.purchasedPageBreak.Dpi = 254F;
            this.purchasedPageBreak.LocationFloat = new DevExpress.Utils.PointFloat(0F, 593.4391F);
            this.purchasedPageBreak.Name = "purchasedPageBreak";
            // 
            // purchasedPartsLabel
            // 
            this.purchasedPartsLabel.Dpi = 254F;
            this.purchasedPartsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchasedPartsLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 598.5191F);
            this.purchasedPartsLabel.Multiline = true;
            this.purchasedPartsLabel.Name = "purchasedPartsLabel";
            this.purchasedPartsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.purchasedPartsLabel.SizeF = new System.Drawing.SizeF(1650F, 50F);
            this.purchasedPartsLabel.StylePriority.UseFont = false;
            this.purchasedPartsLabel.StylePriority.UseTextAlignment = false;
            this.purchasedPartsLabel.Text = "Fremdteile und Normteile";
            this.purchasedPartsLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // InvoiceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.reportHeader,
            this.pageFooter});
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.pageFooter, 0);
            this.Controls.SetChildIndex(this.reportHeader, 0);
            this.Controls.SetChildIndex(this.detailBand, 0);
            ((System.ComponentModel.ISupportInitialize)(this.partTypesTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titleTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
