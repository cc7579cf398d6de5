/*
 * Builds a printed anchor load report on top of the rebar schedule report base.
 * InitializeComponent lays out one detail band holding a force table, a summary table, a hidden
 * picture and a top line. InitReport first runs the base initialisation and fills labels from text
 * IDs. It then adds one force-table row per summary from the layout's text source and accumulates
 * weighted sums. Finally it fills the summary table from those sums and from the governing design
 * case, writing "manuel" where a total is near zero.
 */
using System.ComponentModel;
using System.Drawing;
using AnchorDesignMethods;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Geometry4;
using RebarScheduleReports;
using Units;

namespace AnchorLoadReports
{
    public class AnchorLoadReport : RebarScheduleReport
    {
        private IContainer components;
        private XRTable tableForces;
        private XRTableCell cellTitle;
        private XRTableCell cellHeaderNumber;
        private XRTableCell cellHeaderColumn1;
        private XRTableCell cellHeaderColumn2;
        private XRTableCell cellHeaderColumn3;
        private XRTableCell cellHeaderColumn4;
        /// <summary>
        /// Passed to AddTableRow once for each summary in InitReport.
        /// </summary>
        private XRTableRow rowData;
        private XRTableCell cellSummaryTitle;
        /// <summary>
        /// Hidden at layout time, and InitReport never makes it visible.
        /// </summary>
        private XRPictureBox pictureBox;
        private XRTableCell cellStrainLabel;
        private XRTableCell cellStrainValue;
        private XRTableCell cellStressLabel;
        private XRTableCell cellStressValue;
        private XRTableCell cellStressUnit;
        private XRTableCell cellTensionLabel;
        private XRTableCell cellTensionValue;
        private XRTableCell cellTensionUnit;
        private XRTableCell cellTensionCentroidLabel;
        private XRTableCell cellTensionCentroidValue;
        private XRTableCell cellCompressionLabel;
        private XRTableCell cellCompressionValue;
        private XRTableCell cellCompressionUnit;
        private XRTableCell cellCompressionCentroidLabel;
        private XRTableCell cellCompressionCentroidValue;
        private XRLine lineSeparator;

        public AnchorLoadReport()
        {
            InitializeComponent();
        }

