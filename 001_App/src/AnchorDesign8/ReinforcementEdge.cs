namespace Shared
{
    public enum ReinforcementEdge
    {
        None = 0,
        DoNotUse = 11,
        CEqualsHef = 1,
        CEquals100mm = 2,
        VpnFXyFP2 = 3,
        GLjFX2pkO = 4,
        rQJFA8EPa = 5,
        WithStirrups = 6,
        KnownWithoutWarning = 7,
        KnownWithWarning = 8,
        NotKnown = 9,
        Without = 10,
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
