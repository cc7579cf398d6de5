/*
 * Static helper class for the installer interface that builds, caches and creates the per-user and
 * application folder paths, then uses them to load images, copy default files and clear temporary
 * files. Each folder getter stores its path in a static field on first use, and other getters and
 * helpers are built on those results. The first call of RoamingFolder or DocumentsFolder also
 * copies default files and may refresh an INI file. The remaining helpers are largely independent
 * of one another: text replacement in files, image collections, sound playback, registry reads,
 * closing other processes running from the same directory, build-date arithmetic, bitmap margin
 * cropping, XML string storage, OS version checks and character filtering. The static constructor
 * must reset the path fields before any getter runs, because the getters treat an empty string as
 * "not yet computed".
 */
#region Imports

using Config.Ini;
using Ionic.Zip;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Media;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion


namespace Helpers
{
    /// <summary>
    /// Every member is static and shares the fields below, so once a cached folder getter has built
    /// its path, that path is kept for the rest of the process.
    /// </summary>
    public static class AppHelper
    {
        public const string PdfTag = "PDF";
        public const string LuTag = "LU";
        public const string ZulPrefix = "Zul_";
        public const string FlagPrefix = "Flag_";
        public const string ProductTag = "MelvaRa";

        private const string InvalidCharsPattern = "[^\\w\\x20\\x3d\\x3f\\+\\*\\(\\)\\|\\[\\]\\$\\\\\\.,:°Ø!'§%&/#@€~<>\\-\\u2666]";

        /// <summary>
        /// Cached paths. An empty string means the getter has not built the path yet. The log,
        /// template, archive and thumbnail fields are overwritten on every call and are never read
        /// back as a cache.
        /// </summary>
        private static string localAppFolder;
        private static string dataFolder;
        private static string settingsFolder;
        private static string roamingFolder;
        private static string reportFolder;
        private static string uniqueTempFolder;
        private static string profileFolder;
        private static string resourceFolder;
        private static string configFolder;
        private static string backupFolder;
        private static string logFolder;
        private static string templateFolder;
        private static string archiveFolder;
        private static string thumbnailFolder;
        private static string documentsFolder;
        private static string appDirectory;
        private static string activeProfile;
        private static string launcherPath;
        /// <summary>
        /// These hold the last result of BuildDate and DaysSinceBuild. They are recomputed on each
        /// call and are not read anywhere else in this class.
        /// </summary>
        private static DateTime buildDate;
        private static int daysSinceBuild;

        /// <summary>
        /// Runs once, before the first use of any member, and puts every path field into the "not
        /// yet computed" state.
        /// </summary>
        static AppHelper()
        {
            AppHelper.localAppFolder = "";
            AppHelper.dataFolder = "";
            AppHelper.settingsFolder = "";
            AppHelper.roamingFolder = "";
            AppHelper.reportFolder = "";
            AppHelper.uniqueTempFolder = "";
            AppHelper.profileFolder = "";
            AppHelper.resourceFolder = "";
            AppHelper.configFolder = "";
            AppHelper.backupFolder = "";
            AppHelper.logFolder = "";
            AppHelper.templateFolder = "";
            AppHelper.archiveFolder = "";
            AppHelper.thumbnailFolder = "";
            AppHelper.documentsFolder = "";
            // appDirectory must be set to an empty string before AppDirectory() is called two
            // lines below. If the field were still null, the empty-string test in AppDirectory
            // would fail, the getter would return null, and launcherPath would be built without
            // the directory part.
            AppHelper.appDirectory = "";
            AppHelper.activeProfile = ResourceStrings.ElQbpMdImef8iuncmlA.pf(53392);
            // Default launcher location inside the application directory. SetLauncherPath can
            // replace it later.
            AppHelper.launcherPath = AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(53416);
        }
        #region Ordner

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LocalAppFolder()
        {
            // Lazy-initialisation pattern shared by the local folder getters: build the path once,
            // create the directory if it is missing, and return the cached string on later calls
            // without checking the disk again.
            if (AppHelper.localAppFolder == "")
            {
                // The Replace removes one substring from the system local-data path, and another
                // string is then appended. Any exception from CreateDirectory is not caught and
                // propagates to the caller.
                AppHelper.localAppFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(50918), "") + ResourceStrings.ElQbpMdImef8iuncmlA.pf(50934);
                if (!Directory.Exists(AppHelper.localAppFolder))
                {
                    Directory.CreateDirectory(AppHelper.localAppFolder);
                }
            }

