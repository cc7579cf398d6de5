namespace ChartDashboard
{
    public partial class ChartView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane1 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane2 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane3 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.XYDiagramPane xyDiagramPane4 = new DevExpress.XtraCharts.XYDiagramPane();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY3 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY4 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend2 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend3 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend4 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend5 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Legend legend6 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView1 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation1 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView2 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation2 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView3 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation3 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView4 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation4 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel5 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView5 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation5 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel6 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView6 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation6 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel7 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView7 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation7 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel8 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StepLineSeriesView stepLineSeriesView8 = new DevExpress.XtraCharts.StepLineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation8 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel9 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation9 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel10 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYMarkerSlideAnimation xyMarkerSlideAnimation10 = new DevExpress.XtraCharts.XYMarkerSlideAnimation();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.XYSeriesUnwindAnimation xySeriesUnwindAnimation1 = new DevExpress.XtraCharts.XYSeriesUnwindAnimation();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView2 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.XYSeriesUnwindAnimation xySeriesUnwindAnimation2 = new DevExpress.XtraCharts.XYSeriesUnwindAnimation();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.secondaryToolTips = new DevExpress.Utils.ToolTipController(this.components);
            this.optionsPanel = new DevExpress.XtraEditors.PanelControl();
            this.optionCheck6 = new DevExpress.XtraEditors.CheckEdit();
            this.optionCheck5 = new DevExpress.XtraEditors.CheckEdit();
            this.firstPaneCheck = new DevExpress.XtraEditors.CheckEdit();
            this.defaultPaneCheck = new DevExpress.XtraEditors.CheckEdit();
            this.optionCheck2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelsCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.RefreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.contentPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).BeginInit();
            this.optionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstPaneCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaneCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart
            // 
            this.chart.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnLoad;
            this.chart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chart.CrosshairOptions.ArgumentLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.chart.CrosshairOptions.GroupHeaderPattern = Resources2.StringTable.DecodeString(883992);
            this.chart.CrosshairOptions.ShowArgumentLabels = true;
            this.chart.CrosshairOptions.ShowOnlyInFocusedPane = false;
            this.chart.CrosshairOptions.ShowValueLabels = true;
            this.chart.CrosshairOptions.ShowValueLine = true;
            this.chart.CrosshairOptions.ValueLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(204)))));
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884050), 8.25F);
            xyDiagram1.AxisX.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884094);
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Interlaced = true;
            xyDiagram1.AxisX.InterlacedColor = System.Drawing.Color.WhiteSmoke;
            xyDiagram1.AxisX.Label.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884144), 8.25F, System.Drawing.FontStyle.Bold);
            xyDiagram1.AxisX.Label.TextPattern = Resources2.StringTable.DecodeString(884160);
            xyDiagram1.AxisX.Tickmarks.Length = 15;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(884178);
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = Resources2.StringTable.DecodeString(884184);
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = Resources2.StringTable.DecodeString(884190);
            xyDiagram1.AxisX.VisualRange.SideMarginsValue = 0.1D;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0.1D;
            xyDiagram1.AxisY.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884196);
            xyDiagram1.AxisY.Interlaced = true;
            xyDiagram1.AxisY.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884216), 8.25F);
            xyDiagram1.AxisY.Title.Text = Resources2.StringTable.DecodeString(884232);
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(884290);
            xyDiagram1.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram1.DefaultPane.Shadow.Visible = true;
            xyDiagram1.PaneDistance = 5;
            xyDiagramPane1.Name = Resources2.StringTable.DecodeString(884298);
            xyDiagramPane1.PaneID = 0;
            xyDiagramPane1.Shadow.Visible = true;
            xyDiagramPane1.Weight = 0.9D;
            xyDiagramPane2.Name = Resources2.StringTable.DecodeString(884338);
            xyDiagramPane2.PaneID = 1;
            xyDiagramPane2.Shadow.Visible = true;
            xyDiagramPane2.Weight = 0.9D;
            xyDiagramPane3.Name = Resources2.StringTable.DecodeString(884386);
            xyDiagramPane3.PaneID = 2;
            xyDiagramPane3.Shadow.Visible = true;
            xyDiagramPane3.Weight = 0.9D;
            xyDiagramPane4.Name = Resources2.StringTable.DecodeString(884432);
            xyDiagramPane4.PaneID = 3;
            xyDiagramPane4.Shadow.Visible = true;
            xyDiagramPane4.Weight = 1.5D;
            xyDiagram1.Panes.AddRange(new DevExpress.XtraCharts.XYDiagramPane[] {
            xyDiagramPane1,
            xyDiagramPane2,
            xyDiagramPane3,
            xyDiagramPane4});
            secondaryAxisY1.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884468);
            secondaryAxisY1.GridLines.Visible = true;
            secondaryAxisY1.Interlaced = true;
            secondaryAxisY1.Name = Resources2.StringTable.DecodeString(884488);
            secondaryAxisY1.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884548), 8.25F);
            secondaryAxisY1.Title.Text = Resources2.StringTable.DecodeString(884564);
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(884596);
            secondaryAxisY1.WholeRange.AlwaysShowZeroLevel = false;
            secondaryAxisY2.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY2.AxisID = 1;
            secondaryAxisY2.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884602);
            secondaryAxisY2.GridLines.Visible = true;
            secondaryAxisY2.Interlaced = true;
            secondaryAxisY2.Name = Resources2.StringTable.DecodeString(884622);
            secondaryAxisY2.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884690), 8.25F);
            secondaryAxisY2.Title.Text = Resources2.StringTable.DecodeString(884706);
            secondaryAxisY2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY2.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(884746);
            secondaryAxisY2.WholeRange.AlwaysShowZeroLevel = false;
            secondaryAxisY3.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY3.AxisID = 2;
            secondaryAxisY3.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884752);
            secondaryAxisY3.GridLines.Visible = true;
            secondaryAxisY3.Interlaced = true;
            secondaryAxisY3.Name = Resources2.StringTable.DecodeString(884770);
            secondaryAxisY3.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884836), 8.25F);
            secondaryAxisY3.Title.Text = Resources2.StringTable.DecodeString(884852);
            secondaryAxisY3.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY3.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(884880);
            secondaryAxisY3.WholeRange.AlwaysShowZeroLevel = false;
            secondaryAxisY4.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            secondaryAxisY4.AxisID = 3;
            secondaryAxisY4.CrosshairAxisLabelOptions.Pattern = Resources2.StringTable.DecodeString(884886);
            secondaryAxisY4.GridLines.Visible = true;
            secondaryAxisY4.Interlaced = true;
            secondaryAxisY4.Name = Resources2.StringTable.DecodeString(884906);
            secondaryAxisY4.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(884962), 8.25F);
            secondaryAxisY4.Title.Text = Resources2.StringTable.DecodeString(884978);
            secondaryAxisY4.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY4.VisibleInPanesSerializable = Resources2.StringTable.DecodeString(885006);
            secondaryAxisY4.WholeRange.AlwaysShowZeroLevel = false;
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1,
            secondaryAxisY2,
            secondaryAxisY3,
            secondaryAxisY4});
            this.chart.Diagram = xyDiagram1;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Legend.Name = Resources2.StringTable.DecodeString(885012);
            this.chart.Legend.Shadow.Visible = true;
            this.chart.Legend.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885044), 9.75F, System.Drawing.FontStyle.Bold);
            this.chart.Legend.Title.Text = Resources2.StringTable.DecodeString(885060);
            this.chart.Legend.Title.Visible = true;
            this.chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            legend1.DockTargetName = Resources2.StringTable.DecodeString(885092);
            legend1.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend1.Name = Resources2.StringTable.DecodeString(885126);
            legend1.Shadow.Visible = true;
            legend1.Tag = Resources2.StringTable.DecodeString(885184);
            legend1.Title.Alignment = System.Drawing.StringAlignment.Near;
            legend1.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885240), 8.25F, System.Drawing.FontStyle.Bold);
            legend1.Title.Margins.Bottom = 0;
            legend1.Title.Margins.Left = 0;
            legend1.Title.Margins.Right = 0;
            legend1.Title.Margins.Top = 0;
            legend1.Title.Text = Resources2.StringTable.DecodeString(885256);
            legend1.Title.Visible = true;
            legend1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend2.DockTargetName = Resources2.StringTable.DecodeString(885322);
            legend2.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend2.Name = Resources2.StringTable.DecodeString(885362);
            legend2.Shadow.Visible = true;
            legend2.Title.Alignment = System.Drawing.StringAlignment.Near;
            legend2.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885402), 8.25F, System.Drawing.FontStyle.Bold);
            legend2.Title.Margins.Bottom = 0;
            legend2.Title.Margins.Left = 0;
            legend2.Title.Margins.Right = 0;
            legend2.Title.Margins.Top = 0;
            legend2.Title.Text = Resources2.StringTable.DecodeString(885418);
            legend2.Title.Visible = true;
            legend2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend3.DockTargetName = Resources2.StringTable.DecodeString(885450);
            legend3.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend3.Name = Resources2.StringTable.DecodeString(885498);
            legend3.Shadow.Visible = true;
            legend3.Title.Alignment = System.Drawing.StringAlignment.Near;
            legend3.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885546), 8.25F, System.Drawing.FontStyle.Bold);
            legend3.Title.Margins.Bottom = 0;
            legend3.Title.Margins.Left = 0;
            legend3.Title.Margins.Right = 0;
            legend3.Title.Margins.Top = 0;
            legend3.Title.Text = Resources2.StringTable.DecodeString(885562);
            legend3.Title.Visible = true;
            legend3.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend4.DockTargetName = Resources2.StringTable.DecodeString(885602);
            legend4.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend4.Name = Resources2.StringTable.DecodeString(885648);
            legend4.Shadow.Visible = true;
            legend4.Title.Alignment = System.Drawing.StringAlignment.Near;
            legend4.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885694), 8.25F, System.Drawing.FontStyle.Bold);
            legend4.Title.Margins.Bottom = 0;
            legend4.Title.Margins.Left = 0;
            legend4.Title.Margins.Right = 0;
            legend4.Title.Margins.Top = 0;
            legend4.Title.Text = Resources2.StringTable.DecodeString(885710);
            legend4.Title.Visible = true;
            legend4.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend5.DockTargetName = Resources2.StringTable.DecodeString(885758);
            legend5.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend5.Name = Resources2.StringTable.DecodeString(885794);
            legend5.Shadow.Visible = true;
            legend5.Title.Alignment = System.Drawing.StringAlignment.Near;
            legend5.Title.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(885838), 8.25F, System.Drawing.FontStyle.Bold);
            legend5.Title.Margins.Bottom = 0;
            legend5.Title.Margins.Left = 0;
            legend5.Title.Margins.Right = 0;
            legend5.Title.Margins.Top = 0;
            legend5.Title.Text = Resources2.StringTable.DecodeString(885854);
            legend5.Title.Visible = true;
            legend5.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend6.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            legend6.Direction = DevExpress.XtraCharts.LegendDirection.BottomToTop;
            legend6.DockTargetName = Resources2.StringTable.DecodeString(885890);
            legend6.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBoxAndMarker;
            legend6.Name = Resources2.StringTable.DecodeString(885926);
            this.chart.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1,
            legend2,
            legend3,
            legend4,
            legend5,
            legend6});
            this.chart.Location = new System.Drawing.Point(9, 56);
            this.chart.Name = Resources2.StringTable.DecodeString(885970);
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series1.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series1.Label = pointSeriesLabel1;
            series1.LegendName = Resources2.StringTable.DecodeString(886008);
            series1.Name = Resources2.StringTable.DecodeString(886066);
            stepLineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView1.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.ArrowDown;
            stepLineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            xyMarkerSlideAnimation1.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromBottom;
            stepLineSeriesView1.SeriesPointAnimation = xyMarkerSlideAnimation1;
            series1.View = stepLineSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series2.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series2.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series2.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel2.Angle = -45;
            pointSeriesLabel2.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series2.Label = pointSeriesLabel2;
            series2.LegendName = Resources2.StringTable.DecodeString(886130);
            series2.Name = Resources2.StringTable.DecodeString(886188);
            stepLineSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView2.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.ArrowDown;
            stepLineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            xyMarkerSlideAnimation2.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromTop;
            xyMarkerSlideAnimation2.Duration = System.TimeSpan.Parse(Resources2.StringTable.DecodeString(886252));
            stepLineSeriesView2.SeriesPointAnimation = xyMarkerSlideAnimation2;
            series2.View = stepLineSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series3.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series3.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series3.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel3.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series3.Label = pointSeriesLabel3;
            series3.LegendName = Resources2.StringTable.DecodeString(886288);
            series3.Name = Resources2.StringTable.DecodeString(886328);
            stepLineSeriesView3.AxisYName = Resources2.StringTable.DecodeString(886356);
            stepLineSeriesView3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView3.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.InvertedTriangle;
            stepLineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView3.PaneName = Resources2.StringTable.DecodeString(886416);
            xyMarkerSlideAnimation3.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromBottom;
            stepLineSeriesView3.SeriesPointAnimation = xyMarkerSlideAnimation3;
            series3.View = stepLineSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series4.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series4.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series4.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel4.Angle = -45;
            pointSeriesLabel4.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series4.Label = pointSeriesLabel4;
            series4.LegendName = Resources2.StringTable.DecodeString(886456);
            series4.Name = Resources2.StringTable.DecodeString(886496);
            stepLineSeriesView4.AxisYName = Resources2.StringTable.DecodeString(886524);
            stepLineSeriesView4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView4.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.InvertedTriangle;
            stepLineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView4.PaneName = Resources2.StringTable.DecodeString(886584);
            xyMarkerSlideAnimation4.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromTop;
            xyMarkerSlideAnimation4.Duration = System.TimeSpan.Parse(Resources2.StringTable.DecodeString(886624));
            stepLineSeriesView4.SeriesPointAnimation = xyMarkerSlideAnimation4;
            series4.View = stepLineSeriesView4;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series5.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series5.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series5.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel5.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series5.Label = pointSeriesLabel5;
            series5.LegendName = Resources2.StringTable.DecodeString(886660);
            series5.Name = Resources2.StringTable.DecodeString(886708);
            stepLineSeriesView5.AxisYName = Resources2.StringTable.DecodeString(886744);
            stepLineSeriesView5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView5.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Cross;
            stepLineSeriesView5.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView5.PaneName = Resources2.StringTable.DecodeString(886812);
            xyMarkerSlideAnimation5.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromBottom;
            stepLineSeriesView5.SeriesPointAnimation = xyMarkerSlideAnimation5;
            series5.View = stepLineSeriesView5;
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series6.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series6.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series6.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel6.Angle = -45;
            pointSeriesLabel6.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series6.Label = pointSeriesLabel6;
            series6.LegendName = Resources2.StringTable.DecodeString(886860);
            series6.Name = Resources2.StringTable.DecodeString(886908);
            stepLineSeriesView6.AxisYName = Resources2.StringTable.DecodeString(886944);
            stepLineSeriesView6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView6.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Cross;
            stepLineSeriesView6.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView6.PaneName = Resources2.StringTable.DecodeString(887012);
            xyMarkerSlideAnimation6.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromTop;
            xyMarkerSlideAnimation6.Duration = System.TimeSpan.Parse(Resources2.StringTable.DecodeString(887060));
            stepLineSeriesView6.SeriesPointAnimation = xyMarkerSlideAnimation6;
            series6.View = stepLineSeriesView6;
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series7.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series7.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series7.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel7.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series7.Label = pointSeriesLabel7;
            series7.LegendName = Resources2.StringTable.DecodeString(887096);
            series7.Name = Resources2.StringTable.DecodeString(887142);
            stepLineSeriesView7.AxisYName = Resources2.StringTable.DecodeString(887174);
            stepLineSeriesView7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            stepLineSeriesView7.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView7.PaneName = Resources2.StringTable.DecodeString(887240);
            xyMarkerSlideAnimation7.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromBottom;
            stepLineSeriesView7.SeriesPointAnimation = xyMarkerSlideAnimation7;
            series7.View = stepLineSeriesView7;
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series8.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series8.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series8.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel8.Angle = -45;
            pointSeriesLabel8.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series8.Label = pointSeriesLabel8;
            series8.LegendName = Resources2.StringTable.DecodeString(887286);
            series8.Name = Resources2.StringTable.DecodeString(887332);
            stepLineSeriesView8.AxisYName = Resources2.StringTable.DecodeString(887364);
            stepLineSeriesView8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            stepLineSeriesView8.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            stepLineSeriesView8.PaneName = Resources2.StringTable.DecodeString(887430);
            xyMarkerSlideAnimation8.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromTop;
            xyMarkerSlideAnimation8.Duration = System.TimeSpan.Parse(Resources2.StringTable.DecodeString(887476));
            stepLineSeriesView8.SeriesPointAnimation = xyMarkerSlideAnimation8;
            series8.View = stepLineSeriesView8;
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series9.CheckedInLegend = false;
            sideBySideBarSeriesLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(69)))));
            sideBySideBarSeriesLabel1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(887512), 8F, System.Drawing.FontStyle.Bold);
            sideBySideBarSeriesLabel1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(151)))));
            sideBySideBarSeriesLabel1.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Top;
            sideBySideBarSeriesLabel1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(151)))));
            series9.Label = sideBySideBarSeriesLabel1;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series9.LegendName = Resources2.StringTable.DecodeString(887528);
            series9.Name = Resources2.StringTable.DecodeString(887572);
            sideBySideBarSeriesView1.AxisYName = Resources2.StringTable.DecodeString(887594);
            sideBySideBarSeriesView1.BarWidth = 0.3D;
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(89)))), ((int)(((byte)(151)))));
            sideBySideBarSeriesView1.PaneName = Resources2.StringTable.DecodeString(887650);
            series9.View = sideBySideBarSeriesView1;
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            sideBySideBarSeriesLabel2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            sideBySideBarSeriesLabel2.Position = DevExpress.XtraCharts.BarSeriesLabelPosition.Top;
            sideBySideBarSeriesLabel2.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            sideBySideBarSeriesLabel2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series10.Label = sideBySideBarSeriesLabel2;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series10.LegendName = Resources2.StringTable.DecodeString(887686);
            series10.Name = Resources2.StringTable.DecodeString(887730);
            sideBySideBarSeriesView2.AxisYName = Resources2.StringTable.DecodeString(887758);
            sideBySideBarSeriesView2.BarWidth = 0.2D;
            sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(69)))));
            sideBySideBarSeriesView2.PaneName = Resources2.StringTable.DecodeString(887814);
            series10.View = sideBySideBarSeriesView2;
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series11.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series11.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel9.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series11.Label = pointSeriesLabel9;
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series11.LegendName = Resources2.StringTable.DecodeString(887850);
            series11.Name = Resources2.StringTable.DecodeString(887894);
            lineSeriesView1.AxisYName = Resources2.StringTable.DecodeString(887916);
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            lineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            lineSeriesView1.PaneName = Resources2.StringTable.DecodeString(887972);
            xyMarkerSlideAnimation9.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromBottom;
            lineSeriesView1.SeriesPointAnimation = xyMarkerSlideAnimation9;
            series11.View = lineSeriesView1;
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series12.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series12.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel10.Angle = -45;
            pointSeriesLabel10.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.JustifyAllAroundPoint;
            series12.Label = pointSeriesLabel10;
            series12.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series12.LegendName = Resources2.StringTable.DecodeString(888008);
            series12.Name = Resources2.StringTable.DecodeString(888052);
            lineSeriesView2.AxisYName = Resources2.StringTable.DecodeString(888074);
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            lineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            lineSeriesView2.PaneName = Resources2.StringTable.DecodeString(888130);
            xyMarkerSlideAnimation10.Direction = DevExpress.XtraCharts.XYMarkerSlideAnimationDirection.FromTop;
            xyMarkerSlideAnimation10.Duration = System.TimeSpan.Parse(Resources2.StringTable.DecodeString(888166));
            lineSeriesView2.SeriesPointAnimation = xyMarkerSlideAnimation10;
            series12.View = lineSeriesView2;
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series13.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series13.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series13.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            series13.LegendName = Resources2.StringTable.DecodeString(888202);
            series13.Name = Resources2.StringTable.DecodeString(888246);
            areaSeriesView1.AxisYName = Resources2.StringTable.DecodeString(888286);
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            areaSeriesView1.PaneName = Resources2.StringTable.DecodeString(888342);
            xySeriesUnwindAnimation1.Direction = DevExpress.XtraCharts.AnimationDirection.Backward;
            areaSeriesView1.SeriesAnimation = xySeriesUnwindAnimation1;
            areaSeriesView1.Transparency = ((byte)(180));
            series13.View = areaSeriesView1;
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series14.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            series14.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;
            series14.CrosshairLabelVisibility = DevExpress.Utils.DefaultBoolean.True;
            series14.LegendName = Resources2.StringTable.DecodeString(888378);
            series14.Name = Resources2.StringTable.DecodeString(888422);
            areaSeriesView2.AxisYName = Resources2.StringTable.DecodeString(888462);
            areaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77)))));
            areaSeriesView2.PaneName = Resources2.StringTable.DecodeString(888518);
            xySeriesUnwindAnimation2.Direction = DevExpress.XtraCharts.AnimationDirection.Backward;
            areaSeriesView2.SeriesAnimation = xySeriesUnwindAnimation2;
            areaSeriesView2.Transparency = ((byte)(180));
            series14.View = areaSeriesView2;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5,
        series6,
        series7,
        series8,
        series9,
        series10,
        series11,
        series12,
        series13,
        series14};
            this.chart.SeriesTemplate.View = lineSeriesView3;
            this.chart.Size = new System.Drawing.Size(966, 489);
            this.chart.SmallChartText.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(888554), 9.75F);
            this.chart.TabIndex = 1;
            chartTitle1.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(888570), 9F);
            chartTitle1.Indent = 0;
            chartTitle1.Text = Resources2.StringTable.DecodeString(888586);
            chartTitle1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            chartTitle1.WordWrap = true;
            this.chart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.chart.ToolTipController = this.secondaryToolTips;
            this.chart.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.CustomDrawCrosshair);
            this.chart.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.CustomDrawSeriesPoint);
            this.chart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleChartClick);
            // 
            // secondaryToolTips
            // 
            this.secondaryToolTips.AllowHtmlText = true;
            this.secondaryToolTips.AutoPopDelay = 30000;
            this.secondaryToolTips.InitialDelay = 100;
            this.secondaryToolTips.Rounded = true;
            this.secondaryToolTips.RoundRadius = 5;
            this.secondaryToolTips.ShowBeak = true;
            // 
            // optionsPanel
            // 
            this.optionsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.optionsPanel.Controls.Add(this.optionCheck6);
            this.optionsPanel.Controls.Add(this.optionCheck5);
            this.optionsPanel.Controls.Add(this.firstPaneCheck);
            this.optionsPanel.Controls.Add(this.defaultPaneCheck);
            this.optionsPanel.Controls.Add(this.optionCheck2);
            this.optionsPanel.Controls.Add(this.labelsCheckBox);
            this.optionsPanel.Controls.Add(this.progressBar);
            this.optionsPanel.Controls.Add(this.RefreshButton);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsPanel.Location = new System.Drawing.Point(0, 0);
            this.optionsPanel.Name = Resources2.StringTable.DecodeString(888762);
            this.optionsPanel.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.optionsPanel.Size = new System.Drawing.Size(966, 39);
            this.optionsPanel.TabIndex = 2;
            // 
            // optionCheck6
            // 
            this.optionCheck6.EditValue = true;
            this.optionCheck6.Location = new System.Drawing.Point(403, 19);
            this.optionCheck6.Name = Resources2.StringTable.DecodeString(888804);
            this.optionCheck6.Properties.AllowFocused = false;
            this.optionCheck6.Properties.AutoWidth = true;
            this.optionCheck6.Properties.Caption = Resources2.StringTable.DecodeString(888850);
            this.optionCheck6.Size = new System.Drawing.Size(103, 19);
            this.optionCheck6.TabIndex = 7;
            this.optionCheck6.Visible = false;
            this.optionCheck6.CheckedChanged += new System.EventHandler(this.ApplyPaneVisibility);
            // 
            // optionCheck5
            // 
            this.optionCheck5.EditValue = true;
            this.optionCheck5.Location = new System.Drawing.Point(403, 1);
            this.optionCheck5.Name = Resources2.StringTable.DecodeString(888886);
            this.optionCheck5.Properties.AllowFocused = false;
            this.optionCheck5.Properties.AutoWidth = true;
            this.optionCheck5.Properties.Caption = Resources2.StringTable.DecodeString(888934);
            this.optionCheck5.Size = new System.Drawing.Size(103, 19);
            this.optionCheck5.TabIndex = 6;
            this.optionCheck5.Visible = false;
            this.optionCheck5.CheckedChanged += new System.EventHandler(this.ApplyPaneVisibility);
            // 
            // firstPaneCheck
            // 
            this.firstPaneCheck.EditValue = true;
            this.firstPaneCheck.Location = new System.Drawing.Point(197, 19);
            this.firstPaneCheck.Name = Resources2.StringTable.DecodeString(888972);
            this.firstPaneCheck.Properties.AllowFocused = false;
            this.firstPaneCheck.Properties.AutoWidth = true;
            this.firstPaneCheck.Properties.Caption = Resources2.StringTable.DecodeString(889012);
            this.firstPaneCheck.Size = new System.Drawing.Size(85, 19);
            this.firstPaneCheck.TabIndex = 5;
            this.firstPaneCheck.Visible = false;
            this.firstPaneCheck.CheckedChanged += new System.EventHandler(this.ApplyPaneVisibility);
            // 
            // defaultPaneCheck
            // 
            this.defaultPaneCheck.EditValue = true;
            this.defaultPaneCheck.Location = new System.Drawing.Point(197, 1);
            this.defaultPaneCheck.Name = Resources2.StringTable.DecodeString(889042);
            this.defaultPaneCheck.Properties.AllowFocused = false;
            this.defaultPaneCheck.Properties.AutoWidth = true;
            this.defaultPaneCheck.Properties.Caption = Resources2.StringTable.DecodeString(889116);
            this.defaultPaneCheck.Size = new System.Drawing.Size(174, 19);
            this.defaultPaneCheck.TabIndex = 4;
            this.defaultPaneCheck.Visible = false;
            this.defaultPaneCheck.CheckedChanged += new System.EventHandler(this.ApplyPaneVisibility);
            // 
            // optionCheck2
            // 
            this.optionCheck2.Location = new System.Drawing.Point(5, 19);
            this.optionCheck2.Name = Resources2.StringTable.DecodeString(889182);
            this.optionCheck2.Properties.AllowFocused = false;
            this.optionCheck2.Properties.AutoWidth = true;
            this.optionCheck2.Properties.Caption = Resources2.StringTable.DecodeString(889240);
            this.optionCheck2.Size = new System.Drawing.Size(173, 19);
            this.optionCheck2.TabIndex = 3;
            this.optionCheck2.Visible = false;
            this.optionCheck2.CheckedChanged += new System.EventHandler(this.HandleFormLoad);
            // 
            // labelsCheckBox
            // 
            this.labelsCheckBox.EditValue = true;
            this.labelsCheckBox.Location = new System.Drawing.Point(5, 1);
            this.labelsCheckBox.Name = Resources2.StringTable.DecodeString(889304);
            this.labelsCheckBox.Properties.AllowFocused = false;
            this.labelsCheckBox.Properties.AutoWidth = true;
            this.labelsCheckBox.Properties.Caption = Resources2.StringTable.DecodeString(889346);
            this.labelsCheckBox.Size = new System.Drawing.Size(116, 19);
            this.labelsCheckBox.TabIndex = 2;
            this.labelsCheckBox.Visible = false;
            this.labelsCheckBox.CheckedChanged += new System.EventHandler(this.HandleLabelsCheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.EditValue = 35;
            this.progressBar.Location = new System.Drawing.Point(705, 5);
            this.progressBar.Name = Resources2.StringTable.DecodeString(889388);
            this.progressBar.Properties.AllowFocused = false;
            this.progressBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Properties.Step = 1;
            this.progressBar.ShowProgressInTaskBar = true;
            this.progressBar.Size = new System.Drawing.Size(125, 30);
            this.progressBar.TabIndex = 1;
            this.progressBar.Visible = false;
            // 
            // RefreshButton
            // 
            this.RefreshButton.AllowFocus = false;
            this.RefreshButton.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.RefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshButton.Appearance.Font = new System.Drawing.Font(Resources2.StringTable.DecodeString(889450), 8.25F, System.Drawing.FontStyle.Bold);
            this.RefreshButton.Appearance.Options.UseFont = true;
            this.RefreshButton.Appearance.Options.UseTextOptions = true;
            this.RefreshButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.RefreshButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.RefreshButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.RefreshButton.ImageOptions.Image = global::MelvaRa.Rebar.Properties.Resources.calculator24;
            this.RefreshButton.Location = new System.Drawing.Point(836, 5);
            this.RefreshButton.Name = Resources2.StringTable.DecodeString(889466);
            this.RefreshButton.Size = new System.Drawing.Size(125, 30);
            this.RefreshButton.TabIndex = 0;
            this.RefreshButton.Text = Resources2.StringTable.DecodeString(889526);
            this.RefreshButton.Visible = false;
            this.RefreshButton.Click += new System.EventHandler(this.HandleRefreshClick);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.optionsPanel);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contentPanel.Location = new System.Drawing.Point(9, 9);
            this.contentPanel.Name = Resources2.StringTable.DecodeString(889580);
            this.contentPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.contentPanel.Size = new System.Drawing.Size(966, 47);
            this.contentPanel.TabIndex = 3;
            // 
            // ChartView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart);
            this.Controls.Add(this.contentPanel);
            this.Name = Resources2.StringTable.DecodeString(889606);
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Size = new System.Drawing.Size(984, 554);
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagramPane4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stepLineSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPanel)).EndInit();
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstPaneCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaneCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
