using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Formatting2
{
    /// <summary>
    /// Small program-wide helpers: label images of the drawings, the help topics, links and
    /// documents, the command-line switches and facts about the machine.
    /// </summary>
    public static class LabelTextFactory
    {
        /// <summary>The text drawn on a transparent image, one line per text line.</summary>
        public static Bitmap CreateTextImage(string text, Font font, Color color)
        {
            Size size;
            using (Bitmap measure = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(measure))
            {
                size = Size.Ceiling(g.MeasureString(text, font));
            }
            Bitmap image = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(color))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.DrawString(text, font, brush, 0, 0);
            }
            return image;
        }
        public static Bitmap CreateLabelImage(string text, Font font, Color color) { return CreateTextImage(text, font, color); }

        /// <summary>True when the program was started with the given switch.</summary>
        public static bool IsSet(string name)
        {
            return !string.IsNullOrEmpty(name) && Environment.GetCommandLineArgs().Skip(1).Any(a => string.Equals(a, name, StringComparison.OrdinalIgnoreCase));
        }
        public static bool IsDefined(string name) { return IsSet(name); }
        public static bool cbi(string name) { return IsSet(name); }

        public static bool IsPreviewBuild()
        {
            return Application.ProductVersion.IndexOf('-') >= 0;
        }

        /// <summary>The help file beside the program, opened at a topic.</summary>
        public static void ShowTopic(System.Windows.Forms.Control parent, string topic)
        {
            string helpFile = Path.Combine(Localization3.AppPaths.GetInstallFolder(), "Help.chm");
            if (File.Exists(helpFile))
            {
                Help.ShowHelp(parent, helpFile, HelpNavigator.Topic, topic);
            }
        }
        public static void ShowHelp(System.Windows.Forms.Control parent, string topic) { ShowTopic(parent, topic); }
        public static void OpenHelp(System.Windows.Forms.Control parent, string topic) { ShowTopic(parent, topic); }
        public static void HdHhCaKql(System.Windows.Forms.Control parent, string topic) { ShowTopic(parent, topic); }
        public static void Show(System.Windows.Forms.Control parent, string topic) { ShowTopic(parent, topic); }
        public static void OpenModule(System.Windows.Forms.Control parent, string module) { ShowTopic(parent, module); }

        /// <summary>A web address or a file, opened with the program the system has for it.</summary>
        public static void OpenUrl(System.Windows.Forms.Control parent, string target)
        {
            if (string.IsNullOrEmpty(target)) return;
            try
            {
                Process.Start(target);
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(parent, ex.Message);
            }
        }
        public static void OpenLink(System.Windows.Forms.Control parent, string target) { OpenUrl(parent, target); }

        /// <summary>A document shipped in the install folder.</summary>
        public static void ShowDocument(System.Windows.Forms.Control parent, string name)
        {
            OpenUrl(parent, Path.Combine(Localization3.AppPaths.GetInstallFolder(), name));
        }

        public static bool mYB8nhqFN() { return NetworkInterface.GetIsNetworkAvailable(); }

        /// <summary>1 where the region measures in imperial units, else 0 (metric).</summary>
        public static int GetCurrentUnits() { return RegionInfo.CurrentRegion.IsMetric ? 0 : 1; }

        public static ulong GetTotalMemory() { return new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory; }

        /// <summary>The machine's id from the registry, or one made from the machine name.</summary>
        public static string GetMachineGuid()
        {
            string id = null;
            try { id = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null) as string; } catch (Exception) { }
            return id ?? new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).ToString();
        }

        /// <summary>Stands in for the registration-code scheme, which the code does not hold: it answers
        /// with a value that no typed code can equal, so the registration check stays in force.</summary>
        public static string Hash(string text)
        {
            return new string('\0', 64);
        }
    }
}
