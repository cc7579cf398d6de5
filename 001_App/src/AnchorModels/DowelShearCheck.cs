/*
 * Adapts a StructuralModel, a SectionProperties object and an AnalysisWorkspace to the
 * AnchorDesignBase contract, using a UnitSystem chosen by the caller. Most overrides read one
 * value from one of those three objects and pass it through a UnitConversions helper with
 * UnitOutput. GetResistance and GetNormalization choose a value for each ResultKind, and
 * GetNormalization multiplies by workspace factors when the workspace reports IsModalConverged.
 * The constructor stores all state once, because the private setters are only called from there.
 * Several members throw NotImplementedException instead of returning a value.
 */
using System;
using ModelTypes;
using Units;
using AnchorDesignMethods;
using Analysis.Model;
using Units2;
using Analysis.Section;
using Analysis.Workspace;
using Resources2;

#pragma warning disable CS1591 // Fehlendes XML-Kommentar für öffentlich sichtbaren Typ oder Element.
#pragma warning disable CS0114
namespace AnchorModels {

	/// <summary>
	/// Every member reads its source object each time it is called, so a result follows any change
	/// made later to the objects passed in.
	/// </summary>
	public class DowelShearCheck : AnchorDesignBase {
		/// <summary>
		/// Model object that supplies counts, divisors, flags and most of the per-anchor arrays.
		/// </summary>
		private StructuralModel input;
		/// <summary>
		/// Section object, reached only through UtilizationTensionSum().
		/// </summary>
		private SectionProperties section;
		/// <summary>
		/// Workspace that supplies the modal factors, the IsModalConverged and IsModalPrimary
		/// switches, and the point arrays.
		/// </summary>
		private AnalysisWorkspace geometry;
		/// <summary>
		/// Passed to every unit conversion and returned unchanged by UnitOutput.
		/// </summary>
		private UnitSystem unitOutput;
		
		public StructuralModel GetInput() => input;
		private void SetInput(StructuralModel value) => input = value;

		/// <summary>
		/// Performs no calculation and returns the stored SectionProperties; every section-based
		/// member below reads through it.
		/// </summary>
		public SectionProperties UtilizationTensionSum() => section;
		private void SetSection(SectionProperties value) => section = value;
		public AnalysisWorkspace GetGeometry() => geometry;
		private void SetGeometry(AnalysisWorkspace value) => geometry = value;