        protected override void InitReport()
        {
            base.InitReport();
            ApplyCellFonts(AllControls<XRTableCell>());

            //### Daten
            cellTitle.Text = DataSource().GetText(21317L) + "    " + ReportModel().Unit.Force + "/";

            cellHeaderNumber.Text = DataSource().GetText(21316L);

            cellSummaryTitle.Text = DataSource().GetText(21315L);

            cellStrainLabel.Text = DataSource().GetText(21314L);

            cellStressLabel.Text = DataSource().GetText(21313L);

            cellStressUnit.Text = "Zug [" + ReportModel().Unit.Pressure + "]";

            cellTensionLabel.Text = DataSource().GetText(21312L);

            cellTensionUnit.Text = "Zug [" + ReportModel().Unit.Force + "]";

            cellCompressionLabel.Text = DataSource().GetText(21311L);


            //### Tabelle
            double gmeMoment = 0, SummeMomentX = 0, SummeMomentY = 0;
            // counter is both the displayed row number and, minus one, the index into
            // AnchorPositions, so that list needs at least as many entries as there are summaries.
            int counter = 0;
            foreach (BoundingBox item in Layout().TextSource.GetSummaries())
            {
                counter++;
                AddTableRow(rowData,
                new string[] { counter.ToString(), item.GetFirst().ToString(ReportModel().Unit.PrecisionForce), item.GetSecond().ToString(ReportModel().Unit.PrecisionForce), item.GetThird().ToString(ReportModel().Unit.PrecisionForce), item.GetFourth().ToString(ReportModel().Unit.PrecisionForce) });
                // Only nonzero first values enter the sums: gmeMoment is their total and
                // SummeMomentX/Y are weighted by position, which later gives a weighted mean
                // position.
                if (!item.GetFirst().IsNearZero())
                {
                    gmeMoment += item.GetFirst();
                    SummeMomentX += item.GetFirst() * ReportModel().AnchorPositions[counter - 1].GetX();
                    SummeMomentY += item.GetFirst() * ReportModel().AnchorPositions[counter - 1].GetY();
                }
            }

            // col Sigb
            AnchorDesignBase design = Layout().TextSource.GetGoverningCase();
            // Example: if Sigb converted to the report unit is -15, the text is -(-15 / 30000 *
            // 1000) = 0.5, shown as "0.5".
            cellStrainValue.Text = (-(design.Sigb.ScaleMetricToUnit(ReportModel().Unit) / 30000d * 1000)).ToString("0.0");
            cellStressValue.Text = (-design.Sigb).ToString(ReportModel().Unit.PrecisionPressure);
            // Replaces the "Zug [...]" text set earlier, so only the unit name remains.
            cellStressUnit.Text = ReportModel().Unit.Pressure;


            // With no nonzero first values the sum stays zero, and dividing by it would give
            // infinity or NaN, so placeholder text is shown instead.
            if (gmeMoment.IsNearZero())
            {
                cellTensionValue.Text = "manuel";
                cellTensionUnit.Text = "";
                cellTensionCentroidValue.Text = "manuel";
            }
            else
            {
                cellTensionValue.Text = gmeMoment.ToString(ReportModel().Unit.PrecisionForce);
                cellTensionUnit.Text = ReportModel().Unit.Force;
                // Each axis shows the weighted mean position minus half the anchor plate size.
                // Example: 10 at x=0 and 30 at x=200 with plate X 200 gives 6000/40 = 150, minus
                // 100 = 50.
                cellTensionCentroidValue.Text = (SummeMomentX / gmeMoment - ReportModel().Anchorplate.X() / 2).NormalizeToMetric(ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + " / " + (SummeMomentY / gmeMoment - ReportModel().Anchorplate.Y() / 2).NormalizeToMetric(ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + " " + ReportModel().Unit.Length;
            }

            // This check runs after the strain and stress cells were filled, so a near-zero
            // Diameter overwrites those cells as well.
            if (design.Diameter.IsNearZero())
            {
                cellStrainValue.Text = "manuel";
                cellStressValue.Text = "manuel";
                cellStressUnit.Text = "";
                cellCompressionValue.Text = "manuel";
                cellCompressionUnit.Text = "";
                cellCompressionCentroidValue.Text = "manuel";
            }
            else
            {
                cellCompressionValue.Text = (-design.Diameter).ToString(ReportModel().Unit.PrecisionForce);
                cellCompressionUnit.Text = ReportModel().Unit.Force;
                // SummeDbEx/Ey come from the design case and are offset by half the plate, like
                // the tension centroid.
                cellCompressionCentroidValue.Text = (design.SummeDbEx - ReportModel().Anchorplate.X() / 2).NormalizeToMetric(ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + " / " + (design.SummeDbEy - ReportModel().Anchorplate.Y() / 2).NormalizeToMetric(ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + " " + ReportModel().Unit.Length;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it exists, while base disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With Dpi 254, locations and sizes are in tenths of a millimetre. BeginInit/EndInit
        /// bracket the setup so the tables and the report apply it together. The data cell weights
        /// repeat the header weights so the columns line up.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AnchorLoadReport));
            cellTitle = new XRTableCell();
            cellHeaderNumber = new XRTableCell();
            cellHeaderColumn1 = new XRTableCell();
            cellHeaderColumn2 = new XRTableCell();
            cellHeaderColumn3 = new XRTableCell();
            cellHeaderColumn4 = new XRTableCell();
            cellSummaryTitle = new XRTableCell();
            cellStrainLabel = new XRTableCell();
            cellStrainValue = new XRTableCell();
            cellStressLabel = new XRTableCell();
            cellStressValue = new XRTableCell();
            cellStressUnit = new XRTableCell();
            cellTensionLabel = new XRTableCell();
            cellTensionValue = new XRTableCell();
            cellTensionUnit = new XRTableCell();
            cellTensionCentroidLabel = new XRTableCell();
            cellTensionCentroidValue = new XRTableCell();
            cellCompressionLabel = new XRTableCell();
            cellCompressionValue = new XRTableCell();
            cellCompressionUnit = new XRTableCell();
            cellCompressionCentroidLabel = new XRTableCell();
            cellCompressionCentroidValue = new XRTableCell();
            tableForces = new XRTable();
            rowData = new XRTableRow();
            pictureBox = new XRPictureBox();
            lineSeparator = new XRLine();
            XRTableRow rowTitle = new XRTableRow();
            XRTableCell cellData1 = new XRTableCell();
            XRTableCell cellData2 = new XRTableCell();
            XRTableCell cellData3 = new XRTableCell();
            XRTableCell cellData4 = new XRTableCell();
            XRTableCell cellData5 = new XRTableCell();
            XRTableRow rowHeader = new XRTableRow();
            XRTable tableSummary = new XRTable();
            XRTableRow rowSummaryTitle = new XRTableRow();
            XRTableRow rowStrain = new XRTableRow();
            XRTableCell cellStrainUnit = new XRTableCell();
            XRTableRow rowStress = new XRTableRow();
            XRTableRow rowTension = new XRTableRow();
            XRTableRow rowTensionCentroid = new XRTableRow();
            XRTableRow rowCompression = new XRTableRow();
            XRTableRow rowCompressionCentroid = new XRTableRow();
            ((ISupportInitialize)tableSummary).BeginInit();
            ((ISupportInitialize)tableForces).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // detailSection
            detailSection.Controls.AddRange(new XRControl[] { lineSeparator, tableSummary, pictureBox, tableForces });
            detailSection.HeightF = 390F;
            detailSection.PageBreak = PageBreak.BeforeBand;

            // rowTitle
            rowTitle.Cells.AddRange(new XRTableCell[] { cellTitle });
            rowTitle.Dpi = 254F;
            rowTitle.Name = "rowTitle";
            rowTitle.Weight = 1D;

            // cellTitle
            cellTitle.Dpi = 254F;
            cellTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellTitle.Name = "cellTitle";
            cellTitle.StylePriority.UseFont = false;
            cellTitle.StylePriority.UseTextAlignment = false;
            cellTitle.Text = "cellTitle";
            cellTitle.TextAlignment = TextAlignment.TopLeft;
            cellTitle.Weight = 3.0000000000000004D;

            // cellData1
            cellData1.Dpi = 254F;
            cellData1.Name = "cellData1";
            cellData1.StylePriority.UseTextAlignment = false;
            cellData1.Text = "cellData1";
            cellData1.TextAlignment = TextAlignment.TopCenter;
            cellData1.Weight = 0.6744137573242187D;

            // cellData2
            cellData2.Dpi = 254F;
            cellData2.Name = "cellData2";
            cellData2.StylePriority.UseTextAlignment = false;
            cellData2.Text = "cellData2";
            cellData2.TextAlignment = TextAlignment.TopCenter;
            cellData2.Weight = 0.5255862426757814D;

            // cellData3
            cellData3.Dpi = 254F;
            cellData3.Name = "cellData3";
            cellData3.StylePriority.UseTextAlignment = false;
            cellData3.Text = "cellData3";
            cellData3.TextAlignment = TextAlignment.TopCenter;
            cellData3.Weight = 0.6000000000000001D;

            // cellData4
            cellData4.Dpi = 254F;
            cellData4.Name = "cellData4";
            cellData4.StylePriority.UseTextAlignment = false;
            cellData4.Text = "cellData4";
            cellData4.TextAlignment = TextAlignment.TopCenter;
            cellData4.Weight = 0.6D;

            // cellData5
            cellData5.Dpi = 254F;
            cellData5.Name = "cellData5";
            cellData5.StylePriority.UseTextAlignment = false;
            cellData5.Text = "cellData5";
            cellData5.TextAlignment = TextAlignment.TopCenter;
            cellData5.Weight = 0.6D;

            // rowHeader
            rowHeader.Borders = BorderSide.Bottom;
            rowHeader.Cells.AddRange(new XRTableCell[] { cellHeaderNumber, cellHeaderColumn1, cellHeaderColumn2, cellHeaderColumn3, cellHeaderColumn4 });
            rowHeader.Dpi = 254F;
            rowHeader.Name = "rowHeader";
            rowHeader.StylePriority.UseBorders = false;
            rowHeader.Weight = 0.6614173228346456D;

            // cellHeaderNumber
            cellHeaderNumber.BorderColor = Color.Black;
            cellHeaderNumber.Dpi = 254F;
            cellHeaderNumber.Name = "cellHeaderNumber";
            cellHeaderNumber.StylePriority.UseBorderColor = false;
            cellHeaderNumber.Text = "cellHeaderNumber";
            cellHeaderNumber.Weight = 0.6744137573242188D;

            // cellHeaderColumn1
            cellHeaderColumn1.BorderColor = Color.Black;
            cellHeaderColumn1.Dpi = 254F;
            cellHeaderColumn1.Name = "cellHeaderColumn1";
            cellHeaderColumn1.StylePriority.UseBorderColor = false;
            cellHeaderColumn1.StylePriority.UseTextAlignment = false;
            cellHeaderColumn1.Text = "cellHeaderColumn1";
            cellHeaderColumn1.TextAlignment = TextAlignment.TopCenter;
            cellHeaderColumn1.Weight = 0.5255862426757814D;

            // cellHeaderColumn2
            cellHeaderColumn2.BorderColor = Color.Black;
            cellHeaderColumn2.Dpi = 254F;
            cellHeaderColumn2.Name = "cellHeaderColumn2";
            cellHeaderColumn2.StylePriority.UseBorderColor = false;
            cellHeaderColumn2.StylePriority.UseTextAlignment = false;
            cellHeaderColumn2.Text = "cellHeaderColumn2";
            cellHeaderColumn2.TextAlignment = TextAlignment.TopCenter;
            cellHeaderColumn2.Weight = 0.6000000000000001D;

            // cellHeaderColumn3
            cellHeaderColumn3.BorderColor = Color.Black;
            cellHeaderColumn3.Dpi = 254F;
            cellHeaderColumn3.Name = "cellHeaderColumn3";
            cellHeaderColumn3.StylePriority.UseBorderColor = false;
            cellHeaderColumn3.StylePriority.UseTextAlignment = false;
            cellHeaderColumn3.Text = "cellHeaderColumn3";
            cellHeaderColumn3.TextAlignment = TextAlignment.TopCenter;
            cellHeaderColumn3.Weight = 0.6D;

            // cellHeaderColumn4
            cellHeaderColumn4.BorderColor = Color.Black;
            cellHeaderColumn4.Dpi = 254F;
            cellHeaderColumn4.Name = "cellHeaderColumn4";
            cellHeaderColumn4.StylePriority.UseBorderColor = false;
            cellHeaderColumn4.StylePriority.UseTextAlignment = false;
            cellHeaderColumn4.Text = "cellHeaderColumn4";
            cellHeaderColumn4.TextAlignment = TextAlignment.TopCenter;
            cellHeaderColumn4.Weight = 0.6D;

            // tableSummary
            tableSummary.Dpi = 254F;
            tableSummary.KeepTogether = true;
            tableSummary.LocationFloat = new PointFloat(1055.688F, 25F);
            tableSummary.Name = "tableSummary";
            tableSummary.Rows.AddRange(new XRTableRow[] { rowSummaryTitle, rowStrain, rowStress, rowTension, rowTensionCentroid, rowCompression, rowCompressionCentroid });
            tableSummary.SizeF = new SizeF(664.3125F, 294F);

            // rowSummaryTitle
            rowSummaryTitle.Cells.AddRange(new XRTableCell[] { cellSummaryTitle });
            rowSummaryTitle.Dpi = 254F;
            rowSummaryTitle.Name = "rowSummaryTitle";
            rowSummaryTitle.Weight = 0.6614173228346456D;

            // cellSummaryTitle
            cellSummaryTitle.Dpi = 254F;
            cellSummaryTitle.Name = "cellSummaryTitle";
            cellSummaryTitle.Text = "cellSummaryTitle";
            cellSummaryTitle.Weight = 3D;

            // rowStrain
            rowStrain.Cells.AddRange(new XRTableCell[] { cellStrainLabel, cellStrainValue, cellStrainUnit });
            rowStrain.Dpi = 254F;
            rowStrain.Name = "rowStrain";
            rowStrain.Weight = 0.6614173228346456D;

            // cellStrainLabel
            cellStrainLabel.Dpi = 254F;
            cellStrainLabel.Name = "cellStrainLabel";
            cellStrainLabel.Text = "cellStrainLabel";
            cellStrainLabel.Weight = 1.728855203041208D;

            // cellStrainValue
            cellStrainValue.Dpi = 254F;
            cellStrainValue.Name = "cellStrainValue";
            cellStrainValue.Text = "cellStrainValue";
            cellStrainValue.Weight = 0.4981648452935368D;

            // cellStrainUnit
            cellStrainUnit.Dpi = 254F;
            cellStrainUnit.Name = "cellStrainUnit";
            cellStrainUnit.Text = "cellStrainUnit";
            cellStrainUnit.Weight = 0.7729799516652553D;

            // rowStress
            rowStress.Cells.AddRange(new XRTableCell[] { cellStressLabel, cellStressValue, cellStressUnit });
            rowStress.Dpi = 254F;
            rowStress.Name = "rowStress";
            rowStress.Weight = 0.6614173228346456D;

            // cellStressLabel
            cellStressLabel.Dpi = 254F;
            cellStressLabel.Name = "cellStressLabel";
            cellStressLabel.Text = "cellStressLabel";
            cellStressLabel.Weight = 1.728855203041208D;

            // cellStressValue
            cellStressValue.Dpi = 254F;
            cellStressValue.Name = "cellStressValue";
            cellStressValue.Text = "cellStressValue";
            cellStressValue.Weight = 0.4981648452935368D;

            // cellStressUnit
            cellStressUnit.Dpi = 254F;
            cellStressUnit.Name = "cellStressUnit";
            cellStressUnit.Text = "cellStressUnit";
            cellStressUnit.Weight = 0.7729799516652553D;

            // rowTension
            rowTension.Cells.AddRange(new XRTableCell[] { cellTensionLabel, cellTensionValue, cellTensionUnit });
            rowTension.Dpi = 254F;
            rowTension.Name = "rowTension";
            rowTension.Weight = 0.6614173228346456D;

            // cellTensionLabel
            cellTensionLabel.Dpi = 254F;
            cellTensionLabel.Name = "cellTensionLabel";
            cellTensionLabel.Text = "cellTensionLabel";
            cellTensionLabel.Weight = 1.728855203041208D;

            // cellTensionValue
            cellTensionValue.Dpi = 254F;
            cellTensionValue.Name = "cellTensionValue";
            cellTensionValue.Text = "cellTensionValue";
            cellTensionValue.Weight = 0.4981648452935368D;

            // cellTensionUnit
            cellTensionUnit.Dpi = 254F;
            cellTensionUnit.Name = "cellTensionUnit";
            cellTensionUnit.Text = "cellTensionUnit";
            cellTensionUnit.Weight = 0.7729799516652553D;

            // rowTensionCentroid
            rowTensionCentroid.Cells.AddRange(new XRTableCell[] { cellTensionCentroidLabel, cellTensionCentroidValue });
            rowTensionCentroid.Dpi = 254F;
            rowTensionCentroid.Name = "rowTensionCentroid";
            rowTensionCentroid.Weight = 0.6614173228346456D;

            // cellTensionCentroidLabel
            cellTensionCentroidLabel.Dpi = 254F;
            cellTensionCentroidLabel.Name = "cellTensionCentroidLabel";
            cellTensionCentroidLabel.StylePriority.UseTextAlignment = false;
            cellTensionCentroidLabel.Text = "cellTensionCentroidLabel";
            cellTensionCentroidLabel.TextAlignment = TextAlignment.TopCenter;
            cellTensionCentroidLabel.Weight = 1.728855203041208D;

            // cellTensionCentroidValue
            cellTensionCentroidValue.Dpi = 254F;
            cellTensionCentroidValue.Name = "cellTensionCentroidValue";
            cellTensionCentroidValue.Text = "cellTensionCentroidValue";
            cellTensionCentroidValue.Weight = 1.2711447969587921D;

            // rowCompression
            rowCompression.Cells.AddRange(new XRTableCell[] { cellCompressionLabel, cellCompressionValue, cellCompressionUnit });
            rowCompression.Dpi = 254F;
            rowCompression.Name = "rowCompression";
            rowCompression.Weight = 0.6614173228346456D;

            // cellCompressionLabel
            cellCompressionLabel.Dpi = 254F;
            cellCompressionLabel.Name = "cellCompressionLabel";
            cellCompressionLabel.Text = "cellCompressionLabel";
            cellCompressionLabel.Weight = 1.728855203041208D;

            // cellCompressionValue
            cellCompressionValue.Dpi = 254F;
            cellCompressionValue.Name = "cellCompressionValue";
            cellCompressionValue.Text = "cellCompressionValue";
            cellCompressionValue.Weight = 0.4981648452935368D;

            // cellCompressionUnit
            cellCompressionUnit.Dpi = 254F;
            cellCompressionUnit.Name = "cellCompressionUnit";
            cellCompressionUnit.Text = "cellCompressionUnit";
            cellCompressionUnit.Weight = 0.7729799516652553D;

            // rowCompressionCentroid
            rowCompressionCentroid.Cells.AddRange(new XRTableCell[] { cellCompressionCentroidLabel, cellCompressionCentroidValue });
            rowCompressionCentroid.Dpi = 254F;
            rowCompressionCentroid.Name = "rowCompressionCentroid";
            rowCompressionCentroid.Weight = 0.6614173228346456D;

            // cellCompressionCentroidLabel
            cellCompressionCentroidLabel.Dpi = 254F;
            cellCompressionCentroidLabel.Name = "cellCompressionCentroidLabel";
            cellCompressionCentroidLabel.StylePriority.UseTextAlignment = false;
            cellCompressionCentroidLabel.Text = "cellCompressionCentroidLabel";
            cellCompressionCentroidLabel.TextAlignment = TextAlignment.TopCenter;
            cellCompressionCentroidLabel.Weight = 1.728855203041208D;

            // cellCompressionCentroidValue
            cellCompressionCentroidValue.Dpi = 254F;
            cellCompressionCentroidValue.Name = "cellCompressionCentroidValue";
            cellCompressionCentroidValue.Text = "cellCompressionCentroidValue";
            cellCompressionCentroidValue.Weight = 1.2711447969587921D;

            // tableForces
            tableForces.Dpi = 254F;
            tableForces.KeepTogether = true;
            tableForces.LocationFloat = new PointFloat(0F, 25F);
            tableForces.Name = "tableForces";
            tableForces.Rows.AddRange(new XRTableRow[] { rowTitle, rowHeader, rowData });
            tableForces.SizeF = new SizeF(600F, 147.5F);
            tableForces.StylePriority.UseTextAlignment = false;

            // rowData
            rowData.Cells.AddRange(new XRTableCell[] { cellData1, cellData2, cellData3, cellData4, cellData5 });
            rowData.Dpi = 254F;
            rowData.Name = "rowData";
            rowData.Weight = 0.6614173228346457D;

            // pictureBox
            pictureBox.BorderColor = Color.Silver;
            pictureBox.Borders = BorderSide.None;
            pictureBox.Dpi = 254F;
            pictureBox.ImageSource = new ImageSource("img", resources.GetString("pictureBox.ImageSource"));
            pictureBox.LocationFloat = new PointFloat(622F, 25F);
            pictureBox.Name = "pictureBox";
            pictureBox.SizeF = new SizeF(408F, 354F);
            pictureBox.Sizing = ImageSizeMode.StretchImage;
            pictureBox.StylePriority.UseBorderColor = false;
            pictureBox.StylePriority.UseBorders = false;
            pictureBox.Visible = false;

            // lineSeparator
            lineSeparator.Dpi = 254F;
            lineSeparator.ForeColor = Color.Black;
            lineSeparator.LineWidth = 3F;
            lineSeparator.LocationFloat = new PointFloat(0F, 0F);
            lineSeparator.Name = "lineSeparator";
            lineSeparator.SizeF = new SizeF(1720F, 7.9375F);
            lineSeparator.StylePriority.UseForeColor = false;

            // AnchorLoadReport
            Bands.AddRange(new Band[] { detailSection });
            Version = "21.2";
            ((ISupportInitialize)tableSummary).EndInit();
            ((ISupportInitialize)tableForces).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
