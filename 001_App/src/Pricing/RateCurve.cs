namespace RateCurves
{
    /// <summary>The product's rating, read from its catalogue row. Both reports switch over the same three ratings
    /// and throw for any other: the design report's AllSafetyFactorsMet and the design note's Failed add the extra
    /// text for the two non-ETAG codes, and the two others follow in listing order; those names are joined here.</summary>
    public enum RateCurve
    {
        AllSafetyFactorsMetExceptAgreementOnReducedVRd = 0,
        Passed = AllSafetyFactorsMetExceptAgreementOnReducedVRdb,
        AllSafetyFactorsMet = 2,
        AllSafetyFactorsMetExceptAgreementOnReducedVRdb = 3,
        Failed = AllSafetyFactorsMet,
        NotApplicable = AllSafetyFactorsMetExceptAgreementOnReducedVRd,
    }
}
