/*
 * Static helpers for a desktop update and diagnostics tool. They hold process-wide settings, find
 * and create per-user and machine-wide data folders, download files over HTTP (optionally through
 * the system proxy), check them by MD5, probe connectivity and proxy state, read registry values,
 * run external processes, and update DevExpress labels with check states. Most state lives in
 * private static fields set through the Set methods. Folder and log paths are worked out on first
 * use and cached, so later changes to the config or exe path do not move the log. Failures become
 * status enums, numeric codes or empty strings; some are appended to the log through WriteLog and
 * others are shown in modal message boxes.
 */
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Jobs;
using COke7SGdwSVirep3bNp = Jobs.CheckItem;
using System.Diagnostics;
using System.Net;
using System.Collections.Generic;
using System.Drawing;
using DiagnosticStates;
using AppConfiguration;
using Files;
using InstalledComponents;
using Logging;
using Microsoft.Win32;

namespace Maintenance
{
    public class UpdateHelper
    {
        /// <summary>
        /// Settings held for the whole process and shared by every caller; each Set method
        /// overwrites its value with no check.
        /// </summary>
        private static string appTitle;

        private static string baseUrl;

        private static string archiveName;

        private static string targetFolder;

        private static string exeFolder;

        private static string configPath;

        private static string secondaryPath;

        private static string programName;

        private static string remoteBase;

        private static string tag;

        /// <summary>
        /// Empty means the log path has not been resolved yet; GetLogFilePath fills it on first
        /// use.
        /// </summary>
        private static string logFilePath = string.Empty;

        private static string proxyUrl;

        private static string caption;

        /// <summary>
        /// Cached folder paths; each stays empty until its getter first runs, and the empty string
        /// is the only "not computed" marker.
        /// </summary>
        private static string appDataFolder = string.Empty;

        private static string localFolder = string.Empty;

        private static string commonFolder = string.Empty;

        private static string sharedFolder = string.Empty;

        public static string GetAppTitle()
        {
            return appTitle;
        }

        public static void SetAppTitle(string a)
        {
            appTitle = a;
        }

        public static string GetBaseUrl()
        {
            return baseUrl;
        }

        public static void SetBaseUrl(string a)
        {
            baseUrl = a;
        }

        public static string GetArchiveName()
        {
            return archiveName;
        }

        public static void SetArchiveName(string a)
        {
            archiveName = a;
        }

        public static string GetTargetFolder()
        {
            return targetFolder;
        }

        public static void SetTargetFolder(string a)
        {
            targetFolder = a;
        }

        public static string GetExeFolder()
        {
            return exeFolder;
        }

        public static void SetExeFolder(string a)
        {
            exeFolder = a;
        }

        public static string GetConfigPath()
        {
            return configPath;
        }

        public static void SetConfigPath(string a)
        {
            configPath = a;
        }

        public static string GetSecondaryPath()
        {
            return secondaryPath;
        }

        public static void SetSecondaryPath(string a)
        {
            secondaryPath = a;
        }

        public static string GetProgramName()
        {
            return programName;
        }

        public static void SetProgramName(string a)
        {
            programName = a;
        }

        public static string GetRemoteBase()
        {
            return remoteBase;
        }

        public static void SetRemoteBase(string a)
        {
            remoteBase = a;
        }

        public static string GetTag()
        {
            return tag;
        }

        public static void SetTag(string a)
        {
            tag = a;
        }

        public static string GetProxyUrl()
        {
            return proxyUrl;
        }

        public static void SetProxyUrl(string a)
        {
            proxyUrl = a;
        }

        public static string GetCaption()
        {
            return caption;
        }

        public static void SetCaption(string a)
        {
            caption = a;
        }

        public static string GetLogFilePath()
        {
            if (logFilePath != string.Empty)
            {
                return logFilePath;
            }

            // Takes the folder of the config path when one is set, otherwise of the exe folder.
            // For example, an exe folder of C:\App\ gives C:\App, while C:\App with no trailing
            // backslash gives C:\. A null source gives null, which falls through to the local data
            // folder.
            string directoryName = Path.GetDirectoryName(string.IsNullOrWhiteSpace(GetConfigPath()) ? GetExeFolder() : GetConfigPath());
            if (string.IsNullOrWhiteSpace(directoryName))
            {
                directoryName = GetLocalFolder();
            }

            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }

