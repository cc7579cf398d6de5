namespace SummaryReports {
    
    using DevExpress.XtraReports.UI;
    
    /// <summary>
    /// Summary description for SummaryReport.
    /// </summary>
    public partial class SummaryReport {
        private void InitializeComponent() {
            anchorDesignSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            anchorLoadSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            seismicLoadSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            designCalculationSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            pullOutTestSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            seismicLoadSubreport2 = new global::DevExpress.XtraReports.UI.XRSubreport();
            anchorLoadSubreport2 = new global::DevExpress.XtraReports.UI.XRSubreport();
            anchorLoadSubreport3 = new global::DevExpress.XtraReports.UI.XRSubreport();
            anchorSeismicSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            interactionSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            resultSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            designNoteSubreport = new global::DevExpress.XtraReports.UI.XRSubreport();
            tableRow = new global::DevExpress.XtraReports.UI.XRTableRow();
            labelCell = new global::DevExpress.XtraReports.UI.XRTableCell();
            valueCell = new global::DevExpress.XtraReports.UI.XRTableCell();
            separatorLine = new global::DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.designNoteSubreport,
            this.resultSubreport,
            this.interactionSubreport,
            this.anchorSeismicSubreport,
            this.anchorLoadSubreport3,
            this.anchorLoadSubreport2,
            this.seismicLoadSubreport2,
            this.pullOutTestSubreport,
            this.designCalculationSubreport,
            this.seismicLoadSubreport,
            this.anchorLoadSubreport,
            this.anchorDesignSubreport});
            this.detailSection.HeightF = 714.3542F;
            // 
            // anchorDesignSubreport
            // 
            this.anchorDesignSubreport.Dpi = 254F;
            this.anchorDesignSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.anchorDesignSubreport.Name = Resources2.StringTable.DecodeString(1061602);
            this.anchorDesignSubreport.ReportSource = new AnchorDesignReports.AnchorDesignReport();
            this.anchorDesignSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // anchorLoadSubreport
            // 
            this.anchorLoadSubreport.Dpi = 254F;
            this.anchorLoadSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59.31913F);
            this.anchorLoadSubreport.Name = Resources2.StringTable.DecodeString(1061634);
            this.anchorLoadSubreport.ReportSource = new AnchorLoadReports.AnchorLoadReport();
            this.anchorLoadSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // seismicLoadSubreport
            // 
            this.seismicLoadSubreport.Dpi = 254F;
            this.seismicLoadSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 118.6387F);
            this.seismicLoadSubreport.Name = Resources2.StringTable.DecodeString(1061680);
            this.seismicLoadSubreport.ReportSource = new SeismicReports.SeismicLoadReport();
            this.seismicLoadSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // designCalculationSubreport
            // 
            this.designCalculationSubreport.Dpi = 254F;
            this.designCalculationSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 177.9581F);
            this.designCalculationSubreport.Name = Resources2.StringTable.DecodeString(1061726);
            this.designCalculationSubreport.ReportSource = new App.SeismicReports.DesignCalculationReport();
            this.designCalculationSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // pullOutTestSubreport
            // 
            this.pullOutTestSubreport.Dpi = 254F;
            this.pullOutTestSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 237.2775F);
            this.pullOutTestSubreport.Name = Resources2.StringTable.DecodeString(1061778);
            this.pullOutTestSubreport.ReportSource = new PullOutReports.PullOutTestReport();
            this.pullOutTestSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // seismicLoadSubreport2
            // 
            this.seismicLoadSubreport2.Dpi = 254F;
            this.seismicLoadSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 296.5967F);
            this.seismicLoadSubreport2.Name = Resources2.StringTable.DecodeString(1061828);
            this.seismicLoadSubreport2.ReportSource = new SeismicConcreteReports.SeismicLoadReport();
            this.seismicLoadSubreport2.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // anchorLoadSubreport2
            // 
            this.anchorLoadSubreport2.Dpi = 254F;
            this.anchorLoadSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 355.9161F);
            this.anchorLoadSubreport2.Name = Resources2.StringTable.DecodeString(1061882);
            this.anchorLoadSubreport2.ReportSource = new DowelCheckReports.AnchorLoadReport();
            this.anchorLoadSubreport2.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // anchorLoadSubreport3
            // 
            this.anchorLoadSubreport3.Dpi = 254F;
            this.anchorLoadSubreport3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 415.2356F);
            this.anchorLoadSubreport3.Name = Resources2.StringTable.DecodeString(1061924);
            this.anchorLoadSubreport3.ReportSource = new Anchorage.Reports.AnchorLoadReport();
            this.anchorLoadSubreport3.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // anchorSeismicSubreport
            // 
            this.anchorSeismicSubreport.Dpi = 254F;
            this.anchorSeismicSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 474.5552F);
            this.anchorSeismicSubreport.Name = Resources2.StringTable.DecodeString(1061972);
            this.anchorSeismicSubreport.ReportSource = new AnchorReports.AnchorSeismicReport();
            this.anchorSeismicSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // interactionSubreport
            // 
            this.interactionSubreport.Dpi = 254F;
            this.interactionSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 533.8746F);
            this.interactionSubreport.Name = Resources2.StringTable.DecodeString(1062016);
            this.interactionSubreport.ReportSource = new InteractionReports.InteractionReport();
            this.interactionSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // resultSubreport
            // 
            this.resultSubreport.Dpi = 254F;
            this.resultSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 593.1936F);
            this.resultSubreport.Name = Resources2.StringTable.DecodeString(1062060);
            this.resultSubreport.ReportSource = new ResultReports.ResultReport();
            this.resultSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // designNoteSubreport
            // 
            this.designNoteSubreport.Dpi = 254F;
            this.designNoteSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 652.5133F);
            this.designNoteSubreport.Name = Resources2.StringTable.DecodeString(1062096);
            this.designNoteSubreport.ReportSource = new Reports.DesignNotes.DesignNoteReport();
            this.designNoteSubreport.SizeF = new System.Drawing.SizeF(1720F, 55F);
            // 
            // tableRow
            // 
            this.tableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.labelCell,
            this.valueCell});
            this.tableRow.Dpi = 254F;
            this.tableRow.Name = Resources2.StringTable.DecodeString(1062132);
            this.tableRow.Weight = 0.25666630110185906D;
            // 
            // labelCell
            // 
            this.labelCell.Dpi = 254F;
            this.labelCell.Name = Resources2.StringTable.DecodeString(1062158);
            this.labelCell.Text = Resources2.StringTable.DecodeString(1062206);
            this.labelCell.Weight = 0.9027533508817768D;
            // 
            // valueCell
            // 
            this.valueCell.Dpi = 254F;
            this.valueCell.Name = Resources2.StringTable.DecodeString(1062222);
            this.valueCell.Text = Resources2.StringTable.DecodeString(1062270);
            this.valueCell.Weight = 2.0972466491182233D;
            // 
            // separatorLine
            // 
            this.separatorLine.Dpi = 254F;
            this.separatorLine.LineWidth = 10F;
            this.separatorLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.separatorLine.Name = Resources2.StringTable.DecodeString(1062318);
            this.separatorLine.SizeF = new System.Drawing.SizeF(1720F, 10F);
            // 
            // SummaryReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection,
            this.PageHeader});
            this.DisplayName = Resources2.StringTable.DecodeString(1062336);
            this.Version = Resources2.StringTable.DecodeString(1062380);
            this.Watermark.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(1062392), 50F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Watermark.ForeColor = System.Drawing.Color.FromArgb(159, 158, 154);
            this.Watermark.Text = Resources2.StringTable.DecodeString(1062410);
            this.Watermark.TextTransparency = 180;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        private System.ComponentModel.IContainer components;
        private global::DevExpress.XtraReports.UI.XRSubreport anchorDesignSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport anchorLoadSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport seismicLoadSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport designCalculationSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport pullOutTestSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport seismicLoadSubreport2;
        private global::DevExpress.XtraReports.UI.XRSubreport anchorLoadSubreport2;
        private global::DevExpress.XtraReports.UI.XRSubreport anchorLoadSubreport3;
        private global::DevExpress.XtraReports.UI.XRSubreport anchorSeismicSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport interactionSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport resultSubreport;
        private global::DevExpress.XtraReports.UI.XRSubreport designNoteSubreport;
        private global::DevExpress.XtraReports.UI.XRTableRow tableRow;
        private global::DevExpress.XtraReports.UI.XRTableCell labelCell;
        private global::DevExpress.XtraReports.UI.XRTableCell valueCell;
        private global::DevExpress.XtraReports.UI.XRLine separatorLine;
    }
}
