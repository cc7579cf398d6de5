// Stand-in for DevExpress: editor view info and painter that custom-draw handlers of grids and tree lists use (minimal, from dx3; dx1 may extend).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public Rectangle Bounds { get; set; }
        public bool FillBackground { get; set; }
        public string DisplayText { get; set; } = string.Empty;
        public AppearanceObject PaintAppearance { get; set; } = new AppearanceObject();
        public BaseEditPainter Painter { get; } = new BaseEditPainter();
        public void CalcViewInfo(Graphics g) { }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(ViewInfo.BaseEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public ViewInfo.BaseEditViewInfo ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
    }

    public class BaseEditPainter
    {
        // Fills the editor's bounds with its back colour when asked and draws its display text.
        public void Draw(ControlGraphicsInfoArgs info)
        {
            AppearanceObject a = info.ViewInfo.PaintAppearance;
            if (info.ViewInfo.FillBackground && !a.BackColor.IsEmpty) info.Cache.FillRectangle(a.BackColor, info.ViewInfo.Bounds);
            TextRenderer.DrawText(info.Cache.Graphics, info.ViewInfo.DisplayText, a.Font, info.ViewInfo.Bounds, a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraEditors.Annotations
{
    public enum ScrollAnnotationKind { FocusedRow, SelectedRows, Search, Error, Custom }
}
