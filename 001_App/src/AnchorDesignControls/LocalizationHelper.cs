using App.Ribbon;

namespace AnchorDesignControls
{
    /// <summary>The texts of the anchor design control in the language of the settings.</summary>
    internal static class LocalizationHelper
    {
        public static Localizer2.Texts GetInstance() { return Localizer2.Instance(); }
    }
}
