using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using Rendering;

namespace ModelViewer
{
    /// <summary>The control that shows the 3D model of an anchor plate.</summary>
    public partial class ViewportControl : UserControl
    {
        /// <summary>How loads and dimensions are shown. TwoPoints is Graphic: the loads drawing shows the
        /// arrow entities for either name and the labels otherwise.</summary>
        public enum ComparisonMode
        {
            Graphic = 0,
            Text = 1,
            TwoPoints = Graphic,
            Enabled = 3,
            Disabled = 4,
            Overview = 5,
            Detailed = 6,
            Imperial = 7,
            Metric = 8,
            SingleEdge = 9
        }

        public enum AnchorAlignment
        {
            Normal,
            HighSeismic
        }

        public delegate void SelectionChangedHandler(object sender, EventArgs e);

        public delegate void ViewChangedHandler(object sender, PropertyChangedEventArgs e);

        /// <summary>How the loads are drawn: the height above the plate at which their labels stand.</summary>
        public class LoadSettings
        {
            private double heightOffset;

            public LoadSettings(double heightOffset)
            {
                this.heightOffset = heightOffset;
            }

            public double GetHeightOffset()
            {
                return heightOffset;
            }

            public void SetDistance(double value)
            {
                heightOffset = value;
            }
        }

        /// <summary>The drawn shape of the selected anchor, as the ribbon hands it over.</summary>
        public class AnchorShape
        {
            public HeadKinds.HeadKind HeadType;
            public double Length, TextHeight, MinimumWidth, MaximumWidth, MinimumDepth, MaximumDepth, MinimumHeight, MaximumHeight, ReferenceTemperature;
            public double? ExposureLength;
            public void SetHeadType(HeadKinds.HeadKind value) { HeadType = value; }
            public void SetLength(double value) { Length = value; }
            public void SetTextHeight(double value) { TextHeight = value; }
            public void SetExposureLength(double? value) { ExposureLength = value; }
            public void SetMinimumWidth(double value) { MinimumWidth = value; }
            public void SetMaximumWidth(double value) { MaximumWidth = value; }
            public void SetMinimumDepth(double value) { MinimumDepth = value; }
            public void SetMaximumDepth(double value) { MaximumDepth = value; }
            public void SetMinimumHeight(double value) { MinimumHeight = value; }
            public void SetMaximumHeight(double value) { MaximumHeight = value; }
            public void SetReferenceTemperature(double value) { ReferenceTemperature = value; }
        }

        /// <summary>The Eyeshot viewport that holds the drawn entities.</summary>
        protected internal ViewportLayout model;

        /// <summary>The entity indices of the drawn parts, filled by each drawing run.</summary>
        protected internal SlotStore entityMap = new SlotStore();

        internal ViewStyle backgroundStyle = new ViewStyle();

        internal LoadSettings loadSettings = new LoadSettings(0.0);

        protected internal Label statusLabel;

        public AnchorShape Shape = new AnchorShape();

        private readonly string[] captions = new string[10];

        private Camera savedView;

        public ViewportControl()
        {
            model = new ViewportLayout { Dock = DockStyle.Fill };
            statusLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 18 };
            Controls.Add(model);
            Controls.Add(statusLabel);
        }

        public ViewportLayout Viewport => model;

        /// <summary>Off while the settings are changed in bulk, so no drawing runs in between.</summary>
        public bool IsInitialized { get; set; } = true;

        /// <summary>Off while the design is swapped, so no drawing runs in between.</summary>
        public bool RedrawEnabled { get; set; } = true;

        public ComparisonMode ControlTypeMeasure { get; set; }

        public ComparisonMode ControlTypeLoads { get; set; }

        public MeasurementSettings.CadMeasurementKind.ShearKeyType CadMeasurement { get; set; }

        public arrowheadType ArrowHeadType { get; set; }

        public projectionType ProjectionMode { get; set; }

        public bool AutoHideLabels { get; set; }

        /// <summary>The line thickness of the drawing, from the anchor's size.</summary>
        public double ReferenceSize { get; set; } = 6.0;

