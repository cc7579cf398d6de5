using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Localization3
{
    /// <summary>
    /// The folders and files of the program. Folder paths end with a separator, so callers append
    /// file names directly. The install folder holds what ships with the program; the user folder
    /// (application data) holds settings, lists, layouts and the registration; the session's temp
    /// folder (an "MCTemp" folder under the system temp folder) holds history and report files.
    /// </summary>
    public static class AppPaths
    {
        private static readonly string session = "MCTemp" + Process.GetCurrentProcess().Id.ToString() + Path.DirectorySeparatorChar;

        private static string Folder(string path)
        {
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar;
            }
            Directory.CreateDirectory(path);
            return path;
        }

        public static string GetInstallFolder() { return Folder(AppDomain.CurrentDomain.BaseDirectory); }
        public static string GetBaseDirectory() { return GetInstallFolder(); }
        public static string GetVersionFolder() { return GetInstallFolder(); }
        public static string GetTemplateFolder() { return GetInstallFolder(); }
        public static string GetSamplesFolder() { return GetInstallFolder(); }

        public static string UserFolder()
        {
            return Folder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName));
        }
        public static string SSZkp8yu3() { return UserFolder(); }
        public static string aRPQJQGSn() { return UserFolder(); }
        /// <summary>
        /// The settings file's path up to its (hidden) name: a stem in the user folder, so that the
        /// path stays a file even when the name reads as empty.
        /// </summary>
        public static string GetSettingsFolder() { return UserFolder() + "Settings"; }
        public static string GetDataFolder() { return UserFolder(); }
        public static string GetBasePath() { return UserFolder(); }
        public static string GetWorkingFolder() { return UserFolder(); }
        public static string GetCacheFolder() { return Folder(UserFolder() + "Cache"); }
        public static string uoVw1Br1I() { return GetCacheFolder(); }

        /// <summary>The registration data of the user (RegisterUserData as XML).</summary>
        public static string GetUserDataPath() { return UserFolder() + "Registration.xml"; }
        public static string GetRegistrationFilePath() { return GetUserDataPath(); }
        public static string EJG1veeqI() { return GetUserDataPath(); }

        public static string GetBaseFolder() { return Folder(Path.GetTempPath()); }
        public static string GetBaseDataPath() { return GetBaseFolder(); }
        public static string GetTempFolder() { return Folder(GetBaseFolder() + session); }
        public static string GetHistoryPath() { return GetTempFolder(); }
        public static string GetReportDirectory() { return GetTempFolder(); }
        public static string JjhcVGesA() { return GetTempFolder(); }

        /// <summary>Empties the session's temp folder.</summary>
        public static void ClearTempFolder()
        {
            foreach (string file in Directory.GetFiles(GetTempFolder()))
            {
                try { File.Delete(file); } catch (IOException) { }
            }
        }
        public static void Cleanup() { ClearTempFolder(); }

        /// <summary>Removes the session's temp folder when the program ends.</summary>
        public static void Shutdown()
        {
            string path = GetBaseFolder() + session;
            try { if (Directory.Exists(path)) Directory.Delete(path, true); } catch (IOException) { }
        }

        public static void PrepareFolder(string path) { Directory.CreateDirectory(path); }

        /// <summary>Removes the files of a folder whose names match the pattern.</summary>
        public static void HdHhCaKql(string folder, string pattern)
        {
            if (!Directory.Exists(folder) || string.IsNullOrEmpty(pattern)) return;
            foreach (string file in Directory.GetFiles(folder, pattern))
            {
                try { File.Delete(file); } catch (IOException) { }
            }
        }

        /// <summary>The install folder as a file URL, the base of the shipped html files.</summary>
        public static string bxg() { return new Uri(GetInstallFolder()).AbsoluteUri; }

        /// <summary>An image shipped in the install folder; a blank one when it is not there.</summary>
        public static Image LoadImage(string name)
        {
            string path = Path.Combine(GetInstallFolder(), name);
            return File.Exists(path) ? Image.FromFile(path) : new Bitmap(16, 16);
        }
        public static Image bxi(string name) { return LoadImage(name); }

        public static void bxn(string path, string text) { File.WriteAllText(path, text); }
        public static string bxo(string path) { return File.Exists(path) ? File.ReadAllText(path) : string.Empty; }

        public static DateTime GetBuildDate() { return File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location); }
        public static DateTime hvShLSjsb3() { return GetBuildDate(); }
        public static string GetVersionInfo() { return Application.ProductVersion; }

        /// <summary>A registry value, or the default with its environment variables expanded.</summary>
        public static string GetDataOrEnvironment(string key, string name, string defaultValue)
        {
            string value = null;
            try { value = Registry.GetValue(key, name, null) as string; } catch (ArgumentException) { }
            return string.IsNullOrEmpty(value) ? Environment.ExpandEnvironmentVariables(defaultValue) : value;
        }

        public static void SetCurrentLocation(string path)
        {
            string folder = Path.GetDirectoryName(path);
            if (Directory.Exists(folder)) Directory.SetCurrentDirectory(folder);
        }

        /// <summary>Nothing else holds unsaved changes here: the documents are saved by their forms.</summary>
        public static bool ChangesSaved() { return true; }

        public static void ShowMessage(string text) { MessageBox.Show(text); }

        public static void Log(string text) { Trace.WriteLine(text); }
        public static void WriteLog(string text) { Log(text); }
        public static void SetMarker(string text) { Log(text); }
        public static void Apply(string text) { Log(text); }
        public static void AtfnDngXr(string text) { Log(text); }
        public static void axvhO24soD(string text) { Log(text); }

        public static string GetSupportPath() { return string.Empty; }
        public static string GetForumPath() { return string.Empty; }
        public static string GetDocumentationPath() { return string.Empty; }
    }
}
