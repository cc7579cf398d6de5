using AnchorModels;
using DowelAnchorDesign;
using Units;

namespace ReportBuilders
{
  public partial class ReportBuilder
  {
    /// <summary>
    /// Builds the steel check section from the shear entry with the largest utilization. An empty
    /// string means no such entry exists, and the caller then emits no section at all.
    /// </summary>
    private string BuildPrimarySection()
    {
      // A null result means there is nothing to report. Returning early keeps header text from
      // appearing without rows.
      DowelShearCheck check = this.FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Steel);
      if (check == null)
        return string.Empty;
      // The header shows the maximum tension utilization converted for display. The verdicts below
      // use the same value, so the header and the verdict always agree.
      string str = FillTwoValues(this.Settings().Invoke(22187L),
                        UnitConversions.ToDisplayString(check.UtilizationTensionMax()));
      if (check.GetGeometry().IsModalConverged)
      {
        // Partial-factor layout puts the formula header row first. The two leading empty cells
        // keep the formula columns aligned under the value columns of the rows that follow.
        str += FillFiveValues(string.Empty, string.Empty,
                        FillOptionalValues(Resources2.StringTable.DecodeString(1037828), "",
                        Resources2.StringTable.DecodeString(1037834)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1037856), "",
                        Resources2.StringTable.DecodeString(1037874)),
                        Resources2.StringTable.DecodeString(1037892),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1037898), "",
                        Resources2.StringTable.DecodeString(1037904)));
        // Shows the characteristic steel resistance divided by the partial safety factor, then the
        // quotient. For example, a resistance of 30 with a factor of 1.5 prints 20 in the force
        // precision. A factor of zero gives an infinite or NaN quotient in double arithmetic, not
        // an exception.
        str += FillFiveValues(string.Empty, string.Empty,
                        FillPlainValue(check.ShearStrengthSteel.ToString(this.FirstUnitOutput().PrecisionForce) +
                        Resources2.StringTable.DecodeString(1037926) +
                        check.GetInput().WarpingConstant.ToString(Resources2.StringTable.DecodeString(1037932))),
                        Resources2.StringTable.DecodeString(1037940),
                        FillPlainValue((check.ShearStrengthSteel / check.GetInput().WarpingConstant)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
        // Verdict text is picked only by whether the maximum utilization exceeds 1. Exactly 1.0
        // therefore takes the second (passing) string. The reduction-factor symbols are added only
        // when the geometry applies the reduction factor, so the symbol row and the value row
        // below must test the same flag.
        str += FillThreeNamedValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1037946),
                        Resources2.StringTable.DecodeString(1037952),
                        Resources2.StringTable.DecodeString(1037958)),
                        FillPlainValue(check.UtilizationTensionMax() > 1d ?
                        Resources2.StringTable.DecodeString(1038002) :
                        Resources2.StringTable.DecodeString(1037976)),
                        (check.GetGeometry().IsModalScaled ?
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038014), "",
                        Resources2.StringTable.DecodeString(1038030)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038054), "",
                        Resources2.StringTable.DecodeString(1038072)) +
                        FillPlainValue(Resources2.StringTable.DecodeString(1038098)) : "") +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038104), "",
                        Resources2.StringTable.DecodeString(1038120)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038132), "",
                        Resources2.StringTable.DecodeString(1038140)));
        // The design value printed in the last cell is StrengthFactor × ReductionFactor ×
        // resistance / partial factor. ReductionFactor is multiplied in even when
        // ApplyReductionFactor is false, although its text is then left out of the formula cell.
        // For example, factors 1.0 and 0.8 on a resistance of 30 with γ 1.5 give 16.
        str += FillFiveValues(
                        FillPlainValue(check.Ze_max.ToString(this.FirstUnitOutput().PrecisionForce)),
                        FillPlainValue(check.UtilizationTensionMax() > 1d ?
                        Resources2.StringTable.DecodeString(1038188) :
                        Resources2.StringTable.DecodeString(1038162)),
                        (check.GetGeometry().IsModalScaled ?
                        FillPlainValue(check.GetGeometry().ModalSeparation.ToString(
                        Resources2.StringTable.DecodeString(1038200)) +
                        Resources2.StringTable.DecodeString(1038208)) : "") +
                        check.GetGeometry().ModalOffset.ToString(Resources2.StringTable.DecodeString(1038214)) +
                        Resources2.StringTable.DecodeString(1038222) +
                        (check.ShearStrengthSteel / check.GetInput().WarpingConstant)
                        .ToString(this.FirstUnitOutput().PrecisionForce),
                        Resources2.StringTable.DecodeString(1038228),
                        FillPlainValue((check.GetGeometry().ModalOffset * check.GetGeometry().ModalSeparation *
                        check.ShearStrengthSteel / check.GetInput().WarpingConstant)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
      }
      else
      {
        // Without partial factors, the header and value rows are built as a pair of five-cell
        // rows. Their cell order must match, or labels and numbers end up under the wrong columns.
        str += FillFiveValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038234),
                        Resources2.StringTable.DecodeString(1038240),
                        Resources2.StringTable.DecodeString(1038246)),
                        FillPlainValue(check.UtilizationTensionMax() > 1d ?
                        Resources2.StringTable.DecodeString(1038280) :
                        Resources2.StringTable.DecodeString(1038254)),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038292), "",
                        Resources2.StringTable.DecodeString(1038298)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038310), "",
                        Resources2.StringTable.DecodeString(1038328)),
                        Resources2.StringTable.DecodeString(1038336),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038342), "",
                        Resources2.StringTable.DecodeString(1038348)));
        // The same utilization > 1 test as the header row selects the verdict. Both rows must
        // change together if the pass limit changes.
        str += FillFiveValues(
                        FillPlainValue(check.Ze_max.ToString(this.FirstUnitOutput().PrecisionForce)),
                        FillPlainValue(check.UtilizationTensionMax() > 1d ?
                        Resources2.StringTable.DecodeString(1038386) :
                        Resources2.StringTable.DecodeString(1038360)),
                        FillPlainValue(check.ShearStrengthSteel.ToString(this.FirstUnitOutput().PrecisionForce) +
                        Resources2.StringTable.DecodeString(1038398) +
                        check.GetInput().WarpingConstant.ToString(Resources2.StringTable.DecodeString(1038404))),
                        Resources2.StringTable.DecodeString(1038412),
                        FillPlainValue((check.ShearStrengthSteel / check.GetInput().WarpingConstant)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
      }
      return str;
    }

    /// <summary>
    /// The order of concatenation is the order of the sections in the report. Either part may be
    /// empty, and the other still prints.
    /// </summary>
    private string BuildFullReport2()
    {
      return this.BuildSecondarySection() + this.BuildPullOutSection();
    }

    /// <summary>
    /// Builds the adhesive pull-out section from the tension entry with the largest utilization. It
    /// returns empty both when no entry exists and when the factors mark the check as not
    /// applicable.
    /// </summary>
    private string BuildSecondarySection()
    {
      DowelDesignCalculation calculation = this.FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.AdhesivePullOut);
      if (calculation == null)
        return "";
      // An inapplicable check suppresses the whole section, including the reference-force, area
      // and ψ rows appended after the if/else.
      if (!calculation.GetFactors().FlagF)
        return string.Empty;
      string str = FillTwoValues(this.Settings().Invoke(22186L),
                        UnitConversions.ToDisplayString(calculation.UtilizationAdhesiveTension()));
      if (calculation.GetFactors().FlagD)
      {
        str += FillFiveValues(string.Empty, string.Empty,
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038418), "",
                        Resources2.StringTable.DecodeString(1038424)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038446), "",
                        Resources2.StringTable.DecodeString(1038464)),
                        Resources2.StringTable.DecodeString(1038482),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038488), "",
                        Resources2.StringTable.DecodeString(1038494)));
        // Mirrors the steel section: characteristic pull-out resistance over the partial safety
        // factor, then the quotient. The same zero-factor caveat applies.
        str += FillFiveValues(string.Empty, string.Empty,
                        FillPlainValue(calculation.NrkpHerausziehenAdhesive.ToString(this.FirstUnitOutput().PrecisionForce) +
                        Resources2.StringTable.DecodeString(1038516) +
                        calculation.GetInput().RealValue28.ToString(Resources2.StringTable.DecodeString(1038522))),
                        Resources2.StringTable.DecodeString(1038530),
                        FillPlainValue((calculation.NrkpHerausziehenAdhesive / calculation.GetInput().RealValue28)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
        str += FillThreeNamedValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038536),
                        Resources2.StringTable.DecodeString(1038542),
                        Resources2.StringTable.DecodeString(1038548)),
                        FillPlainValue(calculation.UtilizationAdhesiveTension() > 1d ?
                        Resources2.StringTable.DecodeString(1038592) :
                        Resources2.StringTable.DecodeString(1038566)),
                        (calculation.GetFactors().FlagE ?
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038604), "",
                        Resources2.StringTable.DecodeString(1038620)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038644), "",
                        Resources2.StringTable.DecodeString(1038662)) +
                        FillPlainValue(Resources2.StringTable.DecodeString(1038688)) : "") +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038694), "",
                        Resources2.StringTable.DecodeString(1038710)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038722), "",
                        Resources2.StringTable.DecodeString(1038730)));
        // The design value is StrengthFactor × ReductionFactor × resistance / partial factor.
        // ReductionFactor enters the product regardless of ApplyReductionFactor, while its text
        // appears only when the flag is set.
        str += FillFiveValues(
                        FillPlainValue(calculation.Ze_sumHerausziehenAdhesive.ToString(this.FirstUnitOutput().PrecisionForce)),
                        FillPlainValue(calculation.UtilizationAdhesiveTension() > 1d ?
                        Resources2.StringTable.DecodeString(1038778) :
                        Resources2.StringTable.DecodeString(1038752)),
                        (calculation.GetFactors().FlagE ?
                        FillPlainValue(calculation.GetFactors().RealValue39.ToString(
                        Resources2.StringTable.DecodeString(1038790)) +
                        Resources2.StringTable.DecodeString(1038798)) : "") +
                        calculation.GetFactors().RealValue42.ToString(Resources2.StringTable.DecodeString(1038804)) +
                        Resources2.StringTable.DecodeString(1038812) +
                        (calculation.NrkpHerausziehenAdhesive / calculation.GetInput().RealValue28)
                        .ToString(this.FirstUnitOutput().PrecisionForce),
                        Resources2.StringTable.DecodeString(1038818),
                        FillPlainValue((calculation.GetFactors().RealValue42 * calculation.GetFactors().RealValue39 *
                        calculation.NrkpHerausziehenAdhesive / calculation.GetInput().RealValue28)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
      }
      else
      {
        str += FillFiveValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038824),
                        Resources2.StringTable.DecodeString(1038830),
                        Resources2.StringTable.DecodeString(1038836)),
                        FillPlainValue(calculation.UtilizationAdhesiveTension() > 1d ?
                        Resources2.StringTable.DecodeString(1038870) :
                        Resources2.StringTable.DecodeString(1038844)),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038882), "",
                        Resources2.StringTable.DecodeString(1038888)) +
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038900), "",
                        Resources2.StringTable.DecodeString(1038918)),
                        Resources2.StringTable.DecodeString(1038926),
                        FillOptionalValues(Resources2.StringTable.DecodeString(1038932), "",
                        Resources2.StringTable.DecodeString(1038938)));
        str += FillFiveValues(
                        FillPlainValue(calculation.Ze_sumHerausziehenAdhesive.ToString(this.FirstUnitOutput().PrecisionForce)),
                        FillPlainValue(calculation.UtilizationAdhesiveTension() > 1d ?
                        Resources2.StringTable.DecodeString(1038976) :
                        Resources2.StringTable.DecodeString(1038950)),
                        FillPlainValue(calculation.NrkpHerausziehenAdhesive.ToString(this.FirstUnitOutput().PrecisionForce) +
                        Resources2.StringTable.DecodeString(1038988) +
                        calculation.GetInput().RealValue28.ToString(Resources2.StringTable.DecodeString(1038994))),
                        Resources2.StringTable.DecodeString(1039002),
                        FillPlainValue((calculation.NrkpHerausziehenAdhesive / calculation.GetInput().RealValue28)
                        .ToString(this.FirstUnitOutput().PrecisionForce)));
      }
      // These rows follow both layouts, so they print whether or not partial factors are shown.
      // The reference force is normalized through NormalizeToPoundForce with the first output unit
      // before formatting, and then gets the force unit suffix.
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039008),
                        Resources2.StringTable.DecodeString(1039014),
                        Resources2.StringTable.DecodeString(1039020)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039032)),
                        FillPlainValue(UnitConversions.NormalizeToPoundForce(
                        calculation.GetFactors().RealValue21, this.FirstUnitOutput())
                        .ToString(this.FirstUnitOutput().PrecisionForce) + this.ForceReport()));
      // The actual and the reference influence areas use the area precision and the area unit
      // suffix. Their ratio is not computed here; both values come precomputed from the
      // calculation.
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039038), "",
                        Resources2.StringTable.DecodeString(1039044)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039054)),
                        FillPlainValue(calculation.AcNHerausziehenAdhesive.ToString(
                        this.FirstUnitOutput().PrecisionArea) + this.AreaReport()));
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039060),
                        Resources2.StringTable.DecodeString(1039066),
                        Resources2.StringTable.DecodeString(1039072)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039082)),
                        FillPlainValue(calculation.AocNHerausziehenAdhesive.ToString(
                        this.FirstUnitOutput().PrecisionArea) + this.AreaReport()));
      // The ψ factors are printed with the ψ precision and no unit. The last row takes its value
      // from the input rather than from the factors object.
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039088), "",
                        Resources2.StringTable.DecodeString(1039104)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039116)),
                        FillPlainValue(calculation.GetFactors().RealValue27.ToString(this.FirstUnitOutput().PrecisionPsi)));
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039122), "",
                        Resources2.StringTable.DecodeString(1039138)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039150)),
                        FillPlainValue(calculation.GetFactors().RealValue33.ToString(this.FirstUnitOutput().PrecisionPsi)));
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039156), "",
                        Resources2.StringTable.DecodeString(1039172)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039190)),
                        FillPlainValue(calculation.GetFactors().RealValue29.ToString(this.FirstUnitOutput().PrecisionPsi)));
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039196), "",
                        Resources2.StringTable.DecodeString(1039212)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039230)),
                        FillPlainValue(calculation.GetFactors().RealValue30.ToString(this.FirstUnitOutput().PrecisionPsi)));
      str += FillThreeValues(
                        FillOptionalValues(Resources2.StringTable.DecodeString(1039236), "",
                        Resources2.StringTable.DecodeString(1039252)),
                        FillPlainValue(Resources2.StringTable.DecodeString(1039266)),
                        FillPlainValue(calculation.GetInput().gjk.ToString(this.FirstUnitOutput().PrecisionPsi)));
      return str;
    }
  }
}
