namespace jm8ophq5HgSfOvf4ygD
{
    public enum BaseMaterial
    {
        SolidMasonry = 0,
        HollowMasonry = 1,
        HighStrengthSteel = 2,
        HighStrengthConcrete = 3,
        VeryHighStrengthConcrete = 4,
        Metal = 5,
        SandLightweight1 = 6,
        SandLightweight2 = 7,
        SandLightweight3 = 8,
        Concrete = 9,
    }
}
