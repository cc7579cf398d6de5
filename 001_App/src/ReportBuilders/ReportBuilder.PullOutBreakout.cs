using AnchorDesignMethods;
using AnchorModels;
using DowelAnchorDesign;
using Units;
using StringTable = Resources2.StringTable;

namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        #region Methodenbereich - Herausziehen

        /// <summary>
        /// Erstellen des Rechenganges des Nachweises gegen Herausziehen
        /// </summary>
        /// <returns></returns>
        private string BuildFirstSectionReport()
        {
            // Only the governing pull-out entry of the shear checks, the one with the largest
            // pull-out utilization, is reported; the second argument is passed through unchanged.
            DowelShearCheck check = FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Pull_Out_Failure_Group, true);
            // With no pull-out entry the section is left out completely, so the caller can
            // concatenate the result without checking for null.
            if (check == null)
                return string.Empty;

            // The heading shows the single tension utilization of the governing entry, taken
            // through the base class, the pull-out result the entry was chosen by.
            string text = FillTwoValues(Settings().Invoke(22184L),
                                       UnitConversions.ToDisplayString(((AnchorDesignBase)check).UtilizationTensionSingle()));

            // With factors shown, the check is written as two-step: the design resistance is
            // formed first and then reduced by the reduction factor and, when enabled, the
            // cracking factor. Without factors the design resistance is compared with the load
            // directly.
            if (check.GetGeometry().IsModalConverged)
            {
                // The first row of the factor layout leaves the two load columns empty and only
                // introduces the symbols of the design resistance.
                text += FillFiveValues(string.Empty,
                                       string.Empty,
                                       FillOptionalValues(StringTable.DecodeString(1040742), "", StringTable.DecodeString(1040748))
                                           + FillOptionalValues(StringTable.DecodeString(1040770), "", StringTable.DecodeString(1040788)),
                                       StringTable.DecodeString(1040806),
                                       FillOptionalValues(StringTable.DecodeString(1040812), "", StringTable.DecodeString(1040818)));

                // The design resistance is the characteristic pryout resistance divided by the
                // partial safety factor. Example: 30.0 / 1.5 = 20.0 in the force unit of the first
                // output. A zero safety factor would yield infinity or NaN, which is printed as
                // is.
                text += FillFiveValues(string.Empty,
                                       string.Empty,
                                       FillPlainValue(check.ShearStrengthPryout.ToString(FirstUnitOutput().PrecisionForce)
                                                      + StringTable.DecodeString(1040840)
                                                      + check.GetInput().TorsionConstant.ToString(StringTable.DecodeString(1040846))),
                                       StringTable.DecodeString(1040854),
                                       FillPlainValue((check.ShearStrengthPryout / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));

                // The middle column picks one of two strings depending on whether the utilization
                // exceeds 1, so the printed comparison sign follows the result; exactly 1 counts
                // as passing.
                text += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1040860), StringTable.DecodeString(1040866), StringTable.DecodeString(1040872)),
                                             FillPlainValue(((AnchorDesignBase)check).UtilizationTensionSingle() > 1d
                                                                ? StringTable.DecodeString(1040916)
                                                                : StringTable.DecodeString(1040890)),
                                             (check.GetGeometry().IsModalScaled
                                                  ? FillOptionalValues(StringTable.DecodeString(1040928), "", StringTable.DecodeString(1040944))
                                                    + FillOptionalValues(StringTable.DecodeString(1040968), "", StringTable.DecodeString(1040986))
                                                    + FillPlainValue(StringTable.DecodeString(1041012))
                                                  : "")
                                             + FillOptionalValues(StringTable.DecodeString(1041018), "", StringTable.DecodeString(1041034))
                                             + FillOptionalValues(StringTable.DecodeString(1041046), "", StringTable.DecodeString(1041054)));

                // The final value multiplies ReductionFactor and CrackingFactor even when
                // UseCrackingFactor is false and the cracking term is left out of the printed
                // formula, so the shown product and the result only agree if CrackingFactor is 1
                // in that case. Example: reduction 0.8, cracking 1.0, resistance 20.0, safety
                // factor 1.5 gives 20.0 / 1.5 = 13.33 and 0.8 * 1.0 * 13.33 = 10.67.
                text += FillFiveValues(FillPlainValue(check.Ze_max.ToString(FirstUnitOutput().PrecisionForce)),
                                       FillPlainValue(((AnchorDesignBase)check).UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041102)
                                                          : StringTable.DecodeString(1041076)),
                                       (check.GetGeometry().IsModalScaled
                                            ? FillPlainValue(check.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1041114)) + StringTable.DecodeString(1041122))
                                            : "")
                                       + check.GetGeometry().ModalOffsetHigh.ToString(StringTable.DecodeString(1041128))
                                       + StringTable.DecodeString(1041136)
                                       + (check.ShearStrengthPryout / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce),
                                       StringTable.DecodeString(1041142),
                                       FillPlainValue((check.GetGeometry().ModalOffsetHigh * check.GetGeometry().ModalSeparation * check.ShearStrengthPryout / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                // Without factors, symbol row and value row each carry the acting load, the
                // comparison sign and the design resistance, and no reduction terms.
                text += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1041148), StringTable.DecodeString(1041154), StringTable.DecodeString(1041160)),
                                       FillPlainValue(((AnchorDesignBase)check).UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041194)
                                                          : StringTable.DecodeString(1041168)),
                                       FillOptionalValues(StringTable.DecodeString(1041206), "", StringTable.DecodeString(1041212))
                                           + FillOptionalValues(StringTable.DecodeString(1041224), "", StringTable.DecodeString(1041242)),
                                       StringTable.DecodeString(1041250),
                                       FillOptionalValues(StringTable.DecodeString(1041256), "", StringTable.DecodeString(1041262)));

                // The comparison sign is chosen from the same utilization test as in the symbol
                // row above, so both rows show the same sign.
                text += FillFiveValues(FillPlainValue(check.Ze_max.ToString(FirstUnitOutput().PrecisionForce)),
                                       FillPlainValue(((AnchorDesignBase)check).UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041300)
                                                          : StringTable.DecodeString(1041274)),
                                       FillPlainValue(check.ShearStrengthPryout.ToString(FirstUnitOutput().PrecisionForce)
                                                      + StringTable.DecodeString(1041312)
                                                      + check.GetInput().TorsionConstant.ToString(StringTable.DecodeString(1041318))),
                                       StringTable.DecodeString(1041326),
                                       FillPlainValue((check.ShearStrengthPryout / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));
            }

            // The text is returned without trailing separators; the caller appends further
            // sections directly.
            return text;
        }

        #endregion

        #region Methodenbereich - Betonausbruch

        /// <summary>
        /// Erstellen des gesamten Rechenganges des Betonausbruches
        /// </summary>
        /// <returns></returns>
        private string BuildFullReport3()
        {
            // Breakout steps come first and the primary part follows, so the order of the report
            // matches the order of these two calls.
            return BuildSecondSectionReport() + BuildPrimaryReport3();
        }

        /// <summary>
        /// Erstellen des Rechenganges des Nachweises gegen Betonausbruch
        /// </summary>
        /// <returns></returns>
        private string BuildSecondSectionReport()
        {
            // The governing breakout entry is the one with the largest tension utilization;
            // without such an entry the breakout section is empty while the part appended after it
            // is still built.
            DowelDesignCalculation calculation = FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.ConcreteBreakout, true);
            if (calculation == null)
                return string.Empty;

            string text = FillTwoValues(Settings().Invoke(22183L),
                                       UnitConversions.ToDisplayString(calculation.UtilizationTensionSingle()));

            // The factor flags come from GetFactors here, whereas the pryout check reads them from
            // GetGeometry; both switch between the same two layouts.
            if (calculation.GetFactors().FlagD)
            {
                text += FillFiveValues(string.Empty,
                                       string.Empty,
                                       FillOptionalValues(StringTable.DecodeString(1041332), "", StringTable.DecodeString(1041338))
                                           + FillOptionalValues(StringTable.DecodeString(1041362), "", StringTable.DecodeString(1041380)),
                                       StringTable.DecodeString(1041400),
                                       FillOptionalValues(StringTable.DecodeString(1041406), "", StringTable.DecodeString(1041412)));

                // The design breakout resistance is Nrkc_Spalten divided by the partial safety
                // factor. Example: 45.0 / 1.5 = 30.0.
                text += FillFiveValues(string.Empty,
                                       string.Empty,
                                       FillPlainValue(calculation.Nrkc_Spalten.ToString(FirstUnitOutput().PrecisionForce)
                                                      + StringTable.DecodeString(1041436)
                                                      + calculation.GetInput().RealValue27.ToString(StringTable.DecodeString(1041442))),
                                       StringTable.DecodeString(1041450),
                                       FillPlainValue((calculation.Nrkc_Spalten / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));

                text += FillThreeNamedValues(FillOptionalValues(StringTable.DecodeString(1041456), StringTable.DecodeString(1041462), StringTable.DecodeString(1041468)),
                                             FillPlainValue(calculation.UtilizationTensionSingle() > 1d
                                                                ? StringTable.DecodeString(1041512)
                                                                : StringTable.DecodeString(1041486)),
                                             (calculation.GetFactors().FlagE
                                                  ? FillOptionalValues(StringTable.DecodeString(1041524), "", StringTable.DecodeString(1041540))
                                                    + FillOptionalValues(StringTable.DecodeString(1041564), "", StringTable.DecodeString(1041582))
                                                    + FillPlainValue(StringTable.DecodeString(1041608))
                                                  : "")
                                             + FillOptionalValues(StringTable.DecodeString(1041614), "", StringTable.DecodeString(1041630))
                                             + FillOptionalValues(StringTable.DecodeString(1041642), "", StringTable.DecodeString(1041650)));

                // Like pryout, the final value always multiplies in CrackingFactor even when it is
                // not printed. Example: reduction 0.9, cracking 0.7, design resistance 30.0 gives
                // 0.9 * 0.7 * 30.0 = 18.9.
                text += FillFiveValues(FillPlainValue(calculation.Ze_SumSpalten.ToString(FirstUnitOutput().PrecisionForce)),
                                       FillPlainValue(calculation.UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041700)
                                                          : StringTable.DecodeString(1041674)),
                                       (calculation.GetFactors().FlagE
                                            ? FillPlainValue(calculation.GetFactors().RealValue39.ToString(StringTable.DecodeString(1041712)) + StringTable.DecodeString(1041720))
                                            : "")
                                       + calculation.GetFactors().RealValue43.ToString(StringTable.DecodeString(1041726))
                                       + StringTable.DecodeString(1041734)
                                       + (calculation.Nrkc_Spalten / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce),
                                       StringTable.DecodeString(1041740),
                                       FillPlainValue((calculation.GetFactors().RealValue43 * calculation.GetFactors().RealValue39 * calculation.Nrkc_Spalten / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                text += FillFiveValues(FillOptionalValues(StringTable.DecodeString(1041746), StringTable.DecodeString(1041752), StringTable.DecodeString(1041758)),
                                       FillPlainValue(calculation.UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041792)
                                                          : StringTable.DecodeString(1041766)),
                                       FillOptionalValues(StringTable.DecodeString(1041804), "", StringTable.DecodeString(1041810))
                                           + FillOptionalValues(StringTable.DecodeString(1041824), "", StringTable.DecodeString(1041842)),
                                       StringTable.DecodeString(1041852),
                                       FillOptionalValues(StringTable.DecodeString(1041858), "", StringTable.DecodeString(1041864)));

                text += FillFiveValues(FillPlainValue(calculation.Ze_SumSpalten.ToString(FirstUnitOutput().PrecisionForce)),
                                       FillPlainValue(calculation.UtilizationTensionSingle() > 1d
                                                          ? StringTable.DecodeString(1041904)
                                                          : StringTable.DecodeString(1041878)),
                                       FillPlainValue(calculation.Nrkc_Spalten.ToString(FirstUnitOutput().PrecisionForce)
                                                      + StringTable.DecodeString(1041916)
                                                      + calculation.GetInput().RealValue27.ToString(StringTable.DecodeString(1041922))),
                                       StringTable.DecodeString(1041930),
                                       FillPlainValue((calculation.Nrkc_Spalten / calculation.GetInput().RealValue27).ToString(FirstUnitOutput().PrecisionForce)));
            }

            // Eingangswerte
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1041936), StringTable.DecodeString(1041942), StringTable.DecodeString(1041948)),
                                 FillPlainValue(StringTable.DecodeString(1041960)),
                                 FillPlainValue(UnitConversions.NormalizeToPoundForce(calculation.GetInput().giz, FirstUnitOutput()).ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            // The input rows below list the areas and psi factors that make up the breakout
            // resistance. Areas use the area precision and unit, factors use the psi precision and
            // no unit.
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1041966), "", StringTable.DecodeString(1041972)),
                                 FillPlainValue(StringTable.DecodeString(1041982)),
                                 FillPlainValue(calculation.Acn_Spalten.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1041988), StringTable.DecodeString(1041994), StringTable.DecodeString(1042000)),
                                 FillPlainValue(StringTable.DecodeString(1042010)),
                                 FillPlainValue(calculation.Aocn_Spalten.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            // The factor rows are always written in this fixed order; changing it changes the
            // printed report.
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042016), "", StringTable.DecodeString(1042032)),
                                 FillPlainValue(StringTable.DecodeString(1042042)),
                                 FillPlainValue(calculation.GetInput().giy.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042048), "", StringTable.DecodeString(1042064)),
                                 FillPlainValue(StringTable.DecodeString(1042076)),
                                 FillPlainValue(calculation.GetInput().tQY6dcucE.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042082), "", StringTable.DecodeString(1042098)),
                                 FillPlainValue(StringTable.DecodeString(1042114)),
                                 FillPlainValue(calculation.GetInput().snv4qe0Fu.ToString(FirstUnitOutput().PrecisionPsi)));
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042120), "", StringTable.DecodeString(1042136)),
                                 FillPlainValue(StringTable.DecodeString(1042152)),
                                 FillPlainValue(calculation.GetInput().s8rBlHxDa.ToString(FirstUnitOutput().PrecisionPsi)));
            // The thickness factor row appears only for a positive value, so zero or a negative
            // value is treated as not applicable and leaves the row out.
            if (calculation.GetInput().f2YSu4UnY > 0d)
            {
                text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042158), "", StringTable.DecodeString(1042174)),
                                     FillPlainValue(StringTable.DecodeString(1042188)),
                                     FillPlainValue(calculation.GetInput().f2YSu4UnY.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            // The area ratio row (nI0fksYjp) is always printed last, after the optional thickness row.
            text += FillThreeValues(FillOptionalValues(StringTable.DecodeString(1042194), "", StringTable.DecodeString(1042210)),
                                 FillPlainValue(StringTable.DecodeString(1042222)),
                                 FillPlainValue(calculation.GetInput().nI0fksYjp.ToString(FirstUnitOutput().PrecisionPsi)));

            // Like the pryout section, the text ends after the last input row without a closing
            // separator.
            return text;
        }

        #endregion
    }
}
