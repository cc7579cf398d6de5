// Stand-in for DevExpress: ChartControl (holds series, diagram, legends and titles as the code builds them; no chart renderer: it marks the points of visible series on a plain grid so that a click hits a point, and raises CustomDrawSeriesPoint for each).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ChartAnimationMode { OnLoad, OnDataChanging, OnPointsChanged }

    public class CrosshairOptions
    {
        public Color ArgumentLineColor { get; set; }
        public Color ValueLineColor { get; set; }
        public string GroupHeaderPattern { get; set; } = string.Empty;
        public bool ShowArgumentLabels { get; set; }
        public bool ShowOnlyInFocusedPane { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowValueLine { get; set; }
    }

    public class BorderOptions { public DefaultBoolean Visibility { get; set; } }
    public class SmallChartText { public Font Font { get; set; } }

    public class ChartControl : Control, ISupportInitialize
    {
        Diagram diagram;
        readonly List<KeyValuePair<Rectangle, ChartHitInfo>> marks = new List<KeyValuePair<Rectangle, ChartHitInfo>>();

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value); Invalidate(); } }
        public SeriesBaseTemplate SeriesTemplate { get; } = new SeriesBaseTemplate();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public Legend Legend { get; } = new Legend();
        public List<Legend> Legends { get; } = new List<Legend>();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public SmallChartText SmallChartText { get; } = new SmallChartText();
        public ToolTipController ToolTipController { get; set; }
        public ChartAnimationMode AnimationStartMode { get; set; }
        public Diagram Diagram { get { return diagram ?? (diagram = new XYDiagram()); } set { diagram = value; } }

        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        public ChartHitInfo CalcHitInfo(Point pt, bool useCache)
        {
            foreach (KeyValuePair<Rectangle, ChartHitInfo> m in marks)
                if (m.Key.Contains(pt)) return m.Value;
            return new ChartHitInfo(null);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            marks.Clear();
            int top = 4;
            foreach (ChartTitle t in Titles.Where(t => t.Visibility != DefaultBoolean.False))
            {
                TextRenderer.DrawText(e.Graphics, t.Text, t.Font ?? Font, new Point(4, top), ForeColor);
                top += (t.Font ?? Font).Height + 2;
            }
            var series = Series.Where(s => s.Visible && s.CheckedInLegend).Select(s => new { s, points = s.Points.Where(p => p.Values.Length > 0 && !double.IsNaN(p.Values[0])).ToList() }).ToList();
            List<string> args = series.SelectMany(x => x.points.Select(p => p.Argument)).Distinct().ToList();
            List<double> values = series.SelectMany(x => x.points.Select(p => p.Values[0])).ToList();
            if (args.Count == 0) return;
            Rectangle area = Rectangle.FromLTRB(30, top + 10, Width - 20, Height - 20);
            double min = values.Min(), max = values.Max(), span = max > min ? max - min : 1;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, area);
            foreach (var x in series)
            {
                using (var brush = new SolidBrush(x.s.View.Color.IsEmpty ? ForeColor : x.s.View.Color))
                    foreach (SeriesPoint p in x.points)
                    {
                        int px = area.Left + (int)((args.IndexOf(p.Argument) + 0.5) * area.Width / args.Count);
                        int py = area.Bottom - (int)((p.Values[0] - min) / span * area.Height);
                        var r = new Rectangle(px - 4, py - 4, 9, 9);
                        var args2 = new CustomDrawSeriesPointEventArgs(p);
                        CustomDrawSeriesPoint?.Invoke(this, args2);
                        e.Graphics.FillRectangle(brush, r);
                        marks.Add(new KeyValuePair<Rectangle, ChartHitInfo>(r, new ChartHitInfo(p)));
                    }
            }
        }
    }
}
