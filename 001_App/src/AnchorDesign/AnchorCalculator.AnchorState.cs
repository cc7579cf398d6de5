/*
 * Puts the calculator's working state back to its starting values before it is reused.
 * ResetAnchorState takes an AnchorState by reference and writes into the arrays and scalars that
 * are already allocated inside it and inside its three sub-objects: GeneralInput, LoadInput and
 * ExtendedInput. It does not create any arrays. Most entries return to 0.0, 0 or false. A set of
 * factors goes back to 1.0, and some limits and nodal values go back to 999999.0 or 9999.0.
 * AnchorState itself is a private struct that holds per-anchor arrays, group geometry and
 * utilization results, and the calculator passes it around.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Ionic.Zip;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Analysis.Model;
using Analysis.Workspace;
using System.Diagnostics.CodeAnalysis;
using Analysis.Section;

namespace AnchorDesign
{
    public partial class AnchorCalculator
    {
        /// <summary>
        /// The state is passed by ref, so the scalar assignments below land in the caller's struct
        /// and not in a copy. The arrays must already exist with at least the lengths these loops
        /// use. A null array or a shorter one throws NullReferenceException or
        /// IndexOutOfRangeException partway through, and the fields handled before that point stay
        /// reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ResetAnchorState(ref AnchorState state)
        {

            int i;

            // The counter runs from 1 to 9 and every access uses i - 1, so indices 0 through 8 are
            // cleared. If an array is longer than nine, its entries from index 9 onward are left
            // as they were.
            for (i = 1; i <= 9; i++)
            {
                // These arrays are reached through the sub-objects held in state. The zeros
                // therefore go into the same arrays that any other holder of those sub-objects
                // sees.
                state.GeneralInput.ElementStresses[i - 1] = 0.0;
                state.GeneralInput.StepStrains[i - 1] = 0.0;
                state.LoadInput.SectionBarSpacing[i - 1] = 0.0;
                state.GeneralInput.StepValues[i - 1] = 0.0;
                state.GeneralInput.StepForces[i - 1] = 0.0;
                state.GeneralInput.StepMoments[i - 1] = 0.0;
                state.GeneralInput.ConvergedFlags[i - 1] = false;
                state.GeneralInput.ActiveFlags[i - 1] = false;
                state.LoadInput.SectionCurvatures[i - 1] = 0.0;
                state.ExtendedInput.ElementConnectivity[i - 1] = 0;
                state.ExtendedInput.ElementFlags[i - 1] = 0;
                state.ExtendedInput.ElementNodeMap[i - 1] = 0;
                state.ExtendedInput.ElementMaterialMap[i - 1] = 0;
                state.ExtendedInput.ElementSectionMap[i - 1] = 0;
                state.ExtendedInput.ModeShapeIndex[i - 1] = 0;
                // The struct's own per-anchor result arrays are cleared in the same pass as the
                // sub-object arrays. Sums and utilizations from an earlier calculation on these
                // arrays therefore do not carry into the next one.
                state.DuebelSum[i - 1] = 0.0;
                state.DuebelSum2[i - 1] = 0.0;
                state.CLinksMassgebend[i - 1] = 0.0;
                state.CRechtsMassgebend[i - 1] = 0.0;
                state.SMassgebend[i - 1] = 0.0;
                state.AusnutzungZugStahl[i - 1] = 0.0;
                state.AusnutzungZugBetonausbruch[i - 1] = 0.0;
                state.AusnutzungZugHerausziehen[i - 1] = 0.0;
                state.AusnutzungZugHerausziehenTR29[i - 1] = 0.0;
                state.AusnutzungZugSpalten[i - 1] = 0.0;
                state.AusnutzungQuerStahl[i - 1] = 0.0;
                state.AusnutzungQuerKantenbruchMax[i - 1] = 0.0;
                state.AusnutzungQuerPryout[i - 1] = 0.0;
                state.AusnutzungQuerPryoutTR29[i - 1] = 0.0;
                state.AusnutzungQuerHerausziehen[i - 1] = 0.0;
                state.ExtendedInput.ModalFlags[i - 1] = false;
                state.ExtendedInput.WorkRatio[i - 1] = 0.0;
                state.ExtendedInput.PlasticRatio[i - 1] = 0.0;
                state.ExtendedInput.ElasticRatio[i - 1] = 0.0;
                state.ExtendedInput.ThermalRatio[i - 1] = 0.0;
                state.ExtendedInput.CrackRatio[i - 1] = 0.0;
                state.ExtendedInput.DamageRatio[i - 1] = 0.0;
                state.ExtendedInput.ConfinementRatio[i - 1] = 0.0;
                state.ExtendedInput.ShrinkageRatio[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchX[i - 1] = 0.0;
                // Duebelquerkraft, DuebelquerkraftWechsellast, VRandX and VRandY are struct
                // fields, not sub-object fields, and they are also limited to their first nine
                // entries here.
                state.Duebelquerkraft[i - 1] = 0.0;
                state.DuebelquerkraftWechsellast[i - 1] = 0.0;
                state.VRandX[i - 1] = 0.0;
                state.VRandY[i - 1] = 0.0;
                state.ExtendedInput.StiffnessScratch[i - 1] = 0.0;
                state.ExtendedInput.DampingScratch[i - 1] = 0.0;
                state.ExtendedInput.DisplacementScratch[i - 1] = 0.0;
                state.ExtendedInput.ResidualScratch[i - 1] = 0.0;
                state.ExtendedInput.TrialScratch[i - 1] = 0.0;
                state.ExtendedInput.EnergyScratch[i - 1] = 0.0;
                state.ExtendedInput.AccelerationScratch[i - 1] = 0.0;
                state.ExtendedInput.StepEnergy[i - 1] = 0.0;
                state.ExtendedInput.ArcLengthFactor[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchS[i - 1] = 0.0;
                state.ExtendedInput.MassScratch[i - 1] = 0.0;
                state.ExtendedInput.ForceScratch[i - 1] = 0.0;
                state.ExtendedInput.VelocityScratch[i - 1] = 0.0;
                state.ExtendedInput.IncrementScratch[i - 1] = 0.0;
                state.ExtendedInput.StepTimes[i - 1] = 0.0;
                state.ExtendedInput.BacktrackScratch[i - 1] = 0.0;
                state.ExtendedInput.ResidualEnergy[i - 1] = 0.0;
                state.ExtendedInput.LineSearchFactor[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchU[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchT[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchAA[i - 1] = 0.0;
                state.ExtendedInput.TangentVector[i - 1] = 0.0;
                state.ExtendedInput.SecantVector[i - 1] = 0.0;
                state.ExtendedInput.ReferenceVector[i - 1] = 0.0;
                state.ExtendedInput.UnbalancedVector[i - 1] = 0.0;
                state.ExtendedInput.BalancedVector[i - 1] = 0.0;
                state.ExtendedInput.ResidualWork[i - 1] = 0.0;
                state.ExtendedInput.IncrementWork[i - 1] = 0.0;
                state.ExtendedInput.MinimumStep[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchV[i - 1] = 0.0;
                state.ExtendedInput.MaximumStep[i - 1] = 0.0;
                state.ExtendedInput.StepRatio[i - 1] = 0.0;
                state.ExtendedInput.ConvergenceRatio[i - 1] = 0.0;
                state.ExtendedInput.DivergenceRatio[i - 1] = 0.0;
                state.ExtendedInput.StiffnessRatio[i - 1] = 0.0;
                state.ExtendedInput.ForceRatio[i - 1] = 0.0;
                state.ExtendedInput.DisplacementRatio[i - 1] = 0.0;
                state.ExtendedInput.EnergyRatio[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchZ[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchA[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchB[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchC[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchD[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchE[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchF[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchG[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchH[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchI[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchY[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchJ[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchK[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchL[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchM[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchN[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchO[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchP[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchQ[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchR[i - 1] = 0.0;
                state.ExtendedInput.ModalScratchW[i - 1] = 0.0;
            };

            int j;
            // This block walks 4 rows by 9 columns. Each jagged array written here needs at least
            // four non-null rows, each with at least nine entries. VXKantenbruch, VYKantenbruch,
            // ExzentrizitaetQuerlastGruppe and AusnutzungQuerKantenbruch are cleared alongside the
            // workspace histories.
            for (i = 1; i <= 4; i++)
            {
                for (j = 1; j <= 9; j++)
                {
                    state.ExtendedInput.GlobalStiffnessRows[i - 1][j - 1] = 0;
                    state.ExtendedInput.NodeDofMap[i - 1] = 0;
                    state.VXKantenbruch[i - 1][j - 1] = 0.0;
                    state.VYKantenbruch[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.StiffnessHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.MassHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.DampingHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.ForceHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.DisplacementHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.VelocityHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.AccelerationHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.ResidualHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.EnergyHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.WorkHistory[i - 1][j - 1] = 0.0;
                    state.ExtendedInput.ModalScratchAB[i - 1][j - 1] = 0.0;
                    state.ExzentrizitaetQuerlastGruppe[i - 1][j - 1] = 0.0;
                    state.AusnutzungQuerKantenbruch[i - 1][j - 1] = 0.0;
                }
            };
            // These counters and indices are scalars on the workspace and go back to zero.
            state.ExtendedInput.IterationLimit = 0;
            state.ExtendedInput.ElementCounter = 0;
            state.ExtendedInput.StepLimit = 0;
            state.ExtendedInput.LoadStepIndex = 0;
            state.ExtendedInput.ActiveStep = 0;
            state.ExtendedInput.RayleighModeCount = 0;
            state.ExtendedInput.MaximumRotation = 0.0;

            // The element block arrays are treated as 9 by 9. Each needs nine rows of at least
            // nine entries, which gives 81 cells per array.
            for (i = 1; i <= 9; i++)
            {
                for (j = 1; j <= 9; j++)
                {
                    state.ExtendedInput.ElementStiffnessBlocks[i - 1][j - 1] = 0;
                    state.ExtendedInput.ElementLayers[i - 1][j - 1] = 0;
                    state.ExtendedInput.ElementMassBlocks[i - 1][j - 1] = 0;
                    state.ExtendedInput.ElementDampingBlocks[i - 1][j - 1] = 0;
                    state.ExtendedInput.ElementDampingBlocks[i - 1][j - 1] = 0;
                }
            };

            // The three-level cube is cleared over 4 × 9 × 9 = 324 cells. Every row and sub-row
            // must be allocated beforehand.
            for (i = 1; i <= 4; i++)
            {
                for (j = 1; j <= 9; j++)
                {
                    for (int k = 1; k <= 9; k++)
                    {
                        state.ExtendedInput.GlobalStiffnessCube[i - 1][j - 1][k - 1] = 0;
                    }
                }
            };

            // The four-entry nodal and element arrays do not all go back to zero. ElementForces
            // starts at 999999.0, the reactions and loads start at 1.0, and the rotations start at
            // 0.0.
            for (i = 1; i <= 4; i++)
            {
                state.GeneralInput.ElementForces[i - 1] = 999999.0;
                state.GeneralInput.NodalRotations[i - 1] = 0.0;
                state.GeneralInput.NodalReactions[i - 1] = 1.0;
                state.GeneralInput.NodalLoads[i - 1] = 1.0;
                state.GeneralInput.ElementLoads[i - 1] = 1.0;

                // In LoadInput, SectionNodes starts at 1.0 and SectionRebarLayers starts at 0.0,
                // for the same four indices.
                state.LoadInput.SectionNodes[i - 1] = 1.0;
                state.LoadInput.SectionRebarLayers[i - 1] = 0.0;

                state.ExtendedInput.DofIndexMap[i - 1] = 0;
            }


            // Scalar inputs on GeneralInput and LoadInput are reset one by one. Fields that are
            // not listed keep their current values.
            state.GeneralInput.RelaxationLoss = 0.0;
            state.GeneralInput.Tolerance = 0.0;
            state.GeneralInput.Ductility = 0.0;
            state.GeneralInput.BondFactor = 0.0;
            state.GeneralInput.AnchorageFactor = 0.0;
            state.GeneralInput.Embedment = 0.0;
            state.GeneralInput.MassMatrix = 0.0;
            state.GeneralInput.SafetyFactor = 0.0;
            state.GeneralInput.ResistanceFactor = 0.0;
            state.LoadInput.SectionElasticModulus = 0.0;
            state.LoadInput.SectionDepth = 0.0;
            // StressLimit, CrackLimit, Eccentricity and SlendernessLimit start at 999999.0 and not
            // at zero. Code that reads them before assigning them sees that value.
            state.GeneralInput.StressLimit = 999999.0;
            state.GeneralInput.PlasticStrain = 0.0;
            state.GeneralInput.CrackLimit = 999999.0;
            state.GeneralInput.Eccentricity = 999999.0;
            state.GeneralInput.SlendernessLimit = 999999.0;
            state.LoadInput.SectionForceY = 0.0;
            state.LoadInput.SectionRadius = 0.0;
            state.LoadInput.LayerCount = 0;
            state.LoadInput.FiberCount = 0;
            state.LoadInput.SegmentCount = 0;
            state.LoadInput.PointCount = 0;
            state.LoadInput.IterationCount = 0;
            state.ExtendedInput.ModalDamping = 0.0;
            state.ExtendedInput.ModalMass = 0.0;
            state.ExtendedInput.ModalFrequency = 0.0;
            state.ExtendedInput.ModalParticipation = 0.0;
            state.ExtendedInput.ModalWeight = 0.0;
            state.ExtendedInput.ModalPeriod = 0.0;
            state.ExtendedInput.ModalForce = 0.0;
            state.ExtendedInput.ModalDisplacement = 0.0;
            state.ExtendedInput.ModalVelocity = 0.0;
            state.ExtendedInput.ModalAcceleration = 0.0;
            state.ExtendedInput.ModalResponse = 0.0;
            state.ExtendedInput.ModalDemand = 0.0;
            state.LoadInput.SectionTorsion = 0.0;
            state.LoadInput.SectionShear = 0.0;
            state.LoadInput.SectionAxial = 0.0;
            state.LoadInput.SectionMomentX = 0.0;
            state.LoadInput.SectionMomentY = 0.0;
            state.LoadInput.SectionForceX = 0.0;
            state.GeneralInput.NodeSpacing = 0.0;
            state.GeneralInput.Damping = 0.0;
            state.GeneralInput.BarSpacing = 0.0;
            state.LoadInput.SectionWidth = 0.0;
            state.LoadInput.SectionArea = 0.0;
            state.LoadInput.SectionLoadX = 0.0;
            state.LoadInput.SectionLoadY = 0.0;
            state.LoadInput.SectionWeight = 0.0;
            state.LoadInput.SectionDemand = 0.0;
            state.GeneralInput.ThermalStrain = 0.0;
            // This group of factors and dimensions is restored to 1.0 rather than 0.0.
            // WindPressure, ReferenceStrain and Mass in the same stretch go back to 0.0.
            state.GeneralInput.CurvatureLimit = 1.0;
            state.GeneralInput.BucklingFactor = 1.0;
            state.GeneralInput.FatigueFactor = 1.0;
            state.GeneralInput.ImpactFactor = 1.0;
            state.GeneralInput.HasSeismicLoad = 1.0;
            state.GeneralInput.WindPressure = 0.0;
            state.GeneralInput.SeismicCoefficient = 1.0;
            state.GeneralInput.SoilStiffness = 1.0;
            state.GeneralInput.FoundationLength = 1.0;
            state.GeneralInput.FoundationWidth = 1.0;
            state.GeneralInput.MassFactor = 1.0;
            state.GeneralInput.ReferenceStrain = 0.0;
            state.GeneralInput.ElasticModulus = 1.0;
            // NodeSpacing was already set to 0.0 above. This later assignment is the one that
            // remains, so after the reset NodeSpacing holds 999999.0.
            state.GeneralInput.NodeSpacing = 999999.0;
            state.LoadInput.SectionMaterial = 0.0;
            state.GeneralInput.Mass = 0.0;
            state.GeneralInput.Stiffness = 1.0;
            state.GeneralInput.Inertia = 1.0;
            state.GeneralInput.Area = 1.0;
            state.GeneralInput.Height = 1.0;
            state.GeneralInput.Width = 1.0;
            state.GeneralInput.Depth = 1.0;
            state.GeneralInput.HasWindLoad = 1.0;
            // ElementCount is set to 1, and LoadInput gets SectionLoadCase 1.0 and
            // SectionStartNode 7, as the code sets them.
            state.GeneralInput.ElementCount = 1;
            state.LoadInput.SectionLoadCase = 1.0;
            state.LoadInput.SectionStartNode = 7;
            state.LoadInput.SectionCrackFactor = 0.0;
            state.LoadInput.SectionYieldFactor = 0.0;
            if (!state.ExtendedInput.IsNonlinear)
            {
                state.ExtendedInput.ModalLimitLow = 1.0;
            }
            state.ExtendedInput.IsNonlinear = true;
            state.LoadInput.SectionHasReinforcement = false;
            // GeneralInput.StartNode is restored to the Static member of the AnchorLoadType
            // enumeration.
            state.GeneralInput.StartNode = ModelTypes.ResultKind.AnchorLoadType.Static;
            // Four nodal displacements and nine nodal velocities start at 9999.0. The velocity
            // array needs at least nine entries.
            for (i = 1; i <= 4; i++)
            {
                state.ExtendedInput.NodalDisplacements[i - 1] = 9999.0;
            }
            for (i = 1; i <= 9; i++)
            {
                state.ExtendedInput.NodalVelocities[i - 1] = 9999.0;
            }
            // The solver position and status indices on the workspace go back to zero.
            state.ExtendedInput.ActiveNode = 0;
            state.ExtendedInput.ActiveElement = 0;
            state.ExtendedInput.SolverStatus = 0;
            state.ExtendedInput.BandWidth = 0;
            state.ExtendedInput.SkylineSize = 0;
            state.ExtendedInput.ModalIndex = 0;
            // The modal weight and factor arrays are cleared over five entries, so they need at
            // least five elements each.
            for (i = 1; i <= 5; i++)
            {
                state.ExtendedInput.ModalWeights[i - 1] = 0.0;
                state.ExtendedInput.ModalFactors[i - 1] = 0.0;
            };

        }

        /// <summary>
        /// This is a struct whose fields are mostly arrays and object references. Copying an
        /// AnchorState copies only those references, so two copies share the same arrays and
        /// sub-objects. The reset method takes it by ref so that its scalar fields change in place.
        /// </summary>
        private struct AnchorState
        {
            /// <summary>
            /// DuebelSum and DuebelSum2 are among the struct arrays that ResetAnchorState clears
            /// over their first nine entries.
            /// </summary>
            public double[] DuebelSum;
            public double[] DuebelSum2;
            /// <summary>
            /// The three sub-objects carry most of the input and workspace arrays. ResetAnchorState
            /// writes through them, so they must be assigned before it runs.
            /// </summary>
            public StructuralModel GeneralInput;
            public AnalysisWorkspace ExtendedInput;
            public SectionProperties LoadInput;
            /// <summary>
            /// None of the scalar fields declared on the struct itself, from here through
            /// Ccrn_Spalten_StrichMod, is written by ResetAnchorState. They keep their values
            /// across a reset.
            /// </summary>
            public double NorkcOriginal;
            public double NorkcSpaltenOriginal;
            public double NorkcPryoutOriginal;
            public double NorkpHerausziehenTR29Original;
            public double MxSchwerpunktDuebel;
            public double XSchwerpunktDuebel;
            public double MySchwerpunktDuebel;
            public double YSchwerpunktDuebel;
            /// <summary>
            /// This is a reference back to a calculator instance. Every copy of the struct points
            /// to the same instance.
            /// </summary>
            public AnchorCalculator ParentCalculator;
            public bool DuebelsymmetrieZurXAchse;
            public bool DuebelsymmetrieZurYAchse;
            public double XSchwerpunktAnkerplatte;
            public double YSchwerpunktAnkerplatte;
            public double FirstX;
            public double FirstY;
            public double SecantLength;
            public int FirstCount;
            public int SecondCount;
            public double AngelSide_linePlate;
            public double Steigung;
            public double SteigungSp;
            public double FaktorSeis;
            public int KSteuer;
            public int SteuerungSonderfallDreiRaender;
            public double XKoordinateC1;
            public double XKoordinateC3;
            public double YKoordinateC2;
            public double YKoordinateC4;
            public double Hef_Strich;
            public double Scrn_Strich;
            public double Ccrn_Strich;
            public int AnzahlDuebel;
            public double Vorfaktor;
            public double LeverArm;
            public double GruppenfaktorNullHerausziehenTR29;
            public double MittlererAchsabstand;
            public double PsiConcrete;
            public double Hef_Spalten_Strich;
            public double Scrn_Spalten_Strich;
            public double Ccrn_Spalten_Strich;
            public double Hef_Spalten_StrichMod;
            public double Scrn_Spalten_StrichMod;
            public double Ccrn_Spalten_StrichMod;
            /// <summary>
            /// The load and moment arrays from VLastX through VrksBiegungDuebel are not cleared by
            /// ResetAnchorState. Only Duebelquerkraft in this run of fields is zeroed there.
            /// </summary>
            public double[] VLastX;
            public double[] VLastY;
            public double[] MomentX;
            public double[] MomentY;
            public double[] VLastXD1;
            public double[] VLastYD1;
            public double[] MomentXGroup1;
            public double[] MomentYGroup1;
            public double[] VLastXD2;
            public double[] VLastYD2;
            public double[] MomentXGroup2;
            public double[] MomentYGroup2;
            public double[] Duebelquerkraft;
            public double[] VrksBiegungDuebel;
            public double ShearUtilizationX;
            public double ShearUtilizationY;
            public double GruppenfaktorNullPryoutTR29;
            public double SecondX;
            public double SecondY;
            /// <summary>
            /// CoverDistances, XdInteger and YdInteger are also left untouched by the reset.
            /// </summary>
            public double[] CoverDistances;
            public int[] XdInteger;
            public int[] YdInteger;
            /// <summary>
            /// These two-level arrays are cleared by ResetAnchorState as 4 rows of 9 entries.
            /// </summary>
            public double[][] VXKantenbruch;
            public double[][] VYKantenbruch;
            public double[][] ExzentrizitaetQuerlastGruppe;
            /// <summary>
            /// VRandX and VRandY are zeroed over their first nine entries during a reset.
            /// </summary>
            public double[] VRandX;
            public double[] VRandY;

            /// <summary>
            /// The temporary load and moment arrays are not cleared by ResetAnchorState.
            /// </summary>
            public double[] VLastXTemp;
            public double[] VLastYTemp;
            public double[] VMtXTemp;
            public double[] VMtYTemp;

            /// <summary>
            /// NrGruppe and WinkelQuerlastGruppeBogenmass are not reset. The Massgebend arrays and
            /// all the one-level Ausnutzung arrays are zeroed over nine entries.
            /// </summary>
            public int NrGruppe;
            public double[] CLinksMassgebend;
            public double[] CRechtsMassgebend;
            public double[] SMassgebend;
            public double[] WinkelQuerlastGruppeBogenmass;
            public double[] AusnutzungZugStahl;
            public double[] AusnutzungZugHerausziehen;
            public double[] AusnutzungZugHerausziehenTR29;
            public double[] AusnutzungZugBetonausbruch;
            public double[] AusnutzungZugSpalten;
            public double[] AusnutzungQuerStahl;
            public double[] AusnutzungQuerKantenbruchMax;
            /// <summary>
            /// This is the only two-level Ausnutzung array. It is cleared as 4 rows of 9, while
            /// AusnutzungQuerKantenbruchMax beside it is cleared over nine entries.
            /// </summary>
            public double[][] AusnutzungQuerKantenbruch;
            public double[] AusnutzungQuerPryout;
            public double[] AusnutzungQuerPryoutTR29;
            public double[] AusnutzungQuerHerausziehen;
            public double[] DuebelquerkraftWechsellast;
        }

    }
}