            return AppHelper.localAppFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DataFolder()
        {
            // Calling this also runs LocalAppFolder, so the parent folder is created before the
            // data subfolder.
            if (AppHelper.dataFolder == "")
            {
                AppHelper.dataFolder = AppHelper.LocalAppFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(50980);
                if (!Directory.Exists(AppHelper.dataFolder))
                {
                    Directory.CreateDirectory(AppHelper.dataFolder);
                }
            }

            return AppHelper.dataFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SettingsFolder()
        {
            // Same pattern as DataFolder, under the same local application folder.
            if (AppHelper.settingsFolder == "")
            {
                AppHelper.settingsFolder = AppHelper.LocalAppFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51002);
                if (!Directory.Exists(AppHelper.settingsFolder))
                {
                    Directory.CreateDirectory(AppHelper.settingsFolder);
                }
            }

            return AppHelper.settingsFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteFiles(string sDirectory, string sPattern)
        {
            // Directory.GetFiles throws if sDirectory does not exist. The pattern accepts the
            // usual * and ? wildcards and matches files only, not subdirectories.
            string[] sFiles = Directory.GetFiles(sDirectory, sPattern);

            for (int i = 0; i < sFiles.Length; i++)
            {
                try
                {
                    // A failure on one file, for example a locked file, is ignored so that the
                    // remaining files are still deleted.
                    File.Delete(sFiles[i]);
                }
                catch
                {

                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearTempFiles()
        {
            // Each folder getter creates its folder if needed, so the listing in DeleteFiles has a
            // directory to read. The last call clears matching files from the system temp path as
            // well.
            AppHelper.DeleteFiles(AppHelper.ReportFolder(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51030));
            AppHelper.DeleteFiles(AppHelper.ReportFolder(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51044));
            AppHelper.DeleteFiles(AppHelper.LocalAppFolder(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51060));
            AppHelper.DeleteFiles(AppHelper.LocalAppFolder(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51074));
            AppHelper.DeleteFiles(AppHelper.ProfileFolder(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51096));
            AppHelper.DeleteFiles(Path.GetTempPath(), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51106));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateIniFile()
        {
            // The source INI file sits in the skins directory. If it is missing, the target file
            // in the roaming folder is left untouched.
            string sSourceFile = AppHelper.SkinsDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51126);

            if (!File.Exists(sSourceFile))
            {
                return;
            }

            IniFile oSourceIni = new IniFile(sSourceFile);
            string sSourceValue = oSourceIni.ReadStringWithDefault(ResourceStrings.ElQbpMdImef8iuncmlA.pf(51154), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51164), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51188));

            string sTargetFile = AppHelper.RoamingFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51194);
            IniFile oTargetIni = new IniFile(sTargetFile);
            string sTargetValue = oTargetIni.ReadStringWithDefault(ResourceStrings.ElQbpMdImef8iuncmlA.pf(51212), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51222), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51246));

            // Only this one value decides whether to copy. When the values are equal, the target
            // is kept even if other entries differ. When they differ, the whole target file is
            // replaced by the source.
            if (sSourceValue != sTargetValue)
            {
                File.Copy(sSourceFile, sTargetFile, true);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CopyDefaultFiles()
        {
            string[] sFiles;

            // Errors in this first copy block are not caught and propagate to whoever triggered
            // the first call of RoamingFolder or DocumentsFolder.
            if (Directory.Exists(AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51252)))
            {
                sFiles = Directory.GetFiles(AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51274), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51298), SearchOption.TopDirectoryOnly);

