// Stand-in for DevExpress: chart series (points bound from a DataSource), views, labels and animations (plain holders).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum BarSeriesLabelPosition { Auto, Center, Top, TopInside, BottomInside }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon, ArrowDown }
    public enum AnimationDirection { Forward, Backward }
    public enum XYMarkerSlideAnimationDirection { Up, Down, Left, Right, FromTop, FromBottom, FromLeft, FromRight }

    public class SeriesBase : ISupportInitialize
    {
        public string Name { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public ScaleType ArgumentScaleType { get; set; }
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public DefaultBoolean CrosshairEnabled { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
        public DefaultBoolean CrosshairLabelVisibility { get; set; }
        public DefaultBoolean ToolTipEnabled { get; set; }
        public string CrosshairLabelPattern { get; set; } = string.Empty;
        public string LegendText { get; set; } = string.Empty;
        public string LegendName { get; set; } = string.Empty;
        public string ArgumentDataMember { get; set; } = string.Empty;
        public List<string> ValueDataMembers { get; } = new List<string>();
        public string ColorDataMember { get; set; } = string.Empty;
        public string ToolTipHintDataMember { get; set; } = string.Empty;
        public string ToolTipPointPattern { get; set; } = string.Empty;
        public string ToolTipSeriesPattern { get; set; } = string.Empty;
        public RangeColorizer Colorizer { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesBaseTemplate : SeriesBase { }

    public class Series : SeriesBase
    {
        readonly List<SeriesPoint> points = new List<SeriesPoint>();
        public Series() { }
        public object DataSource { get; set; }
        public bool CheckedInLegend { get; set; } = true;

        // Bound series take their points from the DataSource rows, argument and first value member.
        internal IList<SeriesPoint> Points
        {
            get
            {
                IList rows = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
                if (rows == null || ValueDataMembers.Count == 0) return points;
                var list = new List<SeriesPoint>();
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection p = TypeDescriptor.GetProperties(row);
                    object arg = p[ArgumentDataMember]?.GetValue(row);
                    double[] values = ValueDataMembers.Select(m => p[m]?.GetValue(row)).Select(v => v == null || v is DBNull ? double.NaN : Convert.ToDouble(v)).ToArray();
                    list.Add(new SeriesPoint(arg, values));
                }
                return list;
            }
        }
    }

    public class SeriesPoint
    {
        internal SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values; }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }

    public class SeriesCollection : List<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    public class Shadow { public bool Visible { get; set; } }
    public class LineMarkerOptions { public MarkerKind Kind { get; set; } }

    public class SeriesViewBase : System.ComponentModel.ISupportInitialize
    {
        public Color Color { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public string AxisYName { get; set; } = string.Empty;
        public string PaneName { get; set; } = string.Empty;
    }
    public class LineSeriesView : XYDiagramSeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; }
        public LineMarkerOptions LineMarkerOptions { get; } = new LineMarkerOptions();
        public SeriesAnimationBase SeriesPointAnimation { get; set; }
    }
    public class StepLineSeriesView : LineSeriesView { }
    public class AreaSeriesView : XYDiagramSeriesViewBase
    {
        public SeriesAnimationBase SeriesAnimation { get; set; }
        public byte Transparency { get; set; }
    }
    public class SideBySideBarSeriesView : XYDiagramSeriesViewBase { public double BarWidth { get; set; } }

    public class SeriesLabelBase : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string TextPattern { get; set; } = string.Empty;
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Color LineColor { get; set; }
    }
    public class PointSeriesLabel : SeriesLabelBase { public int Angle { get; set; } }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { public BarSeriesLabelPosition Position { get; set; } }

    public class SeriesAnimationBase { public TimeSpan Duration { get; set; } }
    public class XYMarkerSlideAnimation : SeriesAnimationBase { public XYMarkerSlideAnimationDirection Direction { get; set; } }
    public class XYSeriesUnwindAnimation : SeriesAnimationBase { public AnimationDirection Direction { get; set; } }

    public class Palette : List<Color>
    {
        public Palette(string name) { }
    }

    public class RangeColorizer
    {
        public List<double> RangeStops { get; } = new List<double>();
        public Palette Palette { get; set; }
        public bool ShowInLegend { get; set; }
    }
}
