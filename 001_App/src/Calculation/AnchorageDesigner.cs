/*
 * Designs the anchorage of new reinforcement bars joined to an existing concrete member. It can
 * also search bar spacings and counts for the arrangement with the least total anchorage length.
 * Two model sets are kept: the primary state, profile and snapshot describe the existing member
 * (BauteilBestand), and the secondary ones describe the new member (BauteilNeu). UpdateAnchorages
 * clears the shared error list, builds both sections, switches off existing bars outside the new
 * member, computes bar forces in the new member, spreads them onto the existing bars and runs the
 * checker. Execute drives OptimizeArrangement, which writes trial layouts into the input and calls
 * UpdateAnchorages for each, then publishes the log and recalculates the final layout.
 */
using System;
using System.Collections.Generic;
using Anchorage.Bond;
using Anchorage.Calculation;
using Anchorage.Design;
using Anchorage.Reinforcement;
using Anchorage.Splice;
using AnchorPlateDesigners;
using App.Rebar.Anchorage;
using App.Sections;
using Catalog;
using Charting;
using cRhl1h5v3GafesWtrbU;
using DeliveryModes;
using ErrorFiltering;
using ErrorModel;
using Events;
using Grids;
using KFXuwPqTDFPE3nVpWBB;
using ModelTypes;
using Pricing.Parameters;
using Pricing.Simulation;
using Pricing.Snapshots;
using qXsfM7BLDoXK35rEDeR;
using Rebar.Design;
using RebarDesign;
using RebarDesign2;
using Resources2;
using StockStates;
using Units;

namespace Calculation
{
    /// <summary>
    /// Instances carry mutable state between calls: OptimizeArrangement overwrites the input's bar
    /// layout and every model array while it runs, and the length, ratio and distance getters read
    /// whatever the last UpdateAnchorages left behind.
    /// </summary>
    public class AnchorageDesigner
    {
        /// <summary>
        /// The input is changed by this class. OptimizeArrangement writes bar counts, spacings and
        /// end offsets into the new member's layers and sets AutomaticModeResult, and
        /// UpdateAnchorages may apply lengths through ApplyGain.
        /// </summary>
        private IRebarDesign input;
        private string resultText;
        /// <summary>
        /// Handed to AnchorageChecker and cleared at the start of each UpdateAnchorages, so it only
        /// holds the findings of the latest run; OptimizeArrangement reads it to judge each trial.
        /// </summary>
        private ErrorList solutions;

        public const int MaxSolutionCount = 250;

        /// <summary>
        /// Existing-member model: SetUpModel fills it with isExisting true,
        /// DeactivateBarsOutsideOverlap clears IsValid flags in it, and TransferForces writes its
        /// Fees and Balances from the new member's results.
        /// </summary>
        private SimulationState primaryReinforcement;
        private ParameterSet primaryProfile;
        private ResultsSnapshot primaryLoads;
        /// <summary>
        /// New-member model: ComputeMomentCapacity writes its force results through ref parameters
        /// and ApplyShearTension sets per-bar tension in Balances; its Cap also scales the loads in
        /// CalculateForces.
        /// </summary>
        private SimulationState secondaryReinforcement;
        private ParameterSet secondaryProfile;
        private ResultsSnapshot secondaryLoads;

        /// <summary>
        /// Tritt auf, wenn die automatische Bewehrungsanordnung berechnet wurde.
        /// </summary>
        public event EventHandler<StringPairEventArgs> ResultCalculated;

        /// <summary>
        /// The six model objects are created once and kept; SetUpModel and SetUpGeometry give them
        /// fresh arrays on every UpdateAnchorages but never replace the objects, so references from
        /// the getters stay current.
        /// </summary>
        public AnchorageDesigner(IRebarDesign input)
        {
            SetInput(input);
            SetSolutions(new ErrorList());
            SetPrimaryReinforcement(new SimulationState());
            SetPrimaryProfile(new ParameterSet());
            SetPrimaryLoads(new ResultsSnapshot());
            SetSecondaryReinforcement(new SimulationState());
            SetSecondaryProfile(new ParameterSet());
            SetSecondaryLoads(new ResultsSnapshot());
        }

        public IRebarDesign GetInput()
        {
            return input;
        }

        public void SetInput(IRebarDesign value)
        {
            input = value;
        }

        public string GetResultText()
        {
            return resultText;
        }

        public void SetResultText(string value)
        {
            resultText = value;
        }

        public ErrorList GetSolutions()
        {
            return solutions;
        }

        private void SetSolutions(ErrorList value)
        {
            solutions = value;
        }

        public SimulationState GetPrimaryReinforcement()
        {
            return primaryReinforcement;
        }

        private void SetPrimaryReinforcement(SimulationState value)
        {
            primaryReinforcement = value;
        }

        public ParameterSet GetPrimaryProfile()
        {
            return primaryProfile;
        }

        private void SetPrimaryProfile(ParameterSet value)
        {
            primaryProfile = value;
        }

        public ResultsSnapshot GetPrimaryLoads()
        {
            return primaryLoads;
        }

        private void SetPrimaryLoads(ResultsSnapshot value)
        {
            primaryLoads = value;
        }

        public SimulationState GetSecondaryReinforcement()
        {
            return secondaryReinforcement;
        }

        private void SetSecondaryReinforcement(SimulationState value)
        {
            secondaryReinforcement = value;
        }

        public ParameterSet GetSecondaryProfile()
        {
            return secondaryProfile;
        }

        private void SetSecondaryProfile(ParameterSet value)
        {
            secondaryProfile = value;
        }

        public ResultsSnapshot GetSecondaryLoads()
        {
            return secondaryLoads;
        }

        private void SetSecondaryLoads(ResultsSnapshot value)
        {
            secondaryLoads = value;
        }

