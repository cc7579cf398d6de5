using System;
using AnchorModels;
using DowelAnchorDesign;
using AnchorDesignMethods;
using StringTable = Resources2.StringTable;
using ResultIndex = ModelTypes.ResultKind.ResultIndex;
using UnitConversions = Units.UnitConversions;

namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        /// <summary>
        /// Builds the pryout (shear) section. Rows are appended in a fixed order, so reordering the
        /// calls reorders the printed report.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildPrimaryReport()
        {
            // Picks the governing pryout entry; when none exists the section is omitted entirely
            // and an empty string is returned rather than a header with no rows.
            var check = FindMaxShearEntry(ResultIndex.ConcretePryout);
            if (check == null) { return ""; }
            // The header carries the pryout utilization, so the section title shows the same ratio
            // the ok/not-ok cells below are judged on.
            string head = FillTwoValues(Settings().Invoke((Int64)22188), UnitConversions.ToDisplayString(check.UtilizationPryout()));
            // Two layouts: with factored resistance the rows show the characteristic value divided
            // by the safety factor and then multiplied by the reduction factors; otherwise only
            // the characteristic-over-safety-factor step is printed.
            if (check.GetGeometry().IsModalConverged)
            {
                head += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(StringTable.DecodeString(1034454), "", StringTable.DecodeString(1034460)) + FillOptionalValues(StringTable.DecodeString(1034484), "", StringTable.DecodeString(1034502)), StringTable.DecodeString(1034522), FillOptionalValues(StringTable.DecodeString(1034528), "", StringTable.DecodeString(1034534)));
                // Design resistance is characteristic resistance over the safety factor, e.g. 30 /
                // 1.5 = 20. This uses the safety factor of the summed tension utilization, not a
                // separate shear factor, and the same quotient is reused in the next rows.
                head += FillFiveValues(string.Empty, string.Empty, FillPlainValue(check.Vrkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1034558) + check.UtilizationTensionSum().SectionInertia.ToString(StringTable.DecodeString(1034564))), StringTable.DecodeString(1034572), FillPlainValue((check.Vrkc_Pryout / check.UtilizationTensionSum().SectionInertia).ToString(FirstUnitOutput().PrecisionForce)));
                // The third factor's label cells are added only when UseThirdFactor is set, so the
                // label row and the value row below stay aligned.
                head += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1034578), StringTable.DecodeString(1034584), StringTable.DecodeString(1034590)), FillPlainValue(check.UtilizationPryout() > 1 ? StringTable.DecodeString(1034634) : StringTable.DecodeString(1034608)), (check.GetGeometry().IsModalScaled ? FillOptionalValues(StringTable.DecodeString(1034646), "", StringTable.DecodeString(1034662)) + FillOptionalValues(StringTable.DecodeString(1034686), "", StringTable.DecodeString(1034704)) + FillPlainValue(StringTable.DecodeString(1034730)) : "") + FillOptionalValues(StringTable.DecodeString(1034736), "", StringTable.DecodeString(1034752)) + FillOptionalValues(StringTable.DecodeString(1034762), "", StringTable.DecodeString(1034780)) + FillOptionalValues(StringTable.DecodeString(1034792), "", StringTable.DecodeString(1034800)));
                // The printed text lists the third factor only when UseThirdFactor is set, but the
                // final product always multiplies it in. E.g. 0.9 * 0.8 * 1.0 * 30 / 1.5 = 14.4.
                head += FillFiveValues(FillPlainValue(check.V_Pryout.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationPryout() > 1 ? StringTable.DecodeString(1034850) : StringTable.DecodeString(1034824)), (check.GetGeometry().IsModalScaled ? FillPlainValue(check.GetGeometry().ModalSkew.ToString(StringTable.DecodeString(1034862)) + StringTable.DecodeString(1034870)) : "") + check.GetGeometry().ModalLimitLow.ToString(StringTable.DecodeString(1034876)) + StringTable.DecodeString(1034884) + check.GetGeometry().ModalShear.ToString(StringTable.DecodeString(1034890)) + StringTable.DecodeString(1034898) + (check.Vrkc_Pryout / check.UtilizationTensionSum().SectionInertia).ToString(FirstUnitOutput().PrecisionForce), StringTable.DecodeString(1034904), FillPlainValue((check.GetGeometry().ModalLimitLow * check.GetGeometry().ModalShear * check.GetGeometry().ModalSkew * check.Vrkc_Pryout / check.UtilizationTensionSum().SectionInertia).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                // The optional index text is added only for a secondary-style exposure.
                head += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1034910), check.GetGeometry().IsModalSecondary ? StringTable.DecodeString(1034916) : "", StringTable.DecodeString(1034922)), FillPlainValue(check.UtilizationPryout() > 1 ? StringTable.DecodeString(1034956) : StringTable.DecodeString(1034930)), FillOptionalValues(StringTable.DecodeString(1034968), "", StringTable.DecodeString(1034974)) + FillOptionalValues(StringTable.DecodeString(1034988), "", StringTable.DecodeString(1035006)), StringTable.DecodeString(1035016), FillOptionalValues(StringTable.DecodeString(1035022), "", StringTable.DecodeString(1035028)));
                head += FillFiveValues(FillPlainValue(check.V_Pryout.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationPryout() > 1 ? StringTable.DecodeString(1035068) : StringTable.DecodeString(1035042)), FillPlainValue(check.Vrkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1035080) + check.UtilizationTensionSum().SectionInertia.ToString(StringTable.DecodeString(1035086))), StringTable.DecodeString(1035094), FillPlainValue((check.Vrkc_Pryout / check.UtilizationTensionSum().SectionInertia).ToString(FirstUnitOutput().PrecisionForce)));
            }
            // Pry-out factor k taken from the input, formatted with its own pattern instead of a unit
            // precision.
            head += FillThreeValues(FillPlainValue(StringTable.DecodeString(1035100)), FillPlainValue(StringTable.DecodeString(1035106)), FillPlainValue(check.GetInput().PoissonRatio.ToString(StringTable.DecodeString(1035112))));
            // Each geometry row picks between two label texts: the first when pry-out governs
            // (HasModalDamping) or the anchor is not bonded (IsModalValid), the second only for a
            // bonded anchor whose pull-out values govern.
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035120), StringTable.DecodeString(1035126), check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035144) : StringTable.DecodeString(1035132)), FillPlainValue(StringTable.DecodeString(1035156)), FillPlainValue(check.Norkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            // Areas use the area precision and unit suffix; forces above use the force precision
            // and suffix.
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035162), "", check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035178) : StringTable.DecodeString(1035168)), FillPlainValue(StringTable.DecodeString(1035188)), FillPlainValue(check.Acn_Pryout.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035194), StringTable.DecodeString(1035200), check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035216) : StringTable.DecodeString(1035206)), FillPlainValue(StringTable.DecodeString(1035226)), FillPlainValue(check.Aocn_Pryout.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            // Distances are printed with PrecisionPsi and no unit suffix appended.
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035232), "", check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035260) : StringTable.DecodeString(1035248)), FillPlainValue(StringTable.DecodeString(1035270)), FillPlainValue(check.GetInput().ZlbYnsVXF.ToString(FirstUnitOutput().PrecisionPsi)));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035276), "", check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035306) : StringTable.DecodeString(1035292)), FillPlainValue(StringTable.DecodeString(1035318)), FillPlainValue(check.GetInput().He4hX962gl.ToString(FirstUnitOutput().PrecisionPsi)));
            // The third and fourth distances come from the utilization result rather than the
            // input, unlike the first two.
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035324), "", check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035358) : StringTable.DecodeString(1035340)), FillPlainValue(StringTable.DecodeString(1035374)), FillPlainValue(check.UtilizationTensionSum().CG0a5it7m.ToString(FirstUnitOutput().PrecisionPsi)));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035380), "", check.GetGeometry().HasModalDamping || !check.GetGeometry().IsModalValid ? StringTable.DecodeString(1035414) : StringTable.DecodeString(1035396)), FillPlainValue(StringTable.DecodeString(1035430)), FillPlainValue(check.UtilizationTensionSum().nI0fksYjp.ToString(FirstUnitOutput().PrecisionPsi)));
            // For a bonded anchor the group factor row takes the place of the supplementary factor
            // row, even if that factor is positive.
            if (check.GetGeometry().IsModalValid)
            {
                // If pry-out governs, a fixed text is shown instead of the group
                // factor.
                head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035436), "", StringTable.DecodeString(1035452)), FillPlainValue(StringTable.DecodeString(1035462)), FillPlainValue(check.GetGeometry().HasModalDamping ? StringTable.DecodeString(1035468) : check.GetGeometry().ZpQtBHFnuc.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            else if (check.GetInput().PoissonRatio > 0)
            {
                head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1035474), "", StringTable.DecodeString(1035490)), FillPlainValue(StringTable.DecodeString(1035504)), FillPlainValue(check.GetInput().PoissonRatio.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            return head;
        }
        /// <summary>
        /// The tension cone section comes first, then the remaining section; each part returns an
        /// empty string when it has no governing entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildFullReport6()
        {
            return BuildSecondaryReport() + BuildPrimaryReport2();
        }
        /// <summary>
        /// Builds the concrete cone (tension) section with the same row layout as the pryout
        /// section.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildSecondaryReport()
        {
            // When no governing cone entry exists, nothing is printed for this section.
            var calculation = FindMaxTensionEntry(ResultIndex.ConcreteCone);
            if (calculation == null) { return ""; }
            // The utilization cast to AnchorDesignBase chooses that type's UtilizationTensionSum;
            // the same cast is repeated for each pass/fail check so all of them compare the same
            // value.
            string head = FillTwoValues(Settings().Invoke((Int64)22188), UnitConversions.ToDisplayString(((AnchorDesignBase)calculation).UtilizationTensionSum()));
            if (calculation.GetFactors().FlagD)
            {
                head += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(StringTable.DecodeString(1035510), "", StringTable.DecodeString(1035516)) + FillOptionalValues(StringTable.DecodeString(1035538), "", StringTable.DecodeString(1035556)), StringTable.DecodeString(1035574), FillOptionalValues(StringTable.DecodeString(1035580), "", StringTable.DecodeString(1035586)));
                // Here the safety factor comes from the input, unlike the pryout section, e.g. 40
                // / 1.5 ≈ 26.67.
                head += FillFiveValues(string.Empty, string.Empty, FillPlainValue(calculation.ShearStrengthConcrete.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1035608) + calculation.GetInput().RealValue27.ToString(StringTable.DecodeString(1035614))), StringTable.DecodeString(1035622), FillPlainValue((calculation.ShearStrengthConcrete / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));
                head += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1035628), StringTable.DecodeString(1035634), StringTable.DecodeString(1035640)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSum() > 1 ? StringTable.DecodeString(1035684) : StringTable.DecodeString(1035658)), (calculation.GetFactors().FlagE ? FillOptionalValues(StringTable.DecodeString(1035696), "", StringTable.DecodeString(1035712)) + FillOptionalValues(StringTable.DecodeString(1035736), "", StringTable.DecodeString(1035754)) + FillPlainValue(StringTable.DecodeString(1035780)) : "") + FillOptionalValues(StringTable.DecodeString(1035786), "", StringTable.DecodeString(1035802)) + FillOptionalValues(StringTable.DecodeString(1035814), "", StringTable.DecodeString(1035822)));
                // The product always includes SecondFactor, even when UseSecondFactor is false and
                // that factor is left out of the printed text. E.g. 0.9 * 0.85 * 40 / 1.5 = 20.4.
                head += FillFiveValues(FillPlainValue(calculation.Ze_sum.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSum() > 1 ? StringTable.DecodeString(1035870) : StringTable.DecodeString(1035844)), (calculation.GetFactors().FlagE ? FillPlainValue(calculation.GetFactors().RealValue39.ToString(StringTable.DecodeString(1035882)) + StringTable.DecodeString(1035890)) : "") + calculation.GetFactors().RealValue41.ToString(StringTable.DecodeString(1035896)) + StringTable.DecodeString(1035904) + (calculation.ShearStrengthConcrete / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce), StringTable.DecodeString(1035910), FillPlainValue((calculation.GetFactors().RealValue41 * calculation.GetFactors().RealValue39 * calculation.ShearStrengthConcrete / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                head += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1035916), StringTable.DecodeString(1035922), StringTable.DecodeString(1035928)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSum() > 1 ? StringTable.DecodeString(1035962) : StringTable.DecodeString(1035936)), FillOptionalValues(StringTable.DecodeString(1035974), "", StringTable.DecodeString(1035980)) + FillOptionalValues(StringTable.DecodeString(1035992), "", StringTable.DecodeString(1036010)), StringTable.DecodeString(1036018), FillOptionalValues(StringTable.DecodeString(1036024), "", StringTable.DecodeString(1036030)));
                // The printed quotient divides Resistance from the input, while the text beside it
                // shows ShearStrengthConcrete, so the two cells can differ.
                head += FillFiveValues(FillPlainValue(calculation.Ze_sum.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSum() > 1 ? StringTable.DecodeString(1036068) : StringTable.DecodeString(1036042)), FillPlainValue(calculation.ShearStrengthConcrete.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1036080) + calculation.GetInput().RealValue27.ToString(StringTable.DecodeString(1036086))), StringTable.DecodeString(1036094), FillPlainValue((calculation.GetInput().RealValue51 / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));
            }
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036100), StringTable.DecodeString(1036106), StringTable.DecodeString(1036112)), FillPlainValue(StringTable.DecodeString(1036124)), FillPlainValue(calculation.NormalForceConcrete.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036130), "", StringTable.DecodeString(1036136)), FillPlainValue(StringTable.DecodeString(1036146)), FillPlainValue(calculation.AreaConcrete.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036152), StringTable.DecodeString(1036158), StringTable.DecodeString(1036164)), FillPlainValue(StringTable.DecodeString(1036174)), FillPlainValue(calculation.AreaConcreteUncracked.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036180), "", StringTable.DecodeString(1036196)), FillPlainValue(StringTable.DecodeString(1036206)), FillPlainValue(calculation.GetInput().Q76hqyE53p.ToString(FirstUnitOutput().PrecisionPsi)));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036212), "", StringTable.DecodeString(1036228)), FillPlainValue(StringTable.DecodeString(1036240)), FillPlainValue(calculation.GetInput().LHBhy0xkKq.ToString(FirstUnitOutput().PrecisionPsi)));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036246), "", StringTable.DecodeString(1036262)), FillPlainValue(StringTable.DecodeString(1036278)), FillPlainValue(calculation.GetInput().JhKh5rokoq.ToString(FirstUnitOutput().PrecisionPsi)));
            head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036284), "", StringTable.DecodeString(1036300)), FillPlainValue(StringTable.DecodeString(1036316)), FillPlainValue(calculation.GetInput().gjk.ToString(FirstUnitOutput().PrecisionPsi)));
            // Only a positive extra distance adds a row; this section has no custom-value branch.
            if (calculation.GetInput().RealValue03 > 0)
            {
                head += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1036322), "", StringTable.DecodeString(1036338)), FillPlainValue(StringTable.DecodeString(1036352)), FillPlainValue(calculation.GetInput().RealValue03.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            return head;
        }
    }
}
