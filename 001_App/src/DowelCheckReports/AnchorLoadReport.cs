using System;
using System.Collections.Generic;
using MelvaRa.Report.Properties;
using DevExpress.XtraReports.UI;
using RebarScheduleReports;
using StringTable = Resources2.StringTable;
using TextReport = Html.TextReport;
using SeismicCategory = Seismic.SeismicCategory;
using DesignMethod2 = Design2.DesignMethod2;
using ResultIndex = ModelTypes.ResultKind.ResultIndex;
using UnitConversions = Units.UnitConversions;
// ReSharper disable LocalizableElement
// ReSharper disable ConvertPropertyToExpressionBody
// ReSharper disable PossibleLossOfFraction

namespace DowelCheckReports {
    /// <summary>
    /// One report section for the single-dowel check. It fills the result header, two fixed
    /// pictures and one rich-text body built from the chosen design method.
    /// </summary>
    public class AnchorLoadReport : RebarScheduleReport {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRPanel Punkt2Weiterleitung;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private XRPictureBox xrPictureBox1;
        private XRPictureBox xrPictureBox2;

        public AnchorLoadReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the fixed pictures and heading, then builds the body for the model's design method.
        /// </summary>
        protected override void InitReport() {
            base.InitReport();
            // Fonts are applied to all labels before their texts are assigned below.
            ApplyLabelFonts(base.AllControls<XRLabel>());
            this.xrPictureBox1.Image = Resources.P_Quer;
            this.xrLabel11.Text = DataSource().GetText(21290);
            this.xrPictureBox2.Image = Resources.P_Quer_Stahlbruch;
            // Overrides the height set in the designer. Both values are in the report's 254 DPI
            // units.
            this.xrPictureBox2.Height = 153;
            // IW and IWAlternative share one builder, so the two differ here only by the result
            // data behind them. Any other design method throws, so the section fails loudly
            // instead of printing empty rich text.
            switch (ReportModel().DesignMethod) {
                case DesignMethod2.Schwedler: this.xrRichText1.Html = EN1992_18_V019(); break;
                case DesignMethod2.IW:
                case DesignMethod2.IWAlternative: this.xrRichText1.Html = IW(); break;
                default: throw new ArgumentOutOfRangeException();
            }
            #region Local Functions

            // Builds the HTML body from the dowel design result. IW below produces the same layout
            // from the shear check result.
            string EN1992_18_V019() {
                string bezeichnung, norm;
                // The two suffixes are appended to fixed texts further down. With no seismic
                // category they are empty, so those texts print unchanged. A new enum value throws
                // here rather than printing a half-filled section.
                switch (ReportModel().SeismicCategorie) {
                    case SeismicCategory.None:
                        bezeichnung = "";
                        norm = "";
                        break;
                    case SeismicCategory.Dissipative:
                        bezeichnung = StringTable.DecodeString(1086620);
                        norm = StringTable.DecodeString(1086640);
                        break;
                    case SeismicCategory.NonDissipative:
                        bezeichnung = StringTable.DecodeString(1086654);
                        norm = StringTable.DecodeString(1086674);
                        break;
                    default: throw new ArgumentOutOfRangeException();
                }

                // All values in this method come from the single-dowel design result.
                var Z = Layout().TextSource.FindMaxTensionEntry(ResultIndex.SingleDowel);
                // The heading text switches on IsVertical. The partial factor choice below uses
                // the same flag.
                this.xrLabel12.Text = string.Format(DataSource().GetText(21284), Z.UtilizationTensionSum().FlagOne ? DataSource().GetText(21286) : DataSource().GetText(21285));

                var einzelDuebelG = new TextReport(FontProvider().GetKey());

                // The bending block is rendered with its footer on its own, before any shared text
                // is added, so it always precedes the general part.
                if (Z.Biegung_des_Duebels)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086688));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1086694));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086706));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1086730));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086736));
                    einzelDuebelG.AddRow(StringTable.DecodeString(1086762), StringTable.DecodeString(1086768));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086780));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1086816));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086824));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1086836));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086848));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1086870));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086878));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086890)).SetBold();
                    einzelDuebelG.RenderWithFooter(true);
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1086896));
                einzelDuebelG.AddRow(StringTable.DecodeString(1086902), StringTable.DecodeString(1086908) + norm);
                einzelDuebelG.AddItem(StringTable.DecodeString(1086916));
                // Only a utilisation strictly above 1.0 takes the plain branch. Exactly 1.0 still
                // gets the italic text.
                if (Z.UtilizationShearMax() > 1.0)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086922));
                }
                else
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1086934)).SetItalic();
                }
                // NonDissipative adds its own lines ahead of the lines shared by both seismic
                // categories. This order is repeated in the factor block further down.
                if (ReportModel().SeismicCategorie != SeismicCategory.None)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.NonDissipative)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1086946));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1086966));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1086990));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1087014));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087040));
                    }

                    einzelDuebelG.AddItem(StringTable.DecodeString(1087062));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087082));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087092));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087116));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087134));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087146));
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1087170));
                einzelDuebelG.AddRow("", StringTable.DecodeString(1087178) + bezeichnung);
                einzelDuebelG.AddItem(StringTable.DecodeString(1087190));
                einzelDuebelG.AddRow("", StringTable.DecodeString(1087214) + norm);

                // rkx is fixed here and reused for the bending text, the characteristic line and
                // both design resistance formulas, so it must be set before any of them. With
                // UseCorrection, the raw factor value is normalised via the output unit. Otherwise
                // the precomputed Vrks value is used unconverted.
                double rkx;
                if (Z.GetFactors().FlagI)
                    rkx = UnitConversions.NormalizeToPoundForce(Z.Biegung_des_Duebels ? Z.GetFactors().RealValue58 : Z.GetFactors().RealValue57, Z.UnitOutput);
                else
                    rkx = Z.Biegung_des_Duebels ? Z.Vrks_Biegung : Z.Vrks_rechn;

                // Flushes the general part before the bending details so they start a new block.
                einzelDuebelG.RenderWithFooter(true);

                if (Z.Biegung_des_Duebels)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087222));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087228));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087240) + Z.UtilizationTensionSum().RealValue29.ToString(StringTable.DecodeString(1087250)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087258) + UnitConversions.ToPoundForce(Z.UtilizationTensionSum().RealValue12, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionMoment));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087282) + UnitConversions.NormalizeToPoundForce(Z.GetFactors().h7EY47bf2B, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionForce));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087316) + UnitConversions.NormalizeToPoundForce(Z.GetInput().RealValue54, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionForce));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087326) + Z.GetInput().RealValue24.ToString(StringTable.DecodeString(1087334)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087342));

                    einzelDuebelG.AddItem(UnitConversions.NormalizeToMetric(Z.UtilizationTensionSum().RealValue10, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionLength));
                    // Above this threshold the alternative text is printed in place of the rkx
                    // figure, so no resistance number appears for such results.
                    if (Z.UtilizationShearMax() > 999_998)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087356) + Z.UnitOutput.Force + StringTable.DecodeString(1087370));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1087392));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087404) + Z.UnitOutput.Force);
                    }
                    else
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087418) + rkx.ToString(Z.UnitOutput.PrecisionForce) + StringTable.DecodeString(1087428) + Z.UnitOutput.Force);
                    }

                    einzelDuebelG.RenderWithFooter(true);
                }

                // With bending, the design force comes from the factors and is normalised to the
                // output unit. Without bending, Ve_max is printed as stored. The precision comes
                // from the report unit, not from Z.UnitOutput.
                einzelDuebelG.AddItem((Z.Biegung_des_Duebels ? UnitConversions.NormalizeToPoundForce(Z.GetFactors().RealValue56, Z.UnitOutput) : Z.Ve_max).ToString(ReportModel().Unit.PrecisionForce));
                einzelDuebelG.AddItem(StringTable.DecodeString(1087434));

                if (Z.UtilizationShearMax() > 1.0)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087440));
                }
                else
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087452)).SetItalic();
                }

                // These factors are printed only for a seismic category. The seismic formula below
                // uses them, so the printed values and the computed result come from the same
                // source.
                if (ReportModel().SeismicCategorie != SeismicCategory.None)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.NonDissipative)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087464) + Z.GetFactors().RealValue47.ToString(StringTable.DecodeString(1087470)));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087478));
                    }
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087500) + Z.GetFactors().RealValue36.ToString(StringTable.DecodeString(1087506)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087514));
                    einzelDuebelG.AddItem(Z.GetFactors().RealValue48.ToString(StringTable.DecodeString(1087538)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087546));
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1087570));
                einzelDuebelG.AddItem(rkx.ToString(ReportModel().Unit.PrecisionForce));
                // Vertical results use PartialFactorVertical and all others use PartialFactor. The
                // same choice repeats in the non-seismic resistance below and must stay in step
                // with it.
                einzelDuebelG.AddItem(StringTable.DecodeString(1087576) + (Z.UtilizationTensionSum().FlagOne ? Z.GetInput().RealValue26 : Z.GetInput().RealValue25).ToString(StringTable.DecodeString(1087586)));

                if (ReportModel().SeismicCategorie == SeismicCategory.None)
                {
                    // Without seismic, the design resistance is rkx divided by the partial factor
                    // picked by direction, the same one printed just above. For example, 12.0 /
                    // 1.5 = 8.0 in the report unit.
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087594) + (rkx / (Z.UtilizationTensionSum().FlagOne ? Z.GetInput().RealValue26 : Z.GetInput().RealValue25)).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1087604) + ReportModel().Unit.Force);
                }
                else
                {
                    // The seismic design resistance multiplies GapFactor, LengthFactor and
                    // SeismicReduction into rkx for both seismic categories, even though
                    // SeismicReduction is only printed for NonDissipative. It divides by
                    // PartialFactor alone, whatever IsVertical says. For example, 0.5 * 0.85 * 1.0
                    // * 12.0 / 1.5 = 3.4.
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087610) + (Z.GetFactors().RealValue36 * Z.GetFactors().RealValue48 * Z.GetFactors().RealValue47 * rkx / Z.GetInput().RealValue25).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1087620) + ReportModel().Unit.Force);
                }

                // Compacts everything added so far, then appends the utilisation summary after it.
                einzelDuebelG.EndParagraph();
                einzelDuebelG.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1087626)).NewLine();
                einzelDuebelG.AddRow("", StringTable.DecodeString(1087644));
                // The shown utilisation is the same UtilizationShearMax value that drives the 1.0
                // checks above.
                einzelDuebelG.AddItem(StringTable.DecodeString(1087654) + UnitConversions.ToDisplayString(Z.UtilizationShearMax()));

                return einzelDuebelG.ToString();
            }

            // Same sequence of sections as the method above, but values come from GetShearCheck
            // and GetGeometry instead of GetDowelDesign and GetFactors. A change to one layout has
            // to be made in both.
            string IW() {
                string bezeichnung, norm;
                switch (ReportModel().SeismicCategorie) {
                    case SeismicCategory.None:
                        bezeichnung = "";
                        norm = "";
                        break;
                    case SeismicCategory.Dissipative:
                        bezeichnung = StringTable.DecodeString(1087664);
                        norm = StringTable.DecodeString(1087684);
                        break;
                    case SeismicCategory.NonDissipative:
                        bezeichnung = StringTable.DecodeString(1087698);
                        norm = StringTable.DecodeString(1087718);
                        break;
                    default: throw new ArgumentOutOfRangeException();
                }
                // All values in this method come from the single-dowel shear check result.
                var Z = Layout().TextSource.FindMaxShearEntry(ResultIndex.SingleDowel);
                this.xrLabel12.Text = string.Format(DataSource().GetText(21284), Z.UtilizationTensionSum().SectionIsCracked ? DataSource().GetText(21286) : DataSource().GetText(21285));

                var einzelDuebelG = new TextReport(FontProvider().GetKey());

                // The bending block is rendered with its footer before the general part, as above.
                if (Z.Biegung_des_Duebels)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087732));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087738));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087750));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087774));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087780));
                    einzelDuebelG.AddRow(StringTable.DecodeString(1087806), StringTable.DecodeString(1087812));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087824));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087860));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087868));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087880));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087892));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1087914));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087922));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087934)).SetBold();
                    einzelDuebelG.RenderWithFooter(true);
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1087940));
                einzelDuebelG.AddRow(StringTable.DecodeString(1087946), StringTable.DecodeString(1087952) + norm);
                einzelDuebelG.AddItem(StringTable.DecodeString(1087960));
                // Only a utilisation strictly above 1.0 takes the plain branch. Exactly 1.0 gets
                // the italic text.
                if (Z.UtilizationShearMax() > 1.0)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087966));
                }
                else
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1087978)).SetItalic();
                }
                if (ReportModel().SeismicCategorie != SeismicCategory.None)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.NonDissipative)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1087990));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1088010));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088034));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1088058));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088084));
                    }

                    einzelDuebelG.AddItem(StringTable.DecodeString(1088106));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1088126));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088136));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088160));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1088178));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088190));
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1088214));
                einzelDuebelG.AddRow("", StringTable.DecodeString(1088222) + bezeichnung);
                einzelDuebelG.AddItem(StringTable.DecodeString(1088234));
                einzelDuebelG.AddRow("", StringTable.DecodeString(1088258) + norm);

                double rkx;
                // rkx must be set before the bending text and both resistance formulas. Corrected
                // values are normalised via the output unit, while precomputed Vrks values are
                // used as stored.
                if (Z.GetGeometry().IsModalPrimary)
                    rkx = UnitConversions.NormalizeToPoundForce(Z.Biegung_des_Duebels ? Z.GetGeometry().ModalSectionWidth : Z.GetGeometry().ModalSectionDepth, Z.UnitOutput);
                else
                    rkx = Z.Biegung_des_Duebels ? Z.Vrks_Biegung : Z.Vrks_rechn;

                einzelDuebelG.RenderWithFooter(true);

                if (Z.Biegung_des_Duebels)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088266));
                    einzelDuebelG.AddRow("", StringTable.DecodeString(1088272));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088284) + Z.UtilizationTensionSum().SectionCover.ToString(StringTable.DecodeString(1088294)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088302) + UnitConversions.ToPoundForce(Z.UtilizationTensionSum().SectionPerimeter, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionMoment));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088326) + UnitConversions.NormalizeToPoundForce(Z.GetGeometry().h7EY47bf2B, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionForce));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088360) + UnitConversions.NormalizeToPoundForce(Z.GetInput().ShearStrainLimit, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionForce));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088370) + Z.GetInput().SteelArea.ToString(StringTable.DecodeString(1088378)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088386));

                    einzelDuebelG.AddItem(UnitConversions.NormalizeToMetric(Z.UtilizationTensionSum().SectionIsSymmetric, Z.UnitOutput).ToString(Z.UnitOutput.PrecisionLength));
                    // Above this threshold no rkx figure is printed, only the alternative text.
                    if (Z.UtilizationShearMax() > 999_998)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088400) + Z.UnitOutput.Force + StringTable.DecodeString(1088414));
                        einzelDuebelG.AddRow("", StringTable.DecodeString(1088436));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088448) + Z.UnitOutput.Force);
                    }
                    else
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088462) + rkx.ToString(Z.UnitOutput.PrecisionForce) + StringTable.DecodeString(1088472) + Z.UnitOutput.Force);
                    }

                    einzelDuebelG.RenderWithFooter(true);
                }

                // The bending force is normalised to the output unit, while Ve_max is printed as
                // stored.
                einzelDuebelG.AddItem((Z.Biegung_des_Duebels ? UnitConversions.NormalizeToPoundForce(Z.GetGeometry().ModalStress, Z.UnitOutput) : Z.Ve_max).ToString(ReportModel().Unit.PrecisionForce));
                einzelDuebelG.AddItem(StringTable.DecodeString(1088478));

                if (Z.UtilizationShearMax() > 1.0)
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088484));
                }
                else
                {
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088496)).SetItalic();
                }

                if (ReportModel().SeismicCategorie != SeismicCategory.None)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.NonDissipative)
                    {
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088508) + Z.GetGeometry().ModalSkew.ToString(StringTable.DecodeString(1088514)));
                        einzelDuebelG.AddItem(StringTable.DecodeString(1088522));
                    }
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088544) + Z.GetGeometry().ModalLimitLow.ToString(StringTable.DecodeString(1088550)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088558));
                    einzelDuebelG.AddItem(Z.GetGeometry().ModalTwist.ToString(StringTable.DecodeString(1088582)));
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088590));
                }

                einzelDuebelG.AddItem(StringTable.DecodeString(1088614));
                einzelDuebelG.AddItem(rkx.ToString(ReportModel().Unit.PrecisionForce));
                // The partial factor choice by IsVertical must match the non-seismic resistance
                // below.
                einzelDuebelG.AddItem(StringTable.DecodeString(1088620) + (Z.UtilizationTensionSum().SectionIsCracked ? Z.GetInput().ShearArea : Z.GetInput().ConcreteArea).ToString(StringTable.DecodeString(1088630)));

                if (ReportModel().SeismicCategorie == SeismicCategory.None)
                {
                    // For example, rkx 12.0 and a factor of 1.5 give 8.0.
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088638) + (rkx / (Z.UtilizationTensionSum().SectionIsCracked ? Z.GetInput().ShearArea : Z.GetInput().ConcreteArea)).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1088648) + ReportModel().Unit.Force);
                }
                else
                {
                    // All three seismic factors are applied for either seismic category, and only
                    // PartialFactor is used. For example, 0.5 * 0.85 * 1.0 * 12.0 / 1.5 = 3.4.
                    einzelDuebelG.AddItem(StringTable.DecodeString(1088654) + (Z.GetGeometry().ModalLimitLow * Z.GetGeometry().ModalTwist * Z.GetGeometry().ModalSkew * rkx / Z.GetInput().ConcreteArea).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1088664) + ReportModel().Unit.Force);
                }

                // Compacts the body before the utilisation summary is appended.
                einzelDuebelG.EndParagraph();

                einzelDuebelG.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1088670)).NewLine();
                einzelDuebelG.AddRow("", StringTable.DecodeString(1088688));
                // Prints the same utilisation value that drives the 1.0 checks.
                einzelDuebelG.AddItem(StringTable.DecodeString(1088698) + UnitConversions.ToDisplayString(Z.UtilizationShearMax()));
                return einzelDuebelG.ToString();
            }

            #endregion
        }

        #region Designer generated code

        /// <summary>
        /// components stays null unless the designer adds container-owned parts, hence the check.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AnchorLoadReport));
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Punkt2Weiterleitung = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Punkt2Weiterleitung});
            this.detailSection.HeightF = 195.7917F;
            this.detailSection.KeepTogether = true;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(76.72916F, 34.39583F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 74.99995F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(288.3959F, 119.6041F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // Punkt2Weiterleitung
            // 
            this.Punkt2Weiterleitung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2,
            this.xrPictureBox1,
            this.xrLine2,
            this.xrLabel11,
            this.xrLine3,
            this.xrLabel12,
            this.xrRichText1});
            this.Punkt2Weiterleitung.Dpi = 254F;
            this.Punkt2Weiterleitung.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Punkt2Weiterleitung.Name = "Punkt2Weiterleitung";
            this.Punkt2Weiterleitung.SizeF = new System.Drawing.SizeF(1720F, 195.7916F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.ForeColor = System.Drawing.Color.Black;
            this.xrLine2.LineWidth = 3F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1720F, 5F);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(87.3125F, 5.000018F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1312.688F, 50F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Ergebnisse";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.ForeColor = System.Drawing.Color.Silver;
            this.xrLine3.LineWidth = 3F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 62.00002F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 78.83337F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1400F, 50F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "Gesamtsystem (Statische Ergebnisse)";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 144.3333F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(1400F, 50.27083F);
            // 
            // AnchorLoadReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection});
            this.Version = "19.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
