namespace Layout
{
    /// <summary>The role of a product record's contact entry (the project loader reads its code, 0 by default).
    /// The person editor's switch names the three roles VpE, Gw3 and Kex (the same three texts as the data sheet's
    /// Hersteller, Drittanbieter and Planer), and the view menu sets them as Left, Right and Center (the record's
    /// distributor entry starts as Right); those names are joined here.</summary>
    public enum Alignment2
    {
        Hersteller = 0,
        Drittanbieter = 1,
        Planer = 2,
        Right = Drittanbieter,
        VpE = Hersteller,
        Kex = Planer,
        Gw3 = Drittanbieter,
        Left = Hersteller,
        Center = Planer,
    }
}
