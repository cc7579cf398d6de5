// Stand-in for DevExpress: DevExpress.XtraBars.Ribbon.ViewInfo layout holders; the ribbon places its groups through them.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public enum RibbonEmptyAreaImageSizeMode { Clip, Stretch, Zoom, Squeeze, ZoomInside, ZoomOutside }

    public class RibbonViewInfo
    {
        RibbonPanelViewInfo panel;
        public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
        public Rectangle Bounds { get; set; }
        public RibbonPanelViewInfo PanelInfo { get { return panel ?? (panel = CreatePanelInfo()); } }
        public RibbonPanelViewInfo Panel { get { return PanelInfo; } }
        protected virtual RibbonPanelViewInfo CreatePanelInfo() { return new RibbonPanelViewInfo(this); }
    }

    public class RibbonPanelViewInfo
    {
        public RibbonPanelViewInfo(RibbonViewInfo viewInfo) { ViewInfo = viewInfo; }
        public RibbonViewInfo ViewInfo { get; }
        protected internal virtual RibbonPageGroupViewInfo CreateGroupViewInfo(RibbonPageGroup group) { return new RibbonPageGroupViewInfo(ViewInfo, group); }
    }

    public class RibbonPageGroupViewInfo
    {
        public RibbonPageGroupViewInfo(RibbonViewInfo viewInfo, RibbonPageGroup group) { ViewInfo = viewInfo; PageGroup = group; }
        public RibbonViewInfo ViewInfo { get; }
        public RibbonPageGroup PageGroup { get; }
        public Rectangle Bounds { get; set; }
        public virtual void CalcViewInfo(Rectangle bounds) { Bounds = bounds; }
    }
}
