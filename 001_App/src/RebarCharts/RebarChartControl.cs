/*
 * A user control that sweeps one anchorage length over a chosen range for the two bar units of an
 * IRebarDesign component and charts the results. RefreshChart prepares the progress bar and series
 * texts, then calls RunCalculation. RunCalculation snapshots both units, forces them to
 * post-installed straight bars and runs an AnchorageDesigner at each step. It writes one XML entry
 * per step to resultFilePath and restores the units afterwards. RefreshChart then reads that file
 * back into a DataTable and binds four chart series to it. Component, Model, RebarCatalog and
 * Notifier must be assigned before a calculation runs, and clicking a plotted point publishes a
 * length through SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ActionFlags;
using App.Base;
using Calculation;
using Catalog;
using CheckBoxPanels;
using DeliveryModes;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using dy;
using ChangeEvents;
using Hosting;
using Localization3;
using Presentation;
using RebarDesign2;
using RebarImport;
using Resources2;
using Snapshots;
using Sources;
using StockStates;
using Units;
using Units2;
using ErrorKinds;

namespace RebarCharts
{
    /// <summary>
    /// Holds the chart, the range inputs and the state shared between the calculation, the chart
    /// binding and the click handling. The public surface is the Component, Model, RebarCatalog and
    /// Notifier properties, RefreshChart, OpenChartDesigner, GetSelectedPosition and the
    /// SelectionChanged event.
    /// </summary>
    public class RebarChartControl : XtraUserControl
    {
        /// <summary>
        /// Length picked by clicking a chart point, stored after conversion with
        /// UnitConversions.ToMetric. It stays 0 until the first confirmed click.
        /// </summary>
        private double selectedPosition;

        /// <summary>
        /// Set at the start of RefreshChart, so the elapsed time reported at its end covers the
        /// repaint, the whole sweep and the chart binding.
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// Set from the dialog's check box after a point click. Once true, every later click on a
        /// point is taken as confirmed without showing the dialog again.
        /// </summary>
        private bool skipConfirmation;
        /// <summary>
        /// Assigned once in the constructor. RunCalculation writes the sweep results to this path
        /// and RefreshChart reads them back from it, so both sides must use this same field.
        /// </summary>
        private readonly string resultFilePath;

        /// <summary>
        /// Snapshot of the primary unit, taken by SaveBarStates before the sweep changes the unit
        /// and given back by RestoreBarStates after it.
        /// </summary>
        private SeriesState firstBarState;

        private SeriesState secondBarState;
        /// <summary>
        /// Tracks which branch of OnComponentPropertyChanged last filled the combo boxes. The
        /// Component setter and the handler set it with opposite tests on purpose, as described at
        /// the setter.
        /// </summary>
        private bool isMetric;
        /// <summary>
        /// Catalog that RunCalculation searches with the component's RebarFamId. When no family
        /// matches, nothing is calculated.
        /// </summary>
        private ManufacturerCatalog rebarCatalog;
        /// <summary>
        /// Backing field for InputsVisible. It starts false, matching the hidden input controls
        /// laid out in InitializeComponent.
        /// </summary>
        private bool inputsVisible;

        /// <summary>
        /// Receives the completion report at the end of RefreshChart. It is dereferenced there
        /// without a null check, so it has to be assigned first.
        /// </summary>
        private ActiveContext notifier;

        protected ToolTipController toolTipController;
        /// <summary>
        /// Source of every localized caption and message, looked up by numeric text id through
        /// GetState().GetText or GetText.
        /// </summary>
        private ResourceSource model;
        /// <summary>
        /// Design being charted. The setter keeps exactly one PropertyChanged subscription on
        /// whichever instance is current.
        /// </summary>
        private IRebarDesign component;
        /// <summary>
        /// Unit system in effect when the chart was last calculated. chart_MouseClick ignores
        /// clicks once the component's unit differs, because the plotted arguments are still in
        /// this unit.
        /// </summary>
        private UnitSystem calculatedUnit;
        /// <summary>
        /// Container for the designer-created components, such as chartToolTipController. Dispose
        /// releases it.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        private global::DevExpress.XtraCharts.ChartControl chart;

        private global::System.Windows.Forms.Panel panel1;
        private global::DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Public so a host can reach the button directly. Its Click runs RefreshChart, and it
        /// stays hidden until InputsVisible turns true.
        /// </summary>
        public global::DevExpress.XtraEditors.SimpleButton CalculateButton;

        /// <summary>
        /// Reset and shown by RefreshChart, advanced once per sweep step in RunCalculation, then
        /// hidden again when RefreshChart ends.
        /// </summary>
        private global::DevExpress.XtraEditors.ProgressBarControl progressBar1;

        /// <summary>
        /// When checked, point labels are shown on all four series. Toggling it only re-applies
        /// label visibility through UpdateLabelVisibility and does not recalculate.
        /// </summary>
        private global::DevExpress.XtraEditors.CheckEdit pointsLabelToolTipChk;
        /// <summary>
        /// Decides how failed sweep steps are handled. When checked, a failed step is written as an
        /// entry with zero values. When unchecked, it is left out of the results. Toggling it
        /// reruns the whole calculation.
        /// </summary>
        private global::DevExpress.XtraEditors.CheckEdit deleteChk;

        private global::DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Start of the length sweep. RunCalculation unboxes EditValue as a double, so its items
        /// must carry double values.
        /// </summary>
        private global::DevExpress.XtraEditors.ImageComboBoxEdit startLengthComboBox;

        private global::DevExpress.XtraEditors.LabelControl maxLengthLbl;
        /// <summary>
        /// Upper end of the sweep. OnComponentPropertyChanged selects its last item, so a new unit
        /// system defaults to the widest range.
        /// </summary>
        private global::DevExpress.XtraEditors.ImageComboBoxEdit maxLengthComboBox;

        private global::DevExpress.XtraEditors.LabelControl stepLengthLbl;
        /// <summary>
        /// Increment between sweep steps. Together with the start and maximum it sets the number of
        /// steps and the progress bar's maximum.
        /// </summary>
        private global::DevExpress.XtraEditors.ImageComboBoxEdit stepLengthComboBox;

        private global::DevExpress.Utils.ToolTipController chartToolTipController;

        /// <summary>
        /// Returns the length chosen by the last confirmed chart click. It is converted to metric
        /// and 0 before any click, and is meant to be read from a SelectionChanged handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetSelectedPosition()
        {
            return selectedPosition;
        }

        /// <summary>
        /// Private so that only a confirmed chart click, through chart_MouseClick, can change the
        /// published position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSelectedPosition(double value)
        {
            selectedPosition = value;
        }

        /// <summary>
        /// Assigning a design moves the PropertyChanged subscription from the old instance to the
        /// new one, then fires a synthetic unit change so the combo boxes are filled for the new
        /// unit system.
        /// </summary>
        [Browsable(false)]
        public IRebarDesign Component
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return component; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Reassigning the same instance returns at once. Without this check the handler
                // would be subscribed twice and every event would be handled twice.
                if (component == value) return;
                // The design is cast to BatchNotifier to reach PropertyChanged, so any assigned
                // IRebarDesign must also be a BatchNotifier or the cast throws.
                if (component != null) ((BatchNotifier)component).PropertyChanged -= new EventHandler<ChangeEventArgs>(OnComponentPropertyChanged);
                component = value;
                if (component != null) ((BatchNotifier)component).PropertyChanged += new EventHandler<ChangeEventArgs>(OnComponentPropertyChanged);
                // Setting null only unsubscribes. The combo boxes keep the items of the previous
                // unit system.
                if (component == null) return;
                // This is the inverse of the test in OnComponentPropertyChanged, so the synthetic
                // event below always passes that test and rebuilds the combo boxes. The handler
                // then stores the opposite value.
                isMetric = component.Unit != UnitSystem.CreateDefaultUnits();
                // Raised directly rather than through the design, with ChangeKind.Unit so the
                // handler's flag test accepts it. The sender is null, which the handler does not
                // read.
                OnComponentPropertyChanged(null, new ChangeEventArgs(StringTable.DecodeString(889646), ChangeKind.Unit));
            }
        }

        /// <summary>
        /// Rebuilds the start, step and maximum combo boxes when the unit system moves between the
        /// default units and any other units. It first checks isMetric so that a unit change
        /// staying on the same side leaves the user's selection untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnComponentPropertyChanged(object sender, ChangeEventArgs e)
        {
            // Tests the Unit bit in the flags. Events that carry other change kinds, even combined
            // with others, are ignored unless the Unit bit is set.
            if ((e.GetChangeKinds() & ChangeKind.Unit) != ChangeKind.Unit) return;
            // Only if a change in the unit is performed
            if (isMetric == (Component.Unit != UnitSystem.CreateDefaultUnits()))
            {
                // Stores whether the new unit equals the default units. Take a switch from default
                // to other units: isMetric is true and the Unit != default test is true, so the
                // two are equal and the combo boxes are rebuilt. A later change between two
                // non-default units compares false with true and is skipped.
                isMetric = Component.Unit == UnitSystem.CreateDefaultUnits();

                // Selected combo boxes elements
                if (Component.Unit == UnitSystem.CreateDefaultUnits())
                {
                    // Metric
                    // Start // 50..100
                    List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
                    // Yields 50, 60, 70, 80, 90 and 100, six items. The bound of 100.01 keeps the
                    // last value even if repeated addition drifts just above 100.
                    for (double i = 50; i <= 100.01; i += 10)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889658)), i, -1));
                    }
                    startLengthComboBox.Properties.Items.Clear();
                    startLengthComboBox.Properties.Items.AddRange(items);
                    // Selects the first item, 50, so a change of unit system always resets the
                    // start to the smallest choice.
                    startLengthComboBox.EditValue = items.First().Value;

                    // Step // 10..50
                    items = new List<ImageComboBoxItem>();
                    // Yields 10, 20, 30, 40 and 50, five items. The first item, 10, becomes the
                    // default step.
                    for (double i = 10; i <= 50.01; i += 10)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889666)), i, -1));
                    }
                    stepLengthComboBox.Properties.Items.Clear();
                    stepLengthComboBox.Properties.Items.AddRange(items);
                    stepLengthComboBox.EditValue = items.First().Value;

                    // Max // 150..300
                    items = new List<ImageComboBoxItem>();
                    // Yields 150, 200, 250 and 300, four items. The last item, 300, is then
                    // selected, so the default sweep is 50 to 300 in steps of 10.
                    for (double i = 150; i <= 300.01; i += 50)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889674)), i, -1));
                    }
                    maxLengthComboBox.Properties.Items.Clear();
                    maxLengthComboBox.Properties.Items.AddRange(items);
                    // Choosing the last item rather than the first makes the default range as wide
                    // as possible. With start 50 and step 10 that gives 26 sweep points.
                    maxLengthComboBox.EditValue = items.Last().Value;

                }
                else
                {
                    // Imperial
                    // Start // 2..4
                    List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
                    // Yields 2, 2.5, 3, 3.5 and 4, five items. All are multiples of 0.5, which add
                    // exactly in binary floating point.
                    for (double i = 2; i < 4.01; i += .5)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889682)), i, -1));
                    }
                    startLengthComboBox.Properties.Items.Clear();
                    startLengthComboBox.Properties.Items.AddRange(items);
                    startLengthComboBox.EditValue = items.First().Value;

                    // Step // .25..1.5
                    items = new List<ImageComboBoxItem>();
                    // Yields 0.25, 0.5, 0.75, 1, 1.25 and 1.5, six items. The first, 0.25, is the
                    // default step.
                    for (double i = .25; i < 1.51; i += .25)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889690)), i, -1));
                    }
                    stepLengthComboBox.Properties.Items.Clear();
                    stepLengthComboBox.Properties.Items.AddRange(items);
                    stepLengthComboBox.EditValue = items.First().Value;

                    // Max // 5..10
                    items = new List<ImageComboBoxItem>();
                    // Yields 5, 6, 7, 8, 9 and 10, six items. The last, 10, is selected, so the
                    // default sweep is 2 to 10 in steps of 0.25, which is 32 intervals and 33
                    // points.
                    for (double i = 5; i < 10.01; i++)
                    {
                        items.Add(new ImageComboBoxItem(i.ToString(StringTable.DecodeString(889698)), i, -1));
                    }
                    maxLengthComboBox.Properties.Items.Clear();
                    maxLengthComboBox.Properties.Items.AddRange(items);
                    maxLengthComboBox.EditValue = items.Last().Value;
                }
            }
        }

        /// <summary>
        /// Catalog used only by RunCalculation. It must be assigned before a calculation, since
        /// FindFamily is called on it without a null check.
        /// </summary>
        [Browsable(false)]
        public ManufacturerCatalog RebarCatalog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rebarCatalog; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { rebarCatalog = value; }
        }

        /// <summary>
        /// The four series are looked up by the names given to them in InitializeComponent.
        /// Renaming a series there breaks these lookups. The hidden area series is not fetched by
        /// any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Series GetFirstBarSeries()
        {
            return chart.Series[StringTable.DecodeString(889706)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Series GetSecondBarSeries()
        {
            return chart.Series[StringTable.DecodeString(889740)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Series GetFirstForceSeries()
        {
            return chart.Series[StringTable.DecodeString(889774)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Series GetSecondForceSeries()
        {
            return chart.Series[StringTable.DecodeString(889802)];
        }

        /// <summary>
        /// Shows or hides the nine input controls together. RefreshChart sets it to true after
        /// results were read, so the inputs appear only after the first calculation that produced a
        /// result file.
        /// </summary>
        [Browsable(false)]
        internal bool InputsVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return inputsVisible; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Returns early when the value is unchanged, so repeated assignments from
                // RefreshChart do not touch every control again.
                if (inputsVisible == value) return;
                inputsVisible = value;
                CalculateButton.Visible = inputsVisible;
                pointsLabelToolTipChk.Visible = inputsVisible;
                deleteChk.Visible = inputsVisible;
                label1.Visible = inputsVisible;
                maxLengthLbl.Visible = inputsVisible;
                stepLengthLbl.Visible = inputsVisible;
                startLengthComboBox.Visible = inputsVisible;
                maxLengthComboBox.Visible = inputsVisible;
                stepLengthComboBox.Visible = inputsVisible;
            }
        }

        /// <summary>
        /// Builds the result path once and creates empty bar snapshots. It sets isMetric to true
        /// before InitializeComponent lays out the designer defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RebarChartControl()
        {
            // The result path is built by plain string concatenation, so the text from StringTable
            // must supply any path separator and the file name.
            resultFilePath = AppPaths.JjhcVGesA() + StringTable.DecodeString(889830);
            firstBarState = new SeriesState();
            secondBarState = new SeriesState();
            // Starts true only as an initial value. The Component setter overwrites it before any
            // combo box is rebuilt.
            isMetric = true;

            InitializeComponent();
        }

        /// <summary>
        /// Object that RefreshChart calls with PWsRrvfty to report a finished calculation and its
        /// duration.
        /// </summary>
        [Browsable(false)]
        public ActiveContext Notifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return notifier; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { notifier = value; }
        }

        /// <summary>
        /// Shares a tool-tip controller with the calculate button. The chart keeps its own
        /// chartToolTipController assigned in InitializeComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetToolTipController(ToolTipController controller)
        {
            toolTipController = controller;
            CalculateButton.ToolTipController = toolTipController;
        }

        /// <summary>
        /// Switches the text source. The Changed subscription moves from the old source to the new
        /// one, and the captions are refreshed at once so they match the new source.
        /// </summary>
        [Browsable(false)]
        public ResourceSource Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return model; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Guards against subscribing the same source twice and against refreshing captions
                // without need.
                if (model == value) return;
                if (model != null) model.Changed -= new ResourceSource.ChangedHandler(OnModelChanged);
                model = value;
                // Setting null unsubscribes and then stops. ApplyTexts is skipped, because it
                // dereferences model.
                if (model == null) return;
                model.Changed += new ResourceSource.ChangedHandler(OnModelChanged);
                ApplyTexts();
            }
        }

        /// <summary>
        /// Re-applies captions whenever the text source reports a change, such as a change of
        /// language.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnModelChanged(object sender, EventArgs e)
        {
            ApplyTexts();
        }

        /// <summary>
        /// Sets the captions of the two check boxes and the calculate button from three fixed text
        /// ids. It is reached only when model is not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyTexts()
        {
            pointsLabelToolTipChk.Text = model.GetState().GetText(26384L);
            deleteChk.Text = model.GetState().GetText(26385L);
            CalculateButton.Text = model.GetState().GetText(26361L);
        }

        /// <summary>
        /// Opens the chart designer modally on this chart, so layout changes made there apply to
        /// the live chart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenChartDesigner()
        {
            // Open ChartDesigner for editing
            new ChartDesigner(chart).ShowDialog();
        }

        /// <summary>
        /// Runs the sweep and writes the results file. For each length from start to maximum it
        /// sets both units' gain, runs UpdateAnchorages and records the resulting rates, bar counts
        /// and forces. It also records numbered messages built from the designer's solution tags.
        /// The whole loop runs on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunCalculation()
        {
            Cursor previousCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            // The designer is built once, around the component, and reused for every step. Each
            // step changes the component and then calls UpdateAnchorages on the same designer.
            AnchorageDesigner designer = new AnchorageDesigner(Component);

            // With no matching family, no title is set, no file is written and the method returns.
            // RefreshChart then finds either an earlier run's file or none at all.
            StockList family = RebarCatalog.FindFamily(Component.RebarFamId);
            if (family != null)
            {
                // Records the unit system of these results, so chart_MouseClick can reject clicks
                // after the unit system has changed.
                calculatedUnit = Component.Unit;
                // These unboxing casts need double values. The items built by
                // OnComponentPropertyChanged supply them, while the integer designer defaults
                // would fail here.
                double startLength = (double)startLengthComboBox.EditValue;
                double maxLength = (double)maxLengthComboBox.EditValue;
                double stepLength = (double)stepLengthComboBox.EditValue;

                // Composes the chart title from localized texts, the family finish and title, both
                // units' base values, the sweep range and three load values. Each value is
                // formatted with the component's own precision and unit strings.
                chart.Titles[0].Text = string.Format(StringTable.DecodeString(889864),
                    model.GetState().GetText(26068L),
                    family.Finish.Name(),
                    family.Title,
                    Component.BauteilNeu.GetPrimaryUnit().GetBaseValue(),
                    Component.BauteilNeu.GetSecondaryUnit().GetBaseValue(),
                    model.GetState().GetText(26081L),
                    startLength.ToString(Component.Unit.PrecisionLength),
                    maxLength.ToString(Component.Unit.PrecisionLength),
                    Component.Unit.Length,
                    UnitConversions.NormalizeToPoundForce(Component.LoadsRebar.Length(), Component.Unit).ToString(Component.Unit.PrecisionForce), Component.Unit.Force,
                    UnitConversions.NormalizeToPoundForce(Component.LoadsRebar.Depth(), Component.Unit).ToString(Component.Unit.PrecisionForce), Component.Unit.Force,
                    UnitConversions.ToPoundForce(Component.LoadsRebar.OffsetX(), Component.Unit).ToString(Component.Unit.PrecisionMoment), Component.Unit.Moment
                    );

                // Root of elements
                XElement root = CreateResultDocument().Root;
                // The template parsed by CreateResultDocument always has a root. The check only
                // guards the rest of the method against a missing root.
                if (root != null)
                {
                    // Counts the intervals of the sweep. For start 50, maximum 300 and step 10 it
                    // is (300 - 50) / 10 = 25, while the loop below visits 26 points because it
                    // includes both ends.
                    progressBar1.Properties.Maximum = UnitConversions.RoundToInt32((maxLength - startLength) / stepLength);
                    // Snapshots both units before the sweep overwrites their kind, variant and
                    // gain. The matching RestoreBarStates is called only inside the branch below.
                    SaveBarStates();

                    // Only a ready primary unit triggers the sweep. Otherwise no entries are added
                    // and the empty template is still saved.
                    if (Component.BauteilNeu.GetPrimaryUnit().GetIsReady())
                    {
                        // Both units are set to post-installed straight bars for every step,
                        // whatever the design held. The snapshot taken above is what brings the
                        // original settings back.
                        Component.BauteilNeu.GetPrimaryUnit().SetKind(AnchorType.Post);
                        Component.BauteilNeu.GetPrimaryUnit().SetVariant(BendType.Straight);
                        Component.BauteilNeu.GetSecondaryUnit().SetKind(AnchorType.Post);
                        Component.BauteilNeu.GetSecondaryUnit().SetVariant(BendType.Straight);

                        // The tolerance of 0.01 keeps the maximum in the sweep despite
                        // floating-point drift. For example, 2 to 10 in steps of 0.25 runs 33
                        // times, ending at exactly 10.
                        for (double length = startLength; length < maxLength + .01; length += stepLength)
                        {
                            // Operations3D is set to LoadCase before each of the two gain changes,
                            // so each SetGain call runs in that mode.
                            Component.Operations3D = Operations3DMode.LoadCase;
                            // The sweep length is in the component's display unit and is converted
                            // with ToMetric before it is stored as the unit's gain.
                            Component.BauteilNeu.GetPrimaryUnit().SetGain(UnitConversions.ToMetric(length, Component.Unit));

                            Component.Operations3D = Operations3DMode.LoadCase;
                            Component.BauteilNeu.GetSecondaryUnit().SetGain(UnitConversions.ToMetric(length, Component.Unit));

                            // Perform the operation
                            bool success = designer.UpdateAnchorages(family);
                            // Advances the progress bar by the step of 1 set in RefreshChart.
                            // Update repaints it now, because the loop blocks the message loop
                            // until the sweep ends.
                            progressBar1.PerformStep();
                            progressBar1.Update();

                            // Create the entry
                            XElement entry = CreateElement(StringTable.DecodeString(890162));
                            // Both rates are written for every step, including failed ones, using
                            // the invariant culture. The file therefore does not depend on the
                            // user's decimal separator.
                            AddChild(entry, StringTable.DecodeString(890188), UnitConversions.NormalizeToMetric(Component.BauteilNeu.GetPrimaryUnit().GetRate(), Component.Unit).ToString(Component.Unit.PrecisionLength, CultureInfo.InvariantCulture));
                            AddChild(entry, StringTable.DecodeString(890218), UnitConversions.NormalizeToMetric(Component.BauteilNeu.GetSecondaryUnit().GetRate(), Component.Unit).ToString(Component.Unit.PrecisionLength, CultureInfo.InvariantCulture));
                            // On success the bar counts come from each unit's GetPriority, and the
                            // two forces come from the designer's GetSecondaryExtentA and
                            // GetSecondaryExtentB.
                            if (success)
                            {
                                int firstBars = Component.BauteilNeu.GetPrimaryUnit().GetPriority();
                                AddChild(entry, StringTable.DecodeString(890248), firstBars.ToString());

                                int secondBars = Component.BauteilNeu.GetSecondaryUnit().GetPriority();
                                AddChild(entry, StringTable.DecodeString(890280), secondBars.ToString());

                                double firstForce = designer.GetSecondaryExtentA();
                                AddChild(entry, StringTable.DecodeString(890312), UnitConversions.NormalizeToPoundForce(firstForce, Component.Unit).ToString(Component.Unit.PrecisionForce, CultureInfo.InvariantCulture));

                                double secondForce = designer.GetSecondaryExtentB();
                                AddChild(entry, StringTable.DecodeString(890338), UnitConversions.NormalizeToPoundForce(secondForce, Component.Unit).ToString(Component.Unit.PrecisionForce, CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                // With deleteChk unchecked, a failed step is dropped entirely. The
                                // continue skips the message texts and root.Add below, so the
                                // chart gets no point for that length.
                                if (!deleteChk.Checked) continue;
                                // With deleteChk checked, the failed step gets zero counts and
                                // forces. chart_CustomDrawSeriesPoint later gives such
                                // non-positive points their own label text and legend color.
                                AddChild(entry, StringTable.DecodeString(890364), 0.ToString(CultureInfo.InvariantCulture));
                                AddChild(entry, StringTable.DecodeString(890396), 0.ToString(CultureInfo.InvariantCulture));
                                AddChild(entry, StringTable.DecodeString(890428), 0.ToString(StringTable.DecodeString(890454), CultureInfo.InvariantCulture));
                                AddChild(entry, StringTable.DecodeString(890462), 0.ToString(StringTable.DecodeString(890488), CultureInfo.InvariantCulture));
                            }

                            // Identifications of the bars
                            StringBuilder firstText = new StringBuilder();
                            StringBuilder secondText = new StringBuilder();
                            int firstCount = 0, secondCount = 0;
                            // Each solution adds a line for the first unit, the second unit or
                            // both, depending on its tag.
                            if (designer.GetSolutions().GetCount() > 0)
                            {
                                for (int index = 0; index < designer.GetSolutions().GetCount(); index++)
                                {
                                    // Each case increments the counter of every unit it reports
                                    // on, then appends that counter and a message. Cases named
                                    // Left affect the first unit, cases named Right affect the
                                    // second, and the others affect both.
                                    switch (designer.GetSolutions()[index].GetTag())
                                    {
                                        // The None tag still counts for both units, so a solution
                                        // tagged None adds one to each counter like any other.
                                        case ErrorKind.None:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(890496));
                                            secondText.Append(StringTable.DecodeString(890516));
                                            break;
                                        case ErrorKind.Left:
                                            firstCount++;

                                            // The solution's score is converted with
                                            // NormalizeToMetric and formatted with the length
                                            // precision and unit. Each case that reports a length
                                            // uses the same pattern.
                                            firstText.Append(StringTable.DecodeString(890536) + firstCount.ToString() + StringTable.DecodeString(890570) + string.Format(model.GetState().GetText(26218L) + StringTable.DecodeString(890596) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(890692) + secondCount.ToString() + StringTable.DecodeString(890726) + string.Format(model.GetState().GetText(26218L) + StringTable.DecodeString(890752) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Bottom_Left:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(890848) + firstCount.ToString() + StringTable.DecodeString(890882) + string.Format(model.GetState().GetText(26217L) + StringTable.DecodeString(890908) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Bottom_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(891004) + secondCount.ToString() + StringTable.DecodeString(891038) + string.Format(model.GetState().GetText(26217L) + StringTable.DecodeString(891064) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Top_Left:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(891160) + firstCount.ToString() + StringTable.DecodeString(891194) + string.Format(model.GetState().GetText(26216L) + StringTable.DecodeString(891220) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Corner_Left:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(891318) + firstCount.ToString() + StringTable.DecodeString(891352) + string.Format(model.GetState().GetText(26215L) + StringTable.DecodeString(891378) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Top_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(891476) + secondCount.ToString() + StringTable.DecodeString(891510) + string.Format(model.GetState().GetText(26216L) + StringTable.DecodeString(891536) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Corner_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(891634) + secondCount.ToString() + StringTable.DecodeString(891668) + string.Format(model.GetState().GetText(26215L) + StringTable.DecodeString(891694) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Bottom_Both:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(891792) + firstCount.ToString() + StringTable.DecodeString(891826) + string.Format(model.GetState().GetText(26220L) + StringTable.DecodeString(891852) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            secondText.Append(StringTable.DecodeString(891948) + secondCount.ToString() + StringTable.DecodeString(891982) + string.Format(model.GetState().GetText(26220L) + StringTable.DecodeString(892008) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Top_Both:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(892104) + firstCount.ToString() + StringTable.DecodeString(892138) + string.Format(model.GetState().GetText(26219L) + StringTable.DecodeString(892164) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            secondText.Append(StringTable.DecodeString(892260) + secondCount.ToString() + StringTable.DecodeString(892294) + string.Format(model.GetState().GetText(26219L) + StringTable.DecodeString(892320) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Corner_Both:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(892416) + firstCount.ToString() + StringTable.DecodeString(892450) + string.Format(model.GetState().GetText(26204L) + StringTable.DecodeString(892476) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            secondText.Append(StringTable.DecodeString(892572) + secondCount.ToString() + StringTable.DecodeString(892606) + string.Format(model.GetState().GetText(26204L) + StringTable.DecodeString(892632) + Component.Unit.Length, UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength)));
                                            break;
                                        case ErrorKind.Both_Under_N:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(892728) + firstCount.ToString() + StringTable.DecodeString(892762) + string.Format(model.GetState().GetText(26401L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(892788) + secondCount.ToString() + StringTable.DecodeString(892822) + string.Format(model.GetState().GetText(26401L), new object[0]));
                                            break;
                                        case ErrorKind.Corner_Under_N:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(892848) + firstCount.ToString() + StringTable.DecodeString(892882) + string.Format(model.GetState().GetText(26401L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(892908) + secondCount.ToString() + StringTable.DecodeString(892942) + string.Format(model.GetState().GetText(26401L), new object[0]));
                                            break;
                                        case ErrorKind.Bottom_Both_Under_M:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(892968) + firstCount.ToString() + StringTable.DecodeString(893002) + string.Format(model.GetState().GetText(26212L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(893028) + secondCount.ToString() + StringTable.DecodeString(893062) + string.Format(model.GetState().GetText(26212L), new object[0]));
                                            break;
                                        case ErrorKind.Top_Both_Under_M:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(893088) + firstCount.ToString() + StringTable.DecodeString(893122) + string.Format(model.GetState().GetText(26211L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(893148) + secondCount.ToString() + StringTable.DecodeString(893182) + string.Format(model.GetState().GetText(26211L), new object[0]));
                                            break;
                                        case ErrorKind.Left_Under_M:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(893208) + firstCount.ToString() + StringTable.DecodeString(893242) + string.Format(model.GetState().GetText(26213L), new object[0]));
                                            break;
                                        case ErrorKind.Right_Under_M:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(893268) + secondCount.ToString() + StringTable.DecodeString(893302) + string.Format(model.GetState().GetText(26213L), new object[0]));
                                            break;
                                        case ErrorKind.Top_Left_Under_M:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(893328) + firstCount.ToString() + StringTable.DecodeString(893362) + string.Format(model.GetState().GetText(26390L), new object[0]));
                                            break;
                                        case ErrorKind.Top_Both_Under_TrueM:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(893388) + firstCount.ToString() + StringTable.DecodeString(893422) + string.Format(model.GetState().GetText(26206L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(893448) + secondCount.ToString() + StringTable.DecodeString(893482) + string.Format(model.GetState().GetText(26206L), new object[0]));
                                            break;
                                        case ErrorKind.Splice_Left:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(893508) + firstCount.ToString() + StringTable.DecodeString(893542) + string.Format(model.GetState().GetText(26214L), new object[0]));
                                            break;
                                        case ErrorKind.Splice_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(893568) + secondCount.ToString() + StringTable.DecodeString(893602) + string.Format(model.GetState().GetText(26214L), new object[0]));
                                            break;
                                        case ErrorKind.Overlap_Left:
                                            firstCount++;

                                            // Overlap messages report two lengths, the solution's
                                            // score and its value, both converted and followed by
                                            // the length unit.
                                            firstText.Append(StringTable.DecodeString(893628) + firstCount.ToString() + StringTable.DecodeString(893662) + model.GetText(26445L) + string.Format(StringTable.DecodeString(893688), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionLength), Component.Unit.Length, Component.Unit.Length));
                                            break;
                                        case ErrorKind.Overlap_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(893984) + secondCount.ToString() + StringTable.DecodeString(894018) + model.GetText(26445L) + string.Format(StringTable.DecodeString(894044), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionLength), Component.Unit.Length, Component.Unit.Length));
                                            break;
                                        case ErrorKind.Bottom_Both_Under_TrueM:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(894340) + firstCount.ToString() + StringTable.DecodeString(894374) + string.Format(model.GetState().GetText(26205L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(894400) + secondCount.ToString() + StringTable.DecodeString(894434) + string.Format(model.GetState().GetText(26205L), new object[0]));
                                            break;
                                        case ErrorKind.BottomCorner:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(894460) + firstCount.ToString() + StringTable.DecodeString(894494) + string.Format(model.GetState().GetText(26207L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(894520) + secondCount.ToString() + StringTable.DecodeString(894554) + string.Format(model.GetState().GetText(26207L), new object[0]));
                                            break;
                                        case ErrorKind.UpV:
                                            firstCount++; secondCount++;

                                            // UpV and DownV report the score as a whole number by
                                            // passing it through UnitConversions.ToInt32 into the
                                            // localized pattern.
                                            firstText.Append(StringTable.DecodeString(894580) + firstCount.ToString() + StringTable.DecodeString(894614) + string.Format(model.GetState().GetText(26402L), UnitConversions.ToInt32(designer.GetSolutions()[index].GetScore())));
                                            secondText.Append(StringTable.DecodeString(894640) + secondCount.ToString() + StringTable.DecodeString(894674) + string.Format(model.GetState().GetText(26402L), UnitConversions.ToInt32(designer.GetSolutions()[index].GetScore())));
                                            break;
                                        case ErrorKind.DownV:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(894700) + firstCount.ToString() + StringTable.DecodeString(894734) + string.Format(model.GetState().GetText(26402L), UnitConversions.ToInt32(designer.GetSolutions()[index].GetScore())));
                                            secondText.Append(StringTable.DecodeString(894760) + secondCount.ToString() + StringTable.DecodeString(894794) + string.Format(model.GetState().GetText(26402L), UnitConversions.ToInt32(designer.GetSolutions()[index].GetScore())));
                                            break;
                                        case ErrorKind.Shear:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(894820) + firstCount.ToString() + StringTable.DecodeString(894854) + string.Format(model.GetState().GetText(26210L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(894880) + secondCount.ToString() + StringTable.DecodeString(894914) + string.Format(model.GetState().GetText(26210L), new object[0]));
                                            break;
                                        case ErrorKind.Cover_Both:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(894940) + firstCount.ToString() + StringTable.DecodeString(894974) + string.Format(model.GetState().GetText(26441L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(895000) + secondCount.ToString() + StringTable.DecodeString(895034) + string.Format(model.GetState().GetText(26441L), new object[0]));
                                            break;
                                        case ErrorKind.Bond_Both:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(895060) + firstCount.ToString() + StringTable.DecodeString(895094) + string.Format(model.GetState().GetText(26442L), new object[0]));
                                            secondText.Append(StringTable.DecodeString(895120) + secondCount.ToString() + StringTable.DecodeString(895154) + string.Format(model.GetState().GetText(26442L), new object[0]));
                                            break;
                                        case ErrorKind.Diameter:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(895180) + firstCount.ToString() + StringTable.DecodeString(895214) + string.Format(model.GetState().GetText(21957L), StringTable.DecodeString(895240)));
                                            secondText.Append(StringTable.DecodeString(895262) + secondCount.ToString() + StringTable.DecodeString(895296) + string.Format(model.GetState().GetText(21957L), StringTable.DecodeString(895322)));
                                            break;
                                        case ErrorKind.PostInstalled:
                                            // PostInstalled is reported per unit, and only for a
                                            // unit that is ready and whose kind is Post. A unit
                                            // that fails either test gets no line and no count.
                                            if (Component.BauteilNeu.GetPrimaryUnit().GetIsReady() && Component.BauteilNeu.GetPrimaryUnit().GetKind() == AnchorType.Post)
                                            {
                                                firstCount++;
                                                firstText.Append(StringTable.DecodeString(895344) + firstCount.ToString() + StringTable.DecodeString(895378) + model.GetText(26444L));
                                            }
                                            if (Component.BauteilNeu.GetSecondaryUnit().GetIsReady() && Component.BauteilNeu.GetSecondaryUnit().GetKind() == AnchorType.Post)
                                            {
                                                secondCount++;
                                                secondText.Append(StringTable.DecodeString(895404) + secondCount.ToString() + StringTable.DecodeString(895438) + model.GetText(26444L));
                                            }
                                            break;
                                        case ErrorKind.MaxLength:
                                            firstCount++; secondCount++;

                                            // MaxLength reports the same converted score for both
                                            // units, appended after the localized text with id
                                            // 26452.
                                            firstText.Append(StringTable.DecodeString(895464) + firstCount.ToString() + StringTable.DecodeString(895498) + model.GetText(26452L) + string.Format(StringTable.DecodeString(895524), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength), Component.Unit.Length));
                                            secondText.Append(StringTable.DecodeString(895626) + secondCount.ToString() + StringTable.DecodeString(895660) + model.GetText(26452L) + string.Format(StringTable.DecodeString(895686), UnitConversions.NormalizeToMetric(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionLength), Component.Unit.Length));
                                            break;
                                        case ErrorKind.Solver:
                                            firstCount++; secondCount++;

                                            firstText.Append(StringTable.DecodeString(895788) + firstCount.ToString() + StringTable.DecodeString(895822) + model.GetText(26477L));
                                            secondText.Append(StringTable.DecodeString(895848) + secondCount.ToString() + StringTable.DecodeString(895882) + model.GetText(26477L));
                                            break;
                                        case ErrorKind.UpVCorner_Left:
                                            firstCount++;

                                            // The sign of the score chooses one of two text
                                            // fragments. Both score and value are converted with
                                            // ToDensityUnit and formatted with the pressure
                                            // precision and unit.
                                            firstText.Append(StringTable.DecodeString(895908) + firstCount.ToString() + StringTable.DecodeString(895942) + model.GetText(26475L) + string.Format(StringTable.DecodeString(895968) + (designer.GetSolutions()[index].GetScore() > 0d ? StringTable.DecodeString(896110) : StringTable.DecodeString(896104)) + StringTable.DecodeString(896116), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionPressure), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionPressure), Component.Unit.Pressure));
                                            break;
                                        case ErrorKind.UpVCorner_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(896248) + secondCount.ToString() + StringTable.DecodeString(896282) + model.GetText(26475L) + string.Format(StringTable.DecodeString(896308) + (designer.GetSolutions()[index].GetScore() > 0d ? StringTable.DecodeString(896450) : StringTable.DecodeString(896444)) + StringTable.DecodeString(896456), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionPressure), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionPressure), Component.Unit.Pressure));
                                            break;
                                        case ErrorKind.DownVCorner_Left:
                                            firstCount++;

                                            firstText.Append(StringTable.DecodeString(896588) + firstCount.ToString() + StringTable.DecodeString(896622) + model.GetText(26475L) + string.Format(StringTable.DecodeString(896648) + (designer.GetSolutions()[index].GetScore() > 0d ? StringTable.DecodeString(896790) : StringTable.DecodeString(896784)) + StringTable.DecodeString(896796), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionPressure), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionPressure), Component.Unit.Pressure));
                                            break;
                                        case ErrorKind.DownVCorner_Right:
                                            secondCount++;

                                            secondText.Append(StringTable.DecodeString(896928) + secondCount.ToString() + StringTable.DecodeString(896962) + model.GetText(26475L) + string.Format(StringTable.DecodeString(896988) + (designer.GetSolutions()[index].GetScore() > 0d ? StringTable.DecodeString(897130) : StringTable.DecodeString(897124)) + StringTable.DecodeString(897136), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetScore(), Component.Unit).ToString(Component.Unit.PrecisionPressure), UnitConversions.ToDensityUnit(designer.GetSolutions()[index].GetValue(), Component.Unit).ToString(Component.Unit.PrecisionPressure), Component.Unit.Pressure));
                                            break;
                                        // Any tag not listed above counts for both units and
                                        // appends a fixed generic line to each text.
                                        default:
                                            firstCount++; secondCount++;
                                            firstText.Append(StringTable.DecodeString(897268));
                                            secondText.Append(StringTable.DecodeString(897306));
                                            break;
                                    }
                                }
                            }

                            // Add numeric entry
                            AddChild(entry, StringTable.DecodeString(897344), firstCount.ToString());
                            // A header with the unit's label and the message count is put in front
                            // of the messages. With no messages the text is replaced by an empty
                            // one, so the entry carries an empty element.
                            if (firstCount > 0)
                            {
                                firstText.Insert(0, StringTable.DecodeString(897374) + Component.BauteilNeu.GetPrimaryUnit().GetLabel() + StringTable.DecodeString(897384) + model.GetState().GetText(20447L) + StringTable.DecodeString(897394) + firstCount.ToString() + StringTable.DecodeString(897446));
                            }
                            else
                            {
                                firstText = new StringBuilder(string.Empty);
                            }
                            AddChild(entry, StringTable.DecodeString(897474), firstText.ToString());

                            // The second unit's count and text follow the same rule as the first:
                            // a header when there are messages, otherwise an empty string.
                            AddChild(entry, StringTable.DecodeString(897502), secondCount.ToString());
                            if (secondCount > 0)
                            {
                                secondText.Insert(0, StringTable.DecodeString(897532) + Component.BauteilNeu.GetSecondaryUnit().GetLabel() + StringTable.DecodeString(897542) + model.GetState().GetText(20447L) + StringTable.DecodeString(897552) + secondCount.ToString() + StringTable.DecodeString(897604));
                            }
                            else
                            {
                                secondText = new StringBuilder(string.Empty);
                            }
                            AddChild(entry, StringTable.DecodeString(897632), secondText.ToString());

                            // Add the current operation
                            root.Add(entry);
                        }
                        // Puts back the kind, variant and gain captured before the sweep. Without
                        // it the component would keep post-installed straight bars and the last
                        // sweep length.
                        RestoreBarStates();
                    }

                    // Save the results into a temp file
                    if (File.Exists(resultFilePath)) File.Delete(resultFilePath);
                    root.Save(resultFilePath);
                }
                // The cursor saved at the start is restored here, inside the family branch.
                this.Cursor = previousCursor;
            }
        }

        /// <summary>
        /// Copies the current state of both units into the two snapshot fields. RunCalculation
        /// calls it just before the sweep changes the units.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveBarStates()
        {
            firstBarState.CopyFrom(Component.BauteilNeu.GetPrimaryUnit());
            secondBarState.CopyFrom(Component.BauteilNeu.GetSecondaryUnit());
        }

        /// <summary>
        /// Restores both units from the snapshots, with a label from StringTable for each, between
        /// BeginUpdate and EndUpdate on the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RestoreBarStates()
        {
            ((BatchNotifier)Component).BeginUpdate();
            Component.BauteilNeu.GetPrimaryUnit().RestoreFrom(firstBarState, StringTable.DecodeString(897660));
            Component.BauteilNeu.GetSecondaryUnit().RestoreFrom(secondBarState, StringTable.DecodeString(897686));
            ((BatchNotifier)Component).EndUpdate();
        }

        /// <summary>
        /// Parses a fixed multi-line XML template joined with the platform's line break.
        /// RunCalculation appends one entry per sweep step to its root. XDocument.Parse throws if
        /// the joined text is not well-formed XML.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XDocument CreateResultDocument()
        {
            return XDocument.Parse(
                StringTable.DecodeString(897712) + Environment.NewLine +
                StringTable.DecodeString(897792) + Environment.NewLine +
                StringTable.DecodeString(897900) + Environment.NewLine +
                StringTable.DecodeString(897930) + Environment.NewLine +
                StringTable.DecodeString(898002) + Environment.NewLine +
                StringTable.DecodeString(898046) + Environment.NewLine +
                StringTable.DecodeString(898086) + Environment.NewLine +
                StringTable.DecodeString(898206) + Environment.NewLine +
                StringTable.DecodeString(898326) + Environment.NewLine +
                StringTable.DecodeString(898442) + Environment.NewLine +
                StringTable.DecodeString(898558) + Environment.NewLine +
                StringTable.DecodeString(898674) + Environment.NewLine +
                StringTable.DecodeString(898790) + Environment.NewLine +
                StringTable.DecodeString(898904) + Environment.NewLine +
                StringTable.DecodeString(899022) + Environment.NewLine +
                StringTable.DecodeString(899136) + Environment.NewLine +
                StringTable.DecodeString(899254) + Environment.NewLine +
                StringTable.DecodeString(899296) + Environment.NewLine +
                StringTable.DecodeString(899342) + Environment.NewLine +
                StringTable.DecodeString(899378) + Environment.NewLine +
                StringTable.DecodeString(899410));
        }

        /// <summary>
        /// Creates an empty element. RunCalculation uses it for each per-step entry before adding
        /// children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private XElement CreateElement(string name)
        {
            return new XElement(name);
        }

        /// <summary>
        /// Adds a child element holding value as text. A null container is ignored rather than
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddChild(XContainer element, string name, string value)
        {
            if (element != null)
            {
                XElement child = new XElement(name, value);
                element.Add(child);
            }
        }

        /// <summary>
        /// Entry point for a calculation, called by the button and the delete check box. It resets
        /// the progress bar, sets the series texts, runs the sweep, binds the four series to the
        /// saved results and reports the elapsed time through Notifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshChart()
        {
            // Records the start time, so the reported duration also covers the repaint and the
            // binding below, not just the sweep.
            startTime = DateTime.Now;
            Cursor previousCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            // Processes pending window messages, so the wait cursor and the progress bar appear
            // before the calculation blocks the UI thread.
            Application.DoEvents();

            // Step 1 matches the single PerformStep per sweep point, and position 0 restarts the
            // bar from any earlier run.
            progressBar1.Properties.Step = 1;
            progressBar1.Position = 0;
            progressBar1.Visible = true;
            progressBar1.Update();

            // Legend texts and crosshair patterns depend on the current unit labels and unit
            // system, so they are refreshed before each run.
            UpdateSeriesTexts();

            // Shows a temporary title while the sweep runs. RunCalculation replaces it with the
            // full description once a family is found.
            chart.Titles[0].Text = model.GetState().GetText(26360L) + StringTable.DecodeString(899430);
            chart.Update();

            RunCalculation();

            this.Cursor = previousCursor;

            // Report a missing result file
            if (!File.Exists(resultFilePath))
            {
                XtraMessageBox.Show(StringTable.DecodeString(899704) + resultFilePath + StringTable.DecodeString(899718),
                               StringTable.DecodeString(899740), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Read from the saved results
                DataTable table = ReadTable(resultFilePath, StringTable.DecodeString(899442));
                // Each call passes the argument and value column names for one series. The
                // bar-count series and the force series are bound the same way.
                BindSeries(table, StringTable.DecodeString(899468), StringTable.DecodeString(899498), GetFirstBarSeries());
                BindSeries(table, StringTable.DecodeString(899530), StringTable.DecodeString(899560), GetSecondBarSeries());
                BindSeries(table, StringTable.DecodeString(899592), StringTable.DecodeString(899622), GetFirstForceSeries());
                BindSeries(table, StringTable.DecodeString(899648), StringTable.DecodeString(899678), GetSecondForceSeries());
                // Binding replaces the series' data, so label visibility is applied again from the
                // check box afterwards.
                UpdateLabelVisibility();

                // Reveals the range inputs and check boxes the first time results were read. Later
                // runs leave them visible.
                InputsVisible = true;
            }
            progressBar1.Visible = false;
            // The duration is reported in seconds rounded to three decimals. For example, 1.23456
            // seconds becomes 1.235, placed between two localized texts.
            TimeSpan elapsed = DateTime.Now.Subtract(startTime);
            Notifier.PWsRrvfty(CalculateButton, model.GetState().GetText(26364L), model.GetState().GetText(26363L) + StringTable.DecodeString(899754) + Math.Round(elapsed.TotalSeconds, 3).ToString() + StringTable.DecodeString(899762) + model.GetState().GetText(26365L), string.Empty, string.Empty, string.Empty, null, true, 375);
        }

        /// <summary>
        /// Runs a full calculation with the range currently selected in the combo boxes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void calculateButton_Click(object sender, EventArgs e)
        {
            RefreshChart();
        }

        /// <summary>
        /// Toggling the option reruns the full sweep, because failed steps are kept or dropped
        /// while the results file is being written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteChk_CheckedChanged(object sender, EventArgs e)
        {
            RefreshChart();
        }

        /// <summary>
        /// Only label visibility changes, so no recalculation is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pointsLabelToolTipChk_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLabelVisibility();
        }

        /// <summary>
        /// Sets the first bar series from the check box and copies its value to the other three, so
        /// all four series always match.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateLabelVisibility()
        {
            GetFirstBarSeries().LabelsVisibility = pointsLabelToolTipChk.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            GetSecondBarSeries().LabelsVisibility = GetFirstBarSeries().LabelsVisibility;
            GetFirstForceSeries().LabelsVisibility = GetFirstBarSeries().LabelsVisibility;
            GetSecondForceSeries().LabelsVisibility = GetFirstBarSeries().LabelsVisibility;
        }

        /// <summary>
        /// Sets legend texts and crosshair patterns from the primary and secondary unit labels,
        /// localized texts and the component's length and force units. The chart therefore shows
        /// the unit system the next run will use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateSeriesTexts()
        {
            // Series legend
            GetFirstBarSeries().LegendText = Component.BauteilNeu.GetPrimaryUnit().GetLabel();
            // Series cross-hair label pattern format
            GetFirstBarSeries().CrosshairLabelPattern = model.GetState().GetText(26082L) + StringTable.DecodeString(899768);

            GetSecondBarSeries().LegendText = Component.BauteilNeu.GetSecondaryUnit().GetLabel();
            GetSecondBarSeries().CrosshairLabelPattern = model.GetState().GetText(26082L) + StringTable.DecodeString(899796);

            GetFirstForceSeries().LegendText = Component.BauteilNeu.GetPrimaryUnit().GetLabel();
            GetFirstForceSeries().CrosshairLabelPattern = model.GetState().GetText(26359L) + StringTable.DecodeString(899824) + Component.Unit.Force;

            GetSecondForceSeries().LegendText = Component.BauteilNeu.GetSecondaryUnit().GetLabel();
            GetSecondForceSeries().CrosshairLabelPattern = model.GetState().GetText(26359L) + StringTable.DecodeString(899854) + Component.Unit.Force;

            // Common
            // X-Axis diagram cross-hair axis label pattern format
            chart.CrosshairOptions.GroupHeaderPattern = StringTable.DecodeString(899884) + model.GetState().GetText(26081L) + StringTable.DecodeString(899894) + Component.Unit.Length;
            ((XYDiagram)chart.Diagram).AxisX.CrosshairAxisLabelOptions.Pattern = model.GetState().GetText(26081L) + StringTable.DecodeString(899916) + Component.Unit.Length;

            // Legends titles
            chart.Legends[0].Title.Text = StringTable.DecodeString(899932) + model.GetState().GetText(26370L);
            // The second legend's title includes the force unit, matching the force series placed
            // on the secondary Y axis.
            chart.Legends[1].Title.Text = StringTable.DecodeString(899942) + model.GetState().GetText(26359L) + StringTable.DecodeString(899952) + Component.Unit.Force + StringTable.DecodeString(899960);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chart_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the results file into a DataSet, opened read-only while allowing other readers. It
        /// returns the table with the given name, or null when the file has no table of that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ReadTable(string path, string tableName)
        {
            using (FileStream fs = new FileStream(path,
                FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(fs);
                return ds.Tables[tableName];
            }
        }

        /// <summary>
        /// Binds a series to the result table. It sets the argument and value columns and a range
        /// colorizer whose two colors are the series' own color and gray. The colorizer splits the
        /// ColorDataMember values at zero between the stops -999 and 999, and the series name
        /// prefix decides which columns feed color and tool-tips.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindSeries(DataTable table, string argumentMember, string valueMember, Series series)
        {
            // The palette takes the series' design-time color, so each series keeps its own color
            // for one range and uses gray for the other.
            Color seriesColor = series.View.Color;
            Palette palette = new Palette(StringTable.DecodeString(899966)) { seriesColor, Color.Gray };

            RangeColorizer colorizer = new RangeColorizer();
            // Three stops give two ranges, one below zero and one from zero up, matching the two
            // colors in the palette.
            colorizer.RangeStops.AddRange(new double[] { -999, 0, 999 });
            colorizer.Palette = palette;
            // Hides the colorizer's entries so the two legends list only the series themselves.
            colorizer.ShowInLegend = false;

            series.DataSource = table;
            series.Colorizer = colorizer;
            series.ArgumentDataMember = argumentMember;
            series.ValueDataMembers.AddRange(new string[] { valueMember });

            // The name prefix separates the two kinds of series. Each kind reads its color and
            // tool-tip hint from a different column and uses a different point pattern.
            if (series.Name.StartsWith(StringTable.DecodeString(899982)))
            {
                series.ColorDataMember = StringTable.DecodeString(899990);
                series.ToolTipHintDataMember = StringTable.DecodeString(900020);
                series.ToolTipPointPattern = StringTable.DecodeString(900048);
                series.ToolTipEnabled = DefaultBoolean.True;
            }
            else
            {
                series.ColorDataMember = StringTable.DecodeString(900064);
                series.ToolTipHintDataMember = StringTable.DecodeString(900094);
                series.ToolTipPointPattern = StringTable.DecodeString(900122);
                series.ToolTipEnabled = DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Raised after a confirmed point click. Handlers read the new length through
        /// GetSelectedPosition.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;

        /// <summary>
        /// Raises SelectionChanged with the chart's sender and mouse arguments. Nothing happens
        /// when no handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            SelectionChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Turns a click on a plotted point into a selected length. Unless confirmation was turned
        /// off, it first asks the user in a dialog, then stores the point's argument converted to
        /// metric and raises SelectionChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chart_MouseClick(object sender, MouseEventArgs e)
        {
            // Ignores clicks once the unit system has changed since the last calculation, because
            // the chart's arguments would be read in the wrong unit.
            if (calculatedUnit != Component.Unit) return;

            // The hit test resolves the click to a series point. Clicks on the background, legends
            // or titles fail InSeries and do nothing.
            ChartHitInfo hitInfo = chart.CalcHitInfo(e.Location, true);
            if (hitInfo.InSeries)
            {
                // The argument is the point's text as bound from the results table. It is later
                // parsed back to a number with double.Parse.
                string argument = hitInfo.SeriesPoint.Argument;
                bool confirmed = true;

                if (!skipConfirmation)
                {
                    // The panel shows a localized question naming the clicked length and its unit,
                    // plus a check box whose state decides whether to ask again.
                    CheckBoxLabelPanel panel = new CheckBoxLabelPanel(string.Format(model.GetState().GetText(26375L), StringTable.DecodeString(900138) + argument + StringTable.DecodeString(900148) + Component.Unit.Length),
                        model.GetState().GetText(26376L));

                    XtraDialogArgs dialogArgs = new XtraDialogArgs(null, null, null, null, null, 0, DefaultBoolean.Default, MessageBeepSound.None)
                    {
                        Caption = string.Format(model.GetState().GetText(26377L), argument + StringTable.DecodeString(900162) + Component.Unit.Length),
                        Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel },
                        Content = panel
                    };
                    // Styles the dialog's buttons just before it is shown, through dialog_Showing.
                    dialogArgs.Showing += new EventHandler<XtraMessageShowingArgs>(dialog_Showing);
                    confirmed = XtraDialog.Show(dialogArgs) == DialogResult.OK;

                    // The check box state is kept even when the user cancels. Once it is checked,
                    // later clicks are taken as confirmed.
                    skipConfirmation = panel.GetChecked();
                }

                if (confirmed)
                {
                    // The argument is parsed with the current culture and converted with ToMetric
                    // from the component's unit, which chart_MouseClick's earlier check has tied
                    // to the results.
                    SetSelectedPosition(UnitConversions.ToMetric(double.Parse(argument), Component.Unit));
                    OnSelectionChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Gives the OK and Cancel buttons of the confirmation dialog the same flat 80 by 30 look,
        /// localized texts and icons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dialog_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Buttons[DialogResult.OK].ButtonStyle = BorderStyles.UltraFlat;
            e.Buttons[DialogResult.OK].AutoSize = false;
            e.Buttons[DialogResult.OK].Width = 80;
            e.Buttons[DialogResult.OK].Height = 30;
            e.Buttons[DialogResult.OK].BackColor = DefaultBackColor;
            e.Buttons[DialogResult.OK].Text = model.GetState().GetText(20388L);
            e.Buttons[DialogResult.OK].Image = global::MelvaRa.Rebar.Properties.Resources.ok_blue16;
            e.Buttons[DialogResult.OK].ImageLocation = ImageLocation.MiddleCenter;

            e.Buttons[DialogResult.Cancel].ButtonStyle = BorderStyles.UltraFlat;
            e.Buttons[DialogResult.Cancel].AutoSize = false;
            e.Buttons[DialogResult.Cancel].Width = 80;
            e.Buttons[DialogResult.Cancel].Height = 30;
            e.Buttons[DialogResult.Cancel].BackColor = DefaultBackColor;
            e.Buttons[DialogResult.Cancel].Text = model.GetState().GetText(20389L);
            e.Buttons[DialogResult.Cancel].Image = global::MelvaRa.Rebar.Properties.Resources.delete16;
            e.Buttons[DialogResult.Cancel].ImageLocation = ImageLocation.MiddleCenter;
        }

        /// <summary>
        /// Changes the label text of any point whose first value is zero or negative and colors its
        /// legend text yellow. Failed steps kept with zero values are shown this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.SeriesPoint.Values[0] <= 0)
            {
                e.LabelText = StringTable.DecodeString(900168);
                e.LegendTextColor = System.Drawing.Color.Yellow;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chartToolTipController_CalcSize(object sender, ToolTipControllerCalcSizeEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container on disposal, then lets the base class
        /// release the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It creates a chart with two visible panes, a secondary Y axis for the
        /// force series, two legends and five series, one of them a hidden area series, above a top
        /// panel with the inputs, progress bar and button. The inputs start hidden, and the combo
        /// items set here are replaced once a component is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::DevExpress.XtraCharts.XYDiagram xyDiagram1 = new global::DevExpress.XtraCharts.XYDiagram();
            global::DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new global::DevExpress.XtraCharts.XYDiagramPane();
            global::DevExpress.XtraCharts.XYDiagramPane xyDiagramPane2 = new global::DevExpress.XtraCharts.XYDiagramPane();
            global::DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new global::DevExpress.XtraCharts.SecondaryAxisY();
            global::DevExpress.XtraCharts.Legend legend1 = new global::DevExpress.XtraCharts.Legend();
            global::DevExpress.XtraCharts.Legend legend2 = new global::DevExpress.XtraCharts.Legend();
            global::DevExpress.XtraCharts.Series series1 = new global::DevExpress.XtraCharts.Series();
            global::DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new global::DevExpress.XtraCharts.PointSeriesLabel();
            global::DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new global::DevExpress.XtraCharts.StepLineSeriesView();
            global::DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation1 = new global::DevExpress.XtraCharts.XYMarkerSlideAnimation();
            global::DevExpress.XtraCharts.Series series2 = new global::DevExpress.XtraCharts.Series();
            global::DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new global::DevExpress.XtraCharts.PointSeriesLabel();
            global::DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new global::DevExpress.XtraCharts.StepLineSeriesView();
            global::DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation2 = new global::DevExpress.XtraCharts.XYMarkerSlideAnimation();
            global::DevExpress.XtraCharts.Series series3 = new global::DevExpress.XtraCharts.Series();
            global::DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new global::DevExpress.XtraCharts.AreaSeriesView();
            global::DevExpress.XtraCharts.Series series4 = new global::DevExpress.XtraCharts.Series();
            global::DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new global::DevExpress.XtraCharts.PointSeriesLabel();
            global::DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new global::DevExpress.XtraCharts.StepLineSeriesView();
            global::DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation3 = new global::DevExpress.XtraCharts.XYMarkerSlideAnimation();
            global::DevExpress.XtraCharts.Series series5 = new global::DevExpress.XtraCharts.Series();
            global::DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new global::DevExpress.XtraCharts.PointSeriesLabel();
            global::DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new global::DevExpress.XtraCharts.StepLineSeriesView();
            global::DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation4 = new global::DevExpress.XtraCharts.XYMarkerSlideAnimation();
            global::DevExpress.XtraCharts.ChartTitle chartTitle1 = new global::DevExpress.XtraCharts.ChartTitle();
            this.chart = new global::DevExpress.XtraCharts.ChartControl();
            this.chartToolTipController = new global::DevExpress.Utils.ToolTipController(this.components);
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.panelControl1 = new global::DevExpress.XtraEditors.PanelControl();
            this.stepLengthLbl = new global::DevExpress.XtraEditors.LabelControl();
            this.stepLengthComboBox = new global::DevExpress.XtraEditors.ImageComboBoxEdit();
            this.maxLengthLbl = new global::DevExpress.XtraEditors.LabelControl();
            this.maxLengthComboBox = new global::DevExpress.XtraEditors.ImageComboBoxEdit();
            this.label1 = new global::DevExpress.XtraEditors.LabelControl();
            this.startLengthComboBox = new global::DevExpress.XtraEditors.ImageComboBoxEdit();
            this.deleteChk = new global::DevExpress.XtraEditors.CheckEdit();
            this.pointsLabelToolTipChk = new global::DevExpress.XtraEditors.CheckEdit();
            this.progressBar1 = new global::DevExpress.XtraEditors.ProgressBarControl();
            this.CalculateButton = new global::DevExpress.XtraEditors.SimpleButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).BeginInit();
            this.panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.stepLengthComboBox.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maxLengthComboBox.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.startLengthComboBox.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deleteChk.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pointsLabelToolTipChk.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.AnimationStartMode = global::DevExpress.XtraCharts.ChartAnimationMode.OnDataChanging;
            this.chart.CrosshairOptions.ArgumentLineColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.chart.CrosshairOptions.ShowArgumentLabels = true;
            this.chart.CrosshairOptions.ShowOnlyInFocusedPane = false;
            this.chart.CrosshairOptions.ShowValueLabels = true;
            this.chart.CrosshairOptions.ShowValueLine = true;
            this.chart.CrosshairOptions.ValueLineColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.chart.Cursor = global::System.Windows.Forms.Cursors.Default;
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Font = new global::System.Drawing.Font(StringTable.DecodeString(900174), 8.25F);
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Pattern = StringTable.DecodeString(900218);
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Interlaced = true;
            xyDiagram1.AxisX.InterlacedColor = global::System.Drawing.Color.WhiteSmoke;
            xyDiagram1.AxisX.Label.Font = new global::System.Drawing.Font(StringTable.DecodeString(900260), 8.25F, global::System.Drawing.FontStyle.Bold);
            xyDiagram1.AxisX.MinorCount = 5;
            xyDiagram1.AxisX.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = StringTable.DecodeString(900276);
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0.2D;
            xyDiagram1.AxisY.CrosshairAxisLabelOptions.Pattern = StringTable.DecodeString(900282);
            xyDiagram1.AxisY.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = StringTable.DecodeString(900304);
            xyDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram1.DefaultPane.Visible = false;
            xyDiagram1.DefaultPane.Weight = 0.25D;
            xyDiagramPane1.Name = StringTable.DecodeString(900310);
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane1.Shadow.Visible = true;
            xyDiagramPane1.Weight = 0.5D;
            xyDiagramPane2.Name = StringTable.DecodeString(900356);
            xyDiagramPane2.PaneID = 1;
            xyDiagramPane2.Shadow.Visible = true;
            xyDiagramPane2.Weight = 0.9D;
            xyDiagram1.Panes.AddRange(new global::DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1,
            xyDiagramPane2});
            secondaryAxisY1.Alignment = global::DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.CrosshairAxisLabelOptions.Pattern = StringTable.DecodeString(900396);
            secondaryAxisY1.GridLines.Visible = true;
            secondaryAxisY1.Name = StringTable.DecodeString(900416);
            secondaryAxisY1.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = StringTable.DecodeString(900456);
            secondaryAxisY1.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram1.SecondaryAxesY.AddRange(new global::DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chart.Diagram = xyDiagram1;
            this.chart.Dock = global::System.Windows.Forms.DockStyle.Fill;
            // 
            // chart.Legend
            // 
            this.chart.Legend.Name = StringTable.DecodeString(900462);
            legend1.AlignmentHorizontal = global::DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            legend1.DockTargetName = StringTable.DecodeString(900494);
            legend1.MarkerMode = global::DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend1.Name = StringTable.DecodeString(900540);
            legend1.Shadow.Visible = true;
            legend1.Title.Alignment = global::System.Drawing.StringAlignment.Near;
            legend1.Title.Font = new global::System.Drawing.Font(StringTable.DecodeString(900586), 8.25F, global::System.Drawing.FontStyle.Bold);
            legend1.Title.Margins.Bottom = 0;
            legend1.Title.Margins.Left = 0;
            legend1.Title.Margins.Right = 0;
            legend1.Title.Margins.Top = 0;
            legend1.Title.Text = StringTable.DecodeString(900602);
            legend1.Title.Visible = true;
            legend1.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            legend2.AlignmentHorizontal = global::DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            legend2.DockTargetName = StringTable.DecodeString(900652);
            legend2.MarkerMode = global::DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend2.Name = StringTable.DecodeString(900692);
            legend2.Shadow.Visible = true;
            legend2.Title.Alignment = global::System.Drawing.StringAlignment.Near;
            legend2.Title.Font = new global::System.Drawing.Font(StringTable.DecodeString(900732), 8.25F, global::System.Drawing.FontStyle.Bold);
            legend2.Title.Margins.Bottom = 0;
            legend2.Title.Margins.Left = 0;
            legend2.Title.Margins.Right = 0;
            legend2.Title.Margins.Top = 0;
            legend2.Title.Text = StringTable.DecodeString(900748);
            legend2.Title.Visible = true;
            legend2.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            this.chart.Legends.AddRange(new global::DevExpress.XtraCharts.Legend[] {
            legend1,
            legend2});
            this.chart.Location = new global::System.Drawing.Point(9, 56);
            this.chart.Name = StringTable.DecodeString(900782);
            series1.ArgumentScaleType = global::DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.CrosshairEnabled = global::DevExpress.Utils.DefaultBoolean.True;
            series1.CrosshairHighlightPoints = global::DevExpress.Utils.DefaultBoolean.True;
            series1.CrosshairLabelVisibility = global::DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = global::DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            series1.Label = pointSeriesLabel1;
            series1.LegendName = StringTable.DecodeString(900820);
            series1.Name = StringTable.DecodeString(900866);
            stepLineSeriesView1.Color = global::System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView1.MarkerVisibility = global::DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView1.PaneName = StringTable.DecodeString(900900);
            xyMarkerSlideAnimation1.Direction = global::DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.Up;
            stepLineSeriesView1.SeriesPointAnimation = xyMarkerSlideAnimation1;
            series1.View = stepLineSeriesView1;
            series2.ArgumentScaleType = global::DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel2.Angle = -45;
            pointSeriesLabel2.ResolveOverlappingMode = global::DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            series2.Label = pointSeriesLabel2;
            series2.LegendName = StringTable.DecodeString(900946);
            series2.Name = StringTable.DecodeString(900992);
            series2.ToolTipSeriesPattern = "";
            stepLineSeriesView2.Color = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView2.MarkerVisibility = global::DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView2.PaneName = StringTable.DecodeString(901026);
            xyMarkerSlideAnimation2.Direction = global::DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.Down;
            xyMarkerSlideAnimation2.Duration = global::System.TimeSpan.Parse(StringTable.DecodeString(901072));
            stepLineSeriesView2.SeriesPointAnimation = xyMarkerSlideAnimation2;
            series2.View = stepLineSeriesView2;
            series3.Name = StringTable.DecodeString(901108);
            series3.View = areaSeriesView1;
            series3.Visible = false;
            series4.ArgumentScaleType = global::DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel3.ResolveOverlappingMode = global::DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            series4.Label = pointSeriesLabel3;
            series4.LegendName = StringTable.DecodeString(901124);
            series4.Name = StringTable.DecodeString(901164);
            stepLineSeriesView3.AxisYName = StringTable.DecodeString(901192);
            stepLineSeriesView3.Color = global::System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView3.LineMarkerOptions.Kind = global::DevExpress.XtraCharts.MarkerKind.Diamond;
            stepLineSeriesView3.MarkerVisibility = global::DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView3.PaneName = StringTable.DecodeString(901232);
            xyMarkerSlideAnimation3.Direction = global::DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.Up;
            stepLineSeriesView3.SeriesPointAnimation = xyMarkerSlideAnimation3;
            series4.View = stepLineSeriesView3;
            series5.ArgumentScaleType = global::DevExpress.XtraCharts.ScaleType.Qualitative;
            pointSeriesLabel4.Angle = -45;
            pointSeriesLabel4.ResolveOverlappingMode = global::DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            series5.Label = pointSeriesLabel4;
            series5.LegendName = StringTable.DecodeString(901272);
            series5.Name = StringTable.DecodeString(901312);
            stepLineSeriesView4.AxisYName = StringTable.DecodeString(901340);
            stepLineSeriesView4.Color = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView4.LineMarkerOptions.Kind = global::DevExpress.XtraCharts.MarkerKind.Diamond;
            stepLineSeriesView4.MarkerVisibility = global::DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView4.PaneName = StringTable.DecodeString(901380);
            xyMarkerSlideAnimation4.Direction = global::DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.Down;
            xyMarkerSlideAnimation4.Duration = global::System.TimeSpan.Parse(StringTable.DecodeString(901420));
            stepLineSeriesView4.SeriesPointAnimation = xyMarkerSlideAnimation4;
            series5.View = stepLineSeriesView4;
            this.chart.SeriesSerializable = new global::DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5};
            this.chart.Size = new global::System.Drawing.Size(1050, 387);
            this.chart.TabIndex = 1;
            chartTitle1.Font = new global::System.Drawing.Font(StringTable.DecodeString(901456), 9F);
            chartTitle1.Indent = 0;
            chartTitle1.Text = StringTable.DecodeString(901472);
            chartTitle1.Visibility = global::DevExpress.Utils.DefaultBoolean.True;
            chartTitle1.WordWrap = true;
            this.chart.Titles.AddRange(new global::DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.chart.ToolTipController = this.chartToolTipController;
            this.chart.CustomDrawCrosshair += new global::DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chart_CustomDrawCrosshair);
            this.chart.CustomDrawSeriesPoint += new global::DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chart_CustomDrawSeriesPoint);
            this.chart.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.chart_MouseClick);
            this.chart.MouseLeave += new global::System.EventHandler(this.chart_MouseLeave);
            this.chart.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.chart_MouseMove);
            // 
            // chartToolTipController
            // 
            this.chartToolTipController.AllowHtmlText = true;
            this.chartToolTipController.AutoPopDelay = 30000;
            this.chartToolTipController.InitialDelay = 100;
            this.chartToolTipController.Rounded = true;
            this.chartToolTipController.RoundRadius = 5;
            this.chartToolTipController.ShowBeak = true;
            this.chartToolTipController.CalcSize += new global::DevExpress.Utils.ToolTipControllerCalcSizeEventHandler(this.chartToolTipController_CalcSize);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new global::System.Drawing.Point(9, 9);
            this.panel1.Name = StringTable.DecodeString(901648);
            this.panel1.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panel1.Size = new global::System.Drawing.Size(1050, 47);
            this.panel1.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.stepLengthLbl);
            this.panelControl1.Controls.Add(this.stepLengthComboBox);
            this.panelControl1.Controls.Add(this.maxLengthLbl);
            this.panelControl1.Controls.Add(this.maxLengthComboBox);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.startLengthComboBox);
            this.panelControl1.Controls.Add(this.deleteChk);
            this.panelControl1.Controls.Add(this.pointsLabelToolTipChk);
            this.panelControl1.Controls.Add(this.progressBar1);
            this.panelControl1.Controls.Add(this.CalculateButton);
            this.panelControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new global::System.Drawing.Point(0, 0);
            this.panelControl1.Name = StringTable.DecodeString(901674);
            this.panelControl1.Padding = new global::System.Windows.Forms.Padding(10, 6, 10, 6);
            this.panelControl1.Size = new global::System.Drawing.Size(1050, 39);
            this.panelControl1.TabIndex = 0;
            // 
            // stepLengthLbl
            // 
            this.stepLengthLbl.Location = new global::System.Drawing.Point(126, 2);
            this.stepLengthLbl.Name = StringTable.DecodeString(901716);
            this.stepLengthLbl.Size = new global::System.Drawing.Size(35, 13);
            this.stepLengthLbl.TabIndex = 10;
            this.stepLengthLbl.Text = StringTable.DecodeString(901772);
            this.stepLengthLbl.Visible = false;
            // 
            // stepLengthComboBox
            // 
            this.stepLengthComboBox.EditValue = 10;
            this.stepLengthComboBox.Location = new global::System.Drawing.Point(118, 17);
            this.stepLengthComboBox.Name = StringTable.DecodeString(901790);
            this.stepLengthComboBox.Properties.AllowFocused = false;
            this.stepLengthComboBox.Properties.Appearance.Font = new global::System.Drawing.Font(StringTable.DecodeString(901854), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.stepLengthComboBox.Properties.Appearance.Options.UseFont = true;
            this.stepLengthComboBox.Properties.Appearance.Options.UseTextOptions = true;
            this.stepLengthComboBox.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.stepLengthComboBox.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font(StringTable.DecodeString(901870), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.stepLengthComboBox.Properties.AppearanceDropDown.Options.UseFont = true;
            this.stepLengthComboBox.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.stepLengthComboBox.Properties.AppearanceDropDown.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.stepLengthComboBox.Properties.AutoHeight = false;
            this.stepLengthComboBox.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stepLengthComboBox.Properties.HighlightedItemStyle = global::DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.stepLengthComboBox.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(901886), 10, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(901894), 20, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(901902), 30, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(901910), 40, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(901918), 50, -1)});
            this.stepLengthComboBox.Size = new global::System.Drawing.Size(50, 18);
            this.stepLengthComboBox.TabIndex = 9;
            this.stepLengthComboBox.Visible = false;
            // 
            // maxLengthLbl
            // 
            this.maxLengthLbl.Location = new global::System.Drawing.Point(71, 2);
            this.maxLengthLbl.Name = StringTable.DecodeString(901926);
            this.maxLengthLbl.Size = new global::System.Drawing.Size(34, 13);
            this.maxLengthLbl.TabIndex = 8;
            this.maxLengthLbl.Text = StringTable.DecodeString(901982);
            this.maxLengthLbl.Visible = false;
            // 
            // maxLengthComboBox
            // 
            this.maxLengthComboBox.EditValue = 300;
            this.maxLengthComboBox.Location = new global::System.Drawing.Point(62, 17);
            this.maxLengthComboBox.Name = StringTable.DecodeString(901998);
            this.maxLengthComboBox.Properties.AllowFocused = false;
            this.maxLengthComboBox.Properties.Appearance.Font = new global::System.Drawing.Font(StringTable.DecodeString(902062), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.maxLengthComboBox.Properties.Appearance.Options.UseFont = true;
            this.maxLengthComboBox.Properties.Appearance.Options.UseTextOptions = true;
            this.maxLengthComboBox.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.maxLengthComboBox.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font(StringTable.DecodeString(902078), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.maxLengthComboBox.Properties.AppearanceDropDown.Options.UseFont = true;
            this.maxLengthComboBox.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.maxLengthComboBox.Properties.AppearanceDropDown.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.maxLengthComboBox.Properties.AutoHeight = false;
            this.maxLengthComboBox.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.maxLengthComboBox.Properties.HighlightedItemStyle = global::DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.maxLengthComboBox.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902094), 150, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902104), 200, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902114), 250, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902124), 300, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902134), 350, -1)});
            this.maxLengthComboBox.Size = new global::System.Drawing.Size(50, 18);
            this.maxLengthComboBox.TabIndex = 7;
            this.maxLengthComboBox.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new global::System.Drawing.Point(17, 2);
            this.label1.Name = StringTable.DecodeString(902144);
            this.label1.Size = new global::System.Drawing.Size(30, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = StringTable.DecodeString(902200);
            this.label1.Visible = false;
            // 
            // startLengthComboBox
            // 
            this.startLengthComboBox.EditValue = 50;
            this.startLengthComboBox.Location = new global::System.Drawing.Point(6, 17);
            this.startLengthComboBox.Name = StringTable.DecodeString(902216);
            this.startLengthComboBox.Properties.AllowFocused = false;
            this.startLengthComboBox.Properties.Appearance.Font = new global::System.Drawing.Font(StringTable.DecodeString(902280), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.startLengthComboBox.Properties.Appearance.Options.UseFont = true;
            this.startLengthComboBox.Properties.Appearance.Options.UseTextOptions = true;
            this.startLengthComboBox.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.startLengthComboBox.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font(StringTable.DecodeString(902296), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.startLengthComboBox.Properties.AppearanceDropDown.Options.UseFont = true;
            this.startLengthComboBox.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.startLengthComboBox.Properties.AppearanceDropDown.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.startLengthComboBox.Properties.AutoHeight = false;
            this.startLengthComboBox.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startLengthComboBox.Properties.HighlightedItemStyle = global::DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.startLengthComboBox.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902312), 50, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902320), 60, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902328), 70, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902336), 80, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902344), 90, -1),
            new global::DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.DecodeString(902352), 100, -1)});
            this.startLengthComboBox.Size = new global::System.Drawing.Size(50, 18);
            this.startLengthComboBox.TabIndex = 5;
            this.startLengthComboBox.Visible = false;
            // 
            // deleteChk
            // 
            this.deleteChk.Location = new global::System.Drawing.Point(180, 19);
            this.deleteChk.Name = StringTable.DecodeString(902362);
            this.deleteChk.Properties.AllowFocused = false;
            this.deleteChk.Properties.AutoWidth = true;
            this.deleteChk.Properties.Caption = StringTable.DecodeString(902420);
            this.deleteChk.Size = new global::System.Drawing.Size(173, 19);
            this.deleteChk.TabIndex = 4;
            this.deleteChk.Visible = false;
            this.deleteChk.CheckedChanged += new global::System.EventHandler(this.deleteChk_CheckedChanged);
            // 
            // pointsLabelToolTipChk
            // 
            this.pointsLabelToolTipChk.EditValue = true;
            this.pointsLabelToolTipChk.Location = new global::System.Drawing.Point(180, 1);
            this.pointsLabelToolTipChk.Name = StringTable.DecodeString(902484);
            this.pointsLabelToolTipChk.Properties.AllowFocused = false;
            this.pointsLabelToolTipChk.Properties.AutoWidth = true;
            this.pointsLabelToolTipChk.Properties.Caption = StringTable.DecodeString(902526);
            this.pointsLabelToolTipChk.Size = new global::System.Drawing.Size(116, 19);
            this.pointsLabelToolTipChk.TabIndex = 3;
            this.pointsLabelToolTipChk.Visible = false;
            this.pointsLabelToolTipChk.CheckedChanged += new global::System.EventHandler(this.pointsLabelToolTipChk_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.EditValue = 35;
            this.progressBar1.Location = new global::System.Drawing.Point(789, 5);
            this.progressBar1.Name = StringTable.DecodeString(902568);
            this.progressBar1.Properties.AllowFocused = false;
            this.progressBar1.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.progressBar1.Properties.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.progressBar1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar1.Properties.ProgressViewStyle = global::DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBar1.Properties.ShowTitle = true;
            this.progressBar1.Properties.Step = 1;
            this.progressBar1.ShowProgressInTaskBar = true;
            this.progressBar1.Size = new global::System.Drawing.Size(125, 30);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Visible = false;
            // 
            // CalculateButton
            // 
            this.CalculateButton.AllowFocus = false;
            this.CalculateButton.AllowHtmlDraw = global::DevExpress.Utils.DefaultBoolean.True;
            this.CalculateButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.CalculateButton.Appearance.Font = new global::System.Drawing.Font(StringTable.DecodeString(902630), 8.25F, global::System.Drawing.FontStyle.Bold);
            this.CalculateButton.Appearance.Options.UseFont = true;
            this.CalculateButton.Appearance.Options.UseTextOptions = true;
            this.CalculateButton.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
            this.CalculateButton.Appearance.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.NoWrap;
            this.CalculateButton.ButtonStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.CalculateButton.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.calculator24;
            this.CalculateButton.Location = new global::System.Drawing.Point(920, 5);
            this.CalculateButton.Name = StringTable.DecodeString(902646);
            this.CalculateButton.Size = new global::System.Drawing.Size(125, 30);
            this.CalculateButton.TabIndex = 0;
            this.CalculateButton.Text = StringTable.DecodeString(902706);
            this.CalculateButton.Visible = false;
            this.CalculateButton.Click += new global::System.EventHandler(this.calculateButton_Click);
            // 
            // RebarChartControl
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart);
            this.Controls.Add(this.panel1);
            this.Name = StringTable.DecodeString(902760);
            this.Padding = new global::System.Windows.Forms.Padding(9);
            this.Size = new global::System.Drawing.Size(1068, 452);
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.stepLengthComboBox.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.maxLengthComboBox.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.startLengthComboBox.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deleteChk.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pointsLabelToolTipChk.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
