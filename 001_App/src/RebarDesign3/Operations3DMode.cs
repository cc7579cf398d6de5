namespace dy
{
    public enum Operations3DMode
    {
        LoadCase = 0,
        Operate = 1,
        Display = 2,
        Default = 3,
        Rebuild = 4,
        None = 5,
        Enabled = 6,
        Keep = 7,
        Add = 8,
        NoAction = 9,
        outputCheckingCompositeFinished = 10,
    }
}
