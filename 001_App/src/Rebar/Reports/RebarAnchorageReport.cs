/*
 * Builds a reinforcement anchorage check sheet as a two-column table. The first column holds row
 * labels and the second holds formula text for one rebar component, which is picked by Variant.
 * InitializeComponent lays out fifteen fixed rows, each value cell holding a rich-text control.
 * InitReport then reads the rebar, the forces and an anchorage calculation for that component. It
 * fills each rich text with HTML built by a TextReport. Which rows are shown, and which formulas
 * are printed, depends on the runtime type of the calculation: bond anchorage, design-based
 * anchorage or lap splice. Variant and ShowTitle must be set before InitReport runs.
 */
namespace Rebar.Reports
{
    using System;
    using Anchorage.Bond;
    using Anchorage.Calculation;
    using Anchorage.Design;
    using Anchorage.Splice;
    using BondCondition;
    using KFXuwPqTDFPE3nVpWBB;
    using Control;
    using Html;
    using RebarDesign;
    using RebarScheduleReports;
    using Resources2;
    using Units;

    /// <summary>
    /// Report section for one component's anchorage check. Fields below are the designer-built
    /// table parts; InitReport writes their text and HTML at run time.
    /// </summary>
    public class RebarAnchorageReport : RebarScheduleReport
    {
        /// <summary>
        /// Selects which of the four component sources the report reads. Any value outside the four
        /// switch cases makes InitReport throw before any value row is written.
        /// </summary>
        private ComponentSource variant;
        /// <summary>
        /// When true, InitReport writes a bold heading line plus a blank line ahead of the
        /// component heading.
        /// </summary>
        private bool showTitle;
        /// <summary>
        /// Designer container released in Dispose; it is disposed only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single table that holds every row. It is placed at the top-left of the detail band in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table;
        private DevExpress.XtraReports.UI.XRTableRow titleRow;
        private DevExpress.XtraReports.UI.XRRichText titleRichText;
        private DevExpress.XtraReports.UI.XRTableRow areaRow;
        private DevExpress.XtraReports.UI.XRTableCell areaLabelCell;
        private DevExpress.XtraReports.UI.XRRichText areaRichText;
        private DevExpress.XtraReports.UI.XRTableRow designForceRow;
        private DevExpress.XtraReports.UI.XRTableCell designForceLabelCell;
        private DevExpress.XtraReports.UI.XRRichText designForceRichText;
        private DevExpress.XtraReports.UI.XRTableRow steelStressRow;
        private DevExpress.XtraReports.UI.XRTableCell steelStressLabelCell;
        private DevExpress.XtraReports.UI.XRTableCell steelStressValueCell;
        private DevExpress.XtraReports.UI.XRRichText steelStressRichText;
        private DevExpress.XtraReports.UI.XRTableRow concreteStrengthRow;
        private DevExpress.XtraReports.UI.XRTableCell concreteStrengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText concreteStrengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow designStrengthRow;
        private DevExpress.XtraReports.UI.XRTableCell designStrengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText designStrengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow bondLoadRow;
        private DevExpress.XtraReports.UI.XRTableCell bondLoadLabelCell;
        private DevExpress.XtraReports.UI.XRRichText bondLoadRichText;
        private DevExpress.XtraReports.UI.XRTableRow bondStrengthRow;
        private DevExpress.XtraReports.UI.XRTableCell bondStrengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText bondStrengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow basicLengthRow;
        private DevExpress.XtraReports.UI.XRTableCell basicLengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText basicLengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow reducedLengthRow;
        private DevExpress.XtraReports.UI.XRRichText reducedLengthLabelRichText;
        private DevExpress.XtraReports.UI.XRRichText reducedLengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow spacingRow;
        private DevExpress.XtraReports.UI.XRRichText spacingLabelRichText;
        private DevExpress.XtraReports.UI.XRRichText spacingRichText;
        private DevExpress.XtraReports.UI.XRTableRow minimumLengthRow;
        private DevExpress.XtraReports.UI.XRTableCell minimumLengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText minimumLengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow designLengthRow;
        private DevExpress.XtraReports.UI.XRTableCell designLengthLabelCell;
        private DevExpress.XtraReports.UI.XRRichText designLengthRichText;
        private DevExpress.XtraReports.UI.XRTableRow additionalForceRow;
        private DevExpress.XtraReports.UI.XRTableCell additionalForceLabelCell;
        private DevExpress.XtraReports.UI.XRRichText additionalForceRichText;
        private DevExpress.XtraReports.UI.XRTableRow supportRow;
        private DevExpress.XtraReports.UI.XRTableCell supportLabelCell;
        private DevExpress.XtraReports.UI.XRRichText supportRichText;

        /// <summary>
        /// The layout is built first, so every control field exists before InitReport touches it.
        /// </summary>
        public RebarAnchorageReport()
        {
            InitializeComponent();
            // The title line is off by default; callers that want it must set ShowTitle after
            // construction.
            ShowTitle = false;
        }

        /// <summary>
        /// Plain backing-field property; no validation happens here, and the switch in InitReport
        /// does the checking.
        /// </summary>
        public ComponentSource Variant
        {
            get { return variant; }
            set { variant = value; }
        }

        /// <summary>
        /// Read only inside InitReport, so changing it after the report is initialised has no
        /// effect on the output.
        /// </summary>
        public bool ShowTitle
        {
            get { return showTitle; }
            set { showTitle = value; }
        }

