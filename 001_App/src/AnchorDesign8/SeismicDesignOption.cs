namespace SeismicOption
{
    public enum SeismicDesignOption
    {
        Default = 0,
        Custom = 1,
        C1 = 2,
        C2 = 3,
        ElasticDesign = 4,
        CapacityDesign = 5,
        Standard = 6,
        Alternative = 7,
        Bridge = 8,
        TearOut = 9,
    }
}
