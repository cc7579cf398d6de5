/*
 * Exposes three stored data objects (simulation inputs, a solver state and a workspace of factors)
 * through the members that AnchorDesignBase lets it override. Most members read one stored value
 * when called and pass it through UnitConversions with the output unit system given to the
 * constructor. Nothing is cached, so every access converts again. GetResistance and
 * GetNormalization pick values by ResultIndex. GetNormalization divides a characteristic value by
 * an input divisor and, when the workspace FlagD is set, scales the result by further workspace
 * factors.
 */
using Units2;
using TraceData;
using ResultIndex = ModelTypes.ResultKind.ResultIndex;
using AnchorLoadType = ModelTypes.ResultKind.AnchorLoadType;
using Units;
namespace DowelAnchorDesign
{
    public class DowelDesignCalculation : AnchorDesignMethods.AnchorDesignBase
    {
        /// <summary>
        /// Input values read by the geometry, force and flag properties below; set through
        /// SetInput, which this class calls only from the constructor.
        /// </summary>
        SimulationModels.SimulationInputs input;
        /// <summary>
        /// Solver results, reached publicly through UtilizationTensionSum, which the properties
        /// below call to read flags, areas and result vectors.
        /// </summary>
        SolverData.SolverState solverState;
        /// <summary>
        /// Workspace values used for factor scaling in GetNormalization, the gamma properties, the
        /// interaction values and the point and load-position arrays.
        /// </summary>
        WorkspaceBuffers factors;
		/// <summary>
		/// Unit system that every conversion below targets; returned by UnitOutput.
		/// </summary>
		UnitSystem unitOutput;
        public SimulationModels.SimulationInputs GetInput() => input;
        void SetInput(SimulationModels.SimulationInputs a) => input = a;
        public SolverData.SolverState UtilizationTensionSum() => solverState;
        void SetSolverState(SolverData.SolverState a) => solverState = a;
        public WorkspaceBuffers GetFactors() => factors;
        void SetFactors(WorkspaceBuffers a) => factors = a;
        /// <summary>
        /// Stores the four arguments as given, with no validation; a bad argument only shows up
        /// when a member that reads it is accessed.
        /// </summary>
        public DowelDesignCalculation(SimulationModels.SimulationInputs a, SolverData.SolverState b, WorkspaceBuffers c, UnitSystem d)
        {
            SetInput(a); SetSolverState(b); SetFactors(c);unitOutput = d;
        }
        public double UtilizationTensionSingle() => GetUtilization(ResultIndex.Splitting);
        /// <summary>
        /// Element 11 of the solver result vector, unconverted; the vector needs at least twelve
        /// entries or this read throws IndexOutOfRangeException.
        /// </summary>
        public override double BetaNV => UtilizationTensionSum().Vector05[11];
        public override double GetResistance(ResultIndex a)
        {
            switch(a)
            {
                // When the solver's bending flag FlagOne is set, the workspace's RealValue56
                // replaces the base result; otherwise the break passes control to
                // base.GetResistance.
                case ResultIndex.SteelShear: if(Biegung_des_Duebels) return GetFactors().RealValue56; break;
                // CountB acts as a one-based index: CountB 1 selects V_Gruppe[0], while CountB 0
                // or a value past the array length throws. The whole array is converted before one
                // element is taken.
                case ResultIndex.ConcreteEdge: return V_Gruppe[GetInput().CountB-1];
            }
            // Every other index, and SteelShear without bending, uses the base implementation.
            return base.GetResistance(a);
        }
        /// <summary>
        /// Divides a characteristic value by a divisor from the inputs and, when FlagD is set,
        /// multiplies the quotient by workspace factors. Example: ShearStrengthSteel 40 over
        /// RealValue24 1.5 gives 26.67; with FlagD set, RealValue40 0.9 and RealValue39 1.0 give
        /// 24.0.
        /// </summary>
        public override double GetNormalization(ResultIndex a)
        {
            switch(a)
            {
                case ResultIndex.SteelTension: if(GetFactors().FlagD) return ShearStrengthSteel/GetInput().RealValue24*GetFactors().RealValue40*GetFactors().RealValue39; else return ShearStrengthSteel/GetInput().RealValue24;
                case ResultIndex.ConcreteCone: if(GetFactors().FlagD) return ShearStrengthConcrete/GetInput().RealValue27*GetFactors().RealValue41*GetFactors().RealValue39 ; else return ShearStrengthConcrete/GetInput().RealValue27;
                case ResultIndex.PullOut: if(GetFactors().FlagD) return ShearStrengthPryout/GetInput().RealValue28*GetFactors().RealValue44*GetFactors().RealValue39 ; else return ShearStrengthPryout/GetInput().RealValue28;
                case ResultIndex.Splitting: if(GetFactors().FlagD) return Nrkc_Spalten/GetInput().RealValue27*GetFactors().RealValue43*GetFactors().RealValue39; else return Nrkc_Spalten/GetInput().RealValue27;
                case ResultIndex.CombinedPullOut: if(GetFactors().FlagD) return NrkpHerausziehenAdhesive/GetInput().RealValue28*GetFactors().RealValue42*GetFactors().RealValue39 ; else return NrkpHerausziehenAdhesive/GetInput().RealValue28;
                case ResultIndex.SteelShear:
                    // Chosen in two steps: FlagI picks the workspace values
                    // RealValue58/RealValue57 over the solver-based Vrks properties, then the
                    // bending flag FlagOne picks the RealValue26 divisor over RealValue25.
                    double nuul;
                    if (GetFactors().FlagI) nuul = UtilizationTensionSum().FlagOne ? GetFactors().RealValue58 / GetInput().RealValue26 : GetFactors().RealValue57 / GetInput().RealValue25;
                    else nuul= UtilizationTensionSum().FlagOne ? Vrks_Biegung / GetInput().RealValue26 : Vrks_rechn / GetInput().RealValue25;
                    // The shear cases scale by RealValue36 and RealValue47 with a mode-specific
                    // factor between them, whereas the tension cases above share RealValue39.
                    if ( GetFactors().FlagD)
                        return nuul* GetFactors().RealValue36 * GetFactors().RealValue48 * GetFactors().RealValue47;
                    else return nuul;
                case ResultIndex.ConcreteEdge:
                    // Uses the same one-based CountB lookup in both Vrkc_Rand and RealVector73, so
                    // both arrays must hold at least CountB entries.
                    if(GetFactors().FlagD)return Vrkc_Rand[GetInput().CountB-1]/GetInput().RealValue29*GetFactors().RealValue36*GetFactors().RealVector73[GetInput().CountB-1]*GetFactors().RealValue47;
                    else return Vrkc_Rand[GetInput().CountB-1]/GetInput().RealValue29;
                case ResultIndex.PryOut:
                    // The divisor here comes from the solver state's RealValue04 rather than from
                    // the inputs.
                    if(GetFactors().FlagD) return Vrkc_Pryout/UtilizationTensionSum().RealValue04*GetFactors().RealValue36*GetFactors().RealValue49*GetFactors().RealValue47 ; else return Vrkc_Pryout/UtilizationTensionSum().RealValue04;
                // Any index not listed above raises ArgumentOutOfRangeException instead of falling
                // back to the base class.
                default: throw new System.ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1046714));
            }
        }
        public override bool IsSeismic => false;
        /// <summary>
        /// Partial factors are returned as stored, with no unit conversion.
        /// </summary>
        public override double GammaG => GetFactors().RealValue18;
        public override double GammaQ => GetFactors().RealValue19;
		/// <summary>
		/// Builds a new default unit system on each access, while UnitOutput returns the one given
		/// to the constructor.
		/// </summary>
		public override UnitSystem UnitValues => UnitSystem.CreateDefaultUnits();
        public override UnitSystem UnitOutput => unitOutput;
        /// <summary>
        /// These three flags come straight from the inputs, unconverted.
        /// </summary>
        public override bool Berechne_Versagensart_Zug => GetInput().FlagThree;
        public override bool Berechne_Versagensart_Querlast => GetInput().FlagFour;
        public override bool Berechne_kombinierte_Zug_und_Querlast => GetInput().FlagFive;
        public override double CoefficientC => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046734));
        /// <summary>
        /// Each conversion from here on targets UnitOutput, and scalar and array values are
        /// converted again on every read.
        /// </summary>
        public override double[] CKantenbruch => UnitConversions.NormalizeArrayToMetric(GetInput().Vector05,UnitOutput);
        public override double Factor1 => UnitConversions.NormalizeToMetric(GetInput().RealValue44, UnitOutput);
        public override double Factor2 => UnitConversions.NormalizeToMetric(GetInput().RealValue45, UnitOutput);
        public override double Factor3 => UnitConversions.NormalizeToMetric(GetInput().RealValue46, UnitOutput);
        public override double Factor4 => UnitConversions.NormalizeToMetric(GetInput().RealValue47, UnitOutput);
        public override double Diameter => UnitConversions.NormalizeToPoundForce(GetInput().RealValue35, UnitOutput);
        public override double Dnom => UnitConversions.NormalizeToMetric(GetInput().RealValue42, UnitOutput);
        /// <summary>
        /// Passed through unchanged from the input's CurveSegmentRef.
        /// </summary>
        public override AnchorLoadType Duebelbeanspruchung => GetInput().CurveSegmentRef;
        public override double EffectiveDepth => UnitConversions.NormalizeToMetric(GetInput().RealValue41, UnitOutput);
        public override double LoadLength => UnitConversions.NormalizeToMetric(GetInput().RealValue43, UnitOutput);
        public override int GroupCount => GetInput().CountA;
        public override double NormalForceConcrete => UnitConversions.NormalizeToPoundForce(GetInput().RealValue55, UnitOutput);
        public override double ShearStrengthConcrete => UnitConversions.NormalizeToPoundForce(GetInput().RealValue51, UnitOutput);
        public override double ShearStrengthPryout => UnitConversions.NormalizeToPoundForce(GetInput().RealValue52, UnitOutput);
        public override double Norkp => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046764));
        public override double ShearStrengthSteel => UnitConversions.NormalizeToPoundForce(GetInput().RealValue54, UnitOutput);
        /// <summary>
        /// Feeds the Splitting case of GetNormalization.
        /// </summary>
        public override double Nrkc_Spalten => UnitConversions.NormalizeToPoundForce(GetInput().RealValue14, UnitOutput);
        public override double Sigb => UnitConversions.ToDensityUnit(GetInput().RealValue37, UnitOutput);
        public override double V_Pryout => UnitConversions.NormalizeToPoundForce(GetInput().RealValue23, UnitOutput);
        public override double Vrkc_Pryout => UnitConversions.NormalizeToPoundForce(GetInput().RealValue05, UnitOutput);
        public override double[] Eccentricities => UnitConversions.NormalizeArrayToPoundForce(GetInput().Vector03, UnitOutput);
        public override double[] ForcesX => UnitConversions.NormalizeArrayToPoundForce(GetInput().Vector01, UnitOutput);
        public override double[] ForcesY => UnitConversions.NormalizeArrayToPoundForce(GetInput().Vector02, UnitOutput);
        public override double[] Vrkc_Rand => UnitConversions.NormalizeArrayToPoundForce(GetInput().Vector10, UnitOutput);
        public override double[] Spacings => UnitConversions.NormalizeArrayToPoundForce(GetInput().Vector04, UnitOutput);
        public override bool Abstandsmontage_vorhanden => UtilizationTensionSum().FlagThree;
        /// <summary>
        /// Area values apply NormalizeToMetric twice, so a linear scale factor enters squared: a
        /// factor of 10 per unit scales an area by 100.
        /// </summary>
        public override double AreaConcrete => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue14, UnitOutput), UnitOutput);
        public override double AreaConcreteUncracked => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue15, UnitOutput), UnitOutput);
        public override double Acn_Spalten => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue16, UnitOutput), UnitOutput);
        public override double Aocn_Spalten => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue17, UnitOutput), UnitOutput);
        public override double Acn_Pryout => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue21, UnitOutput), UnitOutput);
        public override double Aocn_Pryout => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue22, UnitOutput), UnitOutput);
        public override double AreaShear => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue18, UnitOutput), UnitOutput);
        public override double AreaUncrackedShear => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(UtilizationTensionSum().RealValue19, UnitOutput), UnitOutput);
        public override double Betonfestigkeit => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046794));
        public override bool Biegung_des_Duebels => UtilizationTensionSum().FlagOne;
        /// <summary>
        /// Returns the solver's array itself with no conversion, so element 11 here is the same
        /// value BetaNV reads.
        /// </summary>
        public override double[] Einzelergebnis => UtilizationTensionSum().Vector05;
        public override double Norkc_Pryout => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue26, UnitOutput);
        public override double Ve_max => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue01, UnitOutput);
        public override double Vorkc => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue20, UnitOutput);
        public override double Vrks_Biegung => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue11, UnitOutput);
        public override double Vrks_rechn => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue23, UnitOutput);
        /// <summary>
        /// Converted as a whole on each read; GetResistance indexes it with CountB - 1.
        /// </summary>
        public override double[] V_Gruppe => UnitConversions.NormalizeArrayToPoundForce(UtilizationTensionSum().Vector06, UnitOutput);
        public override double[] XDuebelOriginal => UnitConversions.NormalizeArrayToMetric(UtilizationTensionSum().Vector02, UnitOutput);
        public override double[] YDuebelOriginal => UnitConversions.NormalizeArrayToMetric(UtilizationTensionSum().Vector03, UnitOutput);
        public override double[] Ze_Abstand => UnitConversions.NormalizeArrayToPoundForce(UtilizationTensionSum().Vector07, UnitOutput);
        public override double Ze_max => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue25, UnitOutput);
        public override double Ze_sum => UnitConversions.NormalizeToPoundForce(UtilizationTensionSum().RealValue24, UnitOutput);
        public override double BearingArea => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046824));
        /// <summary>
        /// Adhesive pull-out areas come from the workspace and, like the solver areas, are
        /// converted twice.
        /// </summary>
        public override double AcNHerausziehenAdhesive => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(GetFactors().RealValue22, UnitOutput), UnitOutput);
        public override double AocNHerausziehenAdhesive => UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(GetFactors().RealValue23, UnitOutput), UnitOutput);
        /// <summary>
        /// Feeds the CombinedPullOut case of GetNormalization.
        /// </summary>
        public override double NrkpHerausziehenAdhesive => UnitConversions.NormalizeToPoundForce(GetFactors().RealValue20, UnitOutput);
        public override double NorkpHerausziehenAdhesive => UnitConversions.NormalizeToPoundForce(GetFactors().RealValue21, UnitOutput);
        /// <summary>
        /// Interaction values are returned as stored, without unit conversion.
        /// </summary>
        public override double InteraktionBetaN => GetFactors().RealValue10;
        public override double InteraktionBetaV => GetFactors().RealValue11;
        public override double[] SlabNormalForce => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046854));
        public override double[] SpacingToEdge => throw new System.NotImplementedException(Resources2.StringTable.DecodeString(1046884));
        /// <summary>
        /// Point coordinate arrays; the counts from AnzahlPunkte and AnzahlPunkteDruckzone below
        /// come from separate workspace integers that this code does not compare with the array
        /// lengths.
        /// </summary>
        public override double[] XPunkt => UnitConversions.NormalizeArrayToMetric(GetFactors().RealVector01, UnitOutput);
        public override double[] YPunkt => UnitConversions.NormalizeArrayToMetric(GetFactors().RealVector02, UnitOutput);
        public override double[] XPunktDruckzone => UnitConversions.NormalizeArrayToMetric(GetFactors().RealVector74, UnitOutput);
        public override double[] YPunktDruckzone => UnitConversions.NormalizeArrayToMetric(GetFactors().RealVector75, UnitOutput);
        public override double[] SigmaPunkt => UnitConversions.ToDensityUnitArray(GetFactors().RealVector03, UnitOutput);
        /// <summary>
        /// Load position coordinates, converted as lengths.
        /// </summary>
        public override double XLastangriff => UnitConversions.NormalizeToMetric(GetFactors().RealValue03, UnitOutput);
        public override double YLastangriff => UnitConversions.NormalizeToMetric(GetFactors().RealValue04, UnitOutput);
        public override double Ze_sumHerausziehenAdhesive => UnitConversions.NormalizeToPoundForce(GetFactors().RealValue28, UnitOutput);
        public override double Ze_SumSpalten => UnitConversions.NormalizeToPoundForce(GetFactors().RealValue09, UnitOutput);
        /// <summary>
        /// Integer counts are returned without conversion.
        /// </summary>
        public override int AnzahlPunkte => GetFactors().IntValue02;
        public override int AnzahlPunkteDruckzone => GetFactors().IntValue18;
        public override double SummeDbEx => UnitConversions.NormalizeToMetric(GetFactors().RealValue01, UnitOutput);
        public override double SummeDbEy => UnitConversions.NormalizeToMetric(GetFactors().RealValue02, UnitOutput);
    }
}