		/// <summary>
		/// The arguments are stored without checks, so a null argument only fails with a
		/// NullReferenceException at the first member that reads from it.
		/// </summary>
		public DowelShearCheck(StructuralModel input, SectionProperties section, AnalysisWorkspace geometry, UnitSystem unitOutput) {
			SetInput(input);
			SetSection(section);
			SetGeometry(geometry);
			this.unitOutput = unitOutput;
		}
		public double UtilizationTensionSingle() {
			return GetUtilization(ResultKind.ResultIndex.Concrete_Cone_Group);
		}
		/// <summary>
		/// Reads entry 11 of SectionNodeList without unit conversion, so that array needs at least
		/// 12 entries or an IndexOutOfRangeException is thrown.
		/// </summary>
		public override double BetaNV { get { return UtilizationTensionSum().SectionNodeList[11]; } }
		/// <summary>
		/// Overrides two kinds and leaves every other kind to the base class.
		/// </summary>
		public override double GetResistance(ResultKind.ResultIndex kind) {
			switch (kind) {
			case ResultKind.ResultIndex.Cone_Failure_bending: {
					// If Biegung_des_Duebels is false, the break falls through to
					// base.GetResistance for this kind as well.
					if (Biegung_des_Duebels) {
						return GetGeometry().ModalStress;
					}
					break;
				}
			case ResultKind.ResultIndex.Steel_Strength_Single_group: {
					// Uses the last element position: ElementCount 4 reads V_Gruppe[3], while
					// ElementCount 0 gives index -1 and throws.
					return V_Gruppe[GetInput().ElementCount - 1];
				}
			}
			return base.GetResistance(kind);
		}
		/// <summary>
		/// Each case divides a capacity by a model or section quantity and, when IsModalConverged
		/// is true, multiplies the result by workspace factors. For example, ShearStrengthSteel
		/// 1000 and SteelArea 4 give 250, and with ModalOffset 0.9 and ModalSeparation 1.2 this
		/// becomes 270. A zero divisor gives Infinity or NaN under double arithmetic, not an
		/// exception.
		/// </summary>
		public override double GetNormalization(ResultKind.ResultIndex kind) {
			switch (kind) {
			case ResultKind.ResultIndex.Pull_Out_Failure_single: {
					//tensile capacity
					if (GetGeometry().IsModalConverged)
						return ShearStrengthSteel / GetInput().SteelArea * GetGeometry().ModalOffset * GetGeometry().ModalSeparation;
					else
						return ShearStrengthSteel / GetInput().SteelArea;

				}
			// Uses the same divisor, TorsionConstant, as Concrete_Cone_Group, but a different
			// numerator and ModalScale in place of ModalGain.
			case ResultKind.ResultIndex.Concrete_Cone_Family: {
					// Versagensart Kegelausbruch
					//tensile capacity
					if (GetGeometry().IsModalConverged)
						return ShearStrengthConcrete / GetInput().TorsionConstant * GetGeometry().ModalScale * GetGeometry().ModalSeparation;
					else
						return ShearStrengthConcrete / GetInput().TorsionConstant;
				}
			// Shares WarpingConstant as its divisor with the adhesive case below, and differs in
			// its numerator and in using ModalOffsetHigh.
			case ResultKind.ResultIndex.Pull_Out_Failure_Group: {
					//tensile capacity
					if (GetGeometry().IsModalConverged)
						return ShearStrengthPryout / GetInput().WarpingConstant * GetGeometry().ModalOffsetHigh * GetGeometry().ModalSeparation;
					else
						return ShearStrengthPryout / GetInput().WarpingConstant;

				}
			case ResultKind.ResultIndex.Concrete_Cone_Group: {
					// Versagensart Kegelausbruch
					//tensile capacity
					if (GetGeometry().IsModalConverged)
						return Nrkc_Spalten / GetInput().TorsionConstant * GetGeometry().ModalGain * GetGeometry().ModalSeparation;
					else
						return Nrkc_Spalten / GetInput().TorsionConstant;
				}
			case ResultKind.ResultIndex.Pull_Out_Failure_AC_Single: {
					//tensile capacity of adhesive anchors
					if (GetGeometry().IsModalConverged)
						return NrkpHerausziehenAdhesive / GetInput().WarpingConstant * GetGeometry().ModalBias * GetGeometry().ModalSeparation;
					else
						return NrkpHerausziehenAdhesive / GetInput().WarpingConstant;

				}
			// Makes two independent choices: the source of the capacity, then whether the
			// converged factors apply.
			case ResultKind.ResultIndex.Cone_Failure_bending: {
					//tensile capacity
					double capacity;
					// IsModalPrimary picks the workspace values over the Vrks members, and
					// SectionIsCracked picks the pair. When cracked it uses width or Vrks_Biegung
					// over ShearArea, otherwise depth or Vrks_rechn over ConcreteArea.
					if (GetGeometry().IsModalPrimary)
						capacity = UtilizationTensionSum().SectionIsCracked ? GetGeometry().ModalSectionWidth / GetInput().ShearArea : GetGeometry().ModalSectionDepth / GetInput().ConcreteArea;
					else
						capacity = UtilizationTensionSum().SectionIsCracked ? Vrks_Biegung / GetInput().ShearArea : Vrks_rechn / GetInput().ConcreteArea;
					// The converged shear-side cases multiply by three factors, always starting
					// with ModalLimitLow and ending with ModalSkew, whereas the tensile cases
					// multiply by two.
					if (GetGeometry().IsModalConverged)
						return capacity * GetGeometry().ModalLimitLow * GetGeometry().ModalTwist * GetGeometry().ModalSkew;
					else
						return capacity;
				}
			// The index ElementCount - 1 is used in both Vrkc_Rand and ModalScratchAA, so both
			// arrays need at least ElementCount entries.
			case ResultKind.ResultIndex.Steel_Strength_Single_group: {
					//shear capacity	
					if (GetGeometry().IsModalConverged)
						return Vrkc_Rand[GetInput().ElementCount - 1] / GetInput().Factor * GetGeometry().ModalLimitLow * GetGeometry().ModalScratchAA[GetInput().ElementCount - 1] * GetGeometry().ModalSkew;
					else
						return Vrkc_Rand[GetInput().ElementCount - 1] / GetInput().Factor;

				}
			// The divisor here is SectionInertia from the section object, not a model property as
			// in the other cases.
			case ResultKind.ResultIndex.Pryout_Failure_Group: {
					// Versagensart Betonausbruch auf der lastabgewandten Seite
					//shear capacity 
					if (GetGeometry().IsModalConverged)
						return Vrkc_Pryout / UtilizationTensionSum().SectionInertia * GetGeometry().ModalLimitLow * GetGeometry().ModalShear * GetGeometry().ModalSkew;
					else
						return Vrkc_Pryout / UtilizationTensionSum().SectionInertia;
				}
			// Any kind without a case, including kinds handled by GetResistance's base fallback,
			// throws here.
			default: throw new ArgumentOutOfRangeException(StringTable.DecodeString(1046914));
			}
		}
		public override bool IsSeismic { get { return false; } }
		/// <summary>
		/// GammaG and GammaQ come straight from the workspace with no unit conversion.
		/// </summary>
		public override double GammaG { get { return GetGeometry().ModalFrequency; } }
		public override double GammaQ { get { return GetGeometry().ModalPeriod; } }
		/// <summary>
		/// Builds new default units on each call, while UnitOutput always returns the value given
		/// to the constructor.
		/// </summary>
		public override UnitSystem UnitValues { get { return UnitSystem.CreateDefaultUnits(); } }
		public override UnitSystem UnitOutput { get { return unitOutput; } }

