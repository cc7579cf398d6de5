namespace App.Ribbon
{
    /// <summary>A bar item link together with its item, as the ribbon searches pair them.</summary>
    public sealed class ItemLinkPair<TLink, TItem>
    {
        public readonly TLink itemLink;

        public readonly TItem currentitem;

        public ItemLinkPair(TLink itemLink, TItem currentitem)
        {
            this.itemLink = itemLink;
            this.currentitem = currentitem;
        }
    }
}
