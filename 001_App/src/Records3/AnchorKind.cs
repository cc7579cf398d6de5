namespace Catalog3
{
    /// <summary>The project's module. The main window's switch names None, AnchorPlate and Rebar, its view methods set Start,
    /// Design and Viewer, and the reports switch over Undefined, Anchor and Rebar or Undefined, CentralAnchor and
    /// RebarConnector: the same three, in the same order, joined here (the loader's default 1 is the anchor module).</summary>
    public enum AnchorKind
    {
        None = 0,
        Undefined = None,
        CentralAnchor = 1,
        RebarConnector = 2,
        Anchor = CentralAnchor,
        Rebar = RebarConnector,
        Start = None,
        Design = CentralAnchor,
        Viewer = RebarConnector,
        AnchorPlate = CentralAnchor,
    }
}
