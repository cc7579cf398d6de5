namespace LoadModel
{
    public enum ConcreteStateKind
    {
        Cracked = 0,
        NonCracked = 1,
        NotCracked = NonCracked,
        Uncracked = NonCracked,
        noncracked_concrete = NonCracked,
    }
}
