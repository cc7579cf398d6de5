/*
 * Declares two serializable data holders with no behaviour beyond construction: SectionProperties
 * for per-section values and AnalysisWorkspace for solver, modal and anchor report state. Each
 * constructor allocates every array field at a fixed length, mostly 4 or 9, with 5 and 14 used for
 * a few arrays. Callers can therefore index the arrays at once but must stay inside those bounds.
 * Jagged arrays get their outer level first and their rows in later loops, while all other fields
 * keep their type's default until other code assigns them. AnalysisWorkspace also offers static
 * helpers that each return a fresh zero-filled array.
 */
namespace Analysis.Section
{
    /// <summary>
    /// With field-based serialization, each field name and type is part of the stored shape, so
    /// renaming or retyping a field changes which stored values map onto it.
    /// </summary>
    [System.Serializable]
    public class SectionProperties
    {
        /// <summary>
        /// Holds four entries; the constructor never sizes it from LayerCount, FiberCount or any
        /// other count, so code that needs more entries must assign a larger array.
        /// </summary>
        public double[] SectionNodes;

        /// <summary>
        /// Each holds nine entries, valid indices 0 to 8, whatever StepCount or PointCount say.
        /// </summary>
        public double[] SectionStrains, SectionStresses, SectionCurvatures;
        public double SectionDepth, SectionWidth, SectionArea, SectionInertia, SectionModulus, SectionElasticModulus, SectionHeight, SectionFlangeWidth;
        public double SectionWebThickness;
        public int LayerCount, FiberCount, SegmentCount, PointCount, IterationCount, StepCount;
        public double SectionIsSymmetric, SectionWeight, SectionPerimeter, SectionRadius, SectionTorsion;
        public double SectionShear, SectionAxial, SectionMomentX, SectionMomentY, SectionForceX, SectionForceY;
        public double SectionLoadX, SectionLoadY, SectionDemand;
		public bool SectionIsCracked;
		public double SectionCrackFactor, SectionYieldFactor;
		public double SectionMaterial, SectionLoadCase, SectionSupport;
		public int  SectionStartNode;
        /// <summary>
        /// Holds fourteen entries, the longest array in this class; SectionNodes has only four, so
        /// the two can be indexed together only from 0 to 3.
        /// </summary>
        public double[] SectionNodeList;
        public bool SectionHasReinforcement;
        public double[] SectionRebarLayers;
        public double SectionCover;
        /// <summary>
        /// The constructor does not assign this field, so it holds its type's default until code
        /// sets it.
        /// </summary>
        public MelvaRa.DesignData.ConcreteETAG SectionConcreteInfo;
        public bool SectionIsConfined;
        /// <summary>
        /// Holds nine entries while SectionRebarLayers has four, so a layer index and a spacing
        /// index share a valid range only from 0 to 3.
        /// </summary>
        public double[] SectionBarSpacing;

        // Values the calculation reads and writes only under these names.
        public bool ggi;
        public double H2SZN5pvd, PTJ0XI9C8, sPPiWtVE9, TrTo30XNF;
        public double CG0a5it7m, nI0fksYjp;

        /// <summary>
        /// Allocates the seven array fields only; every scalar keeps zero or false, so a new
        /// instance reads as an empty section instead of failing on a null array.
        /// </summary>
        public SectionProperties()
        {
            SectionNodes = new double[4];

            SectionStrains = new double[9];
            SectionStresses = new double[9];
            SectionCurvatures = new double[9];
            SectionNodeList = new double[14];
            SectionRebarLayers = new double[4];
            SectionBarSpacing = new double[9];
        }
    }
}
namespace Analysis.Workspace
{
    [System.Serializable]
    public class AnalysisWorkspace
    {
        /// <summary>
        /// Excluded from serialization and not set by the constructor, so after construction or
        /// deserialization it holds its default and must be assigned before any code reads it.
        /// </summary>
        [System.NonSerialized]
        public Coefficients.CoefficientTable ConcreteModel;

