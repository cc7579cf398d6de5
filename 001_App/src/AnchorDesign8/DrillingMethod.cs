namespace VXv8vCqlsfRJti9ZMQP
{
    public enum DrillingMethod
    {
        Hammer = 0,
        Diamond = 1,
        HammerDrilling = 2,
        Rotary = 3,
        Standard = 4,
    }
}
