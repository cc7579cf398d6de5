/*
 * Runs anchor design checks for every anchor in the current selection and writes the results into
 * a tree list. A change to the selection rebuilds the row list, binds the rows to tree nodes and
 * starts a calculation. A change to the model starts a full calculation, or a recheck of just the
 * active anchor. A calculation cancels any running one, clears the old results and starts a
 * background task. That task checks the active anchor first, then the rest of its family, then all
 * other rows. Partial results are posted back to the captured synchronization context about every
 * two seconds and applied to the tree there.
 */
using System;
using System.Linq;

namespace AnchorCalculation
{
    /// <summary>
    /// Owns the calculation state for one tree list. The public members are meant to be used from
    /// the thread that created the instance, because results are posted back to that thread's
    /// context.
    /// </summary>
    public class AnchorCalculator
    {
        /// <summary>
        /// Performs each check; it holds per-evaluation state such as flags, reports and messages,
        /// so rows are checked one after another.
        /// </summary>
        private readonly AnchorDesigners.AnchorDesigner designer;
        /// <summary>
        /// Captured at construction and used for every result post and for the completion event.
        /// </summary>
        private System.Threading.SynchronizationContext syncContext;
        private System.Threading.CancellationTokenSource cancellation;
        private System.Threading.Tasks.Task calculationTask;
        /// <summary>
        /// Makes the next calculation optimize every row, not just the active anchor;
        /// OnCalculationStart and OnCalculationComplete both clear it.
        /// </summary>
        private bool optimizeAll;
        /// <summary>
        /// Set by RequestFullRecalculation and turned into optimizeAll by StartCalculation once the
        /// start event has run.
        /// </summary>
        private bool fullRecalculationRequested;
        private int levelId;
        /// <summary>
        /// Raised by each StartCalculation and stamped on result batches, so ApplyResults can drop
        /// batches from an earlier run.
        /// </summary>
        private int batchId;
        private Reporting.Filtering.FilterCollection selection;
        private Records3.ProductRecord model;
        private DevExpress.XtraTreeList.TreeList treeView;
        /// <summary>
        /// Built lazily by the AnchorRows property; RebuildAndCalculate sets it to null to force a
        /// rebuild.
        /// </summary>
        private System.Collections.Generic.List<AnchorCalculator.AnchorRow> anchorRows;

        public event System.EventHandler CalculationStarted;
        public event System.EventHandler CalculationComplete;

        #region Constructors


        public AnchorCalculator(DevExpress.XtraTreeList.TreeList treeList,
            AnchorDesigners.AnchorDesigner anchorDesigner)
        {
            designer = anchorDesigner;

            TreeView = treeList;

            // This must be read on the thread whose context should receive results; the background
            // task cannot capture it itself.
            syncContext = System.Threading.SynchronizationContext.Current;
            calculationTask = null;

        }
        #endregion

        #region Public Properties

        public Records3.ProductRecord Model
        {
            get
            {
                return model;
            }
            set
            {
                if (model == value)
                {
                    return;
                }

                if (model != null)
                {
                    model.PropertyChanged -= OnModelPropertyChanged;
                }
                model = value;
                // The designer always receives the same input as the model, even when the value is
                // null.
                designer.DesignInput = value;

                if (model != null)
                {
                    model.PropertyChanged += OnModelPropertyChanged;
                }
            }
        }


