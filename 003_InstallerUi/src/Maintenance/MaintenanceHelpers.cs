/*
 * Gathers the static helpers an installer maintenance screen relies on: reading registry values,
 * showing progress status in DevExpress labels, fetching a web page and checking a version string
 * inside it, copying and hashing files to verify folders, reading XML and INI settings,
 * downloading files and starting processes. Most checks report through a List<ProxyEntry> of
 * label/value rows plus a bool or an int code, so a caller can both show the rows and branch on
 * the outcome. The class has no fields. DownloadPageText and MeasureDownloadSpeed change the
 * process-wide WebRequest.DefaultWebProxy credentials, which is the only state one call can leave
 * behind for another.
 */
#pragma warning disable 1591

namespace Maintenance
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;
    using System.Security.AccessControl;
    using System.Xml;
    using System.Xml.Linq;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using Ionic.Zip;
    using Microsoft.Win32;
    using System.Collections.Generic;
    using DevExpress.XtraEditors;
    using App.Connectivity;
    using App.Connectivity.Models;
    using Encryption;
    using IniFiles;
    using Inventory;
    using Profiles;
    using Records;
    using WebFetch;


    /// <summary>
    /// Every member is static and there are no fields, so the helpers can be called in any order
    /// and keep nothing between calls beyond what they leave in files, the registry and the default
    /// web proxy.
    /// </summary>
    internal class MaintenanceHelpers
    {

        /// <summary>
        /// Does nothing when the owner value is blank. Otherwise stores the current-user hive name
        /// joined to the owner as notes, then reads the DeployRoot value under that path plus the
        /// literal 'Path' and stores it as the address, or an empty string when the key, value or
        /// read is missing. For example, an owner of '\Software\Vendor\' yields the key
        /// 'HKEY_CURRENT_USER\Software\Vendor\Path'.
        /// </summary>
        internal static void RefreshRegistryState(Configuration3.AppSettings c)
        {
            if (!string.IsNullOrWhiteSpace(c.GetOwner()))
            {
                // RegistryKey.ToString returns the hive name, which Registry.GetValue needs as the
                // root of a full key path; the owner text is appended with no separator, so it
                // must start with a backslash.
                c.SetNotes(Registry.CurrentUser?.ToString() + c.GetOwner());
                // ToString on the value read means a non-string registry value, such as a DWORD,
                // is stored as its text form.
                c.SetAddress((MaintenanceHelpers.GetRegistryValueOrNull(c.GetNotes() + "Path", "DeployRoot") ?? string.Empty).ToString());
            }
        }
        /// <summary>
        /// Wraps Registry.GetValue so that any exception, such as an unrecognised root or denied
        /// access, comes back as null, the same value returned for a missing key or value; callers
        /// can't tell these cases apart.
        /// </summary>
        internal static object GetRegistryValueOrNull(string c, string l)
        {
            try
            {
                return Registry.GetValue(c, l, null);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike ShowLabelStatus, this doesn't call Refresh, so the new text appears only when the
        /// UI thread next paints.
        /// </summary>
        internal static void ShowLabelText(LabelControl c, string l)
        {
            if (!c.Visible) c.Visible = true;
            c.Text = l;
        }

        /// <summary>
        /// Colour and text both come from the same ProgressStep through GetStatusColor and
        /// GetStatusText, so a step added to the enum needs a case in each, or it falls back to
        /// black and an empty text.
        /// </summary>
        internal static void ShowLabelStatus(LabelControl c,
           DataContainer.ProgressStep l)
        {
            if (!c.Visible) c.Visible = true;
            c.ForeColor = MaintenanceHelpers.GetStatusColor(l);
            c.Text = MaintenanceHelpers.GetStatusText(l);
            // Refresh repaints at once, so the status is visible even if the caller keeps the UI
            // thread busy with the next installation step.
            c.Refresh();
        }
        /// <summary>
        /// Groups the steps into four colours: None and Updating share black with the default,
        /// InstallingServices, InvalidData and InProgress share one ARGB value, Failed and Blocked
        /// share another, and Succeeded uses green.
        /// </summary>
        internal static Color GetStatusColor(DataContainer.ProgressStep c)
        {
            switch (c)
            {
                case DataContainer.ProgressStep.None:
                    return Color.Black;
                case DataContainer.ProgressStep.Updating:
                    return Color.Black;
                case DataContainer.ProgressStep.InstallingServices:
                    return Color.FromArgb(255, 59, 89, 152);
                case DataContainer.ProgressStep.InvalidData:
                    return Color.FromArgb(255, 59, 89, 152);
                case DataContainer.ProgressStep.InProgress:
                    return Color.FromArgb(255, 59, 89, 152);
                case DataContainer.ProgressStep.Succeeded:
                    return Color.Green;
                case DataContainer.ProgressStep.Failed:
                    return Color.FromArgb(255, 192, 0, 0);
                case DataContainer.ProgressStep.Blocked:
                    return Color.FromArgb(255, 192, 0, 0);
                default:
                    return Color.Black;
            }

        }

        /// <summary>
        /// Every non-empty text starts with '* '; None and any unlisted step give an empty string,
        /// so the label appears blank.
        /// </summary>
        internal static string GetStatusText(DataContainer.ProgressStep c)
        {
            switch (c)
            {
                case DataContainer.ProgressStep.None:
                    return string.Empty;

                case DataContainer.ProgressStep.Updating:
                    return "* Updating Installation Programs...";

                case DataContainer.ProgressStep.InstallingServices:
                    return "* Installing System Services...";

                case DataContainer.ProgressStep.InvalidData:
                    return "* Incorrect Installation Progress Data...";

                case DataContainer.ProgressStep.InProgress:
                    return "* Progressing...";

                case DataContainer.ProgressStep.Succeeded:
                    return "* Installation progress completed successfully.";

                case DataContainer.ProgressStep.Failed:
                    return "* Installation didn't finish..";

                case DataContainer.ProgressStep.Blocked:
                    return "* Unable to navigate to next installation phase.!";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns true only for Running; stopped, paused and pending states give false, and any
        /// exception from creating the controller or querying Status, such as for a service name
        /// that isn't installed, also gives false.
        /// </summary>
        internal static bool IsServiceRunning(string c)
        {
            try
            {
                ServiceController s = new ServiceController(c);

                return (s.Status == ServiceControllerStatus.Running);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// An empty list counts as passing; the loop stops at the first report whose ProxyMode
        /// equals ProgressStep.Failed.
        /// </summary>
        internal static bool HasNoFailedTests(List<ProxyCheckReport> tests)
        {

            foreach (var t in tests)
            {
                if (t.ProxyMode.Equals(DataContainer.ProgressStep.Failed))
                    return false;
            }
            return true;
        }



        /*================================================================*/
        // Handy Functions 
        /*================================================================*/

        #region Handy Functions


        /// <summary>
        /// A handy function to read current server version from web
        /// </summary>
        internal static bool DownloadPageText(string c,
              string l,
              string o,

              string r,
              string t,
              out string @as,
              out string by,
              out string @do,
              out int fl)
        {
            // All outputs are reset first, so on every path @as holds the extracted value or
            // empty, by holds exception text or empty, @do holds a message, and fl holds 0 on
            // success or a negative code.
            @as = string.Empty;
            string ss = "";
            by = string.Empty;
            @do = string.Empty;
            fl = 0;
            // Captures the default proxy's credentials so they can be put back once the request is
            // done, whatever the outcome.
            ICredentials credential = WebRequest.DefaultWebProxy.Credentials;

            try
            {
                HttpWebRequest request;
                // The address is the base c followed by the relative part l with no separator; a
                // malformed result throws inside the try, and its message usually matches none of
                // the status phrases, so it gets -999.
                request = (HttpWebRequest)WebRequest.Create(new Uri(c + l));
                // Uses the system proxy with the logged-on user's credentials so the request can
                // pass an authenticating proxy.
                request.Proxy = WebRequest.GetSystemWebProxy();
                request.Proxy.Credentials = CredentialCache.DefaultCredentials;
                request.Method = WebRequestMethods.Http.Get;
                request.KeepAlive = false;
                // A six-second limit keeps an unresponsive server from holding up the caller for
                // the default hundred seconds.
                request.Timeout = 6000;

                using (var response = request.GetResponse())
                {
                    using (var stre = response.GetResponseStream())
                    {
                        // A null stream leaves ss empty, which ParsePatternValue then reports as a
                        // missing pattern (-222), or -221 when the pattern itself is empty.
                        if (stre != null) ss = new StreamReader(stre).ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                by = e.ToString();
                // fl becomes negative here, which makes the parsing step below skip.
                fl = MaintenanceHelpers.GetWebErrorCode(by, out @do);

            }
            if (fl == 0)
            {
                // Argument order matters: r is the start pattern, t the end marker and o the
                // expected value, because ParsePatternValue takes text, start, end, message,
                // expected value, extracted value.
                fl = MaintenanceHelpers.ParsePatternValue(ss, r, t, out @do, o, out @as);
            }
            // Restores the captured credentials on both the success and the failure path.
            WebRequest.DefaultWebProxy.Credentials = credential;
            // True only when the page was read and the text between the markers equals o.
            return fl == 0;
        }

        /// <summary>
        /// Does the same fetch and parse as DownloadPageText, but without the system proxy or the
        /// short timeout: the request carries the default credentials itself and the body is
        /// decoded with Encoding.Default. The default proxy's credentials are neither saved nor
        /// restored here.
        /// </summary>
        internal static bool FetchUrlContent(string c,
              string l,
              string o,
              string r,
              string t,
              out string @as,
              out string by,
              out string @do,
              out int fl)
        {
            @as = "";
            by = "";
            @do = "";
            fl = 0;
            HttpWebResponse s;

            string ss = "";

            try
            {
                WebRequest request = WebRequest.Create(c + l);
                request.Credentials = CredentialCache.DefaultCredentials;
                s = (HttpWebResponse)request.GetResponse();

                // The inner try reports a failure while reading the body the same way as a failure
                // to connect, while finally still closes the response.
                try
                {

                    // Encoding.Default is the system ANSI code page on .NET Framework, so
                    // non-ASCII page text can decode differently here than in DownloadPageText,
                    // whose StreamReader defaults to UTF-8.
                    ss = new StreamReader(s.GetResponseStream(), Encoding.Default).ReadToEnd();

                }
                catch (Exception et)
                {
                    by = et.ToString();
                    fl = MaintenanceHelpers.GetWebErrorCode(by, out @do);
                }
                finally
                {
                    s.Close();
                }
            }
            catch (Exception e)
            {
                by = e.ToString();
                fl = MaintenanceHelpers.GetWebErrorCode(by, out @do);
            }
            if (fl == 0)
            {
                // Same argument mapping as in DownloadPageText: r is the start pattern, t the end
                // marker and o the expected value.
                fl = MaintenanceHelpers.ParsePatternValue(ss, r, t, out @do, o, out @as);
            }

            return fl == 0;
        }

        /// <summary>
        /// Classifies an exception's text by searching for the HTTP status phrases WebException
        /// puts in its message. Checks run for 404, then 403, then 401; anything else, including
        /// timeouts, name-resolution failures and malformed addresses, falls to -999. For example,
        /// a message containing '(403) Forbidden' yields -400 and the 'not accessible' text.
        /// </summary>
        private static int GetWebErrorCode(string c, out string l)
        {
            int o;
            if (c.IndexOf("(404) Not Found", 0) != -1)
            {
                l = "File Doesn't exist.!";
                o = -404;
            }
            else
            {
                if (c.IndexOf("(403) Forbidden", 0) != -1)
                {
                    l = "Location Is not Accessable.!";
                    o = -400;
                }
                else
                {
                    if (c.IndexOf("(401) Unauthorized", 0) != -1)
                    {
                        l = "Credentail required to access Location.!";
                        o = -403;
                    }
                    else
                    {
                        l = "Internet connection isn't available.!";
                        o = -999;
                    }
                }
            }
            return o;
        }
        private static int ParsePatternValue(string c, string l, string o, out string r, string t, out string @as)
        {
            int by;
            int @do = c.IndexOf(l, 0);
            @as = "";
            if (@do == -1)
            {
                r = "OOPS! Unable to locate Pattern.!";
                by = -222;
            }
            else
            {
                if (c == "")
                {
                    r = "Data is not in correct format.!";
                    by = -221;
                }
                else
                {
                    // Skips a fixed six characters from where the start pattern begins, whatever
                    // the pattern's length. Example: in 'abcVER = 2.1;' the start pattern 'VER = '
                    // sits at index 3, so the tail from index 9 is '2.1;'.
                    string fl = c.Substring(@do + 6, c.Length - (@do + 6));
                    @do = fl.IndexOf(o, 0);
                    if (@do == -1)
                    {
                        r = "OOPS! Unable to load information.!";
                        by = -222;
                    }
                    else
                    {
                        // Remove keeps everything before the end marker and Trim drops surrounding
                        // spaces. Continuing the example with end marker ';', '2.1;' becomes
                        // '2.1', and an expected value of '2.1' gives code 0.
                        @as = fl.Remove(@do).Trim();

                        if (t != @as)
                        {
                            r = "Information Version Not Correct.!";
                            by = -220;
                        }
                        else
                        {
                            r = "Information Parsed Successfully.!";
                            by = 0;
                        }
                    }
                }
            }
            return by;
        }

        /// <summary>
        /// Turns a numeric code back into a message for display; any code not listed, such as the
        /// -999 from GetWebErrorCode, gives 'Unknown failure.', and 0 gives 'Success.'.
        /// </summary>
        internal static string GetErrorMessage(int c)
        {

            switch (c)
            {
                case -221:
                    return "Data is not in correct format.!";
                case -220:
                    return "Information Version Not Correct.!";
                case -222:
                    return "OOPS! Unable to load information.!";
                case -400:
                    return "Location Is not Accessable.!";
                case -403:
                    return "Credentail required to access Location.!";
                case -404:
                    return "Internet connection isn't available.!";
                default:
                    if (c == 0) return "Success.";
                    else return "Unknown failure.";
            }

        }

        /// <summary>
        /// Times a download of a fixed test file into the local application data folder and returns
        /// a 'speedMeasurement' entry holding either the rate or the exception message. The
        /// temporary file is deleted afterwards whether the download succeeded or not.
        /// </summary>
        internal static ProxyEntry MeasureDownloadSpeed(Configuration3.AppSettings c)
        {
            Uri uri;
            uri = new Uri("http://updates.example:8041/Version/0.0.0.0/test");
            string path;
            path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\temp.smp";
            ProxyEntry result;
            try
            {
                // When the settings report locked, the default proxy gets the logged-on user's
                // credentials before WebClient, which uses the default proxy, makes its request;
                // those credentials stay set after the method returns.
                if (c.GetIsLocked())
                {
                    System.Net.WebRequest.DefaultWebProxy.GetProxy(uri);
                    System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                using (WebClient client = new WebClient())
                {
                    Stopwatch stopwatch;
                    stopwatch = new Stopwatch();
                    stopwatch.Start();
                    client.DownloadFile(uri, path);
                    stopwatch.Stop();
                    int elapsedTime;
                    // Elapsed milliseconds are truncated to an int; a download under one
                    // millisecond gives 0, and the division below then throws, which is caught and
                    // reported as the message.
                    elapsedTime = (int)stopwatch.Elapsed.TotalMilliseconds;
                    long speed;
                    // Integer arithmetic runs left to right: 204800 bytes in 1000 ms gives 1638400
                    // / 1000 = 1638, times 1000 = 1638000, divided by 8 = 204750, divided by 1024
                    // = 199, so 'Approximately 199KB/s'. The multiply and divide by 8 cancel out
                    // apart from the truncation after dividing by the time.
                    speed = new FileInfo(path).Length * 8L / elapsedTime * 1000L / 8L / 1024L;
                    result = new ProxyEntry("speedMeasurement", string.Format("Approximately {0}KB/s", speed));
                }
            }
            catch (Exception e)
            {
                result = new ProxyEntry("speedMeasurement", e.Message);
            }

            // Runs after both paths, so a partly written file from a failed download is removed
            // too.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            return result;

        }

        /// <summary>
        /// Defaults to 'VER2' and looks through the tags for the first line containing the editor
        /// marker text; the single character seven places after 'Editor ' decides the result, '1'
        /// giving 'VER1' and anything else 'VER2'. For example, a tag ending in 'Editor 1.4' gives
        /// 'VER1'. DownloadFile compares this same 'VER2' string to decide whether to use the
        /// system proxy.
        /// </summary>
        internal static string GetMatchStatus(Configuration3.AppSettings c)
        {
            string result;
            result = "VER2";
            if (c.GetTags().Length != 0)
            {
                string[] array;
                array = c.GetTags();
                foreach (string line in array)
                {
                    if (line.Contains("Jalbetix Editor "))
                    {
                        // IndexOf finds the first 'Editor ' in the line; if nothing follows the
                        // marker's trailing space, Substring throws and the exception reaches the
                        // caller.
                        result = "1".Equals(line.Substring(line.IndexOf("Editor ") + 7, 1)) ? "VER1" : "VER2";
                        break;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Adds folder c, with its subfolders, to a new DotNetZip archive and saves it to path l;
        /// the archive comment records the local time in the current culture's general 'G' format.
        /// </summary>
        internal static void CreateZipArchive(string c, string l)
        {
            using (ZipFile zip = new ZipFile())
            {
                zip.AddDirectory(c);
                zip.Comment = "This zip was created at " + System.DateTime.Now.ToString("G");
                zip.Save(l);
            }
        }


        /// <summary>
        /// A function to get release date from provided build version
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        internal static DateTime ParseVersionDate(string c)
        {
            // Version needs two to four numeric parts and throws on anything else; Build is the
            // third part, or -1 when only two parts are given.
            var build = new Version(c);

            var dt = new DateTime(2007, 12, 10);
            // Each build number counts one day from a fixed base date, with build 2900 landing on
            // the base date itself. Example: '1.0.2930.0' gives the base date plus 30 days; builds
            // below 2900 give earlier dates.
            return dt.AddDays(build.Build - 2900);
        }

        /// <summary>
        /// Counts whole elapsed days and adds one, so a time earlier today gives 1 and a time
        /// exactly one day ago gives 2. TimeSpan.Days truncates toward zero, so a time less than a
        /// day in the future also gives 1.
        /// </summary>
        internal static int GetDaysSince(DateTime c)
        {
            TimeSpan s = DateTime.Now.Subtract(c);
            return s.Days + 1;
        }

        /// <summary>
        /// Reads the XML file named by GetCode and turns a SponsorId number into a status sentence.
        /// It looks in the first top-level item named PreviousSponsor for its first child item
        /// named SponsorId; when the file, the root, that item or that child is missing, the number
        /// stays 1. With region 'vb.net' only 0 to 2 have texts, otherwise 0 to 26 do, and any
        /// number without a case falls through to the final default sentence.
        /// </summary>
        internal static string GetLicenseMessage(Configuration3.AppSettings c)
        {
            if (File.Exists(c.GetCode()))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Clearing XmlResolver stops the loader from fetching external DTDs or entities
                // the file refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(c.GetCode());

                if (xmlDoc.DocumentElement != null)
                {
                    XmlNode mynode = null;
                    foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                    {
                        if ((node.Attributes != null) && (node.NodeType == XmlNodeType.Element))
                        {
                            if (node.Name == "item")
                            {
                                if (node.Attributes["name"].Value == "PreviousSponsor")
                                {
                                    mynode = node;
                                    break;
                                }
                            }
                        }
                    }

                    int nextSponsor = 1;

                    if (mynode != null)
                    {
                        foreach (XmlNode node in mynode.ChildNodes)
                        {
                            if ((node.Attributes != null) && (node.NodeType == XmlNodeType.Element))
                            {
                                if (node.Name == "item")
                                {
                                    if (node.Attributes["name"].Value == "SponsorId")
                                    {
                                        // Convert.ToInt32 throws on non-numeric text, and nothing
                                        // in this method catches it.
                                        nextSponsor = Convert.ToInt32(node.Attributes["value"].Value);
                                        break;
                                    }
                                }
                            }
                        }
                    }


                    // The comparison is ordinal and case-sensitive, so 'VB.NET' takes the longer
                    // list.
                    if (c.GetRegion().Equals("vb.net"))
                    {
                        switch (nextSponsor)
                        {
                            case 0:
                                return "Previous Sponsor is about to request code generation..";
                            case 1:
                                return "\"No... Previous Sponsor is Awaiting..\"";
                            case 2:
                                return "Previous Sponsor is Visualising UML using Collaboration Diagram..";
                        }
                    }
                    else
                    {
                        switch (nextSponsor)
                        {
                            case 0:
                                return "Previous Sponsor\'s Code Generation Request is Pending..";
                            case 1:
                                return "\"Sorry.. Previous Sponsor is Awaiting..\"";
                            case 2:
                                return "Previous Sponsor is Visualising UML using Collaboration Diagram..";
                            case 3:
                                return "Previous Sponsor is requesting completion of UML modelling, post-design.";
                            case 4:
                                return "Previous Sponsor is Visualising UML using Sequence Diagram..";
                            case 5:
                                return "Previous Sponsor is Visualising UML using Timing Diagram..";
                            case 6:
                                return "Previous Sponsor is Visualising UML using State Diagram..";
                            case 7:
                                return "Previous Sponsor is Visualising UML using Activity Diagram..";
                            case 8:
                                return "Previous Sponsor is Visualising UML using Component Diagram..";
                            case 9:
                                return "Previous Sponsor is Visualising UML using Package Diagram..";
                            case 10:
                                return "Previous Sponsor is Visualising UML using Deployment Diagram..";
                            case 11:
                                return "Previous Sponsor is Visualising UML using Profile Diagram..";
                            case 12:
                                return "Previous Sponsor is Visualising UML using Interaction Diagram..";
                            case 13:
                                return "Previous Sponsor is Visualising UML using Interaction Overview Diagram..";
                            case 14:
                                return "Previous Sponsor is Visualising UML using Package Hierarchy Diagram..";
                            case 15:
                                return "Previous Sponsor is Visualising UML using Deployment Hierarchy Diagram..";
                            case 16:
                                return "Previous Sponsor is Visualising UML using Collaboration Hierarchy Diagram..";
                            case 17:
                                return "Previous Sponsor is Performing Generic Modelling Phase..";
                            case 18:
                                return "Previous Sponsor is Performing Time Domain\'s Analytical Phase..";
                            case 19:
                                return "Previous Sponsor is Visualising UML using Structure Class Diagram..";
                            case 20:
                                return "Previous Sponsor is Visualising UML using Time Domain Class Diagram..";
                            case 21:
                                return "Previous Sponsor is Visualising UML using Abstract Domain Class Diagram..";
                            case 22:
                                return "Previous Sponsor is Visualising UML using Business Structure Class Diagram..";
                            case 23:
                                return "Previous Sponsor is Visualising UML using Domain Structure Class Diagram..";
                            case 24:
                                return "Previous Sponsor is confirming UML realization, post-design.";
                            case 25:
                                return "Previous Sponsor is Visualising UML using State Machine Diagram..";
                            case 26:
                                return "Previous Sponsor is Visualising UML using Instance Specification..";
                        }
                    }
                }
            }

            // Reached when the file or root is missing, or when the number has no case in the
            // chosen list, including every value above 2 for 'vb.net'.
            return "\"No... Previous Sponsor is Awaiting..\"";
        }


        /// <summary>
        /// Reads an INI file and, for each section whose name starts with 'Weekly_Marks_VJ', keeps
        /// the text GetEntryValue maps its value to, skipping values that map to nothing. The kept
        /// texts are joined with commas in section order, so two sections mapping to '10' and
        /// 'true' give '10,true'. When nothing is kept, the fallback sentence is returned instead
        /// of an empty string.
        /// </summary>
        internal static string BuildSummaryText(string c)
        {
            string result;
            result = string.Empty;

            IniFile iniHandler;
            iniHandler = new IniFile(c);

            string[] sections;
            sections = iniHandler.GetSectionNames();

            List<string> comments;
            comments = new List<string>();

            foreach (var sct in sections)
            {
                if (sct.StartsWith("Weekly_Marks_VJ"))
                {
                    string item;
                    item = GetEntryValue(iniHandler.ReadValue(sct, null));
                    if (!string.IsNullOrWhiteSpace(item))
                        comments.Add(item);
                }
            }
            result = result + string.Join(",", comments);

            // fallback to empty comment, just in case
            if (string.IsNullOrWhiteSpace(result))
                result = "I didn't get any comment because of unavailable or corrupt data.";

            return result;
        }

        /// <summary>
        /// Translates a fixed set of token names into fixed numbers or 'true'/'false' by exact,
        /// case-sensitive match; any other token gives an empty string, which BuildSummaryText then
        /// drops.
        /// </summary>
        private static string GetEntryValue(string c)
        {
            string result = string.Empty;
            if (c.Equals("BasicIDE_min"))
            {
                result = "10";
            }
            else if (c.Equals("BasicIDE_max"))
            {
                result = "30";
            }
            else if (c.Equals("ExpandedIDE_max"))
            {
                result = "80";
            }
            else if (c.Equals("ExpandedIDE_min"))
            {
                result = "50";
            }
            else if (c.Equals("EssentialIDE_min"))
            {
                result = "80";
            }
            else if (c.Equals("EssentialIDE_max"))
            {
                result = "100";
            }
            else if (c.Equals("IntermediateIDE_min"))
            {
                result = "150";
            }
            else if (c.Equals("IntermediateIDE_max"))
            {
                result = "200";
            }
            else if (c.Equals("AdvancedIDE_min"))
            {
                result = "300";
            }
            else if (c.Equals("AdvancedIDE_max"))
            {
                result = "400";
            }
            else if (c.Equals("IDE_desgin_time"))
            {
                result = "300";
            }
            else if (c.Equals("IDE_runtime_time"))
            {
                result = "300";
            }
            else if (c.Equals("IDE_typing_time"))
            {
                result = "300";
            }
            else if (c.Equals("Cycle10"))
            {
                result = "200";
            }
            else if (c.Equals("Cycle20"))
            {
                result = "200";
            }
            else if (c.Equals("Cycle30"))
            {
                result = "200";
            }
            else if (c.Equals("Cycle40"))
            {
                result = "200";
            }
            else if (c.Equals("Cycle50"))
            {
                result = "100";
            }
            else if (c.Equals("Cycle60"))
            {
                result = "400";
            }
            else if (c.Equals("data_design"))
            {
                result = "400";
            }
            else if (c.Equals("IDE_time"))
            {
                result = "400";
            }
            else if (c.Equals("data_connection"))
            {
                result = "200";
            }
            else if (c.Equals("web_connection"))
            {
                result = "0";
            }
            else if (c.Equals("cloud_connection"))
            {
                result = "100";
            }
            else if (c.Equals("network_connection"))
            {
                result = "300";
            }
            else if (c.Equals("OnlineReport"))
            {
                result = "400";
            }
            else if (c.Equals("Primary_Sponsor"))
            {
                result = "true";
            }
            else if (c.Equals("Secondary_Sponsor"))
            {
                result = "true";
            }
            else if (c.Equals("Prohibited_IDE"))
            {
                result = "false";
            }
            else if (c.Equals("Visualizer_ON"))
            {
                result = "true";
            }
            else if (c.Equals("Visualizer_Lite"))
            {
                result = "true";
            }
            else if (c.Equals("Expanded_IDE"))
            {
                result = "true";
            }
            else if (c.Equals("Essential_IDE"))
            {
                result = "true";
            }
            else if (c.Equals("Intermediate_IDE"))
            {
                result = "true";
            }
            else if (c.Equals("Basic_IDE"))
            {
                result = "false";
            }
            else if (c.Equals("Advanced_IDE"))
            {
                result = "false";
            }
            else if (c.Equals("Before800_First_License"))
            {
                result = "true";
            }

            return result;
        }

        /// <summary>
        /// Deserialises the RegisterUserData object stored as XML at path c. The reader is closed
        /// in finally, so the file handle is released even when the content doesn't fit the type
        /// and Deserialize throws; that exception, and a missing-file error from the StreamReader
        /// constructor, reach the caller.
        /// </summary>
        internal static MelvaRa.Info.RegisterUserData LoadUserData(string c)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(MelvaRa.Info.RegisterUserData));

            TextReader textReader = new StreamReader(c);
            try
            {
                MelvaRa.Info.RegisterUserData ruserdata = (MelvaRa.Info.RegisterUserData)serializer.Deserialize(textReader);

                return ruserdata;
            }
            finally
            {
                textReader.Close();
            }
        }

        /// <summary>
        /// Reads value l from subkey c of the local-machine hive in this process's default registry
        /// view, so a 32-bit process sees the redirected 32-bit view, then appends a backslash and
        /// o. For example, a value 'C:\App' with o 'bin' gives 'C:\App\bin'. A missing subkey or
        /// value gives an empty string, and a value that isn't a string makes the cast throw.
        /// </summary>
        internal static string ReadLocalMachineValue(string c, string l, string o)
        {
            using (RegistryKey subkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
            {
                using (RegistryKey nKey = subkey.OpenSubKey(c))
                {
                    if (nKey == null)
                    {
                        return string.Empty;
                    }
                    Object nObj = nKey.GetValue(l);
                    if (nObj != null) return ((string)nObj) + @"\" + o;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the lines of log file c that contain today's date in the current culture's short
        /// format, the text '[' + l + ']', and a colon.
        /// </summary>
        internal static List<string> ReadMatchingLines(string c, string l)
        {
            string mode = l;
            List<string> list = new List<string>();
            string dateToday = DateTime.Today.ToShortDateString();
            try
            {
                // File.ReadLines streams the file one line at a time, so a large log isn't loaded
                // whole; the non-short-circuit & evaluates all three Contains calls but gives the
                // same result as &&.
                foreach (var line in File.ReadLines(c).Where(x => x.Contains(dateToday) & x.Contains("[" + mode + "]") & x.Contains(":")))
                {
                    // A single Replace pass turns each pair of spaces into one, so four spaces
                    // become two, not one.
                    list.Add(line.Replace("  ", " "));
                }

            }
            catch (Exception e)
            {
                // A read error is shown in a message box, and the lines collected before it are
                // still returned.
                XtraMessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return list;
        }

        /// <summary>
        /// Copies lines from the settings token text into key/value entries, from a line containing
        /// start marker c through a line containing end marker l. Blank markers give an empty list.
        /// Several blocks can be collected, each closed by its end line and a 'Minimum' entry with
        /// an empty value.
        /// </summary>
        internal static List<ProxyEntry> ParseTestResults(string c, string l, Configuration3.AppSettings o)
        {
            List<ProxyEntry> list = new List<ProxyEntry>();

            bool flag = false;

            if (string.IsNullOrWhiteSpace(c) || string.IsNullOrWhiteSpace(l))
                return list;


            using (StringReader sr = new StringReader(o.GetToken()))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        // End position: add origin line and stop copying.
                        if (line.IndexOf(l, 0) >= 0)
                        {
                            // The end check runs before the start check, so a line holding both
                            // markers is added once as an end and again as the start of a new
                            // block; a line with the end marker outside any block is also added,
                            // with its separator.
                            list.Add(ParseEntryLine(line));
                            list.Add(new ProxyEntry("Minimum", string.Empty));
                            flag = false;
                        }
                        // Start position to copy origin line to list.
                        if (line.IndexOf(c, 0) >= 0)
                            flag = true;

                        // Copy in-between lines to list.
                        if (flag)
                            list.Add(ParseEntryLine(line));
                    } //End of [if - String not empty]
                } //End of [while] ...loop
            }// End of [Using] ...loop
            return list;
        }

        /// <summary>
        /// Splits a line at its first colon into a trimmed key and value, so 'Port : 80' gives
        /// ('Port', '80') and 'a:b:c' gives ('a', 'b:c'), because later colons stay in the value. A
        /// line without a colon becomes a single-argument entry holding the whole line, and a blank
        /// line becomes one built from an empty string.
        /// </summary>
        private static ProxyEntry ParseEntryLine(string c)
        {
            if (string.IsNullOrWhiteSpace(c))
                return new ProxyEntry(string.Empty);

            int index = c.IndexOf(":");

            if (index == -1)
                return new ProxyEntry(c);

            string key = c.Substring(0, index).Trim();
            string value = c.Substring(index + 1).Trim();

            return new ProxyEntry(key, value);
        }

        /// <summary>
        /// Starts from an empty rectangle at the origin, and Rectangle.Union returns the smallest
        /// rectangle holding both, so the result always includes point (0,0) as well as every
        /// screen's working area, which excludes taskbars and docked bars. Screens placed left of
        /// or above the origin extend it into negative coordinates.
        /// </summary>
        internal static Rectangle GetCombinedScreenBounds()
        {
            Rectangle result;
            result = new Rectangle();
            Screen[] allScreens;
            allScreens = Screen.AllScreens;
            foreach (Screen screen in allScreens)
            {
                result = Rectangle.Union(result, screen.WorkingArea);
            }
            return result;
        }

        /// <summary>
        /// Returns false for an empty list. Otherwise, every entry whose trimmed Address starts
        /// with 'http_port' or 'ssh_port' must have a trimmed Reason ending in '/'; the first that
        /// doesn't makes the result false, and entries with other addresses aren't checked.
        /// Example: ('http_port1', 'srv/') passes, ('ssh_port', 'srv') fails.
        /// </summary>
        internal static bool AllStatusesValid(List<ProxyEntry> list)
        {
            bool retVal = true;
            string l;
            string o;

            if (list.Count == 0) return false;

            // Entries starting with 'http_port' or 'ssh_port' must have a value ending with '/'.
            foreach (var item in list)
            {
                l = item.Address.Trim();
                o = item.Reason.Trim();

                if (l.StartsWith("http_port") || l.StartsWith("ssh_port"))
                {
                    if (!o.EndsWith("/"))
                    {
                        retVal = false;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Passes l and r to StringCipher.EncryptText and writes the result to file c, replacing
        /// any existing content; any exception becomes false, with its message in o.
        /// </summary>
        internal static bool TryEncryptFile(string c, string l, out string o, string r)
        {
            try
            {
                var content = StringCipher.EncryptText(l, r);
                File.WriteAllText(c, content);
                o = "Saved successfully.";
                return true;
            }
            catch (Exception e)
            {
                o = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Reads all of file c and passes it with r to StringCipher.DecryptText; on any exception,
        /// l is empty, o holds the message and the result is false.
        /// </summary>
        internal static bool TryDecryptFile(string c, out string l, out string o, string r)
        {
            try
            {
                var content = File.ReadAllText(c);
                l = StringCipher.DecryptText(content, r);
                o = "Read successfully.";
                return true;
            }
            catch (Exception e)
            {
                l = string.Empty;
                o = e.Message;
                return false;
            }


        }

        /// <summary>
        /// File.Copy here never overwrites, so an existing target throws IOException and gives
        /// false, as do a missing source and a locked file. Exceptions outside IOException, such as
        /// UnauthorizedAccessException or a malformed path, are not caught.
        /// </summary>
        internal static bool TryCopyFile(string c, string l)
        {
            try
            {
                File.Copy(c, l);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
        /// <summary>
        /// File.Delete returns quietly when the file doesn't exist, so true means the file is
        /// absent afterwards; a file in use gives IOException and false, while denied access throws
        /// past this method.
        /// </summary>
        internal static bool TryDeleteFile(string c)
        {
            try
            {
                File.Delete(c);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the file for reading and closes it at once, to check that it exists and isn't
        /// locked against reading; a missing file and a sharing violation are both IOExceptions and
        /// give false.
        /// </summary>
        internal static bool TryOpenFileForRead(string c)
        {
            try
            {
                File.Open(c, FileMode.Open, FileAccess.Read).Dispose();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the MD5 digest as 32 lowercase hex digits, with the dashes BitConverter inserts
        /// removed, and lets exceptions from opening the file propagate. ComputeFileHash returns
        /// uppercase, so compare only results from the same method.
        /// </summary>
        internal static string ComputeMd5Checksum(string c)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                using (var stream = File.OpenRead(c))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
        }

        /// <summary>
        /// Checks that each listed file can be copied from folder c to folder l intact. A blank c,
        /// l or o, or an empty name list, each add one row and return false at once, checked in
        /// that order. For every non-blank name whose source exists, the file is copied, reopened,
        /// compared by MD5 with the source and then deleted from the destination, and one row
        /// records the four outcomes.
        /// </summary>
        internal static bool VerifyBackupFiles(string c, string l, string o, string[] r, out List<ProxyEntry> list)
        {
            string s;
            bool localSuccess;


            //Initialize resul list
            list = new List<ProxyEntry>();

            //Local Success = Success
            localSuccess = true;

            if (string.IsNullOrWhiteSpace(c))
            {
                list.Add(new ProxyEntry("Local Applicatio Folder Already Exist", "NO"));
                return false;
            }
            else
            {
                // Check Server Folder.
                if (string.IsNullOrWhiteSpace(l))
                {
                    list.Add(new ProxyEntry("Server Applicatio Folder Available", "NO"));
                    return false;
                }
                else
                {
                    // Check Setup Folders.
                    if (string.IsNullOrWhiteSpace(o))
                    {
                        list.Add(new ProxyEntry("Setup Folder Already Exist", "NO"));
                        return false;
                    }
                    else
                    {
                        // Check File Array Counts.
                        if (r.Length == 0)
                        {
                            list.Add(new ProxyEntry("File Count Is Zero.", "YES"));
                            return false;
                        }
                        else
                        {
                            // Copy and check each file.
                            foreach (string kd in r)
                            {
                                if (!string.IsNullOrWhiteSpace(kd))
                                {
                                    // o is prepended to the name with no separator, so a folder
                                    // prefix needs its trailing backslash: o 'Setups\' and name
                                    // 'a.dll' give 'Setups\a.dll', copied from c\Setups\a.dll to
                                    // l\Setups\a.dll.
                                    s = o + kd;
                                    string f1 = c + "\\" + s;
                                    string f2 = l + "\\" + s;

                                    // Each flag starts true, so a step that never runs doesn't
                                    // count as a failure.
                                    bool b1 = true;
                                    bool b2 = true;
                                    bool b3 = true;
                                    bool b4 = true;

                                    try
                                    {
                                        // A name whose source file is missing is skipped without a
                                        // row and doesn't change the result.
                                        if (File.Exists(f1))
                                        {
                                            string fs1;
                                            // The source is hashed before copying, so the
                                            // comparison below is against the file as it was when
                                            // copied.
                                            fs1 = ComputeMd5Checksum(f1);
                                            b1 = TryCopyFile(f1, f2);
                                            if (File.Exists(f2))
                                            {
                                                b2 = TryOpenFileForRead(f2);
                                                b3 = fs1.Equals(ComputeMd5Checksum(f2));
                                                b4 = TryDeleteFile(f2);
                                            }
                                            else
                                            {
                                                // A copy that left no destination file counts as a
                                                // failed download even if TryCopyFile reported
                                                // success.
                                                b1 = false;
                                            }

                                            // The non-short-circuit & folds in every flag, so one
                                            // failed file makes the whole result false while later
                                            // files are still processed.
                                            localSuccess = localSuccess & b1 & b2 & b3 & b4;

                                            // Example value when the hashes differ:
                                            // 'Downloading,SUCCESS,Checking,SUCCESS,Comparing,FAILED,Cleaning,SUCCESS'.
                                            string ms = String.Format("Downloading,{0},Checking,{1},Comparing,{2},Cleaning,{3}",
                                                b1 ? "SUCCESS" : "FAILED",
                                                b2 ? "SUCCESS" : "FAILED",
                                                b3 ? "SUCCESS" : "FAILED",
                                                b4 ? "SUCCESS" : "FAILED");

                                            list.Add(new ProxyEntry(string.Format("Accessing File : {0}", kd), ms));
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // An exception, for instance from hashing a file that
                                        // can't be opened, is recorded for this name, and the loop
                                        // moves on.
                                        list.Add(new ProxyEntry("Error", e.Message));
                                        localSuccess = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return localSuccess;
        }
        /// <summary>
        /// Builds a report on the Paths.xml configuration kept under a fixed folder of the common
        /// application data directory, with l as its last folder. The path and a YES/NO presence
        /// row are always added, and a missing file ends the report there while still returning
        /// true. When the file exists, its size, dates and read-only flag are added, then the
        /// DataAccess settings, and, when DataAccessMode is above zero, the Relations pairs.
        /// </summary>
        internal static bool GetInstallFileInfo(out List<ProxyEntry> c, string l)
        {
            bool retVal;
            retVal = true;
            c = new List<ProxyEntry>();
            string text = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\MelvaRa\\Main\\Version1.5\\" + l + "\\Paths.xml";
            c.Add(new ProxyEntry("Configuration", text));
            bool flag = File.Exists(text);
            c.Add(new ProxyEntry("Configuration present", flag ? "YES" : "NO"));
            if (flag)
            {
                FileInfo fileInfo = new FileInfo(text);
                c.Add(new ProxyEntry("Configuration size", string.Format("{0} bytes", fileInfo.Length)));
                c.Add(new ProxyEntry("Configuration creation", fileInfo.CreationTime.ToString()));
                c.Add(new ProxyEntry("Configuration last updated", fileInfo.LastWriteTime.ToString()));
                c.Add(new ProxyEntry("Configuration read-only", (fileInfo.IsReadOnly) ? "YES" : "NO"));
                c.Add(new ProxyEntry(""));
                c.Add(new ProxyEntry("Data integration required", "Minimum"));
                try
                {
                    // FileShare.ReadWrite lets the file be read while another process has it open
                    // for writing.
                    using (FileStream fileStream = new FileStream(text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (StreamReader textReader = new StreamReader(fileStream))
                        {
                            int num = 0;
                            // XElement.Load returns the root element, so 'DataAccess' and
                            // 'Relations' must be its direct children.
                            XElement xelement = XElement.Load(textReader);
                            XElement xelement2 = xelement.Element("DataAccess");
                            if (xelement2 != null)
                            {
                                XElement xelement3 = xelement2.Element("BusinessAccess");
                                // Each optional access element shows its text, or 'Not Authorized'
                                // when the element is absent.
                                c.Add(new ProxyEntry("BusinessAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("PortalAccess");
                                c.Add(new ProxyEntry("PortalAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("ExchangeAccess");
                                c.Add(new ProxyEntry("ExchangeAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("FormDesigner");
                                c.Add(new ProxyEntry("FormDesigner", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("ReportDesigner");
                                c.Add(new ProxyEntry("ReportDesigner", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("MenuDesigner");
                                c.Add(new ProxyEntry("MenuDesigner", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("AssistantAccess");
                                c.Add(new ProxyEntry("AssistantAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                xelement3 = xelement2.Element("ScriptAccess");
                                c.Add(new ProxyEntry("ScriptAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                                // DataAccessMode drives the rest: absent gives -1 and a false
                                // result, non-numeric text throws and is reported as a reading
                                // error, 0 ends with success and no relation rows, and anything
                                // above 0 requires Relations pairs.
                                xelement3 = xelement2.Element("DataAccessMode");
                                if (xelement3 != null)
                                {
                                    num = Convert.ToInt32(xelement3.Value);
                                    c.Add(new ProxyEntry("DataAccessMode", xelement3.Value));
                                }
                                else
                                {
                                    num = -1;
                                }

                                xelement3 = xelement2.Element("LocalAccess");
                                c.Add(new ProxyEntry("LocalAccess", (xelement3 == null) ? "Not Authorized" : xelement3.Value));
                            }
                            else
                            {
                                // Without DataAccess nothing more can be read, so the method
                                // returns false at once.
                                c.Add(new ProxyEntry("DataAccess", "NotFound"));
                                return false;
                            }

                            if (num < 0)
                            {
                                c.Add(new ProxyEntry("Unable to integrate data", "Enforced"));
                                return false;
                            }

                            if (num > 0)
                            {
                                XElement xelement4 = xelement.Element("Relations");
                                if (xelement4 != null)
                                {
                                    XElement[] array = (from items in xelement4.Elements("Pair")
                                                        select items).ToArray<XElement>();
                                    if (array.Length != 0)
                                    {
                                        Dictionary<int, string> dictionary;
                                        // Descriptions of known relation modes; a mode not in this
                                        // table shows as its bare number.
                                        dictionary = new Dictionary<int, string>
                                        {
                                            {
                                                0,
                                                "Relationship not applicable."
                                            },

                                            {
                                                1,
                                                "Enterprise Wide Distribution."
                                            },

                                            {
                                                5,
                                                "Limited distribution in Contoso group."
                                            },

                                            {
                                                6,
                                                "Limited distribution in Fabrikam"
                                            },
                                            {
                                                9,
                                                "Limited distribution in Northwind"
                                            },

                                            {
                                                12,
                                                "Limited distribution in Tailspin"
                                            },

                                            {
                                                20,
                                                "Limited distribution in Google account."
                                            },

                                            {
                                                22,
                                                "Limited distribution in Litware"
                                            },

                                            {
                                                23,
                                                "Limited distribution using WebServer RUM"
                                            },

                                            {
                                                24,
                                                "Limited distribution using online mode."
                                            },

                                            {
                                                99,
                                                "Unknown"
                                            }
                                        };

                                        // The row labelled 'Partners' holds DataAccessMode, not
                                        // the number of pairs.
                                        c.Add(new ProxyEntry("Partners", num.ToString()));
                                        int num3;
                                        num3 = 1;
                                        // Pairs are numbered from 1 only when they are listed; a
                                        // pair whose Mode is 1 or less is skipped silently and
                                        // doesn't take a number.
                                        foreach (XElement item in array)
                                        {
                                            XElement xelement6 = item.Element("Mode");
                                            if (xelement6 != null)
                                            {
                                                int key;
                                                // Non-numeric Mode text throws here and lands in the
                                                // reading-error handler, which ends the report.
                                                key = Convert.ToInt32(xelement6.Value);
                                                string corpname;
                                                // Shown in place of any detail element the pair
                                                // lacks.
                                                corpname = "NotAvailable";
                                                if (key > 1)
                                                {

                                                    c.Add(new ProxyEntry("Related Corporator ", num3.ToString()));
                                                    xelement6 = item.Element("CorpName");
                                                    c.Add(new ProxyEntry("CorpName ", (xelement6 == null) ? corpname : xelement6.Value));


                                                    xelement6 = item.Element("UrsName");
                                                    c.Add(new ProxyEntry("UrsName ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("UrsMail");
                                                    c.Add(new ProxyEntry("UrsMail ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("ExpiryDate");
                                                    c.Add(new ProxyEntry("ExpiryDate ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("ProdAssembly");
                                                    c.Add(new ProxyEntry("ProdAssembly ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("ProdTitle");
                                                    c.Add(new ProxyEntry("ProdTitle ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("ProdVersion");
                                                    c.Add(new ProxyEntry("ProdVersion ", (xelement6 == null) ? corpname : xelement6.Value));

                                                    string text3;
                                                    text3 = string.Empty;
                                                    // TryGetValue sets text3 to null when the mode isn't
                                                    // in the table, and concatenating null adds nothing:
                                                    // mode 99 gives '99(Unknown)', mode 7 gives '7'.
                                                    if (dictionary.TryGetValue(key, out text3))
                                                    {
                                                        text3 = "(" + text3 + ")";
                                                    }
                                                    c.Add(new ProxyEntry("Relation ", key.ToString() + text3));
                                                    xelement6 = item.Element("ProdLimitPeriod");
                                                    c.Add(new ProxyEntry("ProdLimitPeriod ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    xelement6 = item.Element("ProdLimitMode");
                                                    c.Add(new ProxyEntry("ProdLimitMode ", (xelement6 == null) ? corpname : xelement6.Value));
                                                    // The last two rows of each pair carry fixed text
                                                    // rather than values from the file.
                                                    c.Add(new ProxyEntry("Officiator ", "Blue Harbor Works."));
                                                    c.Add(new ProxyEntry("Regulator ", "Eng. Sam Placeholder"));
                                                    num3++;
                                                }
                                            }
                                            else
                                            {
                                                // A pair without Mode is flagged and makes the
                                                // result false, but the remaining pairs are still
                                                // listed.
                                                c.Add(new ProxyEntry("Distribution Error", "Incorrecrt"));
                                                retVal = false;
                                            }
                                        } // End [foreach] ... loop
                                    }
                                    else
                                    {
                                        // Relations is present but holds no Pair elements.
                                        c.Add(new ProxyEntry("Relations Error", "Missing"));
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    c.Add(new ProxyEntry("Relations Error", "Missing"));
                                    retVal = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception e11)
                {
                    // Any exception from reading or parsing, including malformed XML or bad
                    // numbers, adds a row with its message and gives false; rows added before it
                    // stay in the list.
                    c.Add(new ProxyEntry("Reading Error", e11.Message));
                    retVal = false;
                }
            }
            return retVal;
        }


        /// <summary>
        /// Fetches each listed file from the server URL in settings t into folder c. A blank c, a
        /// blank l or an empty name list each add one row and return false, in that order. Every
        /// non-blank name then gets one SUCCESS or FAILED row; a failure makes the result false,
        /// but the loop continues.
        /// </summary>
        internal static bool VerifySignedFiles(string c, string l, string[] o, out List<ProxyEntry> r, Configuration3.AppSettings t)
        {
            //Initialize list and common variables
            r = new List<ProxyEntry>();
            bool result;
            result = true;

            if (string.IsNullOrWhiteSpace(c))
            {
                r.Add(new ProxyEntry("Local file Path", "NOT AVAILABLE"));
                return false;
            }

            // Check local folder path.
            if (string.IsNullOrWhiteSpace(l))
            {
                r.Add(new ProxyEntry("Local Folder Path", "NOT AVAILABLE"));
                return false;
            }

            // Check setup/split file paths
            if (o.Length == 0)
            {
                r.Add(new ProxyEntry("File Count", "NOTHING TO UPLOAD"));
                return false;
            }

            string s;

            // Set setup folder name 
            s = "Setups\\";

            // Try to download files.
            foreach (string kd in o)
            {
                if (!string.IsNullOrWhiteSpace(kd))
                {
                    // l is prepended to the name with no separator, and the same relative path is
                    // used on both sides: under 'Setups\' with a '?source=' suffix on the server,
                    // and under c locally. With l 'v2\' and name 'a.msi', the address is the
                    // server URL + 'Setups\v2\a.msi?source=' and the target is c\v2\a.msi.
                    string ss = l + kd;

                    // Set source string
                    string fs = s + ss + "?source=";

                    // Set target path
                    string f1 = c + "\\" + ss;

                    // The settings' lock flag and false are passed to
                    // WebRequestHelper.DownloadFileSafely, and only its bool result decides the
                    // row.
                    string fss = string.Empty;

                    // Check file download status..
                    if (WebRequestHelper.DownloadFileSafely(t.GetServerUrl() + fs, f1, t.GetIsLocked(), false, out fss))
                        r.Add(new ProxyEntry(string.Format("Uploading: {0}", kd), "SUCCESS"));
                    else
                    {
                        r.Add(new ProxyEntry(string.Format("Uploading: {0}", kd), "FAILED"));
                        result = false;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Maps raw interface setting names to readable labels. Reads the XML file named by
        /// GetCode, finds the first top-level item whose value attribute, not its name, is
        /// 'guiinformation', and for each child item whose name matches a row in labels and whose
        /// value isn't blank, adds that row's label with the value. Rows follow the file's order,
        /// not the table's, and a missing file or group gives an empty list.
        /// </summary>
        internal static List<ProxyEntry> ReadConfigEntries(Configuration3.AppSettings c)
        {
            // Each row pairs the name attribute to look for with the label shown for it.
            string[,] labels =
            {
                { "FirstLineVersionName", "First Line - Proposal version" },
                { "FirstLineBalloonTitle", "First Line - Title header" },
                { "BrandingAddressBarText", "Branding - Address bar text" },
                { "BrandingBalloonText", "Branding - Content header" },
                { "BrandingCaption", "Branding - Title header" },
                { "BalloonExitTitle", "Dashboard - Main title" },
                { "BalloonCaption", "Dashboard - Title header" },
                { "VS_ClientTitle", "VS Solve - Main title" },
                { "VS_HostTitle", "VS Host - Main title" },
                { "MainProgressText", "Progress Bar - Main title" },
                { "HomeCityWeather", "Home City - Weather info" },
                { "HomeCityLocation", "Home City - Localization" },
                { "ImbedTitleCaption", "Title Bar - User panel caption" },
                { "ImbedTitleText", "Title Bar - User panel title" }
            };

            List<ProxyEntry> list;
            list = new List<ProxyEntry>();
            if (File.Exists(c.GetCode()))
            {
                XmlDocument xmlDocument;
                xmlDocument = new XmlDocument();
                // Clearing XmlResolver keeps Load from resolving external DTDs or entities.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(c.GetCode());
                if (xmlDocument.DocumentElement != null)
                {
                    XmlNode xmlNode;
                    xmlNode = null;

                    if (xmlDocument.DocumentElement != null)
                    {
                        foreach (XmlNode xmlNode2 in xmlDocument.DocumentElement.ChildNodes)
                        {
                            if (xmlNode2.Attributes != null && xmlNode2.NodeType == XmlNodeType.Element)
                            {
                                if (xmlNode2.Name == "item")
                                {
                                    if (xmlNode2.Attributes["value"].Value == "guiinformation")
                                    {
                                        xmlNode = xmlNode2;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    if (xmlNode != null)
                    {
                        foreach (XmlNode xmlNode3 in xmlNode.ChildNodes)
                        {
                            if (xmlNode3.Attributes != null && xmlNode3.NodeType == XmlNodeType.Element && xmlNode3.Name == "item")
                            {
                                for (int i = 0; i < labels.GetLength(0); i++)
                                {
                                    // Every row is checked for every item, so a name that appears
                                    // twice in the file yields two rows.
                                    if (xmlNode3.Attributes["name"].Value == labels[i, 0] && !string.IsNullOrWhiteSpace(xmlNode3.Attributes["value"].Value))
                                        list.Add(new ProxyEntry(labels[i, 1], xmlNode3.Attributes["value"].Value));
                                }
                            }
                        }
                    }
                }
            }
            return list;

        }
        /// <summary>
        /// Checks the 'Done' file under setup folder o: it is copied from folder c to folder l, the
        /// copy is decrypted with t and its text must contain '(1)', that text is encrypted back
        /// over the copy and compared by MD5 with the source, and the copy is deleted. A blank c, l
        /// or o each add one row and return false. The result is true only when all four steps
        /// succeed, and one row records them.
        /// </summary>
        internal static bool VerifyAndRestoreFile(string c, string l, string o, out List<ProxyEntry> r, string t)
        {
            bool localSuccess;
            r = new List<ProxyEntry>();
            localSuccess = true;

            if (string.IsNullOrWhiteSpace(c))
            {
                r.Add(new ProxyEntry("Local Config Folder", "Not Available"));
                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(l))
                {
                    r.Add(new ProxyEntry("Local Data Folder", "Not Available"));
                    return false;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(o))
                    {
                        r.Add(new ProxyEntry("Local Setup Folder Selection", "Not Available"));
                        return false;
                    }
                    else
                    {
                        // Example: o 'Setup1' gives 'Setup1\Done', copied from c\Setup1\Done to
                        // l\Setup1\Done.
                        string text = o + "\\" + "Done";
                        string text2 = c + "\\" + text;
                        string text3 = l + "\\" + text;
                        bool flag = true;
                        bool flag2 = true;
                        bool flag3 = true;
                        bool flag4 = true;
                        try
                        {
                            flag = TryCopyFile(text2, text3);
                            if (File.Exists(text3))
                            {
                                // The source is hashed before the copy is rewritten, so the
                                // comparison tests whether re-encrypting the decrypted text
                                // reproduces the source byte for byte.
                                string text4 = ComputeMd5Checksum(text2);
                                string text7;
                                string content;
                                // && keeps Contains from running when decryption failed; text7 is
                                // empty in that case.
                                flag2 = TryDecryptFile(text3, out text7, out content, t) && text7.Contains("(1)");
                                // Passes only when StringCipher.EncryptText gives output identical
                                // to the source file for the same text and t.
                                flag3 = (TryEncryptFile(text3, text7, out content, t) && text4.Equals(ComputeMd5Checksum(text3)));
                                flag4 = TryDeleteFile(text3);
                                // Plain && here: the overall result needs every step to succeed.
                                localSuccess = (flag && flag2 && flag3 && flag4);
                                string resultString = String.Format("Downloading,{0},Checking,{1},Encrypting,{2},Cleaning,{3}",
                                    flag ? "SUCCESS" : "FAILED",
                                    flag2 ? "SUCCESS" : "FAILED",
                                    flag3 ? "SUCCESS" : "FAILED",
                                    flag4 ? "SUCCESS" : "FAILED");
                                r.Add(new ProxyEntry("Accessing File : Done", resultString));
                            }
                            else
                            {
                                // No copy exists, so none of the other steps run.
                                r.Add(new ProxyEntry("Error", "Incorrect Done File"));
                                localSuccess = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            r.Add(new ProxyEntry("Error", ex.Message));
                            localSuccess = false;
                        }
                    }
                }
            }
            return localSuccess;
        }

        /// <summary>
        /// Formats a step heading padded to a width of 60 characters; a blank title gives an empty
        /// string. A negative c centres the title over a line of 60 '=' characters followed
        /// directly by the sequential-mode note, with no line break before it. A zero or positive c
        /// gives '* c. title' padded with '&lt;' and ending in a line break.
        /// </summary>
        internal static string FormatHeaderLine(int c, string l)
        {
            if (string.IsNullOrWhiteSpace(l))
            {
                return string.Empty;
            }
            string s2 = string.Format("[Phase-{0}]", c);
            int num = 60;
            string result;
            int num2;
            if (c < 0)
            {
                // Example: a 20-character title gets (60 - 20) / 2 = 20 leading spaces; titles of
                // 60 characters or more get none.
                int num3 = Math.Max(0, (num - l.Length) / 2);
                result = string.Format("{0}{1}{2}{3}~~order executed in sequential mode~~", new object[]
                {
                    new string(' ', num3),
                    l,
                    Environment.NewLine,
                    new string('=', num)
                });
            }
            else
            {
                // The '[Phase-c]' text only shortens the padding and isn't printed. Example: c 3
                // and the 10-character title 'Copy files' give 60 - 10 - 9 - 8 = 33 '<'
                // characters; Math.Max keeps the count from going negative for long titles.
                num2 = Math.Max(0, num - l.Length - s2.Length - 8);

                result = $"* {c}. {l}{new string('<', num2)}{Environment.NewLine}";
            }
            return result;
        }

        /// <summary>
        /// Returns the first ten characters of the last l lines of file c, or of the whole file
        /// when it has fewer newlines, if they parse as a date in the current culture, and an empty
        /// string otherwise. FileShare.ReadWrite lets it read a log that is still being written.
        /// </summary>
        internal static string ReadLastLineDate(string c, int l)
        {
            int num = 0;
            string result;
            byte[] array = new byte[1];
            using (FileStream fileStream = new FileStream(c, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fileStream.Seek(0L, SeekOrigin.End);
                // Walks backwards counting '\n' bytes: each pass steps back one byte, reads it
                // (which moves forward again) and steps back once more, so the position drops by
                // one per byte examined. The walk stops at the l-th newline or at the start of the
                // file.
                while (num < l && fileStream.Position > 0)
                {
                    fileStream.Seek(-1L, SeekOrigin.Current);
                    fileStream.Read(array, 0, 1);
                    if (array[0] == 10)
                    {
                        num++;
                    }
                    fileStream.Seek(-1L, SeekOrigin.Current);
                }
                // After the l-th newline the position sits on it, and this step moves past it.
                // Example: 'a\nb' with l 1 returns 'b', but with 'a\nb\n' the trailing newline is
                // the one found, so the text read is empty. With l 0 the walk is skipped and the
                // seek lands past the end, which also reads nothing.
                if (num == l) fileStream.Seek(1L, SeekOrigin.Current);
                using (StreamReader streamReader = new StreamReader(fileStream))
                {
                    result = streamReader.ReadToEnd();
                }
            }
            if (string.IsNullOrWhiteSpace(result))
            {
                return string.Empty;
            }
            string text3;
            try
            {
                // Substring throws on text shorter than ten characters; that, like a failed
                // DateTime.Parse, is caught and gives an empty string.
                string text = result.Substring(0, 10);
                // The parsed value is discarded; only the original ten characters are returned.
                DateTime.Parse(text);
                text3 = text;
            }
            catch (Exception)
            {
                text3 = string.Empty;
            }
            return text3;
        }

        /// <summary>
        /// Downloads URL c to file l in 32 KB chunks and reports Success or Failed; error messages
        /// are shown in a message box titled 'Update Error' instead of being thrown. o equal to
        /// 'VER2' routes the request through the system proxy with the user's credentials, and any
        /// other value uses the request's default proxy.
        /// </summary>
        internal static DataContainer.ComparisonResult DownloadFile(string c, string l, string o)
        {
            int num;
            num = 32768;
            // Creates the target's parent folder first; its result isn't checked, so an unusable
            // path fails later when the FileStream opens and is reported by the catch.
            EnsureDirectoryExists(l);
            byte[] array;
            array = new byte[num];
            try
            {
                HttpWebRequest httpWebRequest;
                httpWebRequest = (HttpWebRequest)WebRequest.Create(
                    new Uri(c));
                if (o.Equals("VER2"))
                {
                    httpWebRequest.Proxy = WebRequest.GetSystemWebProxy();
                    httpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    long num2;
                    // ContentLength is -1 when the server sends no length header.
                    num2 = response.ContentLength;
                    int num3;
                    num3 = 0;
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        if (responseStream != null)
                        {
                            using (FileStream fileStream = new FileStream(l, FileMode.Create,
                              FileAccess.Write))
                            {
                                // With a known length the loop stops once that many bytes are
                                // written; with an unknown length it runs until the stream ends.
                                while (num2 < 0 || num3 < num2)
                                {
                                    int num5;
                                    num5 =
                                    responseStream.Read(array, 0, num);
                                    if (num5 == 0)
                                        return num2 < 0 ? DataContainer.ComparisonResult.Success : DataContainer.ComparisonResult.Failed;
                                    num3 += num5;
                                    fileStream.Write(array, 0, num5);
                                }
                                return DataContainer.ComparisonResult.Success;
                            }
                        }
                        // A null response stream creates no file and fails.
                        return DataContainer.ComparisonResult.Failed;
                    }
                }
            }
            catch (Exception ex)
            {
                string text;
                text = ex.Message;
                string caption;
                caption = "Update Error";
                XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return DataContainer.ComparisonResult.Failed;
        }

        /// <summary>
        /// Makes sure the parent folder of path c exists and reports how. Paths over 247 characters
        /// give PathTooLong, and a parent that is empty, null or not rooted gives InvalidPath.
        /// Example: 'C:\data\file.bin' checks 'C:\data', while 'file.bin' and 'C:\' have no usable
        /// parent and give InvalidPath.
        /// </summary>
        internal static DataContainer.ComparisonResult EnsureDirectoryExists(string c)
        {
            if (c.Length > 247)
            {
                return DataContainer.ComparisonResult.PathTooLong;
            }
            string directoryName;
            directoryName = Path.GetDirectoryName(c);
            // Path.IsPathRooted returns false for null without throwing, so the non-short-circuit
            // | works even when the directory name is null.
            if (string.IsNullOrWhiteSpace(directoryName) | !Path.IsPathRooted(directoryName))
            {
                return DataContainer.ComparisonResult.InvalidPath;
            }
            if (Directory.Exists(directoryName))
            {
                // An existing folder returns AlreadyExists rather than Success, so a caller that
                // treats only Success as good must accept this value too.
                return DataContainer.ComparisonResult.AlreadyExists;
            }
            try
            {
                Directory.CreateDirectory(directoryName);
                return DataContainer.ComparisonResult.Success;
            }
            catch (Exception)
            {
                // Any creation failure, such as denied access, is reported as Error rather than
                // thrown.
                return DataContainer.ComparisonResult.Error;
            }
        }
        /// <summary>
        /// Works like ReadLocalMachineValue but in the current-user hive, and appends o directly
        /// with no backslash; for example, a value 'C:\Users\x' with o '\logs' gives
        /// 'C:\Users\x\logs'.
        /// </summary>
        internal static string ReadCurrentUserRegistryValue(string c, string l, string o)
        {
            using (RegistryKey subkey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default))
            {
                using (RegistryKey nKey = subkey.OpenSubKey(c))
                {
                    if (nKey == null)
                    {
                        return string.Empty;
                    }
                    Object nObj = nKey.GetValue(l);
                    if (nObj != null) return ((string)nObj) + o;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Starts program c without a shell or window, passing l as arguments when it isn't blank.
        /// When o is true it waits and returns the exit code; otherwise it returns 0 at once. A
        /// failure to start shows a message box and also returns 0, which looks the same as a
        /// successful exit.
        /// </summary>
        internal static int RunProcess(string c, string l, bool o)
        {
            int exitCode;
            exitCode = 0;
            Process process;
            process = new Process()
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    FileName = c,
                    CreateNoWindow = true
                }
            };
            if (!string.IsNullOrWhiteSpace(l))
            {
                process.StartInfo.Arguments = l;
            }
            try
            {
                process.Start();
                // Standard error is redirected and read asynchronously, so the child can't stall
                // on a full error pipe; no handler is attached, so the lines are discarded.
                process.BeginErrorReadLine();
                if (o)
                {
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to execute current operation.!\n" + ex.Message, "Internal error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return exitCode;
        }

        /// <summary>
        /// Turns each connection profile whose MaxRows is exactly 100 into a new ItemRecord of kind
        /// 'Message' with zeroed counters, skipping the others. The source path is the settings
        /// signature plus the server address and the target is l plus the same address, so both
        /// prefixes need their own trailing separators. The list keeps the order of GetEntries.
        /// </summary>
        internal static List<ItemRecord> BuildMatchingEntries(App.Configuration.AppSettings c, string l)
        {
            List<ItemRecord> list;
            list = new List<ItemRecord>();
            if (c.GetEntries().Count > 0)
            {
                foreach (ConnectionProfile profile
                in c.GetEntries())
                {
                    if (profile.MaxRows() == 100)
                    {
                        ItemRecord q2;
                        q2 = new ItemRecord();
                        q2.SetKind("Message");
                        q2.SetSourcePath(c.GetSignature() + profile.ServerAddress());
                        q2.SetTargetPath(l + profile.ServerAddress());
                        q2.SetDatabaseName(profile.DatabaseName());
                        q2.SetCommandTimeout(profile.CommandTimeout());
                        q2.SetTransferredBytes(0L);
                        q2.SetProgress(0);
                        q2.SetEnabled(profile.IsEnabled());
                        q2.SetRetryCount(0);
                        q2.SetErrorCount(0);
                        q2.SetPosition("after");
                        q2.SetState("Present");
                        list.Add(q2);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns false for a blank path, a missing file or a blank expected hash; otherwise it
        /// compares the hash from ComputeFileHash with l by ordinal, case-sensitive match, so l
        /// must be uppercase hex.
        /// </summary>
        internal static bool IsFileHashMatch(string c, string l)
        {
            // The non-short-circuit | still calls File.Exists on a blank path, which returns false
            // for null or empty input rather than throwing.
            if (string.IsNullOrWhiteSpace(c) | !File.Exists(c) | string.IsNullOrWhiteSpace(l))
            {
                return false;
            }
            return string.Equals(ComputeFileHash(c), l);
        }

        /// <summary>
        /// Returns the MD5 digest as 32 uppercase hex digits, or an empty string when the file is
        /// missing or can't be read.
        /// </summary>
        internal static string ComputeFileHash(string c)
        {
            string text;
            text = string.Empty;
            if (!File.Exists(c))
            {
                return text;
            }
            try
            {
                using (FileStream fileStream = File.OpenRead(c))
                {
                    using (MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider())
                    {
                        text = BitConverter.ToString(mD5CryptoServiceProvider.ComputeHash(fileStream)).Replace("-", "");
                    }
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
                text = string.Empty;
            }
            return text;
        }

        #endregion
    }
}
#pragma warning restore 1591
