namespace jm8ophq5HgSfOvf4ygD
{
    /// <summary>Concrete is 0: the value a new plate and a file without the entry start with is the one the ribbon offers.</summary>
    public enum BaseMaterial
    {
        Concrete = 0,
        HollowMasonry = 1,
        HighStrengthSteel = 2,
        HighStrengthConcrete = 3,
        VeryHighStrengthConcrete = 4,
        Metal = 5,
        SandLightweight1 = 6,
        SandLightweight2 = 7,
        SandLightweight3 = 8,
        SolidMasonry = 9,
    }
}