            // The result is cached, so this choice is made once per process; setting the config or
            // exe path afterwards does not move the log.
            logFilePath = directoryName + "\\xx6YMkr2e6yKwdyDJ1y.ini";
            return logFilePath;
        }

        public static string GetAppDataFolder()
        {
            if (appDataFolder != string.Empty)
            {
                return appDataFolder;
            }

            // Resolves a Windows special folder, appends a fixed subfolder, creates it if missing
            // and caches it. The result always ends in a backslash, so a file name can be appended
            // directly.
            appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "SHN31qKutCmggpJTV4O" + "\\";
            if (!Directory.Exists(appDataFolder))
            {
                Directory.CreateDirectory(appDataFolder);
            }

            return appDataFolder;
        }

        public static string GetLocalFolder()
        {
            if (localFolder != string.Empty)
            {
                return localFolder;
            }

            localFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "SHN31qKutCmggpJTV4O" + "\\";
            if (!Directory.Exists(localFolder))
            {
                Directory.CreateDirectory(localFolder);
            }

            return localFolder;
        }

        public static string GetCommonFolder()
        {
            if (commonFolder != string.Empty)
            {
                return commonFolder;
            }

            // Built under the machine-wide application data folder with two fixed segments, and
            // created on first use.
            commonFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O" + "\\";
            if (!Directory.Exists(commonFolder))
            {
                Directory.CreateDirectory(commonFolder);
            }

            return commonFolder;
        }

        public static string GetSharedFolder()
        {
            if (sharedFolder != string.Empty)
            {
                return sharedFolder;
            }

            // Builds the same path as GetCommonFolder but never creates the folder and keeps its
            // own cache, so calling it does not touch the disk.
            sharedFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O" + "\\";
            return sharedFolder;
        }

        public static string FormatHeader(int a, string b)
        {
            // A blank title gives an empty header.
            if (string.IsNullOrWhiteSpace(b))
            {
                return string.Empty;
            }

            string text = string.Format("SHN31qKutCmggpJTV4O", a);
            // Headers are laid out for a width of 60 characters.
            int num = 60;
            // A negative a gives a centred title with a rule of 60 '=' characters below it. For
            // example, a 20-character title is indented (60 - 20) / 2 = 20 spaces. A title longer
            // than 60 makes the padding negative, and new string throws
            // ArgumentOutOfRangeException.
            if (a < 0)
            {
                int num2 = (num - b.Length) / 2;
                return string.Format("HoOWNw8CcpOGCd7q33w", new string(' ', num2), b, Environment.NewLine, new string('=', num));
            }

            // Otherwise a run of '<' fills what remains of 60 after the title, the formatted
            // number text and 8 more characters. If these add up to more than 60, the count goes
            // negative and the same exception follows.
            int num3 = num - b.Length - text.Length - 8;
            return string.Format("SHN31qKutCmggpJTV4O", a, b, new string('<', num3), Environment.NewLine);
        }

