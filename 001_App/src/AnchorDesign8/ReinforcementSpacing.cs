namespace CalculationMethods
{
    /// <summary>Two spacings: the report's switch names two, the ribbon offers Wide and Dense, and the calculations reduce only for
    /// Dense. The new plate's None is the first (treated as not dense); the report's pair and the loader's pair follow that order.</summary>
    public enum ReinforcementSpacing
    {
        None = 0,
        FivehRebars = None,
        TehRebars = Dense,
        ETAG33000 = None,
        Dense = 3,
        ETAG33030 = Dense,
        Wide = None,
    }
}
