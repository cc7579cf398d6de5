namespace qXsfM7BLDoXK35rEDeR
{
    public enum AutomaticMode
    {
        Hilfsmittel = 0,
        None = 1,
        Failed = 2,
        Success = 3,
    }
}