        /// <summary>
        /// Fills every row from the selected component in table order, hides or removes rows that
        /// don't apply, then hands over to the base report. Rows depend on the calculation type: a
        /// bond anchorage shows the bond-load row and hides the spacing row. A design-based
        /// calculation uses its own factors for the minimum and design lengths, and any other
        /// calculation falls back to lap-splice values.
        /// </summary>
        protected override void InitReport()
        {
            ControlUnit rebar;
            double designForce;
            double additionalForce;
            AnchorageCalculation calculation;
            LapSpliceAnchorage splice;
            AnchorageDesignBase design;
            ConcreteBondAnchorage bondAnchorage;
            TextReport text;
            // Each section gets a fresh TextReport keyed by the font provider. The same variable
            // is reassigned throughout, so each rich text only receives what was added since the
            // last reset.
            text = new TextReport(FontProvider().GetKey());
            if (ShowTitle)
            {
                text.AddItem(DataSource().GetText(26201)+StringTable.DecodeString(1115214)).
                    AsBold().NewLine();
                text.NewLine();
            }
            // Supplies the four inputs that every later row reads: the rebar unit, the design
            // force, the additional force and the calculation object.
            ReadComponentValues(Variant, out rebar, out designForce, out additionalForce, out calculation);
            // Each cast yields null when the calculation is not of that type. The three results
            // steer every branch below, and the lap-splice and design paths both rely on at least
            // one of splice or design being non-null.
            splice = calculation as LapSpliceAnchorage;
            design = calculation as AnchorageDesignBase;
            bondAnchorage = calculation as ConcreteBondAnchorage;
            // Adds the underlined component heading. Existing components read from the stock model
            // and new ones from the new model, with the primary or secondary unit's notes embedded
            // in the heading.
            switch (Variant)
            {
                case ComponentSource.ExistingPrimary:
                    text.AddItem(DataSource().GetText(26143) + StringTable.DecodeString(1115220) + ReportModel().BauteilBestand.GetPrimaryUnit().GetNotes()+ StringTable.DecodeString(1115230)).AsBold().Underlined();
                    break;
                case ComponentSource.ExistingSecondary:
                    text.AddItem(DataSource().GetText(26143) + StringTable.DecodeString(1115236) + ReportModel().BauteilBestand.GetSecondaryUnit().
                        GetNotes() + StringTable.DecodeString(1115246)).AsBold().Underlined();
                    break;
                case ComponentSource.NewPrimary:
                    text.AddItem(DataSource().GetText(26142) + StringTable.DecodeString(1115252) + ReportModel().BauteilNeu.GetPrimaryUnit().
                        GetNotes() + StringTable.DecodeString(1115262)).AsBold().Underlined();
                    break;
                case ComponentSource.NewSecondary:
                    text.AddItem(StringTable.DecodeString(1115268) + ReportModel().BauteilNeu.GetSecondaryUnit().GetNotes() + StringTable.DecodeString(1115304)
                        ).AsBold().Underlined();
                    break;
                default:
                    // Stops before any value row is filled, so a bad Variant leaves the table
                    // without computed content.
                    throw new ArgumentOutOfRangeException();
            }

            // The title rich text gets the optional heading and the component heading together, as
            // one HTML block.
            text.NewLine();
            titleRichText.Html = text.ToString();
            double diameter, area;
            // Cross-section area is π·d²/4 from the rebar's effective value. For example, d = 16
            // gives 256 × π × 0.25 ≈ 201.06 in the squared length unit.
            diameter = rebar.GetEffectiveValue(); area = Math.Pow(diameter, 2d) * Math.PI * 0.25;
            // Stays zero unless the calculation is a bond anchorage, where it becomes the load
            // divided by 1.5.
            var bondStress = 0.0;
            double steelStress, concreteStrength, designStrength, bondStrength;
            // These four calculation values are read once here and reused across several rows
            // below.
            steelStress = calculation.GetSteelStress(); concreteStrength = calculation.GetBaseConcreteStrength(); designStrength = calculation.GetDesignStrength(); bondStrength = calculation.BemessungswertVerbundfestigkeit;

            // Label cells take plain text from DataSource, while value cells take HTML built with
            // subscripts.
            areaLabelCell.Text =DataSource().GetText(26196);
            text = new TextReport(FontProvider().GetKey());

            text.AddItem(StringTable.DecodeString(1115310));
            text.AddItem(StringTable.DecodeString(1115316)).AsSubscript();
            // The area is converted through the model's unit settings and formatted with its
            // detailed-area precision before the area unit symbol is appended.
            text.AddItem(StringTable.DecodeString(1115322) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(area, ReportModel().Unit),
                ReportModel().Unit).ToString(ReportModel().Unit.PrecisionDetailedArea) + StringTable.DecodeString(1115332) +
                ReportModel().Unit.Area);
            text.NewLine();
            areaRichText.Html = text.ToString();