        public static bool AllTestsPassed(List<COke7SGdwSVirep3bNp> tests)
        {
            // Stops at the first item whose state is Failed. An empty list returns true, and
            // states such as Error or Pending do not count as failure here.
            using (List<COke7SGdwSVirep3bNp>.Enumerator enumerator = tests.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.snv4qe0Fu().Equals(ReportHolder.CheckState2.Failed))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public static ReportHolder.ConfigState EnsureDirectory(string a)
        {
            // Rejects paths over 247 characters before touching the file system. The argument is a
            // file path; only its directory part is checked and created.
            if (a.Length > 247)
            {
                return ReportHolder.ConfigState.PathTooLong;
            }

            // For example, C:\Data\out.bin gives C:\Data. A bare name such as out.bin gives an
            // empty directory, and a relative directory is not rooted; both are reported as
            // InvalidPath.
            string directoryName = Path.GetDirectoryName(a);
            if (string.IsNullOrWhiteSpace(directoryName) || !Path.IsPathRooted(directoryName))
            {
                return ReportHolder.ConfigState.InvalidPath;
            }

            // An existing folder is reported apart from a newly created one, so callers can tell
            // whether the call changed the disk.
            if (Directory.Exists(directoryName))
            {
                return ReportHolder.ConfigState.FolderExists;
            }

            try
            {
                Directory.CreateDirectory(directoryName);
                return ReportHolder.ConfigState.Success;
            }
            catch (Exception ex)
            {
                // Creation failures are appended to the log with message and stack trace, with
                // Windows line breaks reduced to bare line feeds.
                string text = "HoOWNw8CcpOGCd7q33w" + directoryName + "\"" + Environment.NewLine;
                text = text + ex.Message.Replace(Environment.NewLine, "\n") + Environment.NewLine + ex.StackTrace.Replace(Environment.NewLine, "\n") + Environment.NewLine;
                WriteLog(GetLogFilePath(), text);
                return ReportHolder.ConfigState.Error;
            }
        }

        public static string ComputeMd5(string a)
        {
            string empty = string.Empty;
            // A missing file and a read failure both give an empty string, so the result alone
            // cannot tell them apart; read failures are also logged.
            if (!File.Exists(a))
            {
                return empty;
            }

            try
            {
                using (FileStream fileStream = File.OpenRead(a))
                {
                    using (MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider())
                    {
                        // ComputeHash reads the whole stream. BitConverter.ToString renders the 16
                        // bytes as uppercase hex pairs, and then a fixed substring is removed.
                        empty = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(fileStream)).Replace("SHN31qKutCmggpJTV4O", "");
                    }

                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                string text = "HoOWNw8CcpOGCd7q33w";
                text = text + ex.Message.Replace(Environment.NewLine, "\n") + Environment.NewLine + ex.StackTrace.Replace(Environment.NewLine, "\n") + Environment.NewLine;
                WriteLog(GetLogFilePath(), text);
                empty = string.Empty;
            }

            return empty;
        }

        public static string GetLastLineDate(string a, int b)
        {
            int num = 0;
            string text;
            byte[] array = new byte[1];
            // FileShare.ReadWrite lets the file be opened while another writer still holds it
            // open.
            using (FileStream fileStream = new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fileStream.Seek(0L, SeekOrigin.End);
                // Walks backwards one byte at a time, counting line feeds (byte 10), until b of
                // them are seen or the start is reached. Each step seeks back, reads one byte
                // (which moves forward) and seeks back again.
                while (num < b && fileStream.Position > 0)
                {
                    fileStream.Seek(-1L, SeekOrigin.Current);
                    fileStream.Read(array, 0, 1);
                    if (array[0] == 10)
                    {
                        num++;
                    }

                    fileStream.Seek(-1L, SeekOrigin.Current);
                }

                // When b line feeds were found, the position sits on the last one counted, and
                // stepping forward starts the read just after it. Example: for a file ending abc\n
                // with b of 1, the trailing line feed is found at once, the read is empty and the
                // method returns empty; with b of 2 the start is reached first and reading begins
                // at offset 0.
                if (num >= b)
                {
                    fileStream.Seek(1L, SeekOrigin.Current);
                }

                using (StreamReader streamReader = new StreamReader(fileStream))
                {
                    text = streamReader.ReadToEnd();
                }
            }

            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            string result;
            try
            {
                // Keeps the first 10 characters only if DateTime.Parse accepts them under the
                // current culture, and returns them as text. Shorter text makes Substring throw,
                // and the catch turns that into empty, as it does for any unparsable prefix.
                string s = text.Substring(0, 10);
                DateTime.Parse(s);
                result = s;
            }
            catch (Exception)
            {
                result = string.Empty;
            }

            return result;
        }

        public static long GetFileSize(string a)
        {
            // FileInfo.Length throws FileNotFoundException for a missing file.
            FileInfo fileInfo = new FileInfo(a);
            return fileInfo.Length;
        }

        public static DateTime GetFileModified(string a)
        {
            // LastWriteTime does not throw for a missing file; it returns a fixed earliest file
            // time instead.
            FileInfo fileInfo = new FileInfo(a);
            return fileInfo.LastWriteTime;
        }

        public static string GetFileVersion(string a)
        {
            if (!File.Exists(a))
            {
                return string.Empty;
            }

            // FileVersion comes from the file's version resource and can be null when the file has
            // none; a missing file returns empty instead.
            return FileVersionInfo.GetVersionInfo(a).FileVersion;
        }

        public static void ShowStatus(LabelControl a, ReportHolder.CheckState2 b)
        {
            if (!a.Visible)
            {
                a.Visible = true;
            }

            a.ForeColor = GetStatusColor(b);
            a.Text = GetStatusText(b);
            // Repaints the label at once, so the new state shows even while the UI thread stays
            // busy with work that follows.
            a.Refresh();
        }

        public static Color GetStatusColor(ReportHolder.CheckState2 a)
        {
            Color result;
            // Colour groups: None, Pending and unlisted values are black; Checking, Running and
            // Updating share one blue RGB; Failed and Error are dark red; only Passed is green.
            switch (a)
            {
                case ReportHolder.CheckState2.None:
                    result = Color.Black;
                    break;
                case ReportHolder.CheckState2.Pending:
                    result = Color.Black;
                    break;
                case ReportHolder.CheckState2.Checking:
                    result = Color.FromArgb(255, 59, 89, 152);
                    break;
                case ReportHolder.CheckState2.Running:
                    result = Color.FromArgb(255, 59, 89, 152);
                    break;
                case ReportHolder.CheckState2.Updating:
                    result = Color.FromArgb(255, 59, 89, 152);
                    break;
                case ReportHolder.CheckState2.Passed:
                    result = Color.Green;
                    break;
                case ReportHolder.CheckState2.Failed:
                    result = Color.FromArgb(255, 192, 0, 0);
                    break;
                case ReportHolder.CheckState2.Error:
                    result = Color.FromArgb(255, 192, 0, 0);
                    break;
                default:
                    result = Color.Black;
                    break;
            }

            return result;
        }

        public static string GetStatusText(ReportHolder.CheckState2 a)
        {
            string result;
            // None and unlisted values give empty label text; each other state maps to its own
            // fixed string.
            switch (a)
            {
                case ReportHolder.CheckState2.None:
                    result = string.Empty;
                    break;
                case ReportHolder.CheckState2.Pending:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Checking:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Running:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Updating:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Passed:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Failed:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.CheckState2.Error:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                default:
                    result = string.Empty;
                    break;
            }

            return result;
        }

        public static string GetMachineRegistryValue(string a, string b, string c)
        {
            // An empty machine name makes the remote-key API open the local machine's hive.
            using (RegistryKey registryKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, ""))
            {
                using (RegistryKey registryKey2 = registryKey.OpenSubKey(a))
                {
                    if (registryKey2 == null)
                    {
                        return string.Empty;
                    }

                    // A missing subkey or value gives empty. A present value is cast to string, so
                    // a non-string type such as a DWORD throws InvalidCastException here. The
                    // value is joined to c with a fixed separator.
                    object value = registryKey2.GetValue(b);
                    if (value != null)
                    {
                        return (string)value + "SHN31qKutCmggpJTV4O" + c;
                    }
                }
            }

            return string.Empty;
        }

