using Xunit;

namespace Tests
{
    public class RebarDesignTests
    {
        // A stock list copies its bar items by Clone; the copy must keep each cover.
        [Fact]
        public void ClonedBarItemKeepsItsCovers()
        {
            var item = new RebarDesign.RebarItem(1, "12", 1);
            item.SetCoverTop(30);
            item.SetCoverBottom(35);
            item.SetCoverLeft(40);
            item.SetCoverRight(45);
            var clone = (RebarDesign.RebarItem)item.Clone();
            Assert.Equal(new[] { 30d, 35d, 40d, 45d }, new[] { clone.GetCoverTop(), clone.GetCoverBottom(), clone.GetCoverLeft(), clone.GetCoverRight() });
        }
    }
}
