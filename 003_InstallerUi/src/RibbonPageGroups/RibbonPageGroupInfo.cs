/*
 * Moves a ribbon page group tagged "Right" toward the ribbon's right edge, then lets the base
 * layout run on the shifted bounds.
 */
using System.Security.Cryptography;
using System.Management;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;

namespace RibbonPageGroups
{
    public class RibbonPageGroupInfo : RibbonPageGroupViewInfo
    {
        public RibbonPageGroupInfo(RibbonViewInfo viewInfo, RibbonPageGroup pageGroup) : base(viewInfo, pageGroup) { }
        public override void CalcViewInfo(Rectangle bounds)
        {
            if (Equals(PageGroup.Tag, "Right"))
            {
                // For example, a ribbon right of 800 and group right of 600 give offset 200, so
                // the group moves 200 right. Gaps of 5 or less, or negative ones, leave it in
                // place.
                int offset = ViewInfo.Bounds.Right - bounds.Right;
                if (offset > 5)
                {
                    bounds.Offset(offset, 0);
                }
            }
            base.CalcViewInfo(bounds);
        }
    }
}
