// Stand-in for DevExpress: chart diagrams, panes, axes, legends, titles, hit info and custom-draw event arguments (plain holders).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum AxisAlignment { Near, Far, Zero }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendMarkerMode { Marker, CheckBox, CheckBoxAndMarker, None }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram2D : Diagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public List<XYDiagramPane> Panes { get; } = new List<XYDiagramPane>();
        public int PaneDistance { get; set; }
    }

    public class XYDiagram : XYDiagram2D
    {
        public AxisBase AxisX { get; } = new AxisBase();
        public AxisBase AxisY { get; } = new AxisBase();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
    }

    public class XYDiagramPane : ISupportInitialize
    {
        public string Name { get; set; } = string.Empty;
        public int PaneID { get; set; }
        public bool Visible { get; set; } = true;
        public double Weight { get; set; } = 1;
        public Shadow Shadow { get; } = new Shadow();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GridLines { public bool Visible { get; set; } }
    public class AxisLabel { public Font Font { get; set; } public string TextPattern { get; set; } = string.Empty; }
    public class AxisTitle { public Font Font { get; set; } public string Text { get; set; } = string.Empty; }
    public class CrosshairAxisLabelOptions { public Font Font { get; set; } public string Pattern { get; set; } = string.Empty; }
    public class Tickmarks { public int Length { get; set; } }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public bool AlwaysShowZeroLevel { get; set; } = true;
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
    }

    public class AxisBase
    {
        public string Name { get; set; } = string.Empty;
        public DefaultBoolean Visibility { get; set; }
        public bool Interlaced { get; set; }
        public Color InterlacedColor { get; set; }
        public int MinorCount { get; set; }
        public string VisibleInPanesSerializable { get; set; } = string.Empty;
        public GridLines GridLines { get; } = new GridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
    }

    public class SecondaryAxisY : AxisBase, ISupportInitialize
    {
        public AxisAlignment Alignment { get; set; }
        public int AxisID { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TitleMargins { public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } public int Bottom { get; set; } }

    public class LegendTitle
    {
        public string Text { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public StringAlignment Alignment { get; set; }
        public TitleMargins Margins { get; } = new TitleMargins();
    }

    public class Legend
    {
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendDirection Direction { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public string DockTargetName { get; set; } = string.Empty;
        public XYDiagramPane DockTarget { get { return dockTarget; } set { dockTarget = value; DockTargetName = value?.Name ?? string.Empty; } }
        XYDiagramPane dockTarget;
        public Shadow Shadow { get; } = new Shadow();
        public LegendTitle Title { get; } = new LegendTitle();
    }

    public class ChartTitle
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public int Indent { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public bool WordWrap { get; set; }
    }

    public class ChartHitInfo
    {
        internal ChartHitInfo(SeriesPoint point) { SeriesPoint = point; }
        public SeriesPoint SeriesPoint { get; }
        public bool InSeries { get { return SeriesPoint != null; } }
    }

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        internal CustomDrawSeriesPointEventArgs(SeriesPoint point) { SeriesPoint = point; LabelText = point.Values.Length > 0 ? point.Values[0].ToString() : string.Empty; }
        public SeriesPoint SeriesPoint { get; }
        public string LabelText { get; set; }
        public Color LegendTextColor { get; set; }
    }
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
    }
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
}

namespace DevExpress.XtraCharts.Designer
{
    public class ChartDesigner
    {
        readonly ChartControl chart;
        public ChartDesigner(ChartControl chart) { this.chart = chart; }
        // A chart designer is not rebuilt: the dialog lists the series the chart holds.
        public System.Windows.Forms.DialogResult ShowDialog()
        {
            using (var form = new System.Windows.Forms.Form { Text = chart.Name })
            {
                var list = new System.Windows.Forms.ListBox { Dock = System.Windows.Forms.DockStyle.Fill };
                foreach (Series s in chart.Series) list.Items.Add(s.Name);
                form.Controls.Add(list);
                return form.ShowDialog();
            }
        }
    }
}
