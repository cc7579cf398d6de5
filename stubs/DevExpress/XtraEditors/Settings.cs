// Stand-in for DevExpress: DevExpress.XtraEditors application-wide settings and the editors' localizer (texts kept as set).
using DevExpress.Utils.Localization;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static DevExpress.LookAndFeel.TouchUIMode TouchUIMode { get; set; }
        public static float TouchScaleFactor { get; set; } = 1f;
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static bool ShowTouchScrollBarOnMouseMove { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The editors' texts; an application sets Active to its own subclass.</summary>
    public class Localizer : XtraLocalizer<StringId> { }
}