        /// <summary>
        /// Sorts model changes into three cases: ignore the change, recheck only the active anchor,
        /// or run a full calculation.
        /// </summary>
        private void OnModelPropertyChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            // Changes that do not carry the value kind flag are ignored.
            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Value) != ActionFlags.ChangeKind.Value)
            {
                return;
            }
                
            // While HefAuto is on, this property is driven by the optimization itself, so a change
            // to it starts no calculation.
            if (e.GetPropertyName() == Resources2.StringTable.DecodeString(208196) && Model.HefAuto)
            {
                return;
            }

            // These two properties affect only the active anchor, so only that row is rechecked.
            if (e.GetPropertyName() == Resources2.StringTable.DecodeString(208220) ||
                e.GetPropertyName() == Resources2.StringTable.DecodeString(208236))
            {
                RecalculateActiveAnchor();
                return;
            }

            StartCalculation();
        }
        /// <summary>
        /// This runs synchronously on the calling thread with no cancellation, and it does not
        /// raise the start or complete events. While a calculation task is still running, the
        /// full calculation is restarted instead. Nothing is done when no row matches the active
        /// anchor id, and SingleOrDefault throws if more than one row matches.
        /// </summary>
        private void RecalculateActiveAnchor()
        {
            if (Model.AnchorId <= 0)
            {
                return;
            }

            if (calculationTask != null && !calculationTask.IsCompleted)
            {
                StartCalculation();
                return;
            }

            AnchorRow row =
                AnchorRows.SingleOrDefault(IsActiveAnchor);

            if (row == null)
            {
                return;
            }

            // Level 2 is the level CalculateLevel filters on below; it also turns on the
            // optimization there when HefAuto is set.
            row.Level = 2;

            // The batch keeps its default level of -1, so ApplyResults never treats it as stale.
            CalculateLevel(new AnchorBatch() { row }, row.Level, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Counter that only increases; CurrentLevelId reads it without changing it.
        /// </summary>
        protected int NextLevelId()
        {
            levelId++;
            return levelId;
        }
        protected int NextBatchId()

        {
            batchId++;
            return batchId;
        }

        protected int CurrentLevelId
        {
            get
            {
                return levelId;
            }
        }
        protected int CurrentBatchId
        {
            get
            {
                return batchId;
            }
        }
        #endregion

        #region Calculation

        /// <summary>
        /// The flag is read inside StartCalculation, after OnCalculationStart has cleared
        /// optimizeAll, so this run optimizes every row.
        /// </summary>
        public void RequestFullRecalculation()
        {
            fullRecalculationRequested = true;
            StartCalculation();
        }
        private void StartCalculation()
        {
            // This clears optimizeAll, so the flag from RequestFullRecalculation has to be applied
            // after this call and not before.
            OnCalculationStart();

            // The previous task is cancelled and waited for, so only one task updates the rows at
            // a time.
            if (cancellation != null)
            {
                cancellation.Cancel();
                try
                {
                    calculationTask.Wait();
                }
                catch (System.AggregateException aggregateException)
                {
                    // A task stopped by its token completes as cancelled, and Wait reports that as
                    // a TaskCanceledException. Any other failure from the old run is rethrown.
                    if (!(aggregateException.InnerException is System.Threading.Tasks.TaskCanceledException))
                    {
                        throw;
                    }
                }
                finally
                {
                    cancellation.Dispose();
                    cancellation = null;
                }
            }

            if (fullRecalculationRequested)
            {
                optimizeAll = true;
                fullRecalculationRequested = false;
            }


            // Zeroes every row and every result cell in the tree before new results arrive.
            ResetResults();
            // A new batch id makes the batches still queued from the old run older than
            // CurrentBatchId, so ApplyResults skips them.
            AnchorBatch batch = new AnchorBatch() { Level = NextBatchId() };
            batch.AddRange(AnchorRows);

            cancellation = new System.Threading.CancellationTokenSource();
            // Levels run from 2 down to 0, so the active anchor is finished first, then its
            // family, then the other rows. Each level removes its rows from the batch.
            calculationTask = new System.Threading.Tasks.Task(() =>
            {
                CalculateLevel(batch, 2, cancellation.Token);
                CalculateLevel(batch, 1, cancellation.Token);
                CalculateLevel(batch, 0, cancellation.Token);
                // Cancellation after the last level skips the completion event.
                cancellation.Token.ThrowIfCancellationRequested();
                // The completion event is raised on the captured context, after the result posts
                // already queued there.
                syncContext.Post(state => OnCalculationComplete(), null);
            }, cancellation.Token);


            calculationTask.Start();

        }
        /// <summary>
        /// Turns one design evaluation into a template, and it is also the callback handed to
        /// FindOptimalThickness. The three values are -1 when the anchor passes or cannot be
        /// evaluated. They hold the tension, shear and pullout results, or 0 for any that is
        /// missing, when the checks are not satisfied.
        /// </summary>
        private App.Templates.ItemTemplate CheckAnchor(Analysis.FireProtectedElement anchor, long familyId)
        {
            App.Templates.ItemTemplate result = new App.Templates.ItemTemplate();
            // Flags are reset before each evaluation because the designer is shared by all rows.
            designer.ResetFlags();
            if (designer.EvaluateAnchor(anchor, familyId))
            {
                designer.ResetReport();

                // The check runs once for each load snapshot, and the load reversal settings
                // decide which snapshots are produced.
                foreach (App.Sections.BeamSection.SectionSnapshot snapshot in Model.LoadsAnchor.EnumerateSnapshots(Model.LoadReversalX,
                             Model.LoadReversalY))
                {
                    designer.RunDesignCheck(snapshot);
                }

                // Only a non-satisfied result has IsVariable set, so CalculateLevel copies values
                // into the row only in that case.
                if (designer.IsSatisfied)
                {

                    result.SetMinimumValue(-1);
                    result.SetMaximumValue(-1);
                    result.SetFixedValue(-1);
                    result.SetLabel(Resources2.StringTable.DecodeString(208260));
                    result.SetIsVariable(false);
                }
                else
                {
                    if (designer.TryGetTensionCheck(out double tension, out string tensionMessage))
                    {
                        result.SetMinimumValue(tension);
                    }
                    else
                    {
                        result.SetMinimumValue(0.0d);
                    }

                    if (designer.TryGetShearCheck(out double shear, out string shearMessage))
                    {
                        result.SetMaximumValue(shear);
                    }
                    else
                    {
                        result.SetMaximumValue(0.0d);
                    }

                    if (designer.TryGetPulloutCheck(out double pullout, out string pulloutMessage))
                    {
                        result.SetFixedValue(pullout);
                    }
                    else
                    {
                        result.SetFixedValue(0.0d);
                    }

                    result.SetIsVariable(true);
                    // The label compares with a small tolerance above 1: a utilization of 1.0004
                    // gets the first label and 1.0006 the second.
                    result.SetLabel(designer.MaxUtilization() < 1.0005
                        ? Resources2.StringTable.DecodeString(208272)
                        : Resources2.StringTable.DecodeString(208266));
                }
            }
            else
            {
                // The anchor could not be evaluated; IsVariable stays false, so the row keeps the
                // zeros set by ResetResults.
                result.SetMinimumValue(-1);
                result.SetMaximumValue(-1);
                result.SetFixedValue(-1);
                result.SetLabel(Resources2.StringTable.DecodeString(208278));
                result.SetIsVariable(false);
            }
            return result;
        }

        /// <summary>
        /// Checks every row of the batch at the given level, posts results in time-sliced chunks
        /// and then removes those rows from the batch. It throws OperationCanceledException on
        /// cancellation and returns nothing.
        /// </summary>
        private void CalculateLevel(AnchorBatch batch, int level, System.Threading.CancellationToken token)
        {
            token.ThrowIfCancellationRequested();

            // A chunk takes the batch id that is current when it is made, so a later
            // StartCalculation makes it stale.
            AnchorBatch complete = new AnchorBatch() { Level = CurrentBatchId };
            System.Collections.Generic.List<AnchorRow> processed = new System.Collections.Generic.List<AnchorRow>();
            int updateInterval = 2000;
            System.DateTime nextUpdate = System.DateTime.Now.AddMilliseconds(updateInterval);
            // The thickness optimization runs for the active anchor when HefAuto is on, or for
            // every row when optimizeAll is set.
            var optimize = level == 2 && Model.HefAuto;
            // Copied once so that a change to optimizeAll during this level does not switch the
            // mode halfway through.
            bool close = optimizeAll;
            // ToList takes a copy, so the batch can be changed later without affecting this loop.
            foreach (var n in batch.Where(data => data.Level == level).ToList())
            {
                token.ThrowIfCancellationRequested();
                App.Templates.ItemTemplate r;
                if (optimize || close)
                {
                    // The limit passed in scales the customized utilisation: a value of 100 gives
                    // 0.999.
                    r = n.Anchor.FindOptimalThickness(CheckAnchor, Model.TfixMin,
                        .00999 * Model.CustomizedUtilisation,
                        n.Family.Id);
                }
                else
                {
                    r = CheckAnchor(n.Anchor, n.Family.Id);
                }

                // Rows without variable results keep the zeros written by ResetResults.
                if (r.GetIsVariable())
                {
                    n.PrimaryLoad = r.GetMinimumValue();
                    n.SecondaryLoad = r.GetMaximumValue();
                    n.TertiaryLoad = r.GetFixedValue();
                    if (optimize || close)
                    {
                        n.SelectedValue = n.Anchor.HefSelected;
                    }

                    // The worst of the three values decides the status, using the same 1.0005
                    // tolerance as CheckAnchor.
                    n.Status = Math.Max(Math.Max(n.PrimaryLoad, n.SecondaryLoad), n.TertiaryLoad) > 1.0005
                        ? Resources2.StringTable.DecodeString(208292)
                        : Resources2.StringTable.DecodeString(208284);
                }

                // The designer messages come from the last evaluation of this row and override any
                // status set above. Critical errors take priority over kind-one-or-two errors.
                if (designer.Messages.HasCriticalErrors())
                {
                    n.Status = Resources2.StringTable.DecodeString(208314);
                }
                else if (designer.Messages.HasKindOneOrTwoErrors())
                {
                    n.Status = Resources2.StringTable.DecodeString(208328);
                }

                complete.Add(n);
                processed.Add(n);


                // About every 2000 ms the finished chunk is posted to the UI thread and a new
                // chunk is started.
                if (nextUpdate < System.DateTime.Now)
                {
                    nextUpdate = System.DateTime.Now.AddMilliseconds(updateInterval);
                    // The callback keeps a reference to this chunk; complete is replaced below, so
                    // later rows do not go into a list that is already queued.
                    var done = complete;
                    System.Threading.SendOrPostCallback callback = (state) =>
                    {
                        if (optimize)
                        {
                            OnActiveAnchorUpdates();
                        }

                        ApplyResults(done);

                    };

                    syncContext.Post(callback, null);
                    complete = new AnchorBatch() { Level = CurrentBatchId };
                }
            }

            // Rows are removed only after the loop ends, so a cancellation partway through leaves
            // the batch as it was.
            foreach (var n in processed)
            {
                batch.Remove(n);
            }

            token.ThrowIfCancellationRequested();

            {
                // The last chunk is posted even when it is empty; ApplyResults then does nothing
                // but lock and unlock the tree.
                var done = complete;
                System.Threading.SendOrPostCallback callback = (state) =>
                {
                    if (optimize)
                    {
                        OnActiveAnchorUpdates();
                    }

                    ApplyResults(done);
                };

                syncContext.Post(callback, null);
            }
        }
        #endregion

        /// <summary>
        /// Setting a new collection moves both event subscriptions to it and rebuilds and
        /// recalculates at once; setting null only unsubscribes.
        /// </summary>
        public Reporting.Filtering.FilterCollection Selection
        {
            get
            {
                return selection;
            }
            set
            {
                if (selection == value)
                {
                    return;
                }

                if (selection != null)
                {
                    selection.ContentChanged -= OnSelectionChanged;
                    selection.SelectionChanged -= OnSelectionChanged;
                }

                selection = value;

                if (selection != null)
                {
                    selection.ContentChanged += OnSelectionChanged;
                    selection.SelectionChanged += OnSelectionChanged;
                    OnSelectionChanged(value, System.EventArgs.Empty);
                }
            }
        }

        private void OnSelectionChanged(object sender, System.EventArgs e)
        {
            RebuildAndCalculate();
        }

        public DevExpress.XtraTreeList.TreeList TreeView
        {
            get
            {
                return treeView;
            }
            protected set
            {
                treeView = value;
            }
        }

        /// <summary>
        /// Flattens selection groups into one row per family and anchor. Each row gets a priority
        /// level: 2 for the anchor whose id equals Model.AnchorId, 1 for the other anchors in its
        /// family, and 0 for all the rest.
        /// </summary>
        private System.Collections.Generic.List<AnchorRow>
            AnchorRows
        {
            get
            {
                if (anchorRows == null)
                {
                    System.Collections.Generic.List<AnchorRow> locatorList =
                        new System.Collections.Generic.List<AnchorRow>();
                    Fixings.FixingGroup selectedFamily = null;
                    Analysis.FireProtectedElement selectedAnchor = null;

                    foreach (Filtering.FilterGroup group in Selection)
                    {
                        foreach (var family in group)
                        {
                            foreach (var anchor in family)
                            {
                                // If several anchors share the active id, the last one found is
                                // used.
                                if (anchor.GetId() == Model.AnchorId)
                                {
                                    selectedFamily = family;
                                    selectedAnchor = anchor;
                                }

                                locatorList.Add(new AnchorRow(family,
                                    anchor));
                            }
                        }
                    }

                    foreach (var data in locatorList.Where(data => data.Family == selectedFamily))
                    {
                        data.Level = 1;
                    }

                    // This runs after the family pass so that the active anchor ends at level 2
                    // rather than 1.
                    foreach (var data in locatorList.Where(data
                                 => data.Anchor == selectedAnchor))
                    {
                        data.Level = 2;
                    }

                    anchorRows = locatorList;
                }

                return anchorRows;
            }
        }
        /// <summary>
        /// Clears the stored results of all rows, including the selected value, which ApplyResults
        /// writes only when it is set.
        /// </summary>
        private void ResetResults()
        {
            foreach (AnchorRow data in AnchorRows)
            {
                data.PrimaryLoad = 0;
                data.SecondaryLoad = 0;
                data.TertiaryLoad = 0;
                data.SelectedValue = null;
                data.Status = "";
            }

            ClearTreeResults();
        }

        /// <summary>
        /// Must be paired with EndTreeUpdate, which undoes the two locks in reverse order; callers
        /// do this in a finally block.
        /// </summary>
        private void BeginTreeUpdate()
        {
            TreeView.BeginUpdate();

            TreeView.LockReloadNodes();
        }
        private void EndTreeUpdate()
        {
            TreeView.UnlockReloadNodes();
            TreeView.EndUpdate();
        }

        private void ClearTreeResults()
        {
            BeginTreeUpdate();
            try
            {
                // Only nodes at tree level 3 hold result cells; the higher levels are grouping
                // nodes.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in TreeView.GetNodeList().Where(n => n.Level == 3))
                {
                    n[Resources2.StringTable.DecodeString(208346)] = 0;
                    n[Resources2.StringTable.DecodeString(208352)] = 0;
                    n[Resources2.StringTable.DecodeString(208358)] = 0;
                }
            }
            finally
            {
                EndTreeUpdate();
            }
        }
        public event System.EventHandler<System.EventArgs> ActiveAnchorUpdated;


        /// <summary>
        /// Writes one batch of row results into the tree on the UI thread. Batches from an earlier
        /// StartCalculation are skipped, but a batch at level -1 is always written.
        /// </summary>
        private void ApplyResults(AnchorBatch batch)
        {
            if (batch.Level != -1 && batch.Level < CurrentBatchId)
            {
                return;
            }

            BeginTreeUpdate();
            try
            {
                System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = null;

                foreach (AnchorRow n in batch)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node;

                    // The node list is fetched once per batch and only when an unbound row needs
                    // it. FindNode marks the row as bound even if no node matched, so later
                    // batches skip the search and then skip the row.
                    if (!n.IsBound)
                    {
                        if (nodes == null)
                        {
                            nodes = TreeView.GetNodeList();
                        }

                        node = n.FindNode(nodes);
                    }
                    else
                    {
                        node = n.Node;
                    }

                    if (node == null)
                    {
                        continue;
                    }

                    // Loads are stored as fractions and shown as percentages: 0.85 is written as
                    // 85.
                    node.SetValue(Resources2.StringTable.DecodeString(208366), n.PrimaryLoad * 100);
                    node.SetValue(Resources2.StringTable.DecodeString(208372), n.SecondaryLoad * 100);
                    node.SetValue(Resources2.StringTable.DecodeString(208378), n.TertiaryLoad * 100);
                    node.SetValue(Resources2.StringTable.DecodeString(208386), n.Status);

                    if (n.SelectedValue.HasValue)
                    {
                        node.SetValue(Resources2.StringTable.DecodeString(208398), n.SelectedValue.Value);
                    }

                }
            }
            finally
            {
                EndTreeUpdate();
            }
        }

        /// <summary>
        /// Does nothing until a model is set, because building the rows reads Model.AnchorId.
        /// </summary>
        private void RebuildAndCalculate()
        {
            if (Model == null)
            {
                return;
            }
            anchorRows = null;
            BindNodes(AnchorRows);
            StartCalculation();
        }

        /// <summary>
        /// Binds rows to nodes in a single forward pass over the tree nodes, without ever going
        /// back. It assumes the nodes appear in the same order as the rows.
        /// </summary>
        private void BindNodes(System.Collections.Generic.IEnumerable<AnchorRow> lst)
        {
            System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes =
                TreeView.GetNodeList();
            int count = nodes.Count;

            if (count == 0)
            {
                return;
            }

            int index = 0;

            foreach (AnchorRow n in lst)
            {
                bool found = false;

                // Scans forward from just after the previous match. With rows A, B and nodes x, A,
                // y, B, A matches node 1 and B matches node 3.
                do
                {
                    if (nodes[index][Resources2.StringTable.DecodeString(208408)] == n.Anchor)
                    {
                        found = true;
                        n.BindNode(nodes[index]);
                    }

                    index++;
                } while (!found && index < count);

                // The scan ran out of nodes. Any remaining rows stay unbound, and ApplyResults
                // looks them up later with FindNode.
                if (index >= count)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Clearing optimizeAll here means that a full recalculation lasts for only one
        /// StartCalculation.
        /// </summary>
        protected virtual void OnCalculationStart()
        {
            optimizeAll = false;
            System.EventHandler handler = CalculationStarted;

            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }
        protected virtual void OnCalculationComplete()
        {
            optimizeAll = false;
            System.EventHandler handler = CalculationComplete;

            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised on the UI thread each time a chunk from an optimized level-2 pass is applied.
        /// </summary>
        protected virtual void OnActiveAnchorUpdates()
        {
            System.EventHandler<System.EventArgs> handler = ActiveAnchorUpdated;

            if (handler != null)
            {
                handler(this, System.EventArgs.Empty);
            }

        }

        private bool IsActiveAnchor(AnchorRow
            row)
        {
            return row.Anchor.GetId() == Model.AnchorId;
        }

        /// <summary>
        /// Holds one anchor with its family, its three load ratios, the selected optimization
        /// value, its status text, its priority level and its bound tree node.
        /// </summary>
        public class AnchorRow
        {
            private Analysis.FireProtectedElement anchor;
            private Fixings.FixingGroup family;
            private double primaryLoad;
            private double secondaryLoad;
            private double tertiaryLoad;
            private double? selectedValue;
            private string status;
            private int level;
            private bool isBound;
            private DevExpress.XtraTreeList.Nodes.TreeListNode node;

            public AnchorRow(Fixings.FixingGroup fixingGroup, Analysis.FireProtectedElement element)
            {
                Family = fixingGroup;
                Anchor = element;
                Level = 0;
                isBound = false;
            }


            public Analysis.FireProtectedElement Anchor
            {
                get
                {
                    return anchor;
                }
                private set
                {
                    anchor = value;
                }
            }

            public Fixings.FixingGroup Family
            {
                get
                {
                    return family;
                }
                private set
                {
                    family = value;
                }
            }

            public double PrimaryLoad
            {
                get
                {
                    return primaryLoad;
                }
                set
                {
                    primaryLoad = value;
                }
            }

            public double SecondaryLoad
            {
                get
                {
                    return secondaryLoad;
                }
                set
                {
                    secondaryLoad = value;
                }
            }

            public double TertiaryLoad
            {
                get
                {
                    return tertiaryLoad;
                }
                set
                {
                    tertiaryLoad = value;
                }
            }

            public double? SelectedValue
            {
                get
                {
                    return selectedValue;
                }
                set
                {
                    selectedValue = value;
                }
            }

            public string Status
            {
                get
                {
                    return status;
                }
                set
                {
                    status = value;
                }
            }

            public int Level
            {
                get
                {
                    return level;
                }
                set
                {
                    level = value;
                }
            }

            public DevExpress.XtraTreeList.Nodes.TreeListNode Node
            {
                get
                {
                    return node;
                }
                private set
                {
                    node = value;
                }
            }

            public bool IsBound
            {
                get
                {
                    return isBound;
                }
            }
            /// <summary>
            /// Searches the given nodes for the one whose anchor cell holds this row's anchor, and
            /// caches the result. SingleOrDefault throws if two nodes hold the same anchor.
            /// </summary>
            public DevExpress.XtraTreeList.Nodes.TreeListNode
                FindNode(System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes)
            {
                Node =
                    nodes.SingleOrDefault(MatchesNode);
                isBound = true;
                return Node;
            }
            public DevExpress.XtraTreeList.Nodes.TreeListNode
                BindNode(DevExpress.XtraTreeList.Nodes.TreeListNode treeNode)
            {
                Node = treeNode;
                isBound = true;
                return Node;
            }
            /// <summary>
            /// The cell value is an object, so it is compared with the anchor by reference.
            /// </summary>
            private bool MatchesNode(DevExpress.XtraTreeList.Nodes.TreeListNode treeNode)
            {
                return
                    treeNode[
                        Resources2.StringTable.DecodeString(496564)]
                    == Anchor;
            }
        }


        /// <summary>
        /// A list of rows whose Level is the batch id used for the staleness check in ApplyResults,
        /// rather than a row priority.
        /// </summary>
        private class AnchorBatch : System.Collections.Generic.List<AnchorRow>
        {
            private string name;
            private int level;

            public string Name
            {
                get
                {
                    return name;
                }
                private set
                {
                    name = value;
                }
            }

            public int Level
            {
                get
                {
                    return level;
                }
                internal set
                {
                    level = value;
                }
            }

            /// <summary>
            /// A level of -1 marks a batch that ApplyResults never skips.
            /// </summary>
            public AnchorBatch()
            {
                Name = null;
                Level = -1;
            }
        }
    }
}
