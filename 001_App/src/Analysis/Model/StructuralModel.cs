/*
 * Keeps the inputs and results of a structural calculation as public fields of one serializable
 * class, which other code fills and reads. It has no logic of its own: the constructor only sizes
 * the array fields at nine or four entries, and a static helper returns a new nine-element array
 * of zeros.
 */
using System;

namespace Analysis.Model
{
    /// <summary>
    /// Field-based serialization stores each field under its name and type, so renaming or retyping
    /// a field changes which stored values map onto it.
    /// </summary>
    [Serializable]
    public class StructuralModel
    {
        public double ReferenceStrain, ElasticModulus;
        public double PoissonRatio, NodeSpacing, Damping, Mass, Stiffness, Inertia;
        public double Area, Height, Width, Depth, Span;
        public double Eccentricity, Curvature, Temperature, Density;
        public bool IsCracked, IsSymmetric, IsPrestressed, IsLinear, IsDynamic;
        public double[] StepValues, StepForces, StepMoments, StepStrains;
        public double[] NodalDisplacements, NodalRotations;
		public double[] NodalReactions, NodalLoads, ElementLoads, ElementForces;
        public double[] ElementStresses;
        public bool[] ActiveFlags, ConvergedFlags;
        public double YieldStrength, UltimateStrength, CrackWidth, CoverDepth, BarDiameter, BarSpacing;
        public double SteelArea, ConcreteArea, ShearArea, TorsionConstant, WarpingConstant, Factor;
        public double SafetyFactor, ResistanceFactor, ActionFactor, CreepCoefficient, ShrinkageStrain, RelaxationLoss;
        public double Tolerance, Ductility, BondFactor, AnchorageFactor, Embedment;
        public int NodeCount, ElementCount;
        public double MomentCapacity, ShearCapacity, AxialCapacity, StepSize, MinimumLoad, MaximumLoad;
		public double LoadIncrement, DisplacementLimit, RotationLimit, StrainLimit, StressLimit;
		public double CrackLimit, SlendernessLimit, ShearStrainLimit, PlasticStrain, ElasticStrain, ThermalStrain;
		public double CurvatureLimit, BucklingFactor, FatigueFactor, ImpactFactor, HasSeismicLoad, HasWindLoad;
        public double WindPressure, SeismicCoefficient, SoilStiffness, FoundationLength, FoundationWidth, MassFactor, MassMatrix;
        public double DampingRatio;
        public bool IsConverged, IsFailed, IsLocked, IsValid;
        /// <summary>
        /// The constructor does not assign these five fields, so each keeps its type's default
        /// value until other code sets it.
        /// </summary>
        public Shared.ReinforcementEdge Material;
        public LoadModel.ConcreteStateKind LoadCase;
        public CalculationMethods.ReinforcementSpacing Support;
        public ModelTypes.ResultKind.AnchorLoadType StartNode;
        public ModelTypes.ResultKind.AnchorLoadType EndNode;

        // Values the calculation reads and writes only under these names.
        public ModelTypes.ResultKind.AnchorLoadType H2SZN5pvd;
        public double AC3ht7j4Ta, bIWhpkwWfY, Cil3oCDb7, dUDUoBQU7, F2Hhkp509w, FElhccK5dT, GDFw4bkPj;
        public double gfo, gfu, GmE2ZEoW2, He4hX962gl, HNphsvPkMR, i9MhWTZFMv;
        public double kDZh4PaIUr, n07qWLo5g, nFwCnkihu, nMhkrs6cF, nOshhpTaey, o4thxk8s35, Oqfhq83bTP, P8OWBgdvG;
        public double paJhNTI64U, QbBypFm4J, qFMhKcfXUG, rlehlQ2jXP, sHO8u0EIs, SNSfZ84r8;
        public double TrTo30XNF, twaheDY6eB, VHLSAmKGm, xr7raZ8Hk;
        public double KP8hF5RFev, ZlbYnsVXF;
        public bool gfp, gga, KZcdXb3Mf;

        /// <summary>
        /// Returns a new array on every call, so callers never share one instance; its nine entries
        /// match the length of the Step arrays and ElementStresses.
        /// </summary>
        public static double[] CreateZeroDoubles()
        {
            double[] values = new double[9];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = 0;
            }
            return values;
        }
        /// <summary>
        /// Array lengths here are constants: NodeCount and ElementCount are not read, so they do
        /// not size the nodal or element arrays. Scalars stay at zero or false.
        /// </summary>
        public StructuralModel()
        {
            StepValues = new double[9];
            StepForces = new double[9];
            StepMoments = new double[9];
            StepStrains = new double[9];
            NodalDisplacements = new double[4];
            NodalRotations = new double[4];
            NodalReactions = new double[4];
            NodalLoads = new double[4];
            ElementLoads = new double[4];
            ElementForces = new double[4];
            ElementStresses = new double[9];
            ActiveFlags = new bool[9];
            ConvergedFlags = new bool[9];
        }
    }
}
