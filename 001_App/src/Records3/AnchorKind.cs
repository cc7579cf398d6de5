namespace Catalog3
{
    public enum AnchorKind
    {
        None = 0,
        Undefined = 9,
        CentralAnchor = 1,
        RebarConnector = 2,
        Anchor = 3,
        Rebar = 4,
        Start = 5,
        Design = 6,
        Viewer = 7,
        AnchorPlate = 8,
    }
}
