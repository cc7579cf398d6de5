/*
 * Builds one printed report section that shows a steel-failure check result for the worst-case
 * anchor, with seismic lines added by zone. InitReport sets the images and titles first. It then
 * turns the model's seismic category into a factor text and a suffix text held in two fields, and
 * picks one of two HTML builders by design method. Each builder lays out labels first, switches to
 * a value column, repeats the same order with computed numbers, and then closes with a utilization
 * summary. The finished HTML is placed into the rich-text control that InitializeComponent
 * created.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using s = MelvaRa.Report.Properties.Resources;
using AnchorModels;
using Design2;
using DowelAnchorDesign;
using Html;
using ModelTypes;
using RebarScheduleReports;
using Resources2;
using Seismic;

namespace SeismicReports
{
    /// <summary>
    /// Report section for the seismic steel check, built on RebarScheduleReport; its layout comes
    /// from InitializeComponent and its content from InitReport.
    /// </summary>
    public class SeismicLoadReport : RebarScheduleReport
    {
        #region Private Felder
        /// <summary>
        /// Text appended to one labelled row in both builders; it is empty for a non-seismic area
        /// and comes from a string-table entry for Zone_1 or Zone_2.
        /// </summary>
        private string seismicFactor;
        /// <summary>
        /// Suffix appended to the header row and to one labelled row in both builders; it is set
        /// together with seismicFactor in InitReport.
        /// </summary>
        private string seismicSuffix;

        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XRLine topLine;
        private XRRichText resultRichText;
        private XRLine separatorLine;
        private XRLabel titleLabel;
        private XRLabel subtitleLabel;
        private XRPanel contentPanel;
        private XRPictureBox iconPictureBox;
        private XRPictureBox diagramPictureBox;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SeismicLoadReport"/> class.
        /// </summary>
        public SeismicLoadReport()
        {
            // Creates and places all controls; InitReport later fills them, so the controls must
            // exist before it runs.
            InitializeComponent();
        }

        protected override void InitReport()
        {
            // The base setup runs first, so the font and text changes below overwrite anything it
            // sets.
            base.InitReport();
            ApplyLabelFonts(AllControls<XRLabel>());

            iconPictureBox.Image = s.P_Zug;
            diagramPictureBox.Image = s.P_Zug_Stahlbruch;
            // Overrides the designer height of about 90 units with 153, so the diagram is drawn
            // taller than its designer frame.
            diagramPictureBox.Height = 153;

            // Replaces the placeholder designer texts of both labels with texts loaded from the
            // data source by id.
            titleLabel.Text = DataSource().GetText(21297L);
            subtitleLabel.Text = DataSource().GetText(21296L);

            // Must run before the builders below, because they read seismicFactor and
            // seismicSuffix while building the HTML; any category other than the three listed
            // throws.
            switch (ReportModel().SeismicCategorie)
            {
                case SeismicCategory.Nichtseismisches_Gebiet:
                    seismicFactor = string.Empty;
                    seismicSuffix = string.Empty;
                    break;
                case SeismicCategory.Zone_1:
                    seismicFactor = StringTable.DecodeString(1098792);
                    seismicSuffix = StringTable.DecodeString(1098812);
                    break;
                case SeismicCategory.Zone_2:
                    seismicFactor = StringTable.DecodeString(1098826);
                    seismicSuffix = StringTable.DecodeString(1098846);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Standard uses the tension-based builder; both Dauerlastnachweis variants share the
            // alternate builder; any other method throws.
            switch (ReportModel().DesignMethod)
            {
                case DesignMethod2.Standard:
                    resultRichText.Html = BuildDesignHtml();
                    break;
                case DesignMethod2.DauerlastnachweisNachgeregelt:
                case DesignMethod2.Dauerlastnachweis:
                    resultRichText.Html = BuildAlternateHtml();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Produces the HTML for the Standard method from the entry that FindMaxTensionEntry
        /// returns, so only that single governing case is reported.
        /// </summary>
        private string BuildDesignHtml()
        {
            var calculation = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.First);
            var html = new TextReport(FontProvider().GetKey());

            html.AddItem(StringTable.DecodeString(1098860));

            // Header row whose right-hand text ends with the zone suffix, so the heading differs
            // per seismic zone.
            html.AddRow(StringTable.DecodeString(1098866), StringTable.DecodeString(1098872) + seismicSuffix);

            html.AddItem(StringTable.DecodeString(1098880));

            // A utilization above 1 selects the failing text; exactly 1 or below is marked as
            // passed, for example 1.00 passes and 1.02 does not.
            if (calculation.UtilizationTensionMax() > 1)
            {
                html.AddItem(StringTable.DecodeString(1098886));
            }
            else
            {
                html.AddItem(StringTable.DecodeString(1098898)).MarkPassed();
            }


            // Label lines for the seismic factors: Zone_2 adds one extra group before the group
            // that both zones share, and a non-seismic area adds none.
            if (ReportModel().SeismicCategorie != SeismicCategory.Nichtseismisches_Gebiet)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.Zone_2)
                {
                    html.AddItem(StringTable.DecodeString(1098910));
                    html.AddRow(string.Empty, StringTable.DecodeString(1098930));

                    html.AddItem(StringTable.DecodeString(1098954));
                    html.AddRow(string.Empty, StringTable.DecodeString(1098978));

                    html.AddItem(StringTable.DecodeString(1099004));
                }
                html.AddItem(StringTable.DecodeString(1099026));
                html.AddRow(string.Empty, StringTable.DecodeString(1099046));

                html.AddItem(StringTable.DecodeString(1099058));
            }

            html.AddItem(StringTable.DecodeString(1099082));
            html.AddRow(string.Empty, StringTable.DecodeString(1099090) + seismicFactor);

            html.AddItem(StringTable.DecodeString(1099102));
            html.AddRow(string.Empty, StringTable.DecodeString(1099126) + seismicSuffix);

            // From here on, items fill the value column in the same order as the labels above, so
            // both sequences must stay aligned when lines are added or removed.
            html.RenderWithFooter(true);
            html.AddItem(calculation.Ze_max.ToString(ReportModel().Unit.PrecisionForce));
            html.AddItem(StringTable.DecodeString(1099134));

            if (calculation.UtilizationTensionMax() > 1)
            {
                html.AddItem(StringTable.DecodeString(1099140));
            }
            else
            {
                html.AddItem(StringTable.DecodeString(1099152)).MarkPassed();
            }


            if (ReportModel().SeismicCategorie != SeismicCategory.Nichtseismisches_Gebiet)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.Zone_2)
                {
                    // Value lines mirror the label block: RealValue39 is shown only for Zone_2,
                    // and RealValue40 for both zones.
                    html.AddItem(StringTable.DecodeString(1099164) + calculation.GetFactors().RealValue39.ToString(StringTable.DecodeString(1099170)));
                    html.AddItem(StringTable.DecodeString(1099178));
                }

                html.AddItem(StringTable.DecodeString(1099200) + calculation.GetFactors().RealValue40.ToString(StringTable.DecodeString(1099206)));
                html.AddItem(StringTable.DecodeString(1099214));
            }

            html.AddItem(StringTable.DecodeString(1099238));
            html.AddItem(calculation.ShearStrengthSteel.ToString(ReportModel().Unit.PrecisionForce));
            html.AddItem(StringTable.DecodeString(1099244) + calculation.GetInput().RealValue24.ToString(StringTable.DecodeString(1099254)));

            // Without seismic factors the result is ShearStrengthSteel / RealValue24, for example
            // 100 / 1.5 = 66.67, formatted with the unit's force precision.
            if (ReportModel().SeismicCategorie == SeismicCategory.Nichtseismisches_Gebiet)
            {
                html.AddItem(StringTable.DecodeString(1099262) +
                              (calculation.ShearStrengthSteel / calculation.GetInput().RealValue24).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1099272) + ReportModel().Unit.Force);
            }
            else
            {
                // In either zone both factors are multiplied in, including RealValue39 for Zone_1.
                // For example, 0.85 × 0.9 × 100 / 1.5 = 51.00.
                html.AddItem(StringTable.DecodeString(1099278) +
                              (calculation.GetFactors().RealValue40 * calculation.GetFactors().RealValue39 * calculation.ShearStrengthSteel / calculation.GetInput().RealValue24).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1099288) + ReportModel().Unit.Force);
            }

            // Ends the two-column block; the summary lines below come after it.
            html.CloseBlock();

            // Emphasized summary heading that joins a data-source text with a string-table entry.
            html.AddItem(DataSource().GetText(21276L) + StringTable.DecodeString(1099294)).Emphasize();
            html.AddRow(string.Empty, StringTable.DecodeString(1099312));
            // Final utilization is formatted by UnitConversions.ToDisplayString and uses the same
            // value as the pass/fail checks above.
            html.AddItem(StringTable.DecodeString(1099322) + Units.UnitConversions.ToDisplayString(calculation.UtilizationTensionMax()));

            return html.ToString();
        }

        /// <summary>
        /// Shares its layout with BuildDesignHtml, but takes FindMaxShearEntry as its source and
        /// reads its factors from GetGeometry and its divisor from SteelArea.
        /// </summary>
        private string BuildAlternateHtml()
        {
            var shearCheck = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.First);
            var html = new TextReport(FontProvider().GetKey());

            html.AddItem(StringTable.DecodeString(1099332));

            html.AddRow(StringTable.DecodeString(1099338), StringTable.DecodeString(1099344) + seismicSuffix);

            html.AddItem(StringTable.DecodeString(1099352));

            if (shearCheck.UtilizationTensionMax() > 1)
            {
                html.AddItem(StringTable.DecodeString(1099358));
            }
            else
            {
                html.AddItem(StringTable.DecodeString(1099370)).MarkPassed();
            }


            if (ReportModel().SeismicCategorie != SeismicCategory.Nichtseismisches_Gebiet)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.Zone_2)
                {
                    html.AddItem(StringTable.DecodeString(1099382));
                    html.AddRow(string.Empty, StringTable.DecodeString(1099402));

                    html.AddItem(StringTable.DecodeString(1099426));
                    html.AddRow(string.Empty, StringTable.DecodeString(1099450));

                    html.AddItem(StringTable.DecodeString(1099476));
                }
                html.AddItem(StringTable.DecodeString(1099498));
                html.AddRow(string.Empty, StringTable.DecodeString(1099518));

                html.AddItem(StringTable.DecodeString(1099530));
            }

            html.AddItem(StringTable.DecodeString(1099554));
            html.AddRow(string.Empty, StringTable.DecodeString(1099562) + seismicFactor);

            html.AddItem(StringTable.DecodeString(1099574));
            html.AddRow(string.Empty, StringTable.DecodeString(1099598) + seismicSuffix);

            html.RenderWithFooter(true);
            html.AddItem(shearCheck.Ze_max.ToString(ReportModel().Unit.PrecisionForce));
            html.AddItem(StringTable.DecodeString(1099606));

            if (shearCheck.UtilizationTensionMax() > 1)
            {
                html.AddItem(StringTable.DecodeString(1099612));
            }
            else
            {
                html.AddItem(StringTable.DecodeString(1099624)).MarkPassed();
            }


            if (ReportModel().SeismicCategorie != SeismicCategory.Nichtseismisches_Gebiet)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.Zone_2)
                {
                    // Mirrors the label block, printing ModalSeparation only for Zone_2 and
                    // ModalOffset for both zones.
                    html.AddItem(StringTable.DecodeString(1099636) + shearCheck.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1099642)));
                    html.AddItem(StringTable.DecodeString(1099650));
                }

                html.AddItem(StringTable.DecodeString(1099672) + shearCheck.GetGeometry().ModalOffset.ToString(StringTable.DecodeString(1099678)));
                html.AddItem(StringTable.DecodeString(1099686));
            }

            html.AddItem(StringTable.DecodeString(1099710));
            html.AddItem(shearCheck.ShearStrengthSteel.ToString(ReportModel().Unit.PrecisionForce));
            html.AddItem(StringTable.DecodeString(1099716) + shearCheck.GetInput().SteelArea.ToString(StringTable.DecodeString(1099726)));

            if (ReportModel().SeismicCategorie == SeismicCategory.Nichtseismisches_Gebiet)
            {
                html.AddItem(StringTable.DecodeString(1099734) +
                              (shearCheck.ShearStrengthSteel / shearCheck.GetInput().SteelArea).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1099744) + ReportModel().Unit.Force);
            }
            else
            {
                // Seismic result is ModalOffset × ModalSeparation × ShearStrengthSteel /
                // SteelArea; with 0.8, 0.9, 120 and 2 this gives 43.20.
                html.AddItem(StringTable.DecodeString(1099750) +
                              (shearCheck.GetGeometry().ModalOffset * shearCheck.GetGeometry().ModalSeparation * shearCheck.ShearStrengthSteel / shearCheck.GetInput().SteelArea).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1099760) + ReportModel().Unit.Force);
            }

            html.CloseBlock();

            html.AddItem(DataSource().GetText(21276L) + StringTable.DecodeString(1099766)).Emphasize();
            html.AddRow(string.Empty, StringTable.DecodeString(1099784));
            html.AddItem(StringTable.DecodeString(1099794) + Units.UnitConversions.ToDisplayString(shearCheck.UtilizationTensionMax()));

            return html.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit dispose; base disposal runs in every
            // case.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at Dpi 254, so positions and sizes are in tenths of a millimetre. All
        /// controls sit in one panel inside the detail band, and KeepTogether stops that band from
        /// splitting across pages.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeismicLoadReport));
            this.diagramPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.iconPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.separatorLine = new DevExpress.XtraReports.UI.XRLine();
            this.resultRichText = new DevExpress.XtraReports.UI.XRRichText();
            this.subtitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.contentPanel = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this.resultRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.contentPanel});
            this.detailSection.HeightF = 168.1458F;
            this.detailSection.KeepTogether = true;
            // 
            // diagramPictureBox
            // 
            this.diagramPictureBox.Dpi = 254F;
            this.diagramPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 74.99995F);
            this.diagramPictureBox.Name = "diagramPictureBox";
            this.diagramPictureBox.SizeF = new System.Drawing.SizeF(288.3959F, 90.27081F);
            this.diagramPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Dpi = 254F;
            this.iconPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 5F);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.SizeF = new System.Drawing.SizeF(60.85417F, 44.97917F);
            this.iconPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // topLine
            // 
            this.topLine.Dpi = 254F;
            this.topLine.ForeColor = System.Drawing.Color.Black;
            this.topLine.LineWidth = 3;
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.topLine.Name = "topLine";
            this.topLine.SizeF = new System.Drawing.SizeF(1720F, 5F);
            this.topLine.StylePriority.UseForeColor = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(74.99995F, 5.000018F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(1325F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "Bruchstabilität:";
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // separatorLine
            // 
            this.separatorLine.Dpi = 254F;
            this.separatorLine.ForeColor = System.Drawing.Color.Silver;
            this.separatorLine.LineWidth = 3;
            this.separatorLine.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 60.00005F);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.separatorLine.StylePriority.UseForeColor = false;
            // 
            // resultRichText
            // 
            this.resultRichText.CanShrink = true;
            this.resultRichText.Dpi = 254F;
            this.resultRichText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultRichText.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 115F);
            this.resultRichText.Name = "resultRichText";
            this.resultRichText.SerializableRtfString = resources.GetString("gql.SerializableRtfString");
            this.resultRichText.SizeF = new System.Drawing.SizeF(1400F, 50.27083F);
            // 
            // subtitleLabel
            // 
            this.subtitleLabel.Dpi = 254F;
            this.subtitleLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subtitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 65F);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.subtitleLabel.SizeF = new System.Drawing.SizeF(1400F, 50F);
            this.subtitleLabel.StylePriority.UseFont = false;
            this.subtitleLabel.StylePriority.UseTextAlignment = false;
            this.subtitleLabel.Text = "Nachweis des Bremsens (Nachrechnung)";
            this.subtitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.Transparent;
            this.contentPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.diagramPictureBox,
            this.iconPictureBox,
            this.topLine,
            this.titleLabel,
            this.separatorLine,
            this.subtitleLabel,
            this.resultRichText});
            this.contentPanel.Dpi = 254F;
            this.contentPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.SizeF = new System.Drawing.SizeF(1720F, 168.1458F);
            this.contentPanel.StylePriority.UseBackColor = false;
            // 
            // SeismicLoadReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.resultRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
