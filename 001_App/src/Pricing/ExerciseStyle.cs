namespace ExerciseStyles
{
    public enum ExerciseStyle
    {
        Secondary = 0,
        Unrestricted = 1,
        NotApplicable = 2,
        RestrictedC1 = 3,
        RestrictedSeismic = 4,
        RestrictedC2 = 5,
        Restricted = 6,
    }
}
