using System.Linq;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowLoadsWithItsRibbonAndStartScreen()
        {
            // The steps of Launcher2.Program before the window: settings, splash, then MainForm.
            var settings = App.Settings2.AppSettings.GetInstance();
            settings.SetKeyword(string.Empty);
            if (!Formatting2.LabelTextFactory.IsDefined(Resources2.StringTable.DecodeString(206744)))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreens.SplashForm));
            }
            settings.Dispose();
            // Showing raises Load, which builds the default project and ends on the start screen.
            using (var form = new App.Ribbon.MainForm())
            {
                form.Show();
                Assert.True(form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single().Pages.Count > 2);
                Assert.True(form.Controls.OfType<Dashboard.HomeView>().Single().Visible);
                Assert.False(form.Controls.OfType<App.AnchorPlate.Views.AnchorPlateView>().Single().Visible);
            }
        }
    }
}
