/*
 * Builds the body of a report section that presents an interaction check for the most utilized
 * case. InitReport runs the base setup, applies label fonts, sets the picture and heading, then
 * reads a check code and a limit value from that case's single results. The code picks one of four
 * text layouts, each assembled item by item in a TextReport, and the finished markup goes into the
 * rich text control. The designer method places a line, picture, heading label and rich text field
 * inside one panel in the detail band, all at 254 dpi.
 */
namespace InteractionReports
{
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Html;
    using RebarScheduleReports;
    using Units;

    /// <summary>
    /// Adds the interaction content to the shared rebar schedule report base, whose InitReport hook
    /// it extends.
    /// </summary>
    public class InteractionReport : RebarScheduleReport
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRPanel panel_m;
        private DevExpress.XtraReports.UI.XRLine line_Definition;
        private DevExpress.XtraReports.UI.XRLabel label_p;
        /// <summary>
        /// Holds the designer's stored RTF until InitReport replaces its content with the generated
        /// HTML.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText richText;
        private DevExpress.XtraReports.UI.XRPictureBox P_Interaktion;

        /// <summary>
        /// Creates the designer controls, which InitReport needs before it can set their image and
        /// text.
        /// </summary>
        public InteractionReport()
        {
            InitializeComponent();
        }