        public static string GetUserRegistryValue(string a, string b, string c)
        {
            // Same lookup as GetMachineRegistryValue, but in the current user's hive.
            using (RegistryKey registryKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, ""))
            {
                using (RegistryKey registryKey2 = registryKey.OpenSubKey(a))
                {
                    if (registryKey2 == null)
                    {
                        return string.Empty;
                    }

                    object value = registryKey2.GetValue(b);
                    if (value != null)
                    {
                        return (string)value + "SHN31qKutCmggpJTV4O" + c;
                    }
                }
            }

            return string.Empty;
        }

        public static List<ArchiveItem> BuildReport(AppSettings a, string b)
        {
            List<ArchiveItem> list = new List<ArchiveItem>();
            // Only components whose gsd() returns 100 become entries. For example, a component
            // path lib\a.dll with b of C:\App\ gives target C:\App\lib\a.dll; the source is built
            // the same way from the settings owner. Version, hash and size are copied, progress
            // counters start at zero, and kind, state and result get fixed strings.
            if (a.GetTypedItems().Count > 0)
            {
                foreach (ComponentInfo current in a.GetTypedItems())
                {
                    if (current.gsd() == 100)
                    {
                        ArchiveItem item = new ArchiveItem();
                        item.SetKind("SHN31qKutCmggpJTV4O");
                        item.SetSource(a.GetOwner() + current.GetPath());
                        item.SetTarget(b + current.GetPath());
                        item.SetVersion(current.GetVersion());
                        item.SetHash(current.GetHash());
                        item.SetReceived(0L);
                        item.SetAttempts(0);
                        item.SetSize(current.GetSize());
                        item.SetErrors(0);
                        item.SetPercent(0);
                        item.SetState("SHN31qKutCmggpJTV4O");
                        item.SetResult("SHN31qKutCmggpJTV4O");
                        list.Add(item);
                    }
                }
            }

            return list;
        }

        public static ReportHolder.ConfigState DownloadFile(string a, string b, string c)
        {
            // Reads the response in 32768-byte chunks into one reused buffer.
            int num = 32768;
            // Creates the target's parent folder first, so the FileStream below can create the
            // file.
            EnsureDirectory(b);
            byte[] array = new byte[num];
            ReportHolder.ConfigState result;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(a));
                // Only when c equals a fixed value does the request go through the system proxy
                // with the current user's default credentials; otherwise the request keeps its
                // default proxy settings.
                if (c.Equals("SHN31qKutCmggpJTV4O"))
                {
                    httpWebRequest.Proxy = WebRequest.GetSystemWebProxy();
                    httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    // ContentLength is -1 when the server sends no length; the loop then runs
                    // until Read returns 0.
                    long contentLength = response.ContentLength;
                    int num2 = 0;
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream == null)
                        {
                            return ReportHolder.ConfigState.Failed;
                        }

                        // FileMode.Create overwrites any existing file at b.
                        using (FileStream fileStream = new FileStream(b, FileMode.Create, FileAccess.Write))
                        {
                            // Stops when the announced length is reached or the stream ends. A
                            // stream that ends early still reports Success; only a later size or
                            // hash check, such as VerifyFileHash, would show the short file.
                            while (contentLength < 0 || num2 < contentLength)
                            {
                                int num3 = responseStream.Read(array, 0, num);
                                if (num3 <= 0)
                                {
                                    break;
                                }

                                num2 += num3;
                                fileStream.Write(array, 0, num3);
                            }

                            result = ReportHolder.ConfigState.Success;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including HTTP errors thrown by GetResponse, is shown in a modal
                // message box with the exception message and reported as Failed.
                var total = ex.Message;
                string text = "SHN31qKutCmggpJTV4O";
                XtraMessageBox.Show(total, text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = ReportHolder.ConfigState.Failed;
            }

            return result;
        }

        public static bool VerifyFileHash(string a, string b)
        {
            // Returns false at once for an empty path, a missing file or an empty expected hash.
            // The compare is ordinal and case-sensitive, so b must match ComputeMd5's exact
            // format, including uppercase hex.
            return !string.IsNullOrWhiteSpace(a) && File.Exists(a) && !string.IsNullOrWhiteSpace(b) && string.Equals(ComputeMd5(a), b);
        }

        public static void ShowText(LabelControl a, string b)
        {
            // Unlike ShowStatus, leaves the colour unchanged and does not force a repaint.
            if (!a.Visible)
            {
                a.Visible = true;
            }

            a.Text = b;
        }

        public static int RunProcess(string a, string b, bool c)
        {
            int result = 0;
            // Runs without a shell or window, with standard error redirected.
            Process process = new Process
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    FileName = a,
                    CreateNoWindow = true
                }
            };
            if (!string.IsNullOrWhiteSpace(b))
            {
                process.StartInfo.Arguments = b;
            }

            try
            {
                process.Start();
                // No ErrorDataReceived handler is attached here, so the lines read are discarded;
                // draining the pipe keeps the child from blocking on a full error buffer.
                process.BeginErrorReadLine();
                // With c false the method returns 0 right after start without waiting; with c true
                // it blocks until exit and returns the exit code. A start failure shows a message
                // box and also returns 0.
                if (c)
                {
                    process.WaitForExit();
                    result = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("SHN31qKutCmggpJTV4O" + ex.Message, "SHN31qKutCmggpJTV4O", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return result;
        }

        public static bool HasProxyForUrl(string a)
        {
            // DefaultWebProxy.GetProxy returns the destination address itself when no proxy
            // applies, so any other result means a proxy is set for a.
            Uri requestUri = new Uri(a);
            string @string = WebRequest.DefaultWebProxy.GetProxy(requestUri).ToString();
            // A fixed suffix is appended to a when missing, before it is compared with the string
            // form of the proxy result.
            if (!a.EndsWith("SHN31qKutCmggpJTV4O"))
            {
                a += "SHN31qKutCmggpJTV4O";
            }

            return @string != a;
        }

        public static ReportHolder.ProxyStatus CheckConnection(string a)
        {
            ReportHolder.ProxyStatus result = ReportHolder.ProxyStatus.Ok;
            // The default proxy's credentials are saved and put back at the end on every path,
            // since no catch block returns early.
            ICredentials proxyOriginalCredentials = WebRequest.DefaultWebProxy.Credentials;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(a));
                // Goes through the system proxy with default credentials, using a fixed method, no
                // keep-alive and a 6000 ms timeout.
                httpWebRequest.Proxy = WebRequest.GetSystemWebProxy();
                httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
                httpWebRequest.Method = "SHN31qKutCmggpJTV4O";
                httpWebRequest.KeepAlive = false;
                httpWebRequest.Timeout = 6000;
                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            // The body is read and discarded; getting this far counts as Ok.
                            new StreamReader(responseStream).ReadToEnd();
                            result = ReportHolder.ProxyStatus.Ok;
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                // A DNS failure and a timeout get their own states. An HTTP error response with
                // status 407 becomes ProxyAuthenticationRequired, and a WebException with no
                // response becomes Failed. An HTTP error with any other status leaves the initial
                // Ok.
                if (ex.Status != WebExceptionStatus.NameResolutionFailure)
                {
                    if (ex.Status != WebExceptionStatus.Timeout)
                    {
                        WebResponse response2 = ex.Response;
                        if (response2 != null)
                        {
                            if (((HttpWebResponse)response2).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                            {
                                result = ReportHolder.ProxyStatus.ProxyAuthenticationRequired;
                            }
                        }
                        else
                        {
                            result = ReportHolder.ProxyStatus.Failed;
                        }
                    }
                    else
                    {
                        result = ReportHolder.ProxyStatus.Timeout;
                    }
                }
                else
                {
                    result = ReportHolder.ProxyStatus.NameResolutionFailure;
                }
            }
            catch (Exception)
            {
                // Other exceptions, such as UriFormatException from a malformed a, give Failed.
                result = ReportHolder.ProxyStatus.Failed;
            }

            WebRequest.DefaultWebProxy.Credentials = proxyOriginalCredentials;
            return result;
        }

        public static string GetProxyStatusText(ReportHolder.ProxyStatus a)
        {
            string result;
            // One fixed message per ProxyStatus, with a fallback for values not listed.
            switch (a)
            {
                case ReportHolder.ProxyStatus.Ok:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.ProxyStatus.ProxyAuthenticationRequired:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.ProxyStatus.Timeout:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.ProxyStatus.NameResolutionFailure:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case ReportHolder.ProxyStatus.Failed:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                default:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
            }

            return result;
        }

        public static bool FetchRemoteValue(string a, string b, string c, string d, string e, out string f, out string g, out string h, out int i)
        {
            f = "";
            g = "";
            h = "";
            i = 0;
            string input = "";
            try
            {
                // Plain GET of a + b with default credentials and no explicit proxy; the body is
                // decoded with Encoding.Default.
                WebRequest webRequest = WebRequest.Create(a + b);
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                try
                {
                    input = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.Default).ReadToEnd();
                }
                catch (Exception ex)
                {
                    // Read and request errors both keep the full exception text in g and turn it
                    // into a negative code and message through GetErrorCode.
                    g = ex.ToString();
                    i = GetErrorCode(g, out h);
                }
                finally
                {
                    httpWebResponse.Close();
                }
            }
            catch (Exception ex2)
            {
                g = ex2.ToString();
                i = GetErrorCode(g, out h);
            }

            // Parsing runs only when no error was recorded. d and e are the start and end markers
            // and c is the expected value. On return f holds the found text, h a message and i the
            // code, where 0 means the value matched.
            if (i == 0)
            {
                i = ExtractValue(input, d, e, out h, c, out f);
            }

            return i == 0;
        }

        private static int GetErrorCode(string a, out string b)
        {
            int result;
            // Searches the exception text for three fixed markers in order and returns the code of
            // the first one found: -404, then -400, then -403. Text with none of them gives -999,
            // and the order decides the result when several appear.
            if (a.IndexOf("SHN31qKutCmggpJTV4O", 0) != -1)
            {
                b = "SHN31qKutCmggpJTV4O";
                result = -404;
            }
            else if (a.IndexOf("SHN31qKutCmggpJTV4O", 0) != -1)
            {
                b = "SHN31qKutCmggpJTV4O";
                result = -400;
            }
            else if (a.IndexOf("SHN31qKutCmggpJTV4O", 0) != -1)
            {
                b = "SHN31qKutCmggpJTV4O";
                result = -403;
            }
            else
            {
                b = "SHN31qKutCmggpJTV4O";
                result = -999;
            }

            return result;
        }

        private static int ExtractValue(string a, string b, string c, out string d, string e, out string f)
        {
            int result;
            // Codes: -222 when either marker is missing; -221 when a is empty but the start marker
            // was still found, which only happens with an empty b; -220 when the value differs
            // from e; 0 when it equals e.
            int num = a.IndexOf(b, 0);
            f = "";
            if (num == -1)
            {
                d = "SHN31qKutCmggpJTV4O";
                result = -222;
            }
            else if (a == "")
            {
                d = "SHN31qKutCmggpJTV4O";
                result = -221;
            }
            else
            {
                // The value starts six characters after the start of b, whatever b's length.
                // Example: a of xxVALUE=1.2;z with b VALUE= at index 2 gives text from index 8,
                // 1.2;z, and an end marker ; at index 3 leaves 1.2. If b starts within six
                // characters of the end, Substring throws and the exception leaves this method.
                string text = a.Substring(num + 6, a.Length - (num + 6));
                num = text.IndexOf(c, 0);
                if (num == -1)
                {
                    d = "SHN31qKutCmggpJTV4O";
                    result = -222;
                }
                else
                {
                    // f is set before the compare, so callers still see the found value when the
                    // result is -220. The compare is exact and case-sensitive, after trimming.
                    f = text.Remove(num).Trim();
                    if (e != f)
                    {
                        d = "SHN31qKutCmggpJTV4O";
                        result = -220;
                    }
                    else
                    {
                        d = "SHN31qKutCmggpJTV4O";
                        result = 0;
                    }
                }
            }

            return result;
        }

        public static string GetResultMessage(int a)
        {
            // Maps the codes from GetErrorCode and ExtractValue to messages; -999 and any other
            // value use the default.
            string result;
            switch (a)
            {
                case 0:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -220:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -221:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -222:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -400:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -403:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                case -404:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
                default:
                    result = "SHN31qKutCmggpJTV4O";
                    break;
            }

            return result;
        }

        public static LogEntry MeasureDownloadSpeed(bool a)
        {
            Uri requestUri = new Uri("SHN31qKutCmggpJTV4O");
            // Downloads to a fixed file under the local application data folder.
            // WebClient.DownloadFile throws if that folder does not exist, which ends in the
            // catch.
            string text = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O" + "\\" + "SHN31qKutCmggpJTV4O";
            LogEntry result;
            try
            {
                // With a true, DefaultWebProxy gets the user's default credentials, and that
                // change stays in place for later requests on the default proxy. The GetProxy
                // result is not used.
                if (a)
                {
                    WebRequest.DefaultWebProxy.GetProxy(requestUri);
                    WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
                }

                using (WebClient webClient = new WebClient())
                {
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    webClient.DownloadFile(requestUri, text);
                    stopWatch.Stop();
                    // Integer maths truncates at each step. Example: 2,097,152 bytes in 2000 ms
                    // gives 16,777,216 bits, then /2000 = 8388, *1000 = 8,388,000, /8 = 1,048,500,
                    // /1024 = 1023, roughly kilobytes per second. A download under 1 ms makes
                    // milliseconds 0, and the division throws into the catch.
                    long milliseconds = (long)stopWatch.Elapsed.TotalMilliseconds;
                    long num = new FileInfo(text).Length * 8L / milliseconds * 1000L / 8L / 1024L;
                    result = new LogEntry("SHN31qKutCmggpJTV4O", string.Format("SHN31qKutCmggpJTV4O", num));
                }
            }
            catch (Exception ex)
            {
                result = new LogEntry("SHN31qKutCmggpJTV4O", ex.Message);
            }

            // The temporary file is removed after both success and failure.
            if (File.Exists(text))
            {
                File.Delete(text);
            }

            return result;
        }

        public static bool CheckRemoteValue(string a, string b, string c, string d, string e, out string f, out string g, out string h, out int i)
        {
            f = "";
            g = "";
            h = "";
            i = 0;
            string text = "";
            // Same parse as FetchRemoteValue, but the request uses the system proxy, a fixed
            // method, no keep-alive and a 6 s timeout, and the default proxy's credentials are
            // restored before return.
            ICredentials proxyOriginalCredentials = WebRequest.DefaultWebProxy.Credentials;
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(a + b));
                httpWebRequest.Proxy = WebRequest.GetSystemWebProxy();
                httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
                httpWebRequest.Method = "SHN31qKutCmggpJTV4O";
                httpWebRequest.KeepAlive = false;
                httpWebRequest.Timeout = 6000;
                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        // A null stream leaves text empty, which ExtractValue reports as -222
                        // unless d is empty.
                        if (responseStream != null)
                        {
                            text = new StreamReader(responseStream).ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                g = ex.ToString();
                i = GetErrorCode(g, out h);
            }

            if (i == 0)
            {
                i = ExtractValue(text, d, e, out h, c, out f);
            }

            WebRequest.DefaultWebProxy.Credentials = proxyOriginalCredentials;
            return i == 0;
        }

        public static void WriteLog(string a, string b)
        {
            // a only decides whether anything is written; the entry always goes to
            // GetLogFilePath().
            if (string.IsNullOrWhiteSpace(a))
            {
                return;
            }

            // Once the log passes 1,048,576 bytes, it is copied to a name made by replacing a
            // fixed part of the path, overwriting any earlier copy; appending then continues on
            // the same file.
            if (File.Exists(GetLogFilePath()) && new FileInfo(GetLogFilePath()).Length > 1048576L)
            {
                string text = GetLogFilePath().Replace("SHN31qKutCmggpJTV4O", "SHN31qKutCmggpJTV4O");
                File.Copy(GetLogFilePath(), text, true);
            }

            // Each entry is one line: local time in the current culture's format, a separator, the
            // app title (a null title adds nothing), another separator, then b.
            string contents = string.Concat(new string[]
            {
                DateTime.Now.ToString(),
                "SHN31qKutCmggpJTV4O",
                GetAppTitle(),
                "SHN31qKutCmggpJTV4O",
                b,
                Environment.NewLine
            });
            File.AppendAllText(GetLogFilePath(), contents);
        }

        public class ConnectionCheck
        {
            /// <summary>
            /// Results of the two probes, filled by the constructor; the setters can overwrite them
            /// later.
            /// </summary>
            private bool proxyAvailable;

            private ReportHolder.ProxyStatus connectionStatus;

            public bool IsProxyAvailable()
            {
                return proxyAvailable;
            }

            public void SetProxyAvailable(bool a)
            {
                proxyAvailable = a;
            }

            public ReportHolder.ProxyStatus GetConnectionStatus()
            {
                return connectionStatus;
            }

            public void SetConnectionStatus(ReportHolder.ProxyStatus a)
            {
                connectionStatus = a;
            }

            /// <summary>
            /// Both network probes run synchronously here, so creating an instance can block the
            /// calling thread while CheckConnection waits up to its 6 s timeout.
            /// </summary>
            public ConnectionCheck(string a)
            {
                SetProxyAvailable(HasProxyForUrl(a));
                SetConnectionStatus(CheckConnection(a));
            }
        }
    }
}
