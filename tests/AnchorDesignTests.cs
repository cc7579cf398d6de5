using Xunit;

namespace Tests
{
    public class AnchorDesignTests
    {
        // The main window sets one of three design codes on the project (MainForm.3, OnFormLoad) and hands the
        // project to the designer; each code must reach one of the designer's calculation paths.
        [Fact]
        public void DesignerTakesEveryDesignCodeTheMainWindowSets()
        {
            var localizer = ScreenTests.Localizer();
            foreach (var code in new[] { Design2.DesignMethod2.ACI, Design2.DesignMethod2.Stahl_IS, Design2.DesignMethod2.CSA })
            {
                var designer = new AnchorDesigners.AnchorDesigner(new Records3.ProductRecord { DesignMethod = code }, localizer);
                Assert.False(designer.IsSatisfied);
            }
        }

        // Samples of 30, 20 and 50 mm that all fit the conditions: the smallest depth is the answer.
        [Fact]
        public void MinimumDepthIsTheSmallestMatchingSample()
        {
            var samples = new App.Drilling.Queries.DrillSampleCollection();
            foreach (var depth in new[] { 30.0, 20.0, 50.0 })
                samples.Add(new App.Drilling.DrillSample(depth, null, null, null, null, null, null, null, null));
            samples.FindMinimumDepth(out double minDepth, LoadModel.ConcreteStateKind.Cracked,
                VXv8vCqlsfRJti9ZMQP.DrillingMethod.Hammer, WbyuoTqa0tKM4YM3Kd4.ApplicationRange.Dry, 20);
            Assert.Equal(20.0, minDepth);
        }

        // Two anchors on a plate turned by 90 degrees, the top hole slotted: the slotted hole is the upper anchor.
        [Fact]
        public void TopSlottedHoleOfTwoTurnedAnchorsIsTheUpperAnchor()
        {
            var model = new Records3.ProductRecord();
            model.AnchorplateShape = PlateShape.AnchorplateShape.Rectangular;
            model.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.HolePattern2;
            model.Rotation = global::RotationAngle.RotationAngle.deg90;
            model.Spacings = SparseSampling.SparseSample.CreateSlots0And1And5And6(100, 0, 80, 0);
            model.SlottedHoleType = uxmXGAqnwGj1YNahIkC.SlottedHoleKind.TopAnchor;
            model.SlottedHoleFactor = 3;
            Assert.Equal(2, model.AnchorCount);
            int slotted = model.SlottedHoleSize[0].Y == 3 ? 0 : 1;
            Assert.Equal(3, model.SlottedHoleSize[slotted].Y);
            Assert.True(model.AnchorPositions[slotted].GetY() > model.AnchorPositions[1 - slotted].GetY());
        }
    }
}