        /// <summary>
        /// Both hold four entries, the same length as BoundaryNodes, FixedDofs and the arrays
        /// CreateZeroCounts returns.
        /// </summary>
        public int[] DofIndexMap, NodeDofMap;

        /// <summary>
        /// These counts and limits start at zero, and none of them sizes any array here because the
        /// constructor uses fixed lengths only.
        /// </summary>
        public int NodeTotal, ElementTotal, IterationLimit, StepLimit, LoadStepIndex;
        public int ActiveStep, ActiveNode, ActiveElement, SolverStatus, BandWidth, SkylineSize;
        public double Tolerance, ResidualNorm;
        /// <summary>
        /// NodalForces, NodalResiduals and NodalDisplacements hold four entries but NodalVelocities
        /// holds nine, so one loop bound cannot serve all four.
        /// </summary>
        public double[] NodalForces, NodalResiduals, NodalDisplacements, NodalVelocities;
        public int[] ElementConnectivity, ElementNodeMap, ElementMaterialMap, ElementSectionMap;
        /// <summary>
        /// Each has nine outer slots except GlobalStiffnessRows, which has four; every row holds
        /// nine ints and is created in the loops at the end of the constructor.
        /// </summary>
        public int[][] ElementStiffnessBlocks, ElementMassBlocks, ElementDampingBlocks, ElementLoadBlocks, GlobalStiffnessRows;
        /// <summary>
        /// Has three levels of 4 by 9 by 9 ints, and the constructor's nested loop allocates every
        /// level.
        /// </summary>
        public int[][][] GlobalStiffnessCube;
        public int[] BoundaryNodes, FixedDofs;
        public double ScaleFactor;
        public double ModelMaterial;
        public short PrimaryLoadCode, SupportCode;
        public int ElementCounter, NodeCounter;
        public int[] ElementFlags;
        /// <summary>
        /// Holds nine rows of nine ints, built in the same loop as the element block arrays.
        /// </summary>
        public int[][] ElementLayers;
        public bool[] ActiveFlagsList, ConvergedFlagsList;
        /// <summary>
        /// Every scratch, ratio and vector array from here through ShrinkageRatio holds nine
        /// doubles.
        /// </summary>
        public double[] StiffnessScratch, MassScratch, DampingScratch, ForceScratch, DisplacementScratch, VelocityScratch;
        public double[] AccelerationScratch, ResidualScratch, IncrementScratch, TrialScratch, BacktrackScratch, EnergyScratch, ResidualEnergy, StepEnergy;
        public double[] LineSearchFactor, ArcLengthFactor, ArcLengthScratch, ConstraintScratch, TangentVector, SecantVector, ReferenceVector;
        public double[] UnbalancedVector, BalancedVector, ResidualWork, IncrementWork, MinimumStep, MaximumStep;
        public double[] StepRatio, ConvergenceRatio, DivergenceRatio, StiffnessRatio, ForceRatio;
        public double[] DisplacementRatio, EnergyRatio, WorkRatio, PlasticRatio, ElasticRatio, ThermalRatio;
        public double[] CrackRatio, DamageRatio, ConfinementRatio, ShrinkageRatio;
        public bool IsNonlinear, IsTransient;
        public double ResidualTolerance, DisplacementTolerance, EnergyTolerance, MaximumDisplacement, MaximumRotation;
        /// <summary>
        /// Each holds four rows of nine doubles; the first loop after the flat allocations creates
        /// the rows.
        /// </summary>
        public double[][] StiffnessHistory, MassHistory, DampingHistory, ForceHistory;
        public double[][] DisplacementHistory, VelocityHistory, AccelerationHistory, ResidualHistory, EnergyHistory, WorkHistory;
        /// <summary>
        /// These and StepTimes hold nine entries each.
        /// </summary>
        public bool[] ConvergedSteps, FailedSteps;
        public int SolverIterations;
        public bool UseLineSearch;
        public double[] StepTimes;
        public double TimeStep, TotalTime, StartTime, EndTime, CurrentTime, ElapsedTime;
        public double RemainingTime, TimeFactor, DampingCoefficient, MassCoefficient, StiffnessCoefficient, RayleighAlpha;
        public int RayleighModeCount;
        public int[] ModeShapeIndex;
        public int[][] ModeShapeMap;
        public double ModalFrequency, ModalPeriod, ModalDamping, ModalMass, ModalStiffness, ModalParticipation;
        public double ModalWeight, ModalEnergy, ModalForce, ModalDisplacement, ModalVelocity, ModalAcceleration;
        public double ModalResponse, ModalDemand, ModalCapacity, ModalRatio, ModalLimit;
        /// <summary>
        /// ModalScratchA through ModalScratchZ hold nine doubles each; ModalScratchAA holds four.
        /// </summary>
        public double[] ModalScratchA, ModalScratchB, ModalScratchC, ModalScratchD, ModalScratchE, ModalScratchF, ModalScratchG;
        public double[] ModalScratchH, ModalScratchI, ModalScratchJ, ModalScratchK, ModalScratchL, ModalScratchM;
        public double[] ModalScratchN, ModalScratchO, ModalScratchP, ModalScratchQ, ModalScratchR;
        public double[] ModalScratchS, ModalScratchT, ModalScratchU, ModalScratchV;
        public double[] ModalScratchW, ModalScratchX, ModalScratchY, ModalScratchZ;
        public double[] ModalScratchAA;