		/// <summary>
		/// The three failure-mode switches map one-to-one onto model flags.
		/// </summary>
		public override bool Berechne_Versagensart_Zug { get { return GetInput().IsPrestressed; } }
		public override bool Berechne_Versagensart_Querlast { get { return GetInput().IsLinear; } }
		public override bool Berechne_kombinierte_Zug_und_Querlast { get { return GetInput().IsDynamic; } }

		public override double CoefficientC {
			get {
				throw new NotImplementedException(StringTable.DecodeString(1046934));
			}
		}

		/// <summary>
		/// Array members pass the whole model array through the array form of the conversion on
		/// every access.
		/// </summary>
		public override double[] CKantenbruch { get { return UnitConversions.NormalizeArrayToMetric(GetInput().NodalDisplacements, UnitOutput); } }
		public override double Factor1 { get { return UnitConversions.NormalizeToMetric(GetInput().StepSize, UnitOutput); } }
		public override double Factor2 { get { return UnitConversions.NormalizeToMetric(GetInput().MinimumLoad, UnitOutput); } }
		public override double Factor3 { get { return UnitConversions.NormalizeToMetric(GetInput().MaximumLoad, UnitOutput); } }
		public override double Factor4 { get { return UnitConversions.NormalizeToMetric(GetInput().LoadIncrement, UnitOutput); } }
		public override double Diameter { get { return UnitConversions.NormalizeToPoundForce(GetInput().RelaxationLoss, UnitOutput); } }

		public override double Dnom { get { return UnitConversions.NormalizeToMetric(GetInput().ShearCapacity, UnitOutput); } }
		public override ResultKind.AnchorLoadType Duebelbeanspruchung { get { return GetInput().StartNode; } }
		public override double EffectiveDepth { get { return UnitConversions.NormalizeToMetric(GetInput().MomentCapacity, UnitOutput); } }

		public override double LoadLength { get { return UnitConversions.NormalizeToMetric(GetInput().AxialCapacity, UnitOutput); } }
		/// <summary>
		/// Counts are returned as raw integers with no unit handling.
		/// </summary>
		public override int GroupCount { get { return GetInput().NodeCount; } }
		public override double NormalForceConcrete { get { return UnitConversions.NormalizeToPoundForce(GetInput().PlasticStrain, UnitOutput); } }
		public override double ShearStrengthConcrete { get { return UnitConversions.NormalizeToPoundForce(GetInput().StressLimit, UnitOutput); } }
		public override double ShearStrengthPryout { get { return UnitConversions.NormalizeToPoundForce(GetInput().CrackLimit, UnitOutput); } }
		public override double Norkp {
			get {
				//tensile capacity
				throw new NotImplementedException(StringTable.DecodeString(1046964));
			}
		}
		public override double ShearStrengthSteel { get { return UnitConversions.NormalizeToPoundForce(GetInput().ShearStrainLimit, UnitOutput); } }
		public override double Nrkc_Spalten { get { return UnitConversions.NormalizeToPoundForce(GetInput().Eccentricity, UnitOutput); } }

