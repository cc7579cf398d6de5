namespace RebarViewerControls
{
    /// <summary>A bar item link together with its item, as the viewer toolbar searches pair them.</summary>
    public sealed class BarItemLinkPair<TLink, TItem>
    {
        public readonly TLink itemLink;

        public readonly TItem currentitem;

        public BarItemLinkPair(TLink itemLink, TItem currentitem)
        {
            this.itemLink = itemLink;
            this.currentitem = currentitem;
        }
    }
}
