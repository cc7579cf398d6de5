/*
 * Builds the text for two design checks, a tension check and a shear check, each as rows of labels
 * and formatted numbers. BuildPrimaryReport2 works on the entry that FindMaxShearEntry returns for
 * the Shear result index, and BuildSecondaryReport3 on the one FindMaxTensionEntry returns for the
 * Tension index. Each returns an empty string when no entry is found, so callers can join the
 * pieces without checking. Each starts with a caption row holding the utilization, then uses a
 * flag to choose a long layout with extra factors or a short one. Numbers take their precision
 * from FirstUnitOutput, and the text pieces come from Settings or the decoded string table.
 */
using System.Runtime.CompilerServices;
using AnchorModels;
using DowelAnchorDesign;
using AnchorDesignMethods;
namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildPrimaryReport2()
        {
            // A null result means the model has no entry to report; returning empty text here
            // keeps the concatenation in callers harmless.
            DowelShearCheck shearEntry = FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Shear);
            if (shearEntry == null)
            {
                return string.Empty;
            }
            // The caption row pairs the settings text with UtilizationTensionSum, read through the
            // AnchorDesignBase view of the entry and turned into a display string by the unit
            // conversions.
            string report = FillTwoValues(Settings().Invoke(22188L), Units.UnitConversions.ToDisplayString((shearEntry as AnchorDesignBase).UtilizationTensionSum()));
            // IsModalConverged selects the four-row layout with the extra scale factors; otherwise
            // the two-row layout in the else branch is written.
            if (shearEntry.GetGeometry().IsModalConverged)
            {
                report += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1036358), "", Resources2.StringTable.DecodeString(1036364)) + FillOptionalValues(Resources2.StringTable.DecodeString(1036386), "", Resources2.StringTable.DecodeString(1036404)), Resources2.StringTable.DecodeString(1036422), FillOptionalValues(Resources2.StringTable.DecodeString(1036428), "", Resources2.StringTable.DecodeString(1036434)));
                // The shown design value is ShearStrengthConcrete divided by SafetyFactor, e.g. 30
                // / 1.5 = 20. The safety factor uses a format string from the table, not the force
                // precision.
                report += FillFiveValues(string.Empty, string.Empty, FillPlainValue(shearEntry.ShearStrengthConcrete.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1036456) + shearEntry.GetInput().SafetyFactor.ToString(Resources2.StringTable.DecodeString(1036462))), Resources2.StringTable.DecodeString(1036470), FillPlainValue((shearEntry.ShearStrengthConcrete / shearEntry.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
                // The middle cell takes the first of two texts only when utilization is strictly
                // above 1.0, so a utilization of exactly 1.0 gets the second text. The three
                // fragments guarded by IsModalScaled are added only for scaled geometry.
                report += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1036476), Resources2.StringTable.DecodeString(1036482), Resources2.StringTable.DecodeString(1036488)), FillPlainValue((shearEntry as AnchorDesignBase).UtilizationTensionSum() > 1.0 ? Resources2.StringTable.DecodeString(1036532) : Resources2.StringTable.DecodeString(1036506)), (shearEntry.GetGeometry().IsModalScaled ? (FillOptionalValues(Resources2.StringTable.DecodeString(1036544), "", Resources2.StringTable.DecodeString(1036560)) + FillOptionalValues(Resources2.StringTable.DecodeString(1036584), "", Resources2.StringTable.DecodeString(1036602)) + FillPlainValue(Resources2.StringTable.DecodeString(1036628))) : "") + FillOptionalValues(Resources2.StringTable.DecodeString(1036634), "", Resources2.StringTable.DecodeString(1036650)) + FillOptionalValues(Resources2.StringTable.DecodeString(1036662), "", Resources2.StringTable.DecodeString(1036670)));
                // The final value is ModalScale × ModalSeparation × ShearStrengthConcrete /
                // SafetyFactor, e.g. 0.8 × 1.25 × 30 / 1.5 = 20. ModalSeparation is printed in the
                // formula only when IsModalScaled, but it is multiplied into the result in both
                // cases.
                report += FillFiveValues(FillPlainValue(shearEntry.Ze_sum.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue((shearEntry as AnchorDesignBase).UtilizationTensionSum() > 1.0 ? Resources2.StringTable.DecodeString(1036718) : Resources2.StringTable.DecodeString(1036692)), (shearEntry.GetGeometry().IsModalScaled ? (FillPlainValue(shearEntry.GetGeometry().ModalSeparation.ToString(Resources2.StringTable.DecodeString(1036730)) + Resources2.StringTable.DecodeString(1036738))) : "") + shearEntry.GetGeometry().ModalScale.ToString(Resources2.StringTable.DecodeString(1036744)) + Resources2.StringTable.DecodeString(1036752) + (shearEntry.ShearStrengthConcrete / shearEntry.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1036758), FillPlainValue((shearEntry.GetGeometry().ModalScale * shearEntry.GetGeometry().ModalSeparation * shearEntry.ShearStrengthConcrete / shearEntry.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                // The short layout is one header row of labels and symbols followed by one row of
                // values.
                report += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1036764), Resources2.StringTable.DecodeString(1036770), Resources2.StringTable.DecodeString(1036776)), FillPlainValue((shearEntry as AnchorDesignBase).UtilizationTensionSum() > 1.0 ? Resources2.StringTable.DecodeString(1036810) : Resources2.StringTable.DecodeString(1036784)), FillOptionalValues(Resources2.StringTable.DecodeString(1036822), "", Resources2.StringTable.DecodeString(1036828)) + FillOptionalValues(Resources2.StringTable.DecodeString(1036840), "", Resources2.StringTable.DecodeString(1036858)), Resources2.StringTable.DecodeString(1036866), FillOptionalValues(Resources2.StringTable.DecodeString(1036872), "", Resources2.StringTable.DecodeString(1036878)));
                // The formula text shows ShearStrengthConcrete and SafetyFactor, while the printed
                // result is F2Hhkp509w divided by SafetyFactor, e.g. 24 / 1.5 = 16.
                report += FillFiveValues(FillPlainValue(shearEntry.Ze_sum.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue((shearEntry as AnchorDesignBase).UtilizationTensionSum() > 1.0 ? Resources2.StringTable.DecodeString(1036916) : Resources2.StringTable.DecodeString(1036890)), FillPlainValue(shearEntry.ShearStrengthConcrete.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1036928) + shearEntry.GetInput().SafetyFactor.ToString(Resources2.StringTable.DecodeString(1036934))), Resources2.StringTable.DecodeString(1036942), FillPlainValue((shearEntry.GetInput().F2Hhkp509w / shearEntry.GetInput().SafetyFactor).ToString(FirstUnitOutput().PrecisionForce)));
            }
            // The property rows below are written after either layout. Each row holds a labelled
            // symbol, a plain text cell and a value. The force gets the unit suffix from
            // ForceReport.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1036948), Resources2.StringTable.DecodeString(1036954), Resources2.StringTable.DecodeString(1036960)), FillPlainValue(Resources2.StringTable.DecodeString(1036972)), FillPlainValue(shearEntry.NormalForceConcrete.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            // Areas use PrecisionArea and the suffix from AreaReport, unlike forces.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1036978), "", Resources2.StringTable.DecodeString(1036984)), FillPlainValue(Resources2.StringTable.DecodeString(1036994)), FillPlainValue(shearEntry.AreaConcrete.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037000), Resources2.StringTable.DecodeString(1037006), Resources2.StringTable.DecodeString(1037012)), FillPlainValue(Resources2.StringTable.DecodeString(1037022)), FillPlainValue(shearEntry.AreaConcreteUncracked.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            // These five input values are formatted with PrecisionPsi, and no unit suffix is
            // appended.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037028), "", Resources2.StringTable.DecodeString(1037044)), FillPlainValue(Resources2.StringTable.DecodeString(1037054)), FillPlainValue(shearEntry.GetInput().paJhNTI64U.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037060), "", Resources2.StringTable.DecodeString(1037076)), FillPlainValue(Resources2.StringTable.DecodeString(1037088)), FillPlainValue(shearEntry.GetInput().FElhccK5dT.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037094), "", Resources2.StringTable.DecodeString(1037110)), FillPlainValue(Resources2.StringTable.DecodeString(1037126)), FillPlainValue(shearEntry.GetInput().o4thxk8s35.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037132), "", Resources2.StringTable.DecodeString(1037148)), FillPlainValue(Resources2.StringTable.DecodeString(1037164)), FillPlainValue(shearEntry.GetInput().He4hX962gl.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037170), "", Resources2.StringTable.DecodeString(1037186)), FillPlainValue(Resources2.StringTable.DecodeString(1037196)), FillPlainValue(shearEntry.GetInput().kDZh4PaIUr.ToString(FirstUnitOutput().PrecisionPsi)));
            // The PoissonRatio row appears only for a strictly positive value, so zero or negative
            // input leaves it out of the report.
            if (shearEntry.GetInput().PoissonRatio > 0.0)
            {
                report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037202), "", Resources2.StringTable.DecodeString(1037218)), FillPlainValue(Resources2.StringTable.DecodeString(1037232)), FillPlainValue(shearEntry.GetInput().PoissonRatio.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            return report;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildCombinedReport()
        {
            // The tension report comes first, then BuildPrimarySection. Either part may be empty,
            // in which case the result is just the other part.
            return BuildSecondaryReport3() + BuildPrimarySection();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildSecondaryReport3()
        {
            // Same pattern as the shear report, but with the entry FindMaxTensionEntry gives for
            // the Tension index. Null again yields empty text.
            DowelDesignCalculation tensionEntry = FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.Tension);
            if (tensionEntry == null)
            {
                return string.Empty;
            }
            // The caption uses settings id 22187L and UtilizationTensionMax instead of the summed
            // utilization used for shear.
            string report = FillTwoValues(Settings().Invoke(22187L), Units.UnitConversions.ToDisplayString(tensionEntry.UtilizationTensionMax()));
            // FlagD from GetFactors picks the long layout; otherwise the two-row short layout is
            // written.
            if (tensionEntry.GetFactors().FlagD)
            {
                report += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1037238), "", Resources2.StringTable.DecodeString(1037244)) + FillOptionalValues(Resources2.StringTable.DecodeString(1037266), "", Resources2.StringTable.DecodeString(1037284)), Resources2.StringTable.DecodeString(1037302), FillOptionalValues(Resources2.StringTable.DecodeString(1037308), "", Resources2.StringTable.DecodeString(1037314)));
                // Design value is ShearStrengthSteel divided by RealValue24, e.g. 40 / 1.25 = 32.
                // RealValue24 is formatted with a format string from the table.
                report += FillFiveValues(string.Empty, string.Empty, FillPlainValue(tensionEntry.ShearStrengthSteel.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1037336) + tensionEntry.GetInput().RealValue24.ToString(Resources2.StringTable.DecodeString(1037342))), Resources2.StringTable.DecodeString(1037350), FillPlainValue((tensionEntry.ShearStrengthSteel / tensionEntry.GetInput().RealValue24).ToString(FirstUnitOutput().PrecisionForce)));
                // The verdict text switches at utilization strictly above 1.0. The three extra
                // fragments appear only when FlagE is set.
                report += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037356), Resources2.StringTable.DecodeString(1037362), Resources2.StringTable.DecodeString(1037368)), FillPlainValue(tensionEntry.UtilizationTensionMax() > 1.0 ? Resources2.StringTable.DecodeString(1037412) : Resources2.StringTable.DecodeString(1037386)), (tensionEntry.GetFactors().FlagE ? (FillOptionalValues(Resources2.StringTable.DecodeString(1037424), "", Resources2.StringTable.DecodeString(1037440)) + FillOptionalValues(Resources2.StringTable.DecodeString(1037464), "", Resources2.StringTable.DecodeString(1037482)) + FillPlainValue(Resources2.StringTable.DecodeString(1037508))) : "") + FillOptionalValues(Resources2.StringTable.DecodeString(1037514), "", Resources2.StringTable.DecodeString(1037530)) + FillOptionalValues(Resources2.StringTable.DecodeString(1037542), "", Resources2.StringTable.DecodeString(1037550)));
                // The result is RealValue40 × RealValue39 × ShearStrengthSteel / RealValue24, e.g.
                // 0.9 × 1.0 × 40 / 1.25 = 28.8. RealValue39 is printed in the formula only under
                // FlagE, but it always enters the product.
                report += FillFiveValues(FillPlainValue(tensionEntry.Ze_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(tensionEntry.UtilizationTensionMax() > 1.0 ? Resources2.StringTable.DecodeString(1037598) : Resources2.StringTable.DecodeString(1037572)), (tensionEntry.GetFactors().FlagE ? (FillPlainValue(tensionEntry.GetFactors().RealValue39.ToString(Resources2.StringTable.DecodeString(1037610)) + Resources2.StringTable.DecodeString(1037618))) : "") + tensionEntry.GetFactors().RealValue40.ToString(Resources2.StringTable.DecodeString(1037624)) + Resources2.StringTable.DecodeString(1037632) + (tensionEntry.ShearStrengthSteel / tensionEntry.GetInput().RealValue24).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1037638), FillPlainValue((tensionEntry.GetFactors().RealValue40 * tensionEntry.GetFactors().RealValue39 * tensionEntry.ShearStrengthSteel / tensionEntry.GetInput().RealValue24).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                // Short layout header: labels and symbols, with the verdict text chosen by the
                // same strict 1.0 threshold.
                report += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1037644), Resources2.StringTable.DecodeString(1037650), Resources2.StringTable.DecodeString(1037656)), FillPlainValue(tensionEntry.UtilizationTensionMax() > 1.0 ? Resources2.StringTable.DecodeString(1037690) : Resources2.StringTable.DecodeString(1037664)), FillOptionalValues(Resources2.StringTable.DecodeString(1037702), "", Resources2.StringTable.DecodeString(1037708)) + FillOptionalValues(Resources2.StringTable.DecodeString(1037720), "", Resources2.StringTable.DecodeString(1037738)), Resources2.StringTable.DecodeString(1037746), FillOptionalValues(Resources2.StringTable.DecodeString(1037752), "", Resources2.StringTable.DecodeString(1037758)));
                // The value row reports Ze_max and the formula ShearStrengthSteel / RealValue24
                // with its result, with no further factors applied. Unlike the shear report, no
                // property rows follow.
                report += FillFiveValues(FillPlainValue(tensionEntry.Ze_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(tensionEntry.UtilizationTensionMax() > 1.0 ? Resources2.StringTable.DecodeString(1037796) : Resources2.StringTable.DecodeString(1037770)), FillPlainValue(tensionEntry.ShearStrengthSteel.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1037808) + tensionEntry.GetInput().RealValue24.ToString(Resources2.StringTable.DecodeString(1037814))), Resources2.StringTable.DecodeString(1037822), FillPlainValue((tensionEntry.ShearStrengthSteel / tensionEntry.GetInput().RealValue24).ToString(FirstUnitOutput().PrecisionForce)));
            }
            return report;
        }
    }
}
