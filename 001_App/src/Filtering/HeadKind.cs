namespace HeadKinds
{
    public enum HeadKind
    {
        Round = 0,
        CounterSunk = 1,
        Extended = 2,
        Hexagon = 3,
        ASpecial = 4,
        Square = 5,
        Rectangular = 6,
        Hex_Hex = 7,
        Round_Square = 8,
    }
}
