/*
 * Builds the input state for an anchor group load calculation from one design input and a chosen
 * anchor product, runs that calculation for each load snapshot, and reads the governing checks
 * back out. The design method decides the path: Etag uses the alternate containers (InputGroup,
 * ResultState, Flags) and AnchorCalculation2, while TechnicalReport and Eurocode use the basic
 * containers (LoadCase, Results, Output) and AnchorCalculator. EvaluateAnchor fills the containers
 * and runs the plate and product checks. RunDesignCheck then runs one snapshot at a time and adds
 * each converged result to TextSource, with errors and warnings going to Messages. The convergence
 * state and the calculation failure flag stay set between snapshots until ResetReport and
 * ResetFlags clear them.
 */
using System;
using System.Linq;
using Analysis;
using Analysis.Model;
using Analysis.Section;
using Analysis.Workspace;
using AnchorDesign;
using AnchorDesign.Checks;
using AnchorGroupLoads;
using AnchorDesignMethods;
using ReportBuilders;
using App.Sections;
using Coefficients;
using Curves;
using Design2;
using MelvaRa.DesignData;
using ErrorFilters;
using FigureKinds;
using Formatting;
using LoadModel;
using ModelTypes;
using Records3;
using Resources2;
using Seismic;
using SimulationModels;
using SolverData;
using Sources;
using Tariffs;
using Thresholds;
using TraceData;
using Units;
using ErrorRecords;
using tdYdmeBxepcyUIFk84n;
using xCCkDnBjMbcApaqyEEX;
using ExerciseStyles;

namespace AnchorDesigners
{
    /// <summary>
    /// Prepares the anchor plate design data and runs the load distribution for the selected design method.
    /// </summary>
    public class AnchorDesigner
    {
        private const string ProductName = "MelvaRa";

        /// <summary>
        /// Source of every message and label text. FailureMessage reads three of its texts through
        /// resources.GetState() rather than through resources directly.
        /// </summary>
        private readonly ResourceSource resources;
        /// <summary>
        /// Load components from the latest snapshot. ApplyBasicSnapshot or ApplyAlternateSnapshot
        /// writes them, and ComputeResultant or ComputeResultantGroup reads them, so the apply step
        /// must run first.
        /// </summary>
        private double componentX;
        private double componentY;
        /// <summary>
        /// Three states. Null means nothing has been reported since the last ResetReport. False
        /// means a not-converged error was added. True means at least one run converged. Only the
        /// null state lets a not-converged error be added.
        /// </summary>
        private bool? convergenceReported;
        /// <summary>
        /// Backing fields for the basic path. They exist as fields because RunBasicDesign passes
        /// them by ref to AnchorCalculator, which can replace the objects. The properties read
        /// these fields, so any replacement shows through LoadCase, Results and Output.
        /// </summary>
        private StructuralModel model;
        private SectionProperties section;
        private AnalysisWorkspace workspace;
        /// <summary>
        /// Backing fields for the alternate path. RunAlternateDesign passes them by ref to
        /// AnchorCalculation2, and the InputGroup, ResultState and Flags properties read whatever
        /// that call leaves in them.
        /// </summary>
        private SimulationInputs inputs;
        private SolverState solverState;
        private WorkspaceBuffers buffers;

        /// <summary>
        /// Holds the result cases added after each converged run and answers the minimum and
        /// maximum queries used by the TryGet methods. ResetReport and any failed calculation clear
        /// its cases.
        /// </summary>
        public ReportBuilder TextSource { get; private set; }

        public ProductRecord DesignInput { get; set; }

        public string PageName { get; set; }

        /// <summary>
        /// Errors and warnings collected over one evaluation. EvaluateAnchor clears it. The design
        /// runs then add to it, and remove a not-converged error once a later run converges.
        /// </summary>
        public ErrorCollection Messages { get; private set; }

        /// <summary>
        /// Creates empty containers for both paths, so the design method in DesignInput can be
        /// either path without creating a new designer. The product record and resources are kept
        /// as given.
        /// </summary>
        public AnchorDesigner(ProductRecord designInput, ResourceSource resources)
        {
            this.resources = resources;
            DesignInput = designInput;
            Messages = new ErrorCollection();
            InputGroup = new SimulationInputs();
            ResultState = new SolverState();
            Flags = new WorkspaceBuffers();
            LoadCase = new StructuralModel();
            Results = new SectionProperties();
            Output = new AnalysisWorkspace();
            TextSource = new ReportBuilder(new LengthFormatter(resources.GetText));
        }

