/*
 * Ribbon control that supplies its own view info, starting the chain that lays out page groups
 * tagged "Right" against the ribbon's right edge.
 */
using System.Security.Cryptography;
using System.Management;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Drawing;

namespace RibbonControls
{
    [System.ComponentModel.DesignerCategory("")]
    public class CustomRibbonControl : RibbonControl
    {
        protected override RibbonViewInfo CreateViewInfo()
        {
            return new RibbonViews.CustomRibbonViewInfo(this);
        }
    }
}
