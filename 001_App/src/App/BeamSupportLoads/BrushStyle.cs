namespace DisplayModels
{
    /// <summary>A layer's steel grade. The unit's switch names five: Grade420, Grade500, Grade40, Grade60 and Custom. Each
    /// settings-panel file writes the same three choices in its own words (first choice: 420 in default units, else 40;
    /// second: 500, else 60; third: Custom), and the panel's switches group them the same way (Einlagig/DirektSpannt,
    /// Doppelt/SchiefAufgebogen, Kreuz); those names are joined here. The designs' default Hatch is the loader's default (2).</summary>
    public enum BrushStyle
    {
        Custom = 1,
        Grade420 = 2,
        Grade500 = 3,
        Grade40 = 4,
        Grade60 = 5,
        Hatch = Grade420,
        PresetOne = Grade420,
        PresetOneAlternate = Grade40,
        PresetTwo = Grade500,
        PresetTwoAlternate = Grade60,
        PresetThree = Custom,
        Standard = Grade420,
        ConvertedStandard = Grade40,
        Alternate = Grade500,
        ConvertedAlternate = Grade60,
        Fixed = Custom,
        Metric = Grade420,
        Imperial = Grade40,
        ONE = Grade420,
        FOUR = Grade40,
        TWO = Grade500,
        FIVE = Grade60,
        THREE = Custom,
        flexible = Grade500,
        flexible_and_free_layout = Grade60,
        planed = Custom,
        Einlagig = Grade420,
        DirektSpannt = Grade40,
        Doppelt = Grade500,
        SchiefAufgebogen = Grade60,
        Kreuz = Custom,
    }
}