        /// <summary>
        /// Runs one load snapshot through the path chosen by DesignInput.DesignMethod. The
        /// containers must already have been filled by EvaluateAnchor for the same method, because
        /// the run methods only add the snapshot values to what preparation left.
        /// </summary>
        public void RunDesignCheck(BeamSection.SectionSnapshot snapshot)
        {
            // IsSatisfied reads the same flag that a failed calculation sets. Once a snapshot
            // fails, every later call returns here until ResetFlags clears the flag.
            if (IsSatisfied)
            {
                return;
            }
            switch (DesignInput.DesignMethod)
            {
                case DesignMethod2.Etag:
                    RunAlternateDesign(snapshot);
                    return;
                case DesignMethod2.TechnicalReport:
                case DesignMethod2.Eurocode:
                    RunBasicDesign(snapshot);
                    return;
                default:
                    // Any design method other than the three handled ones throws, in this switch
                    // and in the matching switches below.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the flag that the calculation of the active path sets on failure:
        /// ResultState.FlagTwo for Etag, otherwise Results.SectionHasReinforcement. RunBasicDesign
        /// and RunAlternateDesign treat this flag as a failed calculation.
        /// </summary>
        public bool IsSatisfied
        {
            get
            {
                switch (DesignInput.DesignMethod)
                {
                    case DesignMethod2.Etag:
                        return ResultState.FlagTwo;
                    case DesignMethod2.TechnicalReport:
                    case DesignMethod2.Eurocode:
                        return Results.SectionHasReinforcement;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Clears the collected cases and resets the convergence state to null, so the next
        /// non-converged run can report again. Messages is left as it is.
        /// </summary>
        public void ResetReport()
        {
            TextSource.ClearCases();
            convergenceReported = null;
        }

        /// <summary>
        /// Returns true only when every check passes. A null anchor goes straight to
        /// CheckDesignNotSet. Otherwise preparation runs, then the first three checks, then
        /// preparation runs again, then the remaining checks. designId is stored as the seed value
        /// in the prepared containers.
        /// </summary>
        public bool EvaluateAnchor(FireProtectedElement anchor, long designId)
        {
            // Cleared before the checks are built, so the messages from one evaluation do not mix
            // with those from a previous one.
            Messages.Clear();
            AnchorCheck check = new AnchorCheck(DesignInput, Messages, anchor, new LengthFormatter(resources.GetText), PageName);
            if (anchor == null)
            {
                return check.CheckDesignNotSet();
            }
            // This first preparation is needed before the checks. CheckDesignMethodCompatible
            // takes whether Flags.ExcludedRef or Output.ConcreteModel is non-null, and only the
            // prepare methods set those tables.
            switch (DesignInput.DesignMethod)
            {
                case DesignMethod2.Etag:
                    PrepareAlternateDesign(anchor, designId);
                    break;
                case DesignMethod2.TechnicalReport:
                case DesignMethod2.Eurocode:
                    PrepareBasicDesign(anchor, designId);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // The single & evaluates all three checks even when an earlier one fails. Each check
            // therefore runs against the Messages collection it was given, and the result is false
            // if any check fails.
            if (!(check.AlwaysValid() & check.CheckAnchorplateContainment() & check.CheckDesignMethodCompatible(Flags.ExcludedRef != null, Output.ConcreteModel != null)))
            {
                return false;
            }
            // Preparation runs again with the same anchor and designId and writes the same
            // containers from DesignInput, before the remaining checks and any later design run.
            switch (DesignInput.DesignMethod)
            {
                case DesignMethod2.Etag:
                    PrepareAlternateDesign(anchor, designId);
                    break;
                case DesignMethod2.TechnicalReport:
                case DesignMethod2.Eurocode:
                    PrepareBasicDesign(anchor, designId);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // All eighteen checks are joined with the non-short-circuit &. Each one runs whatever
            // the others return, and the method returns true only if all of them do.
            return check.CheckEdgeDistances() & check.CheckConcreteThickness() & check.CheckAllEdgeDistances() & check.CheckSpacings()
                & check.CheckCombinedInteraction() & check.CheckAnchorplateThickness() & check.CheckProfileClearance() & check.CheckAnchorLoadsAllowed()
                & check.CheckSingleAnchorEdge() & check.CheckSlottedHoleOrientation() & check.CheckSlottedHoleEdgeDistance() & check.CheckBending()
                & check.CheckCloseToEdgeSlottedHole() & check.CheckAnchorplateThicknessMinimum() & check.CheckFixingType() & check.AlwaysValidSecond()
                & check.CheckConcreteCover() & check.CheckSeismicCategory();
        }

        /// <summary>
        /// Heading, Subtitle and Footnote return the tension, shear and combined labels built by
        /// TextSource.
        /// </summary>
        public string Heading
        {
            get { return TextSource.TensionLabel(); }
        }

        public string Subtitle
        {
            get { return TextSource.ShearLabel(); }
        }

        public string Footnote
        {
            get { return TextSource.CombinedLabel(); }
        }

        public bool HasWarnings()
        {
            return TextSource.Calculate();
        }

        /// <summary>
        /// Looks up the governing case with FindMinimumFirstCase. When a case exists, the failure
        /// text comes from its result index through FailureMessage. When none exists, a fixed
        /// string from StringTable is returned and the method returns false.
        /// </summary>
        public bool TryGetTensionCheck(out double utilization, out string failure)
        {
            ResultKind.ResultIndex index;
            AnchorDesignBase design = TextSource.FindMinimumFirstCase(out utilization, out index);
            failure = design != null ? FailureMessage(index, DesignInput.DesignMethod) : StringTable.DecodeString(1026390);
            return design != null;
        }

        /// <summary>
        /// Uses the same lookup as TryGetTensionCheck but returns that case's resistance and
        /// normalization for its index. With no case, both are NaN and the method returns false, so
        /// callers must check the return value before using the numbers.
        /// </summary>
        public bool TryGetTensionValues(out double utilization, out double resistance, out double normalization)
        {
            ResultKind.ResultIndex index;
            AnchorDesignBase design = TextSource.FindMinimumFirstCase(out utilization, out index);
            if (design == null)
            {
                resistance = double.NaN;
                normalization = double.NaN;
                return false;
            }
            resistance = design.GetResistance(index);
            normalization = design.GetNormalization(index);
            return true;
        }

        /// <summary>
        /// Same pattern as TryGetTensionCheck, but over TextSource's second set of cases through
        /// FindMinimumSecondCase, with a different fallback string.
        /// </summary>
        public bool TryGetShearCheck(out double utilization, out string failure)
        {
            ResultKind.ResultIndex index;
            AnchorDesignBase design = TextSource.FindMinimumSecondCase(out utilization, out index);
            failure = design != null ? FailureMessage(index, DesignInput.DesignMethod) : StringTable.DecodeString(1026396);
            return design != null;
        }

        /// <summary>
        /// Shear counterpart of TryGetTensionValues. It gives NaN for resistance and normalization
        /// when FindMinimumSecondCase finds no case.
        /// </summary>
        public bool TryGetShearValues(out double utilization, out double resistance, out double normalization)
        {
            ResultKind.ResultIndex index;
            AnchorDesignBase design = TextSource.FindMinimumSecondCase(out utilization, out index);
            if (design == null)
            {
                resistance = double.NaN;
                normalization = double.NaN;
                return false;
            }
            resistance = design.GetResistance(index);
            normalization = design.GetNormalization(index);
            return true;
        }

        /// <summary>
        /// Unlike the tension and shear lookups, this one asks TextSource for the case with the
        /// largest ratio through FindMaximumRatioCase.
        /// </summary>
        public bool TryGetPulloutCheck(out double utilization, out string failure)
        {
            ResultKind.ResultIndex index;
            AnchorDesignBase design = TextSource.FindMaximumRatioCase(out utilization, out index);
            failure = design != null ? FailureMessage(index, DesignInput.DesignMethod) : StringTable.DecodeString(1026402);
            return design != null;
        }

        /// <summary>
        /// Maps a result index to its failure text. Several indices share one text. designMethod
        /// does not change the result.
        /// </summary>
        public string FailureMessage(ResultKind.ResultIndex index, DesignMethod2 designMethod)
        {
            switch (index)
            {
                case ResultKind.ResultIndex.SteelTension:
                    return resources.GetText(21319L);
                case ResultKind.ResultIndex.Pullout:
                    return resources.GetText(21320L);
                case ResultKind.ResultIndex.Splitting:
                    return resources.GetText(21292L);
                case ResultKind.ResultIndex.ConcreteCone:
                    // ConcreteCone, Pryout and ConcreteEdge take their text from
                    // resources.GetState() rather than from resources itself.
                    return resources.GetState().GetText(21835L);
                case ResultKind.ResultIndex.SteelShear:
                    return resources.GetText(21295L);
                case ResultKind.ResultIndex.Pryout:
                    return resources.GetState().GetText(21834L);
                case ResultKind.ResultIndex.ConcreteEdge:
                    return resources.GetState().GetText(21833L);
                // Both variants of steel tension return the same text as SteelTension, and
                // PulloutGroup below returns the same text as Pullout.
                case ResultKind.ResultIndex.SteelTensionGroup:
                case ResultKind.ResultIndex.SteelTensionSingle:
                    return resources.GetText(21319L);
                case ResultKind.ResultIndex.Blowout:
                    return resources.GetText(21287L);
                case ResultKind.ResultIndex.PulloutGroup:
                    return resources.GetText(21320L);
                case ResultKind.ResultIndex.Combined:
                    return resources.GetText(21228L);
                default:
                    // Any result index not listed throws. A new index added to
                    // ResultKind.ResultIndex needs a case here before any TryGet method can report
                    // it.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the largest of the three utilizations that the TryGet methods write. Their
        /// success flags are ignored, so the value also includes whatever utilization a lookup
        /// wrote when it found no case.
        /// </summary>
        public double MaxUtilization()
        {
            double tension, shear, pullout;
            string failure;
            TryGetTensionCheck(out tension, out failure);
            TryGetShearCheck(out shear, out failure);
            TryGetPulloutCheck(out pullout, out failure);
            return Math.Max(Math.Max(tension, shear), pullout);
        }

        /// <summary>
        /// Clears the failure flag of the active path, which IsSatisfied reads. This lets
        /// RunDesignCheck run snapshots again after a failed calculation.
        /// </summary>
        public void ResetFlags()
        {
            switch (DesignInput.DesignMethod)
            {
                case DesignMethod2.Etag:
                    ClearAlternateFailure();
                    return;
                case DesignMethod2.TechnicalReport:
                case DesignMethod2.Eurocode:
                    ClearBasicFailure();
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The setters are private and only the constructor uses them. After that, only the by-ref
        /// calculation call can swap these objects, through the backing fields.
        /// </summary>
        public StructuralModel LoadCase
        {
            get { return model; }
            private set { model = value; }
        }

        public SectionProperties Results
        {
            get { return section; }
            private set { section = value; }
        }

        public AnalysisWorkspace Output
        {
            get { return workspace; }
            private set { workspace = value; }
        }

        /// <summary>
        /// Copies one snapshot into LoadCase and the component fields. The rotation is stored with
        /// its sign flipped. Both components are zeroed first, so the latest snapshot fully
        /// replaces the previous pair.
        /// </summary>
        private void ApplyBasicSnapshot(BeamSection.SectionSnapshot snapshot)
        {
            componentX = 0d;
            componentY = 0d;
            LoadCase.YieldStrength = snapshot.Length();
            componentX = snapshot.Depth();
            componentY = snapshot.Height();
            LoadCase.UltimateStrength = snapshot.OffsetY();
            LoadCase.CrackWidth = snapshot.OffsetX();
            LoadCase.CoverDepth = -snapshot.Rotation();
            // With a single anchor, the flipped rotation is forced to 0. When there is also no
            // anchor plate, both offsets are forced to 0 as well.
            if (DesignInput.AnchorCount == 1)
            {
                LoadCase.CoverDepth = 0d;
                if (!DesignInput.AnchorplateAvailable)
                {
                    LoadCase.UltimateStrength = 0d;
                    LoadCase.CrackWidth = 0d;
                }
            }
        }

        /// <summary>
        /// Turns componentX and componentY into a magnitude (BarDiameter) and a direction in
        /// degrees (DampingRatio). The direction is 0 along negative Y, 90 along positive X, 180
        /// along positive Y and 270 along negative X. It uses the components stored by the last
        /// ApplyBasicSnapshot.
        /// </summary>
        public void ComputeResultant()
        {
            bool positiveX = componentX >= 0d;
            bool positiveY = componentY >= 0d;
            double resultant = Math.Sqrt(componentX * componentX + componentY * componentY);
            // On an axis, the angle is fixed directly. With Y zero, positive X gives 90 and
            // negative X gives 270.
            if (componentY == 0d)
            {
                LoadCase.DampingRatio = positiveX ? 90d : 270d;
            }
            // This check runs after the zero-Y one. When both components are zero, it overrides 90
            // with 180, so a zero load ends with direction 180 and resultant 0.
            if (componentX == 0d)
            {
                LoadCase.DampingRatio = positiveY ? 180d : 0d;
            }
            // The base angle is atan(|X|/|Y|) in degrees, and the quadrant then shifts it. For
            // X=3, Y=4 the base is 36.87, giving 143.13. X=-3, Y=4 gives 216.87. X=-3, Y=-4 gives
            // 323.13. X=3, Y=-4 keeps 36.87.
            if (componentX != 0d && componentY != 0d)
            {
                LoadCase.DampingRatio = Math.Atan(Math.Abs(componentX) / Math.Abs(componentY)) * 180d / Math.PI;
                if (!positiveX && !positiveY)
                {
                    LoadCase.DampingRatio = 360d - LoadCase.DampingRatio;
                }
                if (positiveX && !positiveY)
                {
                    LoadCase.DampingRatio = 0d + LoadCase.DampingRatio;
                }
                if (!positiveX && positiveY)
                {
                    LoadCase.DampingRatio = 180d + LoadCase.DampingRatio;
                }
                if (positiveX && positiveY)
                {
                    LoadCase.DampingRatio = 180d - LoadCase.DampingRatio;
                }
            }
            // Resultant magnitude, for example 5 for components 3 and 4. RunBasicDesign tests it
            // against zero right after this call.
            LoadCase.BarDiameter = resultant;
        }

        /// <summary>
        /// Runs one snapshot on the basic path: writes the snapshot values, derives the resultant
        /// and direction, then calls AnchorCalculator on the three backing fields. A failure clears
        /// the cases and adds an error. A converged run adds a case to TextSource and may add a
        /// warning about negative forces.
        /// </summary>
        public void RunBasicDesign(BeamSection.SectionSnapshot snapshot)
        {
            Output.ModalFrequency = snapshot.Factor();
            Output.ModalPeriod = snapshot.Moment();
            // The node results are zeroed on each run, so values from the previous snapshot cannot
            // carry over into this calculation.
            for (int i = 0; i < Results.SectionNodeList.Length; i++)
            {
                Results.SectionNodeList[i] = 0d;
            }
            // Set to Loaded before the calculation. A converged run with StartNode 0 switches it
            // to Unloaded below.
            LoadCase.EndNode = ResultKind.AnchorLoadType.Loaded;
            ApplyBasicSnapshot(snapshot);
            ComputeResultant();
            // When both the resultant and the flipped rotation are near zero, SectionIsCracked is
            // turned off for this run, even if PrepareBasicDesign turned it on.
            if (UnitConversions.IsNearZero(LoadCase.BarDiameter) && UnitConversions.IsNearZero(LoadCase.CoverDepth))
            {
                Results.SectionIsCracked = false;
            }
            AnchorCalculator calculator = new AnchorCalculator();
            // The fields go by ref, because a property cannot be passed by ref. From here the code
            // reads section and model directly, and these are the same objects Results and
            // LoadCase return.
            calculator.ComputeAnchorGroupLoads(ref model, ref section, ref workspace);
            // The calculator signals failure by setting SectionHasReinforcement. The collected
            // cases are discarded and an error using format text 21957 is added. The flag then
            // stays set, so RunDesignCheck skips later snapshots until ResetFlags.
            if (section.SectionHasReinforcement)
            {
                TextSource.ClearCases();
                TaggedRecord failure = new TaggedRecord();
                failure.SetLabel(string.Format(resources.GetText(21957L), StringTable.DecodeString(1026408)));
                failure.SetKind(ErrorSeverity.Error);
                failure.SetTag(ErrorFlags.CalculationFailed);
                Messages.Add(failure);
                return;
            }
            // None of the three result flags is set, so the run is treated as not converged. An
            // error is added only when convergenceReported is still null. Otherwise the method
            // ends silently and adds no case.
            if (!model.IsPrestressed && !model.IsLinear && !model.IsDynamic)
            {
                // Setting the state to false stops later non-converged snapshots from adding the
                // same error again before ResetReport.
                if (!convergenceReported.HasValue)
                {
                    convergenceReported = false;
                    TaggedRecord notConverged = new TaggedRecord();
                    notConverged.SetLabel(resources.GetText(22025L));
                    notConverged.SetKind(ErrorSeverity.Error);
                    notConverged.SetTag(ErrorFlags.NotConverged);
                    Messages.Add(notConverged);
                    return;
                }
            }
            else
            {
                // A converged run marks the state and removes any earlier not-converged error.
                // SingleOrDefault expects at most one such message and throws if there are more.
                convergenceReported = true;
                TaggedRecord previous = Messages.SingleOrDefault(e => e.GetTag() == ErrorFlags.NotConverged);
                if (previous != null)
                {
                    Messages.Remove(previous);
                }
                // Only converged runs reach TextSource. Failed and non-converged snapshots never
                // become cases for the TryGet queries.
                TextSource.AddShearCase(LoadCase, Results, Output, DesignInput.Unit);
                // A StartNode of 0 after the calculation marks this load as Unloaded, replacing
                // the Loaded value set at the start of the run.
                if (LoadCase.StartNode == 0)
                {
                    LoadCase.EndNode = ResultKind.AnchorLoadType.Unloaded;
                }
                // The negative-force check runs only for confined sections. It is skipped once a
                // NegativeAnchorForce warning exists, so the warning appears at most once per
                // Messages collection.
                if (Results.SectionIsConfined)
                {
                    if (Messages.All(e => e.GetTag() != ErrorFlags.NegativeAnchorForce))
                    {
                        bool allPositive = true;
                        for (int i = 0; i < LoadCase.NodeCount; i++)
                        {
                            // Values just below zero count as non-negative through a small
                            // tolerance. For example, -0.00003 passes and -0.0001 marks a negative
                            // force. Only the first NodeCount entries are inspected.
                            if (Results.SectionBarSpacing[i] < -5e-05)
                            {
                                allPositive = false;
                            }
                        }
                        if (!allPositive)
                        {
                            TaggedRecord warning = new TaggedRecord();
                            warning.SetLabel(resources.GetText(28206L));
                            warning.SetKind(ErrorSeverity.Warning);
                            warning.SetTag(ErrorFlags.NegativeAnchorForce);
                            Messages.Add(warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks, for each anchor, whether its slotted hole is longer than 1 in X and in Y. New
        /// arrays are created on each call. The loop assumes AnchorCount fits both the new arrays
        /// and SlottedHoleSize.
        /// </summary>
        private void SetBasicSlottedHoles()
        {
            Output.ActiveFlagsList = AnalysisWorkspace.CreateZeroFlags();
            Output.ConvergedFlagsList = AnalysisWorkspace.CreateZeroFlags();
            for (int i = 0; i < DesignInput.AnchorCount; i++)
            {
                // A hole size of exactly 1 counts as not slotted. Only values strictly above 1 set
                // the flag.
                Output.ActiveFlagsList[i] = DesignInput.SlottedHoleSize[i].X > 1;
                Output.ConvergedFlagsList[i] = DesignInput.SlottedHoleSize[i].Y > 1;
            }
        }

        /// <summary>
        /// Copies the design input and the product's exposure data into LoadCase, Results and
        /// Output for the basic path. Each value depends on the concrete state (cracked or
        /// non-cracked), the bending setup, the plate figure and the seismic category. The order
        /// matters: the seismic switch at the end overwrites several values set earlier, and the
        /// torsion fallback needs ConcreteModel first.
        /// </summary>
        private void PrepareBasicDesign(FireProtectedElement anchor, long designId)
        {
            Output.ModalSeed = designId;
            Results.SectionConcreteInfo = DesignInput.ConcreteETAG;
            LoadCase.LoadCase = DesignInput.ConcreteState;
            LoadCase.Material = DesignInput.ReinforcmentEdge;
            LoadCase.Support = DesignInput.ReinforcmentSpacingETAG;
            Output.HasModalDamping = DesignInput.ReinforcementSupplemental;
            LoadCase.ShrinkageStrain = anchor.GetSectionData().GetDepth();
            LoadCase.ShearCapacity = anchor.GetSectionData().GetScale();
            LoadCase.MomentCapacity = anchor.HefSelected;
            Output.ModalResultSet = anchor.GetPrimaryExposure().Anchor;
            // Products with an exposure curve only need a count picked by concrete state. Products
            // without one have their values looked up against ConcreteThickness below.
            if (anchor.HasExposureCurve())
            {
                Output.ModalCount = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().IntParameter02 : anchor.GetPrimaryExposure().IntParameter03;
            }
            else
            {
                // The minimum and maximum indexes come from the table for the current concrete
                // state. They are used only to decide sameIndex for the lookups that follow.
                int minimumIndex;
                int maximumIndex;
                if (DesignInput.ConcreteState != ConcreteStateKind.Cracked)
                {
                    minimumIndex = anchor.GetPrimaryExposure().GetMinimumIndexNonCracked();
                }
                else
                {
                    minimumIndex = anchor.GetPrimaryExposure().GetMinimumIndexCracked();
                }
                if (DesignInput.ConcreteState != ConcreteStateKind.Cracked)
                {
                    maximumIndex = anchor.GetPrimaryExposure().GetMaximumIndexNonCracked();
                }
                else
                {
                    maximumIndex = anchor.GetPrimaryExposure().GetMaximumIndexCracked();
                }
                Output.ModalCount = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetIndexA(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetIndexB(DesignInput.ConcreteThickness);
                // True when the thickness table for this concrete state has one index, that is
                // when its minimum and maximum match. The GetValueE through GetValueT lookups take
                // it as an argument.
                bool sameIndex = minimumIndex == maximumIndex;
                Output.ModalMoment = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueE(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueF(DesignInput.ConcreteThickness, sameIndex);
                LoadCase.Temperature = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueG(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueH(DesignInput.ConcreteThickness, sameIndex);
                LoadCase.Curvature = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueM(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueN(DesignInput.ConcreteThickness, sameIndex);
                Output.ModalOffset = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueO(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueP(DesignInput.ConcreteThickness, sameIndex);
                Output.ModalWarping = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueQ(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueR(DesignInput.ConcreteThickness, sameIndex);
                Output.ModalTorsion = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueS(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueT(DesignInput.ConcreteThickness, sameIndex);
            }
            LoadCase.ShearStrainLimit = anchor.GetSectionData().GetWidth();
            LoadCase.AxialCapacity = anchor.GetPrimaryExposure().Parameter28;
            Results.SectionPerimeter = anchor.GetSectionData().GetHeight();
            LoadCase.StrainLimit = DesignInput.ConcreteThickness;
            // Defaults to 1 and is replaced by BendingAlphaM only when bending is taken into
            // account below.
            Results.SectionCover = 1d;
            Output.ModalLimit = anchor.GetPrimaryExposure().Parameter29;
            Output.ModalTolerance = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter30 : anchor.GetPrimaryExposure().Parameter34;
            double thickness = anchor.GetSectionData().GetScale();
            // Bending counts when it is available, except for an unclamped plate whose distance to
            // the concrete is below half of Dnom plus a small tolerance. For example, with Dnom
            // 12, an unclamped distance of 5 is below 6.00005, so bending is switched off.
            if (DesignInput.BendingAvailable && !(DesignInput.BendingCondition == BendingCondition.BendingCondition.Unclamped && DesignInput.DistanceConcreteAnchorplate < anchor.Dnom.Value * 0.5 + 5e-05))
            {
                // Lever arm is the distance plus half the plate thickness, plus half the section
                // scale unless ClampedFlush. Distance 10, plate 20 and scale 12 give 26 when
                // Clamped and 20 when ClampedFlush.
                Results.SectionIsSymmetric = DesignInput.DistanceConcreteAnchorplate + DesignInput.AnchorplateThickness / 2d;
                Results.SectionIsCracked = true;
                if (DesignInput.BendingCondition != BendingCondition.BendingCondition.ClampedFlush)
                {
                    Results.SectionIsSymmetric += thickness / 2d;
                }
                Results.SectionCover = DesignInput.BendingAlphaM;
                // Confined only for Clamped and ClampedFlush. RunBasicDesign reads this flag to
                // decide whether to look for negative anchor forces.
                Results.SectionIsConfined = DesignInput.BendingCondition == BendingCondition.BendingCondition.Clamped || DesignInput.BendingCondition == BendingCondition.BendingCondition.ClampedFlush;
            }
            else
            {
                Results.SectionIsSymmetric = 0d;
                Results.SectionIsCracked = false;
                Results.SectionIsConfined = false;
            }
            // EdgeDistances needs at least four entries. A checked edge gets 999999 in place of
            // its weight, so it gets a fixed large value rather than the entered distance.
            LoadCase.StepSize = DesignInput.EdgeDistances[0].GetChecked() ? 999999d : DesignInput.EdgeDistances[0].GetWeight();
            LoadCase.MinimumLoad = DesignInput.EdgeDistances[1].GetChecked() ? 999999d : DesignInput.EdgeDistances[1].GetWeight();
            LoadCase.MaximumLoad = DesignInput.EdgeDistances[2].GetChecked() ? 999999d : DesignInput.EdgeDistances[2].GetWeight();
            LoadCase.LoadIncrement = DesignInput.EdgeDistances[3].GetChecked() ? 999999d : DesignInput.EdgeDistances[3].GetWeight();
            // Geometry and slotted holes are written here, in the middle of preparation. Both read
            // only DesignInput, so their position among the other assignments does not change the
            // values they write.
            SetBasicGeometry();
            SetBasicSlottedHoles();
            // Two demand values from the selected embedment, one for the upper threshold and one
            // for the lower, stored as 16-bit integers.
            Output.PrimaryLoadCode = UnitConversions.ToInt16(anchor.ComputeDemand(new Threshold(anchor.HefSelected, Threshold.ThresholdSource.Upper)));
            Output.SupportCode = UnitConversions.ToInt16(anchor.ComputeDemand(new Threshold(anchor.HefSelected, Threshold.ThresholdSource.Lower)));
            LoadCase.ElasticStrain = anchor.GetPrimaryExposure().Parameter35;
            Output.ModalBending = anchor.GetPrimaryExposure().Parameter36;
            LoadCase.SteelArea = anchor.GetPrimaryExposure().Parameter37;
            LoadCase.ConcreteArea = anchor.GetPrimaryExposure().Parameter38;
            // TorsionConstant may come out negative here. The check after ConcreteModel is built
            // replaces a negative value.
            LoadCase.TorsionConstant = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter39 : anchor.GetPrimaryExposure().Parameter40;
            LoadCase.WarpingConstant = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter41 : anchor.GetPrimaryExposure().Parameter42;
            LoadCase.Factor = anchor.GetPrimaryExposure().Parameter43;
            LoadCase.ShearArea = anchor.GetPrimaryExposure().Parameter44;
            Results.SectionInertia = anchor.GetPrimaryExposure().Parameter45;
            LoadCase.PoissonRatio = anchor.GetPrimaryExposure().PoissonRatio;
            Output.IsModalValid = anchor.HasExposureCurve();
            Output.ModalMaterial = anchor.GetPrimaryExposure().Phases;
            Output.IsModalSecondary = anchor.GetPrimaryExposure().Style == ExerciseStyle.Secondary;
            Output.UseLineSearch = DesignInput.AllowCloseToEdge;
            LoadCase.RotationLimit = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueA(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetValueB(DesignInput.ConcreteThickness);
            LoadCase.DisplacementLimit = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueC(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetValueD(DesignInput.ConcreteThickness);
            // ElementCost is cast to double for the workspace. CreateCoefficientTable passes the
            // same value to its weighted searches.
            Output.ModalTimeStep = (double)DesignInput.ElementCost;
            Output.CurrentTime = 0.6;
            // Must run before the torsion fallback below. A null result also makes the
            // method-compatibility check in EvaluateAnchor see no table.
            Output.ConcreteModel = CreateCoefficientTable(anchor);
            // A negative torsion value is replaced by a factor computed from the coefficient
            // table, or by 999 when no table was built. A C1 or C2 seismic category overwrites it
            // again below.
            if (LoadCase.TorsionConstant < 0d)
            {
                LoadCase.TorsionConstant = Output.ConcreteModel == null ? 999d : Output.ConcreteModel.ComputeFactor((int)DesignInput.ConcreteState, (int)DesignInput.ConcreteETAG, 5);
            }
            // 1 unless a seismic category is set and close-to-edge placement is not allowed, in
            // which case it is 0.5.
            Output.ModalLimitLow = DesignInput.AllowCloseToEdge || DesignInput.SeismicCategorie == SeismicCategory.None ? 1d : 0.5;
            // Runs last so the seismic parameters replace the non-seismic ones set above. C1 and
            // C2 overwrite the same eight LoadCase and Results values, each from its own parameter
            // set.
            switch (DesignInput.SeismicCategorie)
            {
                case SeismicCategory.None:
                    Output.IsModalConverged = false;
                    break;
                // C1 turns seismic on without scaling and sets the four seismic inputs to -1.
                case SeismicCategory.C1:
                    Output.IsModalConverged = true;
                    Output.IsModalScaled = false;
                    Output.ModalLimitHigh = -1d;
                    Output.ModalSpacing = -1d;
                    Output.ModalSlope = -1d;
                    Output.ModalCurvature = -1d;
                    LoadCase.ShearStrainLimit = anchor.GetPrimaryExposure().Parameter08;
                    LoadCase.SteelArea = anchor.GetPrimaryExposure().Parameter09;
                    LoadCase.ElasticStrain = anchor.GetPrimaryExposure().Parameter10;
                    LoadCase.ConcreteArea = anchor.GetPrimaryExposure().Parameter11;
                    LoadCase.TorsionConstant = anchor.GetPrimaryExposure().Parameter12;
                    LoadCase.WarpingConstant = anchor.GetPrimaryExposure().Parameter13;
                    LoadCase.Factor = anchor.GetPrimaryExposure().Parameter14;
                    Results.SectionInertia = anchor.GetPrimaryExposure().Parameter15;
                    break;
                // C2 turns scaling on and takes two of its four inputs from the product's
                // parameters and the other two from the seismic tension and shear values in
                // DesignInput.
                case SeismicCategory.C2:
                    Output.IsModalConverged = true;
                    Output.IsModalScaled = true;
                    Output.ModalLimitHigh = anchor.GetPrimaryExposure().Parameter16;
                    Output.ModalSpacing = DesignInput.SeismicDlsTension;
                    Output.ModalSlope = anchor.GetPrimaryExposure().Parameter17;
                    Output.ModalCurvature = DesignInput.SeismicDlsShear;
                    LoadCase.ShearStrainLimit = anchor.GetPrimaryExposure().Parameter18;
                    LoadCase.SteelArea = anchor.GetPrimaryExposure().Parameter19;
                    LoadCase.ElasticStrain = anchor.GetPrimaryExposure().Parameter20;
                    LoadCase.ConcreteArea = anchor.GetPrimaryExposure().Parameter21;
                    LoadCase.TorsionConstant = anchor.GetPrimaryExposure().Parameter22;
                    LoadCase.WarpingConstant = anchor.GetPrimaryExposure().Parameter23;
                    LoadCase.Factor = anchor.GetPrimaryExposure().Parameter24;
                    Results.SectionInertia = anchor.GetPrimaryExposure().Parameter25;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            Output.ModalFinalIndex = 30;
        }

        /// <summary>
        /// Builds the coefficient table for the basic path, or returns null when a required
        /// candidate search fails. A concrete class factor is picked first. Then one to three
        /// candidate searches run, depending on the concrete state and the seismic level, and a
        /// weighted or a ratio table is built depending on whether the product has an exposure
        /// curve.
        /// </summary>
        private CoefficientTable CreateCoefficientTable(FireProtectedElement anchor)
        {
            // Stays 1 for any concrete class not listed. A seismic category picks from one
            // parameter set, and otherwise the concrete state picks between two other sets.
            double concreteFactor = 1d;
            if (DesignInput.SeismicCategorie != SeismicCategory.None)
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter02;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter03;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter04;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter05;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter06;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter07;
                        break;
                }
            }
            else if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter46;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter47;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter48;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter49;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter50;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter51;
                        break;
                }
            }
            else
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter52;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter53;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter54;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter55;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter56;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter57;
                        break;
                }
            }
            // Maps the seismic category to 0, 1 or 2 for the searches. Any other category throws
            // before a search runs.
            int seismicLevel;
            switch (DesignInput.SeismicCategorie)
            {
                case SeismicCategory.None:
                    seismicLevel = 0;
                    break;
                case SeismicCategory.C1:
                    seismicLevel = 1;
                    break;
                case SeismicCategory.C2:
                    seismicLevel = 2;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // Null means no search has run yet. The conditions below use this to tell whether the
            // cracked search happened.
            bool? found = null;
            if (anchor.HasExposureCurve())
            {
                double crackedValue = 0d;
                double crackedLimit = 0d;
                double crackedSlope = 0d;
                double value, limit, slope, seismicValue;
                double seismicLimit = 0d;
                double seismicSlope;
                CleaningPreference crackedCleaning = default(CleaningPreference);
                CleaningPreference cleaning = default(CleaningPreference);
                CleaningPreference seismicCleaning = default(CleaningPreference);
                if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
                {
                    // Cracked concrete is searched first, with the seismic level. Its results fill
                    // only the cracked slots of the table.
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out crackedValue, out crackedSlope, out crackedCleaning, out crackedLimit, ConcreteStateKind.Cracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.GetTemperatureRangeAux().ShortTimeValue, DesignInput.GetTemperatureRangeAux().LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered, (double)DesignInput.ElementCost);
                }
                // The non-cracked search runs when no cracked search ran, or when the cracked one
                // succeeded without seismic. With cracked concrete and a seismic level above 0, it
                // is skipped and its outputs are zeroed instead.
                if (!found.HasValue || (found.Value && seismicLevel == 0))
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out value, out slope, out cleaning, out limit, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.GetTemperatureRangeAux().ShortTimeValue, DesignInput.GetTemperatureRangeAux().LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered, (double)DesignInput.ElementCost);
                }
                else
                {
                    value = 0d;
                    seismicValue = 0d;
                    slope = 0d;
                    limit = 0d;
                }
                if (seismicLevel > 0)
                {
                    if (!found.HasValue || found.Value)
                    {
                        // The third search is non-cracked with seismic level 0, and its result
                        // fills the seismic slots. It runs only when the previous search
                        // succeeded. After a failure, the seismic value is 0 and no table is
                        // built.
                        found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out seismicValue, out seismicSlope, out seismicCleaning, out seismicLimit, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.GetTemperatureRangeAux().ShortTimeValue, DesignInput.GetTemperatureRangeAux().LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), 0, DesignInput.CleaningPrefered, (double)DesignInput.ElementCost);
                    }
                    else
                    {
                        seismicValue = 0d;
                    }
                    if (found.Value)
                    {
                        // In seismic cases the table gets the level-0 result in its seismic slots.
                        // In the cracked seismic case, the non-cracked slots hold the zeros set
                        // above.
                        return new CoefficientTable(value, seismicValue, crackedValue, limit, seismicLimit, crackedLimit, cleaning, seismicCleaning, crackedCleaning, slope, crackedSlope, concreteFactor, anchor.HefSelected);
                    }
                }
                if (found.Value)
                {
                    // Without seismic, the seismic value and limit slots are 0 and the other slots
                    // carry the non-cracked and cracked results.
                    return new CoefficientTable(value, 0d, crackedValue, limit, 0d, crackedLimit, cleaning, seismicCleaning, crackedCleaning, slope, crackedSlope, concreteFactor, anchor.HefSelected);
                }
            }
            else
            {
                // Products without an exposure curve use the ratio search, with the same
                // cracked-then-non-cracked order but no separate seismic search. The returned
                // flags are not used.
                double crackedBond = 0d;
                bool crackedFlag = true;
                double crackedBondLimit = 0d;
                double bond = 0d;
                bool flag = true;
                double bondLimit = 0d;
                CleaningPreference crackedCleaning = default(CleaningPreference);
                CleaningPreference cleaning = default(CleaningPreference);
                if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestRatio(out crackedBond, out crackedFlag, out crackedBondLimit, out crackedCleaning, ConcreteStateKind.Cracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.GetTemperatureRangeAux().ShortTimeValue, DesignInput.GetTemperatureRangeAux().LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered);
                }
                if (!found.HasValue || (found.Value && seismicLevel == 0))
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestRatio(out bond, out flag, out bondLimit, out cleaning, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.GetTemperatureRangeAux().ShortTimeValue, DesignInput.GetTemperatureRangeAux().LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered);
                }
                if (found.Value)
                {
                    return new CoefficientTable(bondLimit, crackedBondLimit, cleaning, crackedCleaning, concreteFactor, anchor.HefSelected, bond, crackedBond);
                }
            }
            // Reached when the decisive search failed. Callers treat null as "no table": the
            // torsion fallback uses 999, and the compatibility check sees no model.
            return null;
        }

        /// <summary>
        /// Writes the plate outline and the anchor positions into LoadCase, Results and Output. The
        /// outline is a closed loop of four points over plate width X and height Y, or no points,
        /// depending on the figure and on whether a plate exists.
        /// </summary>
        private void SetBasicGeometry()
        {
            LoadCase.ActionFactor = DesignInput.Anchorplate.X();
            LoadCase.CreepCoefficient = DesignInput.Anchorplate.Y();
            // True only when Attachment is 0 and a plate exists.
            LoadCase.IsConverged = DesignInput.Attachment == 0 && DesignInput.AnchorplateAvailable;
            LoadCase.IsLocked = false;
            LoadCase.IsFailed = false;
            LoadCase.IsValid = false;
            // Exactly one of the three figure flags can be true after the switch. A figure not
            // listed leaves all three false, and the outline below then takes the midpoint shape.
            switch (DesignInput.AnchorplateFigure)
            {
                case AnchorplateFigureKind.Rectangle:
                case AnchorplateFigureKind.LShape:
                case AnchorplateFigureKind.TShape:
                case AnchorplateFigureKind.UShape:
                case AnchorplateFigureKind.HShape:
                    LoadCase.IsFailed = true;
                    break;
                case AnchorplateFigureKind.Circle:
                case AnchorplateFigureKind.Ring:
                    LoadCase.IsLocked = true;
                    break;
                case AnchorplateFigureKind.Cross:
                    LoadCase.IsValid = true;
                    break;
            }
            Output.ScaleFactor = DesignInput.LoadingPoint.GetX();
            Output.ModelMaterial = DesignInput.LoadingPoint.GetY();
            // Positions go into new arrays for the first AnchorCount anchors. The remaining
            // entries stay 0, and AnchorCount must not exceed the array length or AnchorPositions.
            LoadCase.NodeCount = DesignInput.AnchorCount;
            Results.SectionStrains = SimulationInputs.NewZeroVector9();
            Results.SectionStresses = SimulationInputs.NewZeroVector9();
            for (int i = 0; i < DesignInput.AnchorCount; i++)
            {
                Results.SectionStrains[i] = DesignInput.AnchorPositions[i].GetX();
                Results.SectionStresses[i] = DesignInput.AnchorPositions[i].GetY();
            }
            Output.BoundaryNodes = WorkspaceBuffers.NewZeroIntArray4();
            Output.FixedDofs = WorkspaceBuffers.NewZeroIntArray4();
            Output.NodalForces = WorkspaceBuffers.NewZeroRealArray4();
            Output.NodalResiduals = WorkspaceBuffers.NewZeroRealArray4();
            if (DesignInput.AnchorplateAvailable)
            {
                // Rectangle-like figures use the plate corners as (NodalForces, NodalResiduals)
                // pairs: (0,X), (Y,X), (Y,0), (0,0). BoundaryNodes and FixedDofs link them 1-2,
                // 2-3, 3-4, 4-1 with 1-based indices.
                if (LoadCase.IsFailed)
                {
                    Output.NodeTotal = 4;
                    Output.ElementTotal = 4;
                    Output.NodalForces[0] = 0d;
                    Output.NodalResiduals[0] = DesignInput.Anchorplate.X();
                    Output.NodalForces[1] = DesignInput.Anchorplate.Y();
                    Output.NodalResiduals[1] = DesignInput.Anchorplate.X();
                    Output.NodalForces[2] = DesignInput.Anchorplate.Y();
                    Output.NodalResiduals[2] = 0d;
                    Output.NodalForces[3] = 0d;
                    Output.NodalResiduals[3] = 0d;
                    Output.BoundaryNodes[0] = 1;
                    Output.FixedDofs[0] = 2;
                    Output.BoundaryNodes[1] = 2;
                    Output.FixedDofs[1] = 3;
                    Output.BoundaryNodes[2] = 3;
                    Output.FixedDofs[2] = 4;
                    Output.BoundaryNodes[3] = 4;
                    Output.FixedDofs[3] = 1;
                    return;
                }
                // Circle and Ring get no outline points, even though a plate exists.
                if (LoadCase.IsLocked)
                {
                    Output.NodeTotal = 0;
                    Output.ElementTotal = 0;
                    return;
                }
                // Cross, and any figure left unmatched, use edge midpoints instead of corners.
                // With X 200 and Y 100 the points are (0,100), (50,200), (100,100) and (50,0),
                // linked in the same closed loop.
                Output.NodeTotal = 4;
                Output.ElementTotal = 4;
                Output.NodalForces[0] = 0d;
                Output.NodalResiduals[0] = DesignInput.Anchorplate.X() / 2d;
                Output.NodalForces[1] = DesignInput.Anchorplate.Y() / 2d;
                Output.NodalResiduals[1] = DesignInput.Anchorplate.X();
                Output.NodalForces[2] = DesignInput.Anchorplate.Y();
                Output.NodalResiduals[2] = DesignInput.Anchorplate.X() / 2d;
                Output.NodalForces[3] = DesignInput.Anchorplate.Y() / 2d;
                Output.NodalResiduals[3] = 0d;
                Output.BoundaryNodes[0] = 1;
                Output.FixedDofs[0] = 2;
                Output.BoundaryNodes[1] = 2;
                Output.FixedDofs[1] = 3;
                Output.BoundaryNodes[2] = 3;
                Output.FixedDofs[2] = 4;
                Output.BoundaryNodes[3] = 4;
                Output.FixedDofs[3] = 1;
                return;
            }
            // Without a plate, the totals are 0 and the four arrays stay all zero.
            Output.NodeTotal = 0;
            Output.ElementTotal = 0;
        }

        /// <summary>
        /// Clears the flag that IsSatisfied reads on the basic path, so RunDesignCheck resumes
        /// running snapshots.
        /// </summary>
        private void ClearBasicFailure()
        {
            Results.SectionHasReinforcement = false;
        }

        /// <summary>
        /// Alternate-path containers. Like the basic ones, they are only reassigned by the
        /// constructor or through the by-ref call in RunAlternateDesign.
        /// </summary>
        public SimulationInputs InputGroup
        {
            get { return inputs; }
            private set { inputs = value; }
        }

        public SolverState ResultState
        {
            get { return solverState; }
            private set { solverState = value; }
        }

        public WorkspaceBuffers Flags
        {
            get { return buffers; }
            private set { buffers = value; }
        }

        /// <summary>
        /// Alternate counterpart of ApplyBasicSnapshot. It writes the same snapshot values into
        /// InputGroup, with the rotation sign flipped, and applies the same single-anchor and
        /// no-plate zeroing.
        /// </summary>
        private void ApplyAlternateSnapshot(BeamSection.SectionSnapshot snapshot)
        {
            componentX = 0d;
            componentY = 0d;
            InputGroup.RealValue18 = snapshot.Length();
            componentX = snapshot.Depth();
            componentY = snapshot.Height();
            InputGroup.RealValue19 = snapshot.OffsetY();
            InputGroup.RealValue20 = snapshot.OffsetX();
            InputGroup.RealValue21 = -snapshot.Rotation();
            if (DesignInput.AnchorCount == 1)
            {
                InputGroup.RealValue21 = 0d;
                if (!DesignInput.AnchorplateAvailable)
                {
                    InputGroup.RealValue19 = 0d;
                    InputGroup.RealValue20 = 0d;
                }
            }
        }

        /// <summary>
        /// Same direction and magnitude rule as ComputeResultant, written to InputGroup. For
        /// example, components 3 and 4 give a direction of 143.13 and a resultant of 5. Zero
        /// components give a direction of 180.
        /// </summary>
        public void ComputeResultantGroup()
        {
            bool positiveX = componentX >= 0d;
            bool positiveY = componentY >= 0d;
            double resultant = Math.Sqrt(componentX * componentX + componentY * componentY);
            if (componentY == 0d)
            {
                InputGroup.RealValue70 = positiveX ? 90d : 270d;
            }
            if (componentX == 0d)
            {
                InputGroup.RealValue70 = positiveY ? 180d : 0d;
            }
            if (componentX != 0d && componentY != 0d)
            {
                InputGroup.RealValue70 = Math.Atan(Math.Abs(componentX) / Math.Abs(componentY)) * 180d / Math.PI;
                if (!positiveX && !positiveY)
                {
                    InputGroup.RealValue70 = 360d - InputGroup.RealValue70;
                }
                if (positiveX && !positiveY)
                {
                    InputGroup.RealValue70 = 0d + InputGroup.RealValue70;
                }
                if (!positiveX && positiveY)
                {
                    InputGroup.RealValue70 = 180d + InputGroup.RealValue70;
                }
                if (positiveX && positiveY)
                {
                    InputGroup.RealValue70 = 180d - InputGroup.RealValue70;
                }
            }
            InputGroup.RealValue22 = resultant;
        }

        /// <summary>
        /// Runs one snapshot on the alternate path. The steps match RunBasicDesign, with these
        /// differences: a converged run may add a plate-yielding warning instead of the
        /// negative-force warning, and its case is added through AddTensionCase instead of
        /// AddShearCase.
        /// </summary>
        public void RunAlternateDesign(BeamSection.SectionSnapshot snapshot)
        {
            Flags.RealValue18 = snapshot.Factor();
            Flags.RealValue19 = snapshot.Moment();
            // The result vector is zeroed on every run, so entries from the previous snapshot
            // cannot reach this calculation.
            for (int i = 0; i < ResultState.Vector05.Length; i++)
            {
                ResultState.Vector05[i] = 0d;
            }
            InputGroup.CurveSegmentRefB = ResultKind.AnchorLoadType.Loaded;
            ApplyAlternateSnapshot(snapshot);
            ComputeResultantGroup();
            // When both the resultant and the flipped rotation are near zero, ResultState.FlagOne
            // is turned off for this run, even if preparation turned it on.
            if (UnitConversions.IsNearZero(InputGroup.RealValue22) && UnitConversions.IsNearZero(InputGroup.RealValue21))
            {
                ResultState.FlagOne = false;
            }
            AnchorCalculation2 calculation = new AnchorCalculation2();
            // The fields go by ref, so the code below reads solverState, inputs and buffers
            // directly. If the call swaps the objects, the properties return the new ones.
            calculation.CalculateGroupLoads(ref inputs, ref solverState, ref buffers);
            // FlagTwo marks a failed calculation. The cases are cleared and an error is added. The
            // flag stays set until ResetFlags, and IsSatisfied reports it so RunDesignCheck skips
            // later snapshots.
            if (solverState.FlagTwo)
            {
                TextSource.ClearCases();
                TaggedRecord failure = new TaggedRecord();
                failure.SetLabel(string.Format(resources.GetText(21957L), StringTable.DecodeString(1026430)));
                failure.SetKind(ErrorSeverity.Error);
                failure.SetTag(ErrorFlags.CalculationFailed);
                Messages.Add(failure);
                return;
            }
            // None of the three flags is set, so the run counts as not converged. An error is
            // added only from the null state, and otherwise nothing is recorded for this snapshot.
            if (!inputs.FlagThree && !inputs.FlagFour && !inputs.FlagFive)
            {
                if (!convergenceReported.HasValue)
                {
                    convergenceReported = false;
                    TaggedRecord notConverged = new TaggedRecord();
                    notConverged.SetLabel(resources.GetText(22025L));
                    notConverged.SetKind(ErrorSeverity.Error);
                    notConverged.SetTag(ErrorFlags.NotConverged);
                    Messages.Add(notConverged);
                    return;
                }
            }
            else
            {
                // A converged run marks the state as true and removes the earlier not-converged
                // error, if any, before its case is added.
                convergenceReported = true;
                TaggedRecord previous = Messages.SingleOrDefault(e => e.GetTag() == ErrorFlags.NotConverged);
                if (previous != null)
                {
                    Messages.Remove(previous);
                }
                // When the calculation sets FlagG, a plate-yielding warning is added, at most once
                // per Messages collection.
                if (buffers.FlagG)
                {
                    if (Messages.All(e => e.GetTag() != ErrorFlags.PlateYielding))
                    {
                        TaggedRecord warning = new TaggedRecord();
                        warning.SetLabel(resources.GetText(27170L));
                        warning.SetKind(ErrorSeverity.Warning);
                        warning.SetTag(ErrorFlags.PlateYielding);
                        Messages.Add(warning);
                    }
                }
                TextSource.AddTensionCase(InputGroup, ResultState, Flags, DesignInput.Unit);
                // A CurveSegmentRef of 0 after the calculation marks this load as Unloaded,
                // replacing the Loaded value set at the start of the run.
                if (InputGroup.CurveSegmentRef == 0)
                {
                    InputGroup.CurveSegmentRefB = ResultKind.AnchorLoadType.Unloaded;
                }
            }
        }

        /// <summary>
        /// Same slotted-hole rule as SetBasicSlottedHoles, for the alternate flag arrays. A size
        /// above 1 in X or Y marks that direction, for each of the first AnchorCount anchors.
        /// </summary>
        private void SetAlternateSlottedHoles()
        {
            Flags.FlagArray01 = WorkspaceBuffers.NewFalseArray9();
            Flags.FlagArray02 = WorkspaceBuffers.NewFalseArray9();
            for (int i = 0; i < DesignInput.AnchorCount; i++)
            {
                Flags.FlagArray01[i] = DesignInput.SlottedHoleSize[i].X > 1;
                Flags.FlagArray02[i] = DesignInput.SlottedHoleSize[i].Y > 1;
            }
        }

        /// <summary>
        /// Fills the alternate-path containers. The order and seismic overrides are the same as in
        /// PrepareBasicDesign, and so is the exposure lookup, which depends on whether the minimum
        /// and maximum indexes match.
        /// </summary>
        private void PrepareAlternateDesign(FireProtectedElement anchor, long designId)
        {
            // designId is stored as the seed on this path too. It is the only value taken from
            // outside DesignInput and the anchor.
            Flags.LongValue01 = designId;
            ResultState.EtagRef = DesignInput.ConcreteETAG;
            InputGroup.RangeDescriptorRef = DesignInput.ConcreteState;
            InputGroup.EngineStateRef = DesignInput.ReinforcmentEdge;
            InputGroup.BoundaryProviderRef = DesignInput.ReinforcmentSpacingETAG;
            Flags.FlagH = DesignInput.ReinforcementSupplemental;
            InputGroup.RealValue34 = anchor.GetSectionData().GetDepth();
            InputGroup.RealValue42 = anchor.GetSectionData().GetScale();
            InputGroup.RealValue41 = anchor.HefSelected;
            Flags.ResultRecordRef = anchor.GetPrimaryExposure().Anchor;
            if (anchor.HasExposureCurve())
            {
                Flags.IntValue17 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().IntParameter02 : anchor.GetPrimaryExposure().IntParameter03;
            }
            else
            {
                // Both indexes come from the table for the current concrete state, as in the basic
                // path. sameIndex is true when that table's minimum and maximum match.
                int minimumIndex = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetMinimumIndexCracked() : anchor.GetPrimaryExposure().GetMinimumIndexNonCracked();
                int maximumIndex = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetMaximumIndexCracked() : anchor.GetPrimaryExposure().GetMaximumIndexNonCracked();
                Flags.IntValue17 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetIndexA(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetIndexB(DesignInput.ConcreteThickness);
                bool sameIndex = minimumIndex == maximumIndex;
                Flags.RealValue50 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueE(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueF(DesignInput.ConcreteThickness, sameIndex);
                InputGroup.RealValue16 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueG(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueH(DesignInput.ConcreteThickness, sameIndex);
                InputGroup.RealValue15 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueM(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueN(DesignInput.ConcreteThickness, sameIndex);
                Flags.RealValue51 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueO(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueP(DesignInput.ConcreteThickness, sameIndex);
                Flags.RealValue53 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueQ(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueR(DesignInput.ConcreteThickness, sameIndex);
                Flags.RealValue52 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueS(DesignInput.ConcreteThickness, sameIndex) : anchor.GetPrimaryExposure().GetValueT(DesignInput.ConcreteThickness, sameIndex);
            }
            InputGroup.RealValue54 = anchor.GetSectionData().GetWidth();
            InputGroup.RealValue43 = anchor.GetPrimaryExposure().Parameter28;
            ResultState.RealValue12 = anchor.GetSectionData().GetHeight();
            InputGroup.RealValue50 = DesignInput.ConcreteThickness;
            // Defaults to 1 and is replaced by BendingAlphaM only when bending applies.
            ResultState.RealValue29 = 1d;
            Flags.RealValue34 = anchor.GetPrimaryExposure().Parameter29;
            Flags.RealValue35 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter30 : anchor.GetPrimaryExposure().Parameter34;
            double thickness = anchor.GetSectionData().GetScale();
            // Same bending rule as the basic path. An unclamped plate closer to the concrete than
            // half of Dnom plus the tolerance has no bending. Otherwise the lever arm is distance
            // plus half the plate thickness, plus half the section scale unless ClampedFlush.
            if (DesignInput.BendingAvailable && !(DesignInput.BendingCondition == BendingCondition.BendingCondition.Unclamped && DesignInput.DistanceConcreteAnchorplate < anchor.Dnom.Value * 0.5 + 5e-05))
            {
                ResultState.RealValue10 = DesignInput.DistanceConcreteAnchorplate + DesignInput.AnchorplateThickness / 2d;
                ResultState.FlagOne = true;
                if (DesignInput.BendingCondition != BendingCondition.BendingCondition.ClampedFlush)
                {
                    ResultState.RealValue10 += thickness / 2d;
                }
                ResultState.RealValue29 = DesignInput.BendingAlphaM;
                ResultState.FlagThree = DesignInput.BendingCondition == BendingCondition.BendingCondition.Clamped || DesignInput.BendingCondition == BendingCondition.BendingCondition.ClampedFlush;
            }
            else
            {
                ResultState.RealValue10 = 0d;
                ResultState.FlagOne = false;
                ResultState.FlagThree = false;
            }
            // A checked edge gets 999999 in place of its weight. All four EdgeDistances entries
            // are read.
            InputGroup.RealValue44 = DesignInput.EdgeDistances[0].GetChecked() ? 999999d : DesignInput.EdgeDistances[0].GetWeight();
            InputGroup.RealValue45 = DesignInput.EdgeDistances[1].GetChecked() ? 999999d : DesignInput.EdgeDistances[1].GetWeight();
            InputGroup.RealValue46 = DesignInput.EdgeDistances[2].GetChecked() ? 999999d : DesignInput.EdgeDistances[2].GetWeight();
            InputGroup.RealValue47 = DesignInput.EdgeDistances[3].GetChecked() ? 999999d : DesignInput.EdgeDistances[3].GetWeight();
            SetAlternateGeometry();
            SetAlternateSlottedHoles();
            Flags.ShortValue01 = UnitConversions.ToInt16(anchor.ComputeDemand(new Threshold(anchor.HefSelected, Threshold.ThresholdSource.Upper)));
            Flags.ShortValue02 = UnitConversions.ToInt16(anchor.ComputeDemand(new Threshold(anchor.HefSelected, Threshold.ThresholdSource.Lower)));
            InputGroup.RealValue56 = anchor.GetPrimaryExposure().Parameter35;
            Flags.RealValue54 = anchor.GetPrimaryExposure().Parameter36;
            InputGroup.RealValue24 = anchor.GetPrimaryExposure().Parameter37;
            InputGroup.RealValue25 = anchor.GetPrimaryExposure().Parameter38;
            InputGroup.RealValue27 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter39 : anchor.GetPrimaryExposure().Parameter40;
            InputGroup.RealValue28 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().Parameter41 : anchor.GetPrimaryExposure().Parameter42;
            InputGroup.RealValue29 = anchor.GetPrimaryExposure().Parameter43;
            InputGroup.RealValue26 = anchor.GetPrimaryExposure().Parameter44;
            ResultState.RealValue04 = anchor.GetPrimaryExposure().Parameter45;
            InputGroup.RealValue03 = anchor.GetPrimaryExposure().PoissonRatio;
            Flags.FlagF = anchor.HasExposureCurve();
            Flags.PhaseScheduleRef = anchor.GetPrimaryExposure().Phases;
            Flags.FlagJ = anchor.GetPrimaryExposure().Style == ExerciseStyle.Secondary;
            Flags.FlagC = DesignInput.AllowCloseToEdge;
            InputGroup.RealValue49 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueA(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetValueB(DesignInput.ConcreteThickness);
            InputGroup.RealValue48 = DesignInput.ConcreteState == ConcreteStateKind.Cracked ? anchor.GetPrimaryExposure().GetValueC(DesignInput.ConcreteThickness) : anchor.GetPrimaryExposure().GetValueD(DesignInput.ConcreteThickness);
            // Built before RealValue27 is checked, because a negative value there is replaced from
            // this table, or by 999 when no table was found.
            Flags.ExcludedRef = CreateRateTable(anchor);
            if (InputGroup.RealValue27 < 0d)
            {
                InputGroup.RealValue27 = Flags.ExcludedRef == null ? 999d : Flags.ExcludedRef.ComputeRate((int)DesignInput.ConcreteState, (int)DesignInput.ConcreteETAG, 5);
            }
            // 1 unless a seismic category applies and close-to-edge placement is not allowed, in
            // which case it is 0.5.
            Flags.RealValue36 = DesignInput.AllowCloseToEdge || DesignInput.SeismicCategorie == SeismicCategory.None ? 1d : 0.5;
            // Seismic overrides run last and return from the method directly. C1 sets the seismic
            // inputs to -1. C2 takes them from the product parameters and from the seismic values
            // in DesignInput.
            switch (DesignInput.SeismicCategorie)
            {
                case SeismicCategory.None:
                    Flags.FlagD = false;
                    return;
                case SeismicCategory.C1:
                    Flags.FlagD = true;
                    Flags.FlagE = false;
                    Flags.RealValue37 = -1d;
                    Flags.RealValue38 = -1d;
                    Flags.RealValue45 = -1d;
                    Flags.RealValue46 = -1d;
                    InputGroup.RealValue54 = anchor.GetPrimaryExposure().Parameter08;
                    InputGroup.RealValue24 = anchor.GetPrimaryExposure().Parameter09;
                    InputGroup.RealValue56 = anchor.GetPrimaryExposure().Parameter10;
                    InputGroup.RealValue25 = anchor.GetPrimaryExposure().Parameter11;
                    InputGroup.RealValue27 = anchor.GetPrimaryExposure().Parameter12;
                    InputGroup.RealValue28 = anchor.GetPrimaryExposure().Parameter13;
                    InputGroup.RealValue29 = anchor.GetPrimaryExposure().Parameter14;
                    ResultState.RealValue04 = anchor.GetPrimaryExposure().Parameter15;
                    return;
                case SeismicCategory.C2:
                    Flags.FlagD = true;
                    Flags.FlagE = true;
                    Flags.RealValue37 = anchor.GetPrimaryExposure().Parameter16;
                    Flags.RealValue38 = DesignInput.SeismicDlsTension;
                    Flags.RealValue45 = anchor.GetPrimaryExposure().Parameter17;
                    Flags.RealValue46 = DesignInput.SeismicDlsShear;
                    InputGroup.RealValue54 = anchor.GetPrimaryExposure().Parameter18;
                    InputGroup.RealValue24 = anchor.GetPrimaryExposure().Parameter19;
                    InputGroup.RealValue56 = anchor.GetPrimaryExposure().Parameter20;
                    InputGroup.RealValue25 = anchor.GetPrimaryExposure().Parameter21;
                    InputGroup.RealValue27 = anchor.GetPrimaryExposure().Parameter22;
                    InputGroup.RealValue28 = anchor.GetPrimaryExposure().Parameter23;
                    InputGroup.RealValue29 = anchor.GetPrimaryExposure().Parameter24;
                    ResultState.RealValue04 = anchor.GetPrimaryExposure().Parameter25;
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Builds the rate table for the alternate path with the same class factor, seismic level
        /// and search order as CreateCoefficientTable. It returns null when the decisive search
        /// fails.
        /// </summary>
        private RateTable CreateRateTable(FireProtectedElement anchor)
        {
            double concreteFactor = 1d;
            if (DesignInput.SeismicCategorie != SeismicCategory.None)
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter02;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter03;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter04;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter05;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter06;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter07;
                        break;
                }
            }
            else if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter46;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter47;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter48;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter49;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter50;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter51;
                        break;
                }
            }
            else
            {
                switch (DesignInput.ConcreteETAG)
                {
                    case ConcreteETAG.C2530:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter52;
                        break;
                    case ConcreteETAG.C3037:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter53;
                        break;
                    case ConcreteETAG.C3545:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter54;
                        break;
                    case ConcreteETAG.C4050:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter55;
                        break;
                    case ConcreteETAG.C4555:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter56;
                        break;
                    case ConcreteETAG.C5060:
                        concreteFactor = anchor.GetPrimaryExposure().Parameter57;
                        break;
                }
            }
            int seismicLevel;
            switch (DesignInput.SeismicCategorie)
            {
                case SeismicCategory.None:
                    seismicLevel = 0;
                    break;
                case SeismicCategory.C1:
                    seismicLevel = 1;
                    break;
                case SeismicCategory.C2:
                    seismicLevel = 2;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            bool? found = null;
            if (anchor.HasExposureCurve())
            {
                double crackedValue = 0d;
                double crackedSlope = 0d;
                double value, slope, seismicValue, seismicSlope;
                CleaningPreference crackedCleaning = default(CleaningPreference);
                CleaningPreference cleaning = default(CleaningPreference);
                CleaningPreference seismicCleaning = default(CleaningPreference);
                double limit;
                if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
                {
                    // Unlike CreateCoefficientTable, these searches read
                    // DesignInput.TemperatureRange and pass 1 as the last argument instead of
                    // ElementCost. The limit each search returns is not stored in the table.
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out crackedValue, out crackedSlope, out crackedCleaning, out limit, ConcreteStateKind.Cracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.TemperatureRange.ShortTimeValue, DesignInput.TemperatureRange.LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered, 1d);
                }
                if (!found.HasValue || (found.Value && seismicLevel == 0))
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out value, out slope, out cleaning, out limit, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.TemperatureRange.ShortTimeValue, DesignInput.TemperatureRange.LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered, 1d);
                }
                else
                {
                    value = 0d;
                    seismicValue = 0d;
                    slope = 0d;
                }
                if (seismicLevel > 0)
                {
                    // The third search, non-cracked at seismic level 0, runs only after a
                    // successful previous search. Its result fills the table's seismic slots.
                    if (found.Value)
                    {
                        found = anchor.GetPrimaryExposure().Candidates.TryFindBestWeighted(out seismicValue, out seismicSlope, out seismicCleaning, out limit, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.TemperatureRange.ShortTimeValue, DesignInput.TemperatureRange.LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), 0, DesignInput.CleaningPrefered, 1d);
                    }
                    else
                    {
                        seismicValue = 0d;
                    }
                    if (found.Value)
                    {
                        return new RateTable(value, seismicValue, crackedValue, cleaning, seismicCleaning, crackedCleaning, slope, crackedSlope, concreteFactor, anchor.HefSelected);
                    }
                }
                if (found.Value)
                {
                    return new RateTable(value, 0d, crackedValue, cleaning, seismicCleaning, crackedCleaning, slope, crackedSlope, concreteFactor, anchor.HefSelected);
                }
            }
            else
            {
                // Products without an exposure curve use the ratio search, cracked first when the
                // concrete is cracked, and build the ratio table from the bond values and limits.
                double crackedBond = 0d;
                bool crackedFlag = true;
                double crackedBondLimit = 0d;
                double bond = 0d;
                bool flag = true;
                double bondLimit = 0d;
                CleaningPreference crackedCleaning = default(CleaningPreference);
                CleaningPreference cleaning = default(CleaningPreference);
                if (DesignInput.ConcreteState == ConcreteStateKind.Cracked)
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestRatio(out crackedBond, out crackedFlag, out crackedBondLimit, out crackedCleaning, ConcreteStateKind.Cracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.TemperatureRange.ShortTimeValue, DesignInput.TemperatureRange.LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered);
                }
                if (!found.HasValue || (found.Value && seismicLevel == 0))
                {
                    found = anchor.GetPrimaryExposure().Candidates.TryFindBestRatio(out bond, out flag, out bondLimit, out cleaning, ConcreteStateKind.NonCracked, DesignInput.DrillingMethod, DesignInput.RangeOfApplication, DesignInput.TemperatureRange.ShortTimeValue, DesignInput.TemperatureRange.LongTimeValue, UnitConversions.ToInt32(anchor.HefSelected), seismicLevel, DesignInput.CleaningPrefered);
                }
                if (found.Value)
                {
                    return new RateTable(bondLimit, crackedBondLimit, cleaning, crackedCleaning, concreteFactor, anchor.HefSelected, bond, crackedBond);
                }
            }
            // Null when the decisive search failed. PrepareAlternateDesign then falls back to 999
            // for a negative RealValue27, and EvaluateAnchor sees no table for the compatibility
            // check.
            return null;
        }

        /// <summary>
        /// Alternate counterpart of SetBasicGeometry. It writes the same plate flags, anchor
        /// positions and outline into InputGroup, ResultState and Flags.
        /// </summary>
        private void SetAlternateGeometry()
        {
            InputGroup.RealValue32 = DesignInput.Anchorplate.X();
            InputGroup.RealValue33 = DesignInput.Anchorplate.Y();
            InputGroup.FlagSix = DesignInput.Attachment == 0 && DesignInput.AnchorplateAvailable;
            InputGroup.FlagEight = false;
            InputGroup.FlagSeven = false;
            InputGroup.FlagNine = false;
            switch (DesignInput.AnchorplateFigure)
            {
                case AnchorplateFigureKind.Rectangle:
                case AnchorplateFigureKind.LShape:
                case AnchorplateFigureKind.TShape:
                case AnchorplateFigureKind.UShape:
                case AnchorplateFigureKind.HShape:
                    InputGroup.FlagSeven = true;
                    break;
                case AnchorplateFigureKind.Circle:
                case AnchorplateFigureKind.Ring:
                    InputGroup.FlagEight = true;
                    break;
                case AnchorplateFigureKind.Cross:
                    InputGroup.FlagNine = true;
                    break;
            }
            Flags.RealValue03 = DesignInput.LoadingPoint.GetX();
            Flags.RealValue04 = DesignInput.LoadingPoint.GetY();
            InputGroup.CountA = DesignInput.AnchorCount;
            ResultState.Vector02 = SimulationInputs.NewZeroVector9();
            ResultState.Vector03 = SimulationInputs.NewZeroVector9();
            for (int i = 0; i < DesignInput.AnchorCount; i++)
            {
                ResultState.Vector02[i] = DesignInput.AnchorPositions[i].GetX();
                ResultState.Vector03[i] = DesignInput.AnchorPositions[i].GetY();
            }
            Flags.IntVector07 = WorkspaceBuffers.NewZeroIntArray4();
            Flags.IntVector08 = WorkspaceBuffers.NewZeroIntArray4();
            Flags.RealVector01 = WorkspaceBuffers.NewZeroRealArray4();
            Flags.RealVector02 = WorkspaceBuffers.NewZeroRealArray4();
            if (DesignInput.AnchorplateAvailable)
            {
                // Rectangle-like figures use the plate corners (0,X), (Y,X), (Y,0), (0,0), linked
                // 1-2, 2-3, 3-4, 4-1 by IntVector07 and IntVector08.
                if (InputGroup.FlagSeven)
                {
                    Flags.IntValue01 = 4;
                    Flags.IntValue02 = 4;
                    Flags.RealVector01[0] = 0d;
                    Flags.RealVector02[0] = DesignInput.Anchorplate.X();
                    Flags.RealVector01[1] = DesignInput.Anchorplate.Y();
                    Flags.RealVector02[1] = DesignInput.Anchorplate.X();
                    Flags.RealVector01[2] = DesignInput.Anchorplate.Y();
                    Flags.RealVector02[2] = 0d;
                    Flags.RealVector01[3] = 0d;
                    Flags.RealVector02[3] = 0d;
                    Flags.IntVector07[0] = 1;
                    Flags.IntVector08[0] = 2;
                    Flags.IntVector07[1] = 2;
                    Flags.IntVector08[1] = 3;
                    Flags.IntVector07[2] = 3;
                    Flags.IntVector08[2] = 4;
                    Flags.IntVector07[3] = 4;
                    Flags.IntVector08[3] = 1;
                    return;
                }
                // Circle and Ring leave the outline empty even when a plate exists.
                if (InputGroup.FlagEight)
                {
                    Flags.IntValue01 = 0;
                    Flags.IntValue02 = 0;
                    return;
                }
                // Cross and unmatched figures use edge midpoints. X 200 and Y 100 give (0,100),
                // (50,200), (100,100) and (50,0).
                Flags.IntValue01 = 4;
                Flags.IntValue02 = 4;
                Flags.RealVector01[0] = 0d;
                Flags.RealVector02[0] = DesignInput.Anchorplate.X() / 2d;
                Flags.RealVector01[1] = DesignInput.Anchorplate.Y() / 2d;
                Flags.RealVector02[1] = DesignInput.Anchorplate.X();
                Flags.RealVector01[2] = DesignInput.Anchorplate.Y();
                Flags.RealVector02[2] = DesignInput.Anchorplate.X() / 2d;
                Flags.RealVector01[3] = DesignInput.Anchorplate.Y() / 2d;
                Flags.RealVector02[3] = 0d;
                Flags.IntVector07[0] = 1;
                Flags.IntVector08[0] = 2;
                Flags.IntVector07[1] = 2;
                Flags.IntVector08[1] = 3;
                Flags.IntVector07[2] = 3;
                Flags.IntVector08[2] = 4;
                Flags.IntVector07[3] = 4;
                Flags.IntVector08[3] = 1;
                return;
            }
            // No plate means zero counts, and the outline arrays stay zeroed.
            Flags.IntValue01 = 0;
            Flags.IntValue02 = 0;
        }

        /// <summary>
        /// Clears the alternate failure flag that IsSatisfied reads for Etag, so RunDesignCheck
        /// resumes running snapshots.
        /// </summary>
        private void ClearAlternateFailure()
        {
            ResultState.FlagTwo = false;
        }
    }
}
