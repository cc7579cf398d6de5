// Stand-in for DevExpress: DevExpress.Utils menus, flyout panel, colors, behaviors, animation and drawing helpers (plain holders on WinForms).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A panel that pops up over its owner control.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel() { Visible = false; }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler Showing;
        public event EventHandler Hidden;
        public void ShowPopup()
        {
            var owner = OwnerControl ?? Parent;
            if (owner != null && Parent != owner) owner.Controls.Add(this);
            Showing?.Invoke(this, EventArgs.Empty);
            Visible = true;
            BringToFront();
        }
        public void HidePopup() { Visible = false; Hidden?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelOptions
    {
        public Point Location { get; set; }
        public int AnchorType { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { Click += click; }
        public string Caption { get; set; } = string.Empty;
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public event EventHandler Click;
        public void GenerateClickEvent() { if (Enabled) Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>The WinForms menu item that stands for this item; a click raises Click.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => GenerateClickEvent();
            return item;
        }
    }


    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public override ToolStripItem CreateToolStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateToolStripItem();
            Fill(item.DropDownItems, Items);
            return item;
        }
        internal static void Fill(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (var i in items)
            {
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.CreateToolStripItem());
            }
        }
    }

    /// <summary>A popup menu shown as a WinForms context menu.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public void ShowPopup(Control control, Point location)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items, Items);
            menu.Show(control, location);
        }
    }

}

namespace DevExpress.Utils.Colors
{
    /// <summary>A color as alpha, hue (0..360), saturation and brightness (0..1).</summary>
    public struct HueSatBright
    {
        public HueSatBright(int alpha, float hue, float saturation, float brightness) { Alpha = alpha; Hue = hue; Saturation = saturation; Brightness = brightness; }
        public int Alpha { get; set; }
        public float Hue { get; set; }
        public float Saturation { get; set; }
        public float Brightness { get; set; }
        public static HueSatBright FromColor(Color c) { return new HueSatBright(c.A, c.GetHue(), c.GetSaturation(), c.GetBrightness()); }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) : this() { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Bar, Line }
    public enum LineAnimationElementType { Default, Circle, Rectangle, Triangle }
}

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Group, Filter }

    /// <summary>The graphics that custom draw handlers paint on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
        public void DrawString(string s, Font font, Brush brush, Rectangle r, StringFormat format) { Graphics.DrawString(s, font, brush, r, format); }
        public void DrawImage(Image image, Rectangle r) { Graphics.DrawImage(image, r); }
        public void Dispose() { }
    }
}
