using AnchorModels;
using DowelAnchorDesign;
using Units;

namespace ReportBuilders
{
	/// <summary>
	/// Klasse zur Erzeugung der Ausgabetexte des Bemessungsberichts.
	/// </summary>
	public partial class ReportBuilder
	{
		#region Methods
		
		/// <summary>
		/// Methode zur Erzeugung des Ausgabestrings für den Stahlnachweis des Dübels unter Querlast (mit bzw. ohne Biegung).
		/// </summary>
		private string BuildDowelBendingSection()
		{
			DowelShearCheck shearCheck = FindMaxShearEntry(ModelTypes.ResultKind.ResultIndex.SteelShear);
			// When no steel shear result is found, the section is left out completely rather than
			// printed with empty values.
			if (shearCheck == null) return string.Empty;

			// The title text changes with the bending flag and shows the highest shear
			// utilization.
			string outputString = FillTwoValues(string.Format(Settings().Invoke(22189L), shearCheck.Biegung_des_Duebels ? Settings().Invoke(22191L) : Settings().Invoke(22190L)), UnitConversions.ToDisplayString(shearCheck.UtilizationShearMax()));

			double dVeh;
            if (shearCheck.GetGeometry().IsModalPrimary)
            {
                // The approval resistance is normalized from the output unit, so dVeh is in the
                // same basis as the computed Vrks values of the other branch. With bending, the
                // approval value for bending is taken; without it, the plain shear value is used.
                dVeh = UnitConversions.NormalizeToPoundForce(shearCheck.Biegung_des_Duebels ? shearCheck.GetGeometry().ModalSectionWidth : shearCheck.GetGeometry().ModalSectionDepth, shearCheck.UnitOutput);
			}
			else
			{
                // With bending the characteristic resistance Vrks_Biegung is used, otherwise
                // Vrks_rechn. This choice must stay in step with the load and the safety factor
                // picked in the non-seismic rows below.
                dVeh = shearCheck.Biegung_des_Duebels ? shearCheck.Vrks_Biegung : shearCheck.Vrks_rechn;
			}

            // Seismic designs print a header row, the characteristic resistance over the safety
            // factor, and then a second pair of rows applying seismic, additional and gap factors.
            // Non-seismic designs print one label row and one value row.
            if (shearCheck.GetGeometry().IsModalConverged)
			{
				outputString += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1032766), "", Resources2.StringTable.DecodeString(1032772)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032794), "", Resources2.StringTable.DecodeString(1032812)), Resources2.StringTable.DecodeString(1032830), FillOptionalValues(Resources2.StringTable.DecodeString(1032836), "", Resources2.StringTable.DecodeString(1032842)));
                // Only the shear safety factor is used in the seismic case, even with bending,
                // unlike the non-seismic branch. Division by zero gives an infinite or NaN value,
                // which is not caught here.
                outputString += FillFiveValues(string.Empty, string.Empty, FillPlainValue(dVeh.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1032864) + shearCheck.GetInput().ConcreteArea.ToString(Resources2.StringTable.DecodeString(1032870))), Resources2.StringTable.DecodeString(1032878), FillPlainValue((dVeh / shearCheck.GetInput().ConcreteArea).ToString(FirstUnitOutput().PrecisionForce)));
				// The gap factor label terms are added only when UseGapFactor is set, matching the
				// optional gap value in the next row.
				outputString += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1032884), Resources2.StringTable.DecodeString(1032890), Resources2.StringTable.DecodeString(1032896)), FillPlainValue(shearCheck.UtilizationShearMax() > 1 ? Resources2.StringTable.DecodeString(1032940) : Resources2.StringTable.DecodeString(1032914)), (shearCheck.GetGeometry().IsModalScaled ? FillOptionalValues(Resources2.StringTable.DecodeString(1032952), "", Resources2.StringTable.DecodeString(1032968)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032992), "", Resources2.StringTable.DecodeString(1033010)) + FillPlainValue(Resources2.StringTable.DecodeString(1033036)) : "") + FillOptionalValues(Resources2.StringTable.DecodeString(1033042), "", Resources2.StringTable.DecodeString(1033058)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033068), "", Resources2.StringTable.DecodeString(1033086)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033098), "", Resources2.StringTable.DecodeString(1033106)));
				// Seismic resistance is SeismicFactor × AdditionalFactor × GapFactor × dVeh /
				// SafetyFactorShear. GapFactor is multiplied in even when UseGapFactor is false
				// and its term is left out of the printed formula. Example: 0.75 × 1.0 × 0.5 × 12
				// / 1.25 = 3.6.
				outputString += FillFiveValues(FillPlainValue(shearCheck.Ve_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(shearCheck.UtilizationShearMax() > 1 ? Resources2.StringTable.DecodeString(1033154) : Resources2.StringTable.DecodeString(1033128)), (shearCheck.GetGeometry().IsModalScaled ? FillPlainValue(shearCheck.GetGeometry().ModalSkew.ToString(Resources2.StringTable.DecodeString(1033166)) + Resources2.StringTable.DecodeString(1033174)) : "") + shearCheck.GetGeometry().ModalLimitLow.ToString(Resources2.StringTable.DecodeString(1033180)) + Resources2.StringTable.DecodeString(1033188) + shearCheck.GetGeometry().ModalTwist.ToString(Resources2.StringTable.DecodeString(1033194)) + Resources2.StringTable.DecodeString(1033202) + (dVeh / shearCheck.GetInput().ConcreteArea).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1033208), FillPlainValue((shearCheck.GetGeometry().ModalLimitLow * shearCheck.GetGeometry().ModalTwist * shearCheck.GetGeometry().ModalSkew * dVeh / shearCheck.GetInput().ConcreteArea).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
			{
				outputString += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1033214), Resources2.StringTable.DecodeString(1033220), Resources2.StringTable.DecodeString(1033226)), FillPlainValue(shearCheck.UtilizationShearMax() > 1 ? Resources2.StringTable.DecodeString(1033260) : Resources2.StringTable.DecodeString(1033234)), FillOptionalValues(Resources2.StringTable.DecodeString(1033272), "", Resources2.StringTable.DecodeString(1033278)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033290), "", Resources2.StringTable.DecodeString(1033308)), Resources2.StringTable.DecodeString(1033316), FillOptionalValues(Resources2.StringTable.DecodeString(1033322), "", Resources2.StringTable.DecodeString(1033328)));
				// With bending, the load shown is the normalized bending shear load and the
				// divisor is the bending safety factor. Without bending, Ve_max and the shear
				// safety factor are used. Example: dVeh 12 over factor 1.5 gives 8.0.
				outputString += FillFiveValues(FillPlainValue((shearCheck.Biegung_des_Duebels ? UnitConversions.NormalizeToPoundForce(shearCheck.GetGeometry().ModalStress, shearCheck.UnitOutput) : shearCheck.Ve_max).ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(shearCheck.UtilizationShearMax() > 1 ? Resources2.StringTable.DecodeString(1033366) : Resources2.StringTable.DecodeString(1033340)), FillPlainValue(dVeh.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1033378) + (shearCheck.Biegung_des_Duebels ? shearCheck.GetInput().ShearArea : shearCheck.GetInput().ConcreteArea).ToString(Resources2.StringTable.DecodeString(1033384))), Resources2.StringTable.DecodeString(1033392), FillPlainValue((dVeh / (shearCheck.Biegung_des_Duebels ? shearCheck.GetInput().ShearArea : shearCheck.GetInput().ConcreteArea)).ToString(FirstUnitOutput().PrecisionForce)));
            }

            // The note is added only after the result rows, so it appears below the values that
            // came from the approval resistance.
            if (shearCheck.GetGeometry().IsModalPrimary)
			{
                outputString += FillHeader(Settings().Invoke(27345L));
			}

			return outputString;
		}
		
		/// <summary>
		/// Methode zur Erzeugung des Ausgabestrings aus dem Pryout-Nachweis und dem Hauptbericht.
		/// </summary>
		/// <returns>Ausgabestring</returns>
		private string BuildFullReport4()
		{
			// The pryout section always comes before the primary report in the combined text.
			return BuildPryoutSection() + BuildPrimaryReport();
		}
		
		/// <summary>
		/// Methode zur Erzeugung des Ausgabestrings für den Nachweis Betonausbruch auf der lastabgewandten Seite (Pryout).
		/// </summary>
		/// <returns>Ausgabestring</returns>
		private string BuildPryoutSection()
		{
			DowelDesignCalculation pryoutCheck = FindMaxTensionEntry(ModelTypes.ResultKind.ResultIndex.Pryout);
			// When no pryout result is found, an empty section is returned, so the combined report
			// begins directly with the primary report.
			if (pryoutCheck == null) return "";

			string outputString = FillTwoValues(Settings().Invoke(22188L), UnitConversions.ToDisplayString(pryoutCheck.UtilizationPryout()));
			if (pryoutCheck.GetFactors().FlagD)
			{
				outputString += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1033398), "", Resources2.StringTable.DecodeString(1033404)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033428), "", Resources2.StringTable.DecodeString(1033446)), Resources2.StringTable.DecodeString(1033466), FillOptionalValues(Resources2.StringTable.DecodeString(1033472), "", Resources2.StringTable.DecodeString(1033478)));
                // The pryout resistance is Vrkc_Pryout divided by the concrete safety factor from
                // the tension sum result, the same divisor used in the seismic product below.
                outputString += FillFiveValues(string.Empty, string.Empty, FillPlainValue(pryoutCheck.Vrkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1033502) + pryoutCheck.UtilizationTensionSum().RealValue04.ToString(Resources2.StringTable.DecodeString(1033508))), Resources2.StringTable.DecodeString(1033516), FillPlainValue((pryoutCheck.Vrkc_Pryout / pryoutCheck.UtilizationTensionSum().RealValue04).ToString(FirstUnitOutput().PrecisionForce)));
				outputString += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1033522), Resources2.StringTable.DecodeString(1033528), Resources2.StringTable.DecodeString(1033534)), FillPlainValue(pryoutCheck.UtilizationPryout() > 1 ? Resources2.StringTable.DecodeString(1033578) : Resources2.StringTable.DecodeString(1033552)), (pryoutCheck.GetFactors().FlagE ? FillOptionalValues(Resources2.StringTable.DecodeString(1033590), "", Resources2.StringTable.DecodeString(1033606)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033630), "", Resources2.StringTable.DecodeString(1033648)) + FillPlainValue(Resources2.StringTable.DecodeString(1033674)) : "") + FillOptionalValues(Resources2.StringTable.DecodeString(1033680), "", Resources2.StringTable.DecodeString(1033696)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033706), "", Resources2.StringTable.DecodeString(1033724)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033736), "", Resources2.StringTable.DecodeString(1033744)));
				// In the seismic case the design resistance is the product of seismic factor,
				// additional factor and gap factor times Vrkc_Pryout over the concrete safety
				// factor. GapFactor is always multiplied in, even when UseGapFactor is false and
				// the gap term is not printed, so the shown result equals the printed formula only
				// if GapFactor is 1 in that case. Example: 0.75 × 1.0 × 0.5 × 20 / 1.5 = 5.0.
				outputString += FillFiveValues(FillPlainValue(pryoutCheck.V_Pryout.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(pryoutCheck.UtilizationPryout() > 1 ? Resources2.StringTable.DecodeString(1033794) : Resources2.StringTable.DecodeString(1033768)), (pryoutCheck.GetFactors().FlagE ? FillPlainValue(pryoutCheck.GetFactors().RealValue47.ToString(Resources2.StringTable.DecodeString(1033806)) + Resources2.StringTable.DecodeString(1033814)) : "") + pryoutCheck.GetFactors().RealValue36.ToString(Resources2.StringTable.DecodeString(1033820)) + Resources2.StringTable.DecodeString(1033828) + pryoutCheck.GetFactors().RealValue49.ToString(Resources2.StringTable.DecodeString(1033834)) + Resources2.StringTable.DecodeString(1033842) + (pryoutCheck.Vrkc_Pryout / pryoutCheck.UtilizationTensionSum().RealValue04).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1033848), FillPlainValue((pryoutCheck.GetFactors().RealValue36 * pryoutCheck.GetFactors().RealValue49 * pryoutCheck.GetFactors().RealValue47 * pryoutCheck.Vrkc_Pryout / pryoutCheck.UtilizationTensionSum().RealValue04).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
			{
				// The index suffix appears in the label only for a secondary-style exposure (FlagJ), and only
				// in the non-seismic layout.
				outputString += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1033854), pryoutCheck.GetFactors().FlagJ ? Resources2.StringTable.DecodeString(1033860) : "", Resources2.StringTable.DecodeString(1033866)), FillPlainValue(pryoutCheck.UtilizationPryout() > 1 ? Resources2.StringTable.DecodeString(1033900) : Resources2.StringTable.DecodeString(1033874)), FillOptionalValues(Resources2.StringTable.DecodeString(1033912), "", Resources2.StringTable.DecodeString(1033918)) + FillOptionalValues(Resources2.StringTable.DecodeString(1033932), "", Resources2.StringTable.DecodeString(1033950)), Resources2.StringTable.DecodeString(1033960), FillOptionalValues(Resources2.StringTable.DecodeString(1033966), "", Resources2.StringTable.DecodeString(1033972)));
				outputString += FillFiveValues(FillPlainValue(pryoutCheck.V_Pryout.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(pryoutCheck.UtilizationPryout() > 1 ? Resources2.StringTable.DecodeString(1034012) : Resources2.StringTable.DecodeString(1033986)), FillPlainValue(pryoutCheck.Vrkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1034024) + pryoutCheck.UtilizationTensionSum().RealValue04.ToString(Resources2.StringTable.DecodeString(1034030))), Resources2.StringTable.DecodeString(1034038), FillPlainValue((pryoutCheck.Vrkc_Pryout / pryoutCheck.UtilizationTensionSum().RealValue04).ToString(FirstUnitOutput().PrecisionForce)));
            }

			// The pry-out factor k comes from the input, not from the computed factors object.
			outputString += FillThreeValues(FillPlainValue(Resources2.StringTable.DecodeString(1034044)), FillPlainValue(Resources2.StringTable.DecodeString(1034050)), FillPlainValue(pryoutCheck.GetInput().RealValue03.ToString(Resources2.StringTable.DecodeString(1034056))));
			// Every factor label takes its alternate text when pry-out governs (FlagH) or the
			// anchor is not bonded (FlagF). This condition is repeated in each of the following rows and must stay the
			// same in all of them.
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034064), Resources2.StringTable.DecodeString(1034070), pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034088) : Resources2.StringTable.DecodeString(1034076)), FillPlainValue(Resources2.StringTable.DecodeString(1034100)), FillPlainValue(pryoutCheck.Norkc_Pryout.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034106), "", pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034122) : Resources2.StringTable.DecodeString(1034112)), FillPlainValue(Resources2.StringTable.DecodeString(1034132)), FillPlainValue(pryoutCheck.Acn_Pryout.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034138), Resources2.StringTable.DecodeString(1034144), pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034160) : Resources2.StringTable.DecodeString(1034150)), FillPlainValue(Resources2.StringTable.DecodeString(1034170)), FillPlainValue(pryoutCheck.Aocn_Pryout.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034176), "", pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034204) : Resources2.StringTable.DecodeString(1034192)), FillPlainValue(Resources2.StringTable.DecodeString(1034214)), FillPlainValue(pryoutCheck.GetInput().ZlbYnsVXF.ToString(FirstUnitOutput().PrecisionPsi)));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034220), "", pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034250) : Resources2.StringTable.DecodeString(1034236)), FillPlainValue(Resources2.StringTable.DecodeString(1034262)), FillPlainValue(pryoutCheck.GetInput().gjk.ToString(FirstUnitOutput().PrecisionPsi)));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034268), "", pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034302) : Resources2.StringTable.DecodeString(1034284)), FillPlainValue(Resources2.StringTable.DecodeString(1034318)), FillPlainValue(pryoutCheck.UtilizationTensionSum().CG0a5it7m.ToString(FirstUnitOutput().PrecisionPsi)));
			outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034324), "", pryoutCheck.GetFactors().FlagH || !pryoutCheck.GetFactors().FlagF ? Resources2.StringTable.DecodeString(1034358) : Resources2.StringTable.DecodeString(1034340)), FillPlainValue(Resources2.StringTable.DecodeString(1034374)), FillPlainValue(pryoutCheck.UtilizationTensionSum().nI0fksYjp.ToString(FirstUnitOutput().PrecisionPsi)));
            // For a bonded anchor (FlagF) the pull-out group factor row is written; if pry-out governs, a
            // fixed text stands in place of the number. Otherwise a row is written only for a
            // positive user input; zero or a negative input adds no row.
            if (pryoutCheck.GetFactors().FlagF)
			{
				outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034380), "", Resources2.StringTable.DecodeString(1034396)), FillPlainValue(Resources2.StringTable.DecodeString(1034406)), FillPlainValue(pryoutCheck.GetFactors().FlagH ? Resources2.StringTable.DecodeString(1034412) : pryoutCheck.GetFactors().ZpQtBHFnuc.ToString(FirstUnitOutput().PrecisionPsi)));
            }
            else if (pryoutCheck.GetInput().RealValue03 > 0)
            {
                outputString += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1034418), "", Resources2.StringTable.DecodeString(1034434)), FillPlainValue(Resources2.StringTable.DecodeString(1034448)), FillPlainValue(pryoutCheck.GetInput().RealValue03.ToString(FirstUnitOutput().PrecisionPsi)));
            }

            return outputString;
		}
		
		#endregion
	}
}
