namespace Shared
{
    /// <summary>No edge reinforcement, straight edge reinforcement and reinforcement with stirrups (the ribbon's three, factors
    /// 1, 1.2 and 1.4 in the calculators). The report's switch and the loader's codes 0-2 list the same three in that order;
    /// the new plate's Without is the first.</summary>
    public enum ReinforcementEdge
    {
        None = 0,
        DoNotUse = None,
        CEqualsHef = Straight,
        CEquals100mm = WithStirrups,
        VpnFXyFP2 = None,
        GLjFX2pkO = Straight,
        rQJFA8EPa = WithStirrups,
        WithStirrups = 6,
        KnownWithoutWarning = None,
        KnownWithWarning = Straight,
        NotKnown = WithStirrups,
        Without = None,
        Straight = 12,
    }

    public enum MattyEdge1
    {
        kyaitS = 0,
    }

    public enum Biegtel
    {
        DxkvptH0f = 0,
    }
}
