using System.Runtime.CompilerServices;
using AnchorDesignMethods;
using AnchorModels;
using DowelAnchorDesign;
using Units;
using StringTable = Resources2.StringTable;
using ResultIndex = ModelTypes.ResultKind.ResultIndex;

namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildPullOutSection()
        {
            DowelShearCheck check = FindMaxShearEntry(ResultIndex.PullOutAdhesive);
            if (check == null)
                return "";
            if (!check.GetGeometry().IsModalValid)
                return string.Empty;
            // Only adhesive (bonded) anchors get a pull-out section; any other geometry yields an
            // empty string, just like a missing result entry.
            string text = FillTwoValues(Settings().Invoke(22186L), UnitConversions.ToDisplayString(check.UtilizationAdhesiveTension()));
            // With reduction factors on, the check is laid out as four rows: symbols, the
            // characteristic resistance over the safety factor, the factored comparison, and the
            // final design value. Without them it collapses to two rows that compare the load
            // directly with resistance over safety factor.
            if (check.GetGeometry().IsModalConverged)
            {
                text += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(StringTable.DecodeString(1039272), "", StringTable.DecodeString(1039278)) + FillOptionalValues(StringTable.DecodeString(1039300), "", StringTable.DecodeString(1039318)), StringTable.DecodeString(1039336), FillOptionalValues(StringTable.DecodeString(1039342), "", StringTable.DecodeString(1039348)));
                // This shows the unreduced resistance divided by the safety factor; a safety
                // factor of zero would give infinity or NaN in the printed value.
                text += FillFiveValues(string.Empty, string.Empty, FillPlainValue(check.NrkpHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1039370) + check.GetInput().SafetyFactor.ToString(StringTable.DecodeString(1039376))), StringTable.DecodeString(1039384), FillPlainValue((check.NrkpHerausziehenAdhesive / check.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
                // The sustained-load symbols are added only when the geometry has that factor, so
                // this row and the value row below must use the same condition or the columns no
                // longer line up.
                text += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1039390), StringTable.DecodeString(1039396), StringTable.DecodeString(1039402)), FillPlainValue(check.UtilizationAdhesiveTension() > 1.0 ? StringTable.DecodeString(1039446) : StringTable.DecodeString(1039420)), (check.GetGeometry().IsModalScaled ? FillOptionalValues(StringTable.DecodeString(1039458), "", StringTable.DecodeString(1039474)) + FillOptionalValues(StringTable.DecodeString(1039498), "", StringTable.DecodeString(1039516)) + FillPlainValue(StringTable.DecodeString(1039542)) : "") + FillOptionalValues(StringTable.DecodeString(1039548), "", StringTable.DecodeString(1039564)) + FillOptionalValues(StringTable.DecodeString(1039576), "", StringTable.DecodeString(1039584)));
                // The design resistance is ReductionFactor * SustainedLoadFactor *
                // NrkpHerausziehenAdhesive / SafetyFactor. For example 0.8 * 0.9 * 20.0 / 1.5 =
                // 9.6. SustainedLoadFactor is multiplied in even when HasSustainedLoadFactor is
                // false, where only its printed term is left out, so the printed product matches
                // the result only if the factor is then 1.
                text += FillFiveValues(FillPlainValue(check.Ze_sumHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationAdhesiveTension() > 1.0 ? StringTable.DecodeString(1039632) : StringTable.DecodeString(1039606)), (check.GetGeometry().IsModalScaled ? FillPlainValue(check.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1039644)) + StringTable.DecodeString(1039652)) : "") + check.GetGeometry().ModalBias.ToString(StringTable.DecodeString(1039658)) + StringTable.DecodeString(1039666) + (check.NrkpHerausziehenAdhesive / check.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce), StringTable.DecodeString(1039672), FillPlainValue((check.GetGeometry().ModalBias * check.GetGeometry().ModalSeparation * check.NrkpHerausziehenAdhesive / check.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                // The comparison symbol depends on whether utilization exceeds 1.0, so a value of
                // exactly 1.0 still counts as passing.
                text += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1039678), StringTable.DecodeString(1039684), StringTable.DecodeString(1039690)), FillPlainValue(check.UtilizationAdhesiveTension() > 1.0 ? StringTable.DecodeString(1039724) : StringTable.DecodeString(1039698)), FillOptionalValues(StringTable.DecodeString(1039736), "", StringTable.DecodeString(1039742)) + FillOptionalValues(StringTable.DecodeString(1039754), "", StringTable.DecodeString(1039772)), StringTable.DecodeString(1039780), FillOptionalValues(StringTable.DecodeString(1039786), "", StringTable.DecodeString(1039792)));
                text += FillFiveValues(FillPlainValue(check.Ze_sumHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationAdhesiveTension() > 1.0 ? StringTable.DecodeString(1039830) : StringTable.DecodeString(1039804)), FillPlainValue(check.NrkpHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1039842) + check.GetInput().SafetyFactor.ToString(StringTable.DecodeString(1039848))), StringTable.DecodeString(1039856), FillPlainValue((check.NrkpHerausziehenAdhesive / check.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
            }
            // The pull-out force is converted to the output unit before formatting, while the
            // areas, factors and bond strength below are printed as stored with only the unit
            // suffix or precision applied.
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1039862), StringTable.DecodeString(1039868), StringTable.DecodeString(1039874)), FillPlainValue(StringTable.DecodeString(1039886)), FillPlainValue(UnitConversions.NormalizeToPoundForce(check.GetGeometry().ModalMass, FirstUnitOutput()).ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1039892), "", StringTable.DecodeString(1039898)), FillPlainValue(StringTable.DecodeString(1039908)), FillPlainValue(check.AcNHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1039914), StringTable.DecodeString(1039920), StringTable.DecodeString(1039926)), FillPlainValue(StringTable.DecodeString(1039936)), FillPlainValue(check.AocNHerausziehenAdhesive.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            // Factor1 through Factor4 are formatted with the dimensionless precision,
            // PrecisionPsi, not the force precision.
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1039942), "", StringTable.DecodeString(1039958)), FillPlainValue(StringTable.DecodeString(1039970)), FillPlainValue(check.GetGeometry().ModalForce.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1039976), "", StringTable.DecodeString(1039992)), FillPlainValue(StringTable.DecodeString(1040004)), FillPlainValue(check.GetGeometry().ModalRatio.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1040010), "", StringTable.DecodeString(1040026)), FillPlainValue(StringTable.DecodeString(1040044)), FillPlainValue(check.GetGeometry().ModalDemand.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1040050), "", StringTable.DecodeString(1040066)), FillPlainValue(StringTable.DecodeString(1040084)), FillPlainValue(check.GetGeometry().ModalAcceleration.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1040090), "", StringTable.DecodeString(1040106)), FillPlainValue(StringTable.DecodeString(1040120)), FillPlainValue(check.GetInput().He4hX962gl.ToString(FirstUnitOutput().PrecisionPsi)));
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildDistanceWarning()
        {
            AnchorDesignBase anchor = MostDistantCase();
            // A negative minimum of Ze_Abstand is what triggers the warning; zero or any positive
            // value produces no section.
            if (UnitConversions.MinValue(anchor.Ze_Abstand) >= 0.0)
                return string.Empty;
            // The heading has no utilization text, and the row shows the same minimum that was
            // tested above, formatted as a force.
            return FillTwoValues(Settings().Invoke(22185L), "") + FillThreeValues(FillOptionalValues(StringTable.DecodeString(1040126), StringTable.DecodeString(1040132), StringTable.DecodeString(1040138)), FillPlainValue(StringTable.DecodeString(1040146)), FillPlainValue(UnitConversions.MinValue(anchor.Ze_Abstand).ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildFullReport5()
        {
            // Order matters: the maximum tension section comes before the first section in the
            // combined text.
            return BuildMaxLoadSection() + BuildFirstSectionReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildMaxLoadSection()
        {
            // The true argument is passed through to the lookup; a null result means there is no
            // tension entry, and the section is then omitted.
            DowelDesignCalculation calculation = FindMaxTensionEntry(ResultIndex.MaxTension, true);
            if (calculation == null)
                return string.Empty;
            // The cast to AnchorDesignBase selects the single-anchor tension utilization used in
            // the heading and in every comparison below.
            string text = FillTwoValues(Settings().Invoke(22184L), UnitConversions.ToDisplayString(((AnchorDesignBase)calculation).UtilizationTensionSingle()));
            if (calculation.GetFactors().FlagD)
            {
                text += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(StringTable.DecodeString(1040152), "", StringTable.DecodeString(1040158)) + FillOptionalValues(StringTable.DecodeString(1040180), "", StringTable.DecodeString(1040198)), StringTable.DecodeString(1040216), FillOptionalValues(StringTable.DecodeString(1040222), "", StringTable.DecodeString(1040228)));
                text += FillFiveValues(string.Empty, string.Empty, FillPlainValue(calculation.ShearStrengthPryout.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1040250) + calculation.GetInput().RealValue28.ToString(StringTable.DecodeString(1040256))), StringTable.DecodeString(1040264), FillPlainValue((calculation.ShearStrengthPryout / calculation.GetInput().RealValue28).ToString(FirstUnitOutput().PrecisionForce)));
                text += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1040270), StringTable.DecodeString(1040276), StringTable.DecodeString(1040282)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSingle() > 1.0 ? StringTable.DecodeString(1040326) : StringTable.DecodeString(1040300)), (calculation.GetFactors().FlagE ? FillOptionalValues(StringTable.DecodeString(1040338), "", StringTable.DecodeString(1040354)) + FillOptionalValues(StringTable.DecodeString(1040378), "", StringTable.DecodeString(1040396)) + FillPlainValue(StringTable.DecodeString(1040422)) : "") + FillOptionalValues(StringTable.DecodeString(1040428), "", StringTable.DecodeString(1040444)) + FillOptionalValues(StringTable.DecodeString(1040456), "", StringTable.DecodeString(1040464)));
                // Same layout as the pull-out check, but it uses ShearStrengthPryout as the
                // resistance and Ze_max as the load: ReductionFactor * SustainedLoadFactor *
                // ShearStrengthPryout / SafetyFactor, e.g. 1.0 * 1.0 * 30.0 / 2.0 = 15.0. The
                // factors come from GetFactors() rather than from the geometry.
                text += FillFiveValues(FillPlainValue(calculation.Ze_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSingle() > 1.0 ? StringTable.DecodeString(1040512) : StringTable.DecodeString(1040486)), (calculation.GetFactors().FlagE ? FillPlainValue(calculation.GetFactors().RealValue39.ToString(StringTable.DecodeString(1040524)) + StringTable.DecodeString(1040532)) : "") + calculation.GetFactors().RealValue44.ToString(StringTable.DecodeString(1040538)) + StringTable.DecodeString(1040546) + (calculation.ShearStrengthPryout / calculation.GetInput().RealValue28).ToString(FirstUnitOutput().PrecisionForce), StringTable.DecodeString(1040552), FillPlainValue((calculation.GetFactors().RealValue44 * calculation.GetFactors().RealValue39 * calculation.ShearStrengthPryout / calculation.GetInput().RealValue28).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                text += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1040558), StringTable.DecodeString(1040564), StringTable.DecodeString(1040570)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSingle() > 1.0 ? StringTable.DecodeString(1040604) : StringTable.DecodeString(1040578)), FillOptionalValues(StringTable.DecodeString(1040616), "", StringTable.DecodeString(1040622)) + FillOptionalValues(StringTable.DecodeString(1040634), "", StringTable.DecodeString(1040652)), StringTable.DecodeString(1040660), FillOptionalValues(StringTable.DecodeString(1040666), "", StringTable.DecodeString(1040672)));
                // The unreduced layout prints the load, the comparison symbol and
                // ShearStrengthPryout / SafetyFactor on one row.
                text += FillFiveValues(FillPlainValue(calculation.Ze_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(((AnchorDesignBase)calculation).UtilizationTensionSingle() > 1.0 ? StringTable.DecodeString(1040710) : StringTable.DecodeString(1040684)), FillPlainValue(calculation.ShearStrengthPryout.ToString(FirstUnitOutput().PrecisionForce) + StringTable.DecodeString(1040722) + calculation.GetInput().RealValue28.ToString(StringTable.DecodeString(1040728))), StringTable.DecodeString(1040736), FillPlainValue((calculation.ShearStrengthPryout / calculation.GetInput().RealValue28).ToString(FirstUnitOutput().PrecisionForce)));
            }
            return text;
        }
    }
}