            // Additional force row. Like the design force row, it formats through
            // NormalizeToPoundForce with the force precision and force unit.
            additionalForceLabelCell.Text = DataSource().GetText(26476);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1115338));
            text.AddItem(StringTable.DecodeString(1115358)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1115364) + UnitConversions.
                NormalizeToPoundForce(additionalForce, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1115374)
                + ReportModel().Unit.Force);
            text.NewLine();
            additionalForceRichText.Html = text.ToString();

            designForceLabelCell.Text = DataSource().GetText(26195);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1115380));
            text.AddItem(StringTable.DecodeString(1115386)).AsSubscript();
            // Design force is printed without a sign change, so a negative value appears negative
            // here. That same sign later selects the 0.6 or 0.3 factor in the lap-splice minimum
            // length.
            text.AddItem(StringTable.DecodeString(1115392) + UnitConversions.NormalizeToPoundForce(designForce,
                ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1115402)
                + ReportModel().Unit.Force);
            text.NewLine();
            designForceRichText.Html = text.ToString();

            steelStressLabelCell.Text = DataSource().GetText(26194);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1115408));
            text.AddItem(StringTable.DecodeString(1115426)).AsSubscript();
            // Stresses and strengths in the next three rows all go through ToDensityUnit and use
            // the pressure precision and pressure unit symbol.
            text.AddItem(StringTable.DecodeString(1115434) + UnitConversions.
                ToDensityUnit(steelStress, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure)
                + StringTable.DecodeString(1115444) + ReportModel().Unit.Pressure );
            text.NewLine();
            steelStressRichText.Html = text.ToString();

            concreteStrengthLabelCell.Text = DataSource().GetText(26193);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1115450));
            text.AddItem(StringTable.DecodeString(1115456)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1115464) + UnitConversions.
                ToDensityUnit(concreteStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure)
                + StringTable.DecodeString(1115474) + ReportModel().Unit.Pressure );
            text.NewLine();
            concreteStrengthRichText.Html = text.ToString();

            designStrengthLabelCell.Text =DataSource().GetText(26192);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1115480));
            text.AddItem(StringTable.DecodeString(1115486)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1115494) + UnitConversions.
                ToDensityUnit(designStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure)
                + StringTable.DecodeString(1115504) + ReportModel().Unit.Pressure );
            text.NewLine();
            designStrengthRichText.Html = text.ToString();

            // The bond strength label is set in both branches below; only the bond-load label
            // depends on the calculation type.
            bondStrengthLabelCell.Text = DataSource().GetText(26191);
            // Bond anchorage path: fills the bond-load row and builds a longer bond-strength
            // formula. The other path hides the bond-load row.
            if (bondAnchorage!=null)
            {
                bondLoadLabelCell.Text = DataSource().GetText(26190);
                // Bond stress is the anchorage load divided by 1.5. For example, a load of 3.0
                // gives 2.0. The printed formula repeats 1.0 and 1.5 as literals, so a change to
                // this divisor must be mirrored there.
                var load = bondAnchorage.GetLoad(); bondStress = 1 * load / 1.5;
                text = new TextReport(FontProvider().GetKey());
                text.AddItem(StringTable.DecodeString(1115510));
                text.AddItem(StringTable.DecodeString(1115516)).AsSubscript();
                // Symbolic formula line first; the numeric substitution follows on the next line
                // after NewLine.
                text.AddItem(StringTable.DecodeString(1115526) + 1.0.ToString(StringTable.DecodeString(1115536)) + StringTable.DecodeString(1115544));
                text.AddItem(StringTable.DecodeString(1115570)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1115590)); text.AddItem(StringTable.DecodeString(1115614)).AsSubscript(); text.NewLine();
                text.AddItem(StringTable.DecodeString(1115620));
                text.AddItem(StringTable.DecodeString(1115626)).AsSubscript();
                // Substituted line: 1.0, the converted load and 1.5, each formatted with a table
                // format string. The result after it is bondStress in pressure units.
                text.AddItem(StringTable.DecodeString(1115636) + 1.0.ToString(StringTable.DecodeString(1115646)) + StringTable.DecodeString(1115654) + UnitConversions.ToDensityUnit(load, ReportModel().Unit).ToString(StringTable.DecodeString(1115678)) + StringTable.DecodeString(1115686) + 1.5.ToString(StringTable.DecodeString(1115696)) + StringTable.DecodeString(1115704));
                text.AddItem(
                    UnitConversions.ToDensityUnit(bondStress, ReportModel().Unit).ToString(
                        ReportModel().Unit.PrecisionPressure) +
                    StringTable.DecodeString(1115714) + ReportModel().Unit.Pressure );
                text.NewLine();
                bondLoadRichText.Html = text.ToString();
                // Starts the bond-strength text, which ends up in bondStrengthRichText after the
                // branch.
                text = new TextReport(FontProvider().GetKey());
                // A good bond position prints factor 1.0, and any other position prints 0.7.
                var bondFactor = rebar.GetChannel() == BondPosition.Good
                    ? 1.0
                    : 0.7;
                // Bars above 32.01 in effective value print (132 − d)/100. For example, d = 40
                // gives 0.92, while d = 32 keeps 1.0. These factors and 2.25 are only printed; the
                // bond strength shown comes from the calculation.
                var diameterFactor = rebar.GetEffectiveValue() > 32.01
                    ? (132 - rebar.GetEffectiveValue()) / 100.0
                    : 1.0;
                text.AddItem(StringTable.DecodeString(1115720));
                text.AddItem(StringTable.DecodeString(1115726)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1115734) + 2.25.ToString(StringTable.DecodeString(1115744)) + StringTable.DecodeString(1115752));
                text.AddItem(StringTable.DecodeString(1115786)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1115792)); text.AddItem(StringTable.DecodeString(1115826)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1115832)); text.AddItem(StringTable.DecodeString(1115858)).AsSubscript(); text.NewLine();
                text.AddItem(StringTable.DecodeString(1115868));
                text.AddItem(StringTable.DecodeString(1115874)).AsSubscript();
                // Numeric line for the bond strength formula: 2.25, the bond factor and the
                // diameter factor, followed by bond stress and then the calculated bond strength.
                text.AddItem(StringTable.DecodeString(1115882) + 2.25.ToString(StringTable.DecodeString(1115892)) + StringTable.DecodeString(1115900) + bondFactor.ToString(StringTable.DecodeString(1115924)) + StringTable.DecodeString(1115932) + diameterFactor.ToString(StringTable.DecodeString(1115956)) + StringTable.DecodeString(1115964));
                text.AddItem(
                        UnitConversions.ToDensityUnit(bondStress, ReportModel().Unit).ToString(
                            ReportModel().Unit.PrecisionPressure) +
                        StringTable.DecodeString(1115988));
                text.AddItem(
                    UnitConversions.ToDensityUnit(bondStrength, ReportModel().Unit).ToString(
                        ReportModel().Unit.PrecisionPressure) +
                    StringTable.DecodeString(1115998) + ReportModel().Unit.Pressure );
                text.NewLine();
            }
            else
            {
                // Without a bond anchorage there is no load to show, so the whole bond-load row is
                // hidden rather than left empty.
                bondLoadRow.Visible = false;
                text = new TextReport(FontProvider().GetKey());
                text.AddItem(StringTable.DecodeString(1116004));
                text.AddItem(StringTable.DecodeString(1116010)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1116018));
                // For a poor bond position, the unreduced value is shown as 0.7 times
                // bondStrength/0.7, so the product printed next equals bondStrength. For example,
                // bondStrength 2.1 prints 0.7 × 3.0 before 2.1.
                if (rebar.GetChannel() == BondPosition.Poor)
                {
                    text.AddItem(0.7.ToString(StringTable.DecodeString(1116028)) + StringTable.DecodeString(1116036) + UnitConversions.ToDensityUnit(bondStrength / 0.7, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure) + StringTable.DecodeString(1116060));
                }
                text.AddItem(UnitConversions.ToDensityUnit(bondStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure) +StringTable.DecodeString(1116070) + ReportModel().Unit.Pressure );
                text.NewLine();

            }
            // Takes whichever bond-strength text the branch above built; both branches end with a
            // fresh TextReport for this row.
            bondStrengthRichText.Html = text.ToString();
            basicLengthLabelCell.Text = DataSource().GetText(26189);
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1116076));
            text.AddItem(StringTable.DecodeString(1116082)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1116096));
            text.AddItem(StringTable.DecodeString(1116156)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1116164));
            text.AddItem(StringTable.DecodeString(1116176)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1116184));
            text.NewLine();
            text.AddItem(StringTable.DecodeString(1116190));
            text.AddItem(StringTable.DecodeString(1116196)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1116210));
            // Basic length formula uses the diameter and the magnitude of the steel stress. For
            // example, −435 prints as 435. The printed result is GetStressRatio in the length
            // unit.
            text.AddItem(UnitConversions.NormalizeToMetric(diameter,ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116222) + UnitConversions.ToDensityUnit(Math.Abs(steelStress), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure));
            text.AddItem(StringTable.DecodeString(1116258) + UnitConversions.ToDensityUnit(bondStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure) + StringTable.DecodeString(1116268));
            text.AddItem(UnitConversions.NormalizeToMetric(calculation.GetStressRatio(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116280) + ReportModel().Unit.Length);
            text.NewLine();
            basicLengthRichText.Html = text.ToString();

            // The reduced-length label is built as HTML rather than plain text, because it needs a
            // subscript and bold styling that a plain label cell can't show.
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(DataSource().GetText(26189) + StringTable.DecodeString(1116286)).AsBold();
            text.AddItem(StringTable.DecodeString(1116296)).AsSubscript().AsBold();
            text.AddItem(StringTable.DecodeString(1116304)).AsBold();
            text.NewLine();
            reducedLengthLabelRichText.Html = text.ToString();

            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1116310));
            text.AddItem(StringTable.DecodeString(1116316)).AsSubscript();
            text.AddItem(StringTable.DecodeString(1116338));
            // Same layout as the basic length, but with the design strength in place of the steel
            // stress. The printed result is GetBondTerm.
            text.AddItem(UnitConversions.NormalizeToMetric(diameter, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116350) + UnitConversions.ToDensityUnit(designStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure));
            text.AddItem(StringTable.DecodeString(1116386) + UnitConversions.ToDensityUnit(bondStrength, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionPressure) + StringTable.DecodeString(1116396));
            text.AddItem(UnitConversions.NormalizeToMetric(calculation.GetBondTerm(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116408) + ReportModel().Unit.Length);
            text.NewLine();
            reducedLengthRichText.Html = text.ToString();
            // A missing bond anchorage both shows the spacing row and inserts the spacing factor
            // into both minimum-length formulas below.
            var withoutBondAnchorage = bondAnchorage == null;
            var spacingFactor = calculation.GetSpacingFactor();
            if (withoutBondAnchorage)
            {
                text = new TextReport(FontProvider().GetKey());
                text.AddItem(DataSource().GetText(26188)).AsBold();

                // The subscript on the spacing label switches on whether the calculation is
                // design-based.
                text.AddItem((design==null
                                ? StringTable.DecodeString(1116420)
                                : StringTable.DecodeString(1116414))+ StringTable.DecodeString(1116426)).AsSubscript().
                    AsBold();
                text.AddItem(StringTable.DecodeString(1116438)).AsBold();
                text.NewLine();
                spacingLabelRichText.Html = text.ToString();
                text = new TextReport(FontProvider().GetKey());
                text.AddItem(StringTable.DecodeString(1116454));
                text.AddItem(StringTable.DecodeString(1116460)).AsSubscript();
                text.AddItem(
                    StringTable.DecodeString(1116472)
                    + spacingFactor.ToString(
                        StringTable.DecodeString(1116482)));
                text.NewLine();
                spacingRichText.Html = text.ToString();
            }
            else
            {
                // With a bond anchorage the spacing row is hidden, matching the omission of the
                // spacing factor from the minimum-length formula.
                spacingRow.Visible = false;
            }
            // The minimum-length row's text is started here; its label and formula depend on
            // whether a design-based calculation exists.
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1116490));
            // Lap-splice path: every value is read from splice, so it needs the calculation to be
            // a LapSpliceAnchorage whenever it is not an AnchorageDesignBase.
            if (design == null)
            {
                minimumLengthLabelCell.Text = DataSource().GetText(26245); text.AddItem(StringTable.DecodeString(1116496)).AsSubscript(); text.AddItem(StringTable.DecodeString(1116510)); if (withoutBondAnchorage) { text.AddItem(StringTable.DecodeString(1116520)); text.AddItem(StringTable.DecodeString(1116526)).AsSubscript(); text.AddItem(StringTable.DecodeString(1116538)); }
                // Factor 0.6 when the design force is negative and 0.3 otherwise. For example, a
                // force of −5 prints 0.6, and 0 or more prints 0.3.
                text.AddItem(StringTable.DecodeString(1116562) + (designForce < 0.0
                                      ? 0.6
                                      : 0.3).ToString(StringTable.DecodeString(1116576)) + StringTable.DecodeString(1116584));
                text.AddItem(StringTable.DecodeString(1116610)).AsSubscript();
                // The constants 10 and 100 are printed in the formula; 100 is passed through
                // NormalizeToMetric like any other length.
                text.AddItem(StringTable.DecodeString(1116632) + 10.ToString(StringTable.DecodeString(1116640)) + StringTable.DecodeString(1116648) + UnitConversions.NormalizeToMetric(100, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116678) + ReportModel().Unit.Length + StringTable.DecodeString(1116684));
                text.NewLine(); text.AddItem(StringTable.DecodeString(1116690)); text.AddItem(StringTable.DecodeString(1116696)).AsSubscript(); text.AddItem(StringTable.DecodeString(1116710)); if (withoutBondAnchorage) { text.AddItem(spacingFactor.ToString(StringTable.DecodeString(1116720))); text.AddItem(StringTable.DecodeString(1116728)); }
                // The substituted line repeats the same 0.6/0.3 choice and multiplies it by the
                // splice's bond term.
                text.AddItem(StringTable.DecodeString(1116752) + (designForce < 0.0
                                      ? 0.6
                                      : 0.3).ToString(StringTable.DecodeString(1116766)) + StringTable.DecodeString(1116774) + UnitConversions.NormalizeToMetric(splice.GetBondTerm(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116798));
                text.AddItem(10.ToString(StringTable.DecodeString(1116806)) + StringTable.DecodeString(1116814) + UnitConversions.NormalizeToMetric(diameter, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116838) + UnitConversions.NormalizeToMetric(100, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116846) + ReportModel().Unit.Length + StringTable.DecodeString(1116852));
                text.NewLine();
                // Result line: the lap-splice length from the splice object.
                text.AddItem(StringTable.DecodeString(1116858) + UnitConversions.NormalizeToMetric(splice.GetSpliceLength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1116866) + ReportModel().Unit.Length);
            }
            else
            {
                // Design-based path: fixed factor 0.3, the design's bond safety factor and its
                // bond term. The constants here are 15 and 200 instead of 10 and 100.
                minimumLengthLabelCell.Text = DataSource().GetText(26187); text.AddItem(StringTable.DecodeString(1116872)).AsSubscript(); text.AddItem(StringTable.DecodeString(1116886)); if (withoutBondAnchorage) { text.AddItem(StringTable.DecodeString(1116896)); text.AddItem(StringTable.DecodeString(1116902)).AsSubscript(); text.AddItem(StringTable.DecodeString(1116914)); }
                text.AddItem(StringTable.DecodeString(1116938) + 0.3.ToString(StringTable.DecodeString(1116952)) + StringTable.DecodeString(1116960));
                text.AddItem(StringTable.DecodeString(1116998)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1117004));
                text.AddItem(StringTable.DecodeString(1117030)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117052) + 15.ToString(StringTable.DecodeString(1117060)) + StringTable.DecodeString(1117068) + UnitConversions.NormalizeToMetric(200, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117098) + ReportModel().Unit.Length + StringTable.DecodeString(1117104));
                text.NewLine(); text.AddItem(StringTable.DecodeString(1117110)); text.AddItem(StringTable.DecodeString(1117116)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117130)); if (withoutBondAnchorage) { text.AddItem(spacingFactor.ToString(StringTable.DecodeString(1117140))); text.AddItem(StringTable.DecodeString(1117148)); }
                // The bond safety factor comes from the design object, so it can differ per
                // calculation, while 0.3 stays fixed.
                text.AddItem(StringTable.DecodeString(1117172) + 0.3.ToString(StringTable.DecodeString(1117186)) + StringTable.DecodeString(1117194) + design.GetBondSafetyFactor().ToString(StringTable.DecodeString(1117218)));
                text.AddItem(StringTable.DecodeString(1117226) + UnitConversions.NormalizeToMetric(design.GetBondTerm(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117250));
                text.AddItem(15.ToString(StringTable.DecodeString(1117258)) + StringTable.DecodeString(1117266) + UnitConversions.NormalizeToMetric(diameter, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117290) + UnitConversions.NormalizeToMetric(200, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117298) + ReportModel().Unit.Length + StringTable.DecodeString(1117304));
                // Result line: the design's minimum anchorage length.
                text.NewLine(); text.AddItem(StringTable.DecodeString(1117310) + UnitConversions.NormalizeToMetric(design.GetMinimumAnchorageLength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117318) + ReportModel().Unit.Length);
            }
            // Both branches share this closing line break before the text goes into the
            // minimum-length rich text.
            text.NewLine();
            minimumLengthRichText.Html = text.ToString();
            text = new TextReport(FontProvider().GetKey());
            text.AddItem(StringTable.DecodeString(1117324));
            // Design-length row follows the same split. The lap-splice path prints five splice
            // factors, the stress ratio and bond capacity; the design path prints four factors
            // plus the bond safety factor.
            if (design == null)
            {
                designLengthLabelCell.Text =  DataSource().GetText(26246); text.AddItem(StringTable.DecodeString(1117330)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117338)); text.AddItem(StringTable.DecodeString(1117348));
                text.AddItem(StringTable.DecodeString(1117366)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117372));
                text.AddItem(StringTable.DecodeString(1117410)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117416));
                text.AddItem(StringTable.DecodeString(1117454)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117460));
                text.AddItem(StringTable.DecodeString(1117498)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117504));
                text.AddItem(StringTable.DecodeString(1117542)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117548));
                text.AddItem(StringTable.DecodeString(1117574)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117588));
                text.AddItem(StringTable.DecodeString(1117606)).AsSubscript(); text.NewLine();
                text.AddItem(StringTable.DecodeString(1117620));
                text.AddItem(StringTable.DecodeString(1117626)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1117634));
                // Each factor is formatted with its own table format string and followed by a
                // separator string, building one long product expression.
                text.AddItem(splice.GetLengthFactor().ToString(StringTable.DecodeString(1117644)) + StringTable.DecodeString(1117652));
                text.AddItem(splice.GetDistanceFactor().ToString(StringTable.DecodeString(1117676)) + StringTable.DecodeString(1117684));
                text.AddItem(splice.GetCoverFactor().ToString(StringTable.DecodeString(1117708)) + StringTable.DecodeString(1117716));
                text.AddItem(splice.GetLoad().ToString(StringTable.DecodeString(1117740)) + StringTable.DecodeString(1117748));
                text.AddItem(splice.GetPressureFactor().ToString(StringTable.DecodeString(1117772)) + StringTable.DecodeString(1117780));
                text.AddItem(UnitConversions.NormalizeToMetric(splice.GetStressRatio(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117804) + UnitConversions.NormalizeToMetric(splice.GetBondCapacity(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117814) + ReportModel().Unit.Length);
                text.NewLine();
                // Chooses between two comparison strings depending on whether the bond capacity is
                // at least the splice length. For example, 600 against 550 takes the first.
                text.AddItem(splice.GetBondCapacity() >= splice.GetSpliceLength() ? StringTable.DecodeString(1117828) : StringTable.DecodeString(1117820));
                text.AddItem(UnitConversions.NormalizeToMetric(splice.GetSpliceLength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1117836) + ReportModel().Unit.Length);
                text.AddItem(StringTable.DecodeString(1117842)).NewLine();
                text.AddItem(StringTable.DecodeString(1117864)).AsSubscript().NewLine();
            }
            else
            {
                // Design branch: same layout as the splice branch, with factors and lengths taken
                // from design.
                designLengthLabelCell.Text = DataSource().GetText(26186); text.AddItem(StringTable.DecodeString(1117870)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117876)); text.AddItem(StringTable.DecodeString(1117886));
                text.AddItem(StringTable.DecodeString(1117904)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117910));
                text.AddItem(StringTable.DecodeString(1117948)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117954));
                text.AddItem(StringTable.DecodeString(1117992)).AsSubscript(); text.AddItem(StringTable.DecodeString(1117998));
                text.AddItem(StringTable.DecodeString(1118036)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118042));
                text.AddItem(StringTable.DecodeString(1118080)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118086));
                text.AddItem(StringTable.DecodeString(1118112)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118126));
                text.AddItem(StringTable.DecodeString(1118144)).AsSubscript(); text.NewLine();
                text.AddItem(StringTable.DecodeString(1118158));
                text.AddItem(StringTable.DecodeString(1118164)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1118170));
                text.AddItem(design.GetLengthFactor().ToString(StringTable.DecodeString(1118180)) + StringTable.DecodeString(1118188));
                text.AddItem(design.GetDistanceFactor().ToString(StringTable.DecodeString(1118212)) + StringTable.DecodeString(1118220));
                text.AddItem(design.GetCoverFactor().ToString(StringTable.DecodeString(1118244)) + StringTable.DecodeString(1118252));
                text.AddItem(design.GetPressureFactor().ToString(StringTable.DecodeString(1118276)) + StringTable.DecodeString(1118284));
                text.AddItem(design.GetBondSafetyFactor().ToString(StringTable.DecodeString(1118308)) + StringTable.DecodeString(1118316));
                text.AddItem(UnitConversions.NormalizeToMetric(design.GetStressRatio(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118340) + UnitConversions.NormalizeToMetric(design.GetReducedBondStrength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118350) + ReportModel().Unit.Length);
                text.NewLine();
                // Compares the reduced bond strength with the minimum anchorage length to choose
                // the relation string. Equal values take the first string.
                text.AddItem(design.GetReducedBondStrength() >= design.GetMinimumAnchorageLength() ? StringTable.DecodeString(1118364) : StringTable.DecodeString(1118356));
                text.AddItem(UnitConversions.NormalizeToMetric(design.GetMinimumAnchorageLength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118372) + ReportModel().Unit.Length);
                text.AddItem(StringTable.DecodeString(1118378)).NewLine();
                text.AddItem(StringTable.DecodeString(1118400)).AsSubscript().NewLine();
            }
            // Both branches close with the calculation's design value in the length unit.
            text.AddItem(StringTable.DecodeString(1118406) + UnitConversions.NormalizeToMetric(calculation.Bemessungswert, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118416) + ReportModel().Unit.Length).NewLine();
            text.NewLine();
            designLengthRichText.Html = text.ToString();
            // The support row only applies to the new primary component with support anchorage as
            // the connection type.
            if (Variant == ComponentSource.NewPrimary &&
                ReportModel().TypeBewehrungsanschluss == ConnectionType.SupportAnchorage)
            {
                supportLabelCell.Text = DataSource().GetText(26244); text = new TextReport(FontProvider().GetKey()); text.AddItem(StringTable.DecodeString(1118422)); text.AddItem(StringTable.DecodeString(1118428)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118434));
                text.AddItem(splice == null ? StringTable.DecodeString(1118462) : StringTable.DecodeString(1118454)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1118468)); text.AddItem(StringTable.DecodeString(1118480)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118486)); text.AddItem((splice == null ? StringTable.DecodeString(1118502) : StringTable.DecodeString(1118496)) + StringTable.DecodeString(1118508)).AsSubscript();
                text.AddItem(StringTable.DecodeString(1118520)); text.AddItem(StringTable.DecodeString(1118532)).AsSubscript();
                // Filled by the lookup below and then passed to the table's primary anchorage
                // length.
                RebarItem item;
                // Looks up the bar in the model's rebar family by the new primary unit's base
                // value.
                RebarDocument().FindFamily(ReportModel().RebarFamId).TryFindByDiameter(ReportModel().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out item);
                text.AddItem(StringTable.DecodeString(1118538));
                text.NewLine();
                // Substitutes the design value, support offset, splice or minimum length, tensile
                // coverage length, support depth and primary anchorage length. The ?? picks the
                // splice length when splice exists, and otherwise the design's minimum anchorage
                // length.
                text.AddItem(StringTable.DecodeString(1118556)); text.AddItem(StringTable.DecodeString(1118562)).AsSubscript(); text.AddItem(StringTable.DecodeString(1118568) + UnitConversions.NormalizeToMetric(calculation.Bemessungswert, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118586) + UnitConversions.NormalizeToMetric(RebarTable().GetSupportOffset(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118596) + UnitConversions.NormalizeToMetric(splice?.GetSpliceLength() ?? design.GetMinimumAnchorageLength(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118604) + UnitConversions.NormalizeToMetric(ReportModel().LaengeZugkraftdeckung_le, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118614) + UnitConversions.NormalizeToMetric(ReportModel().BauteilAuflager.GetDepth(), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118626) + UnitConversions.NormalizeToMetric(RebarTable().GetPrimaryAnchorageLength(item), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionLength) + StringTable.DecodeString(1118644) + ReportModel().Unit.Length);
                text.NewLine();
                supportRichText.Html = text.ToString();
            }
            else
            {
                // This row is disposed rather than set invisible like the bond-load and spacing
                // rows.
                supportRow.Dispose();
            }
            // The base report runs only after every row is filled, hidden or disposed.
            base.InitReport();
            // Applies fonts to every table cell collected by AllControls, after all label texts
            // are final.
            ApplyCellFonts(base.AllControls<DevExpress.XtraReports.UI.XRTableCell>());
        }

        /// <summary>
        /// Releases the designer container when disposing managed resources, then always defers to
        /// the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout at 254 dpi: a 1720-wide table in a 600-high detail band kept
        /// together on one page, with fifteen rows in display order. The title row has one wide
        /// cell and each other row has a label cell and a value cell holding a rich text. Most
        /// value cells are locals here, so InitReport reaches them only through their rich texts or
        /// rows. Rich texts start from resource RTF until InitReport replaces their HTML.
        /// </summary>
        private void InitializeComponent()
        {
            var resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(RebarAnchorageReport));
            titleRichText = new DevExpress.XtraReports.UI.XRRichText();
            areaRichText = new DevExpress.XtraReports.UI.XRRichText();
            designForceRichText = new DevExpress.XtraReports.UI.XRRichText();
            concreteStrengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            designStrengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            bondLoadRichText = new DevExpress.XtraReports.UI.XRRichText();
            bondStrengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            basicLengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            reducedLengthLabelRichText = new DevExpress.XtraReports.UI.XRRichText();
            reducedLengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            spacingLabelRichText = new DevExpress.XtraReports.UI.XRRichText();
            spacingRichText = new DevExpress.XtraReports.UI.XRRichText();
            minimumLengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            designLengthRichText = new DevExpress.XtraReports.UI.XRRichText();
            additionalForceRichText = new DevExpress.XtraReports.UI.XRRichText();
            table = new DevExpress.XtraReports.UI.XRTable();
            titleRow = new DevExpress.XtraReports.UI.XRTableRow();
            areaRow = new DevExpress.XtraReports.UI.XRTableRow();
            areaLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            additionalForceRow = new DevExpress.XtraReports.UI.XRTableRow();
            additionalForceLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            designForceRow = new DevExpress.XtraReports.UI.XRTableRow();
            designForceLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            steelStressRow = new DevExpress.XtraReports.UI.XRTableRow();
            steelStressLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            steelStressValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            steelStressRichText = new DevExpress.XtraReports.UI.XRRichText();
            concreteStrengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            concreteStrengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            designStrengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            designStrengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            bondLoadRow = new DevExpress.XtraReports.UI.XRTableRow();
            bondLoadLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            bondStrengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            bondStrengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            basicLengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            basicLengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            reducedLengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            spacingRow = new DevExpress.XtraReports.UI.XRTableRow();
            minimumLengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            minimumLengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            designLengthRow = new DevExpress.XtraReports.UI.XRTableRow();
            designLengthLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            supportRow = new DevExpress.XtraReports.UI.XRTableRow();
            supportLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
            supportRichText = new DevExpress.XtraReports.UI.XRRichText();
            var titleValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var areaValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var designForceValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var concreteStrengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var designStrengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var bondLoadValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var bondStrengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var basicLengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var reducedLengthLabelCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var reducedLengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var spacingLabelCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var spacingValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var minimumLengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var designLengthValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var additionalForceValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            var supportValueCell =
                new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(titleRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(designForceRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(concreteStrengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(designStrengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bondLoadRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bondStrengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(basicLengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reducedLengthLabelRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(reducedLengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spacingLabelRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spacingRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(minimumLengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(designLengthRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(additionalForceRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(steelStressRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(supportRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            detailSection.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.table
                });

            detailSection.HeightF = 600F;
            detailSection.KeepTogether = true;
            titleValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.titleRichText
                });

            titleValueCell.Dpi = 254F;
            titleValueCell.Name = StringTable.DecodeString(1118650);

            titleValueCell.Weight =
                6.7716530627153055;
            titleRichText.Dpi = 254F;

            titleRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1118678), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            titleRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            titleRichText.Name = StringTable.DecodeString(1118692);
            titleRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1118734));
            titleRichText.SizeF =
                new System.Drawing.SizeF(
                1720F,
                40F);
            areaValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.areaRichText
                });

            areaValueCell.Dpi = 254F;
            areaValueCell.Name = StringTable.DecodeString(1118820);

            areaValueCell.Weight =
                3.8188971572034944;
            areaRichText.Dpi = 254F;

            areaRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1118848), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            areaRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            areaRichText.Name = StringTable.DecodeString(1118862);
            areaRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1118922));
            areaRichText.SizeF =
                new System.Drawing.SizeF(
                969.99975F,
                39.999977F);
            designForceValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.designForceRichText
                });

            designForceValueCell.Dpi = 254F;
            designForceValueCell.Name = StringTable.DecodeString(1119026);

            designForceValueCell.Weight =
                3.8188971572034944;
            designForceRichText.Dpi = 254F;

            designForceRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1119054), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            designForceRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                3.0517578E-05F,
                9.5367431E-06F);

            designForceRichText.Name = StringTable.DecodeString(1119068);
            designForceRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1119116));

            designForceRichText.SizeF =
                new System.Drawing.SizeF(
                969.99975F,
                39.999977F);
            concreteStrengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.concreteStrengthRichText
                });

            concreteStrengthValueCell.Dpi = 254F;
            concreteStrengthValueCell.Name = StringTable.DecodeString(1119208);

            concreteStrengthValueCell.Text =
                StringTable.DecodeString(1119236);

            concreteStrengthValueCell.Weight =
                3.8188971572034944;
            concreteStrengthRichText.Dpi = 254F;

            concreteStrengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1119264), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            concreteStrengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                8.3528723E-05F,
                0F);

            concreteStrengthRichText.Name = StringTable.DecodeString(1119278);
            concreteStrengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1119332));

            concreteStrengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            designStrengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.designStrengthRichText
                });

            designStrengthValueCell.Dpi = 254F;
            designStrengthValueCell.Name = StringTable.DecodeString(1119430);

            designStrengthValueCell.Text =
                StringTable.DecodeString(1119460);

            designStrengthValueCell.Weight =
                3.8188971572034944;
            designStrengthRichText.Dpi = 254F;

            designStrengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1119490), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            designStrengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            designStrengthRichText.Name = StringTable.DecodeString(1119504);
            designStrengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1119586));

            designStrengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            bondLoadValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.bondLoadRichText
                });

            bondLoadValueCell.Dpi = 254F;
            bondLoadValueCell.Name = StringTable.DecodeString(1119712);

            bondLoadValueCell.Text =
                StringTable.DecodeString(1119742);

            bondLoadValueCell.Weight =
                3.8188971572034944;
            bondLoadRichText.Dpi = 254F;

            bondLoadRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1119772), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            bondLoadRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                9.9547923E-05F,
                0F);

            bondLoadRichText.Name = StringTable.DecodeString(1119786);
            bondLoadRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1119880));

            bondLoadRichText.SizeF =
                new System.Drawing.SizeF(
                969.99975F,
                40F);
            bondStrengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.bondStrengthRichText
                });

            bondStrengthValueCell.Dpi = 254F;
            bondStrengthValueCell.Name = StringTable.DecodeString(1120018);

            bondStrengthValueCell.Text =
                StringTable.DecodeString(1120048);

            bondStrengthValueCell.Weight =
                3.8188971572034944;
            bondStrengthRichText.Dpi = 254F;

            bondStrengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1120078), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            bondStrengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00016705736F,
                0F);

            bondStrengthRichText.Name = StringTable.DecodeString(1120092);
            bondStrengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1120184));

            bondStrengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            basicLengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.basicLengthRichText
                });

            basicLengthValueCell.Dpi = 254F;
            basicLengthValueCell.Name = StringTable.DecodeString(1120320);

            basicLengthValueCell.Text =
                StringTable.DecodeString(1120350);

            basicLengthValueCell.Weight =
                3.8188971572034944;
            basicLengthRichText.Dpi = 254F;

            basicLengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1120380), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            basicLengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00016705736F,
                0F);

            basicLengthRichText.Name = StringTable.DecodeString(1120394);
            basicLengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1120478));

            basicLengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            reducedLengthLabelCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.reducedLengthLabelRichText
                });

            reducedLengthLabelCell.Dpi = 254F;
            reducedLengthLabelCell.Name = StringTable.DecodeString(1120606);

            reducedLengthLabelCell.Text =
                StringTable.DecodeString(1120636);

            reducedLengthLabelCell.Weight =
                2.952755905511811;
            reducedLengthLabelRichText.Dpi = 254F;

            reducedLengthLabelRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1120666), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            reducedLengthLabelRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00033411487F,
                0F);

            reducedLengthLabelRichText.Name = StringTable.DecodeString(1120680);
            reducedLengthLabelRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1120770));

            reducedLengthLabelRichText.SizeF =
                new System.Drawing.SizeF(
                750F,
                40F);
            reducedLengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.reducedLengthRichText
                });

            reducedLengthValueCell.Dpi = 254F;
            reducedLengthValueCell.Name = StringTable.DecodeString(1120904);

            reducedLengthValueCell.Text =
                StringTable.DecodeString(1120934);

            reducedLengthValueCell.Weight =
                3.8188971572034944;
            reducedLengthRichText.Dpi = 254F;

            reducedLengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1120964), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            reducedLengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00025058619F,
                0F);

            reducedLengthRichText.Name = StringTable.DecodeString(1120978);
            reducedLengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1121068));

            reducedLengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            spacingLabelCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.spacingLabelRichText
                });

            spacingLabelCell.Dpi = 254F;
            spacingLabelCell.Name = StringTable.DecodeString(1121202);

            spacingLabelCell.Text =
                StringTable.DecodeString(1121232);

            spacingLabelCell.Weight =
                2.952755905511811;
            spacingLabelRichText.Dpi = 254F;

            spacingLabelRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1121262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            spacingLabelRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            spacingLabelRichText.Name = StringTable.DecodeString(1121276);
            spacingLabelRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1121348));

            spacingLabelRichText.SizeF =
                new System.Drawing.SizeF(
                750.00006F,
                40.000015F);
            spacingValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.spacingRichText
                });

            spacingValueCell.Dpi = 254F;
            spacingValueCell.Name = StringTable.DecodeString(1121464);

            spacingValueCell.Text =
                StringTable.DecodeString(1121494);

            spacingValueCell.Weight =
                3.8188971572034944;
            spacingRichText.Dpi = 254F;

            spacingRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1121524), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            spacingRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00025058619F,
                0F);

            spacingRichText.Name = StringTable.DecodeString(1121538);
            spacingRichText.SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1121610));

            spacingRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            minimumLengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.minimumLengthRichText
                });

            minimumLengthValueCell.Dpi = 254F;
            minimumLengthValueCell.Name = StringTable.DecodeString(1121726);

            minimumLengthValueCell.Text =
                StringTable.DecodeString(1121756);

            minimumLengthValueCell.Weight =
                3.8188971572034944;
            minimumLengthRichText.Dpi = 254F;

            minimumLengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1121786), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            minimumLengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0.00025058619F,
                0F);

            minimumLengthRichText.Name = StringTable.DecodeString(1121800);
            minimumLengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1121884));

            minimumLengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            designLengthValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.designLengthRichText
                });

            designLengthValueCell.Dpi = 254F;
            designLengthValueCell.Name = StringTable.DecodeString(1122012);

            designLengthValueCell.Text =
                StringTable.DecodeString(1122042);

            designLengthValueCell.Weight =
                3.8188971572034944;
            designLengthRichText.Dpi = 254F;

            designLengthRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1122072), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            designLengthRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            designLengthRichText.Name = StringTable.DecodeString(1122086);
            designLengthRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1122184));

            designLengthRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            additionalForceValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.additionalForceRichText
                });

            additionalForceValueCell.Dpi = 254F;
            additionalForceValueCell.Name = StringTable.DecodeString(1122326);

            additionalForceValueCell.Weight =
                3.8188971572034944;
            additionalForceRichText.Dpi = 254F;

            additionalForceRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1122354), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            additionalForceRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                6.10351562e-05F,
                9.5367431E-06F);

            additionalForceRichText.Name = StringTable.DecodeString(1122368);

            additionalForceRichText.SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1122422));

            additionalForceRichText.SizeF =
                new System.Drawing.SizeF(
                969.99975F,
                39.999977F);
            table.Dpi = 254F;

            table.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            table.Name = StringTable.DecodeString(1122520);
            table.Rows.AddRange(new
                    DevExpress.XtraReports.UI.XRTableRow[]
                {
                    this.titleRow,
                    this.areaRow,
                    this.additionalForceRow,
                    this.designForceRow,
                    this.steelStressRow,
                    this.concreteStrengthRow,
                    this.designStrengthRow,
                    this.bondLoadRow,
                    this.bondStrengthRow,
                    this.basicLengthRow,
                    this.reducedLengthRow,
                    this.spacingRow,
                    this.minimumLengthRow,
                    this.designLengthRow,
                    this.supportRow
                });

            table.SizeF =
                new System.Drawing.SizeF(
                1720F,
                600F);
            titleRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    titleValueCell
                });

            titleRow.Dpi = 254F;
            titleRow.Name = StringTable.DecodeString(1122540);
            titleRow.Weight =
                0.6299212598425197;
            areaRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.areaLabelCell,
                    areaValueCell
                });

            areaRow.Dpi = 254F;
            areaRow.Name = StringTable.DecodeString(1122566);
            areaRow.Weight =
                0.6299212598425197;
            areaLabelCell.Dpi = 254F;
            areaLabelCell.Name = StringTable.DecodeString(1122592);

            areaLabelCell.Text =
                StringTable.DecodeString(1122654);

            areaLabelCell.Weight =
                2.952755905511811;
            additionalForceRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.additionalForceLabelCell,
                    additionalForceValueCell
                });

            additionalForceRow.Dpi = 254F;
            additionalForceRow.Name = StringTable.DecodeString(1122716);
            additionalForceRow.Weight =
                0.6299212598425197;
            additionalForceLabelCell.Dpi = 254F;
            additionalForceLabelCell.Name = StringTable.DecodeString(1122764);

            additionalForceLabelCell.Text =
                StringTable.DecodeString(1122820);

            additionalForceLabelCell.Weight =
                2.952755905511811;
            designForceRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.designForceLabelCell,
                    designForceValueCell
                });

            designForceRow.Dpi = 254F;
            designForceRow.Name = StringTable.DecodeString(1122876);
            designForceRow.Weight =
                0.6299212598425197;
            designForceLabelCell.Dpi = 254F;
            designForceLabelCell.Name = StringTable.DecodeString(1122902);

            designForceLabelCell.Text =
                StringTable.DecodeString(1122952);

            designForceLabelCell.Weight =
                2.952755905511811;
            steelStressRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.steelStressLabelCell,
                    this.steelStressValueCell
                });

            steelStressRow.Dpi = 254F;
            steelStressRow.Name = StringTable.DecodeString(1123002);
            steelStressRow.Weight =
                0.6299212598425197;
            steelStressLabelCell.Dpi = 254F;
            steelStressLabelCell.Name = StringTable.DecodeString(1123028);

            steelStressLabelCell.Text =
                StringTable.DecodeString(1123086);

            steelStressLabelCell.Weight =
                2.952755905511811;
            steelStressValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.steelStressRichText
                });

            steelStressValueCell.Dpi = 254F;
            steelStressValueCell.Name = StringTable.DecodeString(1123144);

            steelStressValueCell.Text =
                StringTable.DecodeString(1123172);

            steelStressValueCell.Weight =
                3.8188971572034944;
            steelStressRichText.Dpi = 254F;

            steelStressRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1123200), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            steelStressRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                3.0517578E-05F,
                9.5367431E-06F);

            steelStressRichText.Name = StringTable.DecodeString(1123214);
            steelStressRichText
                .SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1123270));

            steelStressRichText.SizeF =
                new System.Drawing.SizeF(
                969.99975F,
                39.999977F);
            concreteStrengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.concreteStrengthLabelCell,
                    concreteStrengthValueCell
                });

            concreteStrengthRow.Dpi = 254F;
            concreteStrengthRow.Name = StringTable.DecodeString(1123370);
            concreteStrengthRow.Weight =
                0.6299212598425197;
            concreteStrengthLabelCell.Dpi = 254F;
            concreteStrengthLabelCell.Name = StringTable.DecodeString(1123396);

            concreteStrengthLabelCell.Text =
                StringTable.DecodeString(1123452);

            concreteStrengthLabelCell.Weight =
                2.952755905511811;
            designStrengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.designStrengthLabelCell,
                    designStrengthValueCell
                });

            designStrengthRow.Dpi = 254F;
            designStrengthRow.Name = StringTable.DecodeString(1123508);
            designStrengthRow.Weight =
                0.6299212598425197;
            designStrengthLabelCell.Dpi = 254F;
            designStrengthLabelCell.Name = StringTable.DecodeString(1123534);

            designStrengthLabelCell.Text =
                StringTable.DecodeString(1123618);

            designStrengthLabelCell.Weight =
                2.952755905511811;
            bondLoadRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.bondLoadLabelCell,
                    bondLoadValueCell
                });

            bondLoadRow.Dpi = 254F;
            bondLoadRow.Name = StringTable.DecodeString(1123702);
            bondLoadRow.Weight =
                0.6299212598425197;
            bondLoadLabelCell.Dpi = 254F;
            bondLoadLabelCell.Name = StringTable.DecodeString(1123762);

            bondLoadLabelCell.Text =
                StringTable.DecodeString(1123858);

            bondLoadLabelCell.Weight =
                2.952755905511811;
            bondStrengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.bondStrengthLabelCell,
                    bondStrengthValueCell
                });

            bondStrengthRow.Dpi = 254F;
            bondStrengthRow.Name = StringTable.DecodeString(1123954);
            bondStrengthRow.Weight =
                0.6299212598425197;
            bondStrengthLabelCell.Dpi = 254F;
            bondStrengthLabelCell.Name = StringTable.DecodeString(1123980);

            bondStrengthLabelCell.Text =
                StringTable.DecodeString(1124074);

            bondStrengthLabelCell.Weight =
                2.952755905511811;
            basicLengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    this.basicLengthLabelCell,
                    basicLengthValueCell
                });

            basicLengthRow.Dpi = 254F;
            basicLengthRow.Name = StringTable.DecodeString(1124168);
            basicLengthRow.Weight =
                0.6299212598425197;
            basicLengthLabelCell.Dpi = 254F;
            basicLengthLabelCell.Name = StringTable.DecodeString(1124194);

            basicLengthLabelCell.Text =
                StringTable.DecodeString(1124280);

            basicLengthLabelCell.Weight =
                2.952755905511811;
            reducedLengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    reducedLengthLabelCell,
                    reducedLengthValueCell
                });

            reducedLengthRow.Dpi = 254F;
            reducedLengthRow.Name = StringTable.DecodeString(1124366);
            reducedLengthRow.Weight =
                0.6299212598425197;
            spacingRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    spacingLabelCell,
                    spacingValueCell
                });

            spacingRow.Dpi = 254F;
            spacingRow.Name = StringTable.DecodeString(1124394);
            spacingRow.Weight =
                0.6299212598425197;
            minimumLengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    minimumLengthLabelCell,
                    minimumLengthValueCell
                });

            minimumLengthRow.Dpi = 254F;
            minimumLengthRow.Name = StringTable.DecodeString(1124460);
            minimumLengthRow.Weight =
                0.6299212598425197;
            minimumLengthLabelCell.Dpi = 254F;
            minimumLengthLabelCell.Name = StringTable.DecodeString(1124488);

            minimumLengthLabelCell.Text =
                StringTable.DecodeString(1124574);

            minimumLengthLabelCell.Weight =
                2.952755905511811;
            designLengthRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    designLengthLabelCell,
                    designLengthValueCell
                });

            designLengthRow.Dpi = 254F;
            designLengthRow.Name = StringTable.DecodeString(1124660);
            designLengthRow.Weight =
                0.6299212598425197;
            designLengthLabelCell.Dpi = 254F;
            designLengthLabelCell.Name = StringTable.DecodeString(1124688);

            designLengthLabelCell.Text =
                StringTable.DecodeString(1124788);

            designLengthLabelCell.Weight =
                2.952755905511811;
            supportRow.Cells.AddRange(new
                    DevExpress.XtraReports.UI.XRTableCell[]
                {
                    supportLabelCell,
                    supportValueCell
                });

            supportRow.Dpi = 254F;
            supportRow.Name = StringTable.DecodeString(1124888);
            supportRow.Weight =
                0.6299212598425197;
            supportLabelCell.Dpi = 254F;
            supportLabelCell.Name = StringTable.DecodeString(1124948);

            supportLabelCell.Text =
                StringTable.DecodeString(1125016);

            supportLabelCell.Weight =
                2.952755905511811;
            supportValueCell.Controls.AddRange(new
                    DevExpress.XtraReports.UI.XRControl[]
                {
                    this.supportRichText
                });

            supportValueCell.Dpi = 254F;
            supportValueCell.Name = StringTable.DecodeString(1125084);

            supportValueCell.Weight =
                3.8188971572034944;
            supportRichText.Dpi = 254F;

            supportRichText.Font =
                new System.Drawing.Font(StringTable.DecodeString(1125112), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            supportRichText.LocationFloat =
                new DevExpress.Utils.PointFloat(
                0F,
                0F);

            supportRichText.Name = StringTable.DecodeString(1125126);
            supportRichText.SerializableRtfString =
                resources.GetString(StringTable.DecodeString(1125192));

            supportRichText.SizeF =
                new System.Drawing.SizeF(
                970F,
                40F);
            Bands.AddRange(new
                    DevExpress.XtraReports.UI.Band[]
                {
                    detailSection
                });

            Version = StringTable.DecodeString(1125302);
            ((System.ComponentModel.ISupportInitialize)(titleRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(designForceRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(concreteStrengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(designStrengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bondLoadRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bondStrengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(basicLengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(reducedLengthLabelRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(reducedLengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spacingLabelRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spacingRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(minimumLengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(designLengthRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(additionalForceRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(steelStressRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(supportRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
