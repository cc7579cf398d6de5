// Stand-in for DevExpress: DevExpress.XtraBars.Localization text ids and localizers, DevExpress.XtraBars.Helpers.SkinHelper (fills a gallery with the registered skins), and namespaces only named by using directives.
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { }

    public class BarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<BarString> { }

    public class BarResLocalizer : BarLocalizer { }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>One gallery item a registered skin; a click applies it to UserLookAndFeel.Default.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool useDefaultCustomization)
        {
            item.Gallery.Groups.Clear();
            var group = new GalleryItemGroup();
            foreach (var skin in SkinManager.Default.Skins)
                group.Items.Add(new GalleryItem { Caption = skin.SkinName, Tag = skin.SkinName, Checked = skin.SkinName == UserLookAndFeel.Default.SkinName });
            item.Gallery.Groups.Add(group);
            item.Gallery.ItemClick += (s, e) => { item.Gallery.SetItemCheck(e.Item, true); UserLookAndFeel.Default.SetSkinStyle((string)e.Item.Tag); };
        }
    }
}

// Only named by using directives in the program; no member is called.
namespace DevExpress.XtraBars.ViewInfo { public class BarLinkViewInfo { } }
namespace DevExpress.XtraBars.Ribbon.Handler { public class RibbonHandler { } }
namespace DevExpress.XtraBars.Docking2010.Customization { public class FlyoutDialog { } }