        /// <summary>
        /// Sucht die Bewehrungsanordnung mit der geringsten Gesamtlänge und gibt das Protokoll zurück.
        /// </summary>
        private string OptimizeArrangement(StockList stock)
        {
            IRebarDesign input = GetInput();
            // Reset first so that an early return, when there is nothing to optimise, leaves no
            // Success or Failed from an earlier run.
            input.AutomaticModeResult = AutomaticMode.None;
            // Returns at once only when neither layer of the new member is both armed and
            // non-Fixed; a Fixed or unarmed layer on one side still lets the other side be
            // optimised.
            if (!input.BauteilNeu.GetPrimaryUnit().GetArmed() || input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Fixed)
            {
                if (!input.BauteilNeu.GetSecondaryUnit().GetArmed() || input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Fixed)
                {
                    return StringTable.DecodeString(1027922);
                }
            }

            // The layout as given is kept so it can be restored when no trial passes, because
            // every trial below overwrites it in the input through InitializeRates.
            int originalTopCount = input.BauteilNeu.GetPrimaryUnit().GetPriority();
            double originalTopSpacing = input.BauteilNeu.GetPrimaryUnit().GetRate();
            double originalTopStart = input.BauteilNeu.GetPrimaryUnit().GetOffset();
            double originalTopEnd = input.BauteilNeu.GetPrimaryUnit().GetSpan();
            int originalBottomCount = input.BauteilNeu.GetSecondaryUnit().GetPriority();
            double originalBottomSpacing = input.BauteilNeu.GetSecondaryUnit().GetRate();
            double originalBottomStart = input.BauteilNeu.GetSecondaryUnit().GetOffset();
            double originalBottomEnd = input.BauteilNeu.GetSecondaryUnit().GetSpan();
            // Minimum and maximum start equal to the current spacing, so a layer that is not
            // searched contributes exactly one trial spacing to the loops below.
            double maxTopSpacing = input.BauteilNeu.GetPrimaryUnit().GetRate();
            double minTopSpacing = input.BauteilNeu.GetPrimaryUnit().GetRate();
            double maxBottomSpacing = input.BauteilNeu.GetSecondaryUnit().GetRate();
            double minBottomSpacing = input.BauteilNeu.GetSecondaryUnit().GetRate();
            bool spacingRangeUsed = false;

            // Only armed, Automatic, Straight layers get the range 50 to 300; stepped by 25 that
            // gives 11 trial spacings. spacingRangeUsed later decides whether a failed search is
            // reported as Failed.
            if (input.BauteilNeu.GetPrimaryUnit().GetArmed() && input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Automatic && input.BauteilNeu.GetPrimaryUnit().GetVariant() == BendType.Straight)
            {
                maxTopSpacing = 300d;
                minTopSpacing = 50d;
                spacingRangeUsed = true;
            }

            if (input.BauteilNeu.GetSecondaryUnit().GetArmed() && input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Automatic && input.BauteilNeu.GetSecondaryUnit().GetVariant() == BendType.Straight)
            {
                maxBottomSpacing = 300d;
                minBottomSpacing = 50d;
                spacingRangeUsed = true;
            }

            // Each layer's item is looked up by its GetBaseValue; the search never changes that
            // value, so one item serves every trial of the layer.
            RebarItem topItem;
            stock.TryFindByDiameter(input.BauteilNeu.GetPrimaryUnit().GetBaseValue(), out topItem);
            RebarItem bottomItem;
            stock.TryFindByDiameter(input.BauteilNeu.GetSecondaryUnit().GetBaseValue(), out bottomItem);

            // One line is collected per step; the list is joined with newlines as the return
            // value, which Execute passes on through ResultCalculated.
            List<string> log = new List<string> { StringTable.DecodeString(1027964) };

            // The short end length is computed for ten times the bar value and the long one for
            // the item's maximum segment length; these bound the length left for bars between the
            // two ends.
            double topShortLength = topItem.CalculateRebarLength(input, 10d * input.BauteilNeu.GetPrimaryUnit().GetBaseValue());
            double topLongLength = topItem.CalculateRebarLength(input, topItem.GetMaxSegmentLength(input));
            double bottomShortLength = bottomItem.CalculateRebarLength(input, 10d * input.BauteilNeu.GetSecondaryUnit().GetBaseValue());
            double bottomLongLength = bottomItem.CalculateRebarLength(input, bottomItem.GetMaxSegmentLength(input));
            log.Add(string.Format(StringTable.DecodeString(1027986), topShortLength, topLongLength));
            log.Add(string.Format(StringTable.DecodeString(1028046), bottomShortLength, bottomLongLength));

            // Length left for spacing bars: member length minus two end lengths minus one bar
            // value. Example: length 2000, value 12, short end 300 and long end 800 give
            // topAvailableMax = 2000 − 600 − 12 = 1388 and topAvailableMin = 2000 − 1600 − 12 =
            // 388.
            double topAvailableMax = input.BauteilNeu.GetLength() - 2d * topShortLength - input.BauteilNeu.GetPrimaryUnit().GetBaseValue();
            double topAvailableMin = input.BauteilNeu.GetLength() - 2d * topLongLength - input.BauteilNeu.GetPrimaryUnit().GetBaseValue();
            double bottomAvailableMax = input.BauteilNeu.GetLength() - 2d * bottomShortLength - input.BauteilNeu.GetSecondaryUnit().GetBaseValue();
            double bottomAvailableMin = input.BauteilNeu.GetLength() - 2d * bottomLongLength - input.BauteilNeu.GetSecondaryUnit().GetBaseValue();

            // Every recoverable trial becomes a cell in this grid; FindBest picks among the cells
            // after all loops finish.
            ParameterGrid grid = new ParameterGrid(minTopSpacing, maxTopSpacing, minBottomSpacing, maxBottomSpacing);

            // Spacings run from wide to narrow. Subtracting 5e-05 from the lower bound keeps the
            // minimum despite floating-point drift, so 300 down to 50 visits 300, 275, … 50. When
            // minimum equals maximum the loop runs exactly once.
            for (double topTrialSpacing = maxTopSpacing; topTrialSpacing > minTopSpacing - 5e-05; topTrialSpacing -= 25d)
            {
                log.Add(StringTable.DecodeString(1028106));
                // Reset for each top spacing, so the early-stop comparison below only compares
                // trials within one row of bottom spacings.
                double previousTotalLength = 0d;

                for (double bottomTrialSpacing = maxBottomSpacing; bottomTrialSpacing > minBottomSpacing - 5e-05; bottomTrialSpacing -= 25d)
                {
                    log.Add(string.Empty);
                    log.Add(string.Format(StringTable.DecodeString(1028270), topTrialSpacing, bottomTrialSpacing));

                    int topBars, bottomBars;
                    // Fewest bars that still fill the length left with the long ends. With
                    // topAvailableMin 388 and spacing 150: floor(388/150) + 1 = 3. The count loops
                    // stop once they drop below these values.
                    int minTopBars = UnitConversions.ToInt32(Math.Floor(topAvailableMin / topTrialSpacing)) + 1;
                    int minBottomBars = UnitConversions.ToInt32(Math.Floor(bottomAvailableMin / bottomTrialSpacing)) + 1;
                    bool solved = false;
                    // -1 marks positions that this trial did not compute; they stay -1 for a layer
                    // that is not Automatic and are logged and stored that way.
                    double topStart = -1d;
                    double topEnd = -1d;
                    double bottomStart = -1d;
                    double bottomEnd = -1d;

                    try
                    {
                        // Fixed layers keep their bar count. Other layers start at the largest
                        // count that fits with the short ends. With topAvailableMax 1388 and
                        // spacing 150: floor(1388/150) + 1 = 10 bars.
                        topBars = input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Fixed
                            ? input.BauteilNeu.GetPrimaryUnit().GetPriority()
                            : UnitConversions.ToInt32(Math.Floor(topAvailableMax / topTrialSpacing)) + 1;

                        // Nested count search: for each top count, the bottom count goes from most
                        // to fewest, and the first pair with no flags ends both loops. The trial
                        // kept is the highest top count, with its highest bottom count, that
                        // passes. A non-Automatic layer's loop runs once.
                        do
                        {
                            if (input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Automatic)
                            {
                                // Centres the bars, so both end distances equal half the length
                                // left after the bars' spans. Example: length 2000, value 12, 10
                                // bars at 150: start = (2000 − 12 − 1350)/2 = 319 and end = 2000 −
                                // 12 − 1350 − 319 = 319.
                                topStart = (input.BauteilNeu.GetLength() - input.BauteilNeu.GetPrimaryUnit().GetBaseValue() - (topBars - 1) * topTrialSpacing) / 2d;
                                topEnd = input.BauteilNeu.GetLength() - input.BauteilNeu.GetPrimaryUnit().GetBaseValue() - (topBars - 1) * topTrialSpacing - topStart;
                                input.BauteilNeu.GetPrimaryUnit().InitializeRates(topBars, topTrialSpacing, topStart, topEnd);
                            }

                            bottomBars = input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Fixed
                                ? input.BauteilNeu.GetSecondaryUnit().GetPriority()
                                : UnitConversions.ToInt32(Math.Floor(bottomAvailableMax / bottomTrialSpacing)) + 1;

                            do
                            {
                                if (input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Automatic)
                                {
                                    bottomStart = (input.BauteilNeu.GetLength() - input.BauteilNeu.GetSecondaryUnit().GetBaseValue() - (bottomBars - 1) * bottomTrialSpacing) / 2d;
                                    bottomEnd = input.BauteilNeu.GetLength() - input.BauteilNeu.GetSecondaryUnit().GetBaseValue() - (bottomBars - 1) * bottomTrialSpacing - bottomStart;
                                    input.BauteilNeu.GetSecondaryUnit().InitializeRates(bottomBars, bottomTrialSpacing, bottomStart, bottomEnd);
                                }

                                log.Add(string.Format(StringTable.DecodeString(1028326), topBars, bottomBars));
                                // Each trial rebuilds the whole model and reruns every check, so
                                // the verdict on the next line is just the state of the error list
                                // right after this call.
                                UpdateAnchorages(stock);
                                solved = !GetSolutions().HasAnyOfFlags();
                                log.Add(string.Format(StringTable.DecodeString(1028356), topStart, topEnd, bottomStart, bottomEnd));

                                // Every error record of the trial is logged with its tag and
                                // score, whether or not the trial passed.
                                foreach (MeasuredRecord record in GetSolutions())
                                {
                                    log.Add(StringTable.DecodeString(1028440) + record.GetTag().ToString() + StringTable.DecodeString(1028450) + record.GetScore().ToString());
                                }

                                if (solved)
                                {
                                    break;
                                }

                                // Decremented before the while test, so when nothing passed the
                                // loop leaves bottomBars one below the last count tried.
                                bottomBars--;
                            } while (input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Automatic && bottomBars >= minBottomBars);

                            if (solved)
                            {
                                break;
                            }

                            topBars--;
                        } while (input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Automatic && topBars >= minTopBars);
                    }
                    catch (Exception exception)
                    {
                        // The exception is printed to the console and rethrown unchanged, so a
                        // failing trial aborts the whole search and leaves the input in that
                        // trial's layout.
                        Console.WriteLine(exception);
                        throw;
                    }

                    // Only trials with a recoverable error list are scored. They are measured in
                    // the layout the count loops left behind: the passing pair or, if none passed,
                    // the last pair tried.
                    if (GetSolutions().IsRecoverable())
                    {
                        // Unarmed layers score zero, so the Math.Max calls below ignore them.
                        double topUtilization = input.BauteilNeu.GetPrimaryUnit().GetArmed() ? GetPrimaryUtilization(topItem) : 0d;
                        double bottomUtilization = input.BauteilNeu.GetSecondaryUnit().GetArmed() ? GetSecondaryUtilization(bottomItem) : 0d;
                        double topRatio = input.BauteilNeu.GetPrimaryUnit().GetArmed() ? ComputePrimaryRatio() : 0d;
                        double bottomRatio = input.BauteilNeu.GetSecondaryUnit().GetArmed() ? ComputeSecondaryRatio() : 0d;
                        double existingTopRatio = input.BauteilBestand.GetPrimaryUnit().GetArmed() ? ComputeExistingRatio() : 0d;
                        double existingBottomRatio = input.BauteilBestand.GetSecondaryUnit().GetArmed() ? ComputeExistingSecondaryRatio() : 0d;
                        // newRatio covers only the new bars and drives the early stop below.
                        // maxRatio also includes the existing bars and is the value stored in the
                        // grid.
                        double newRatio = Math.Max(topRatio, bottomRatio);
                        double maxRatio = Math.Max(Math.Max(newRatio, existingTopRatio), existingBottomRatio);
                        // Total anchorage length is the bar count times the anchorage length for
                        // each armed layer. Example: 10 top bars at 480 and 8 bottom bars at 400
                        // give 4800 + 3200 = 8000.
                        double totalLength = (input.BauteilNeu.GetPrimaryUnit().GetArmed() ? input.BauteilNeu.GetPrimaryUnit().GetPriority() : 0) * GetPrimaryAnchorageLength(topItem)
                            + (input.BauteilNeu.GetSecondaryUnit().GetArmed() ? input.BauteilNeu.GetSecondaryUnit().GetPriority() : 0) * GetSecondaryAnchorageLength(bottomItem);

                        log.Add(StringTable.DecodeString(1028456) + topRatio.ToString(StringTable.DecodeString(1028492)) + StringTable.DecodeString(1028500) + topUtilization.ToString(StringTable.DecodeString(1028530)));
                        log.Add(StringTable.DecodeString(1028538) + bottomRatio.ToString(StringTable.DecodeString(1028574)) + StringTable.DecodeString(1028582) + bottomUtilization.ToString(StringTable.DecodeString(1028612)));
                        log.Add(StringTable.DecodeString(1028620) + totalLength.ToString(StringTable.DecodeString(1028648)));

                        // The cell keeps this trial's spacings, end offsets, worst ratio, worst
                        // utilisation, total length and whether critical errors remain.
                        grid.AddCell(topTrialSpacing, topStart, topEnd, bottomTrialSpacing, bottomStart, bottomEnd, maxRatio, Math.Max(topUtilization, bottomUtilization), totalLength, GetSolutions().HasCriticalErrors());

                        // The row of bottom spacings ends early once the new bars are within 1.005
                        // of their limit and the total length rises more than 5e-05 above the
                        // previous such trial. Example: 8000 then 8200 breaks. An over-limit or
                        // unrecoverable trial resets the reference to 0, so the next passing trial
                        // starts a fresh comparison.
                        if (newRatio > 1.005)
                        {
                            previousTotalLength = 0d;
                        }
                        else
                        {
                            if (previousTotalLength > 0d && totalLength > previousTotalLength + 5e-05)
                            {
                                log.Add(StringTable.DecodeString(1028656));
                                break;
                            }

                            previousTotalLength = totalLength;
                        }
                    }
                    else
                    {
                        previousTotalLength = 0d;
                    }
                }
            }

            log.Add(string.Empty);
            log.Add(StringTable.DecodeString(1028762));

            double bestTopSpacing, bestBottomSpacing;
            // FindBest returns the chosen cell and its two spacings, and it adds its own lines to
            // the log.
            var best = grid.FindBest(out bestTopSpacing, out bestBottomSpacing, log);

            // No usable cell, so the layout is restored. AutomaticModeResult becomes Failed only
            // when some layer was actually searched; otherwise it stays None.
            if (best == null)
            {
                log.Add(StringTable.DecodeString(1028926));

                if (spacingRangeUsed)
                {
                    input.AutomaticModeResult = AutomaticMode.Failed;
                }

                // An Automatic layer is rebuilt rather than restored as stored: it is centred at
                // its original spacing with the largest count that fits the short ends. Example:
                // 1388 left at spacing 200 gives floor(6.94) + 1 = 7 bars. A Fixed layer gets back
                // exactly its stored count, spacing and offsets.
                if (input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Automatic)
                {
                    int count = UnitConversions.ToInt32(Math.Floor(topAvailableMax / originalTopSpacing)) + 1;
                    double start = (input.BauteilNeu.GetLength() - input.BauteilNeu.GetPrimaryUnit().GetBaseValue() - (count - 1) * originalTopSpacing) / 2d;
                    double end = input.BauteilNeu.GetLength() - input.BauteilNeu.GetPrimaryUnit().GetBaseValue() - (count - 1) * originalTopSpacing - start;
                    input.BauteilNeu.GetPrimaryUnit().InitializeRates(count, originalTopSpacing, start, end);
                }
                else
                {
                    input.BauteilNeu.GetPrimaryUnit().InitializeRates(originalTopCount, originalTopSpacing, originalTopStart, originalTopEnd);
                }

                if (input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Automatic)
                {
                    int count = UnitConversions.ToInt32(Math.Floor(bottomAvailableMax / originalBottomSpacing)) + 1;
                    double start = (input.BauteilNeu.GetLength() - input.BauteilNeu.GetSecondaryUnit().GetBaseValue() - (count - 1) * originalBottomSpacing) / 2d;
                    double end = input.BauteilNeu.GetLength() - input.BauteilNeu.GetSecondaryUnit().GetBaseValue() - (count - 1) * originalBottomSpacing - start;
                    input.BauteilNeu.GetSecondaryUnit().InitializeRates(count, originalBottomSpacing, start, end);
                }
                else
                {
                    input.BauteilNeu.GetSecondaryUnit().InitializeRates(originalBottomCount, originalBottomSpacing, originalBottomStart, originalBottomEnd);
                }
            }
            else
            {
                input.AutomaticModeResult = AutomaticMode.Success;
                double width = input.BauteilNeu.GetLength();

                // The count is rebuilt from the chosen cell's end offsets as round((width − start
                // − end)/spacing) + 1. Example: width 2000, both ends 319, spacing 150: (2000 −
                // 638)/150 = 9.08, which rounds to 9, giving 10 bars. The rounding absorbs the bar
                // value that the centring formula subtracted.
                if (input.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Automatic)
                {
                    input.BauteilNeu.GetPrimaryUnit().InitializeRates(UnitConversions.RoundToInt32((width - best.GetSpacing() - best.GetDepth()) / bestTopSpacing) + 1, bestTopSpacing, best.GetSpacing(), best.GetDepth());
                }

                if (input.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Automatic)
                {
                    input.BauteilNeu.GetSecondaryUnit().InitializeRates(UnitConversions.RoundToInt32((width - best.GetArea() - best.GetFraction()) / bestBottomSpacing) + 1, bestBottomSpacing, best.GetArea(), best.GetFraction());
                }
            }

            return string.Join(Environment.NewLine, log);
        }

