/*
 * Builds a report page of anchor load checks on top of RebarScheduleReport. InitReport reads the
 * report model's seismic category and design method and picks one calculation result from the
 * layout's text source. It then fills four detail bands through BuildDesignSection (limit-stress
 * method) or BuildShearCheckSection (the two other methods), and each helper returns whether its
 * band should be shown. Last, it composes an HTML summary with Html.TextReport into
 * methodRichText. The seismicSuffix field is set early in InitReport and both helpers append it,
 * so that switch must run before them.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

#pragma warning disable 108

#endregion using

namespace Anchorage.Reports {
  /// <summary>
  /// Report class whose controls are created in InitializeComponent and filled with text and values
  /// in InitReport. It holds one header panel and four detail report bands, and the code below
  /// indexes the bands as sections 0 to 3.
  /// </summary>
  public class AnchorLoadReport : RebarScheduleReports.RebarScheduleReport {
    /// <summary>
    /// Text appended to several headings and rows in InitReport and in both section builders. It is
    /// empty for the Custom seismic category, so those concatenations add nothing there.
    /// </summary>
    private string seismicSuffix;
    private string seismicName;
    /// <summary>
    /// Container released in Dispose when it is not null.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The four detail report bands are Level 0 to 3 in the designer. Each has its own title label
    /// and rich text, passed to a section builder with the matching section index.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand detailReport0;
    private DevExpress.XtraReports.UI.DetailBand detail0;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport1;
    private DevExpress.XtraReports.UI.DetailBand detail1;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
    private DevExpress.XtraReports.UI.DetailBand detail2;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport3;
    private DevExpress.XtraReports.UI.DetailBand detail3;
    /// <summary>
    /// Top panel inside detailSection holding the edge-failure picture, a separator line, the
    /// method label and the method summary rich text.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPanel headerPanel;
    private DevExpress.XtraReports.UI.XRLine headerLine;
    private DevExpress.XtraReports.UI.XRLabel methodLabel;
    private DevExpress.XtraReports.UI.XRRichText methodRichText;
    private DevExpress.XtraReports.UI.XRPanel panel0;
    private DevExpress.XtraReports.UI.XRLine line0;
    private DevExpress.XtraReports.UI.XRLabel titleLabel0;
    private DevExpress.XtraReports.UI.XRRichText richText0;
    private DevExpress.XtraReports.UI.XRPanel panel1;
    private DevExpress.XtraReports.UI.XRLine line1;
    private DevExpress.XtraReports.UI.XRLabel titleLabel1;
    private DevExpress.XtraReports.UI.XRRichText richText1;
    private DevExpress.XtraReports.UI.XRPanel panel2;
    private DevExpress.XtraReports.UI.XRLine line2;
    private DevExpress.XtraReports.UI.XRLabel titleLabel2;
    private DevExpress.XtraReports.UI.XRRichText richText2;
    private DevExpress.XtraReports.UI.XRPanel panel3;
    private DevExpress.XtraReports.UI.XRLine line3;
    private DevExpress.XtraReports.UI.XRLabel titleLabel3;
    private DevExpress.XtraReports.UI.XRRichText richText3;
    private DevExpress.XtraReports.UI.XRPictureBox edgeFailurePicture;

    #region C'tor

    [System.Diagnostics.DebuggerNonUserCode]
    public AnchorLoadReport() {
      // Creates and lays out all bands and controls. Their values are only filled later, when
      // InitReport runs.
      InitializeComponent();
    }

    #endregion C'tor

    #region Methods

    /// <summary>
    /// Fills the report from the model. The base initialisation runs first, then fonts, picture,
    /// seismic texts, the four sections and finally the method summary.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    protected override void InitReport() {
      base.InitReport();

      // Applies label fonts to every XRLabel control in the report, including the four section
      // titles and methodLabel.
      ApplyLabelFonts(AllControls<XRLabel>());

      // The image is set at run time and the height overrides the size given in
      // InitializeComponent.
      edgeFailurePicture.Image = MelvaRa.Report.Properties.Resources.P_Quer_Betonkantenbruch;
      edgeFailurePicture.Height = 153;

      // Sets the seismic texts that later code concatenates. Any category other than Custom, DCM
      // or DCH throws, so a new category needs a case here and in every later branch that tests
      // for Custom or DCH.
      switch (ReportModel().SeismicCategorie) {
        case Seismic.SeismicCategory.Custom:
          seismicName =  "";
          seismicSuffix = "";
          break;
        case Seismic.SeismicCategory.DCM:
          seismicName = Resources2.StringTable.DecodeString(1077816);
          seismicSuffix = Resources2.StringTable.DecodeString(1077836);
          break;
        case Seismic.SeismicCategory.DCH:
          seismicName = Resources2.StringTable.DecodeString(1077850);
          seismicSuffix = Resources2.StringTable.DecodeString(1077870);
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }

      // Set from the chosen result's total shear utilisation. A value above 1 picks one of the two
      // items added near the end of the summary.
      var bDoesNormVersionHaveAdditionalReinforcementForPmax = false;
      // Selects which calculation result feeds the sections. LimitStress takes the maximum tension
      // entry for dowels. Item2 and Item23 take the maximum shear entry. Any other method throws
      // before the summary is built.
      switch (ReportModel().DesignMethod) {
        case Design2.DesignMethod2.LimitStress: {
            var DA0Secs = Layout().TextSource.FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.Dowels, true);

            bDoesNormVersionHaveAdditionalReinforcementForPmax = DA0Secs.UtilizationShearTotal() > 1;

            // The sections are built in the order 1, 0, 3, 2. Each call gets its own label and
            // rich-text control, and the band's Visible flag is set to the helper's return value,
            // so a section with nothing to print is hidden.
            detailReport1.Visible = BuildDesignSection(titleLabel1, richText1, DA0Secs, 1);
            detailReport0.Visible = BuildDesignSection(titleLabel0, richText0, DA0Secs, 0);
            detailReport3.Visible = BuildDesignSection(titleLabel3, richText3, DA0Secs, 3);
            detailReport2.Visible = BuildDesignSection(titleLabel2, richText2, DA0Secs, 2);
            break;
        }
        case Design2.DesignMethod2.Item2:
        case Design2.DesignMethod2.Item23: {
            // Shear-check path for the two non-limit-stress methods. It uses a DowelShearCheck
            // result and BuildShearCheckSection, but otherwise mirrors the limit-stress branch
            // above.
            var DG0Secs = Layout().TextSource.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Dowels, true);

            bDoesNormVersionHaveAdditionalReinforcementForPmax = DG0Secs.UtilizationShearTotal() > 1;

            detailReport1.Visible = BuildShearCheckSection(titleLabel1, richText1, DG0Secs, 1);
            detailReport0.Visible = BuildShearCheckSection(titleLabel0, richText0, DG0Secs, 0);
            detailReport3.Visible = BuildShearCheckSection(titleLabel3, richText3, DG0Secs, 3);
            detailReport2.Visible = BuildShearCheckSection(titleLabel2, richText2, DG0Secs, 2);
            break;
        }
        default:
          throw new ArgumentOutOfRangeException();
      }

      // HTML builder keyed on the current font provider. Its output becomes methodRichText.Html at
      // the end of this method.
      Html.TextReport HSI = new Html.TextReport(FontProvider().GetKey());

      // A fixed list of items and rows follows. Rows with an empty first cell carry only the
      // second-column text.
      HSI.AddItem(Resources2.StringTable.DecodeString(1077884));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1077890) + seismicSuffix);

      HSI.AddItem(Resources2.StringTable.DecodeString(1077902));
      HSI.AddRow(Resources2.StringTable.DecodeString(1077914), Resources2.StringTable.DecodeString(1077920));

      HSI.AddItem(Resources2.StringTable.DecodeString(1077932));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1077960));

      HSI.AddItem(Resources2.StringTable.DecodeString(1077970));
      HSI.AddRow(Resources2.StringTable.DecodeString(1077982), Resources2.StringTable.DecodeString(1077988));

      HSI.AddItem(Resources2.StringTable.DecodeString(1077998));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078034));

      HSI.AddItem(Resources2.StringTable.DecodeString(1078044));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078078));

      HSI.AddItem(Resources2.StringTable.DecodeString(1078088));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078122));

      HSI.AddItem(Resources2.StringTable.DecodeString(1078144));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078178));

      HSI.AddItem(Resources2.StringTable.DecodeString(1078190));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078224));

      // Additional information
      HSI.RenderWithFooter(true);
      HSI.AddItem(Resources2.StringTable.DecodeString(1078236));
      // The closing row text depends only on whether the design method is LimitStress, and both
      // variants end with the seismic suffix.
      if (ReportModel().DesignMethod == Design2.DesignMethod2.LimitStress)
        HSI.AddRow("", Resources2.StringTable.DecodeString(1078242) + seismicSuffix);
      else HSI.AddRow("", Resources2.StringTable.DecodeString(1078250) + seismicSuffix);

      HSI.AddItem(Resources2.StringTable.DecodeString(1078258));
      // Chooses between two items using the flag set in the design-method switch. Only the else
      // item has gnt applied.
      if (bDoesNormVersionHaveAdditionalReinforcementForPmax) HSI.AddItem(Resources2.StringTable.DecodeString(1078264));
      else HSI.AddItem(Resources2.StringTable.DecodeString(1078276)).gnt();

      // Extra summary items appear only for seismic categories other than Custom. DCH adds three
      // more items ahead of those shared with DCM.
      if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.Custom) {
        if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.DCH) {
          HSI.AddItem(Resources2.StringTable.DecodeString(1078288));
          HSI.AddRow("", Resources2.StringTable.DecodeString(1078308));

          HSI.AddItem(Resources2.StringTable.DecodeString(1078332));
          HSI.AddRow("", Resources2.StringTable.DecodeString(1078356));

          HSI.AddItem(Resources2.StringTable.DecodeString(1078382));
        }

        HSI.AddItem(Resources2.StringTable.DecodeString(1078404));
        HSI.AddRow("", Resources2.StringTable.DecodeString(1078424));

        HSI.AddItem(Resources2.StringTable.DecodeString(1078434));

        HSI.AddItem(Resources2.StringTable.DecodeString(1078458));
        HSI.AddRow("", Resources2.StringTable.DecodeString(1078476));

        HSI.AddItem(Resources2.StringTable.DecodeString(1078488));
      }

      HSI.AddItem(Resources2.StringTable.DecodeString(1078512));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078520) + seismicSuffix);

      HSI.AddItem(Resources2.StringTable.DecodeString(1078532));
      HSI.AddRow("", Resources2.StringTable.DecodeString(1078556) + seismicSuffix);

      // methodRichText
      HSI.RenderWithFooter(true);
      // The finished HTML replaces whatever RTF the designer loaded into methodRichText.
      methodRichText.Html = HSI.ToString();

      // methodLabel
      methodLabel.Text = DataSource().GetText(21287);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private bool BuildDesignSection(XRLabel label, XRRichText richText, DowelAnchorDesign.DowelDesignCalculation calc, int section) {
      string NormMaxText;
      double NormMax;
      // Each section index maps to one title format text and one InputGroup value (44 to 47). An
      // index outside 0 to 3 throws.
      switch (section) {
        case 0:
          NormMaxText = DataSource().GetText(21283);
          NormMax = Layout().InputGroup.RealValue44;
          break;
        case 1:
          NormMaxText = DataSource().GetText(21280);
          NormMax = Layout().InputGroup.RealValue45;
          break;
        case 2:
          NormMaxText = DataSource().GetText(21281);
          NormMax = Layout().InputGroup.RealValue46;
          break;
        case 3:
          NormMaxText = DataSource().GetText(21282);
          NormMax = Layout().InputGroup.RealValue47;
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
      // A value almost equal to 999999 stops the section before any control is touched, so the
      // band is hidden.
      if (Units.UnitConversions.AlmostEquals(NormMax, 999999)) return false;
      // The title text is used as a format string. Its placeholder receives the value formatted
      // with a fixed pattern, a separator and the model's length unit.
      label.Text = string.Format(NormMaxText, NormMax.ToString(Resources2.StringTable.DecodeString(1078564)) + Resources2.StringTable.DecodeString(1078572) + ReportModel().Unit.Length);

      Html.TextReport HSI = new Html.TextReport(FontProvider().GetKey());

      // Row count for this section. Every per-row matrix below is indexed [section][i] with i from
      // 0 to this count minus 1. A count of zero or less skips the loop, and the method returns
      // false.
      var NumberOfDesignReinforcements = calc.GetFactors().IntVector02[section];

      // Exactly one reinforcement gives a single plain heading. Any other count formats the
      // heading with the count and adds three more items.
      if(NumberOfDesignReinforcements == 1) {
        HSI.AddItem(DataSource().GetText(21279)).CG0a5it7m();
        HSI.ORKD49yHF();
      }
      else {
        HSI.AddItem(string.Format(DataSource().GetText(21298) + Resources2.StringTable.DecodeString(1078578), NumberOfDesignReinforcements)).CG0a5it7m();
        HSI.AddItem(Resources2.StringTable.DecodeString(1078606));
        HSI.AddItem(Resources2.StringTable.DecodeString(1078612)).ZlbYnsVXF();
        HSI.AddItem(Resources2.StringTable.DecodeString(1078618));
        HSI.ORKD49yHF();
      }

      var AlreadyOne = false;
      // Rows whose RealMatrix09 value is near zero are skipped entirely. This also keeps that
      // value from being a zero divisor in the utilisation below.
      for (int i = 0; i < NumberOfDesignReinforcements; ++i) {
        if (!Units.UnitConversions.IsNearZero(calc.GetFactors().RealMatrix09[section][i]))
        {
          AlreadyOne = true;

          // Pressure figure

          HSI.SetMargin(new Padding(0, 5, 0, 0));

          // Numbered row headings (i + 1, so 1, 2, …) appear only when the section has more than
          // one reinforcement.
          if(NumberOfDesignReinforcements > 1){
            HSI.AddItem(DataSource().GetText(21278) + Resources2.StringTable.DecodeString(1078624) + (i + 1)).CG0a5it7m().gnt();
            HSI.AddItem(Resources2.StringTable.DecodeString(1078630));
          }

          HSI.AddItem(DataSource().GetText(21277) + Resources2.StringTable.DecodeString(1078638)).CG0a5it7m();
          // Joins the first IntMatrix05[section][i] entries of the IntCube01 row. Take stops at
          // the end of the row if the count is larger and yields nothing if the count is zero or
          // negative.
          HSI.AddItem(string.Join(Resources2.StringTable.DecodeString(1078644), calc.GetFactors().IntCube01[section][i].Take(calc.GetFactors().IntMatrix05[section][i]))).CG0a5it7m();
          
          // The top margin of 5 set above applies only to the heading block. The margin is reset
          // to zero right after this call.
          HSI.ORKD49yHF();

          HSI.SetMargin(new Padding(0));

          // Concrete Capacity

          HSI.AddItem(Resources2.StringTable.DecodeString(1078652));
          HSI.AddRow("", Resources2.StringTable.DecodeString(1078658) + seismicSuffix);

          // Force values go through NormalizeToPoundForce with the model's unit and its force
          // precision, while the RealMatrix05 to 08 values are printed with the psi precision
          // unchanged.
          HSI.AddItem(Resources2.StringTable.DecodeString(1078670) + Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealMatrix01[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078680) + Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(calc.GetFactors().RealMatrix03[section][i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078706) + Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(calc.GetFactors().RealMatrix04[section][i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078716) + calc.GetFactors().RealMatrix05[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078742) + calc.GetFactors().RealMatrix06[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078766) + calc.GetFactors().RealMatrix07[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078790) + calc.GetFactors().RealMatrix08[section][i].ToString(ReportModel().Unit.PrecisionPsi));

          HSI.AddItem(Resources2.StringTable.DecodeString(1078814) + calc.GetInput().KP8hF5RFev.ToString(ReportModel().Unit.PrecisionPsi));

          // The capacity line repeats RealMatrix09, the same value that gates the row, followed by
          // the model's force unit.
          HSI.AddItem(Resources2.StringTable.DecodeString(1078838) + Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealMatrix09[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1078848) + ReportModel().Unit.Force);

          HSI.ORKD49yHF();

          // Utilization

          HSI.AddItem(Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealMatrix10[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1078854));

          // Utilisation is demand over capacity divided by RealValue29. For example, RealMatrix10
          // = 50, RealMatrix09 = 200 and RealValue29 = 1.5 give 50 / 133.33 = 0.375.
          var value = calc.GetFactors().RealMatrix10[section][i] / (calc.GetFactors().RealMatrix09[section][i] / calc.GetInput().RealValue29);

          // For DCM and DCH the ratio is further divided by RealValue47 × RealValue36 ×
          // RealMatrix11. Continuing the example with 1.0 × 0.85 × 1.0, 0.375 becomes about 0.441.
          // A zero product gives an infinite double rather than an exception.
          if(ReportModel().SeismicCategorie != Seismic.SeismicCategory.Custom)
            value /= calc.GetFactors().RealValue47 * calc.GetFactors().RealValue36 * calc.GetFactors().RealMatrix11[section][i];

          // Only a value strictly above 1 takes the first item. Exactly 1 falls to the else item,
          // which has gnt applied.
          if (value > 1) HSI.AddItem(Resources2.StringTable.DecodeString(1078860));
          else HSI.AddItem(Resources2.StringTable.DecodeString(1078872)).gnt();

          // The factor lines mirror the divisor above: RealValue47 is printed only for DCH, while
          // RealValue36 and RealMatrix11 are printed for both DCM and DCH.
          if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.Custom) {
            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.DCH) {
              HSI.AddItem(Resources2.StringTable.DecodeString(1078884) + calc.GetFactors().RealValue47.ToString(Resources2.StringTable.DecodeString(1078890)));
              HSI.AddItem(Resources2.StringTable.DecodeString(1078898));
            }
            HSI.AddItem(Resources2.StringTable.DecodeString(1078920) + calc.GetFactors().RealValue36.ToString(Resources2.StringTable.DecodeString(1078926)));
            HSI.AddItem(Resources2.StringTable.DecodeString(1078934));
            HSI.AddItem(calc.GetFactors().RealMatrix11[section][i].ToString(Resources2.StringTable.DecodeString(1078958)));
            HSI.AddItem(Resources2.StringTable.DecodeString(1078966));
          }

          HSI.AddItem(Resources2.StringTable.DecodeString(1078990) + Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealMatrix09[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          HSI.AddItem(Resources2.StringTable.DecodeString(1078996) + calc.GetInput().RealValue29.ToString(Resources2.StringTable.DecodeString(1079006)));

          // The printed capacity equals the denominator actually used for the utilisation. For
          // Custom it is RealMatrix09 / RealValue29. Otherwise it is RealValue36 × RealMatrix11 ×
          // RealValue47 × RealMatrix09 / RealValue29, which algebraically equals the two divisions
          // above.
          if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.Custom)
            HSI.AddItem(Resources2.StringTable.DecodeString(1079014) + Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealMatrix09[section][i] / calc.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          else
            HSI.AddItem(Resources2.StringTable.DecodeString(1079024) + Units.UnitConversions.NormalizeToPoundForce(calc.GetFactors().RealValue36 * calc.GetFactors().RealMatrix11[section][i] * calc.GetFactors().RealValue47 * calc.GetFactors().RealMatrix09[section][i] / calc.GetInput().RealValue29, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

          HSI.ORKD49yHF();

          HSI.AddItem(DataSource().GetText(21276) + Resources2.StringTable.DecodeString(1079034)).CG0a5it7m();
          HSI.AddItem(Resources2.StringTable.DecodeString(1079040));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079056)).ZlbYnsVXF();
          // The same value that chose the item above is printed through ToDisplayString.
          HSI.AddItem(Resources2.StringTable.DecodeString(1079066) + Units.UnitConversions.ToDisplayString(value));

          HSI.ORKD49yHF();
        }
      }

      // The HTML is assigned only when some row was printed, so a section without rows keeps its
      // previous rich text and is reported as hidden.
      if (AlreadyOne){
        richText.Html = HSI.ToString();
        return true;
      }
      return false;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private bool BuildShearCheckSection(XRLabel label, XRRichText richText, AnchorModels.DowelShearCheck calc, int section) {
      string NormMaxText;
      double NormMax;
      // The title format texts match BuildDesignSection, but the values come from four LoadCase
      // properties. An index outside 0 to 3 throws.
      switch (section) {
        case 0:
          NormMaxText = DataSource().GetText(21283);
          NormMax = Layout().LoadCase.StepSize;
          break;
        case 1:
          NormMaxText = DataSource().GetText(21280);
          NormMax = Layout().LoadCase.MinimumLoad;
          break;
        case 2:
          NormMaxText = DataSource().GetText(21281);
          NormMax = Layout().LoadCase.MaximumLoad;
          break;
        case 3:
          NormMaxText = DataSource().GetText(21282);
          NormMax = Layout().LoadCase.LoadIncrement;
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }


      // Same 999999 cut-off as the design section. Returning false here leaves the label and rich
      // text untouched.
      if (Units.UnitConversions.AlmostEquals(NormMax, 999999)) return false;
      label.Text = string.Format(NormMaxText, NormMax.ToString(Resources2.StringTable.DecodeString(1079076)) + Resources2.StringTable.DecodeString(1079084) + ReportModel().Unit.Length);

      Html.TextReport HSI = new Html.TextReport(FontProvider().GetKey());

      // EnergyRatio[section] gives the row count. The per-row arrays below are read at
      // [section][i] up to this count.
      var NumberOfDesignReinforcements = calc.GetGeometry().EnergyRatio[section];

      if (NumberOfDesignReinforcements == 1)
      {
        HSI.AddItem(DataSource().GetText(21279)).CG0a5it7m();
        HSI.ORKD49yHF();
      }
      else
      {
        HSI.AddItem(string.Format(DataSource().GetText(21298) + Resources2.StringTable.DecodeString(1079090), NumberOfDesignReinforcements)).CG0a5it7m();
        HSI.AddItem(Resources2.StringTable.DecodeString(1079118));
        HSI.AddItem(Resources2.StringTable.DecodeString(1079124)).ZlbYnsVXF();
        HSI.AddItem(Resources2.StringTable.DecodeString(1079130));
        HSI.ORKD49yHF();
      }

      var AlreadyOne = false;
      for (int i = 0; i < NumberOfDesignReinforcements; ++i) {
        // Rows with a near-zero MassHistory entry are skipped. This also keeps the capacity
        // divisor in the utilisation from being zero.
        if (!Units.UnitConversions.IsNearZero(calc.GetGeometry().MassHistory[section][i]))
        {
          AlreadyOne = true;

          // Pressure figure

          HSI.SetMargin(new Padding(0, 5, 0, 0));

          if (NumberOfDesignReinforcements > 1)
          {
            HSI.AddItem(DataSource().GetText(21278) + Resources2.StringTable.DecodeString(1079136) + (i + 1)).CG0a5it7m().gnt();
            HSI.AddItem(Resources2.StringTable.DecodeString(1079142));
          }

          HSI.AddItem(DataSource().GetText(21277) + Resources2.StringTable.DecodeString(1079150)).CG0a5it7m();
          // Joins the first GlobalStiffnessRows[section][i] entries of the GlobalStiffnessCube row
          // into one item.
          HSI.AddItem(string.Join(Resources2.StringTable.DecodeString(1079156), calc.GetGeometry().GlobalStiffnessCube[section][i].Take(calc.GetGeometry().GlobalStiffnessRows[section][i]))).CG0a5it7m();

          HSI.ORKD49yHF();

          HSI.SetMargin(new Padding(0));

          // Concrete Capacity

          HSI.AddItem(Resources2.StringTable.DecodeString(1079164));
          HSI.AddRow("", Resources2.StringTable.DecodeString(1079170) + seismicSuffix);

          HSI.AddItem(Resources2.StringTable.DecodeString(1079182) + Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().EnergyHistory[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079192) + Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(calc.GetGeometry().DampingHistory[section][i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079218) + Units.UnitConversions.NormalizeToMetric(Units.UnitConversions.NormalizeToMetric(calc.GetGeometry().ForceHistory[section][i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079228) + calc.GetGeometry().DisplacementHistory[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079254) + calc.GetGeometry().VelocityHistory[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079278) + calc.GetGeometry().AccelerationHistory[section][i].ToString(ReportModel().Unit.PrecisionPsi));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079302) + calc.GetGeometry().ResidualHistory[section][i].ToString(ReportModel().Unit.PrecisionPsi));

          HSI.AddItem(Resources2.StringTable.DecodeString(1079326) + calc.GetInput().KP8hF5RFev.ToString(ReportModel().Unit.PrecisionPsi));

          HSI.AddItem(Resources2.StringTable.DecodeString(1079350) + Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().MassHistory[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1079360) + ReportModel().Unit.Force);

          HSI.ORKD49yHF();

          // Utilization

          HSI.AddItem(Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().WorkHistory[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1079366));

          // Utilisation is WorkHistory over MassHistory / Factor. For example, 30 / (120 / 1.5) =
          // 0.375.
          var value = calc.GetGeometry().WorkHistory[section][i] / (calc.GetGeometry().MassHistory[section][i] / calc.GetInput().Factor);

          // For DCM and DCH the ratio is divided again by ModalTwist × ModalSkew ×
          // StiffnessHistory[section][i], the same three factors printed below.
          if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.Custom)
            value /= calc.GetGeometry().ModalTwist * calc.GetGeometry().ModalSkew * calc.GetGeometry().StiffnessHistory[section][i];

          // The threshold is strictly greater than 1, matching the design section.
          if (value > 1) HSI.AddItem(Resources2.StringTable.DecodeString(1079372));
          else HSI.AddItem(Resources2.StringTable.DecodeString(1079384)).gnt();

          if (ReportModel().SeismicCategorie != Seismic.SeismicCategory.Custom) {
            if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.DCH) {
              HSI.AddItem(Resources2.StringTable.DecodeString(1079396) + calc.GetGeometry().ModalTwist.ToString(Resources2.StringTable.DecodeString(1079402)));
              HSI.AddItem(Resources2.StringTable.DecodeString(1079410));
            }
            HSI.AddItem(Resources2.StringTable.DecodeString(1079432) + calc.GetGeometry().ModalSkew.ToString(Resources2.StringTable.DecodeString(1079438)));
            HSI.AddItem(Resources2.StringTable.DecodeString(1079446));
            HSI.AddItem(calc.GetGeometry().StiffnessHistory[section][i].ToString(Resources2.StringTable.DecodeString(1079470)));
            HSI.AddItem(Resources2.StringTable.DecodeString(1079478));
          }

          HSI.AddItem(Resources2.StringTable.DecodeString(1079502) + Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().MassHistory[section][i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079508) + calc.GetInput().Factor.ToString(Resources2.StringTable.DecodeString(1079518)));

          // For Custom the printed capacity is MassHistory / Factor. Otherwise it includes the
          // three seismic factors, so it equals the denominator used for the utilisation.
          if (ReportModel().SeismicCategorie == Seismic.SeismicCategory.Custom)
            HSI.AddItem(Resources2.StringTable.DecodeString(1079526) + Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().MassHistory[section][i] / calc.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
          else
            HSI.AddItem(Resources2.StringTable.DecodeString(1079536) + Units.UnitConversions.NormalizeToPoundForce(calc.GetGeometry().ModalSkew * calc.GetGeometry().StiffnessHistory[section][i] * calc.GetGeometry().ModalTwist * calc.GetGeometry().MassHistory[section][i] / calc.GetInput().Factor, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));

          HSI.ORKD49yHF();

          HSI.AddItem(DataSource().GetText(21276) + Resources2.StringTable.DecodeString(1079546)).CG0a5it7m();
          HSI.AddItem(Resources2.StringTable.DecodeString(1079552));
          HSI.AddItem(Resources2.StringTable.DecodeString(1079568)).ZlbYnsVXF();
          HSI.AddItem(Resources2.StringTable.DecodeString(1079578) + Units.UnitConversions.ToDisplayString(value));

          HSI.ORKD49yHF();
        }
      }

      // Rich text is set and true returned only if some row passed the near-zero check.
      if (AlreadyOne)
      {
        richText.Html = HSI.ToString();
        return true;
      }
      return false;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Designer stuff

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AnchorLoadReport));
            this.edgeFailurePicture = new DevExpress.XtraReports.UI.XRPictureBox();
            this.detailReport0 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detail0 = new DevExpress.XtraReports.UI.DetailBand();
            this.panel0 = new DevExpress.XtraReports.UI.XRPanel();
            this.line0 = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel0 = new DevExpress.XtraReports.UI.XRLabel();
            this.richText0 = new DevExpress.XtraReports.UI.XRRichText();
            this.detailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.richText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.detailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.panel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.richText2 = new DevExpress.XtraReports.UI.XRRichText();
            this.detailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.panel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.line3 = new DevExpress.XtraReports.UI.XRLine();
            this.titleLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.richText3 = new DevExpress.XtraReports.UI.XRRichText();
            this.headerPanel = new DevExpress.XtraReports.UI.XRPanel();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.methodLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.methodRichText = new DevExpress.XtraReports.UI.XRRichText();
            ((System.ComponentModel.ISupportInitialize)(this.richText0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodRichText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detailSection
            // 
            this.detailSection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerPanel});
            this.detailSection.HeightF = 142.875F;
            this.detailSection.KeepTogether = true;
            // 
            // edgeFailurePicture
            // 
            this.edgeFailurePicture.Dpi = 254F;
            this.edgeFailurePicture.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 14.99997F);
            this.edgeFailurePicture.Name = "edgeFailurePicture";
            this.edgeFailurePicture.SizeF = new System.Drawing.SizeF(288.3959F, 117.2708F);
            this.edgeFailurePicture.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // detailReport0
            // 
            this.detailReport0.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail0});
            this.detailReport0.Dpi = 254F;
            this.detailReport0.Level = 0;
            this.detailReport0.Name = "detailReport0";
            // 
            // detail0
            // 
            this.detail0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel0});
            this.detail0.Dpi = 254F;
            this.detail0.HeightF = 139.0417F;
            this.detail0.KeepTogether = true;
            this.detail0.Name = "detail0";
            // 
            // panel0
            // 
            this.panel0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line0,
            this.titleLabel0,
            this.richText0});
            this.panel0.Dpi = 254F;
            this.panel0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel0.Name = "panel0";
            this.panel0.SizeF = new System.Drawing.SizeF(1720F, 139.0417F);
            // 
            // line0
            // 
            this.line0.Dpi = 254F;
            this.line0.ForeColor = System.Drawing.Color.Silver;
            this.line0.LineWidth = 3;
            this.line0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line0.Name = "line0";
            this.line0.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.line0.StylePriority.UseForeColor = false;
            // 
            // titleLabel0
            // 
            this.titleLabel0.Dpi = 254F;
            this.titleLabel0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel0.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
            this.titleLabel0.Name = "titleLabel0";
            this.titleLabel0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel0.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.titleLabel0.StylePriority.UseFont = false;
            this.titleLabel0.Text = "Pressure figure";
            // 
            // richText0
            // 
            this.richText0.Dpi = 254F;
            this.richText0.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richText0.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82F);
            this.richText0.Name = "richText0";
            this.richText0.SerializableRtfString = resources.GetString("OX2qjgqKW.SerializableRtfString");
            this.richText0.SizeF = new System.Drawing.SizeF(1720F, 50.27083F);
            // 
            // detailReport1
            // 
            this.detailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail1});
            this.detailReport1.Dpi = 254F;
            this.detailReport1.Level = 1;
            this.detailReport1.Name = "detailReport1";
            // 
            // detail1
            // 
            this.detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel1});
            this.detail1.Dpi = 254F;
            this.detail1.HeightF = 139.0417F;
            this.detail1.KeepTogether = true;
            this.detail1.Name = "detail1";
            // 
            // panel1
            // 
            this.panel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line1,
            this.titleLabel1,
            this.richText1});
            this.panel1.Dpi = 254F;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(1720F, 139.0417F);
            // 
            // line1
            // 
            this.line1.Dpi = 254F;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.LineWidth = 3;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.line1.StylePriority.UseForeColor = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.Dpi = 254F;
            this.titleLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel1.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.titleLabel1.StylePriority.UseFont = false;
            this.titleLabel1.Text = "Pressure figure";
            // 
            // richText1
            // 
            this.richText1.Dpi = 254F;
            this.richText1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richText1.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82F);
            this.richText1.Name = "richText1";
            this.richText1.SerializableRtfString = resources.GetString("OXWdLEW9e.SerializableRtfString");
            this.richText1.SizeF = new System.Drawing.SizeF(1720F, 50.27083F);
            // 
            // detailReport2
            // 
            this.detailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail2});
            this.detailReport2.Dpi = 254F;
            this.detailReport2.Level = 2;
            this.detailReport2.Name = "detailReport2";
            // 
            // detail2
            // 
            this.detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel2});
            this.detail2.Dpi = 254F;
            this.detail2.HeightF = 139.0417F;
            this.detail2.KeepTogether = true;
            this.detail2.Name = "detail2";
            // 
            // panel2
            // 
            this.panel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line2,
            this.titleLabel2,
            this.richText2});
            this.panel2.Dpi = 254F;
            this.panel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel2.Name = "panel2";
            this.panel2.SizeF = new System.Drawing.SizeF(1720F, 139.0417F);
            // 
            // line2
            // 
            this.line2.Dpi = 254F;
            this.line2.ForeColor = System.Drawing.Color.Silver;
            this.line2.LineWidth = 3;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.line2.StylePriority.UseForeColor = false;
            // 
            // titleLabel2
            // 
            this.titleLabel2.Dpi = 254F;
            this.titleLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel2.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.titleLabel2.StylePriority.UseFont = false;
            this.titleLabel2.Text = "Pressure figure";
            // 
            // richText2
            // 
            this.richText2.Dpi = 254F;
            this.richText2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richText2.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82F);
            this.richText2.Name = "richText2";
            this.richText2.SerializableRtfString = resources.GetString("wRmZpfKEH.SerializableRtfString");
            this.richText2.SizeF = new System.Drawing.SizeF(1720F, 50.27083F);
            // 
            // detailReport3
            // 
            this.detailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail3});
            this.detailReport3.Dpi = 254F;
            this.detailReport3.Level = 3;
            this.detailReport3.Name = "detailReport3";
            // 
            // detail3
            // 
            this.detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel3});
            this.detail3.Dpi = 254F;
            this.detail3.HeightF = 139.0417F;
            this.detail3.KeepTogether = true;
            this.detail3.Name = "detail3";
            // 
            // panel3
            // 
            this.panel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.line3,
            this.titleLabel3,
            this.richText3});
            this.panel3.Dpi = 254F;
            this.panel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel3.Name = "panel3";
            this.panel3.SizeF = new System.Drawing.SizeF(1720F, 139.0417F);
            // 
            // line3
            // 
            this.line3.Dpi = 254F;
            this.line3.ForeColor = System.Drawing.Color.Silver;
            this.line3.LineWidth = 3;
            this.line3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.line3.Name = "line3";
            this.line3.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.line3.StylePriority.UseForeColor = false;
            // 
            // titleLabel3
            // 
            this.titleLabel3.Dpi = 254F;
            this.titleLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
            this.titleLabel3.Name = "titleLabel3";
            this.titleLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.titleLabel3.SizeF = new System.Drawing.SizeF(1720F, 50F);
            this.titleLabel3.StylePriority.UseFont = false;
            this.titleLabel3.Text = "Pressure figure";
            // 
            // richText3
            // 
            this.richText3.Dpi = 254F;
            this.richText3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richText3.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82F);
            this.richText3.Name = "richText3";
            this.richText3.SerializableRtfString = resources.GetString("h4tkxArfF.SerializableRtfString");
            this.richText3.SizeF = new System.Drawing.SizeF(1720F, 50.27083F);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.edgeFailurePicture,
            this.headerLine,
            this.methodLabel,
            this.methodRichText});
            this.headerPanel.Dpi = 254F;
            this.headerPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.SizeF = new System.Drawing.SizeF(1720F, 136.3958F);
            // 
            // headerLine
            // 
            this.headerLine.Dpi = 254F;
            this.headerLine.ForeColor = System.Drawing.Color.Silver;
            this.headerLine.LineWidth = 3;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.headerLine.Name = "headerLine";
            this.headerLine.SizeF = new System.Drawing.SizeF(1431F, 5F);
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // methodLabel
            // 
            this.methodLabel.Dpi = 254F;
            this.methodLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.methodLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
            this.methodLabel.Name = "methodLabel";
            this.methodLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.methodLabel.SizeF = new System.Drawing.SizeF(1400F, 50F);
            this.methodLabel.StylePriority.UseFont = false;
            this.methodLabel.StylePriority.UseTextAlignment = false;
            this.methodLabel.Text = "Calculation method";
            this.methodLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // methodRichText
            // 
            this.methodRichText.Dpi = 254F;
            this.methodRichText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.methodRichText.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82F);
            this.methodRichText.Name = "methodRichText";
            this.methodRichText.SerializableRtfString = resources.GetString("pTbQ3gCv9.SerializableRtfString");
            this.methodRichText.SizeF = new System.Drawing.SizeF(1400F, 50.27083F);
            // 
            // AnchorLoadReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailSection,
            this.detailReport0,
            this.detailReport1,
            this.detailReport2,
            this.detailReport3});
            this.Version = "22.2";
            this.Controls.SetChildIndex(this.detailReport3, 0);
            this.Controls.SetChildIndex(this.detailReport2, 0);
            this.Controls.SetChildIndex(this.detailReport1, 0);
            this.Controls.SetChildIndex(this.detailReport0, 0);
            this.Controls.SetChildIndex(this.detailSection, 0);
            ((System.ComponentModel.ISupportInitialize)(this.richText0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.methodRichText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion

    #endregion
  }
}
#pragma warning restore 108
