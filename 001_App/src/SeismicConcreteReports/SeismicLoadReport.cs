/*
 * Builds the seismic load section of a rebar schedule report as a rich-text block filled with HTML
 * from one of two generators. InitReport first runs the base setup, then picks the Anrede and
 * Gruss texts from ReportModel().SeismicCategorie, fills the header label and picture, and chooses
 * the elastic or the plastic generator from ReportModel().DesignMethod. Both generators follow one
 * pattern: find the governing seismic entry, write a fixed legend, an overall verdict and
 * category-dependent notes, then one block for each flagged index with its values and a
 * utilization ratio. Gruss must be set before either generator runs, because both append it to
 * several rows.
 */
using AnchorModels;
using Design2;
using MelvaRa.Report.Properties;
using DevExpress.XtraReports.UI;
using DowelAnchorDesign;
using Html;
using ModelTypes;
using RebarScheduleReports;
using Seismic;
using System;
using System.Linq;
using Units;
using static Resources2.StringTable;

namespace SeismicConcreteReports
{
    public partial class SeismicLoadReport : RebarScheduleReport
    {
        /// <summary>
        /// Suffix appended to several legend and value rows in both generators; it is empty for
        /// PS0, so those rows then show only their fixed text.
        /// </summary>
        private string Gruss;
        /// <summary>
        /// Assigned together with Gruss in InitReport from the seismic category, and empty for PS0.
        /// </summary>
        private string Anrede;

        /// <summary>
        /// InitReport writes to lblHeader, pbSpalten and tbContent, so InitializeComponent has to
        /// create them first.
        /// </summary>
        public SeismicLoadReport()
        {
            InitializeComponent();
        }

