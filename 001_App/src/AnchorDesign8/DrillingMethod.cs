namespace VXv8vCqlsfRJti9ZMQP
{
    /// <summary>Hammer and diamond drilling, the two the ribbon offers and the filter, the minimum-depth search and the report tell
    /// apart (anything but Hammer is diamond). The new plate's HammerDrilling and the valuation's Standard are the hammer; the
    /// loader's Rotary, its other code, is diamond.</summary>
    public enum DrillingMethod
    {
        Hammer = 0,
        Diamond = 1,
        HammerDrilling = Hammer,
        Rotary = Diamond,
        Standard = Hammer,
    }
}
