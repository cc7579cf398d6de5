namespace Curves
{
    /// <summary>No preference and the six cleaning kinds, in the order of the product flags (Draft .. Selected) that the catalogue
    /// sets from its codes. The product reads the flags as Standard, Premium, CAC, MAC, HDB and water cleaning, the ribbon offers
    /// them as Slab .. Pile after Default, and the report's six Drilled texts follow the same order; All is the first, any kind.</summary>
    public enum CleaningPreference
    {
        None = 0,
        All = None,
        Drilled70Percent = Draft,
        Drilled100Percent = Exported,
        Drilled100PercentWithCleaning = Pinned,
        Drilled100PercentWithCore = Hidden,
        Drilled100PercentRestrainedPlace = Favorite,
        Drilled100PercenCoreAgain = Selected,
        Draft = 7,
        Exported = 8,
        Pinned = 9,
        Hidden = 10,
        Favorite = 11,
        Selected = 12,
        Standard = Draft,
        Premium = Exported,
        Cac = Pinned,
        Mac = Hidden,
        Hdb = Favorite,
        Blow = 19,
        Brush = 20,
        Water = Selected,
        Default = None,
        Slab = Draft,
        Beam = Exported,
        Column = Pinned,
        Wall = Hidden,
        Footing = Favorite,
        Pile = Selected,
    }
}
