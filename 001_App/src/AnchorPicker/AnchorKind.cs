namespace AnchorFamilyKinds
{
    /// <summary>An anchor family's type, 1 to 4 (the filter's four check items are the value less one). The tree, the
    /// report filter and the picker each switch over the same four in their own words, in the same order; the catalogue
    /// loader writes four kinds, by ascending type code, and Cut for the flagged families. Those names are joined here.</summary>
    public enum AnchorKind
    {
        Chemical = 1,
        ChemicalSystem = 2,
        Mechanical = 3,
        MechanicalSystem = 4,
        Cut = MechanicalSystem,
        Special = 5,
        IdentifiedAnchor = Chemical,
        FastClippedAnchor = ChemicalSystem,
        BimoResination = Mechanical,
        Into_Slab_Frontal_Free_near_support = Chemical,
        Into_Slab_Frontal_Free_far_from_support = ChemicalSystem,
        Into_Girder_Flange_Free_near_support = Mechanical,
        Into_Girder_Flange_Free_far = MechanicalSystem,
        Unknown = Chemical,
        Injectionsystem = ChemicalSystem,
        expansion = Mechanical,
        CutOutAnchor = MechanicalSystem,
        Object = 17,
        Wheel = 18,
    }
}
