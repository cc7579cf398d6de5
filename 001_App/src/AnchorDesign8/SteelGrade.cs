namespace DneiLcqZw0Nj6PDRr1j
{
    public enum SteelGrade
    {
        /// <summary>The user's own steel, whose strength is entered, and the five fixed grades, in the main window's order.
        /// The strength and the report's switches list the same six in their own words in that order: the report prints the
        /// user steel's text for St235, and the strength groups the last two (355).</summary>
        SteelUser = 0,
        St235 = SteelUser,
        St355 = Grade1,
        St42 = Grade2,
        St52 = Grade3,
        SS295 = Grade4,
        SS400 = Grade5,
        S355 = Grade4,
        Grade1 = 8,
        Grade2 = 9,
        Grade3 = 10,
        Grade4 = 11,
        Grade5 = 12,
        Custom = SteelUser,
        S185 = Grade1,
        S235 = Grade2,
        S275 = Grade3,
        S355J2 = Grade5,
    }
}
