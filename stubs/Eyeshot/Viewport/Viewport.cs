// Stand-in for Eyeshot: the viewport, a UserControl that keeps what the code sets, runs work units and renders nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public enum actionType { None, ZoomWindow, Zoom, Pan, Rotate }
    public enum coordinateSystemPositionType { TopRight, BottomLeft }
    public enum displayType { Rendered, HiddenLines }
    public enum rotationCenterType { Point }
    public enum textureMappingType { Plate, Plane, Cylindrical, Spherical, Cubic }
    /// <summary>The standard views; the code also casts other numbers, which leave the camera as it is.</summary>
    public enum viewType { Top = 4, Right = 19, Isometric = 23 }

    /// <summary>The viewing frame: where the camera looks from and its screen axes.</summary>
    public class Camera
    {
        public Point3D Target = Point3D.Origin;
        public Vector3D XAxis = Vector3D.AxisX, YAxis = Vector3D.AxisY, ZAxis = Vector3D.AxisZ;
        public void GetFrame(out Point3D origin, out Vector3D xAxis, out Vector3D yAxis, out Vector3D zAxis)
        {
            origin = Target.Clone(); xAxis = XAxis; yAxis = YAxis; zAxis = ZAxis;
        }
        internal void Turn(Transformation t) { XAxis = t.Apply(XAxis); YAxis = t.Apply(YAxis); ZAxis = t.Apply(ZAxis); }
        internal Camera Copy() => (Camera)MemberwiseClone();
    }

    public class DrawParams
    {
        public RenderContextBase RenderContext = new RenderContextBase();
    }

    public class TextStyle
    {
        public string FontFamily;
        public FontStyle Style;
        public double WidthFactor;
        public TextStyle(string fontFamily, FontStyle style, double widthFactor) { FontFamily = fontFamily; Style = style; WidthFactor = widthFactor; }
    }

    public class ViewCubeIcon
    {
        public bool Visible = true, Enabled = true, AnimateCamera, ShowRing;
        public coordinateSystemPositionType Position;
        public Color HighlightColor, TextColor, BackColor, FrontColor, TopColor, BottomColor, LeftColor, RightColor;
        public Image FrontImage, BackImage, LeftImage, RightImage, TopImage, BottomImage;
        public int Size;
    }

    public class CoordinateSystemIcon
    {
        public bool Visible = true;
        public coordinateSystemPositionType Position;
        public Color ArrowColorX, ArrowColorY, ArrowColorZ, LabelColor;
    }

    public class ProgressBar
    {
        public enum styleType { }
        public styleType StyleMode;
        public Color Color;
        public Button CancelButton = new Button();
    }

    public class Block { public EntityList Entities = new EntityList(); }

    public class WorkCompletedEventArgs : EventArgs
    {
        public WorkUnit WorkUnit;
        public WorkCompletedEventArgs(WorkUnit unit) { WorkUnit = unit; }
    }

    /// <summary>A job that builds entities off the UI thread; the viewport completes it.</summary>
    public abstract class WorkUnit
    {
        protected abstract void DoWork(BackgroundWorker worker, DoWorkEventArgs e);
        protected virtual void WorkCompleted(ViewportLayout viewportLayout) { }
        /// <summary>Reports step of steps to the worker; cancelled work stops at the next report.</summary>
        protected void UpdateProgress(int step, int steps, string text, BackgroundWorker worker, bool checkCancel)
        {
            if (worker != null && worker.WorkerReportsProgress) worker.ReportProgress(steps > 0 ? Math.Min(100, step * 100 / steps) : 0, text);
        }
        internal void Run(BackgroundWorker worker, DoWorkEventArgs e) => DoWork(worker, e);
        internal void Complete(ViewportLayout viewportLayout) => WorkCompleted(viewportLayout);
    }

    public class EntityList : List<Entity>
    {
        public void Add(Entity entity, int layerIndex) { entity.LayerIndex = layerIndex; Add(entity); }
        public void AddRange(IEnumerable<Entity> entities, int layerIndex) { foreach (var e in entities) Add(e, layerIndex); }
        public void ClearSelection() { foreach (var e in this) e.Selected = false; }
    }

    public class LabelList : List<Labels.Label>
    {
        public void ClearSelection() { foreach (var l in this) l.Selected = false; }
    }

    /// <summary>Items by name; adding a name again replaces its item.</summary>
    public class NamedList<T> : Dictionary<string, T>
    {
        public new void Add(string name, T item) { this[name] = item; }
    }

    public class Layer
    {
        public string Name;
        public bool Visible = true;
    }

    public class LayerList : List<Layer>
    {
        /// <summary>Adds a layer and returns its index.</summary>
        public int Add(string name) { Add(new Layer { Name = name }); return Count - 1; }
        public void TurnOn(int index) => this[index].Visible = true;
        public void TurnOff(int index) => this[index].Visible = false;
    }

    public class Grid
    {
        public bool Visible = true, AutoSize;
        public double Step = 10;
        public Plane Plane = Plane.XY;
        public Color ColorAxisX, ColorAxisY, LineColor, MajorLineColor;
    }

    public class Background { public Color TopColor, BottomColor; }
    public class ZoomSettings { public bool FitLabels; }

    /// <summary>One of the layout's views, with its own grid and background.</summary>
    public class SubViewport
    {
        public Grid Grid = new Grid();
        public Background Background = new Background();
        public ZoomSettings Zoom = new ZoomSettings();
        public bool ShowVertices, SortLabels;
    }

    public class RenderedSettings
    {
        public float EdgeThickness;
        public bool ShowEdges, PlanarReflections;
        public shadowType ShadowMode;
    }

    public class RotateSettings
    {
        public rotationCenterType RotationCenter;
        public Point3D Center = Point3D.Origin;
    }

    public class Visibility { public bool Visible = true; }
    public class MagnifyingGlass { public double Factor = 2; public Size Size; }

    /// <summary>The toolbar's area on the viewport; with nothing drawn it is empty.</summary>
    public class ToolBar
    {
        public bool Visible = true;
        public Rectangle Bounds;
        public bool Contains(Point location) => Visible && Bounds.Contains(location);
    }

    public class ViewportLayoutBase : UserControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewportLayout : ViewportLayoutBase
    {
        public EntityList Entities = new EntityList();
        public LabelList Labels = new LabelList();
        public LayerList Layers = new LayerList();
        public NamedList<float[]> LineTypes = new NamedList<float[]>();
        public List<Material> Materials = new List<Material>();
        public NamedList<TextStyle> TextStyles = new NamedList<TextStyle>();
        public List<SubViewport> Viewports = new List<SubViewport> { new SubViewport() };
        public Camera Camera = new Camera();
        public ViewCubeIcon ViewCubeIcon = new ViewCubeIcon();
        public CoordinateSystemIcon CoordinateSystemIcon = new CoordinateSystemIcon();
        public ProgressBar ProgressBar = new ProgressBar();
        public RenderedSettings Rendered = new RenderedSettings();
        public RotateSettings Rotate = new RotateSettings();
        public ToolBar ToolBar = new ToolBar();
        public Visibility OriginSymbol = new Visibility(), BoundingBox = new Visibility { Visible = false };
        public MagnifyingGlass MagnifyingGlass = new MagnifyingGlass();
        public actionType ActionMode;
        public displayType DisplayMode;
        public bool AntiAliasing, AskForAntiAliasing, AskForHardwareAcceleration, ShowCurveDirection;
        public Color SelectionColor;

        public event EventHandler<WorkCompletedEventArgs> WorkCompleted;

        public Grid Grid => Viewports[0].Grid;

        /// <summary>The library's own unlock; the stand-in renders nothing, so it has nothing to unlock.</summary>
        public void Unlock(string name) { }

        public void Clear() { Entities.Clear(); Labels.Clear(); }
        public void ZoomFit() => Invalidate();
        public void AdjustNearAndFarPlanes() { }

        /// <summary>Runs the unit on a worker, then completes it here and raises WorkCompleted.</summary>
        public void StartWork(WorkUnit unit)
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.DoWork += (s, e) => unit.Run(worker, e);
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null) throw new InvalidOperationException(e.Error.Message, e.Error);
                unit.Complete(this);
                WorkCompleted?.Invoke(this, new WorkCompletedEventArgs(unit));
            };
            worker.RunWorkerAsync();
        }

        /// <summary>Nothing is drawn, so nothing lies under the cursor.</summary>
        public int GetEntityUnderMouseCursor(Point location, bool firstOnly) => -1;
        public int GetLabelUnderMouseCursor(Point location, bool firstOnly) => -1;

        public void SaveView(ref Camera camera) { camera = Camera.Copy(); }
        public void RestoreView(Camera camera) { if (camera != null) Camera = camera.Copy(); }

        /// <summary>Turns the camera frame to the standard view.</summary>
        public void SetView(viewType view, bool zoomFit, bool animate)
        {
            if (!Enum.IsDefined(typeof(viewType), view)) return;
            var c = new Camera();
            if (view == viewType.Right) { c.Turn(new Rotation(Math.PI / 2, Vector3D.AxisZ)); c.Turn(new Rotation(Math.PI / 2, Vector3D.AxisX)); }
            if (view == viewType.Isometric) { c.Turn(new Rotation(Math.PI / 4, Vector3D.AxisZ)); c.Turn(new Rotation(Math.Atan(Math.Sqrt(2)), new Vector3D(1, -1, 0))); }
            c.Target = Camera.Target;
            Camera = c;
            if (zoomFit) ZoomFit();
        }

        /// <summary>Turns the camera about its own axes by the angles in degrees.</summary>
        public void RotateCamera(double horizontal, double vertical, bool animate = false)
        {
            Camera.Turn(new Rotation(Utility.DegToRad(horizontal), Camera.YAxis));
            Camera.Turn(new Rotation(Utility.DegToRad(vertical), Camera.XAxis));
            Invalidate();
        }
        public void RotateUp(double degrees) => RotateCamera(0, degrees);
        public void RotateDown(double degrees) => RotateCamera(0, -degrees);

        /// <summary>Puts a blank image of the size on the clipboard; nothing is rendered into it.</summary>
        public void CopyToClipboardRaster(Size size, bool transparentBackground, bool whiteBackground)
        {
            using (var bitmap = new Bitmap(size.Width, size.Height))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap)) g.Clear(whiteBackground ? Color.White : BackColor);
                Clipboard.SetImage(bitmap);
            }
        }
    }
}
