/*
 * Builds a DevExpress report band with a heading label, a fixed picture and a rich-text block
 * whose HTML is produced at run time. InitReport picks one of two nearly parallel HTML builders
 * according to ReportModel().DesignMethod. Each builder takes a category suffix from
 * SeismicCategorie and the governing design entry from Layout().TextSource. It then writes a fixed
 * preamble and one block per group through a TextReport, and returns the finished text. In each
 * group block, values are read from parallel arrays by the group index, and a utilization ratio
 * usg is computed and compared with 1.0. The constructor's InitializeComponent call must run
 * before InitReport, because it creates the controls that InitReport fills.
 */
namespace App.SeismicReports
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Design2;
    using Html;
    using DowelAnchorDesign;
    using AnchorModels;
    using Seismic;
    using Resources2;
    using AnchorDesignMethods;
    using ModelTypes;
    using Units;
    using RebarScheduleReports;

    public class DesignCalculationReport : RebarScheduleReport
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.XRLine lineBorderTopLeft;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRLabel lblSicherheitsnachweise;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        /// <summary>
        /// Its designer size is overridden in InitReport, which also sets its Image.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;

        public DesignCalculationReport()
        {
            // Creates and lays out every control field; until this runs, all control fields are
            // null.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base initialisation first, then fills the controls. Fonts are applied to every
        /// XRLabel before the heading text is set, so the heading label receives the same font
        /// handling as the others.
        /// </summary>
        protected override void InitReport()
        {
            base.InitReport();

            ApplyLabelFonts(this.AllControls<DevExpress.XtraReports.UI.XRLabel>());

            // Replaces the designer text of the label with text 21289 from the data source.
            lblSicherheitsnachweise.Text = DataSource().GetText(21289);
            xrPictureBox1.Image = MelvaRa.Report.Properties.Resources.P_Zug_Betonausbruch;
            // Overrides the designer height of about 100.27 units with 153.
            xrPictureBox1.Height = 153;

            // ACI uses its own builder; FIB and Eurocode share the other one. Any other method
            // throws, so no HTML is assigned for it.
            switch (ReportModel().DesignMethod)
            {
                case DesignMethod2.ACI:
                    xrRichText1.Html = ReportTormevelAciVarianteSicherheitsnachweisZug();
                    break;
                case DesignMethod2.FIB:
                case DesignMethod2.Eurocode:
                    xrRichText1.Html = ReportTormevelFibVarianteSicherheitsnachweisZug();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the HTML for the ACI path. It writes a fixed preamble, then a header for the
        /// number of groups, then one block per group with a table of input values, a resistance
        /// line, and the ratio usg. The returned string becomes xrRichText1.Html.
        /// </summary>
        private string ReportTormevelAciVarianteSicherheitsnachweisZug()
        {
            string cat;
            // NichtSeismisch maps to an empty suffix, so text with cat appended is unchanged. Any
            // unlisted category throws before anything is written.
            switch (ReportModel().SeismicCategorie)
            {
                case SeismicCategory.NichtSeismisch: cat = ""; break;
                case SeismicCategory.Seismisch: cat = StringTable.DecodeString(1089868); break;
                case SeismicCategory.AktivSeismisch: cat = StringTable.DecodeString(1089882); break;
                default: throw new ArgumentOutOfRangeException();
            }

            // Uses the current result set. The entry returned here supplies every value read later
            // through GetFactors() and GetInput().
            var design = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Current);

            // The report is keyed by the font provider's key. Items are appended in call order,
            // and ToString at the end yields the whole document.
            var report = new TextReport(FontProvider().GetKey());

            report.AddItem(StringTable.DecodeString(1089896));
            report.AddRow("", StringTable.DecodeString(1089902) + cat);
            report.AddItem(StringTable.DecodeString(1089914));
            report.AddRow(StringTable.DecodeString(1089926), StringTable.DecodeString(1089932));
            report.AddItem(StringTable.DecodeString(1089944));
            report.AddRow("", StringTable.DecodeString(1089972));
            report.AddItem(StringTable.DecodeString(1089982));
            report.AddRow(StringTable.DecodeString(1089994), StringTable.DecodeString(1090000));
            report.AddItem(StringTable.DecodeString(1090010));
            report.AddRow("", StringTable.DecodeString(1090046));
            report.AddItem(StringTable.DecodeString(1090056));
            report.AddRow("", StringTable.DecodeString(1090090));
            report.AddItem(StringTable.DecodeString(1090102));
            report.AddRow("", StringTable.DecodeString(1090136));
            report.AddItem(StringTable.DecodeString(1090152));
            report.AddRow("", StringTable.DecodeString(1090186));
            report.RenderWithFooter(true);

            report.AddItem(StringTable.DecodeString(1090202));
            report.AddRow(StringTable.DecodeString(1090208), StringTable.DecodeString(1090214) + cat);
            report.AddItem(StringTable.DecodeString(1090222));

            // Only the overall tension sum is tested here. A value above 1.0 selects one line; 1.0
            // or less selects the other line and adds spacing.
            if (((AnchorDesignBase)design).UtilizationTensionSum() > 1.0d)
            {
                report.AddItem(StringTable.DecodeString(1090228));
            }
            else
            {
                report.AddItem(StringTable.DecodeString(1090240)).AddSpacing();
            }

            // Seismic categories get extra rows. The nesting means AktivSeismisch gets both its
            // own rows and those shared with Seismisch.
            if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.AktivSeismisch)
                {
                    report.AddItem(StringTable.DecodeString(1090252));
                    report.AddRow("", StringTable.DecodeString(1090272));
                    report.AddItem(StringTable.DecodeString(1090296));
                    report.AddRow("", StringTable.DecodeString(1090320));
                    report.AddItem(StringTable.DecodeString(1090346));
                }

                report.AddItem(StringTable.DecodeString(1090368));
                report.AddRow("", StringTable.DecodeString(1090388));
                report.AddItem(StringTable.DecodeString(1090400));
            }

            report.AddItem(StringTable.DecodeString(1090424));
            report.AddRow("", StringTable.DecodeString(1090432) + cat);
            report.AddItem(StringTable.DecodeString(1090444));
            report.AddRow("", StringTable.DecodeString(1090468) + cat);
            report.RenderWithFooter(true);

            // Sets both the header wording and the loop count. With 1, a single-group text is
            // shown. Any other value, including 0, uses the formatted count header; with 0 the
            // loop below writes no blocks.
            var groupCount = design.GetFactors().IntValue03;
            if (groupCount == 1)
            {
                report.AddItem(DataSource().GetText(21279)).EndParagraph();
                report.CloseTable();
            }
            else
            {
                report.AddItem(string.Format(DataSource().GetText(21288) + StringTable.DecodeString(1090476), groupCount)).EndParagraph();
                report.AddItem(StringTable.DecodeString(1090482));
                report.AddItem(StringTable.DecodeString(1090488)).Highlight();
                report.AddItem(StringTable.DecodeString(1090500));
                report.CloseTable();
            }

            for (var i = 0; i < groupCount; i++)
            {
                // Each group block starts with a top padding of 5. The padding is reset to 0
                // before the values table further down.
                report.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                // Group numbers are shown only when there is more than one group, counting from 1
                // (i = 0 prints 1).
                if (groupCount > 1)
                {
                    report.AddItem(DataSource().GetText(21278) + StringTable.DecodeString(1090506) + (i + 1).ToString()).EndParagraph().AddSpacing();
                    report.AddItem(StringTable.DecodeString(1090512)).EndParagraph();
                }

                report.AddItem(DataSource().GetText(21277) + StringTable.DecodeString(1090520)).EndParagraph();
                // Lists only the first IntVector01[i] entries of row i of IntMatrix01. Take stops
                // at the end of the row if the count is larger, and yields nothing for a count of
                // 0 or less.
                report.AddItem(string.Join(StringTable.DecodeString(1090526), design.GetFactors().IntMatrix01[i].Take(design.GetFactors().IntVector01[i]))).EndParagraph();
                report.CloseTable();

                // A factor of zero or below is treated as 1. For example, with a factor of 0 and
                // RealVector05[i] = 5, the shown force is 5, not 0.
                double loadFactor = design.GetInput().RealValue31;
                if (loadFactor <= 0d)
                {
                    loadFactor = 1d;
                }

                report.SetMargin(new System.Windows.Forms.Padding(0));

                report.AddItem(StringTable.DecodeString(1090534));
                report.AddRow("", StringTable.DecodeString(1090540) + cat);
                // Each force value is converted with the model's unit and formatted to its force
                // precision. Area values below are passed through NormalizeToMetric twice and
                // formatted to area precision.
                report.AddItem(StringTable.DecodeString(1090552) + UnitConversions.NormalizeToPoundForce(loadFactor * design.GetFactors().RealVector05[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                report.AddItem(StringTable.DecodeString(1090562) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(design.GetFactors().RealVector06[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                report.AddItem(StringTable.DecodeString(1090588) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(design.GetFactors().RealVector07[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                report.AddItem(StringTable.DecodeString(1090598) + design.GetFactors().RealVector08[i].ToString(ReportModel().Unit.PrecisionPsi));
                // This value comes from the input, not from a per-group array, so every group
                // shows the same number.
                report.AddItem(StringTable.DecodeString(1090624) + design.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1090648) + design.GetFactors().RealVector09[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1090672) + design.GetFactors().RealVector10[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1090696) + UnitConversions.NormalizeToPoundForce(design.GetFactors().RealVector11[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1090706) + ReportModel().Unit.Force);
                report.CloseTable();

                report.AddItem(UnitConversions.NormalizeToPoundForce(design.GetFactors().RealVector12[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1090712));

                // The ratio is RealVector12[i] divided by RealVector11[i] / RealValue27. For
                // example, 8 / (20 / 1.5) = 8 / 13.33 = 0.6.
                var usg = design.GetFactors().RealVector12[i] / (design.GetFactors().RealVector11[i] / design.GetInput().RealValue27);
                if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
                {
                    // For seismic categories, the ratio is further divided by RealValue39 *
                    // RealVector13[i]. Continuing the example with 0.75 and 1.0: 0.6 / 0.75 = 0.8.
                    usg /= design.GetFactors().RealValue39 * design.GetFactors().RealVector13[i];
                }

                // A ratio above 1.0 selects one line; exactly 1.0 or less selects the other line
                // plus spacing. This is tested per group, separately from the overall tension sum
                // above.
                if (usg > 1.0d)
                {
                    report.AddItem(StringTable.DecodeString(1090718));
                }
                else
                {
                    report.AddItem(StringTable.DecodeString(1090730)).AddSpacing();
                }

                if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.AktivSeismisch)
                    {
                        // RealValue39 is printed only for AktivSeismisch, although the ratio above
                        // also divides by it for Seismisch.
                        report.AddItem(StringTable.DecodeString(1090742) + design.GetFactors().RealValue39.ToString(StringTable.DecodeString(1090748)));
                        report.AddItem(StringTable.DecodeString(1090756));
                    }

                    report.AddItem(StringTable.DecodeString(1090778) + design.GetFactors().RealVector13[i].ToString(StringTable.DecodeString(1090784)));
                    report.AddItem(StringTable.DecodeString(1090792));
                }

                report.AddItem(StringTable.DecodeString(1090816) + UnitConversions.NormalizeToPoundForce(design.GetFactors().RealVector11[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                report.AddItem(StringTable.DecodeString(1090822) + design.GetInput().RealValue27.ToString(StringTable.DecodeString(1090832)));

                // The printed resistance uses the same divisor as usg, so it agrees with the
                // ratio. Without seismic it is 20 / 1.5 = 13.33. With seismic it is 1.0 * 0.75 *
                // 20 / 1.5 = 10, and 8 / 10 = 0.8 matches usg.
                if (ReportModel().SeismicCategorie == SeismicCategory.NichtSeismisch)
                {
                    report.AddItem(StringTable.DecodeString(1090840) + UnitConversions.NormalizeToPoundForce(design.GetFactors().RealVector11[i] / design.GetInput().RealValue27, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }
                else
                {
                    report.AddItem(StringTable.DecodeString(1090850) + UnitConversions.NormalizeToPoundForce(design.GetFactors().RealVector13[i] * design.GetFactors().RealValue39 * design.GetFactors().RealVector11[i] / design.GetInput().RealValue27, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }

                report.CloseTable();

                report.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1090860)).EndParagraph();
                report.AddItem(StringTable.DecodeString(1090866));
                report.AddItem(StringTable.DecodeString(1090882)).Highlight();
                // usg is a ratio of two forces, so it is shown through ToDisplayString without any
                // unit conversion.
                report.AddItem(StringTable.DecodeString(1090892) + UnitConversions.ToDisplayString(usg));
                report.CloseTable();
            }

            return report.ToString();
        }

        /// <summary>
        /// Builds the HTML for the FIB and Eurocode methods with the same layout as the ACI
        /// builder. Here the entry comes from FindMaxShearEntry, and the group count and per-group
        /// arrays come from GetGeometry(). ResistanceFactor and TorsionConstant take the roles of
        /// RealValue31 and RealValue27. The values table has one more line (MinimumStep), and the
        /// resistance lines append Unit.Force.
        /// </summary>
        private string ReportTormevelFibVarianteSicherheitsnachweisZug()
        {
            string cat;
            // The same mapping as the ACI builder, but with its own suffix strings. An unlisted
            // category throws before anything is written.
            switch (ReportModel().SeismicCategorie)
            {
                case SeismicCategory.NichtSeismisch: cat = ""; break;
                case SeismicCategory.Seismisch: cat = StringTable.DecodeString(1090902); break;
                case SeismicCategory.AktivSeismisch: cat = StringTable.DecodeString(1090916); break;
                default: throw new ArgumentOutOfRangeException();
            }

            // The design entry comes from the maximum shear search, but the check below still
            // calls UtilizationTensionSum on it.
            var design = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Current);

            var report = new TextReport(FontProvider().GetKey());

            report.AddItem(StringTable.DecodeString(1090930));
            report.AddRow("", StringTable.DecodeString(1090936) + cat);
            report.AddItem(StringTable.DecodeString(1090948));
            report.AddRow(StringTable.DecodeString(1090960), StringTable.DecodeString(1090966));
            report.AddItem(StringTable.DecodeString(1090978));
            report.AddRow("", StringTable.DecodeString(1091006));
            report.AddItem(StringTable.DecodeString(1091016));
            report.AddRow(StringTable.DecodeString(1091028), StringTable.DecodeString(1091034));
            report.AddItem(StringTable.DecodeString(1091044));
            report.AddRow("", StringTable.DecodeString(1091080));
            report.AddItem(StringTable.DecodeString(1091090));
            report.AddRow("", StringTable.DecodeString(1091124));
            report.AddItem(StringTable.DecodeString(1091136));
            report.AddRow("", StringTable.DecodeString(1091170));
            report.AddItem(StringTable.DecodeString(1091186));
            report.AddRow("", StringTable.DecodeString(1091220));
            report.AddItem(StringTable.DecodeString(1091236));
            report.AddRow("", StringTable.DecodeString(1091270));
            report.RenderWithFooter(true);

            report.AddItem(StringTable.DecodeString(1091280));
            report.AddRow(StringTable.DecodeString(1091286), StringTable.DecodeString(1091292) + cat);
            report.AddItem(StringTable.DecodeString(1091300));

            // The same branching as the ACI builder: a sum above 1.0 selects one line; otherwise
            // the other line is written with spacing.
            if (((AnchorDesignBase)design).UtilizationTensionSum() > 1.0d)
            {
                report.AddItem(StringTable.DecodeString(1091306));
            }
            else
            {
                report.AddItem(StringTable.DecodeString(1091318)).AddSpacing();
            }

            if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.AktivSeismisch)
                {
                    report.AddItem(StringTable.DecodeString(1091330));
                    report.AddRow("", StringTable.DecodeString(1091350));
                    report.AddItem(StringTable.DecodeString(1091374));
                    report.AddRow("", StringTable.DecodeString(1091398));
                    report.AddItem(StringTable.DecodeString(1091424));
                }

                report.AddItem(StringTable.DecodeString(1091446));
                report.AddRow("", StringTable.DecodeString(1091466));
                report.AddItem(StringTable.DecodeString(1091478));
            }

            report.AddItem(StringTable.DecodeString(1091502));
            report.AddRow("", StringTable.DecodeString(1091510) + cat);
            report.AddItem(StringTable.DecodeString(1091522));
            report.AddRow("", StringTable.DecodeString(1091546) + cat);
            report.RenderWithFooter(true);

            // IterationLimit drives both the header wording and the loop. A value of 1 gives the
            // single-group text; 0 gives the count header and no blocks.
            var groupCount = design.GetGeometry().IterationLimit;
            if (groupCount == 1)
            {
                report.AddItem(DataSource().GetText(21279)).EndParagraph();
                report.CloseTable();
            }
            else
            {
                report.AddItem(string.Format(DataSource().GetText(21288) + StringTable.DecodeString(1091554), groupCount)).EndParagraph();
                report.AddItem(StringTable.DecodeString(1091560));
                report.AddItem(StringTable.DecodeString(1091566)).Highlight();
                report.AddItem(StringTable.DecodeString(1091578));
                report.CloseTable();
            }

            for (var i = 0; i < groupCount; i++)
            {
                report.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                if (groupCount > 1)
                {
                    report.AddItem(DataSource().GetText(21278) + StringTable.DecodeString(1091584) + (i + 1).ToString()).EndParagraph().AddSpacing();
                    report.AddItem(StringTable.DecodeString(1091590)).EndParagraph();
                }

                report.AddItem(DataSource().GetText(21277) + StringTable.DecodeString(1091598)).EndParagraph();
                // Lists only the first ElementMaterialMap[i] entries of ElementStiffnessBlocks[i].
                // Take caps the count at the row length and yields nothing for 0 or less.
                report.AddItem(string.Join(StringTable.DecodeString(1091604), design.GetGeometry().ElementStiffnessBlocks[i].Take(design.GetGeometry().ElementMaterialMap[i]))).EndParagraph();
                report.CloseTable();

                // As in the ACI builder, a factor of zero or below becomes 1, so
                // StiffnessScratch[i] is shown unscaled.
                double loadFactor = design.GetInput().ResistanceFactor;
                if (loadFactor <= 0d)
                {
                    loadFactor = 1d;
                }

                report.SetMargin(new System.Windows.Forms.Padding(0));

                report.AddItem(StringTable.DecodeString(1091612));
                report.AddRow("", StringTable.DecodeString(1091618) + cat);
                report.AddItem(StringTable.DecodeString(1091630) + UnitConversions.NormalizeToPoundForce(loadFactor * design.GetGeometry().StiffnessScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                report.AddItem(StringTable.DecodeString(1091640) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(design.GetGeometry().ModalScratchS[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                report.AddItem(StringTable.DecodeString(1091666) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(design.GetGeometry().DampingScratch[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                report.AddItem(StringTable.DecodeString(1091676) + design.GetGeometry().MassScratch[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1091702) + design.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1091726) + design.GetGeometry().DisplacementScratch[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1091750) + design.GetGeometry().ForceScratch[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1091774) + design.GetGeometry().MinimumStep[i].ToString(ReportModel().Unit.PrecisionPsi));
                report.AddItem(StringTable.DecodeString(1091798) + UnitConversions.NormalizeToPoundForce(design.GetGeometry().ResidualScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1091808) + ReportModel().Unit.Force);
                report.CloseTable();

                report.AddItem(UnitConversions.NormalizeToPoundForce(design.GetGeometry().VelocityScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1091814));

                // The ratio is VelocityScratch[i] divided by ResidualScratch[i] / TorsionConstant.
                // For seismic categories it is further divided by ModalSeparation *
                // TrialScratch[i]. For example, 8 / (20 / 1.5) = 0.6, then 0.6 / (0.75 * 1.0) =
                // 0.8.
                var usg = design.GetGeometry().VelocityScratch[i] / (design.GetGeometry().ResidualScratch[i] / design.GetInput().TorsionConstant);
                if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
                {
                    usg /= design.GetGeometry().ModalSeparation * design.GetGeometry().TrialScratch[i];
                }

                if (usg > 1.0d)
                {
                    report.AddItem(StringTable.DecodeString(1091820));
                }
                else
                {
                    report.AddItem(StringTable.DecodeString(1091832)).AddSpacing();
                }

                if (ReportModel().SeismicCategorie != SeismicCategory.NichtSeismisch)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.AktivSeismisch)
                    {
                        report.AddItem(StringTable.DecodeString(1091844) + design.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1091850)));
                        report.AddItem(StringTable.DecodeString(1091858));
                    }

                    report.AddItem(StringTable.DecodeString(1091880) + design.GetGeometry().TrialScratch[i].ToString(StringTable.DecodeString(1091886)));
                    report.AddItem(StringTable.DecodeString(1091894));
                }

                report.AddItem(StringTable.DecodeString(1091918) + UnitConversions.NormalizeToPoundForce(design.GetGeometry().ResidualScratch[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                report.AddItem(StringTable.DecodeString(1091924) + design.GetInput().TorsionConstant.ToString(StringTable.DecodeString(1091934)));

                // The resistance shown matches the divisor of usg. Without seismic it is
                // ResidualScratch[i] / TorsionConstant; with seismic it is also multiplied by
                // TrialScratch[i] * ModalSeparation.
                if (ReportModel().SeismicCategorie == SeismicCategory.NichtSeismisch)
                {
                    report.AddItem(StringTable.DecodeString(1091942) + UnitConversions.NormalizeToPoundForce(design.GetGeometry().ResidualScratch[i] / design.GetInput().TorsionConstant, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1091952) + ReportModel().Unit.Force);
                }
                else
                {
                    report.AddItem(StringTable.DecodeString(1091958) + UnitConversions.NormalizeToPoundForce(design.GetGeometry().TrialScratch[i] * design.GetGeometry().ModalSeparation * design.GetGeometry().ResidualScratch[i] / design.GetInput().TorsionConstant, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1091968) + ReportModel().Unit.Force);
                }

                report.CloseTable();

                report.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1091974)).EndParagraph();
                report.AddItem(StringTable.DecodeString(1091980));
                report.AddItem(StringTable.DecodeString(1091996)).Highlight();
                // The ratio is displayed as computed, without unit conversion.
                report.AddItem(StringTable.DecodeString(1092006) + UnitConversions.ToDisplayString(usg));
                report.CloseTable();
            }

            return report.ToString();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose (disposing is true) and
        /// the container exists. The base report is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at Dpi 254, where one unit is 0.1 mm. A 1720-wide panel fills the detail
        /// band. Inside it, a silver top line, the heading label and the rich-text block occupy the
        /// left 1400 to 1431 units, and the picture sits at x 1431.6. KeepTogether keeps the band
        /// on one page where possible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignCalculationReport));
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lineBorderTopLeft = new DevExpress.XtraReports.UI.XRLine();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.lblSicherheitsnachweise = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.detailSection.HeightF = 116.6876F;
            this.detailSection.KeepTogether = true;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 14.99997F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(288.3959F, 100.2708F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // lineBorderTopLeft
            // 
            this.lineBorderTopLeft.Dpi = 254F;
            this.lineBorderTopLeft.ForeColor = System.Drawing.Color.Silver;
            this.lineBorderTopLeft.LineWidth = 3F;
            this.lineBorderTopLeft.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineBorderTopLeft.Name = "lineBorderTopLeft";
            this.lineBorderTopLeft.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.lineBorderTopLeft.StylePriority.UseForeColor = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(1400F, 50.27083F);
            // 
            // lblSicherheitsnachweise
            // 
            this.lblSicherheitsnachweise.Dpi = 254F;
            this.lblSicherheitsnachweise.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSicherheitsnachweise.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15F);
            this.lblSicherheitsnachweise.Name = "lblSicherheitsnachweise";
            this.lblSicherheitsnachweise.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSicherheitsnachweise.SizeF = new System.Drawing.SizeF(1400F, 50F);
            this.lblSicherheitsnachweise.StylePriority.UseFont = false;
            this.lblSicherheitsnachweise.StylePriority.UseTextAlignment = false;
            this.lblSicherheitsnachweise.Text = "Sicherheitsnachweis nach VORSPANN-XPress";
            this.lblSicherheitsnachweise.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.lineBorderTopLeft,
            this.lblSicherheitsnachweise,
            this.xrRichText1});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(1720F, 116.6876F);
            // 
            // DesignCalculationReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