                for (int i = 0; i < sFiles.Length; i++)
                {
                    // Only top-level files are copied, and existing files of the same name in the
                    // roaming folder are overwritten.
                    File.Copy(sFiles[i], Path.Combine(AppHelper.RoamingFolder(), Path.GetFileName(sFiles[i])), true);
                }
            }

            // In the second block, IO and access errors are swallowed, so a documents folder that
            // cannot be written to does not stop start-up.
            try
            {
                if (Directory.Exists(AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51308)))
                {
                    sFiles = Directory.GetFiles(AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51330), ResourceStrings.ElQbpMdImef8iuncmlA.pf(51354), SearchOption.TopDirectoryOnly);

                    for (int i = 0; i < sFiles.Length; i++)
                    {
                        File.Copy(sFiles[i], Path.Combine(AppHelper.DocumentsFolder(), Path.GetFileName(sFiles[i])), true);
                    }
                }
            }
            catch (System.IO.IOException)
            {

            }
            catch (System.UnauthorizedAccessException)
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RoamingFolder()
        {
            // First call only: build the roaming path, create the directory, then refresh the INI
            // file and copy the defaults.
            if (AppHelper.roamingFolder == "")
            {
                AppHelper.roamingFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(51364), "") + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51380);
                if (!Directory.Exists(AppHelper.roamingFolder))
                {
                    Directory.CreateDirectory(AppHelper.roamingFolder);
                }
                // The field is already set at this point, and both calls below call
                // RoamingFolder() again. Setting the field first makes those inner calls return
                // the cached path instead of recursing without end. The directory is also created
                // before the copies that target it.
                AppHelper.UpdateIniFile();
                AppHelper.CopyDefaultFiles();
            }

            return AppHelper.roamingFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReportFolder()
        {
            // Same lazy pattern as the other local folders. ClearTempFiles relies on this to
            // guarantee the folder exists before it deletes from it.
            if (AppHelper.reportFolder == "")
            {
                AppHelper.reportFolder = AppHelper.LocalAppFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51426);
                if (!Directory.Exists(AppHelper.reportFolder))
                {
                    Directory.CreateDirectory(AppHelper.reportFolder);
                }
            }

            return AppHelper.reportFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string UniqueTempFolder()
        {
            if (AppHelper.uniqueTempFolder == "")
            {
                // A new GUID is drawn once per process, so each running instance gets its own
                // temporary subfolder and keeps it until exit.
                AppHelper.uniqueTempFolder = AppHelper.LocalAppFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51444) + Guid.NewGuid().ToString() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51462);
                if (!Directory.Exists(AppHelper.uniqueTempFolder))
                {
                    Directory.CreateDirectory(AppHelper.uniqueTempFolder);
                }
            }

            // The cached path is kept after DeleteUniqueTempFolder has removed the directory.
            // Later calls then return that path without creating the directory again.
            return AppHelper.uniqueTempFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ClearUniqueTempFolder()
        {
            string result;

            // Returns an empty string on success, the exception message on failure, or a fixed
            // non-empty string when the cached folder no longer exists, for example after
            // DeleteUniqueTempFolder.
            if (Directory.Exists(AppHelper.UniqueTempFolder()))
            {
                try
                {
                    DirectoryInfo oDirectoryInfo = new DirectoryInfo(AppHelper.UniqueTempFolder());
                    // Only top-level files are listed, so subdirectories stay in place. The first
                    // file that cannot be deleted ends the loop, and files after it remain.
                    FileInfo[] oFiles = oDirectoryInfo.GetFiles();

                    foreach (FileInfo oFile in oFiles)
                    {
                        oFile.Delete();
                    }

                    result = string.Empty;
                }
                catch (Exception e)
                {
                    result = e.Message;
                }
            }
            else
            {
                result = ResourceStrings.ElQbpMdImef8iuncmlA.pf(51468);
            }

            return result;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DeleteUniqueTempFolder()
        {
            string result;

            // Same result convention as ClearUniqueTempFolder. Here the folder is removed
            // recursively, including its subdirectories.
            if (Directory.Exists(AppHelper.UniqueTempFolder()))
            {
                try
                {
                    Directory.Delete(AppHelper.UniqueTempFolder(), true);
                    result = string.Empty;
                }
                catch (Exception e)
                {
                    result = e.Message;
                }
            }
            else
            {
                result = ResourceStrings.ElQbpMdImef8iuncmlA.pf(51492);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ProfileFolder()
        {
            if (AppHelper.profileFolder == "")
            {
                // Same lazy pattern. ClearTempFiles also deletes matching files from this folder.
                AppHelper.profileFolder = AppHelper.LocalAppFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51516);
                if (!Directory.Exists(AppHelper.profileFolder))
                {
                    Directory.CreateDirectory(AppHelper.profileFolder);
                }
            }

            return AppHelper.profileFolder;
        }

        /// <summary>
        /// Unlike the local folder getters, this one never creates its folder. It uses the
        /// subfolder of the skins directory only when that subfolder already exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ResourceFolder()
        {
            if (AppHelper.resourceFolder == "")
            {
                // If the subfolder does not exist, this call returns the skins directory instead.
                // The candidate path is then not kept in the field.
                AppHelper.resourceFolder = AppHelper.SkinsDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51540);
                if (!Directory.Exists(AppHelper.resourceFolder))
                {
                    AppHelper.resourceFolder = "";
                    return AppHelper.SkinsDirectory();
                }
            }

            return AppHelper.resourceFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConfigFolder()
        {
            // Same fallback as ResourceFolder. While the subfolder is missing, the field is reset,
            // so each call checks the disk again and a folder created later is found.
            if (AppHelper.configFolder == "")
            {
                AppHelper.configFolder = AppHelper.SkinsDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51580);
                if (!Directory.Exists(AppHelper.configFolder))
                {
                    AppHelper.configFolder = "";
                    return AppHelper.SkinsDirectory();
                }
            }

            return AppHelper.configFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BackupFolder()
        {
            // Same fallback as ResourceFolder and ConfigFolder, checked again on every call until
            // the backup subfolder exists.
            if (AppHelper.backupFolder == "")
            {
                AppHelper.backupFolder = AppHelper.SkinsDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51628);
                if (!Directory.Exists(AppHelper.backupFolder))
                {
                    AppHelper.backupFolder = "";
                    return AppHelper.SkinsDirectory();
                }
            }

            return AppHelper.backupFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LogFolder()
        {
            // Rebuilt on every call, with no existence check and no creation, so callers must
            // create this folder themselves before writing to it. The first call may trigger
            // RoamingFolder's one-time INI refresh and default-file copy.
            AppHelper.logFolder = AppHelper.RoamingFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51670);
            return AppHelper.logFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TemplateFolder()
        {
            // Same as LogFolder: rebuilt each time, not created here.
            AppHelper.templateFolder = AppHelper.RoamingFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51718);
            return AppHelper.templateFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ArchiveFolder()
        {
            // Same as LogFolder: rebuilt each time, not created here.
            AppHelper.archiveFolder = AppHelper.RoamingFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51766);
            return AppHelper.archiveFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ThumbnailFolder()
        {
            // Same as LogFolder: rebuilt each time, not created here.
            AppHelper.thumbnailFolder = AppHelper.RoamingFolder() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51826);
            return AppHelper.thumbnailFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DocumentsFolder()
        {
            if (AppHelper.documentsFolder == "")
            {
                // The Replace removes one substring from the personal documents path, and two
                // strings are then appended.
                AppHelper.documentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal).Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(51886), "") + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51902) + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51908);
                // Creation errors are swallowed. The path is cached and returned even if the
                // directory could not be created.
                try
                {
                    if (!Directory.Exists(AppHelper.documentsFolder))
                    {
                        Directory.CreateDirectory(AppHelper.documentsFolder);
                    }
                }
                catch (System.IO.IOException)
                {

                }
                catch (System.UnauthorizedAccessException)
                {

                }
                // The field is already set, so the nested DocumentsFolder call inside
                // CopyDefaultFiles returns it directly. If the roaming folder has not been built
                // yet, its own first-call setup runs CopyDefaultFiles once more inside this call.
                AppHelper.CopyDefaultFiles();
            }

            return AppHelper.documentsFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AppDirectory()
        {
            if (AppHelper.appDirectory == "")
            {
                // Assembly.CodeBase is a URI-form location. One substring is removed from its
                // directory part and another string is appended, and the result is cached. This
                // directory is never created.
                AppHelper.appDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase).Replace(ResourceStrings.ElQbpMdImef8iuncmlA.pf(51948), "") + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51964);
            }

            return AppHelper.appDirectory;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SkinsDirectory()
        {
            // Rebuilt on every call from AppDirectory, with no caching and no existence check. The
            // same holds for the icon, image and preview directories below.
            return AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51970);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string IconsDirectory()
        {
            return AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(51984);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ImageDirectory()
        {
            return AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52020);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PreviewDirectory()
        {
            return AppHelper.AppDirectory() + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52038);
        }

        /// <summary>
        /// The value comes from the static constructor until SetActiveProfile replaces it. The
        /// setter does no validation, and no folder is created for the profile here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ActiveProfile()
        {
            return AppHelper.activeProfile;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetActiveProfile(string value)
        {
            AppHelper.activeProfile = value;
        }

        #endregion


        /// <summary>
        /// Ersatz von Strings basierend auf Array
        /// </summary>
        /// <param name="sSearch">String Search Array</param>
        /// <param name="sReplace">String Replace Array</param>
        /// <param name="sFile">File Input</param>
        /// <param name="sFileOut">File Output</param>
        /// <returns>True wenn ok</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReplaceTextInFile(string[] sSearch, string[] sReplace, string sFile, string sFileOut)
        {
            // The length check runs before the file check, so mismatched arrays throw an
            // ArgumentException even when the input file is missing.
            if (sSearch.Length != sReplace.Length)
            {
                throw new ArgumentException(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52058));
            }

            string sFileContent = "";

            if (!File.Exists(sFile))
            {
                return false;
            }

            // The whole file is read into memory with code page 1252, and the reader is closed
            // before any writing starts.
            using (StreamReader sr = new StreamReader(sFile, Encoding.GetEncoding(1252)))
            {
                sFileContent = sr.ReadToEnd();
                sr.Close();
            }

            // Replacements run in array order on the running result, so later pairs see the output
            // of earlier ones. For example, search {"a","b"} with replace {"b","c"} turns "a" into
            // "c".
            for (int i = 0; i < sSearch.Length; i++)
            {
                sFileContent = sFileContent.Replace(sSearch[i], sReplace[i]);
            }

            // The output file is created or overwritten (append is false), using the same code
            // page as the read.
            using (StreamWriter s = new StreamWriter(sFileOut, false, Encoding.GetEncoding(1252)))
            {
                s.Write(sFileContent);
                s.Close(); 
            }

            return true;
        }

        /// <summary>
        /// Ersatz von Strings basierend auf Array
        /// </summary>
        /// <param name="sSearch">String Search Array</param>
        /// <param name="sReplace">String Replace Array</param>
        /// <param name="sFile">File Input und Output</param>
        /// <returns>True wenn ok</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReplaceTextInPlace(string[] sSearch, string[] sReplace, string sFile)
        {
            // Using the same path for input and output works here because ReplaceTextInFile
            // finishes reading and closes the file before it opens the writer.
            return ReplaceTextInFile(sSearch, sReplace, sFile, sFile);
        }


        /// <summary>
        /// Lade Bild aus dem Bildverzeichnis, erstelle Platzhalter wenn es nicht vorhanden ist
        /// </summary>
        /// <param name="sFile">Filename</param>
        /// <returns>Image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image LoadImageOrPlaceholder(string sFile)
        {
            // sFile is appended to the directory string as given, without Path.Combine, so it must
            // carry any separator or subfolder itself.
            string sFullName = AppHelper.ImageDirectory() + sFile;

            if (File.Exists(sFullName))
            {
                // Image.FromFile keeps the file locked while the image lives. Copying it into a
                // new Bitmap and disposing the original releases the file, while the caller
                // receives an independent image it must dispose.
                System.Drawing.Image img = System.Drawing.Image.FromFile(sFullName);
                Bitmap toImg = new Bitmap(img);
                img.Dispose();

                return toImg;
            }
            else
            {
                // Placeholder image, 100 × 63 pixels: a red frame, both diagonals, and the file
                // name (without directory) in 12-point text clipped to the inner area.
                Bitmap toImg = new Bitmap(100, 63);
                using (Graphics g = System.Drawing.Graphics.FromImage(toImg))
                {
                    g.DrawRectangle(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, toImg.Height - 2, toImg.Width - 2, 1);

                    g.DrawString(System.IO.Path.GetFileName(sFile), new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52152), 12), System.Drawing.Brushes.Black, new RectangleF(1, 1, toImg.Width - 2, toImg.Height - 2));
                }


                return toImg;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image LoadIconOrPlaceholder(string sFile)
        {
            // Same steps as LoadImageOrPlaceholder, except that the path is taken from the icons
            // directory.
            string sFullName = AppHelper.IconsDirectory() + sFile;

            if (File.Exists(sFullName))
            {
                System.Drawing.Image img = System.Drawing.Image.FromFile(sFullName);
                Bitmap toImg = new Bitmap(img);
                img.Dispose();

                return toImg;
            }
            else
            {
                Bitmap toImg = new Bitmap(100, 63);
                using (Graphics g = System.Drawing.Graphics.FromImage(toImg))
                {
                    g.DrawRectangle(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, toImg.Height - 2, toImg.Width - 2, 1);

                    g.DrawString(System.IO.Path.GetFileName(sFile), new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52166), 12), System.Drawing.Brushes.Black, new RectangleF(1, 1, toImg.Width - 2, toImg.Height - 2));
                }


                return toImg;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image LoadPreviewImage(string sFile)
        {
            string sFullName = AppHelper.PreviewDirectory() + sFile;

            if (File.Exists(sFullName))
            {
                System.Drawing.Image img = System.Drawing.Image.FromFile(sFullName);
                // The new bitmap is 80 pixels wider than the source but the same height and pixel
                // format. For example, a 200 × 100 source yields 280 × 100, with the original at
                // the left and a white strip 80 pixels wide on the right.
                System.Drawing.Image imgNew = new Bitmap(img.Width + 80, img.Height,
                        img.PixelFormat);
                using (Graphics g = Graphics.FromImage(imgNew))
                {
                    g.FillRectangle(System.Drawing.Brushes.White, 0, 0, imgNew.Width, imgNew.Height);
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }

                // The source is disposed only after it has been drawn, which also releases the
                // file lock taken by FromFile.
                img.Dispose();
                return imgNew;
            }
            else
            {
                // The placeholder here prints the full sFile text in 10-point type, not just the
                // file name.
                Bitmap toImg = new Bitmap(100, 63);
                using (Graphics g = System.Drawing.Graphics.FromImage(toImg))
                {
                    g.DrawRectangle(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, toImg.Height - 2, toImg.Width - 2, 1);

                    g.DrawString(sFile, new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52180), 10), System.Drawing.Brushes.Black, new RectangleF(1, 1, toImg.Width - 2, toImg.Height - 2));
                }

                return toImg;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image LoadImageFromPathOrPlaceholder(string sFile)
        {
            // Takes a complete path instead of a name relative to an application directory. It
            // otherwise behaves like LoadImageOrPlaceholder, except that the placeholder prints
            // the full path at 10 points.
            string sFullName = sFile;

            if (File.Exists(sFullName))
            {
                System.Drawing.Image img = System.Drawing.Image.FromFile(sFullName);
                Bitmap toImg = new Bitmap(img);
                img.Dispose();

                return toImg;
            }
            else
            {
                Bitmap toImg = new Bitmap(100, 63);
                using (Graphics g = System.Drawing.Graphics.FromImage(toImg))
                {
                    g.DrawRectangle(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, 1, toImg.Width - 2, toImg.Height - 2);
                    g.DrawLine(System.Drawing.Pens.Red, 1, toImg.Height - 2, toImg.Width - 2, 1);

                    g.DrawString(sFile, new System.Drawing.Font(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52194), 10), System.Drawing.Brushes.Black, new RectangleF(1, 1, toImg.Width - 2, toImg.Height - 2));
                }


                return toImg;
            }
        }

        #region Symbole


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddFlagImage(ImageCollection imgCol, string sName)
        {
            // The tag is set on the last image in the collection, which relies on AddImage
            // appending the new image at the end.
            imgCol.AddImage(AppHelper.LoadImageOrPlaceholder(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52208) + sName + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52222)));
            imgCol.Images[imgCol.Images.Count - 1].Tag = sName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReloadFlagImages(ImageCollection imgCol)
        {
            // Clears the collection, then adds 16 images in a fixed order, so an image's index
            // matches its call position (0 to 15). Callers that refer to flags by index depend on
            // this order.
            imgCol.Clear();

            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52234));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52242));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52252));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52260));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52266));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52274));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52280));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52286));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52294));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52300));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52306));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52312));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52318));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52326));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52334));
            AppHelper.AddFlagImage(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52340));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddPairedImages(ImageCollection imgCol, string sName)
        {
            // Adds two images per name, each tagged with a string built from the name plus
            // separate prefix and suffix strings. Those tag strings are built independently of the
            // file names used for loading.
            imgCol.AddImage(AppHelper.LoadImageOrPlaceholder(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52348) + sName + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52360)));
            imgCol.Images[imgCol.Images.Count - 1].Tag = (ResourceStrings.ElQbpMdImef8iuncmlA.pf(52378) + sName + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52390));

            imgCol.AddImage(AppHelper.LoadImageOrPlaceholder(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52400) + sName + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52412)));
            imgCol.Images[imgCol.Images.Count - 1].Tag = (ResourceStrings.ElQbpMdImef8iuncmlA.pf(52428) + sName + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52440));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReloadPairedImages(ImageCollection imgCol)
        {
            // Adds 12 names, giving 24 images. Name k (counting from 0) occupies indices 2k and
            // 2k+1.
            imgCol.Clear();

            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52448));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52456));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52464));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52472));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52480));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52488));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52496));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52504));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52512));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52520));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52528));
            AppHelper.AddPairedImages(imgCol, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52536));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool PlayWaveFile(string sFile)
        {
            string sSystemRoot;
            // If the variable is not set, the result is null. String concatenation then treats it
            // as empty, so the File.Exists check simply runs on the shorter path.
            sSystemRoot = System.Environment.GetEnvironmentVariable(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52544));

            if (File.Exists(sSystemRoot + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52560) + sFile))
            {
                System.Media.SoundPlayer sndPlayer = new System.Media.SoundPlayer(sSystemRoot + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52578) + sFile);

                // SoundPlayer.Play starts playback asynchronously, so true means playback has
                // started, not that it has finished.
                sndPlayer.Play();
                return true;
            }
            else
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExportImagesToPng(ImageCollection imgCol, string sPrefix, string sDirectory)
        {
            for (int i = 0; i < imgCol.Images.Count; i++)
            {
                string s = Convert.ToString(i);

                // Prepends a string until the index text has 3 characters. Index 7 receives two
                // prefixes, index 42 one, and index 123 or above none.
                for (int j = s.Length; j < 3; j++)
                {
                    s = ResourceStrings.ElQbpMdImef8iuncmlA.pf(52596) + s;
                }

                string tag;

                // Untagged images get no tag part in the name. Tagged images get a separator
                // string plus the tag's ToString().
                if (imgCol.Images[i].Tag == null)
                {
                    tag = "";
                }
                else
                {
                    tag = ResourceStrings.ElQbpMdImef8iuncmlA.pf(52602) + imgCol.Images[i].Tag.ToString();
                }

                // The file name is directory + prefix + the collection's image width + a string +
                // the padded index + the tag part + a suffix, saved as PNG and overwriting any
                // existing file. Save errors propagate; otherwise the method returns true.
                imgCol.Images[i].Save(sDirectory + sPrefix + Convert.ToString(imgCol.ImageSize.Width) + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52608) + s + tag + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52616), System.Drawing.Imaging.ImageFormat.Png);
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] ReadUniqueEntries(string strFilePath)
        {
            List<string> FontsListe = new List<string>();
            // Read with the system's default ANSI code page, one line at a time.
            using (System.IO.TextReader tr = new System.IO.StreamReader(strFilePath, Encoding.Default))
            {
                string strLine = tr.ReadLine();

                while (strLine != null)
                {
                    if (strLine.StartsWith(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52628)))
                    {
                        // Removes as many leading characters as one string is long and as many
                        // trailing characters as another is long. A matching line shorter than
                        // these lengths makes Remove throw an ArgumentOutOfRangeException.
                        strLine = strLine.Remove(0, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52692).Length);
                        strLine = strLine.Remove(strLine.Length - ResourceStrings.ElQbpMdImef8iuncmlA.pf(52756).Length, ResourceStrings.ElQbpMdImef8iuncmlA.pf(52764).Length);

                        // The duplicate check is a linear, case-sensitive search, so entries
                        // differing only in case are both kept.
                        if (FontsListe.IndexOf(strLine) == -1)
                        {
                            FontsListe.Add(strLine);
                        }

                    }

                    strLine = tr.ReadLine();
                }
            }

            // Sorted with the default culture-aware string comparison before being returned as an
            // array.
            FontsListe.Sort();
            return FontsListe.ToArray();
        }

        #endregion



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LauncherPath()
        {
            // Returns the value from the static constructor, or the one most recently set through
            // SetLauncherPath.
            return AppHelper.launcherPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetLauncherPath(string value)
        {
            AppHelper.launcherPath = value;
        }

        /// <summary>
        /// Registry auslesen HKEY_CURRENT_USER
        /// </summary>
        /// <param name="sPath">Schlüsselpfad</param>
        /// <param name="sName">Wertname</param>
        /// <returns>Wert</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadUserRegistryValue(string sPath, string sName)
        {
            // OpenRemoteBaseKey with an empty machine name opens the local current-user hive. Both
            // keys are disposed by the using blocks, even on the early returns.
            using (Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, ""))
            {
                using (Microsoft.Win32.RegistryKey oKey = HKCU.OpenSubKey(sPath))
                {
                    if (oKey == null)
                    {
                        return string.Empty;
                    }

                    object objValue = oKey.GetValue(sName);

                    if (objValue != null)
                    {
                        // A missing key or a missing value both give an empty string. A value that
                        // is not a string, such as a DWORD, makes this cast throw an
                        // InvalidCastException. A string value gets another string appended.
                        return (string)objValue + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52772);
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Registry auslesen HKEY_LOCAL_MACHINE
        /// </summary>
        /// <param name="sPath">Schlüsselpfad</param>
        /// <param name="sName">Wertname</param>
        /// <param name="sPath32">Angehängter Pfad</param>
        /// <returns>Wert</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadMachineRegistryValue(string sPath, string sName, string sPath32)
        {
            // Same steps as ReadUserRegistryValue, but against the local-machine hive.
            using (Microsoft.Win32.RegistryKey HKM = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, ""))
            {
                using (Microsoft.Win32.RegistryKey oKey = HKM.OpenSubKey(sPath))
                {
                    if (oKey == null)
                    {
                        return string.Empty;
                    }

                    object objValue = oKey.GetValue(sName);

                    if (objValue != null)
                    {
                        // Appends a string and then sPath32 to the stored value, forming a longer
                        // path from the registry entry.
                        return (string)objValue + ResourceStrings.ElQbpMdImef8iuncmlA.pf(52822) + sPath32;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Andere Prozesse aus dem Anwendungsverzeichnis schließen
        /// </summary>
        /// <returns>true ist ok</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseOtherInstances()
        {
            // The comparison directory is that of the entry assembly, not of this helper's
            // assembly.
            string filePath = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            
            List<Process> list = GetProcessesByFilePath(Process.GetCurrentProcess().Id, filePath);
            bool result = true;

            // With no matching processes, the loop is skipped and true is returned.
            if (list.Count > 0)
            {
                foreach (Process pr in list)
                {
                    // Each process is only asked to close its main window, then waited on for up
                    // to 3000 ms. Four processes that ignore the request make the call take about
                    // 12 seconds. A process that is still running is left alive and turns the
                    // result false.
                    pr.CloseMainWindow();
                    pr.WaitForExit(3000);

                    if (pr.HasExited)
                    {
                        // Close releases this handle only. It does not end the process, which has
                        // already exited on this path.
                        pr.Close();
                    }
                    else
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<Process> GetProcessesByFilePath(int currentProcessId, string filePath)
        {
            List<Process> result = new List<Process>();
            Process[] processes = Process.GetProcesses();

            foreach (Process pr in processes)
            {
                string currentProcessFilePath;

                try
                {
                    // Reading MainModule throws for processes this one cannot inspect, such as
                    // protected processes. Those get an empty path and are skipped.
                    currentProcessFilePath = pr.MainModule.FileName;
                }
                catch
                {
                    currentProcessFilePath = string.Empty;
                }

                if (!string.IsNullOrEmpty(currentProcessFilePath))
                {
                    string currentProcessDirectoryPath = System.IO.Path.GetDirectoryName(currentProcessFilePath);

                    // string.Equals(string) compares ordinally and case-sensitively, so the
                    // directory text must match exactly. The current process is excluded by its
                    // id.
                    if (filePath.Equals(currentProcessDirectoryPath) && pr.Id != currentProcessId)
                    {
                        result.Add(pr);
                    }
                }
            }

            return result;
        }

        #region Registry

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AreRequiredFilesPresent()
        {
            // Two local-machine registry lookups, each joined with a further path part through
            // ReadMachineRegistryPath.
            string teamViewerPath32 = ReadMachineRegistryPath(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52828), ResourceStrings.ElQbpMdImef8iuncmlA.pf(52900), ResourceStrings.ElQbpMdImef8iuncmlA.pf(52926));
            string teamViewerPath64 = ReadMachineRegistryPath(ResourceStrings.ElQbpMdImef8iuncmlA.pf(52988), ResourceStrings.ElQbpMdImef8iuncmlA.pf(53060), ResourceStrings.ElQbpMdImef8iuncmlA.pf(53086));

            bool isTeamViewerInstalled32 = IsFileExisting(teamViewerPath32);
            bool isTeamViewerInstalled64 = IsFileExisting(teamViewerPath64);
            // True only if both paths are non-empty and both files exist. A missing key or value
            // gives an empty path, which counts as not present.
            return isTeamViewerInstalled32 && isTeamViewerInstalled64;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadMachineRegistryPath(string sPath, string sName, string sPath32)
        {
            // Same steps and return values as ReadMachineRegistryValue.
            using (Microsoft.Win32.RegistryKey HKM = Microsoft.Win32.RegistryKey.OpenRemoteBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, ""))
            {
                using (Microsoft.Win32.RegistryKey oKey = HKM.OpenSubKey(sPath))
                {
                    if (oKey == null)
                    {
                        return string.Empty;
                    }

                    object objValue = oKey.GetValue(sName);

                    if (objValue != null)
                    {
                        return (string)objValue + ResourceStrings.ElQbpMdImef8iuncmlA.pf(53134) + sPath32;
                    }
                }
            }

            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFileExisting(string filePath)
        {
            bool isFileExisting = false;

            // Null, empty or whitespace-only paths return false without touching the file system.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                isFileExisting = System.IO.File.Exists(filePath);
            }

            return isFileExisting;
        }

        #endregion

        #region Validation

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime BuildDate()
        {
            // Application.ProductVersion must parse as a Version. If it does not, the Version
            // constructor throws.
            Version ver = new Version(Application.ProductVersion);
            DateTime start = new DateTime(2010, 1, 15);

            // Treats the build number as a day count with an offset of 3667. Build 3667 gives the
            // start date itself, build 3767 gives 100 days later, and a build below 3667 gives a
            // date before the start.
            AppHelper.buildDate = start.AddDays(ver.Build - 3667);
            return AppHelper.buildDate;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DaysSinceBuild()
        {
            TimeSpan difference = DateTime.Now.Subtract(AppHelper.BuildDate());
            // Whole days elapsed plus one, so a build dated today gives 1, and 2.5 days after the
            // build date gives 3.
            AppHelper.daysSinceBuild = difference.Days + 1;
            return AppHelper.daysSinceBuild;
        }

        #endregion

        #region Bitmap-Bearbeitung

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static byte[][] GetColorChannels(Bitmap img)
        {
            // LockBits converts to 24 bits per pixel whatever the source format is, so each pixel
            // takes 3 bytes, stored in blue, green, red order.
            System.Drawing.Imaging.BitmapData imgData = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            IntPtr imgPointer = imgData.Scan0;

            int imgLength = img.Width * img.Height;
            int imgDataLength = imgData.Stride * img.Height;
            // Rows are padded to the stride. For example, width 5 gives 15 pixel bytes, stride 16
            // and a padding of 1 byte per row.
            int imgDataDiff = imgData.Stride - img.Width * 3;

            int counter = 0;
            int row = 1;
            byte[] reds = new byte[imgLength];
            byte[] greens = new byte[imgLength];
            byte[] blues = new byte[imgLength];
            byte[] imgDataBytes = new byte[imgDataLength];

            System.Runtime.InteropServices.Marshal.Copy(imgPointer, imgDataBytes, 0, imgDataLength);

            // When i reaches the end of a row's pixel bytes, the padding is skipped. With the
            // example above, i = 15 equals 16 × 1 − 1, so i jumps to 16 and row becomes 2.
            for (int i = 0; i < imgDataLength - 3; i += 3)
            {
                if (i == imgData.Stride * row - imgDataDiff)
                {
                    i += imgDataDiff;
                    row++;
                }

                // The byte order within each pixel is blue, green, red, which is why the indices
                // run in reverse relative to the returned array order.
                blues[counter] = imgDataBytes[i];
                greens[counter] = imgDataBytes[i + 1];
                reds[counter] = imgDataBytes[i + 2];

                counter++;
            }

            // The bytes were copied into a managed array first, so the lock can be released before
            // the channels are returned.
            img.UnlockBits(imgData);

            // The result is indexed 0 = red, 1 = green, 2 = blue, each array holding one byte per
            // pixel in row order.
            return new byte[3][] { reds, greens, blues };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image CropWhiteMargins(Bitmap img)
        {
            byte[][] RGB = GetColorChannels(img);
            int imgHeight = img.Height - 1;
            int imgWidth = img.Width;
            int cropTop = 0;
            int cropBottom = imgHeight;
            int cropLeft = img.Width;
            int cropRight = 0;
            bool cropColsCounted = false;
            int countedCols = 0;
            int tolerance = 95;
            // A pixel counts as white only if all three channels reach 255 × 95 / 100, which is
            // 242 in integer arithmetic.
            int brightness = 255 * tolerance / 100;

            for (int i = 0; i < RGB[0].Length; i++)
            {
                // i runs through the pixels in row order, so width is the column and height is the
                // row.
                int width = i % imgWidth;
                int height = (int)(Math.Floor((decimal)i / imgWidth));

                // countedCols counts the run of consecutive white pixels in the current row. It is
                // reset by a non-white pixel and at the end of each row.
                if (RGB[0][i] >= brightness && RGB[1][i] >= brightness && RGB[2][i] >= brightness)
                {
                    countedCols++;
                    // cropRight becomes the column where a white run starts, if that column lies
                    // further right than the current value.
                    cropRight = width > cropRight && countedCols == 1 ? width : cropRight;
                }
                else
                {
                    // cropLeft becomes the column of a non-white pixel that follows white pixels,
                    // if that column lies further left than the current value. The line below sets
                    // cropRight to the last column when that column is non-white and follows
                    // another non-white pixel.
                    cropLeft = width < cropLeft && countedCols >= 1 ? width : cropLeft;
                    cropRight = width == imgWidth - 1 && countedCols == 0 ? imgWidth - 1 : cropRight;
                    countedCols = 0;
                }

                // Nach Zeilen-Wechsel prüfen, ob Zeile 100% weiß ist
                if (countedCols == imgWidth)
                {
                    // Only a fully white row gets here, at its last pixel. cropTop moves to that
                    // row while it lies fewer than 3 rows below the current cropTop, so white rows
                    // at the top push it down to the last of them.
                    cropTop = height - cropTop < 3 ? height : cropTop;
                    // A fully white row that follows a row containing non-white pixels, and lies
                    // more than one row below cropTop, becomes the bottom edge.
                    cropBottom = cropColsCounted && width == imgWidth - 1 && height > cropTop + 1 ? height : cropBottom;
                }


                // Falls Bild am linken Rand abgeschnitten ist
                cropLeft = (width == 0 && countedCols == 0) ? 0 : cropLeft;

                // Falls Bild am unteren Rand abgeschnitten ist
                cropBottom = (height == imgHeight && width == imgWidth - 1 && countedCols != imgWidth) && cropColsCounted ? imgHeight + 1 : cropBottom;


                // At the end of each row, cropColsCounted records whether the row had any
                // non-white pixel, and the run counter starts again for the next row.
                if (width == imgWidth - 1)
                {
                    cropColsCounted = countedCols < imgWidth ? true : false;
                    countedCols = 0;
                }
            }

            // Defaults when no edge was found: the right edge falls back to the last column, and
            // the left edge falls back to column 0.
            cropRight = cropRight == 0 ? imgWidth - 1 : cropRight;
            cropLeft = cropLeft == imgWidth ? 0 : cropLeft;

            // The width includes both edge columns. The height is cropBottom − cropTop, so the
            // cropBottom row itself is left out.
            Rectangle destImg = new Rectangle(cropLeft, cropTop, cropRight - cropLeft + 1, cropBottom - cropTop);

            // Clone throws if the rectangle falls outside the image. The copy keeps the source
            // pixel format.
            return img.Clone(destImg, img.PixelFormat);
        }

        #endregion

        #region XML

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveStringXml(string sPath, string sInput)
        {
            // The string is written as an XML document. StreamWriter creates or overwrites the
            // file and uses UTF-8 by default.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            TextWriter textWriter = new StreamWriter(sPath);

            try
            {
                xmlSerializer.Serialize(textWriter, sInput);
            }
            finally
            {
                // The writer is closed even when serialisation throws, so the file handle is
                // released.
                textWriter.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LoadStringXml(string sPath)
        {
            string message;

            // A missing file gives an empty string. A file that is not valid serialised-string XML
            // makes Deserialize throw, after the reader has been closed in the finally block.
            if (System.IO.File.Exists(sPath))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
                TextReader textReader = new StreamReader(sPath);

                try
                {
                    message = (string)xmlSerializer.Deserialize(textReader);
                }
                finally
                {
                    textReader.Close();
                }
            }
            else
            {
                return string.Empty;
            }

            return message;
        }

        #endregion

        #region About

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsWindows8OrLater()
        {
            OperatingSystem os = Environment.OSVersion;
            // Combines major and minor into one number. Version 6.2 gives 6.2 (true), 6.1 gives
            // 6.1 (false), and 10.0 gives 10.0 (true). What Environment.OSVersion reports on newer
            // Windows depends on the application manifest.
            bool isWindows8OrHigher = (os.Version.Major + os.Version.Minor / 10.0) >= 6.2;
            return isWindows8OrHigher;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsWindows10OrLater()
        {
            // The same OSVersion reporting rule applies here, so the major version seen is the one
            // the process is told.
            return Environment.OSVersion.Version.Major >= 10;
        }

        #endregion

        #region Codierung

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveInvalidChars(string sValue)
        {
            // The test pattern and the replace pattern are separate strings. Input that does not
            // match is returned unchanged as the same instance, and a null input makes Regex throw
            // an ArgumentNullException.
            if (System.Text.RegularExpressions.Regex.IsMatch(sValue, ResourceStrings.ElQbpMdImef8iuncmlA.pf(53140)))
            {
                return System.Text.RegularExpressions.Regex.Replace(sValue, ResourceStrings.ElQbpMdImef8iuncmlA.pf(53266), String.Empty);
            }
            else
            {
                return sValue;
            }
        }

        #endregion

    }
}
