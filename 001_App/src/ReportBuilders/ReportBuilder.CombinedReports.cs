using System;
using AnchorModels;
using DowelAnchorDesign;
using Units;

namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        /// <summary>
        /// This builds the splitting section from the entry that FindMaxShearEntry returns for the
        /// Splitting result. If there is no such entry, it returns an empty string so the caller
        /// can add it with no section.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildPrimaryReport3()
        {
            // A null check means there is no splitting result to report; nothing else in the
            // method runs in that case.
            DowelShearCheck check = FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.Splitting, true);

            if (check == null)
            {
                return string.Empty;
            }

            // The header shows the tension utilization of the single anchor, and the same value
            // decides the exceed texts below.
            string report = FillTwoValues(Settings()(22183), UnitConversions.ToDisplayString(check.UtilizationTensionSingle()));
            // The reduced branch writes four rows that lead from Nrk / safety factor to the
            // reduced value. The plain branch writes two rows with the load, the status and Nrk /
            // safety factor, then the shared definition rows follow.
            switch (check.GetGeometry().IsModalConverged)
            {
                case true:
                    {
                        report += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1042228), string.Empty, Resources2.StringTable.DecodeString(1042234)) + FillOptionalValues(Resources2.StringTable.DecodeString(1042258), string.Empty, Resources2.StringTable.DecodeString(1042276)),
                            Resources2.StringTable.DecodeString(1042296), FillOptionalValues(Resources2.StringTable.DecodeString(1042302), string.Empty, Resources2.StringTable.DecodeString(1042308)));
                        // This row shows the characteristic resistance divided by the safety
                        // factor. A safety factor of zero makes the quotient infinite or NaN
                        // instead of throwing, because the values are doubles.
                        report += FillFiveValues(string.Empty, string.Empty, FillPlainValue(check.Nrkc_Spalten.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1042332) + check.GetInput().TorsionConstant.ToString(Resources2.StringTable.DecodeString(1042338))), Resources2.StringTable.DecodeString(1042346), FillPlainValue((check.Nrkc_Spalten / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));
                        // The two texts are chosen by utilization above 1, so a utilization of
                        // exactly 1 still takes the second text. The same test is repeated in each
                        // row that shows the status, so all rows stay consistent.
                        report += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042352), Resources2.StringTable.DecodeString(1042358), Resources2.StringTable.DecodeString(1042364)), FillPlainValue(check.UtilizationTensionSingle() > 1d ? Resources2.StringTable.DecodeString(1042408) : Resources2.StringTable.DecodeString(1042382)),
                            (check.GetGeometry().IsModalScaled ? FillOptionalValues(Resources2.StringTable.DecodeString(1042420), string.Empty, Resources2.StringTable.DecodeString(1042436)) + FillOptionalValues(Resources2.StringTable.DecodeString(1042460), string.Empty, Resources2.StringTable.DecodeString(1042478)) + FillPlainValue(Resources2.StringTable.DecodeString(1042504)) : string.Empty) + FillOptionalValues(Resources2.StringTable.DecodeString(1042510), string.Empty, Resources2.StringTable.DecodeString(1042526)) + FillOptionalValues(Resources2.StringTable.DecodeString(1042538), string.Empty, Resources2.StringTable.DecodeString(1042546)));
                        // The reduced design resistance is ReductionFactor * SeismicReduction *
                        // Nrkc_Spalten / SafetyFactorSplitting. For example, 0.8 * 0.75 * 20 / 1.5
                        // gives 8.0. SeismicReduction enters the product even when
                        // ApplySeismicReduction is false and its factor is left out of the printed
                        // text, so the printed chain and the result agree only if it is 1 in that
                        // case.
                        report += FillFiveValues(FillPlainValue(check.Ze_SumSpalten.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationTensionSingle() > 1d ? Resources2.StringTable.DecodeString(1042596) : Resources2.StringTable.DecodeString(1042570)), (check.GetGeometry().IsModalScaled ? FillPlainValue(check.GetGeometry().ModalSeparation.ToString(Resources2.StringTable.DecodeString(1042608)) + Resources2.StringTable.DecodeString(1042616)) : string.Empty) +
                            check.GetGeometry().ModalGain.ToString(Resources2.StringTable.DecodeString(1042622)) + Resources2.StringTable.DecodeString(1042630) + (check.Nrkc_Spalten / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1042636),
                            FillPlainValue((check.GetGeometry().ModalGain * check.GetGeometry().ModalSeparation * check.Nrkc_Spalten / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));

                        break;
                    }

                case false:
                    {
                        report += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042642), Resources2.StringTable.DecodeString(1042648), Resources2.StringTable.DecodeString(1042654)), FillPlainValue(check.UtilizationTensionSingle() > 1d ? Resources2.StringTable.DecodeString(1042688) : Resources2.StringTable.DecodeString(1042662)), FillOptionalValues(Resources2.StringTable.DecodeString(1042700), string.Empty, Resources2.StringTable.DecodeString(1042706)) + FillOptionalValues(Resources2.StringTable.DecodeString(1042720), string.Empty, Resources2.StringTable.DecodeString(1042738)),
                            Resources2.StringTable.DecodeString(1042748), FillOptionalValues(Resources2.StringTable.DecodeString(1042754), string.Empty, Resources2.StringTable.DecodeString(1042760)));
                        report += FillFiveValues(FillPlainValue(check.Ze_SumSpalten.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(check.UtilizationTensionSingle() > 1d ? Resources2.StringTable.DecodeString(1042800) : Resources2.StringTable.DecodeString(1042774)),
                            FillPlainValue(check.Nrkc_Spalten.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1042812) + check.GetInput().TorsionConstant.ToString(Resources2.StringTable.DecodeString(1042818))), Resources2.StringTable.DecodeString(1042826),
                            FillPlainValue((check.Nrkc_Spalten / check.GetInput().TorsionConstant).ToString(FirstUnitOutput().PrecisionForce)));

                        break;
                    }
            }

            // The design tension load is converted with NormalizeToPoundForce for the chosen force
            // unit before it is formatted with the force precision, while the other force values
            // are printed as they are stored.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042832), Resources2.StringTable.DecodeString(1042838), Resources2.StringTable.DecodeString(1042844)), FillPlainValue(Resources2.StringTable.DecodeString(1042856)), FillPlainValue(UnitConversions.NormalizeToPoundForce(check.GetInput().Cil3oCDb7, FirstUnitOutput()).ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042862), string.Empty, Resources2.StringTable.DecodeString(1042868)), FillPlainValue(Resources2.StringTable.DecodeString(1042878)), FillPlainValue(check.Acn_Spalten.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042884), Resources2.StringTable.DecodeString(1042890), Resources2.StringTable.DecodeString(1042896)), FillPlainValue(Resources2.StringTable.DecodeString(1042906)), FillPlainValue(check.Aocn_Spalten.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042912), string.Empty, Resources2.StringTable.DecodeString(1042928)), FillPlainValue(Resources2.StringTable.DecodeString(1042938)), FillPlainValue(check.GetInput().TrTo30XNF.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042944), string.Empty, Resources2.StringTable.DecodeString(1042960)), FillPlainValue(Resources2.StringTable.DecodeString(1042972)), FillPlainValue(check.GetInput().sHO8u0EIs.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1042978), string.Empty, Resources2.StringTable.DecodeString(1042994)), FillPlainValue(Resources2.StringTable.DecodeString(1043010)), FillPlainValue(check.GetInput().GmE2ZEoW2.ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043016), string.Empty, Resources2.StringTable.DecodeString(1043032)), FillPlainValue(Resources2.StringTable.DecodeString(1043048)), FillPlainValue(check.GetInput().P8OWBgdvG.ToString(FirstUnitOutput().PrecisionPsi)));

            // The reinforcement factor row is written only for a positive value, so zero or a
            // negative factor leaves the row out. The edge section below always prints its
            // reinforcement factor.
            if (check.GetInput().VHLSAmKGm > 0d)
            {
                report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043054), string.Empty, Resources2.StringTable.DecodeString(1043070)), FillPlainValue(Resources2.StringTable.DecodeString(1043084)), FillPlainValue(check.GetInput().VHLSAmKGm.ToString(FirstUnitOutput().PrecisionPsi)));
            }

            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043090), string.Empty, Resources2.StringTable.DecodeString(1043106)), FillPlainValue(Resources2.StringTable.DecodeString(1043118)), FillPlainValue(check.GetInput().SNSfZ84r8.ToString(FirstUnitOutput().PrecisionPsi)));

            return (report);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildCombinedReport2()
        {
            // The order is fixed: the edge section comes first, then the text from BuildReport. An
            // empty edge section still lets the rest be printed.
            return (BuildSecondaryReport2() + BuildReport());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildSecondaryReport2()
        {
            // The decisive entry for concrete edge failure is found with FindMaxTensionEntry; a
            // null result gives an empty section.
            DowelDesignCalculation calculation = FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.ConcreteEdgeFailure, true);

            if (calculation == null)
            {
                return string.Empty;
            }

            string edgeLabel;
            // Only edges 1 to 4 have a label; any other decisive edge throws
            // ArgumentOutOfRangeException before any text is built, so no partial section is
            // returned.
            switch (calculation.GetInput().CountB)
            {
                case 1:
                    {
                        edgeLabel = Resources2.StringTable.DecodeString(1043124);

                        break;
                    }

                case 2:
                    {
                        edgeLabel = Resources2.StringTable.DecodeString(1043132);

                        break;
                    }

                case 3:
                    {
                        edgeLabel = Resources2.StringTable.DecodeString(1043140);

                        break;
                    }

                case 4:
                    {
                        edgeLabel = Resources2.StringTable.DecodeString(1043148);

                        break;
                    }

                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }

            // The section title is formatted with the label of the decisive edge, and the header
            // shows the total shear utilization.
            string report = FillTwoValues(string.Format(Settings()(22182), edgeLabel), UnitConversions.ToDisplayString(calculation.UtilizationShearTotal()));
            switch (calculation.GetFactors().FlagD)
            {
                case true:
                    {
                        report += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1043156), string.Empty, Resources2.StringTable.DecodeString(1043162)) + FillOptionalValues(Resources2.StringTable.DecodeString(1043184), string.Empty, Resources2.StringTable.DecodeString(1043202)),
                            Resources2.StringTable.DecodeString(1043220), FillOptionalValues(Resources2.StringTable.DecodeString(1043226), string.Empty, Resources2.StringTable.DecodeString(1043232)));
                        // Vrkc_Rand, V_Gruppe, EdgeReductionFactors and the Psi arrays are indexed
                        // by DecisiveEdge - 1, so edge numbers 1 to 4 map to slots 0 to 3; the
                        // switch above has already thrown for any other value, which keeps these
                        // indexes in range.
                        report += FillFiveValues(string.Empty, string.Empty, FillPlainValue(calculation.Vrkc_Rand[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1043254) + calculation.GetInput().RealValue29.ToString(Resources2.StringTable.DecodeString(1043260))),
                            Resources2.StringTable.DecodeString(1043268), FillPlainValue((calculation.Vrkc_Rand[calculation.GetInput().CountB - 1] / calculation.GetInput().RealValue29).ToString(FirstUnitOutput().PrecisionForce)));
                        report += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043274), string.Empty, Resources2.StringTable.DecodeString(1043280)), FillPlainValue(calculation.UtilizationShearTotal() > 1d ? Resources2.StringTable.DecodeString(1043324) : Resources2.StringTable.DecodeString(1043298)),
                            (calculation.GetFactors().FlagE ? FillOptionalValues(Resources2.StringTable.DecodeString(1043336), string.Empty, Resources2.StringTable.DecodeString(1043352)) + FillOptionalValues(Resources2.StringTable.DecodeString(1043376), string.Empty, Resources2.StringTable.DecodeString(1043394)) + FillPlainValue(Resources2.StringTable.DecodeString(1043420)) : string.Empty) + FillOptionalValues(Resources2.StringTable.DecodeString(1043426), string.Empty, Resources2.StringTable.DecodeString(1043442)) + FillOptionalValues(Resources2.StringTable.DecodeString(1043452), string.Empty, Resources2.StringTable.DecodeString(1043470)) + FillOptionalValues(Resources2.StringTable.DecodeString(1043482), string.Empty, Resources2.StringTable.DecodeString(1043490)));
                        // The design value in the reduced case multiplies the reduction factor,
                        // the factor of the decisive edge and the seismic reduction into Vrkc /
                        // safety factor. For example, 0.8 * 0.9 * 0.75 * 30 / 1.5 gives 10.8. The
                        // seismic factor is always part of the product, but it is printed only
                        // when ApplySeismicReduction is set, so it should be 1 whenever that flag
                        // is off or the shown factors will not match the result.
                        report += FillFiveValues(FillPlainValue(calculation.V_Gruppe[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(calculation.UtilizationShearTotal() > 1d ? Resources2.StringTable.DecodeString(1043538) : Resources2.StringTable.DecodeString(1043512)), (calculation.GetFactors().FlagE ? FillPlainValue(calculation.GetFactors().RealValue47.ToString(Resources2.StringTable.DecodeString(1043550)) + Resources2.StringTable.DecodeString(1043558)) : string.Empty) +
                            calculation.GetFactors().RealValue36.ToString(Resources2.StringTable.DecodeString(1043564)) + Resources2.StringTable.DecodeString(1043572) + calculation.GetFactors().RealVector73[calculation.GetInput().CountB - 1].ToString(Resources2.StringTable.DecodeString(1043578)) + Resources2.StringTable.DecodeString(1043586) + (calculation.Vrkc_Rand[calculation.GetInput().CountB - 1] / calculation.GetInput().RealValue29).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1043592),
                            FillPlainValue((calculation.GetFactors().RealValue36 * calculation.GetFactors().RealVector73[calculation.GetInput().CountB - 1] * calculation.GetFactors().RealValue47 * calculation.Vrkc_Rand[calculation.GetInput().CountB - 1] / calculation.GetInput().RealValue29).ToString(FirstUnitOutput().PrecisionForce)));

                        break;
                    }

                case false:
                    {
                        report += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043598), string.Empty, Resources2.StringTable.DecodeString(1043604)), FillPlainValue(calculation.UtilizationShearTotal() > 1d ? Resources2.StringTable.DecodeString(1043638) : Resources2.StringTable.DecodeString(1043612)), FillOptionalValues(Resources2.StringTable.DecodeString(1043650), string.Empty, Resources2.StringTable.DecodeString(1043656)) + FillOptionalValues(Resources2.StringTable.DecodeString(1043668), string.Empty, Resources2.StringTable.DecodeString(1043686)),
                            Resources2.StringTable.DecodeString(1043694), FillOptionalValues(Resources2.StringTable.DecodeString(1043700), string.Empty, Resources2.StringTable.DecodeString(1043706)));
                        report += FillFiveValues(FillPlainValue(calculation.V_Gruppe[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(calculation.UtilizationShearTotal() > 1d ? Resources2.StringTable.DecodeString(1043744) : Resources2.StringTable.DecodeString(1043718)),
                            FillPlainValue(calculation.Vrkc_Rand[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1043756) + calculation.GetInput().RealValue29.ToString(Resources2.StringTable.DecodeString(1043762))), Resources2.StringTable.DecodeString(1043770),
                            FillPlainValue((calculation.Vrkc_Rand[calculation.GetInput().CountB - 1] / calculation.GetInput().RealValue29).ToString(FirstUnitOutput().PrecisionForce)));

                        break;
                    }
            }

            // The definition rows follow the same order in both branches: the basic resistance,
            // the projected area, the reference area, then the influence factors of the decisive
            // edge.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043776), Resources2.StringTable.DecodeString(1043782), Resources2.StringTable.DecodeString(1043788)), FillPlainValue(Resources2.StringTable.DecodeString(1043800)), FillPlainValue(calculation.Vorkc.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043806), string.Empty, Resources2.StringTable.DecodeString(1043812)), FillPlainValue(Resources2.StringTable.DecodeString(1043822)), FillPlainValue(calculation.AreaShear.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043828), Resources2.StringTable.DecodeString(1043834), Resources2.StringTable.DecodeString(1043840)), FillPlainValue(Resources2.StringTable.DecodeString(1043850)), FillPlainValue(calculation.AreaUncrackedShear.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043856), string.Empty, Resources2.StringTable.DecodeString(1043872)), FillPlainValue(Resources2.StringTable.DecodeString(1043882)), FillPlainValue(calculation.GetInput().Vector07[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043888), string.Empty, Resources2.StringTable.DecodeString(1043904)), FillPlainValue(Resources2.StringTable.DecodeString(1043914)), FillPlainValue(calculation.GetInput().Vector08[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043920), string.Empty, Resources2.StringTable.DecodeString(1043936)), FillPlainValue(Resources2.StringTable.DecodeString(1043956)), FillPlainValue(calculation.GetInput().Vector09[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionPsi)));
            // The load angle factor comes from UtilizationTensionSum() rather than GetInput(), but
            // it uses the same decisive edge index.
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043962), string.Empty, Resources2.StringTable.DecodeString(1043978)), FillPlainValue(Resources2.StringTable.DecodeString(1043990)), FillPlainValue(calculation.UtilizationTensionSum().Vector01[calculation.GetInput().CountB - 1].ToString(FirstUnitOutput().PrecisionPsi)));
            report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1043996), string.Empty, Resources2.StringTable.DecodeString(1044012)), FillPlainValue(Resources2.StringTable.DecodeString(1044024)), FillPlainValue(calculation.GetInput().KP8hF5RFev.ToString(FirstUnitOutput().PrecisionPsi)));

            return (report);
        }
    }
}