		/// <summary>
		/// Sigb is the only model scalar converted with ToDensityUnit.
		/// </summary>
		public override double Sigb { get { return UnitConversions.ToDensityUnit(GetInput().Ductility, UnitOutput); } }
		public override double V_Pryout { get { return UnitConversions.NormalizeToPoundForce(GetInput().BarSpacing, UnitOutput); } }
		public override double Vrkc_Pryout { get { return UnitConversions.NormalizeToPoundForce(GetInput().Damping, UnitOutput); } }
		public override double[] Eccentricities { get { return UnitConversions.NormalizeArrayToPoundForce(GetInput().StepMoments, UnitOutput); } }
		public override double[] ForcesX { get { return UnitConversions.NormalizeArrayToPoundForce(GetInput().StepValues, UnitOutput); } }
		public override double[] ForcesY { get { return UnitConversions.NormalizeArrayToPoundForce(GetInput().StepForces, UnitOutput); } }

		/// <summary>
		/// Vrkc_Rand is indexed by ElementCount - 1 in the Steel_Strength_Single_group
		/// normalization.
		/// </summary>
		public override double[] Vrkc_Rand { get { return UnitConversions.NormalizeArrayToPoundForce(GetInput().ElementForces, UnitOutput); } }
		public override double[] Spacings { get { return UnitConversions.NormalizeArrayToPoundForce(GetInput().StepStrains, UnitOutput); } }

		/// <summary>
		/// The only section flag that is exposed directly, apart from SectionIsCracked.
		/// </summary>
		public override bool Abstandsmontage_vorhanden { get { return UtilizationTensionSum().SectionIsConfined; } }




