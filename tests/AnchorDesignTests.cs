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
                var designer = new AnchorDesign5.AnchorDesigner(new Records3.ProductRecord { DesignMethod = code }, localizer);
                Assert.False(designer.IsSatisfied);
            }
        }
    }
}
