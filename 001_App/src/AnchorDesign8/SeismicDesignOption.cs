namespace SeismicOption
{
    /// <summary>The two seismic design options: every exhaustive switch names two, first code first (Default/Custom, C1/C2,
    /// ElasticDesign/CapacityDesign), the settings offer Standard and Alternative at 0 and 1, and the ribbon gives TearOut the
    /// text the settings log for Standard.</summary>
    public enum SeismicDesignOption
    {
        Default = 0,
        Custom = 1,
        C1 = Default,
        C2 = Custom,
        ElasticDesign = Default,
        CapacityDesign = Custom,
        Standard = Default,
        Alternative = Custom,
        Bridge = 8,
        TearOut = Default,
    }
}