        /// <summary>
        /// Runs the search and publishes its log as the event's first string. It then lets the
        /// input recompute bar positions and rebuilds the model once more, so the getters reflect
        /// the final layout instead of the last trial.
        /// </summary>
        public void Execute(StockList stock)
        {
            string text = OptimizeArrangement(stock);
            OnResultCalculated(new StringPairEventArgs(text, string.Empty));
            GetInput().UpdateBarPositions(GetInput().BauteilNeu, false);
            UpdateAnchorages(stock);
        }

        protected virtual void OnResultCalculated(StringPairEventArgs e)
        {
            // The null-conditional call skips raising when no handler is attached; derived classes
            // can override the method to act before the handlers run.
            ResultCalculated?.Invoke(this, e);
        }

        /// <summary>
        /// Berechnet Schnittgrößen und Verankerungslängen neu und prüft die Ergebnisse.
        /// </summary>
        public bool UpdateAnchorages(StockList stock)
        {
            // Returns false when the checker's first or flagged-rebar stage fails; the model is
            // then built only partly or not at all, and the error list holds the reasons. The
            // order matters: the existing model must be built and trimmed before CalculateForces,
            // because TransferForces shares forces only over valid existing bars.
            GetSolutions().Clear();
            AnchorageChecker checker = new AnchorageChecker(GetInput(), stock, GetSolutions());

            if (!checker.RunPrimaryChecks())
            {
                return false;
            }

            // The existing member is modelled with isExisting true, which moves its bar heights to
            // the section middle for corner connections in SetUpGeometry.
            SetUpModel(GetPrimaryReinforcement(), GetPrimaryProfile(), GetPrimaryLoads(), GetInput().BauteilBestand, GetInput().TypeBewehrungsanschluss, GetInput().Betonfestigkeitsklasse, true);
            SetUpModel(GetSecondaryReinforcement(), GetSecondaryProfile(), GetSecondaryLoads(), GetInput().BauteilNeu, GetInput().TypeBewehrungsanschluss, GetInput().Betonfestigkeitsklasse, false);
            // Must follow both setups, because SetUpGeometry gives every bar of each armed layer a
            // true IsValid flag; trimming earlier would be undone.
            DeactivateBarsOutsideOverlap(GetInput().BauteilNeu, GetPrimaryReinforcement(), GetPrimaryProfile(), GetInput().BauteilBestand);
            CalculateForces();

            if (!checker.CheckFlaggedRebar(this))
            {
                return false;
            }

            RebarItem item;

            // Lengths are applied only to new layers that are ready but not enabled, capped at the
            // item's maximum segment length. Enabled layers keep their own length, which the
            // utilisation methods compare against.
            if (GetInput().BauteilNeu.GetPrimaryUnit().GetIsReady() && !GetInput().BauteilNeu.GetPrimaryUnit().GetEnabled() && stock.TryFindByDiameter(GetInput().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out item))
            {
                GetInput().BauteilNeu.GetPrimaryUnit().ApplyGain(Math.Min(GetPrimaryAnchorageLength(item), item.GetMaxSegmentLength(GetInput())));
            }

            if (GetInput().BauteilNeu.GetSecondaryUnit().GetIsReady() && !GetInput().BauteilNeu.GetSecondaryUnit().GetEnabled() && stock.TryFindByDiameter(GetInput().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out item))
            {
                GetInput().BauteilNeu.GetSecondaryUnit().ApplyGain(Math.Min(GetSecondaryAnchorageLength(item), item.GetMaxSegmentLength(GetInput())));
            }

            checker.RunSecondaryChecks(this);
            return true;
        }

