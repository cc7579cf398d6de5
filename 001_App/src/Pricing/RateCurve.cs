namespace KqQAjiq2E3815FM15sG
{
    public enum RateCurve
    {
        AllSafetyFactorsMetExceptAgreementOnReducedVRd = 0,
        Passed = 1,
        AllSafetyFactorsMet = 2,
        AllSafetyFactorsMetExceptAgreementOnReducedVRdb = 3,
        Failed = 4,
        NotApplicable = 5,
    }
}
