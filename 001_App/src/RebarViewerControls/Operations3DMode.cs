namespace dy
{
    /// <summary>The 3D update a model change asks for. The main window and the rebar viewer consume it in the same
    /// three steps (skip one value, pass whether it is a second, then reset it to a third), naming them Keep, Add,
    /// NoAction and Operate, Display, Default; those pairs are joined here.</summary>
    public enum Operations3DMode
    {
        None = 0,
        LoadCase = 5,
        Operate = 1,
        Display = 2,
        Default = 3,
        Rebuild = 4,
        Enabled = 6,
        Keep = Operate,
        Add = Display,
        NoAction = Default,
        outputCheckingCompositeFinished = 10,
    }
}
