using System.Security.Cryptography;
using System.Management;
using System.IO;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon.Drawing;

namespace MelvaRaThemes
{
    /// <summary>
    /// Shared theme settings. Every field is a mutable static, so a change made anywhere affects
    /// all later readers. The constants are compiled into calling assemblies, so changing one means
    /// rebuilding those callers.
    /// </summary>
    public static class ThemePalette
    {
        public const string SkinMelvaRa = "MelvaRa";
        /// <summary>
        /// Name of standard MelvaRa touch skin
        /// </summary>
        public const string SkinMelvaRaTouchV2 = "FennoRioTouchSkinV2x";
        /// <summary>
        /// Name of standard MelvaRa paint style
        /// </summary>
        public const string StyleMelvaRa = "MelvaRa Style";
        /// <summary>
        /// Name of standard Office 2016 paint style
        /// </summary>
        public const string StyleOffice2016 = "Office 2016 Style";
        /// <summary>
        /// Name of standard Yellow 1 skin for office applications
        /// </summary>
        public const string SkinYellow1 = "Yellow1";
        /// <summary>
        /// Name of standard Blue 1 skin for office applications
        /// </summary>
        public const string SkinBlue1 = "Blue1";
        /// <summary>
        /// Name of standard Blue 2 skin for office applications
        /// </summary>
        public const string SkinBlue2 = "Blue2";
        /// <summary>
        /// Name of standard BlueT3 skin for office applications
        /// </summary>
        public const string SkinBlueT3 = "BlueT3";
        /// <summary>
        /// Name of standard Green 1 skin for office applications
        /// </summary>
        public const string SkinGreen1 = "Green1";
        /// <summary>
        /// Name of standard Office 2016 Colorful skin for office applications
        /// </summary>
        public const string StyleOffice2016Colorful = "Office 2016 Colorful";
        /// <summary>
        /// Name of standard Red 1 skin for office applications
        /// </summary>
        public const string SkinRed1 = "Red1";
        /// <summary>
        /// Name of standard Green 2 skin for office applications
        /// </summary>
        public const string SkinGreen2 = "Green2";

        /// <summary>
        /// Three-argument FromArgb sets alpha to 255, so these colors are opaque.
        /// </summary>
        public static Color PrimaryColor = Color.FromArgb(17, 99, 183);
        public static Color AccentColor = Color.FromArgb(255, 184, 69);
        public static Color SuccessColor = Color.FromArgb(51, 153, 51); // dark green

        /// <summary>
        /// These stay Color.Empty until assigned through the properties below.
        /// </summary>
        private static Color hoverColor;
        private static Color pressedColor;
        private static Color checkedColor;

        /// <summary>
        /// Alpha 40 of 255 makes these translucent overlays. HighlightColor has the RGB of
        /// AmberColor (255, 181, 58), and SelectionColor has the RGB of PrimaryColor (17, 99, 183).
        /// </summary>
        public static Color HighlightColor = Color.FromArgb(40, 255, 181, 58);
        public static Color SelectionColor = Color.FromArgb(40, 17, 99, 183);

        /// <summary>
        /// Null until some caller assigns it.
        /// </summary>
        public static string ResourceText;

        public static Color BackgroundColor = Color.White;
        public static Color PanelColor = Color.FromArgb(235, 236, 239);

        /// <summary>
        /// standard MelvaRa File Extension
        /// </summary>
        public const string FennoRioFileSuffix = ".FennoRio";

        /// <summary>
        /// In four-argument FromArgb the first value is alpha. For example, 30 here gives about 12%
        /// opacity and 120 for DisabledColor gives about 47%.
        /// </summary>
        public static Color ShadowColor = Color.FromArgb(30, 32, 32, 32);
        public static Color WarningColor = Color.FromArgb(232, 159, 36);
        public static Color AmberColor = Color.FromArgb(255, 181, 58);
        public static Color DarkAmberColor = Color.FromArgb(250, 172, 28); // orange
        public static Color DisabledColor = Color.FromArgb(120, 128, 128, 128); // gray
        public static Color FocusColor = Color.FromArgb(80, 100, 149, 237);
        public static Color HoverGlowColor = Color.FromArgb(80, 192, 255, 255);
        public static Color PressedGlowColor = Color.FromArgb(120, 250, 172, 28);

        public static float BorderWidth = 1.25f;
        public static double TextSize = 13;
        public static float CornerRadius = 10.0f;

        public const string ExcelExtension = ".xlsx";

        public static Color TextColor = Color.Black;
        public static Color LightTextColor = Color.White;

        /// <summary>
        /// Plain wrappers over the fields, with no validation or change notification.
        /// </summary>
        public static Color HoverColor
        {
            get { return hoverColor; }
            set { hoverColor = value; }
        }

        public static Color PressedColor
        {
            get { return pressedColor; }
            set { pressedColor = value; }
        }

        public static Color CheckedColor
        {
            get { return checkedColor; }
            set { checkedColor = value; }
        }
    }
}