        public bool ScaleLayerVisible { get; set; }
        public bool ShowLoads { get; set; }
        public bool LabelLayerVisible { get; set; }
        public bool MaterialLayerVisible { get; set; }
        public bool LoadLayerVisible { get; set; }
        public bool AnchorLayerVisible { get; set; }
        public bool SupportLayerVisible { get; set; }

        public bool DesignViewActive { get; set; }

        public bool ShowGrid
        {
            get { return model.Grid.Visible; }
            set { model.Grid.Visible = value; model.Invalidate(); }
        }

        public bool PlanarReflections
        {
            get { return model.Rendered.PlanarReflections; }
            set { model.Rendered.PlanarReflections = value; model.Invalidate(); }
        }

        public bool ViewCubeVisible
        {
            get { return model.ViewCubeIcon.Visible; }
            set { model.ViewCubeIcon.Visible = value; model.Invalidate(); }
        }

        public bool CoordinateSystemVisible
        {
            get { return model.CoordinateSystemIcon.Visible; }
            set { model.CoordinateSystemIcon.Visible = value; model.Invalidate(); }
        }

        /// <summary>The scales of the load and moment arrows, 1.0 by default.</summary>
        public double XScale { get; set; } = 1.0;
        public double YScale { get; set; } = 1.0;
        public double ZScale { get; set; } = 1.0;
        public double MomentXScale { get; set; } = 1.0;
        public double MomentYScale { get; set; } = 1.0;
        public double MomentZScale { get; set; } = 1.0;

        public void SetCaption1(string text) { captions[0] = text; }
        public void SetCaption2(string text) { captions[1] = text; }
        public void SetCaption3(string text) { captions[2] = text; }
        public void SetCaption4(string text) { captions[3] = text; }
        public void SetCaption5(string text) { captions[4] = text; }
        public void SetCaption6(string text) { captions[5] = text; }
        public void SetCaption7(string text) { captions[6] = text; }
        public void SetCaption8(string text) { captions[7] = text; }
        public void SetCaption9(string text) { captions[8] = text; }
        public void SetCaption10(string text) { captions[9] = text; }

        /// <summary>Redraws the view once all captions are set.</summary>
        public void RefreshCaptions()
        {
            model.Invalidate();
        }

        public void ClearSelection()
        {
            model.Entities.ClearSelection();
            model.Labels.ClearSelection();
            model.Invalidate();
        }

        /// <summary>Highlights the drawn part at the index; an index outside the drawing is ignored.</summary>
        public void ReloadCurrentPage(int index)
        {
            if (index >= 0 && index < model.Entities.Count)
            {
                model.Entities[index].Selected = true;
                model.Invalidate();
                OnSelectionChanged();
            }
        }

        public void OnSelectionCleared(int index)
        {
            if (index >= 0 && index < model.Entities.Count)
            {
                model.Entities[index].Selected = false;
                model.Invalidate();
                OnSelectionChanged();
            }
        }

        public void SaveCurrentView()
        {
            model.SaveView(ref savedView);
        }

        public void ResetViewToSaved()
        {
            model.RestoreView(savedView);
            model.Invalidate();
        }

        /// <summary>Returns to the isometric view, fitted to the drawing.</summary>
        public void ToggleRefreshTimer()
        {
            model.SetView(viewType.Isometric, true, false);
        }

        public void SetStandardView(viewType view)
        {
            model.SetView(view, true, false);
        }

        public void SetActionMode(actionType mode)
        {
            model.ActionMode = mode;
        }

        public void ResetActionMode()
        {
            model.ActionMode = actionType.None;
        }

        public void RotateAroundZ(double degrees)
        {
            model.RotateCamera(degrees, 0);
        }

        public void RotateDownBy(double degrees)
        {
            model.RotateDown(degrees);
        }

        public void RotateUpBy(double degrees)
        {
            model.RotateUp(degrees);
        }

        public void SetBackgroundImage(Image image)
        {
            model.BackgroundImage = image;
        }

        public void ClearBackgroundImage()
        {
            model.BackgroundImage = null;
        }

        public Image CaptureViewImage()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }

        public event SelectionChangedHandler SelectionChanged;

        public event ViewChangedHandler ViewChanged;

        protected void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void OnViewChanged(string propertyName)
        {
            ViewChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