        /// <summary>
        /// Writes the same scaled section resultants into both states. Notional comes from
        /// section.Length() for slab, beam, corner, column and wall connections and is zero
        /// otherwise; Principal is always zero. Coupon comes from section.OffsetX(), flipped in
        /// sign for corner and wall connections and zero for types not listed. Example: OffsetX 12
        /// and factor 2.5 give Coupon 30 for a slab connection and −30 for a wall connection.
        /// </summary>
        private static void DistributeSectionForces(BeamSection.SectionSnapshot section, SimulationState primary, SimulationState secondary, ConnectionType type, double factor)
        {
            bool carriesNormalForce = type == ConnectionType.SlabConnection
                || type == ConnectionType.BeamConnection
                || type == ConnectionType.CornerConnection
                || type == ConnectionType.ColumnConnection
                || type == ConnectionType.WallConnection;

            if (carriesNormalForce)
            {
                primary.Notional = section.Length() * factor;
                secondary.Notional = section.Length() * factor;
            }
            else
            {
                primary.Notional = 0d;
                secondary.Notional = 0d;
            }

            primary.Principal = 0d;
            secondary.Principal = 0d;

            switch (type)
            {
                case ConnectionType.SlabConnection:
                case ConnectionType.BeamConnection:
                case ConnectionType.EndSupport:
                    primary.Coupon = section.OffsetX() * factor;
                    secondary.Coupon = section.OffsetX() * factor;
                    return;
                case ConnectionType.CornerConnection:
                case ConnectionType.WallConnection:
                    primary.Coupon = -section.OffsetX() * factor;
                    secondary.Coupon = -section.OffsetX() * factor;
                    return;
                default:
                    primary.Coupon = 0d;
                    secondary.Coupon = 0d;
                    return;
            }
        }

        public void ApplyLoadCase(BeamSection.SectionSnapshot section, ConnectionType type, double factor)
        {
            // Marks the existing model's second tranche as tension before distributing;
            // CalculateForces calls this first, so all later force steps see the current load
            // snapshot.
            GetPrimaryReinforcement().SecondaryTranche = ResultKind.AnchorLoadType.Tension;
            DistributeSectionForces(section, GetPrimaryReinforcement(), GetSecondaryReinforcement(), type, factor);
        }

        private static void SetUpModel(SimulationState state, ParameterSet parameters, ResultsSnapshot snapshot, ChartSeries component, ConnectionType type, MelvaRa.DesignData.ConcreteETAG concreteClass, bool isExisting)
        {
            // Threshold is a fixed value per concrete class. A class not listed throws
            // ArgumentOutOfRangeException before any geometry is touched.
            switch (concreteClass)
            {
                case MelvaRa.DesignData.ConcreteETAG.C1215:
                    parameters.Threshold = 7.777777777777778;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C1620:
                    parameters.Threshold = 7.241379310344827;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C2025:
                    parameters.Threshold = 7d;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C2530:
                    parameters.Threshold = 6.774193548387097;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C3037:
                    parameters.Threshold = 6.363636363636363;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C3545:
                    parameters.Threshold = 6.176470588235294;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C4050:
                    parameters.Threshold = 6d;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C4555:
                    parameters.Threshold = 5.833333333333333;
                    break;
                case MelvaRa.DesignData.ConcreteETAG.C5060:
                    parameters.Threshold = 5.675675675675675;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1028964), concreteClass, null);
            }

            // Geometry comes first because it fixes PeriodCount and the slot layout that the Rates
            // loops below repeat.
            SetUpGeometry(state, parameters, snapshot, component, type, isExisting);
            state.Rates = SimulationState.CreateZeroedDoubles();

            // Rates uses the same slots as SetUpGeometry: top bars from index 0, bottom bars after
            // them. Each slot gets π·v²/4 of the layer's effective value; for example 12 gives
            // 113.1. Slots beyond the bars stay zero.
            if (component.GetPrimaryUnit().GetArmed())
            {
                for (int index = 0; index < component.GetPrimaryUnit().GetPriority(); index++)
                {
                    state.Rates[index] = Math.Pow(component.GetPrimaryUnit().GetEffectiveValue(), 2d) * Math.PI * 0.25;
                }
            }

            // Bottom slots start after the top bars only when the top layer is armed; with an
            // unarmed top layer they start at index 0.
            int offset = component.GetPrimaryUnit().GetArmed() ? component.GetPrimaryUnit().GetPriority() : 0;

