namespace Layout
{
    public enum Alignment2
    {
        Hersteller = 0,
        Drittanbieter = 1,
        Planer = 2,
        Right = 3,
        VpE = 4,
        Kex = 5,
        Gw3 = 6,
        Left = 7,
        Center = 8,
    }
}