        protected override void InitReport()
        {
            // The base setup runs first so that the data source, layout and font provider used
            // below are ready.
            base.InitReport();

            var subreportLabels = this.AllControls<DevExpress.XtraReports.UI.XRLabel>();
            ApplyLabelFonts(subreportLabels);

            P_Interaktion.Image = MelvaRa.Report.Properties.Resources.P_Interaktion;
            // The heading is a looked-up text with a literal suffix appended.
            this.label_p.Text = DataSource().GetText(21307) + "delimiter";

            // Every value below comes from this one case, so the section reports only the
            // governing case.
            var Data = Layout().TextSource.MostUtilizedCase();

            var rtf = new TextReport(FontProvider().GetKey());

            // Item 12 of the single results picks the layout: 1 and 5 share one, 2 and 3 differ
            // only in their exponent, 4 prints a note, and any other value throws.
            int nachweis = UnitConversions.ToInt32(Data.Einzelergebnis[12]);
            double n;
            // Item 13 is the limit for the ratio test and is also printed as the utilization
            // factor, for example 0.9 appears as "0.90".
            var beta_n_v = Data.Einzelergebnis[13];

            switch (nachweis)
            {
                // These codes show no exponent, unlike codes 2 and 3.
                case 1:
                case 5:
                    rtf.AddItem("delimiter");
                    rtf.AddItem("interaction_beam").LineBreak();
                    rtf.AddItem("delimiter");
                    rtf.AddItem("interaction_column_1");
                    rtf.AddItem("interaction_column_2").LineBreak();
                    rtf.AddItem("delimiter");
                    // A value of exactly 1 counts as not above the limit, so it gets the
                    // emphasized item.
                    if (Data.BetaNV > 1)
                        rtf.AddItem("interaction_column_3");
                    else
                        rtf.AddItem("interaction_column_4").Emphasize();
                    rtf.AddItem("interaction_column_5" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    rtf.AddItem(UnitConversions.ToAltDisplayString(Data.InteraktionBetaN));
                    rtf.AddItem("interaction_beam_2" + " " + UnitConversions.ToAltDisplayString(Data.InteraktionBetaV));
                    rtf.AddItem("coefficient_beta_nv_1" + " " + UnitConversions.ToAltDisplayString(Data.BetaNV) + "coefficient_beta_nv_2");
                    // The check passes when BetaNV is at most the limit, for example 0.8 / 1.0 =
                    // 0.8 passes and 1.2 / 1.0 = 1.2 does not.
                    if (Data.BetaNV/beta_n_v <= 1)
                        rtf.AddItem("passed").Emphasize();
                    else
                        rtf.AddItem("not_passed");
                    rtf.AddItem("utilization_factor" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    break;
                case 2:
                    // The exponent 1.5 prints as "1.50", both in the row and as superscripts after
                    // the two beta terms.
                    n = 1.5;
                    rtf.AddItem("interaction_combined_1");
                    rtf.AddRow(n.ToString("0.00"), "0.25");
                    rtf.AddItem("interaction_combined_4");
                    rtf.AddItem("interaction_beam");
                    rtf.AddRow(n.ToString("0.00"), "0");
                    rtf.AddItem("interaction_beam_2");
                    if (Data.BetaNV > 1)
                        rtf.AddItem("interaction_column_3");
                    else
                        rtf.AddItem("interaction_column_4").Emphasize();
                    rtf.AddItem("interaction_column_5" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    rtf.AddItem(UnitConversions.ToAltDisplayString(Data.InteraktionBetaN));
                    // The superscript follows the term it raises, so these two calls must stay in
                    // this order.
                    rtf.AddItem(n.ToString("0.00")).Superscript();
                    rtf.AddItem("interaction_beam_2" + " " + UnitConversions.ToAltDisplayString(Data.InteraktionBetaV));
                    rtf.AddItem(n.ToString("0.00")).Superscript();
                    rtf.AddItem("coefficient_beta_nv_1" + " " + UnitConversions.ToAltDisplayString(Data.BetaNV) + "coefficient_beta_nv_2");
                    if (Data.BetaNV / beta_n_v <= 1)
                        rtf.AddItem("passed").Emphasize();
                    else
                        rtf.AddItem("not_passed");
                    rtf.AddItem("utilization_factor" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    break;
                case 3:
                    // The steps match code 2 except for the exponent 2.0, which prints as "2.00".
                    n = 2.0;
                    rtf.AddItem("interaction_combined_1");
                    rtf.AddRow(n.ToString("0.00"), "0.25");
                    rtf.AddItem("interaction_combined_4");
                    rtf.AddItem("interaction_beam");
                    rtf.AddRow(n.ToString("0.00"), "0");
                    rtf.AddItem("interaction_beam_2");
                    if (Data.BetaNV > 1)
                        rtf.AddItem("interaction_column_3");
                    else
                        rtf.AddItem("interaction_column_4").Emphasize();
                    rtf.AddItem("interaction_column_5" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    rtf.AddItem(UnitConversions.ToAltDisplayString(Data.InteraktionBetaN));
                    rtf.AddItem(n.ToString("0.00")).Superscript();
                    rtf.AddItem("interaction_beam_2" + " " + UnitConversions.ToAltDisplayString(Data.InteraktionBetaV));
                    rtf.AddItem(n.ToString("0.00")).Superscript();
                    rtf.AddItem("coefficient_beta_nv_1" + " " + UnitConversions.ToAltDisplayString(Data.BetaNV) + "coefficient_beta_nv_2");
                    if (Data.BetaNV / beta_n_v <= 1)
                        rtf.AddItem("passed").Emphasize();
                    else
                        rtf.AddItem("not_passed");
                    rtf.AddItem("utilization_factor" + " " + beta_n_v.ToString("0.00"));
                    rtf.EndParagraph();
                    break;
                case 4:
                    // This layout prints only fixed note text, with no ratio and no pass or fail
                    // result.
                    rtf.AddItem(DataSource().GetText(21308) + "delimiter").Bold();
                    rtf.AddItem("valid");
                    rtf.AddItem("not_valid").Emphasize();
                    rtf.AddItem("y_4595");
                    rtf.AddItem("interaction_note").LineBreak();
                    break;
                default:
                    // An unknown code stops InitReport instead of leaving the section empty.
                    throw new System.ArgumentOutOfRangeException();
            }

            // Setting the HTML replaces the designer's RTF content in the control.
            this.richText.Html = rtf.ToString();
        }
        #region Vom Designer generierter Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is created only by designer-added components, so it may be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InteractionReport));
            panel_m = new DevExpress.XtraReports.UI.XRPanel();
            P_Interaktion = new DevExpress.XtraReports.UI.XRPictureBox();
            line_Definition= new DevExpress.XtraReports.UI.XRLine();
            label_p = new DevExpress.XtraReports.UI.XRLabel();
            richText = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(richText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel_m});
            this.detailSection.HeightF = 123.1667F;
            // 
            // panel_m
            // 
            this.panel_m.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.P_Interaktion,
            this.line_Definition,
            this.label_p,
            this.richText});
            this.panel_m.Dpi = 254F;
            this.panel_m.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel_m.Name = "panel_m";
            this.panel_m.SizeF = new System.Drawing.SizeF(1720F, 123.1667F);
            // 
            // P_Interaktion
            // 
            this.P_Interaktion.Dpi = 254F;
            this.P_Interaktion.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 7F);
            this.P_Interaktion.Name = "P_Interaktion";
            this.P_Interaktion.SizeF = new System.Drawing.SizeF(166.6875F, 44.97917F);
            this.P_Interaktion.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // line_Definition
            // 
            this.line_Definition.Dpi = 254F;
            this.line_Definition.ForeColor = System.Drawing.Color.Black;
            this.line_Definition.LineWidth = 3;
            this.line_Definition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line_Definition.Name = "line_Definition";
            this.line_Definition.SizeF = new System.Drawing.SizeF(1720F, 5F);
            this.line_Definition.StylePriority.UseForeColor = false;
            // 
            // label_p
            // 
            this.label_p.Dpi = 254F;
            this.label_p.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_p.LocationFloat = new DevExpress.Utils.PointFloat(174.625F, 5.000018F);
            this.label_p.Name = "label_p";
            this.label_p.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label_p.SizeF = new System.Drawing.SizeF(1545.375F, 50F);
            this.label_p.StylePriority.UseFont = false;
            this.label_p.StylePriority.UseTextAlignment = false;
            this.label_p.Text = "˜";
            this.label_p.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // richText
            // 
            this.richText.Dpi = 254F;
            this.richText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richText.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 71.02084F);
            this.richText.Name = "richText";
            this.richText.SerializableRtfString = resources.GetString("richText.SerializableRtfString");
            this.richText.SizeF = new System.Drawing.SizeF(1720F, 50.27083F);
            // 
            // InteractionReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "17.0";
            ((System.ComponentModel.ISupportInitialize)(richText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