		/// <summary>
		/// NormalizeToMetric is applied twice, with the inner result fed to the outer call; the
		/// area members below and the two adhesive area members follow the same pattern.
		/// </summary>
		public override double AreaConcrete { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionTorsion, UnitOutput), UnitOutput); } }
		public override double AreaConcreteUncracked { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionShear, UnitOutput), UnitOutput); } }
		public override double Acn_Spalten { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionAxial, UnitOutput), UnitOutput); } }
		public override double Aocn_Spalten { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionMomentX, UnitOutput), UnitOutput); } }
		public override double Acn_Pryout { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionLoadX, UnitOutput), UnitOutput); } }
		public override double Aocn_Pryout { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionLoadY, UnitOutput), UnitOutput); } }

		public override double AreaShear { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionMomentY, UnitOutput), UnitOutput); } }
		public override double AreaUncrackedShear { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().SectionForceX, UnitOutput), UnitOutput); } }
		public override double Betonfestigkeit {
			get {
				throw new NotImplementedException(StringTable.DecodeString(1046994));
			}
		}
		/// <summary>
		/// This is the same SectionIsCracked flag that the bending normalization tests, so
		/// GetResistance and GetNormalization branch on one condition for Cone_Failure_bending.
		/// </summary>
		public override bool Biegung_des_Duebels { get { return UtilizationTensionSum().SectionIsCracked; } }
		/// <summary>
		/// Returns SectionNodeList unconverted, which is the array BetaNV indexes.
		/// </summary>
		public override double[] Einzelergebnis { get { return UtilizationTensionSum().SectionNodeList; } }
		public override double Norkc_Pryout { get { return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionMaterial, UnitOutput); } }
		public override double Ve_max { get { return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionDepth, UnitOutput); } }
		public override double Vorkc { get { return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionForceY, UnitOutput); } }
		/// <summary>
		/// Vrks_Biegung and Vrks_rechn are the non-primary numerators of the bending normalization.
		/// </summary>
		public override double Vrks_Biegung { get { return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionWeight, UnitOutput); } }
		public override double Vrks_rechn { get { return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionDemand, UnitOutput); } }
		/// <summary>
		/// V_Gruppe is indexed by ElementCount - 1 in GetResistance.
		/// </summary>
		public override double[] V_Gruppe { get { return UnitConversions.NormalizeArrayToPoundForce(UtilizationTensionSum().SectionRebarLayers, UnitOutput); } }
		public override double[] XDuebelOriginal { get { return UnitConversions.NormalizeArrayToMetric(UtilizationTensionSum().SectionStrains, UnitOutput); } }
		public override double[] YDuebelOriginal { get { return UnitConversions.NormalizeArrayToMetric(UtilizationTensionSum().SectionStresses, UnitOutput); } }
		public override double[] Ze_Abstand { get { return UnitConversions.NormalizeArrayToPoundForce(UtilizationTensionSum().SectionBarSpacing, UnitOutput); } }
		/// <summary>
		/// Ze_max and Ze_sum convert the section's yield and crack factors with the force
		/// normalization.
		/// </summary>
		public override double Ze_max {
			get {
				return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionYieldFactor, UnitOutput);
			}
		}
		public override double Ze_sum {
			get {
				return UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().SectionCrackFactor, UnitOutput);
			}
		}

		public override double BearingArea {
			get {
				throw new NotImplementedException(StringTable.DecodeString(1047024));
			}
		}
		public override double AcNHerausziehenAdhesive { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(GetGeometry().ModalStiffness, UnitOutput), UnitOutput); } }
		public override double AocNHerausziehenAdhesive { get { return UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(GetGeometry().ModalParticipation, UnitOutput), UnitOutput); } }
		/// <summary>
		/// NrkpHerausziehenAdhesive is the numerator of the Pull_Out_Failure_AC_Single
		/// normalization.
		/// </summary>
		public override double NrkpHerausziehenAdhesive { get { return UnitConversions.NormalizeToPoundForce(GetGeometry().ModalDamping, UnitOutput); } }
		public override double NorkpHerausziehenAdhesive { get { return UnitConversions.NormalizeToPoundForce(GetGeometry().ModalMass, UnitOutput); } }

		/// <summary>
		/// Both interaction values are returned raw from the workspace's TimeStep and TotalTime.
		/// </summary>
		public override double InteraktionBetaN {
			get {
				return GetGeometry().TimeStep;
			}
		}
		public override double InteraktionBetaV {
			get {
				return GetGeometry().TotalTime;
			}
		}

		public override double[] SlabNormalForce {
			get {
				throw new NotImplementedException(StringTable.DecodeString(1047054));
			}
		}


		public override double[] SpacingToEdge {
			get {
				throw new NotImplementedException(StringTable.DecodeString(1047084));
			}
		}


		/// <summary>
		/// The point arrays come from the workspace and use the metric array conversion, except
		/// SigmaPunkt, which uses the density array conversion.
		/// </summary>
		public override double[] XPunkt { get { return UnitConversions.NormalizeArrayToMetric(GetGeometry().NodalForces, UnitOutput); } }
		public override double[] YPunkt { get { return UnitConversions.NormalizeArrayToMetric(GetGeometry().NodalResiduals, UnitOutput); } }
		public override double[] XPunktDruckzone { get { return UnitConversions.NormalizeArrayToMetric(GetGeometry().ModalWeights, UnitOutput); } }
		public override double[] YPunktDruckzone { get { return UnitConversions.NormalizeArrayToMetric(GetGeometry().ModalFactors, UnitOutput); } }
		public override double[] SigmaPunkt { get { return UnitConversions.ToDensityUnitArray(GetGeometry().NodalDisplacements, UnitOutput); } }
		public override double XLastangriff { get { return UnitConversions.NormalizeToMetric(GetGeometry().ScaleFactor, UnitOutput); } }
		public override double YLastangriff { get { return UnitConversions.NormalizeToMetric(GetGeometry().ModelMaterial, UnitOutput); } }
		public override double Ze_sumHerausziehenAdhesive { get { return UnitConversions.NormalizeToPoundForce(GetGeometry().ModalVelocity, UnitOutput); } }
		public override double Ze_SumSpalten { get { return UnitConversions.NormalizeToPoundForce(GetGeometry().MaximumRotation, UnitOutput); } }
		/// <summary>
		/// The point counts are workspace integers and are not checked against the lengths of the
		/// point arrays.
		/// </summary>
		public override int AnzahlPunkte { get { return GetGeometry().ElementTotal; } }
		public override int AnzahlPunkteDruckzone { get { return GetGeometry().ModalIndex; } }
		/// <summary>
		/// The two sums are converted with the metric normalization from the workspace's Tolerance
		/// and ResidualNorm.
		/// </summary>
		public override double SummeDbEx { get { return UnitConversions.NormalizeToMetric(GetGeometry().Tolerance, UnitOutput); } }
		public override double SummeDbEy { get { return UnitConversions.NormalizeToMetric(GetGeometry().ResidualNorm, UnitOutput); } }
	}
}
