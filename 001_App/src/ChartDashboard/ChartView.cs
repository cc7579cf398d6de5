namespace ChartDashboard {
    
    
    /// <summary>
    /// Class ChartView.
    /// Implements the <see cref="DevExpress.XtraEditors.XtraUserControl" />
    /// </summary>
    /// <seealso cref="DevExpress.XtraEditors.XtraUserControl" />
    public partial class ChartView : DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// The progress value
        /// </summary>
        private double progressValue;

        
        /// <summary>
        /// Gets the progress value.
        /// </summary>
        /// <returns>System.Double.</returns>
        public double GetProgress() {
            return this.progressValue;
        }
        
        /// <summary>
        /// Sets the progress value.
        /// </summary>
        /// <param name="value">The value.</param>
        private void SetProgress(double value) {
            // The setter is private, so only code inside this class changes the progress.
            // GetProgress returns the last value stored here.
            this.progressValue = value;
        }
        
        /// <summary>
        /// The caption
        /// </summary>
        private readonly string caption;
        
        /// <summary>
        /// The data source
        /// </summary>
        private RebarDesign2.IRebarDesign dataSource;
        
        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <returns>RebarDesign2.IRebarDesign.</returns>
        public RebarDesign2.IRebarDesign GetDataSource() {
            return this.dataSource;
        }
        
        /// <summary>
        /// Sets the data source.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetDataSource(RebarDesign2.IRebarDesign value) {
            // The value is stored as given with no checks, so null is accepted.
            this.dataSource = value;
        }

        
        /// <summary>
        /// The last refresh time
        /// </summary>
        private System.DateTime lastRefresh;

        
        /// <summary>
        /// Whether the confirmation was answered
        /// </summary>
        private bool confirmAnswered;

        /// <summary>
        /// The chart settings
        /// </summary>
        private RebarImport.ManufacturerCatalog chartSettings;

        /// <summary>
        /// The component series state
        /// </summary>
        private Snapshots.SeriesState componentSeries;

        /// <summary>
        /// The secondary series state
        /// </summary>
        private Snapshots.SeriesState secondarySeriesList;

        /// <summary>
        /// Gets the chart settings.
        /// </summary>
        /// <returns>RebarImport.ManufacturerCatalog.</returns>
        public RebarImport.ManufacturerCatalog GetChartSettings() {
            return this.chartSettings;
        }

        /// <summary>
        /// Sets the chart settings.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetChartSettings(RebarImport.ManufacturerCatalog value) {
            // The value is stored as given with no checks, so null is accepted.
            this.chartSettings = value;
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries1() {
            // The series is looked up by name through the chart's Series collection. That name
            // must match a series defined on the chart.
            return this.chart.Series[Resources2.StringTable.DecodeString(869828)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries2() {
            return this.chart.Series[Resources2.StringTable.DecodeString(869892)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries3() {
            return this.chart.Series[Resources2.StringTable.DecodeString(869956)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries4() {
            return this.chart.Series[Resources2.StringTable.DecodeString(869984)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries5() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870012)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries6() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870048)];
        }

        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries7() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870084)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries8() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870116)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries9() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870148)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries10() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870188)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries11() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870228)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries12() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870250)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries13() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870272)];
        }
        /// <summary>
        /// Gets a chart series by its stored name.
        /// </summary>
        /// <returns>DevExpress.XtraCharts.Series.</returns>
        private DevExpress.XtraCharts.Series GetSeries14() {
            return this.chart.Series[Resources2.StringTable.DecodeString(870300)];
        }



        /// <summary>
        /// Whether the option controls are visible
        /// </summary>
        private bool controlsVisible;

        /// <summary>
        /// Gets a value indicating whether the option controls are visible.
        /// </summary>
        /// <returns><c>true</c> if the option controls are visible; otherwise, <c>false</c>.</returns>
        public bool GetControlsVisible() {
            return this.controlsVisible;
        }

        /// <summary>
        /// Sets a value indicating whether the option controls are visible.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void SetControlsVisible(bool value) {
            // Setting the current value again does nothing, so the seven option controls are only
            // touched when visibility actually changes.
            if (this.controlsVisible == value) {
                return;
            }
            this.controlsVisible = value;
            // The same flag drives all seven option controls, so they are always shown or hidden
            // together.
            this.RefreshButton.Visible = this.controlsVisible;
            this.labelsCheckBox.Visible = this.controlsVisible;
            this.optionCheck2.Visible = this.controlsVisible;
            this.defaultPaneCheck.Visible = this.controlsVisible;
            this.firstPaneCheck.Visible = this.controlsVisible;
            this.optionCheck5.Visible = this.controlsVisible;
            this.optionCheck6.Visible = this.controlsVisible;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartView" /> class.
        /// </summary>
        public ChartView() {
            // The caption is built once here, from the application base directory plus a stored
            // string. It is readonly and never changes afterwards.
            this.caption = Localization3.AppPaths.GetBaseDirectory() + Resources2.StringTable.DecodeString(870322);
            
            // Both series states are created before InitializeComponent, so they are never null
            // once the designer code runs.
            this.componentSeries = new Snapshots.SeriesState();
            this.secondarySeriesList = new Snapshots.SeriesState();
            this.InitializeComponent();
        }

        /// <summary>
        /// The parent host
        /// </summary>
        private Hosting.ActiveContext parentHost;
        /// <summary>
        /// Gets or sets the parent host
        /// </summary>
        /// <value>The parent host.</value>
        [System.ComponentModel.Browsable(false)]
        public Hosting.ActiveContext ParentHost {
            get {
                return this.parentHost;
            }
            set {
                this.parentHost = value;
            }
        }

        /// <summary>
        /// The tool tip controller
        /// </summary>
        protected DevExpress.Utils.ToolTipController toolTips;

        /// <summary>
        /// Sets the tool tip controller.
        /// </summary>
        public void SetToolTips(DevExpress.Utils.ToolTipController toolTipController) {
            this.toolTips = toolTipController;
            // Only the refresh button receives this controller, and passing null detaches its
            // tooltips.
            RefreshButton.ToolTipController = this.toolTips;
        }

        /// <summary>
        /// The model
        /// </summary>
        private Sources.ResourceSource model;
        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>The model.</value>
        public Sources.ResourceSource GetModel() {
            return this.model;
        }
        /// <summary>
        /// Sets the model.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetModel(Sources.ResourceSource value) {
            // Setting the same instance again returns early, so its Changed handler is not
            // attached a second time.
            if (this.model == value) {
                return;
            }
            if (this.model != null) {
                this.model.Changed -= new Sources.ResourceSource.ChangedHandler(this.OnModelChanged);
            }
            this.model = value;
            // A null model is stored but nothing is refreshed, because RefreshLabels reads from
            // the model and needs it to be non-null.
            if (this.model == null) {
                return;
            }
            // Subscribing and then refreshing at once lets the captions match the current language
            // straight away, without waiting for the first Changed event.
            this.model.Changed += new Sources.ResourceSource.ChangedHandler(this.OnModelChanged);
            this.RefreshLabels();
        }
        /// <summary>
        /// Handles the Changed event of the model.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnModelChanged(object sender, System.EventArgs e) {
            // This runs on every Changed event of the model. It is only attached to a non-null
            // model, so RefreshLabels always has a model here.
            this.RefreshLabels();
        }

        /// <summary>
        /// Refreshes the captions.
        /// </summary>
        private void RefreshLabels() {
            ResetState();
            // RefreshLabels requires a non-null model. The numbers are text keys that the model's
            // state resolves to text in the current language.
            this.labelsCheckBox.Text = this.model.GetState().GetText(26384);
            this.optionCheck2.Text = this.model.GetState().GetText(26385);
            this.RefreshButton.Text = this.model.GetState().GetText(26361);
            // Each pane and option caption is a fixed prefix followed by the localized text for
            // its key.
            this.defaultPaneCheck.Text = Resources2.StringTable.DecodeString(870356) + this.model.GetState().GetText(26366);
            this.firstPaneCheck.Text = Resources2.StringTable.DecodeString(870366) + this.model.GetState().GetText(26359);
            this.optionCheck5.Text = Resources2.StringTable.DecodeString(870376) + this.model.GetState().GetText(26244);
            this.optionCheck6.Text = Resources2.StringTable.DecodeString(870386) + this.model.GetState().GetText(26082);


            // The cast requires the chart's diagram to be an XYDiagram, and Legends[0] requires at
            // least one legend, or this line throws. It re-docks the legend to the default pane
            // after every caption refresh.
            chart.Legends[0].DockTarget = ((DevExpress.XtraCharts.XYDiagram)chart.Diagram).DefaultPane;
        }

        private void ResetState() {
        }

        /// <summary>
        /// Shows the chart designer.
        /// </summary>
        public void ShowChartDesigner() {
            // The designer opens modally, so this call blocks until it is closed. It edits this
            // chart instance directly.
            new DevExpress.XtraCharts.Designer.ChartDesigner(this.chart).ShowDialog();
        }

        private Units2.UnitSystem activeUnit;

        private System.EventHandler<System.EventArgs> onChange;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraCharts.ChartControl chart;

        private DevExpress.XtraEditors.PanelControl optionsPanel;

        private System.Windows.Forms.Panel contentPanel;

        private DevExpress.XtraEditors.ProgressBarControl progressBar;

        public DevExpress.XtraEditors.SimpleButton RefreshButton;

        private DevExpress.XtraEditors.CheckEdit labelsCheckBox;

        private DevExpress.XtraEditors.CheckEdit optionCheck2;

        private DevExpress.Utils.ToolTipController secondaryToolTips;

        private DevExpress.XtraEditors.CheckEdit defaultPaneCheck;

        private DevExpress.XtraEditors.CheckEdit firstPaneCheck;

        private DevExpress.XtraEditors.CheckEdit optionCheck5;

        private DevExpress.XtraEditors.CheckEdit optionCheck6;
    }
}
