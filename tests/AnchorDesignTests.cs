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
    }
}