            if (component.GetSecondaryUnit().GetArmed())
            {
                for (int index = offset; index < offset + component.GetSecondaryUnit().GetPriority(); index++)
                {
                    state.Rates[index] = Math.Pow(component.GetSecondaryUnit().GetEffectiveValue(), 2d) * Math.PI * 0.25;
                }
            }
        }

        /// <summary>
        /// Überträgt die Stabkräfte der einen Bewehrungslage gleichmäßig auf die wirksamen Stäbe der anderen.
        /// </summary>
        private static void TransferForces(SimulationState source, ChartSeries sourceComponent, SimulationState target, ChartSeries targetComponent)
        {
            // Applies per layer only when that layer is armed in both members. The source layer's
            // largest fee (or, if none is positive, its most negative fee) and its largest balance
            // are multiplied by the source bar count and shared equally among the valid target
            // bars. Invalid target bars get zero. Example: 4 source bars with largest fee 10 and 6
            // target bars of which 5 are valid give each valid bar 10·4/5 = 8.
            if (sourceComponent.GetPrimaryUnit().GetArmed() && targetComponent.GetPrimaryUnit().GetArmed())
            {
                int sourceCount = sourceComponent.GetPrimaryUnit().GetPriority();
                int activeCount = 0;
                // The extremes start at 0, so an all-positive layer yields minFee 0 and an
                // all-negative layer yields maxFee 0.
                double maxFee = 0d;
                double minFee = 0d;
                double maxBalance = 0d;

                for (int index = 0; index < sourceCount; index++)
                {
                    maxFee = Math.Max(maxFee, source.Fees[index]);
                    minFee = Math.Min(minFee, source.Fees[index]);
                    maxBalance = Math.Max(maxBalance, source.Balances[index]);
                }

                for (int index = 0; index < targetComponent.GetPrimaryUnit().GetPriority(); index++)
                {
                    if (target.IsValid[index])
                    {
                        activeCount++;
                    }
                }

                // When no target bar is valid, activeCount stays 0 but the dividing branch is
                // never reached, so no division by zero occurs.
                for (int index = 0; index < targetComponent.GetPrimaryUnit().GetPriority(); index++)
                {
                    if (!target.IsValid[index])
                    {
                        target.Fees[index] = 0d;
                        target.Balances[index] = 0d;
                    }
                    else
                    {
                        if (maxFee > 5e-05)
                        {
                            target.Fees[index] = maxFee * sourceCount / activeCount;
                        }
                        else
                        {
                            target.Fees[index] = minFee * sourceCount / activeCount;
                        }

                        target.Balances[index] = maxBalance * sourceCount / activeCount;
                    }
                }
            }

            if (sourceComponent.GetSecondaryUnit().GetArmed() && targetComponent.GetSecondaryUnit().GetArmed())
            {
                int sourceCount = sourceComponent.GetSecondaryUnit().GetPriority();
                int activeCount = 0;
                // Source and target can have different top-bar counts, so each side computes its
                // own offset to where its bottom slots begin.
                int offset = sourceComponent.GetPrimaryUnit().GetIsReady() ? sourceComponent.GetPrimaryUnit().GetPriority() : 0;
                double maxFee = 0d;
                double minFee = 0d;
                double maxBalance = 0d;

                for (int index = 0; index < sourceCount; index++)
                {
                    maxFee = Math.Max(maxFee, source.Fees[index + offset]);
                    minFee = Math.Min(minFee, source.Fees[index + offset]);
                    maxBalance = Math.Max(maxBalance, source.Balances[index + offset]);
                }

                offset = targetComponent.GetPrimaryUnit().GetIsReady() ? targetComponent.GetPrimaryUnit().GetPriority() : 0;

                for (int index = 0; index < targetComponent.GetSecondaryUnit().GetPriority(); index++)
                {
                    if (target.IsValid[index + offset])
                    {
                        activeCount++;
                    }
                }

                for (int index = 0; index < targetComponent.GetSecondaryUnit().GetPriority(); index++)
                {
                    if (!target.IsValid[index + offset])
                    {
                        target.Fees[index + offset] = 0d;
                        target.Balances[index + offset] = 0d;
                    }
                    else
                    {
                        if (maxFee > 5e-05)
                        {
                            target.Fees[index + offset] = maxFee * sourceCount / activeCount;
                        }
                        else
                        {
                            target.Fees[index + offset] = minFee * sourceCount / activeCount;
                        }

                        target.Balances[index + offset] = maxBalance * sourceCount / activeCount;
                    }
                }
            }
        }

        /// <summary>
        /// Legt Querschnittsabmessungen, Stablagen und Querschnittsumriss des Bauteils fest.
        /// </summary>
        private static void SetUpGeometry(SimulationState state, ParameterSet parameters, ResultsSnapshot snapshot, ChartSeries component, ConnectionType type, bool isExisting)
        {
            // Section depth (Floor) is the height for slab, beam, cantilever and end-support
            // connections and the depth for corner, column and wall connections. Width (Cap) is
            // always the length. Any other type throws.
            switch (type)
            {
                case ConnectionType.SlabConnection:
                case ConnectionType.BeamConnection:
                case ConnectionType.CantileverConnection:
                case ConnectionType.EndSupport:
                    state.Floor = component.GetHeight();
                    state.Cap = component.GetLength();
                    break;
                case ConnectionType.CornerConnection:
                case ConnectionType.ColumnConnection:
                case ConnectionType.WallConnection:
                    state.Floor = component.GetDepth();
                    state.Cap = component.GetLength();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(1029012), type, null);
            }

            // Tolerance and Confidence are set to the section centre, half the width and half the
            // depth.
            snapshot.Tolerance = 0.5 * state.Cap;
            snapshot.Confidence = 0.5 * state.Floor;
            state.PeriodCount = (component.GetPrimaryUnit().GetArmed() ? component.GetPrimaryUnit().GetPriority() : 0)
                + (component.GetSecondaryUnit().GetArmed() ? component.GetSecondaryUnit().GetPriority() : 0);
            // Every per-bar array is replaced with a fresh zeroed or false array. As a result,
            // nothing of the previous layout survives, including IsValid flags cleared by
            // DeactivateBarsOutsideOverlap.
            parameters.Grid = SimulationState.CreateZeroedDoubles();
            parameters.Samples = SimulationState.CreateZeroedDoubles();
            state.IsActive = ResultsSnapshot.CreateFalseBoolArray();
            state.IsLocked = ResultsSnapshot.CreateFalseBoolArray();
            state.IsValid = ResultsSnapshot.CreateFalseBoolArray();

            // Top-bar x positions are offset + half the effective value + index·spacing; for
            // example offset 50, value 12 and spacing 150 give 56, 206, 356 and so on. The y
            // position is measured down from the top face by GetWeight and half the value. Top
            // bars are marked IsActive and bottom bars IsLocked; both are marked IsValid.
            double spacing = component.GetPrimaryUnit().GetEffectiveRate();

            if (component.GetPrimaryUnit().GetArmed())
            {
                for (int index = 0; index < component.GetPrimaryUnit().GetPriority(); index++)
                {
                    parameters.Grid[index] = component.GetPrimaryUnit().GetOffset() + 0.5 * component.GetPrimaryUnit().GetEffectiveValue() + index * spacing;

                    // An existing member in a corner connection places its top bars at half the
                    // depth plus GetThreshold instead.
                    if (type == ConnectionType.CornerConnection && isExisting)
                    {
                        parameters.Samples[index] = 0.5 * state.Floor + component.GetPrimaryUnit().GetThreshold();
                    }
                    else
                    {
                        parameters.Samples[index] = state.Floor - component.GetPrimaryUnit().GetWeight() - 0.5 * component.GetPrimaryUnit().GetEffectiveValue();
                    }

                    state.IsActive[index] = true;
                    state.IsValid[index] = true;
                }
            }

            spacing = component.GetSecondaryUnit().GetEffectiveRate();
            int offset = component.GetPrimaryUnit().GetArmed() ? component.GetPrimaryUnit().GetPriority() : 0;

            if (component.GetSecondaryUnit().GetArmed())
            {
                for (int index = 0; index < component.GetSecondaryUnit().GetPriority(); index++)
                {
                    parameters.Grid[index + offset] = component.GetSecondaryUnit().GetOffset() + 0.5 * component.GetSecondaryUnit().GetEffectiveValue() + index * spacing;

                    if (type == ConnectionType.CornerConnection && isExisting)
                    {
                        // Bottom bars mirror the top: half the depth minus GetThreshold in the
                        // corner case, otherwise GetTolerance plus half the value above the bottom
                        // face.
                        parameters.Samples[index + offset] = 0.5 * state.Floor - component.GetSecondaryUnit().GetThreshold();
                    }
                    else
                    {
                        parameters.Samples[index + offset] = component.GetSecondaryUnit().GetTolerance() + 0.5 * component.GetSecondaryUnit().GetEffectiveValue();
                    }

                    state.IsLocked[index + offset] = true;
                    state.IsValid[index + offset] = true;
                }
            }

            // The outline is a closed rectangle of four points, (0, Floor), (Cap, Floor), (Cap, 0)
            // and (0, 0). Its edges join points 1→2, 2→3, 3→4 and 4→1 in 1-based numbering.
            snapshot.Buckets = ResultsSnapshot.CreateZeroIntArray();
            snapshot.Indices = ResultsSnapshot.CreateZeroIntArray();
            snapshot.Times = ResultsSnapshot.CreateZeroDoubleArray();
            snapshot.Weights = ResultsSnapshot.CreateZeroDoubleArray();
            snapshot.Horizon = 4;
            snapshot.Steps = 4;
            snapshot.Times[0] = 0d;
            snapshot.Weights[0] = state.Floor;
            snapshot.Times[1] = state.Cap;
            snapshot.Weights[1] = state.Floor;
            snapshot.Times[2] = state.Cap;
            snapshot.Weights[2] = 0d;
            snapshot.Times[3] = 0d;
            snapshot.Weights[3] = 0d;
            snapshot.Buckets[0] = 1;
            snapshot.Indices[0] = 2;
            snapshot.Buckets[1] = 2;
            snapshot.Indices[1] = 3;
            snapshot.Buckets[2] = 3;
            snapshot.Indices[2] = 4;
            snapshot.Buckets[3] = 4;
            snapshot.Indices[3] = 1;
        }

        private void DisablePrimaryProfile()
        {
            GetPrimaryProfile().Enabled = false;
        }

        private void CalculateForces()
        {
            // With BelastungPro zero the loads are used as given; otherwise they are scaled by the
            // new member's width over 1000, so Cap 2500 gives a factor of 2.5.
            double factor = GetInput().BelastungPro == 0 ? 1d : GetSecondaryReinforcement().Cap / 1000d;
            ApplyLoadCase(GetInput().LoadsRebar.ComputeSnapshot(), GetInput().TypeBewehrungsanschluss, factor);
            bool firstFlag = false;
            bool secondFlag = false;
            AnchorPlateDesigner designer = new AnchorPlateDesigner();
            // Results land in the new member's arrays through the ref parameters.
            // ApplyShearTension then sets Balances of tensioned layers, and only after both steps
            // are the forces spread onto the existing member, so TransferForces sees the complete
            // result.
            designer.ComputeMomentCapacity(GetSecondaryReinforcement().Cap, GetSecondaryReinforcement().Floor, GetSecondaryProfile().Threshold, GetSecondaryReinforcement().Notional, GetSecondaryReinforcement().Principal, GetSecondaryReinforcement().Coupon,
                GetSecondaryLoads().Paths, GetSecondaryLoads().Steps, GetSecondaryLoads().Horizon, GetSecondaryReinforcement().PeriodCount,
                GetSecondaryLoads().Times, GetSecondaryLoads().Weights, GetSecondaryReinforcement().Rates, GetSecondaryProfile().Grid, GetSecondaryProfile().Samples,
                GetSecondaryLoads().Buckets, GetSecondaryLoads().Indices,
                ref GetSecondaryLoads().Prices, ref GetSecondaryLoads().Returns, ref GetSecondaryReinforcement().Strike, ref GetSecondaryLoads().InitialValue, ref GetSecondaryLoads().FinalValue,
                ref GetSecondaryReinforcement().Drift, ref GetSecondaryReinforcement().Volatility, ref GetSecondaryReinforcement().Correlation, ref GetSecondaryReinforcement().Fees,
                ref GetSecondaryProfile().Enabled, ref firstFlag, ref secondFlag);
            ApplyShearTension(GetSecondaryReinforcement(), GetInput().BauteilNeu, GetInput().TypeBewehrungsanschluss, factor);
            TransferForces(GetSecondaryReinforcement(), GetInput().BauteilNeu, GetPrimaryReinforcement(), GetInput().BauteilBestand);
        }

        private double GetStrutCotangent()
        {
            // tan((90 − θ)°) equals cot θ: θ of 45 gives 1 and θ of 30 gives about 1.732.
            return Math.Tan((90 - GetInput().Theta) / 180d * Math.PI);
        }

        /// <summary>
        /// Verteilt die Zugkraft aus Querkraft auf die Stäbe der gezogenen Lage.
        /// </summary>
        private void ApplyShearTension(SimulationState state, ChartSeries component, ConnectionType type, double factor)
        {
            // Returns without touching Balances when the section's Depth() is near zero.
            if (UnitConversions.IsNearZero(GetInput().LoadsRebar.ComputeSnapshot().Depth()))
            {
                return;
            }

            // Example: Depth 20, θ 45 and factor 1 give a tension of 10; shared over a layer of 4
            // bars, each bar gets 2.5.
            double tension = GetInput().LoadsRebar.ComputeSnapshot().Depth() * 0.5 * GetStrutCotangent() * factor;
            bool topTension = false;
            bool bottomTension = false;

            // The sign picks the layer. For slab, cantilever and end-support connections, negative
            // tension loads the top layer and positive the bottom. Corner connections are the
            // reverse. Beam and wall connections load both layers, and column or unlisted types
            // load neither.
            switch (type)
            {
                case ConnectionType.SlabConnection:
                case ConnectionType.CantileverConnection:
                case ConnectionType.EndSupport:
                    topTension = tension < 0d;
                    bottomTension = tension > 0d;
                    break;
                case ConnectionType.CornerConnection:
                    topTension = tension > 0d;
                    bottomTension = tension < 0d;
                    break;
                case ConnectionType.BeamConnection:
                case ConnectionType.WallConnection:
                    topTension = true;
                    bottomTension = true;
                    break;
            }

            if (component.GetPrimaryUnit().GetIsReady() && topTension)
            {
                int count = component.GetPrimaryUnit().GetPriority();

                for (int index = 0; index < count; index++)
                {
                    // Balances are overwritten with an equal share of |tension|, not added to.
                    state.Balances[index] = Math.Abs(tension) / count;
                }
            }

            if (component.GetSecondaryUnit().GetIsReady() && bottomTension)
            {
                int count = component.GetSecondaryUnit().GetPriority();
                int offset = component.GetPrimaryUnit().GetIsReady() ? component.GetPrimaryUnit().GetPriority() : 0;

                for (int index = 0; index < count; index++)
                {
                    state.Balances[index + offset] = Math.Abs(tension) / count;
                }
            }
        }

        public double GetMaxPrimaryTopLoad()
        {
            // Scans the first 100 slots, so the state arrays must hold at least 100 entries.
            // IsActive marks top-layer bars and IsLocked bottom-layer bars. The result is 0 when
            // no bar is flagged or every balance is negative.
            double max = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetPrimaryReinforcement().IsActive[index])
                {
                    max = Math.Max(max, GetPrimaryReinforcement().Balances[index]);
                }
            }

            return max;
        }

        public double GetMaxPrimaryBottomLoad()
        {
            double max = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetPrimaryReinforcement().IsLocked[index])
                {
                    max = Math.Max(max, GetPrimaryReinforcement().Balances[index]);
                }
            }

            return max;
        }

        public double GetMaxSecondaryTopLoad()
        {
            double max = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetSecondaryReinforcement().IsActive[index])
                {
                    max = Math.Max(max, GetSecondaryReinforcement().Balances[index]);
                }
            }

            return max;
        }

        public double GetMaxSecondaryBottomLoad()
        {
            double max = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetSecondaryReinforcement().IsLocked[index])
                {
                    max = Math.Max(max, GetSecondaryReinforcement().Balances[index]);
                }
            }

            return max;
        }

        public double GetPrimaryExtentA()
        {
            double max = 0d;
            // Governing force of the existing top layer, taken per bar as fee plus balance. The
            // largest value is returned if it exceeds 5e-05; otherwise the smallest, which is zero
            // or negative, is returned. Example: {−3, 5} gives 5 and {−3, −1} gives −3.
            double min = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetPrimaryReinforcement().IsActive[index])
                {
                    max = Math.Max(max, GetPrimaryReinforcement().Fees[index] + GetPrimaryReinforcement().Balances[index]);
                }

                if (GetPrimaryReinforcement().IsActive[index])
                {
                    min = Math.Min(min, GetPrimaryReinforcement().Fees[index] + GetPrimaryReinforcement().Balances[index]);
                }
            }

            if (max > 5e-05)
            {
                return max;
            }

            return min;
        }

        public double GetPrimaryExtentB()
        {
            // Same rule as GetPrimaryExtentA, for the existing member's bottom layer (IsLocked
            // slots).
            double max = 0d;
            double min = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetPrimaryReinforcement().IsLocked[index])
                {
                    max = Math.Max(max, GetPrimaryReinforcement().Fees[index] + GetPrimaryReinforcement().Balances[index]);
                }

                if (GetPrimaryReinforcement().IsLocked[index])
                {
                    min = Math.Min(min, GetPrimaryReinforcement().Fees[index] + GetPrimaryReinforcement().Balances[index]);
                }
            }

            if (max > 5e-05)
            {
                return max;
            }

            return min;
        }

        public double GetSecondaryExtentA()
        {
            // Same rule for the new member's top layer; the anchorage and ratio methods of new top
            // bars read this value.
            double max = 0d;
            double min = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetSecondaryReinforcement().IsActive[index])
                {
                    max = Math.Max(max, GetSecondaryReinforcement().Fees[index] + GetSecondaryReinforcement().Balances[index]);
                }

                if (GetSecondaryReinforcement().IsActive[index])
                {
                    min = Math.Min(min, GetSecondaryReinforcement().Fees[index] + GetSecondaryReinforcement().Balances[index]);
                }
            }

            if (max > 5e-05)
            {
                return max;
            }

            return min;
        }

        public double GetSecondaryExtentB()
        {
            // Same rule for the new member's bottom layer.
            double max = 0d;
            double min = 0d;

            for (int index = 0; index < 100; index++)
            {
                if (GetSecondaryReinforcement().IsLocked[index])
                {
                    max = Math.Max(max, GetSecondaryReinforcement().Fees[index] + GetSecondaryReinforcement().Balances[index]);
                }

                if (GetSecondaryReinforcement().IsLocked[index])
                {
                    min = Math.Min(min, GetSecondaryReinforcement().Fees[index] + GetSecondaryReinforcement().Balances[index]);
                }
            }

            if (max > 5e-05)
            {
                return max;
            }

            return min;
        }

        public double GetPrimaryAnchorageLength(RebarItem item)
        {
            // When both members have the top layer armed, the length is design length + offset +
            // adjusted bar distance. The offset is the existing layer's GetWeight for corner
            // connections and its GetGain otherwise. Without an existing top layer the splice
            // length is used. Math.Round rounds halves to even, so 480.5 becomes 480.
            if (GetInput().BauteilNeu.GetPrimaryUnit().GetArmed() && GetInput().BauteilBestand.GetPrimaryUnit().GetArmed())
            {
                double designLength = GetDesignValueMax(item);
                double offset;

                if (GetInput().TypeBewehrungsanschluss == ConnectionType.CornerConnection)
                {
                    offset = GetInput().BauteilBestand.GetPrimaryUnit().GetWeight();
                }
                else
                {
                    offset = GetInput().BauteilBestand.GetPrimaryUnit().GetGain();
                }

                double distance = GetAdjustedDistance();
                return Math.Round(designLength + offset + distance);
            }

            return Math.Round(GetPrimarySpliceLength(item));
        }

        public double GetSecondaryAnchorageLength(RebarItem item)
        {
            if (GetInput().BauteilNeu.GetSecondaryUnit().GetArmed() && GetInput().BauteilBestand.GetSecondaryUnit().GetArmed())
            {
                double designLength = GetSecondaryDesignLength(item);
                double offset;

                if (GetInput().TypeBewehrungsanschluss == ConnectionType.CornerConnection)
                {
                    offset = GetInput().BauteilBestand.GetSecondaryUnit().GetTolerance();
                }
                else
                {
                    offset = GetInput().BauteilBestand.GetSecondaryUnit().GetGain();
                }

                double distance = GetSecondaryAdjustedDistance();
                return Math.Round(designLength + offset + distance);
            }

            return Math.Round(GetSecondarySpliceLength(item));
        }

        public double GetDesignValueMax(RebarItem item)
        {
            // Takes the larger of the new bar's anchorage value and the bond check of the existing
            // bar.
            double anchorage = CreatePrimaryAnchorage(item).Bemessungswert;
            double barCheck = CreateBarCheckA().Bemessungswert;
            return Math.Max(anchorage, barCheck);
        }

        public double GetSupportOffset()
        {
            // Example: height 300, GetWeight 30 and value 12 give 300 − 30 − 6 = 264.
            return GetInput().BauteilNeu.GetHeight() - GetInput().BauteilNeu.GetPrimaryUnit().GetWeight() - GetInput().BauteilNeu.GetPrimaryUnit().GetEffectiveValue() / 2d;
        }

        private double GetPrimarySpliceLength(RebarItem item)
        {
            LapSpliceAnchorage splice = CreateAnchorageCalculation(item);
            double length = splice.Bemessungswert;

            // End supports also need the support offset and half the support depth. Example:
            // design value 400, offset 264, splice length 500, le 200 and support depth 240 give
            // max(664, 700) + 120 = 820.
            if (GetInput().TypeBewehrungsanschluss == ConnectionType.EndSupport)
            {
                double offset = GetSupportOffset();
                length = Math.Max(length + offset, splice.GetSpliceLength() + GetInput().LaengeZugkraftdeckung_le);
                length += GetInput().BauteilAuflager.GetDepth() / 2d;
            }

            return length;
        }

        public double GetSecondaryDesignLength(RebarItem item)
        {
            double anchorage = CreateSecondaryAnchorage(item).Bemessungswert;
            double barCheck = CreateBarCheckB().Bemessungswert;
            return Math.Max(anchorage, barCheck);
        }

        private double GetSecondarySpliceLength(RebarItem item)
        {
            return CreateSecondaryAnchorageCalculation(item).Bemessungswert;
        }

        public AnchorageDesignBase CreateBarCheckA()
        {
            // Bond checks of existing bars use forces from the existing model (the Primary
            // extents). Anchorages of new bars use forces from the new model (the Secondary
            // extents). Each object is built fresh from the current arrays on every call.
            return new ConcreteBondAnchorage(GetInput().BauteilBestand.GetPrimaryUnit(), GetInput(), GetPrimaryExtentA());
        }

        public AnchorageDesignBase CreateBarCheckB()
        {
            return new ConcreteBondAnchorage(GetInput().BauteilBestand.GetSecondaryUnit(), GetInput(), GetPrimaryExtentB());
        }

        public AnchorageDesignBase CreatePrimaryAnchorage(RebarItem item)
        {
            return new ComponentBondAnchorage(GetInput().BauteilNeu.GetPrimaryUnit(), GetInput(), RebarDetailingParameters.CreateFromContext(item, GetInput()), GetSecondaryExtentA());
        }

        public AnchorageDesignBase CreateSecondaryAnchorage(RebarItem item)
        {
            return new ComponentBondAnchorage(GetInput().BauteilNeu.GetSecondaryUnit(), GetInput(), RebarDetailingParameters.CreateFromContext(item, GetInput()), GetSecondaryExtentB());
        }

        public LapSpliceAnchorage CreateAnchorageCalculation(RebarItem item)
        {
            return new LapSpliceAnchorage(GetInput().BauteilNeu.GetPrimaryUnit(), GetInput(), RebarDetailingParameters.CreateFromContext(item, GetInput()), GetSecondaryExtentA());
        }

        public AnchorageCalculation CreateSecondaryAnchorageCalculation(RebarItem item)
        {
            return new LapSpliceAnchorage(GetInput().BauteilNeu.GetSecondaryUnit(), GetInput(), RebarDetailingParameters.CreateFromContext(item, GetInput()), GetSecondaryExtentB());
        }

        public double GetBarCheckValueA()
        {
            return new ConcreteBondAnchorage(GetInput().BauteilBestand.GetPrimaryUnit(), GetInput(), GetPrimaryExtentA()).GetLengthFactor();
        }

        public double GetBarCheckValueB()
        {
            return new ConcreteBondAnchorage(GetInput().BauteilBestand.GetSecondaryUnit(), GetInput(), GetPrimaryExtentB()).GetLengthFactor();
        }

        public double GetPrimaryCheckValue()
        {
            // The check values are built without detailing parameters and return only the length
            // factor.
            return new ComponentBondAnchorage(GetInput().BauteilNeu.GetPrimaryUnit(), GetInput(), null, GetSecondaryExtentA()).GetLengthFactor();
        }

        public double GetSecondaryCheckValue()
        {
            return new ComponentBondAnchorage(GetInput().BauteilNeu.GetSecondaryUnit(), GetInput(), null, GetSecondaryExtentB()).GetLengthFactor();
        }

        /// <summary>
        /// Gibt den lichten Abstand zwischen neuen und vorhandenen Stäben der oberen Lage zurück.
        /// </summary>
        public double ComputeBarDistance()
        {
            IRebarDesign input = GetInput();
            int newCount = input.BauteilNeu.GetPrimaryUnit().GetPriority();
            int existingCount = input.BauteilBestand.GetPrimaryUnit().GetPriority();
            double[] newPositions = new double[newCount];
            double[] existingPositions = new double[existingCount];

            for (int index = 0; index < newCount; index++)
            {
                // New-bar centres are measured in the new member's coordinates.
                newPositions[index] = input.BauteilNeu.GetPrimaryUnit().GetOffset() + 0.5 * input.BauteilNeu.GetPrimaryUnit().GetBaseValue() + index * input.BauteilNeu.GetPrimaryUnit().GetRate();
            }

            for (int index = 0; index < existingCount; index++)
            {
                // Existing centres are shifted into the new member's coordinates by half the width
                // difference and the rail spacing. Example: existing width 1000, new 600 and rail
                // spacing 0 shift every bar by −200.
                existingPositions[index] = input.BauteilBestand.GetPrimaryUnit().GetOffset() + 0.5 * input.BauteilBestand.GetPrimaryUnit().GetEffectiveValue() + index * input.BauteilBestand.GetPrimaryUnit().GetEffectiveRate()
                    - (input.BauteilBestand.GetLength() - input.BauteilNeu.GetLength()) / 2d - input.BauteilNeu.GetRailSpacing();
            }

            int nearest = 0;
            double lateral = 0d;

            // A two-pointer sweep, assuming positions ascend, finds each new bar's nearest
            // existing neighbour; lateral becomes the largest such gap. Example: new bars at 100
            // and 250, existing at 150 and 300: the gaps are 50 and min(100, 50) = 50, so lateral
            // is 50.
            for (int index = 0; index < newCount; index++)
            {
                while (nearest < existingCount - 1 && newPositions[index] > existingPositions[nearest + 1])
                {
                    nearest++;
                }

                // Existing bars switched off by DeactivateBarsOutsideOverlap are skipped; top
                // slots of the existing model start at index 0.
                if (GetPrimaryReinforcement().IsValid[nearest])
                {
                    double gap = Math.Abs(newPositions[index] - existingPositions[nearest]);

                    if (newPositions[index] > existingPositions[nearest] && nearest + 1 < existingCount)
                    {
                        gap = Math.Min(gap, Math.Abs(newPositions[index] - existingPositions[nearest + 1]));
                    }

                    lateral = Math.Max(lateral, gap);
                }
            }

            // A second sweep from the existing side catches valid existing bars that no new bar
            // treated as nearest.
            nearest = 0;

            for (int index = 0; index < existingCount; index++)
            {
                if (!GetPrimaryReinforcement().IsValid[index])
                {
                    continue;
                }

                while (nearest < newCount - 1 && existingPositions[index] > newPositions[nearest + 1])
                {
                    nearest++;
                }

                double gap = Math.Abs(existingPositions[index] - newPositions[nearest]);

                if (existingPositions[index] > newPositions[nearest] && nearest + 1 < newCount)
                {
                    gap = Math.Min(gap, Math.Abs(existingPositions[index] - newPositions[nearest + 1]));
                }

                lateral = Math.Max(lateral, gap);
            }

            // Vertical offset between the two layer centres, corrected for the difference in
            // section size and the rail width by connection type. Column and cantilever
            // connections use it unchanged, and unlisted types throw.
            double vertical = input.BauteilNeu.GetPrimaryUnit().GetWeight() + input.BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2d - input.BauteilBestand.GetPrimaryUnit().GetWeight() - input.BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2d;

            switch (input.TypeBewehrungsanschluss)
            {
                case ConnectionType.SlabConnection:
                case ConnectionType.BeamConnection:
                case ConnectionType.EndSupport:
                    vertical += (input.BauteilBestand.GetHeight() - input.BauteilNeu.GetHeight()) / 2d - input.BauteilNeu.GetRailWidth();
                    break;
                case ConnectionType.WallConnection:
                    vertical += (input.BauteilBestand.GetDepth() - input.BauteilNeu.GetDepth()) / 2d + input.BauteilNeu.GetRailWidth();
                    break;
                case ConnectionType.CornerConnection:
                    vertical = input.BauteilNeu.GetPrimaryUnit().GetWeight() + input.BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2d
                        - (input.BauteilNeu.GetDepth() / 2d - input.BauteilBestand.GetPrimaryUnit().GetThreshold() - input.BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2d)
                        - input.BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2d;
                    break;
                case ConnectionType.ColumnConnection:
                case ConnectionType.CantileverConnection:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Clear distance is the centre distance minus both half values, never below zero.
            // Example: lateral 50, vertical 0 and values 12 and 14 give 50 − 6 − 7 = 37.
            double distance = Math.Sqrt(lateral * lateral + vertical * vertical);
            return Math.Max(0d, distance - 0.5 * input.BauteilNeu.GetPrimaryUnit().GetBaseValue() - 0.5 * input.BauteilBestand.GetPrimaryUnit().GetEffectiveValue());
        }

        public double GetAdjustedDistance()
        {
            double distance = ComputeBarDistance();
            // Only the part beyond four times the smaller bar value counts. With a distance of 37
            // and values 12 and 14, 37 − 48 is negative, so the result is 0.
            return Math.Max(0d, distance - 4d * Math.Min(GetInput().BauteilNeu.GetPrimaryUnit().GetBaseValue(), GetInput().BauteilBestand.GetPrimaryUnit().GetEffectiveValue()));
        }

        /// <summary>
        /// Gibt den lichten Abstand zwischen neuen und vorhandenen Stäben der unteren Lage zurück.
        /// </summary>
        public double ComputeSecondaryBarDistance()
        {
            IRebarDesign input = GetInput();
            int newCount = input.BauteilNeu.GetSecondaryUnit().GetPriority();
            int existingCount = input.BauteilBestand.GetSecondaryUnit().GetPriority();
            double[] newPositions = new double[newCount];
            double[] existingPositions = new double[existingCount];

            for (int index = 0; index < newCount; index++)
            {
                newPositions[index] = input.BauteilNeu.GetSecondaryUnit().GetOffset() + 0.5 * input.BauteilNeu.GetSecondaryUnit().GetBaseValue() + index * input.BauteilNeu.GetSecondaryUnit().GetRate();
            }

            for (int index = 0; index < existingCount; index++)
            {
                existingPositions[index] = input.BauteilBestand.GetSecondaryUnit().GetOffset() + 0.5 * input.BauteilBestand.GetSecondaryUnit().GetEffectiveValue() + index * input.BauteilBestand.GetSecondaryUnit().GetEffectiveRate()
                    - (input.BauteilBestand.GetLength() - input.BauteilNeu.GetLength()) / 2d - input.BauteilNeu.GetRailSpacing();
            }

            // Existing bottom bars sit after the existing top bars in the model arrays, so IsValid
            // is read at the shifted index.
            int offset = input.BauteilBestand.GetPrimaryUnit().GetArmed() ? input.BauteilBestand.GetPrimaryUnit().GetPriority() : 0;
            int nearest = 0;
            double lateral = 0d;

            for (int index = 0; index < newCount; index++)
            {
                while (nearest < existingCount - 1 && newPositions[index] > existingPositions[nearest + 1])
                {
                    nearest++;
                }

                if (GetPrimaryReinforcement().IsValid[nearest + offset])
                {
                    double gap = Math.Abs(newPositions[index] - existingPositions[nearest]);

                    if (newPositions[index] > existingPositions[nearest] && nearest + 1 < existingCount)
                    {
                        gap = Math.Min(gap, Math.Abs(newPositions[index] - existingPositions[nearest + 1]));
                    }

                    lateral = Math.Max(lateral, gap);
                }
            }

            nearest = 0;

            for (int index = 0; index < existingCount; index++)
            {
                if (!GetPrimaryReinforcement().IsValid[index + offset])
                {
                    continue;
                }

                while (nearest < newCount - 1 && existingPositions[index] > newPositions[nearest + 1])
                {
                    nearest++;
                }

                double gap = Math.Abs(existingPositions[index] - newPositions[nearest]);

                if (existingPositions[index] > newPositions[nearest] && nearest + 1 < newCount)
                {
                    gap = Math.Min(gap, Math.Abs(existingPositions[index] - newPositions[nearest + 1]));
                }

                lateral = Math.Max(lateral, gap);
            }

            double vertical = input.BauteilNeu.GetSecondaryUnit().GetTolerance() + input.BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2d - input.BauteilBestand.GetSecondaryUnit().GetTolerance() - input.BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2d;

            switch (input.TypeBewehrungsanschluss)
            {
                case ConnectionType.SlabConnection:
                case ConnectionType.BeamConnection:
                case ConnectionType.EndSupport:
                    // The rail width enters with the opposite sign to the top-layer case, because
                    // the bottom layer sits on the other face.
                    vertical += (input.BauteilBestand.GetHeight() - input.BauteilNeu.GetHeight()) / 2d + input.BauteilNeu.GetRailWidth();
                    break;
                case ConnectionType.WallConnection:
                    vertical += (input.BauteilBestand.GetDepth() - input.BauteilNeu.GetDepth()) / 2d - input.BauteilNeu.GetRailWidth();
                    break;
                case ConnectionType.CornerConnection:
                    vertical = input.BauteilNeu.GetSecondaryUnit().GetTolerance() + input.BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2d
                        - (input.BauteilNeu.GetDepth() / 2d - input.BauteilBestand.GetSecondaryUnit().GetThreshold() - input.BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2d)
                        - input.BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2d;
                    break;
                case ConnectionType.ColumnConnection:
                case ConnectionType.CantileverConnection:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            double distance = Math.Sqrt(lateral * lateral + vertical * vertical);
            return Math.Max(0d, distance - 0.5 * input.BauteilNeu.GetSecondaryUnit().GetBaseValue() - 0.5 * input.BauteilBestand.GetSecondaryUnit().GetEffectiveValue());
        }

        public double GetSecondaryAdjustedDistance()
        {
            double distance = ComputeSecondaryBarDistance();
            return Math.Max(0d, distance - 4d * Math.Min(GetInput().BauteilNeu.GetSecondaryUnit().GetBaseValue(), GetInput().BauteilBestand.GetSecondaryUnit().GetEffectiveValue()));
        }

        public double GetPrimaryUtilization(RebarItem item)
        {
            // Ratio of the required length to the provided length. An enabled layer provides its
            // own GetGain. Otherwise the provided length is the required length capped at the
            // maximum segment length, so the ratio is 1 unless capped. Example: required 1500 and
            // maximum 1200 give 1.25.
            double required = GetPrimaryAnchorageLength(item);
            double provided;

            if (GetInput().BauteilNeu.GetPrimaryUnit().GetEnabled())
            {
                provided = GetInput().BauteilNeu.GetPrimaryUnit().GetGain();
            }
            else
            {
                provided = Math.Min(required, item.GetMaxSegmentLength(GetInput()));
            }

            return required / provided;
        }

        public double GetSecondaryUtilization(RebarItem item)
        {
            double required = GetSecondaryAnchorageLength(item);
            double provided;

            if (GetInput().BauteilNeu.GetSecondaryUnit().GetEnabled())
            {
                provided = GetInput().BauteilNeu.GetSecondaryUnit().GetGain();
            }
            else
            {
                provided = Math.Min(required, item.GetMaxSegmentLength(GetInput()));
            }

            return required / provided;
        }

        public double ComputePrimaryRatio()
        {
            double stress, strength;
            return ComputePrimaryRatioParts(out stress, out strength);
        }

        public double ComputePrimaryRatioParts(out double stress, out double strength)
        {
            // Force is scaled by 1000 and divided by the bar area π·v²/4. Strength takes the sign
            // of the stress, so the out values show compression as negative while the returned
            // ratio is always positive. Example: extent 40 and value 12 give 40000/113.1 ≈ 353.7;
            // against a strength of 400 the ratio is about 0.88.
            double force = 1000d * GetSecondaryExtentA();
            double area = Math.Pow(GetInput().BauteilNeu.GetPrimaryUnit().GetBaseValue(), 2d) * Math.PI * 0.25;
            stress = force / area;
            strength = GetInput().BauteilNeu.GetPrimaryUnit().GetLimit() / AnchorageCalculation.GetSteelSafetyFactor();

            if (stress < -5e-05)
            {
                strength = strength * -1d;
            }

            return Math.Abs(stress / strength);
        }

        public double ComputeSecondaryRatio()
        {
            double stress, strength;
            return ComputeSecondaryRatioParts(out stress, out strength);
        }

        public double ComputeSecondaryRatioParts(out double stress, out double strength)
        {
            // Same as the top-layer ratio, using the new member's bottom-layer force and bar
            // value.
            double force = 1000d * GetSecondaryExtentB();
            double area = Math.Pow(GetInput().BauteilNeu.GetSecondaryUnit().GetBaseValue(), 2d) * Math.PI * 0.25;
            stress = force / area;
            strength = GetInput().BauteilNeu.GetSecondaryUnit().GetLimit() / AnchorageCalculation.GetSteelSafetyFactor();

            if (stress < -5e-05)
            {
                strength = strength * -1d;
            }

            return Math.Abs(stress / strength);
        }

        public double ComputeExistingRatio()
        {
            double stress, strength;
            return ComputeExistingRatioParts(out stress, out strength);
        }

        public double ComputeExistingRatioParts(out double stress, out double strength)
        {
            // For existing bars the force comes from the existing model and the area uses the
            // effective value.
            double force = 1000d * GetPrimaryExtentA();
            double area = Math.Pow(GetInput().BauteilBestand.GetPrimaryUnit().GetEffectiveValue(), 2d) * Math.PI * 0.25;
            stress = force / area;
            strength = GetInput().BauteilBestand.GetPrimaryUnit().GetLimit() / AnchorageCalculation.GetSteelSafetyFactor();

            if (stress < -5e-05)
            {
                strength = strength * -1d;
            }

            return Math.Abs(stress / strength);
        }

        public double ComputeExistingSecondaryRatio()
        {
            double stress, strength;
            return ComputeExistingSecondaryRatioParts(out stress, out strength);
        }

        public double ComputeExistingSecondaryRatioParts(out double stress, out double strength)
        {
            // Existing bottom layer, with the force taken from the existing model's IsLocked
            // slots.
            double force = 1000d * GetPrimaryExtentB();
            double area = Math.Pow(GetInput().BauteilBestand.GetSecondaryUnit().GetEffectiveValue(), 2d) * Math.PI * 0.25;
            stress = force / area;
            strength = GetInput().BauteilBestand.GetSecondaryUnit().GetLimit() / AnchorageCalculation.GetSteelSafetyFactor();

            if (stress < -5e-05)
            {
                strength = strength * -1d;
            }

            return Math.Abs(stress / strength);
        }

        /// <summary>
        /// Schaltet vorhandene Stäbe ab, die außerhalb der Breite des neuen Bauteils liegen.
        /// </summary>
        private void DeactivateBarsOutsideOverlap(ChartSeries newComponent, SimulationState state, ParameterSet profile, ChartSeries existingComponent)
        {
            // Keeps existing bars whose x lies within the new member's span, shifted by half the
            // width difference plus the rail spacing and widened by a small tolerance. Example:
            // existing 1000, new 600 and rail spacing 0 keep bars between 200 and 800; any other
            // bar loses IsValid, so TransferForces and the distance methods ignore it.
            double lower = (existingComponent.GetLength() - newComponent.GetLength()) / 2d + newComponent.GetRailSpacing() - 5e-05;
            double upper = lower + newComponent.GetLength() + 0.0001;

            for (int index = 0; index < state.PeriodCount; index++)
            {
                if (profile.Grid[index] < lower || profile.Grid[index] > upper)
                {
                    state.IsValid[index] = false;
                }
            }
        }
    }
}