        protected override void InitReport()
        {
            // The base setup runs before any control of this report is filled.
            base.InitReport();

            ApplyLabelFonts(AllControls<XRLabel>());

            // PS0 clears both texts, and PS1 and PS2 each get their own pair. Any other category
            // throws, so neither field is left unassigned when a generator reads Gruss.
            switch (ReportModel().SeismicCategorie)
            {
                case SeismicCategory.PS0:
                    Anrede = "";
                    Gruss = "";
                    break;

                case SeismicCategory.PS1:
                    Anrede = DecodeString(1096264);
                    Gruss = DecodeString(1096284);
                    break;

                case SeismicCategory.PS2:
                    Anrede = DecodeString(1096298);
                    Gruss = DecodeString(1096318);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The header text comes from entry 21295 of the data source's text table and replaces
            // the designer text.
            lblHeader.Text = DataSource().GetText(21295L);
            pbSpalten.Image = Resources.P_Zug_Spalten;
            // Overrides the picture height set in the designer.
            pbSpalten.Height = 153;

            // PlasticCalculation and Kranmomentenermittlung share the shear-based generator, and
            // only ElasticCalculation uses the tension-based one. An unlisted method throws after
            // the header is set, and tbContent keeps its designer content.
            switch (ReportModel().DesignMethod)
            {
                case DesignMethod2.ElasticCalculation:
                    tbContent.Html = GetHtmlBetonElastic();
                    break;

                case DesignMethod2.PlasticCalculation:
                case DesignMethod2.Kranmomentenermittlung:
                    tbContent.Html = GetHtmlBetonPlastic();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Produces the HTML for the elastic method from the seismic entry with the highest
        /// tension: a legend, an overall verdict, category notes, then one block for each flagged
        /// index in calc.GetFactors().
        /// </summary>
        private string GetHtmlBetonElastic()
        {
            var builder = new TextReport(FontProvider().GetKey());

            // A null result means there is no seismic tension entry, so only text 21294 is written
            // and returned, with no legend or blocks.
            DowelDesignCalculation calc = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Seismic, true);
            if (calc == null)
            {
                builder.AddItem(DataSource().GetText(21294L)).LineBreak();
                return builder.ToString();
            }

            // The legend is fixed except that three rows end with Gruss. RenderWithFooter(true)
            // closes this block before the verdict block starts.
            builder.AddItem(DecodeString(1096332));
            builder.AddRow("", DecodeString(1096338) + Gruss);
            builder.AddItem(DecodeString(1096352));
            builder.AddRow(DecodeString(1096364), DecodeString(1096370));
            builder.AddItem(DecodeString(1096382));
            builder.AddRow("", DecodeString(1096410));
            builder.AddItem(DecodeString(1096420));
            builder.AddRow(DecodeString(1096432), DecodeString(1096438));
            builder.AddItem(DecodeString(1096448));
            builder.AddRow("", DecodeString(1096484));
            builder.AddItem(DecodeString(1096494));
            builder.AddRow("", DecodeString(1096528));
            builder.AddItem(DecodeString(1096540));
            builder.AddRow("", DecodeString(1096574));
            builder.AddItem(DecodeString(1096590));
            builder.AddRow("", DecodeString(1096624));
            builder.AddItem(DecodeString(1096640));
            builder.AddRow("", DecodeString(1096674));
            builder.RenderWithFooter(true);

            builder.AddItem(DecodeString(1096686));
            builder.AddRow(DecodeString(1096692), DecodeString(1096698) + Gruss);
            builder.AddItem(DecodeString(1096706));

            // The overall verdict uses the entry's own single-tension utilization. Above 1 writes
            // the plain item; 1 or less, including exactly 1.0, writes the emphasized one.
            if (calc.UtilizationTensionSingle() > 1d)
            {
                builder.AddItem(DecodeString(1096712));
            }
            else
            {
                builder.AddItem(DecodeString(1096724)).Emphasize();
            }

            // PS0 skips both note blocks, PS1 writes only the second, and PS2 writes the PS2-only
            // block first and then the second.
            if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.PS2)
                {
                    builder.AddItem(DecodeString(1096736));
                    builder.AddRow("", DecodeString(1096756));
                    builder.AddItem(DecodeString(1096780));
                    builder.AddRow("", DecodeString(1096804));
                    builder.AddItem(DecodeString(1096830));
                }

                builder.AddItem(DecodeString(1096852));
                builder.AddRow("", DecodeString(1096872));
                builder.AddItem(DecodeString(1096884));
            }

            // The closing legend rows also end with Gruss, and this block is rendered before the
            // per-index output begins.
            builder.AddItem(DecodeString(1096908));
            builder.AddRow("", DecodeString(1096916) + Gruss);
            builder.AddItem(DecodeString(1096930));
            builder.AddRow("", DecodeString(1096954) + Gruss);
            builder.RenderWithFooter(true);

            // header
            var iLen = calc.GetFactors().IntValue06;
            // Counts the set entries among the first IntValue06 values of FlagArray03. For
            // example, flags true, false, true with IntValue06 = 3 give lCount = 2. The count
            // chooses the header wording and whether blocks are numbered.
            var lCount = 0;

            for (var i = 0; i < iLen; i++)
            {
                if (calc.GetFactors().FlagArray03[i])
                {
                    lCount++;
                }
            }

            // Exactly one flagged index uses text 21279. Any other count, zero included, uses
            // format text 21293 with the count filled in.
            if (lCount == 1)
            {
                builder.AddItem(DataSource().GetText(21279L)).LineBreak();
                builder.EndParagraph();
            }
            else
            {
                builder.AddItem(string.Format(DataSource().GetText(21293L) + DecodeString(1096964), lCount)).LineBreak();
                builder.AddItem(DecodeString(1096970));
                builder.AddItem(DecodeString(1096976)).Inline();
                builder.AddItem(DecodeString(1096990));
                builder.EndParagraph();
            }

            // columns
            var j = 0;

            // Visits only the flagged indexes. j numbers them from 1, so with flags true, false,
            // true index 0 is shown as 1 and index 2 as 2, and j ends equal to lCount.
            for (var i = 0; i < iLen; i++)
            {
                if (!calc.GetFactors().FlagArray03[i])
                {
                    continue;
                }

                j++;

                // A top margin of 5 separates each index block from the one before it. It is reset
                // to 0 before the value rows, so only the heading gets the gap.
                builder.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                // The numbered, emphasized heading appears only when several indexes are flagged;
                // with one, the header above already names it.
                if (lCount > 1)
                {
                    builder.AddItem(DataSource().GetText(21278L) + DecodeString(1096996) + j.ToString()).LineBreak().Emphasize();
                    builder.AddItem(DecodeString(1097002));
                }

                builder.AddItem(DataSource().GetText(21277L) + DecodeString(1097010)).LineBreak();
                // Lists only the first IntVector04[i] values of row i of IntMatrix03, joined with
                // the separator string.
                builder.AddItem(string.Join(DecodeString(1097016), calc.GetFactors().IntMatrix03[i].Take(calc.GetFactors().IntVector04[i]))).LineBreak();
                builder.EndParagraph();

                // A RealValue31 of zero or less falls back to 1, so an input of 0 or -2 shows
                // RealVector24[i] unscaled. The factor affects only this displayed force, not the
                // utilization below.
                var loadFactor = calc.GetInput().RealValue31;
                if (loadFactor <= 0d)
                {
                    loadFactor = 1d;
                }

                builder.SetMargin(new System.Windows.Forms.Padding(0));
                builder.AddItem(DecodeString(1097024));
                builder.AddRow("", DecodeString(1097030) + Gruss);
                // Forces go through NormalizeToPoundForce and areas through NormalizeToMetric for
                // the report unit, and each is printed with the unit's matching precision.
                builder.AddItem(DecodeString(1097044) + UnitConversions.NormalizeToPoundForce(loadFactor * calc.GetFactors().RealVector24[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                builder.AddItem(DecodeString(1097054) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calc.GetFactors().RealVector25[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                builder.AddItem(DecodeString(1097080) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calc.GetFactors().RealVector26[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                builder.AddItem(DecodeString(1097090) + calc.GetFactors().RealVector27[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1097116) + calc.GetInput().s8rBlHxDa.ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1097140) + calc.GetFactors().RealVector28[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1097164) + calc.GetFactors().RealVector29[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1097188) + calc.GetFactors().RealVector30[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1097212) + UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealVector31[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + DecodeString(1097222) + ReportModel().Unit.Force);
                builder.EndParagraph();

                builder.AddItem(UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealVector32[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + DecodeString(1097228));
                // Divides the acting value by the resistance reduced by RealValue27, using the raw
                // values, not the converted display values. Example: RealVector32 = 12,
                // RealVector31 = 30, RealValue27 = 1.5 give 12 / (30 / 1.5) = 0.6.
                var utilization = calc.GetFactors().RealVector32[i] / (calc.GetFactors().RealVector31[i] / calc.GetInput().RealValue27);

                // For PS1 and PS2 the resistance is further scaled by RealValue39 ×
                // RealVector33[i]. Continuing the example with 1 × 0.8, the ratio becomes 0.6 /
                // 0.8 = 0.75.
                if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
                {
                    utilization /= calc.GetFactors().RealValue39 * calc.GetFactors().RealVector33[i];
                }

                // The same rule as the overall verdict: above 1 writes the plain item, and 1 or
                // less writes the emphasized one.
                if (utilization > 1d)
                {
                    builder.AddItem(DecodeString(1097234));
                }
                else
                {
                    builder.AddItem(DecodeString(1097246)).Emphasize();
                }

                // Prints the factors used in the scaling above: RealValue39 only for PS2, and
                // RealVector33[i] for both PS1 and PS2.
                if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.PS2)
                    {
                        builder.AddItem(DecodeString(1097258) + calc.GetFactors().RealValue39.ToString(DecodeString(1097264)));
                        builder.AddItem(DecodeString(1097272));
                    }

                    builder.AddItem(DecodeString(1097294) + calc.GetFactors().RealVector33[i].ToString(DecodeString(1097300)));
                    builder.AddItem(DecodeString(1097308));
                }

                builder.AddItem(DecodeString(1097332) + UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealVector31[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                builder.AddItem(DecodeString(1097338) + calc.GetInput().RealValue27.ToString(DecodeString(1097348)));

                // The printed design resistance matches the divisor used for utilization. For PS0
                // it is RealVector31 / RealValue27 (30 / 1.5 = 20). Otherwise it also carries
                // RealVector33 × RealValue39 (0.8 × 1 × 20 = 16), so 12 / 16 gives the 0.75 shown.
                if (ReportModel().SeismicCategorie == SeismicCategory.PS0)
                {
                    builder.AddItem(DecodeString(1097356) + UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealVector31[i] / calc.GetInput().RealValue27, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }
                else
                {
                    builder.AddItem(DecodeString(1097366) + UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealVector33[i] * calc.GetFactors().RealValue39 * calc.GetFactors().RealVector31[i] / calc.GetInput().RealValue27, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }

                builder.EndParagraph();
                // Ends each block with the computed ratio, formatted by ToDisplayString.
                builder.AddItem(DataSource().GetText(21276L) + DecodeString(1097376)).LineBreak();
                builder.AddItem(DecodeString(1097382));
                builder.AddItem(DecodeString(1097398)).Inline();
                builder.AddItem(DecodeString(1097410) + UnitConversions.ToDisplayString(utilization));
                builder.EndParagraph();
            }

            return builder.ToString();
        }

        /// <summary>
        /// Produces the HTML for the plastic and Kranmomentenermittlung methods from the seismic
        /// entry with the highest shear. It has the same layout as the elastic generator, with
        /// values taken from check.GetGeometry() and check.GetInput().
        /// </summary>
        private string GetHtmlBetonPlastic()
        {
            var builder = new TextReport(FontProvider().GetKey());

            // With no seismic shear entry, only text 21294 is written and returned.
            DowelShearCheck check = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Seismic, true);
            if (check == null)
            {
                builder.AddItem(DataSource().GetText(21294L)).LineBreak();
                return builder.ToString();
            }

            builder.AddItem(DecodeString(1097420));
            builder.AddRow("", DecodeString(1097426) + Gruss);
            builder.AddItem(DecodeString(1097440));
            builder.AddRow(DecodeString(1097452), DecodeString(1097458));
            builder.AddItem(DecodeString(1097470));
            builder.AddRow("", DecodeString(1097498));
            builder.AddItem(DecodeString(1097508));
            builder.AddRow(DecodeString(1097520), DecodeString(1097526));
            builder.AddItem(DecodeString(1097536));
            builder.AddRow("", DecodeString(1097572));
            builder.AddItem(DecodeString(1097582));
            builder.AddRow("", DecodeString(1097616));
            builder.AddItem(DecodeString(1097628));
            builder.AddRow("", DecodeString(1097662));
            builder.AddItem(DecodeString(1097678));
            builder.AddRow("", DecodeString(1097712));
            builder.AddItem(DecodeString(1097728));
            builder.AddRow("", DecodeString(1097762));
            // Closes the fixed legend, whose three rows end with Gruss, before the verdict block.
            builder.RenderWithFooter(true);

            builder.AddItem(DecodeString(1097774));
            builder.AddRow(DecodeString(1097780), DecodeString(1097786) + Gruss);
            builder.AddItem(DecodeString(1097794));

            // The overall verdict reads UtilizationTensionSingle from the shear check and uses the
            // same rule: above 1 is plain, and 1 or less is emphasized.
            if (check.UtilizationTensionSingle() > 1d)
            {
                builder.AddItem(DecodeString(1097800));
            }
            else
            {
                builder.AddItem(DecodeString(1097812)).Emphasize();
            }

            // PS0 skips both note blocks, PS1 writes only the second, and PS2 writes both.
            if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
            {
                if (ReportModel().SeismicCategorie == SeismicCategory.PS2)
                {
                    builder.AddItem(DecodeString(1097824));
                    builder.AddRow("", DecodeString(1097844));
                    builder.AddItem(DecodeString(1097868));
                    builder.AddRow("", DecodeString(1097892));
                    builder.AddItem(DecodeString(1097918));
                }

                builder.AddItem(DecodeString(1097940));
                builder.AddRow("", DecodeString(1097960));
                builder.AddItem(DecodeString(1097972));
            }

            builder.AddItem(DecodeString(1097996));
            builder.AddRow("", DecodeString(1098004) + Gruss);
            builder.AddItem(DecodeString(1098018));
            builder.AddRow("", DecodeString(1098042) + Gruss);
            builder.RenderWithFooter(true);

            // header
            var iLen = check.GetGeometry().LoadStepIndex;
            // Counts the true entries among the first LoadStepIndex values of ConvergedSteps. Only
            // those indexes get a block, and the count chooses the header wording.
            var lCount = 0;

            for (var i = 0; i < iLen; i++)
            {
                if (check.GetGeometry().ConvergedSteps[i])
                {
                    lCount++;
                }
            }

            // One converged index uses text 21279. Any other count, zero included, uses format
            // text 21293 with the count.
            if (lCount == 1)
            {
                builder.AddItem(DataSource().GetText(21279L)).LineBreak();
                builder.EndParagraph();
            }
            else
            {
                builder.AddItem(string.Format(DataSource().GetText(21293L) + DecodeString(1098052), lCount)).LineBreak();
                builder.AddItem(DecodeString(1098058));
                builder.AddItem(DecodeString(1098064)).Inline();
                builder.AddItem(DecodeString(1098078));
                builder.EndParagraph();
            }

            // columns
            var j = 0;

            // Skips indexes that did not converge, and j numbers the remaining ones from 1.
            for (var i = 0; i < iLen; i++)
            {
                if (!check.GetGeometry().ConvergedSteps[i])
                {
                    continue;
                }

                j++;

                builder.SetMargin(new System.Windows.Forms.Padding(0, 5, 0, 0));

                // The numbered heading appears only when more than one index converged.
                if (lCount > 1)
                {
                    builder.AddItem(DataSource().GetText(21278L) + DecodeString(1098084) + j.ToString()).LineBreak().Emphasize();
                    builder.AddItem(DecodeString(1098090));
                }

                builder.AddItem(DataSource().GetText(21277L) + DecodeString(1098098)).LineBreak();
                // Lists only the first ElementNodeMap[i] values of ElementMassBlocks[i].
                builder.AddItem(string.Join(DecodeString(1098104), check.GetGeometry().ElementMassBlocks[i].Take(check.GetGeometry().ElementNodeMap[i]))).LineBreak();
                builder.EndParagraph();

                // A ResistanceFactor of zero or less falls back to 1. It scales only the displayed
                // SecantVector force.
                var loadFactor = check.GetInput().ResistanceFactor;
                if (loadFactor <= 0d)
                {
                    loadFactor = 1d;
                }

                builder.SetMargin(new System.Windows.Forms.Padding(0));
                builder.AddItem(DecodeString(1098112));
                builder.AddRow("", DecodeString(1098118) + Gruss);
                builder.AddItem(DecodeString(1098132) + UnitConversions.NormalizeToPoundForce(loadFactor * check.GetGeometry().SecantVector[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                builder.AddItem(DecodeString(1098142) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(check.GetGeometry().ReferenceVector[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                builder.AddItem(DecodeString(1098168) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(check.GetGeometry().UnbalancedVector[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
                builder.AddItem(DecodeString(1098178) + check.GetGeometry().BalancedVector[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1098204) + check.GetInput().P8OWBgdvG.ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1098228) + check.GetGeometry().ResidualWork[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1098252) + check.GetGeometry().IncrementWork[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1098276) + check.GetGeometry().ModalScratchV[i].ToString(ReportModel().Unit.PrecisionPsi));
                builder.AddItem(DecodeString(1098300) + UnitConversions.NormalizeToPoundForce(check.GetGeometry().MaximumStep[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + DecodeString(1098310) + ReportModel().Unit.Force);
                builder.EndParagraph();

                builder.AddItem(UnitConversions.NormalizeToPoundForce(check.GetGeometry().StepRatio[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + DecodeString(1098316));
                // Example: StepRatio = 9, MaximumStep = 24, SafetyFactor = 2 give 9 / (24 / 2) =
                // 0.75 for PS0.
                var utilization = check.GetGeometry().StepRatio[i] / (check.GetGeometry().MaximumStep[i] / check.GetInput().SafetyFactor);

                if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
                {
                    // For PS1 and PS2 the ratio is also divided by ModalSeparation ×
                    // ConvergenceRatio[i]. With 1 × 0.9 the example becomes 0.75 / 0.9 ≈ 0.83.
                    utilization /= check.GetGeometry().ModalSeparation * check.GetGeometry().ConvergenceRatio[i];
                }

                if (utilization > 1d)
                {
                    builder.AddItem(DecodeString(1098322));
                }
                else
                {
                    builder.AddItem(DecodeString(1098334)).Emphasize();
                }

                // Prints ModalSeparation only for PS2, and ConvergenceRatio[i] for both PS1 and
                // PS2.
                if (ReportModel().SeismicCategorie != SeismicCategory.PS0)
                {
                    if (ReportModel().SeismicCategorie == SeismicCategory.PS2)
                    {
                        builder.AddItem(DecodeString(1098346) + check.GetGeometry().ModalSeparation.ToString(DecodeString(1098352)));
                        builder.AddItem(DecodeString(1098360));
                    }

                    builder.AddItem(DecodeString(1098382) + check.GetGeometry().ConvergenceRatio[i].ToString(DecodeString(1098388)));
                    builder.AddItem(DecodeString(1098396));
                }

                builder.AddItem(DecodeString(1098420) + UnitConversions.NormalizeToPoundForce(check.GetGeometry().MaximumStep[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                builder.AddItem(DecodeString(1098426) + check.GetInput().SafetyFactor.ToString(DecodeString(1098436)));

                // The printed resistance matches the utilization divisor. PS0 shows MaximumStep /
                // SafetyFactor (24 / 2 = 12). Other categories also multiply by ConvergenceRatio ×
                // ModalSeparation (0.9 × 1 × 12 = 10.8).
                if (ReportModel().SeismicCategorie == SeismicCategory.PS0)
                {
                    builder.AddItem(DecodeString(1098444) + UnitConversions.NormalizeToPoundForce(check.GetGeometry().MaximumStep[i] / check.GetInput().SafetyFactor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }
                else
                {
                    builder.AddItem(DecodeString(1098454) + UnitConversions.NormalizeToPoundForce(check.GetGeometry().ConvergenceRatio[i] * check.GetGeometry().ModalSeparation * check.GetGeometry().MaximumStep[i] / check.GetInput().SafetyFactor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
                }

                builder.EndParagraph();
                builder.AddItem(DataSource().GetText(21276L) + DecodeString(1098464)).LineBreak();
                builder.AddItem(DecodeString(1098470));
                builder.AddItem(DecodeString(1098486)).Inline();
                // The ratio is computed from unconverted values, so the report unit changes only
                // how the forces print, not this number.
                builder.AddItem(DecodeString(1098498) + UnitConversions.ToDisplayString(utilization));
                builder.EndParagraph();
            }

            // If no index converged, only the header with a count of 0 follows the verdict blocks.
            return builder.ToString();
        }
    }
}
