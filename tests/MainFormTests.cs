using System.Linq;
using System.Reflection;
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

        // The window as Launcher2.Program builds it after its settings: splash, then MainForm.
        static App.Ribbon.MainForm CreateMainForm()
        {
            var start = App.Settings2.AppSettings.GetInstance();
            if (!Formatting2.LabelTextFactory.IsDefined(Resources2.StringTable.DecodeString(206744)))
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreens.SplashForm));
            }
            start.Dispose();
            var form = new App.Ribbon.MainForm();
            return form;
        }

        // The hint menu sets the hint kind and reconfigures the ribbon: Off turns the hints off,
        // Full keeps them on, as the other windows do with the same setting. The super tips set
        // after the hints need the loaded window, so their failure here is not looked at.
        [Fact]
        public void RibbonHintsFollowTheChosenHintKind()
        {
            var form = CreateMainForm();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var settings = (App.Settings2.AppSettings)typeof(App.Ribbon.MainForm).GetField("settings", flags).GetValue(form);
            var hints = (DevExpress.Utils.ToolTipController)typeof(App.Ribbon.MainForm).GetField("hintController", flags).GetValue(form);
            var configure = typeof(App.Ribbon.MainForm).GetMethod("ConfigureRibbonItems", flags);
            settings.HintType = HintKinds.HintKind.Off;
            Record.Exception(() => configure.Invoke(form, null));
            Assert.False(hints.Active);
            settings.HintType = HintKinds.HintKind.Full;
            Record.Exception(() => configure.Invoke(form, null));
            Assert.True(hints.Active);
            form.Dispose();
        }

        // After the label font size was changed, resetting the viewer defaults gives the label
        // font the default size. The steps after the reset need the loaded window and are not
        // looked at.
        [Fact]
        public void ViewerDefaultsResetTheLabelFontSize()
        {
            var form = CreateMainForm();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var view = (App.AnchorPlate.Views.AnchorPlateView)typeof(App.Ribbon.MainForm).GetField("layoutHost", flags).GetValue(form);
            var style = view.ImageSource.backgroundStyle;
            style.SetTextScale(ThemePalette.ThemeColors.SmallFontSize + 10);
            Record.Exception(() => typeof(App.Ribbon.MainForm).GetMethod("ResetViewerDefaults", flags).Invoke(form, new object[] { null, System.EventArgs.Empty }));
            Assert.Equal(ThemePalette.ThemeColors.SmallFontSize, style.GetLabelFont().Size);
            form.Dispose();
        }
    }
}