        /// <summary>
        /// Holds four rows of nine doubles, created in the same loop as the history rows.
        /// </summary>
        public double[][] ModalScratchAB;

		public bool IsModalConverged, IsModalScaled, IsModalValid;
        /// <summary>
        /// Both hold five entries, the only arrays of that length in this class.
        /// </summary>
        public double[] ModalWeights, ModalFactors;
        public int ModalCount, ModalIndex;
        public bool HasModalDamping;
        public bool[] ModalFlags;
        public double ModalTolerance, ModalLimitLow, ModalLimitHigh, ModalSpacing, ModalSeparation, ModalOffset;
        public double ModalScale, ModalBias, ModalGain, ModalOffsetHigh, ModalSlope, ModalCurvature;
        public double ModalSkew, ModalTwist, ModalShear, ModalMoment, ModalAxial, ModalTorsion;
        public double ModalWarping, ModalBending, ModalStrain, ModalStress;
        public yLNV9of2spOXLUND1AI.PhaseSchedule ModalMaterial;
        public double ModalSectionDepth, ModalSectionWidth;
        public bool IsModalPrimary, IsModalSecondary;
        public double ModalTimeStep;
        public long ModalSeed;
        public JxA5dfqenmhwOQaaN1O.AnchorKind ModalResultSet;
        public int ModalFinalIndex;
        // Pull-out group factor of the governing group and the dowel shear of the load report.
        public double ZpQtBHFnuc, h7EY47bf2B;
        // Pull-out (side 2) and pry-out (side 1) values per group or anchor, kept for the report.
        public double[] BaseResistanceSide2, ProjectedAreaSide2, ReferenceAreaSide2, EdgeFactorSide2, SustainedFactorSide2, EccentricityFactorSide2;
        public double[] AnchorReferenceAreaSide2, AnchorCompressionFactorSide2, AnchorEccentricityFactorSide1, AnchorCompressionFactorSide1;
        /// <summary>
        /// Each holds nine ints, the same length as the side-1 and side-2 double arrays above.
        /// </summary>
        public int[] AnchorCountSide2, AnchorCountSide1;
        /// <summary>
        /// Returns a new array on every call, so callers never share one instance; nine entries
        /// match every bool array the constructor allocates.
        /// </summary>
        public static bool[] CreateZeroFlags()
        {
            bool[] flags = new bool[9];
            for (int i = 0; i < flags.Length; i++)
            {
                flags[i] = false;
            }
            return flags;
        }
        /// <summary>
        /// Returns a new four-element array on every call, matching the length of DofIndexMap,
        /// NodeDofMap, BoundaryNodes and FixedDofs.
        /// </summary>
        public static int[] CreateZeroCounts()
        {
            int[] counts = new int[4];
            for (int i = 0; i < counts.Length; i++)
            {
                counts[i] = 0;
            }
            return counts;
        }
        /// <summary>
        /// Returns a new four-element array on every call, matching NodalForces, NodalResiduals,
        /// NodalDisplacements and ModalScratchAA.
        /// </summary>
        public static double[] CreateZeroValues()
        {
            double[] values = new double[4];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = 0;
            }
            return values;
        }
        /// <summary>
        /// Allocates flat arrays and outer jagged levels first, then the rows; the loops must come
        /// after those outer allocations, because indexing a null outer array throws
        /// NullReferenceException.
        /// </summary>
        public AnalysisWorkspace()
        {
            DofIndexMap = new int[4];
            NodeDofMap = new int[4];
            NodalForces = new double[4];
            NodalResiduals = new double[4];
            NodalDisplacements = new double[4];
            NodalVelocities = new double[9];
            ElementConnectivity = new int[9];
            ElementNodeMap = new int[9];
            ElementMaterialMap = new int[9];
            ElementSectionMap = new int[9];
            ElementStiffnessBlocks = new int[9][];
            ElementMassBlocks = new int[9][];
            ElementDampingBlocks = new int[9][];
            ElementLoadBlocks = new int[9][];
            GlobalStiffnessRows = new int[4][];
            GlobalStiffnessCube = new int[4][][];
            BoundaryNodes = new int[4];
            FixedDofs = new int[4];
            ElementFlags = new int[9];
            ElementLayers = new int[9][];
            ActiveFlagsList = new bool[9];
            ConvergedFlagsList = new bool[9];
            StiffnessScratch = new double[9];
            MassScratch = new double[9];
            DampingScratch = new double[9];
            ForceScratch = new double[9];
            DisplacementScratch = new double[9];
            VelocityScratch = new double[9];
            AccelerationScratch = new double[9];
            ResidualScratch = new double[9];
            IncrementScratch = new double[9];
            TrialScratch = new double[9];
            BacktrackScratch = new double[9];
            EnergyScratch = new double[9];
            ResidualEnergy = new double[9];
            StepEnergy = new double[9];
            LineSearchFactor = new double[9];
            ArcLengthFactor = new double[9];
            ArcLengthScratch = new double[9];
            ConstraintScratch = new double[9];
            TangentVector = new double[9];
            SecantVector = new double[9];
            ReferenceVector = new double[9];
            UnbalancedVector = new double[9];
            BalancedVector = new double[9];
            ResidualWork = new double[9];
            IncrementWork = new double[9];
            MinimumStep = new double[9];
            MaximumStep = new double[9];
            StepRatio = new double[9];
            ConvergenceRatio = new double[9];
            DivergenceRatio = new double[9];
            StiffnessRatio = new double[9];
            ForceRatio = new double[9];
            DisplacementRatio = new double[9];
            EnergyRatio = new double[9];
            WorkRatio = new double[9];
            PlasticRatio = new double[9];
            ElasticRatio = new double[9];
            ThermalRatio = new double[9];
            CrackRatio = new double[9];
            DamageRatio = new double[9];
            ConfinementRatio = new double[9];
            ShrinkageRatio = new double[9];

            // These lines allocate the outer levels only; each slot stays null until the loop
            // below fills it.
            StiffnessHistory = new double[4][];
            MassHistory = new double[4][];
            DampingHistory = new double[4][];
            ForceHistory = new double[4][];
            DisplacementHistory = new double[4][];
            VelocityHistory = new double[4][];
            AccelerationHistory = new double[4][];
            ResidualHistory = new double[4][];
            EnergyHistory = new double[4][];
            WorkHistory = new double[4][];
            ConvergedSteps = new bool[9];
            FailedSteps = new bool[9];
            StepTimes = new double[9];
            ModeShapeIndex = new int[9];
            ModeShapeMap = new int[9][];
            ModalScratchA = new double[9];
            ModalScratchB = new double[9];
            ModalScratchC = new double[9];
            ModalScratchD = new double[9];
            ModalScratchE = new double[9];
            ModalScratchF = new double[9];
            ModalScratchG = new double[9];
            ModalScratchH = new double[9];
            ModalScratchI = new double[9];
            ModalScratchJ = new double[9];
            ModalScratchK = new double[9];
            ModalScratchL = new double[9];
            ModalScratchM = new double[9];
            ModalScratchN = new double[9];
            ModalScratchO = new double[9];
            ModalScratchP = new double[9];
            ModalScratchQ = new double[9];
            ModalScratchR = new double[9];
            ModalScratchS = new double[9];
            ModalScratchT = new double[9];
            ModalScratchU = new double[9];
            ModalScratchV = new double[9];
            ModalScratchW = new double[9];
            ModalScratchX = new double[9];
            ModalScratchY = new double[9];
            ModalScratchZ = new double[9];
            ModalScratchAA = new double[4];
            ModalScratchAB = new double[4][];
            ModalWeights = new double[5];
            ModalFactors = new double[5];
            ModalFlags = new bool[9];
            BaseResistanceSide2 = new double[9];
            ProjectedAreaSide2 = new double[9];
            ReferenceAreaSide2 = new double[9];
            EdgeFactorSide2 = new double[9];
            SustainedFactorSide2 = new double[9];
            EccentricityFactorSide2 = new double[9];
            AnchorReferenceAreaSide2 = new double[9];
            AnchorCompressionFactorSide2 = new double[9];
            AnchorEccentricityFactorSide1 = new double[9];
            AnchorCompressionFactorSide1 = new double[9];
            AnchorCountSide2 = new int[9];
            AnchorCountSide1 = new int[9];

			// Fills the four rows of every 4-row jagged double array, ModalScratchAB included; for
			// example, StiffnessHistory[3][8] becomes the last valid element.
			for (int i = 0; i < 4; i++)
			{
				StiffnessHistory[i] = new double[9];
				MassHistory[i] = new double[9];
				DampingHistory[i] = new double[9];
				ForceHistory[i] = new double[9];
				VelocityHistory[i] = new double[9];
				DisplacementHistory[i] = new double[9];
				AccelerationHistory[i] = new double[9];
				ResidualHistory[i] = new double[9];
				EnergyHistory[i] = new double[9];
				ModalScratchAB[i] = new double[9];
				WorkHistory[i] = new double[9];
			}
			// Builds nine rows of nine ints for the four element block arrays, ElementLayers and
			// ModeShapeMap, so ElementStiffnessBlocks[8][8] is the last valid element.
			for (int i = 0; i < 9; i++)
			{
				ElementStiffnessBlocks[i] = new int[9];
				ElementMassBlocks[i] = new int[9];
				ElementDampingBlocks[i] = new int[9];
				ElementLoadBlocks[i] = new int[9];
				ElementLayers[i] = new int[9];
				ModeShapeMap[i] = new int[9];
			}
			// GlobalStiffnessRows has only four rows, so it gets its own loop instead of sharing
			// the nine-row one.
			for (int i = 0; i < 4; i++)
			{
				GlobalStiffnessRows[i] = new int[9];
			}
			// Builds 4 × 9 = 36 separate innermost arrays, 324 int slots in all, so each
			// GlobalStiffnessCube[i][j] row is its own object.
			for (int i = 0; i < 4; i++)
			{
				GlobalStiffnessCube[i] = new int[9][];
				for (int j = 0; j < 9; j++)
				{
					GlobalStiffnessCube[i][j] = new int[9];
				}
			}
        }
    }
}
