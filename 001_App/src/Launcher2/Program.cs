/*
 * Application entry point that reads the command line, enforces a single running instance, sets up
 * skins, the splash screen and the UI culture, then runs the main form. An argument ending in a
 * certain suffix names a file to open, and one particular switch turns off the single-instance
 * check. When another instance already holds the instance, the file name is handed to it and this
 * process exits. Settings are read to pass on the joined arguments and to choose the culture, then
 * disposed before the message loop starts.
 */
using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using App.Ribbon;
using SplashScreens;
using App.Settings2;
using Resources2;
using Formatting2;
using Editions;
using SingleInstance;
using DevExpress.Utils;
using System.Runtime.CompilerServices;

namespace Launcher2
{
    static class Program
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            var args = System.Environment.GetCommandLineArgs();

            var boot = true;
            var filename = string.Empty;

            if (args.Length > 1)
            {
                // Index 0 of GetCommandLineArgs is the program path, so scanning starts at 1. If
                // several arguments match the suffix, the last one wins.
                for (var i = 1; i < args.Length; i++)
                {
                    if (args[i].EndsWithInvariantCultureIgnoreCase(StringTable.DecodeString(206702)))
                    {
                        filename = args[i].Trim();
                    }

                    if (args[i].Equals(StringTable.DecodeString(206716), StringComparison.InvariantCultureIgnoreCase))
                    {
                        boot = false;
                    }
                }
            }

            if (boot && !InstanceManager.TryAcquireInstance())
            {
                // The forwarded name is empty when no argument matched the suffix.
                InstanceManager.ForwardArguments(filename);

                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                SkinManager.EnableFormSkins();
                BonusSkins.Register();

                var ServerURI = AppSettings.GetInstance();
                var designArguments = string.Empty;
                if (args.Length > 1)
                {
                    for (var i = 1; i < args.Length; i++)
                    {
                        // The separator goes only between items, so the arguments a, b and c
                        // become a, separator, b, separator, c.
                        designArguments += (string.IsNullOrWhiteSpace(designArguments) ? string.Empty : StringTable.DecodeString(206738)) + args[i];
                    }
                }

                ServerURI.SetKeyword(designArguments);

                SkinManager.Default.RegisterAssembly(typeof(SkinMelvaRa).Assembly);

                // The splash form is shown and sent its command only when that label text is not
                // defined.
                if (!LabelTextFactory.IsDefined(StringTable.DecodeString(206744)))
                {
                    SplashScreenManager.ShowForm(typeof(SplashForm));
                    SplashScreenManager.Default.SendCommand(SplashForm.SplashCommand.Code2, null);
                }

                // The culture is set on this thread before MainForm is created, so its formatting
                // and resources follow the chosen language. Values other than the three listed get
                // the default culture.
                switch (ServerURI.GetOrientation())
                {
                    case LanguageCode.German:
                        System.Threading.Thread.CurrentThread.CurrentCulture =
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringTable.DecodeString(206774));
                        break;
                    case LanguageCode.Italian:
                        System.Threading.Thread.CurrentThread.CurrentCulture =
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringTable.DecodeString(206782));
                        break;
                    case LanguageCode.French:
                        System.Threading.Thread.CurrentThread.CurrentCulture =
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringTable.DecodeString(206790));
                        break;
                    default:
                        System.Threading.Thread.CurrentThread.CurrentCulture =
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringTable.DecodeString(206798));
                        break;
                }

                // Disposed after its two reads here and before the message loop starts.
                ServerURI.Dispose();

                Application.Run(new MainForm());
            }
            finally
            {
                // Runs on every exit from the try block, whether the form closes normally or
                // startup throws.
                InstanceManager.ReleaseInstance();
            }
        }
    }
}
