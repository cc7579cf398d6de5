/*
 * Ribbon view info that installs RibbonPanelInfo as the panel layout, linking CustomRibbonControl
 * to the page-group layout beneath it.
 */
using System.Security.Cryptography;
using System.Management;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace RibbonViews
{
    public class CustomRibbonViewInfo : RibbonViewInfo
    {
        public CustomRibbonViewInfo(RibbonControl ribbon) : base(ribbon) { }
        protected override RibbonPanelViewInfo CreatePanelInfo()
        {
            return new RibbonPanels.RibbonPanelInfo(this);
        }
    }
}
