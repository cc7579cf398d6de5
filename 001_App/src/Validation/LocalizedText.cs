using App.Ribbon;

namespace Validation
{
    /// <summary>The texts of the chart views in the language of the settings.</summary>
    internal static class LocalizedText
    {
        public static Localizer2.Texts Instance() { return Localizer2.Instance(); }
        public static string GetText(long id) { return Localizer2.GetText(id); }
    }
}
