namespace dy
{
    public enum Operations3DMode
    {
        None = 0,
        LoadCase = 5,
        Operate = 1,
        Display = 2,
        Default = 3,
        Rebuild = 4,
        Enabled = 6,
        Keep = 7,
        Add = 8,
        NoAction = 9,
        outputCheckingCompositeFinished = 10,
    }
}
