namespace Runtime
{
    /// <summary>
    /// The start-up hook that many constructors call first. Nothing in this build has to be
    /// prepared before them, so the call only returns.
    /// </summary>
    public static class Bootstrap
    {
        public static void Initialize()
        {
        }
    }
}
