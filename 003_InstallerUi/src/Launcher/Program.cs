/*
 * Starts the desktop UI: sets Windows Forms rendering defaults, registers and applies a DevExpress
 * skin named by a string-table entry, then runs LiveUpdateForm until it closes.
 */
using InstallerUi;
using System;
using System.Windows.Forms;
using ResourceStrings;

namespace Launcher
{
    /// <summary>
    /// 程序启动类
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 激活
            DevExpress.UserSkins.BonusSkins.Register();
            // Skin setup runs before Application.Run so the first form is created already skinned.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(StringTable.Get(44330));

            Application.Run(new LiveUpdateForm());
        }
    }
}
