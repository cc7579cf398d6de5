/*
 * Panel view info that creates each page group's view info as RibbonPageGroupInfo, so the
 * right-edge alignment for groups tagged "Right" reaches every group in the panel.
 */
using System.Security.Cryptography;
using System.Management;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace RibbonPanels
{
    public class RibbonPanelInfo : RibbonPanelViewInfo
    {
        public RibbonPanelInfo(RibbonViewInfo viewInfo) : base(viewInfo) { }
        protected override RibbonPageGroupViewInfo CreateGroupViewInfo(RibbonPageGroup pageGroup)
        {
            return new RibbonPageGroups.RibbonPageGroupInfo(ViewInfo, pageGroup);
        }
    }
}
