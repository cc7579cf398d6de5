using System;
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

        // The connection a new design is reset to, with a moment load and a stock of one bar size 10.
        static Calculation.AnchorageDesigner ResetDesigner(out Catalog.StockList stock)
        {
            RebarDesign2.IRebarDesign input = new AnchorDesign8.AnchorPlateDesign();
            input.ResetAnchorplate();
            input.LoadsRebar.SetOffsetX(10);
            var item = new RebarDesign.RebarItem(1, "10", 1);
            item.SetScale(10);
            item.SetStartLength(1000);
            item.SetConcreteValues(1, 1, 1, 1, 1, 1, 1, 1, 1);
            item.SetGuideValues(1, 1, 1, 1, 1, 1, 1, 1, 1);
            var bond = new TypedDataSets.AnchorDataSet.AuditTable().CreateRow();
            bond.Cycles = bond.Retries = 100;
            item.GetTemperatureEntries().Add(new SensorVectors.SensorVector(bond));
            stock = new Catalog.StockList(1, "s", 1) { item };
            return new Calculation.AnchorageDesigner(input);
        }

        // The existing part is 2000 wide: top bars at 400 (5), bottom bars at 200 (10, from 100 to
        // 1900), so only bottom bars 2 to 7 lie under the new part, 100 beside its bottom bars and
        // 30 apart in height.
        [Fact]
        public void BottomBarDistanceUsesTheExistingBottomBarsUnderTheNewPart()
        {
            var designer = ResetDesigner(out var stock);
            var input = designer.GetInput();
            input.BauteilBestand.SetLength(2000);
            input.BauteilBestand.GetPrimaryUnit().SetRate(400);
            input.UpdateBarPositions(input.BauteilBestand, true);
            designer.UpdateAnchorages(stock);
            Assert.Equal(Math.Sqrt(100 * 100 + 30 * 30) - 10, designer.ComputeSecondaryBarDistance(), 6);
        }

        // Bent new layers keep their spacing, so the search has one cell, whose arrangement Execute
        // keeps (2 bars a layer, its one trial flagged); the logged total length counts those bars.
        [Fact]
        public void LoggedTotalLengthCountsTheTestedBars()
        {
            var designer = ResetDesigner(out var stock);
            var input = designer.GetInput();
            input.BauteilNeu.GetPrimaryUnit().SetVariant(StockStates.BendType.Angled);
            input.BauteilNeu.GetSecondaryUnit().SetVariant(StockStates.BendType.Angled);
            string log = null;
            designer.ResultCalculated += (sender, e) => log = e.GetFirst();
            designer.Execute(stock);
            stock.TryFindByDiameter(10, out var item);
            double total = input.BauteilNeu.GetPrimaryUnit().GetPriority() * designer.GetPrimaryAnchorageLength(item) + input.BauteilNeu.GetSecondaryUnit().GetPriority() * designer.GetSecondaryAnchorageLength(item);
            Assert.Contains(log.Split('\n'), line => line.TrimEnd().EndsWith(total.ToString()));
        }
    }
}
