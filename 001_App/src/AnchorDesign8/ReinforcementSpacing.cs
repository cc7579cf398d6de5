namespace CalculationMethods
{
    public enum ReinforcementSpacing
    {
        None = 0,
        FivehRebars = 5,
        TehRebars = 1,
        ETAG33000 = 2,
        Dense = 3,
        ETAG33030 = 4,
        Wide = 6,
    }
}
