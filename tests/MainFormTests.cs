using System.Linq;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindowIsBuiltWithItsRibbonAsProgramBuildsIt()
        {
            // The steps of Launcher2.Program before the window: settings, splash, then MainForm.
            var settings = App.Settings2.AppSettings.GetInstance();
            settings.SetKeyword(string.Empty);
            if (!Formatting2.LabelTextFactory.IsDefined(Resources2.StringTable.DecodeString(206744)))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreens.SplashForm));
            }
            settings.Dispose();
            var form = new App.Ribbon.MainForm();
            Assert.True(form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().Single().Pages.Count > 2);
            form.Dispose();
        }
    }
}
