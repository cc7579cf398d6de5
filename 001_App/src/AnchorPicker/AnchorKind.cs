namespace cm
{
    public enum AnchorKind
    {
        Chemical = 0,
        ChemicalSystem = 1,
        Mechanical = 2,
        MechanicalSystem = 3,
        Cut = 4,
        Special = 5,
        IdentifiedAnchor = 6,
        FastClippedAnchor = 7,
        BimoResination = 8,
        Into_Slab_Frontal_Free_near_support = 9,
        Into_Slab_Frontal_Free_far_from_support = 10,
        Into_Girder_Flange_Free_near_support = 11,
        Into_Girder_Flange_Free_far = 12,
        Unknown = 13,
        Injectionsystem = 14,
        expansion = 15,
        CutOutAnchor = 16,
        Object = 17,
        Wheel = 18,
    }
}
