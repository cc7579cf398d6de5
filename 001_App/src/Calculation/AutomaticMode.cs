namespace qXsfM7BLDoXK35rEDeR
{
    public enum AutomaticMode
    {
        None = 0,
        Hilfsmittel = 1,
        Failed = 2,
        Success = 3,
    }
}
