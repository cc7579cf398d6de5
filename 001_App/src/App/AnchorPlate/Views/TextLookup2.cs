namespace App.AnchorPlate.Views
{
    /// <summary>The texts of the anchor plate view in the language of the settings.</summary>
    internal static class TextLookup2
    {
        public static string GetText(long id) { return App.Ribbon.Localizer2.GetText(id); }
    }
}
