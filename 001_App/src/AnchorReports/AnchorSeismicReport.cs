/*
 * Builds the body of an anchor-resistance report section: a title, a picture and an HTML narrative
 * placed in a rich-text control, all for the governing result entry. InitReport applies the base
 * setup and label fonts, sets the title and picture, then picks one of two HTML builders from the
 * model's design method. Each builder works out a seismic suffix string and fetches the governing
 * entry. It then runs one pass, or two when a flag on the entry is set, and each pass writes a
 * parameter header followed by a resistance calculation per group or per anchor. Each calculation
 * ends with a utilisation ratio. InitializeComponent must run first, in the constructor, because
 * InitReport writes to the controls it creates.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace AnchorReports
{
    /// <summary>
    /// Report section that derives from RebarScheduleReport and overrides InitReport and Dispose.
    /// Its five control fields are created and laid out only by InitializeComponent.
    /// </summary>
    public class AnchorSeismicReport : RebarScheduleReports.RebarScheduleReport
    {
        /// <summary>
        /// Component container. Dispose releases it only when it is not null, so it may stay
        /// unassigned without breaking disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent of the other four controls. Moving or resizing it moves them together inside the
        /// detail band.
        /// </summary>
        private XRPanel panel;
        /// <summary>
        /// Silver rule across the top of the panel. It is 1431 units wide, so it ends where the
        /// picture box begins.
        /// </summary>
        private XRLine separatorLine;
        /// <summary>
        /// Heading label. Its text is replaced in InitReport with a text resource plus a trailing
        /// space.
        /// </summary>
        private XRLabel titleLabel;
        /// <summary>
        /// Rich-text control whose Html property receives the output of one of the two builders.
        /// Its initial RTF comes from the resource manager and is then overwritten.
        /// </summary>
        private XRRichText descriptionRichText;
        /// <summary>
        /// Picture shown at the right edge of the panel. InitReport assigns its image and a new
        /// height.
        /// </summary>
        private XRPictureBox pictureBox;

        /// <summary>
        /// Creates the controls before any report setup runs. InitReport depends on the fields
        /// being non-null.
        /// </summary>
        public AnchorSeismicReport()
        {
            // Creating the controls here ensures that titleLabel, pictureBox and
            // descriptionRichText exist by the time InitReport assigns to them.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the section with content. The order matters: base setup, then fonts for every
        /// label, then title, picture and description.
        /// </summary>
        protected override void InitReport()
        {
            // The base initialization runs before any content below is assigned.
            base.InitReport();

            // Applies fonts to every XRLabel in the report, and titleLabel is among them. A label
            // added later is covered without further changes here.
            ApplyLabelFonts(AllControls<XRLabel>());

            // The heading is the text resource 21310 followed by one space. If the resource
            // returns an empty string, only the space is shown.
            titleLabel.Text = DataSource().GetText(21310) + " ";

            // Picture
            pictureBox.Image = MelvaRa.Report.Properties.Resources.P_Quer_Pryout;
            // Report units here are 1/254 inch (tenths of a millimetre), because the controls use
            // Dpi 254. A height of 288 replaces the layout height of 60, which makes the box
            // roughly square at about 288 by 288. ZoomImage sizing keeps the image's aspect ratio
            // inside that box.
            pictureBox.Height = 288;

            // Describe the calculation method
            switch (ReportModel().DesignMethod)
            {
                // Dowel design produces the tension-style narrative.
                case Design2.DesignMethod2.DowelDesign:
                    descriptionRichText.Html = BuildDowelDesignHtml();
                    break;
                // Both shear-check variants fall through to the same builder, so the report text
                // does not distinguish between them.
                case Design2.DesignMethod2.ShearCheck:
                case Design2.DesignMethod2.ShearCheckExtended:
                    descriptionRichText.Html = BuildShearCheckHtml();
                    break;
                // Any design method without a case here throws. A new enum member needs a branch,
                // or report initialization fails.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the HTML for the dowel design result. It loops over one or two sides, and for
        /// each side it writes the parameter block, then one calculation per group or per anchor,
        /// ending with utilisation ratios. Group data comes from arrays indexed by group number i,
        /// and per-anchor data comes from arrays indexed by anchor number minus one. The same HTML
        /// builder instance accumulates both passes, and the method returns its text.
        /// </summary>
        private string BuildDowelDesignHtml()
        {
            // Seismic category string
            string seismicCategory;
            // Chooses the suffix that is appended to several rows. None gives an empty suffix, and
            // C1 and C2 each give a parenthesised German note. An unknown category throws before
            // any HTML is produced.
            switch (ReportModel().SeismicCategorie)
            {
                case Seismic.SeismicCategory.None:
                    // With no seismic category, the suffix adds nothing, so rows such as the one
                    // at 131 end up with empty text.
                    seismicCategory = "";
                    break;
                case Seismic.SeismicCategory.C1:
                    seismicCategory = " (" + "Korrektur Betondruck" + ")";
                    break;
                case Seismic.SeismicCategory.C2:
                    seismicCategory = " (" + "Erdbebenkorrektur" + ")";
                    break;
                // A category value outside None, C1 and C2 stops report generation with an
                // exception.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Setup ViewModel
            DowelAnchorDesign.DowelDesignCalculation viewModel = Layout().TextSource.FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.Governing);
            // Init HtmlStringBuilder
            Html.TextReport htmlBuilder = new Html.TextReport(FontProvider().GetKey());

            // Loop for each side situation - twice if both sides apply
            foreach (bool shearsideIsRR in (viewModel.GetFactors().FlagF ? new[] { false, true } : new[] { false }))
            {
                // Add blank line if 2nd run
                if (shearsideIsRR)
                {
                    // The second pass starts with an empty item and a paragraph break, which
                    // separates it visually from the first pass.
                    htmlBuilder.AddItem("");
                    htmlBuilder.NewParagraph();
                }

                // Prefix if both sides
                if (viewModel.GetFactors().FlagF)
                {
                    // The anchor kind comes from the theme item that matches the report model's
                    // anchor id. It selects which prefix text introduces each side.
                    JxA5dfqenmhwOQaaN1O.AnchorKind lengthPosition =
                        Theme().FindItem(ReportModel().AnchorId).GetPrimaryExposure().Anchor;
                    switch (lengthPosition)
                    {
                        case JxA5dfqenmhwOQaaN1O.AnchorKind.Standard:
                        case JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced:
                            // For Standard and Reinforced anchors, text resource 22440 is
                            // formatted with "Rand" on the second pass and "Feld" on the first.
                            // That resource therefore needs a {0} placeholder.
                            htmlBuilder.AddItem(string.Format(DataSource().GetText(22440),
                                shearsideIsRR ? "Rand" : "Feld"));
                            break;
                        // Structural anchors use text 27102 unformatted on both passes. Any other
                        // kind matches no case and adds no prefix, but the paragraph break below
                        // still runs.
                        case JxA5dfqenmhwOQaaN1O.AnchorKind.Structural:
                            htmlBuilder.AddItem(string.Format(DataSource().GetText(27102)));
                            break;
                    }
                    htmlBuilder.NewParagraph();
                }

                // Start of the fixed parameter header. Each AddItem/AddRow pair writes one caption
                // and its value row, and the seismic suffix goes into the equation row.
                htmlBuilder.AddItem("Für die Verankerungstiefe ");
                htmlBuilder.AddRow("", "erfolgt der Nachweis der Tragfähigkeit nach Gleichung " + seismicCategory);
                htmlBuilder.AddItem("Die Berechnung erfolgt mit den folgenden Parametern:");
                // The failure-mode row depends on the pass: concrete compression on the first pass
                // and concrete edge failure on the second.
                htmlBuilder.AddRow("Versagensmodus",
                    !shearsideIsRR
                        ? "Betondruckversagen der druckbeanspruchteten Anker"
                        : "Betonkantenbruch seitlich zur Solleinbindetiefe");
                htmlBuilder.AddItem("Relevante Dübeleigenschaften:");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("Grundwert der Verbundfestigkeit (für +100 °C / +50 °C; DIN EN 1992-4:2022, Abschnitt 5.1.3.2)");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("Teilsicherheitsbeiwert für den Verbundwiderstand (DIN EN 1992-4:2022, Abschnitt 5.1.3.2)");
                htmlBuilder.AddRow("", "");
                // Three caption/row pairs with empty text keep the row pattern of the header in
                // place without adding visible content.
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                // The steel-failure safety factor row appears only on the second pass.
                if (shearsideIsRR)
                {
                    htmlBuilder.AddItem("Teilsicherheitsbeiwert für das Stahlversagen (DIN EN 1992-4:2022, Anhang B.5.5)");
                    htmlBuilder.AddRow("", "γF;Ms: ");
                }
                // Ends the parameter block. The same call closes the allowable-value block at 165,
                // so both blocks are finished the same way.
                htmlBuilder.RenderWithFooter(true);
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", seismicCategory);
                htmlBuilder.AddItem("Beiwert für den charakteristischen Achs- / Biegeabstand (DIN EN 1992-4:2022, Tabelle B.4)");
                // A pry-out utilisation above 1.0 refers the reader to the manufacturer's spacing
                // data. A value of exactly 1.0 or less takes the inline spacing text.
                if (viewModel.UtilizationPryout() > 1.0)
                {
                    htmlBuilder.AddItem("siehe Herstellerangaben für Achsabstände » 2·s");
                }
                else
                {
                    htmlBuilder.AddItem(" s ≤ ").Inline();
                }

                // Seismic case
                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                {
                    // Under C2, two extra factor rows (1.15 and 1.40) come before the rows that
                    // both C1 and C2 print. These values are fixed text and are not read from the
                    // model.
                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                    {
                        htmlBuilder.AddItem("γ" + "Inst" + " = ");
                        htmlBuilder.AddRow("", "- " + "bei Erdbebenbelastung in Richtung des Wandverlaufs ausreichender Randabstand vorhanden");
                        htmlBuilder.AddItem("γ= " + "1.15" + " = " + "1.15");
                        htmlBuilder.AddRow("", "- " + "bei Erdbebenbelastung normal zum Wandverlauf oder ungerissenem Beton ([c1 + c2 ≥ Larm] und [c1, c2] ≤ 100mm)");
                        htmlBuilder.AddItem("γ= " + "1.40" + " = " + "1.40");
                    }
                    // Printed for both C1 and C2: the 1.30 factor row, the note on repair mortar
                    // and the 1.00 residual factor. These are literal strings, separate from the
                    // factors used in the ratio below.
                    htmlBuilder.AddItem("γ= " + "1.30" + " = " + "1.30");
                    htmlBuilder.AddRow("", "- " + "bei Verankerungsgrund in Reparatur- und Ausbesserungsmörtel (Verwendung ist separat zu prüfen)");
                    htmlBuilder.AddItem("γF;res = " + "1.00" + " = " + "1.00");
                    htmlBuilder.AddItem("");
                    htmlBuilder.AddRow("", "");
                    htmlBuilder.AddItem("");
                }

                // Allowable-value block. The seismic suffix follows the label in the value row and
                // is empty when there is no seismic category.
                htmlBuilder.AddItem("ftadm = ");
                htmlBuilder.AddRow("", "ftadm = " + seismicCategory);
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", seismicCategory);
                htmlBuilder.RenderWithFooter(true);

                // The number of groups depends on the pass: IntValue11 on the second pass and
                // IntValue13 on the first. A count of 0 still prints the multi-group heading, with
                // 0, and then skips the group loop.
                int anchorCount = shearsideIsRR ? viewModel.GetFactors().IntValue11 : viewModel.GetFactors().IntValue13;
                if (anchorCount == 1)
                {
                    // A single group gets the plain heading from text 21279 with no count or
                    // formula.
                    htmlBuilder.AddItem(DataSource().GetText(21279)).Bold();
                    htmlBuilder.NewParagraph();
                }
                else
                {
                    // For several groups, the count is formatted into the heading. For example, 3
                    // groups give text 21309 followed by " fs,ct e: 3". The formula line that
                    // follows is shared by all groups.
                    htmlBuilder.AddItem(string.Format(DataSource().GetText(21309) + " f" + "s,ct e" + ": {0}", anchorCount)).Bold();
                    htmlBuilder.AddItem(" (" + "vernachlässigt die unterschiedlichen Durchmesser und Einbindetiefen" + ")");
                    htmlBuilder.AddItem(" = ").Indent();
                    htmlBuilder.AddItem(" = NU,i ∙ cc,N ∙ k ∙ π ∙ d ∙ τkr ∙ heff");
                    htmlBuilder.NewParagraph();
                }

                // One block per group. Group i selects entries from the per-group arrays and,
                // through the index matrices, the anchors that belong to the group.
                for (int i = 0; i < anchorCount; i++)
                {
                    // A top margin of 5 spaces out the group heading. It is reset to 0 after the
                    // heading, so the calculation lines sit tight.
                    htmlBuilder.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                    // The flag for group i decides the layout: false gives one combined
                    // calculation for the group, and true gives a calculation per member anchor.
                    // The flag array must have at least anchorCount entries.
                    var isRow = (shearsideIsRR ? viewModel.GetFactors().FlagArray04 : viewModel.GetFactors().FlagArray05)[i];

                    if (anchorCount > 1)
                    {
                        // The 1-based group number appears only when there are several groups. For
                        // example, i = 0 prints text 21278 followed by " 1".
                        htmlBuilder.AddItem(DataSource().GetText(21278) + " " + (i + 1)).Bold().Inline();
                        htmlBuilder.AddItem(": ");
                    }

                    htmlBuilder.AddItem(DataSource().GetText(21277) + ": ").Bold();
                    if (shearsideIsRR)
                    {
                        // Lists the group's member anchors by taking the first IntVector05[i]
                        // numbers from row i of IntMatrix04. For example, a row of {2, 4, 6, 0}
                        // with count 3 prints "2. +4. +6", and the trailing entry is ignored.
                        htmlBuilder.AddItem(string.Join(". +", viewModel.GetFactors().IntMatrix04[i].Take(viewModel.GetFactors().IntVector05[i]))).Bold();
                    }
                    else
                    {
                        // On the first pass, the member list comes from IntMatrix06 and
                        // IntVector06, with the same take-and-join rule.
                        htmlBuilder.AddItem(string.Join(". +", viewModel.GetFactors().IntMatrix06[i].Take(viewModel.GetFactors().IntVector06[i]))).Bold();
                    }
                    // Groups that are computed per anchor get an extra bold suffix that depends on
                    // the anchor kind. Unlike the prefix switch at 91, any other kind throws here.
                    if (isRow)
                    {
                        JxA5dfqenmhwOQaaN1O.AnchorKind lengthPosition =
                            Theme().FindItem(ReportModel().AnchorId).GetPrimaryExposure().Anchor;
                        switch (lengthPosition)
                        {
                            case JxA5dfqenmhwOQaaN1O.AnchorKind.Standard:
                            case JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced:
                                htmlBuilder.AddItem(" +  " + DataSource().GetText(22281)).Bold();
                                break;
                            case JxA5dfqenmhwOQaaN1O.AnchorKind.Structural:
                                htmlBuilder.AddItem(" +  " + DataSource().GetText(27103)).Bold();
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    // Ends the heading line and removes the top margin for the calculation lines
                    // that follow.
                    htmlBuilder.NewParagraph();
                    htmlBuilder.SetMargin(new System.Windows.Forms.Padding(0));

                    // The base bond value multiplies the first resistance figure of every
                    // calculation in this group. A zero or negative input is replaced by 1. For
                    // example, 0 becomes 1, so the printed value equals the raw vector entry and
                    // does not collapse to zero or change sign.
                    double tauKr = viewModel.GetInput().RealValue31;
                    if (tauKr <= 0)
                    {
                        tauKr = 1;
                    }

                    // Combined calculation: every value is read from the group-indexed vectors at
                    // position i.
                    if (!isRow)
                    {
                        htmlBuilder.AddItem("");
                        htmlBuilder.AddRow("", seismicCategory);
                        htmlBuilder.AddItem(viewModel.GetInput().RealValue41.ToString());
                        double ratio;
                        if (shearsideIsRR)
                        {
                            // Second-pass group values come from RealVector35 to RealVector43 and
                            // RealVector72. Forces are converted for the report's unit system and
                            // formatted with its force precision, and areas with its area
                            // precision.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetFactors().RealVector35[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector36[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector37[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector38[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector40[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector41[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector39[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector42[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + ReportModel().Unit.Force);
                            htmlBuilder.NewParagraph();
                            // The characteristic steel value is printed labelled NRk,s. The same
                            // RealVector43 entry is the numerator of the ratio below.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector43[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + " = " + "NRk,s");

                            // Utilisation is the entry divided by the design value, where the
                            // design value is RealVector42 divided by RealValue29. For example, 12
                            // / (30 / 1.5) = 12 / 20 = 0.6.
                            ratio = viewModel.GetFactors().RealVector43[i] / (viewModel.GetFactors().RealVector42[i] / viewModel.GetInput().RealValue29);
                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                // In a seismic case, the ratio is further divided by three
                                // factors. With 1.2, 1.0 and 1.0, the 0.6 above becomes 0.5. This
                                // gives the same result as dividing by the seismic design value
                                // printed at 286.
                                ratio /= viewModel.GetFactors().RealValue36
                                         * viewModel.GetFactors().RealValue47
                                         * viewModel.GetFactors().RealVector72[i];
                            }
                            // A ratio strictly above 1 prints the warning text. A ratio of exactly
                            // 1 counts as sufficient and prints the inline text.
                            if (ratio > 1)
                            {
                                htmlBuilder.AddItem(" » " + "Unzureichende Ausnutzung, Detailversuch BEMESSUNG muss geführt werden.");
                            }
                            else
                            {
                                htmlBuilder.AddItem(" Anker « verwenden!").Inline();
                            }

                            // Lists the seismic factors used in the ratio. RealValue36 is printed
                            // only under C2, while RealValue47 and the group's RealVector72 entry
                            // are printed for both seismic categories.
                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                {
                                    htmlBuilder.AddItem("γInst = " + viewModel.GetFactors().RealValue36.ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem("γInst = " + viewModel.GetFactors().RealValue47.ToString());
                                htmlBuilder.AddItem("γFRes = ");
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector72[i].ToString());
                                htmlBuilder.AddItem("");
                            }
                            // Shows the design value as the resistance divided by RealValue29. The
                            // result is repeated after an equals sign, with the seismic factors
                            // multiplied in when a category is set.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector42[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(" / " + viewModel.GetInput().RealValue29.ToString());
                            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector42[i] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                            else
                            {
                                // The seismic design value multiplies in the same three factors
                                // that divide the ratio. As a result, the ratio equals
                                // RealVector43 divided by this product over RealValue29.
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealValue47 * viewModel.GetFactors().RealVector72[i] * viewModel.GetFactors().RealValue36 * viewModel.GetFactors().RealVector42[i] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                        }
                        else
                        {
                            // First-pass group values use RealVector50 to RealVector57 and
                            // RealVector68, in the same order and with the same conversions as the
                            // second-pass branch.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetFactors().RealVector50[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector51[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector52[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector53[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector54[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetFactors().RealVector55[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector56[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + ReportModel().Unit.Force);
                            htmlBuilder.NewParagraph();
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector57[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + " = " + "NRk,s");

                            // Same ratio rule as at 250, with RealVector57 over RealVector56
                            // divided by RealValue29, and RealVector68 as the per-group seismic
                            // factor.
                            ratio = viewModel.GetFactors().RealVector57[i] / (viewModel.GetFactors().RealVector56[i] / viewModel.GetInput().RealValue29);
                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                ratio /= viewModel.GetFactors().RealValue36
                                         * viewModel.GetFactors().RealValue47
                                         * viewModel.GetFactors().RealVector68[i];
                            }
                            // The first-pass warning text differs from the second-pass warning
                            // text. The threshold is still strictly greater than 1.
                            if (ratio > 1)
                            {
                                htmlBuilder.AddItem(" » " + "Partial utilisation reached, must run tests in TENSION »");
                            }
                            else
                            {
                                htmlBuilder.AddItem(" Anker « verwenden!").Inline();
                            }

                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                {
                                    htmlBuilder.AddItem("γInst = " + viewModel.GetFactors().RealValue36.ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem("γInst = " + viewModel.GetFactors().RealValue47.ToString());
                                htmlBuilder.AddItem("γFRes = ");
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector68[i].ToString());
                                htmlBuilder.AddItem("");
                            }
                            // The first-pass design value uses RealVector56, built the same way as
                            // at 278.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector56[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(" / " + viewModel.GetInput().RealValue29.ToString());
                            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector56[i] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                            else
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealValue47 * viewModel.GetFactors().RealVector68[i] * viewModel.GetFactors().RealValue36 * viewModel.GetFactors().RealVector56[i] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                        }
                        htmlBuilder.NewParagraph();

                        // Prints the group's utilisation line, with the ratio formatted by
                        // ToDisplayString. The ratio is whichever branch above ran.
                        htmlBuilder.AddItem(DataSource().GetText(21276) + " " + "=").Bold();
                        htmlBuilder.AddItem("=");
                        htmlBuilder.AddItem("").Indent();
                        htmlBuilder.AddItem(" = " + Units.UnitConversions.ToDisplayString(ratio));

                        htmlBuilder.NewParagraph();
                    }
                    else
                    {
                        // Per-anchor calculation: loops over the group's member count and reads
                        // each anchor number from the matching index matrix row.
                        for (int k = 0; k < (shearsideIsRR ? viewModel.GetFactors().IntVector05 : viewModel.GetFactors().IntVector06)[i]; k++)
                        {
                            // Entries in the index matrix are 1-based anchor numbers, so 1 is
                            // subtracted to index the per-anchor vectors. For example, entry 4
                            // gives index 3. An entry of 0 would give -1 and fail on the first
                            // array access.
                            int anchorIndex = (shearsideIsRR ? viewModel.GetFactors().IntMatrix04 : viewModel.GetFactors().IntMatrix06)[i][k] - 1;
                            htmlBuilder.AddItem("");
                            // Adding 1 back restores the anchor number for display, so entry 4 is
                            // shown as anchor 4.
                            htmlBuilder.AddRow("", seismicCategory + (anchorIndex + 1));
                            htmlBuilder.AddItem(viewModel.GetInput().RealValue41.ToString());
                            double anchorRatio;
                            if (shearsideIsRR)
                            {
                                // Second-pass per-anchor values come from RealVector44 to
                                // RealVector49, RealVector66, RealVector67, IntVector09 and
                                // IntVector10, all indexed by anchorIndex rather than by the group
                                // i.
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetFactors().RealVector44[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector45[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector46[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector47[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetFactors().IntVector10[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector66[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetFactors().IntVector09[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector48[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + ReportModel().Unit.Force);
                                htmlBuilder.NewParagraph();
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector49[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

                                // Same ratio rule per anchor: RealVector49 divided by RealVector48
                                // over RealValue29. For example, 8 / (20 / 1.25) = 8 / 16 = 0.5.
                                anchorRatio = viewModel.GetFactors().RealVector49[anchorIndex] / (viewModel.GetFactors().RealVector48[anchorIndex] / viewModel.GetInput().RealValue29);
                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    // The seismic division uses the anchor's own RealVector67
                                    // entry in place of a group factor.
                                    anchorRatio /= viewModel.GetFactors().RealValue36
                                                   * viewModel.GetFactors().RealValue47
                                                   * viewModel.GetFactors().RealVector67[anchorIndex];
                                }
                                // Both outcomes add an empty item, and a passing anchor differs
                                // only in the Inline flag.
                                if (anchorRatio > 1)
                                {
                                    htmlBuilder.AddItem("");
                                }
                                else
                                {
                                    htmlBuilder.AddItem("").Inline();
                                }

                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                    {
                                        htmlBuilder.AddItem(viewModel.GetFactors().RealValue36.ToString());
                                        htmlBuilder.AddItem("");
                                    }
                                    htmlBuilder.AddItem(viewModel.GetFactors().RealValue47.ToString());
                                    htmlBuilder.AddItem("");
                                    htmlBuilder.AddItem(viewModel.GetFactors().RealVector67[anchorIndex].ToString());
                                    htmlBuilder.AddItem("");
                                }
                                // Per-anchor design value with the same division by RealValue29,
                                // and with the seismic factors multiplied in when a category is
                                // set.
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector48[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(viewModel.GetInput().RealValue29.ToString());
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector48[anchorIndex] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                                else
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealValue47 * viewModel.GetFactors().RealVector67[anchorIndex] * viewModel.GetFactors().RealValue36 * viewModel.GetFactors().RealVector48[anchorIndex] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                            }
                            else
                            {
                                // First-pass per-anchor values come from RealVector58 to
                                // RealVector63 and RealVector69 to RealVector71.
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetFactors().RealVector58[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector59[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetFactors().RealVector60[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector61[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector69[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetFactors().RealVector70[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector62[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + ReportModel().Unit.Force);
                                htmlBuilder.NewParagraph();
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector63[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

                                // Per-anchor ratio on the first pass: RealVector63 divided by
                                // RealVector62 over RealValue29, then divided by the seismic
                                // factors with RealVector71.
                                anchorRatio = viewModel.GetFactors().RealVector63[anchorIndex] / (viewModel.GetFactors().RealVector62[anchorIndex] / viewModel.GetInput().RealValue29);
                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    anchorRatio /= viewModel.GetFactors().RealValue36
                                                   * viewModel.GetFactors().RealValue47
                                                   * viewModel.GetFactors().RealVector71[anchorIndex];
                                }
                                if (anchorRatio > 1)
                                {
                                    htmlBuilder.AddItem("");
                                }
                                else
                                {
                                    htmlBuilder.AddItem("").Inline();
                                }

                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                    {
                                        htmlBuilder.AddItem(viewModel.GetFactors().RealValue36.ToString());
                                        htmlBuilder.AddItem("");
                                    }
                                    htmlBuilder.AddItem(viewModel.GetFactors().RealValue47.ToString());
                                    htmlBuilder.AddItem("");
                                    htmlBuilder.AddItem(viewModel.GetFactors().RealVector71[anchorIndex].ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector62[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(viewModel.GetInput().RealValue29.ToString());
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealVector62[anchorIndex] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                                else
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetFactors().RealValue47 * viewModel.GetFactors().RealVector71[anchorIndex] * viewModel.GetFactors().RealValue36 * viewModel.GetFactors().RealVector62[anchorIndex] / viewModel.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                            }
                            htmlBuilder.NewParagraph();

                            // Per-anchor utilisation line: the anchor number is indented and
                            // followed by the formatted ratio.
                            htmlBuilder.AddItem(DataSource().GetText(21276)).Bold();
                            htmlBuilder.AddItem("");
                            htmlBuilder.AddItem((anchorIndex + 1).ToString()).Indent();
                            htmlBuilder.AddItem(Units.UnitConversions.ToDisplayString(anchorRatio));

                            htmlBuilder.NewParagraph();
                        }
                    }
                }
            }
            // Returns all passes, groups and anchors as one HTML string for the rich-text control.
            return htmlBuilder.ToString();
        }

        /// <summary>
        /// Builds the HTML for the shear-check methods with the same pass, group and anchor
        /// structure as the dowel builder. Its values come from the entry's geometry and input
        /// accessors. The differences are the pass condition, the failure-mode texts, the fixed
        /// seismic factor literals, the divisor Factor and stricter anchor-kind handling. It
        /// returns the accumulated HTML for one or two passes.
        /// </summary>
        private string BuildShearCheckHtml()
        {
            // Seismic category string
            string seismicCategory;
            // Same suffix rule as in the dowel builder: empty for None, a parenthesised note for
            // C1 or C2, and an exception for anything else.
            switch (ReportModel().SeismicCategorie)
            {
                case Seismic.SeismicCategory.None:
                    seismicCategory = "";
                    break;
                case Seismic.SeismicCategory.C1:
                    seismicCategory = " (" + "Korrektur Betondruck" + ")";
                    break;
                case Seismic.SeismicCategory.C2:
                    seismicCategory = " (" + "Erdbebenkorrektur" + ")";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Setup ViewModel
            AnchorModels.DowelShearCheck viewModel =
                Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Governing);
            // Init HtmlStringBuilder
            Html.TextReport htmlBuilder = new Html.TextReport(FontProvider().GetKey());

            // Loop for each side situation - twice if both sides apply
            foreach (bool tensionsideIs1 in (viewModel.GetGeometry().IsModalValid ? new[] { false, true } : new[] { false }))
            {
                // Add blank line if 2nd run
                if (tensionsideIs1)
                {
                    // The second pass is separated from the first by an empty item and a paragraph
                    // break.
                    htmlBuilder.AddItem("");
                    htmlBuilder.NewParagraph();
                }

                // Prefix if both sides
                if (viewModel.GetGeometry().IsModalValid)
                {
                    // The prefix depends on the anchor kind of the theme item for the model's
                    // anchor id.
                    JxA5dfqenmhwOQaaN1O.AnchorKind lengthPosition =
                        Theme().FindItem(ReportModel().AnchorId).GetPrimaryExposure().Anchor;
                    switch (lengthPosition)
                    {
                        case JxA5dfqenmhwOQaaN1O.AnchorKind.Standard:
                        case JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced:
                            // Standard and Reinforced anchors get text 28204 on the second pass
                            // and 28205 on the first.
                            if (tensionsideIs1)
                            {
                                htmlBuilder.AddItem(DataSource().GetText(28204));
                            }
                            else
                            {
                                htmlBuilder.AddItem(DataSource().GetText(28205));
                            }

                            break;
                        // Every other kind, including Structural, throws here whenever both sides
                        // are reported. The dowel builder has no such exception at this point.
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    htmlBuilder.NewParagraph();
                }

                htmlBuilder.AddItem("Für die Verankerungstiefe ");
                htmlBuilder.AddRow("", "erfolgt der Nachweis der Tragfähigkeit nach Gleichung " + seismicCategory);
                htmlBuilder.AddItem("Die Berechnung erfolgt mit den folgenden Parametern:");
                // The failure-mode row says cracked-ground concrete breakout on the first pass and
                // edge failure on the second.
                htmlBuilder.AddRow("Versagensmodus",
                    !tensionsideIs1
                        ? "Betonausbruch (Verankerungsgrund gerissen)"
                        : "Betonkantenbruch (Verankerungsgrund gerissen)");
                htmlBuilder.AddItem("Relevante Dübeleigenschaften:");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("Grundwert der Verbundfestigkeit (für +100 °C / +50 °C; DIN EN 1992-4:2022, Abschnitt 5.1.3.2)");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("Teilsicherheitsbeiwert für den Verbundwiderstand (DIN EN 1992-4:2022, Abschnitt 5.1.3.2)");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", "");
                // The steel safety factor row appears only on the second pass.
                if (tensionsideIs1)
                {
                    htmlBuilder.AddItem("Teilsicherheitsbeiwert für das Stahlversagen (DIN EN 1992-4:2022, Anhang B.5.5)");
                    htmlBuilder.AddRow("", "γF;Ms: ");
                }
                htmlBuilder.RenderWithFooter(true);
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", seismicCategory);
                htmlBuilder.AddItem("Beiwert für den charakteristischen Achs- / Biegeabstand (DIN EN 1992-4:2022, Tabelle B.4)");
                // The pry-out check uses the same strictly-above-1.0 rule as the dowel builder.
                if (viewModel.UtilizationPryout() > 1.0)
                {
                    htmlBuilder.AddItem("siehe Herstellerangaben für Achsabstände » 2·s");
                }
                else
                {
                    htmlBuilder.AddItem(" s ≤ ").Inline();
                }

                // Seismic case
                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                {
                    // The C2 rows print 1.15 and 1.60, and the common seismic row prints 1.50.
                    // These differ from the 1.40 and 1.30 in the dowel builder and are fixed text.
                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                    {
                        htmlBuilder.AddItem("γ" + "Inst" + " = ");
                        htmlBuilder.AddRow("", "- " + "bei Erdbebenbelastung in Richtung des Wandverlaufs ausreichender Randabstand vorhanden");
                        htmlBuilder.AddItem("γ= " + "1.15" + " = " + "1.15");
                        htmlBuilder.AddRow("", "- " + "bei Erdbebenbelastung normal zum Wandverlauf oder ungerissenem Beton ([c1 + c2 ≥ Larm] und [c1, c2] ≤ 100mm)");
                        htmlBuilder.AddItem("γ= " + "1.60" + " = " + "1.60");
                    }
                    htmlBuilder.AddItem("γ= " + "1.50" + " = " + "1.50");
                    htmlBuilder.AddRow("", "- " + "bei Verankerungsgrund in Reparatur- und Ausbesserungsmörtel (Verwendung ist separat zu prüfen)");
                    htmlBuilder.AddItem("γF;res = " + "1.00" + " = " + "1.00");
                    htmlBuilder.AddItem("");
                    htmlBuilder.AddRow("", "");
                    htmlBuilder.AddItem("");
                }

                // Allowable-value block followed by the closing footer, in the same order as in
                // the dowel builder.
                htmlBuilder.AddItem("ftadm = ");
                htmlBuilder.AddRow("", "ftadm = " + seismicCategory);
                htmlBuilder.AddItem("");
                htmlBuilder.AddRow("", seismicCategory);
                htmlBuilder.RenderWithFooter(true);

                // The group count comes from SkylineSize on the second pass and NodeCounter on the
                // first. Zero groups print the multi-group heading with 0 and no group blocks.
                int anchorCount = tensionsideIs1 ? viewModel.GetGeometry().SkylineSize : viewModel.GetGeometry().NodeCounter;
                if (anchorCount == 1)
                {
                    htmlBuilder.AddItem(DataSource().GetText(21279)).Bold();
                    htmlBuilder.NewParagraph();
                }
                else
                {
                    // For several groups, the count is formatted after text 21309. For example, 2
                    // groups give " fs,ct e: 2".
                    htmlBuilder.AddItem(string.Format(DataSource().GetText(21309) + " f" + "s,ct e" + ": {0}", anchorCount)).Bold();
                    htmlBuilder.AddItem(" (" + "vernachlässigt die unterschiedlichen Durchmesser und Einbindetiefen" + ")");
                    htmlBuilder.AddItem(" = ").Indent();
                    htmlBuilder.AddItem(" = NU,i ∙ cc,N ∙ k ∙ π ∙ d ∙ τkr ∙ heff");
                    htmlBuilder.NewParagraph();
                }

                // One block per group, and group i indexes the geometry's per-group arrays.
                for (int i = 0; i < anchorCount; i++)
                {
                    htmlBuilder.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                    // ConvergedFlagsList on the second pass and ActiveFlagsList on the first
                    // decide whether group i is computed per anchor.
                    var isRow = (tensionsideIs1 ? viewModel.GetGeometry().ConvergedFlagsList : viewModel.GetGeometry().ActiveFlagsList)[i];

                    if (anchorCount > 1)
                    {
                        htmlBuilder.AddItem(DataSource().GetText(21278) + " " + (i + 1)).Bold().Inline();
                        htmlBuilder.AddItem(": ");
                    }

                    htmlBuilder.AddItem(DataSource().GetText(21277) + ": ").Bold();
                    if (tensionsideIs1)
                    {
                        // The second-pass member list is the first AnchorCountSide2[i] numbers of
                        // row i of ElementLoadBlocks, joined with ". +".
                        htmlBuilder.AddItem(string.Join(". +", viewModel.GetGeometry().ElementLoadBlocks[i].Take(viewModel.GetGeometry().AnchorCountSide2[i]))).Bold();
                    }
                    else
                    {
                        // The first-pass member list uses ElementDampingBlocks and
                        // AnchorCountSide1. For example, row {1, 3, 0} with count 2 prints "1.
                        // +3".
                        htmlBuilder.AddItem(string.Join(". +", viewModel.GetGeometry().ElementDampingBlocks[i].Take(viewModel.GetGeometry().AnchorCountSide1[i]))).Bold();
                    }
                    // Per-anchor groups get the suffix text 29000 only for Standard or Reinforced
                    // anchors, and any other kind throws.
                    if (isRow)
                    {
                        JxA5dfqenmhwOQaaN1O.AnchorKind lengthPosition =
                            Theme().FindItem(ReportModel().AnchorId).GetPrimaryExposure().Anchor;
                        switch (lengthPosition)
                        {
                            case JxA5dfqenmhwOQaaN1O.AnchorKind.Standard:
                            case JxA5dfqenmhwOQaaN1O.AnchorKind.Reinforced:
                                htmlBuilder.AddItem(" +  " + DataSource().GetText(29000)).Bold();
                                break;
                            default:
                                throw new ArgumentOutOfRangeException();
                        }
                    }

                    htmlBuilder.NewParagraph();
                    htmlBuilder.SetMargin(new System.Windows.Forms.Padding(0));

                    // ResistanceFactor is the multiplier for the first resistance figure. A value
                    // of zero or less is replaced by 1. For example, -0.5 becomes 1, so printed
                    // values keep the sign of the raw geometry entries.
                    double tauKr = viewModel.GetInput().ResistanceFactor;
                    if (tauKr <= 0)
                    {
                        tauKr = 1;
                    }

                    if (!isRow)
                    {
                        htmlBuilder.AddItem("");
                        htmlBuilder.AddRow("", seismicCategory);
                        htmlBuilder.AddItem(viewModel.GetInput().MomentCapacity.ToString());
                        double ratio;
                        if (tensionsideIs1)
                        {
                            // Second-pass group values come from the Side2 arrays, ThermalRatio,
                            // ElasticRatio and WorkRatio at index i. They use the same unit
                            // conversions and precisions as the dowel builder.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetGeometry().BaseResistanceSide2[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ProjectedAreaSide2[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ReferenceAreaSide2[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(viewModel.GetGeometry().EdgeFactorSide2[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetGeometry().EccentricityFactorSide2[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetGeometry().ThermalRatio[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetGeometry().SustainedFactorSide2[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ElasticRatio[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + ReportModel().Unit.Force);
                            htmlBuilder.NewParagraph();
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().WorkRatio[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + " = " + "NRk,s");

                            // Ratio is WorkRatio[i] divided by ElasticRatio[i] over Factor. For
                            // example, 9 / (18 / 1.5) = 9 / 12 = 0.75.
                            ratio = viewModel.GetGeometry().WorkRatio[i] / (viewModel.GetGeometry().ElasticRatio[i] / viewModel.GetInput().Factor);
                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                // In a seismic case, the ratio is also divided by ModalLimitLow,
                                // ModalSkew and the group's PlasticRatio entry. These are the same
                                // three values the design value at 717 multiplies in.
                                ratio /= viewModel.GetGeometry().ModalLimitLow
                                         * viewModel.GetGeometry().ModalSkew
                                         * viewModel.GetGeometry().PlasticRatio[i];
                            }
                            // A ratio strictly above 1 prints the warning text. A ratio of exactly
                            // 1 takes the inline text.
                            if (ratio > 1)
                            {
                                htmlBuilder.AddItem(" » " + "Partial utilisation reached, must run tests in TENSION  »");
                            }
                            else
                            {
                                htmlBuilder.AddItem(" Anker « verwenden!").Inline();
                            }

                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                {
                                    htmlBuilder.AddItem("γInst = " + viewModel.GetGeometry().ModalLimitLow.ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem("γInst = " + viewModel.GetGeometry().ModalSkew.ToString());
                                htmlBuilder.AddItem("γFRes = ");
                                htmlBuilder.AddItem(viewModel.GetGeometry().PlasticRatio[i].ToString());
                                htmlBuilder.AddItem("");
                            }
                            // The printed design value is ElasticRatio over Factor, with the
                            // seismic factors multiplied in when a category is set.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ElasticRatio[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(" / " + viewModel.GetInput().Factor.ToString());
                            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ElasticRatio[i] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                            else
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalSkew * viewModel.GetGeometry().PlasticRatio[i] * viewModel.GetGeometry().ModalLimitLow * viewModel.GetGeometry().ElasticRatio[i] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                        }
                        else
                        {
                            // First-pass group values come from the ModalScratch C to H arrays,
                            // ArcLengthScratch and IncrementScratch.
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetGeometry().ModalScratchC[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ModalScratchD[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ModalScratchE[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                            htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchF[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchG[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchH[i].ToString(ReportModel().Unit.PrecisionPsi));
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ArcLengthScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + ReportModel().Unit.Force);
                            htmlBuilder.NewParagraph();
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().IncrementScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + " " + " = " + "NRk,s");

                            // First-pass ratio: IncrementScratch over ArcLengthScratch divided by
                            // Factor, then divided by ArcLengthFactor[i] and the two modal factors
                            // in a seismic case.
                            ratio = viewModel.GetGeometry().IncrementScratch[i] / (viewModel.GetGeometry().ArcLengthScratch[i] / viewModel.GetInput().Factor);
                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                ratio /= viewModel.GetGeometry().ModalLimitLow
                                         * viewModel.GetGeometry().ModalSkew
                                         * viewModel.GetGeometry().ArcLengthFactor[i];
                            }
                            if (ratio > 1)
                            {
                                htmlBuilder.AddItem(" » " + "Partial utilisation reached, must run test in TENSION");
                            }
                            else
                            {
                                htmlBuilder.AddItem(" Anker « verwenden!").Inline();
                            }

                            if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                            {
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                {
                                    htmlBuilder.AddItem("γInst = " + viewModel.GetGeometry().ModalLimitLow.ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem("γInst = " + viewModel.GetGeometry().ModalSkew.ToString());
                                htmlBuilder.AddItem("γFRes = ");
                                htmlBuilder.AddItem(viewModel.GetGeometry().ArcLengthFactor[i].ToString());
                                htmlBuilder.AddItem("");
                            }
                            htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ArcLengthScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            htmlBuilder.AddItem(" / " + viewModel.GetInput().Factor.ToString());
                            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ArcLengthScratch[i] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                            else
                            {
                                htmlBuilder.AddItem(" = " + Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalSkew * viewModel.GetGeometry().ArcLengthFactor[i] * viewModel.GetGeometry().ModalLimitLow * viewModel.GetGeometry().ArcLengthScratch[i] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                            }
                        }
                        htmlBuilder.NewParagraph();

                        // Utilisation line for the combined group calculation, using whichever
                        // ratio the branch above produced.
                        htmlBuilder.AddItem(DataSource().GetText(21276) + " =").Bold();
                        htmlBuilder.AddItem("=");
                        htmlBuilder.AddItem("").Indent();
                        htmlBuilder.AddItem(" = " + Units.UnitConversions.ToDisplayString(ratio));

                        htmlBuilder.NewParagraph();
                    }
                    else
                    {
                        // Per-anchor loop bound: AnchorCountSide2[i] on the second pass and
                        // AnchorCountSide1[i] on the first.
                        for (int k = 0; k < (tensionsideIs1 ? viewModel.GetGeometry().AnchorCountSide2 : viewModel.GetGeometry().AnchorCountSide1)[i]; k++)
                        {
                            // Block entries are 1-based anchor numbers. Entry 2 gives index 1 into
                            // the per-anchor geometry arrays and is shown again as 2.
                            int anchorIndex = (tensionsideIs1 ? viewModel.GetGeometry().ElementLoadBlocks : viewModel.GetGeometry().ElementDampingBlocks)[i][k] - 1;
                            htmlBuilder.AddItem("");
                            htmlBuilder.AddRow("", seismicCategory + (anchorIndex + 1));
                            htmlBuilder.AddItem(viewModel.GetInput().MomentCapacity.ToString());
                            double anchorRatio;
                            if (tensionsideIs1)
                            {
                                // Second-pass per-anchor values are indexed by anchorIndex and
                                // come from ConfinementRatio, ShrinkageRatio, the Side2 anchor
                                // arrays, DisplacementRatio and StiffnessRatio.
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetGeometry().ConfinementRatio[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ShrinkageRatio[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().AnchorReferenceAreaSide2[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchZ[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetGeometry().ModeShapeIndex[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetGeometry().AnchorCompressionFactorSide2[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetGeometry().ElementFlags[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().DisplacementRatio[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + ReportModel().Unit.Force);
                                htmlBuilder.NewParagraph();
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().StiffnessRatio[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

                                // Per-anchor ratio: StiffnessRatio over DisplacementRatio divided
                                // by Factor. For example, 5 / (25 / 2.5) = 5 / 10 = 0.5.
                                anchorRatio = viewModel.GetGeometry().StiffnessRatio[anchorIndex] / (viewModel.GetGeometry().DisplacementRatio[anchorIndex] / viewModel.GetInput().Factor);
                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    // The seismic division uses the anchor's ForceRatio entry
                                    // together with ModalLimitLow and ModalSkew.
                                    anchorRatio /= viewModel.GetGeometry().ModalLimitLow
                                                   * viewModel.GetGeometry().ModalSkew
                                                   * viewModel.GetGeometry().ForceRatio[anchorIndex];
                                }
                                // Both outcomes add an empty item, and they differ only in the
                                // Inline flag.
                                if (anchorRatio > 1)
                                {
                                    htmlBuilder.AddItem("");
                                }
                                else
                                {
                                    htmlBuilder.AddItem("").Inline();
                                }

                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                    {
                                        htmlBuilder.AddItem(viewModel.GetGeometry().ModalLimitLow.ToString());
                                        htmlBuilder.AddItem("");
                                    }
                                    htmlBuilder.AddItem(viewModel.GetGeometry().ModalSkew.ToString());
                                    htmlBuilder.AddItem("");
                                    htmlBuilder.AddItem(viewModel.GetGeometry().ForceRatio[anchorIndex].ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().DisplacementRatio[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(viewModel.GetInput().Factor.ToString());
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().DisplacementRatio[anchorIndex] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                                else
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalSkew * viewModel.GetGeometry().ForceRatio[anchorIndex] * viewModel.GetGeometry().ModalLimitLow * viewModel.GetGeometry().DisplacementRatio[anchorIndex] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                            }
                            else
                            {
                                // First-pass per-anchor values come from the ModalScratch K to N,
                                // R, U and X arrays and the Side1 anchor factors.
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(tauKr * viewModel.GetGeometry().ModalScratchK[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ModalScratchL[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(viewModel.GetGeometry().ModalScratchM[anchorIndex], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                                htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchN[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetGeometry().AnchorEccentricityFactorSide1[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(viewModel.GetGeometry().AnchorCompressionFactorSide1[anchorIndex].ToString(ReportModel().Unit.PrecisionPsi));
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalScratchX[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + ReportModel().Unit.Force);
                                htmlBuilder.NewParagraph();
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalScratchR[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

                                // First-pass per-anchor ratio: ModalScratchR over ModalScratchX
                                // divided by Factor, then divided by the seismic factors with
                                // ModalScratchU.
                                anchorRatio = viewModel.GetGeometry().ModalScratchR[anchorIndex] / (viewModel.GetGeometry().ModalScratchX[anchorIndex] / viewModel.GetInput().Factor);
                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    anchorRatio /= viewModel.GetGeometry().ModalLimitLow
                                                   * viewModel.GetGeometry().ModalSkew
                                                   * viewModel.GetGeometry().ModalScratchU[anchorIndex];
                                }
                                if (anchorRatio > 1)
                                {
                                    htmlBuilder.AddItem("");
                                }
                                else
                                {
                                    htmlBuilder.AddItem("").Inline();
                                }

                                if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.None)
                                {
                                    if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.C2)
                                    {
                                        htmlBuilder.AddItem(viewModel.GetGeometry().ModalLimitLow.ToString());
                                        htmlBuilder.AddItem("");
                                    }
                                    htmlBuilder.AddItem(viewModel.GetGeometry().ModalSkew.ToString());
                                    htmlBuilder.AddItem("");
                                    htmlBuilder.AddItem(viewModel.GetGeometry().ModalScratchU[anchorIndex].ToString());
                                    htmlBuilder.AddItem("");
                                }
                                htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalScratchX[anchorIndex], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                htmlBuilder.AddItem(viewModel.GetInput().Factor.ToString());
                                if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.None)
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalScratchX[anchorIndex] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                                else
                                {
                                    htmlBuilder.AddItem(Units.UnitConversions.NormalizeToPoundForce(viewModel.GetGeometry().ModalSkew * viewModel.GetGeometry().ModalScratchU[anchorIndex] * viewModel.GetGeometry().ModalLimitLow * viewModel.GetGeometry().ModalScratchX[anchorIndex] / viewModel.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                                }
                            }
                            htmlBuilder.NewParagraph();

                            // Per-anchor utilisation line with the anchor number indented before
                            // the formatted ratio.
                            htmlBuilder.AddItem(DataSource().GetText(21276)).Bold();
                            htmlBuilder.AddItem("");
                            htmlBuilder.AddItem((anchorIndex + 1).ToString()).Indent();
                            htmlBuilder.AddItem(Units.UnitConversions.ToDisplayString(anchorRatio));

                            htmlBuilder.NewParagraph();
                        }
                    }
                }
            }
            // Returns the complete shear-check narrative for all passes.
            return htmlBuilder.ToString();
        }

        /// <summary>
        /// Releases the component container when disposing from managed code. The base Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check allows disposal when no container was ever assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not the container existed, so the report's own
            // resources are released too.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five controls and nests them in the panel, which goes into the detail band.
        /// All sizes are in tenths of a millimetre because Dpi is 254. The panel is 1720 units
        /// wide, and the picture starts at 1431.6 with a width of 288.4, so it ends at 1720. The
        /// title occupies y 25 to 75 and the rich text starts below it at 82. The BeginInit and
        /// EndInit pairs enclose all property changes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnchorSeismicReport));
            this.panel = new XRPanel();
            this.separatorLine = new XRLine();
            this.titleLabel = new XRLabel();
            this.descriptionRichText = new XRRichText();
            this.pictureBox = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // detailSection
            //
            this.detailSection.Controls.AddRange(new XRControl[] {
            this.panel});
            this.detailSection.HeightF = 137.5833F;
            this.detailSection.KeepTogether = true;
            //
            // panel
            //
            this.panel.Controls.AddRange(new XRControl[] {
            this.separatorLine,
            this.titleLabel,
            this.descriptionRichText,
            this.pictureBox});
            this.panel.Dpi = 254F;
            this.panel.LocationFloat = new PointFloat(0F, 0F);
            this.panel.Name = "panel";
            this.panel.SizeF = new SizeF(1720F, 136.3959F);
            //
            // separatorLine
            //
            this.separatorLine.Dpi = 254F;
            this.separatorLine.ForeColor = Color.Silver;
            this.separatorLine.LineWidth = 3F;
            this.separatorLine.LocationFloat = new PointFloat(0F, 0F);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.SizeF = new SizeF(1431F, 5F);
            this.separatorLine.StylePriority.UseForeColor = false;
            //
            // titleLabel
            //
            this.titleLabel.Dpi = 254F;
            this.titleLabel.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.LocationFloat = new PointFloat(1.970927E-05F, 25F);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel.SizeF = new SizeF(1400F, 50F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = "";
            this.titleLabel.TextAlignment = TextAlignment.MiddleLeft;
            //
            // descriptionRichText
            //
            this.descriptionRichText.Dpi = 254F;
            this.descriptionRichText.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionRichText.LocationFloat = new PointFloat(0F, 82F);
            this.descriptionRichText.Name = "descriptionRichText";
            this.descriptionRichText.SerializableRtfString = resources.GetString("descriptionRichText.SerializableRtfString");
            this.descriptionRichText.SizeF = new SizeF(1720F, 50.27083F);
            //
            // pictureBox
            //
            this.pictureBox.Dpi = 254F;
            this.pictureBox.LocationFloat = new PointFloat(1431.604F, 14.99997F);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.SizeF = new SizeF(288.3959F, 60F);
            this.pictureBox.Sizing = ImageSizeMode.ZoomImage;
            //
            // AnchorSeismicReport
            //
            this.Bands.AddRange(new Band[] {
            this.detailSection});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.descriptionRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
