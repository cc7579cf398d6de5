namespace DneiLcqZw0Nj6PDRr1j
{
    public enum SteelGrade
    {
        SteelUser = 0,
        St235 = 1,
        St355 = 2,
        St42 = 3,
        St52 = 4,
        SS295 = 5,
        SS400 = 6,
        S355 = St355,
        Grade1 = 8,
        Grade2 = 9,
        Grade3 = 10,
        Grade4 = 11,
        Grade5 = 12,
        /// <summary>The user's own steel, whose strength is entered (SteelUser).</summary>
        Custom = SteelUser,
        S185 = 14,
        S235 = St235,
        S275 = 16,
        S355J2 = 17,
    }
}
