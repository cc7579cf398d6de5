namespace CalculationMethods
{
    public enum ReinforcementSpacing
    {
        FivehRebars = 0,
        TehRebars = 1,
        ETAG33000 = 2,
        Dense = 3,
        ETAG33030 = 4,
        None = 5,
        Wide = 6,
    }
}
