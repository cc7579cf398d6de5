/*
 * Helpers for a batch-run panel fall into three groups. Lookups turn a language index, a
 * connection status or a numeric error code into display text from the string table. File
 * utilities encrypt, decrypt, copy, delete, probe and hash files. A line parser turns the
 * configText field into key/value log entries. ReadStatusFromXml gets its language index from an
 * XML file found through GetFooter, and BuildEntries feeds lines through ParseEntry so that
 * ValidateEntries can check the list it returns. The event handlers consult GetIsBusy, so loading
 * the panel or leaving the notes box does nothing while a run is in progress.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.ServiceProcess;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using DiagnosticReportControls;
using TextCiphers;

namespace BatchProcessing
{
    public partial class BatchRunnerPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns a status text chosen by two things: a numeric language index read from the XML
        /// file at GetFooter(), and whether GetMessage() equals a given table string. With no file
        /// or no root element, it returns the fallback string at the end.
        /// </summary>
        public string ReadStatusFromXml()
        {
            if (File.Exists(GetFooter()))
            {
                var xmlDoc = new XmlDocument();
                // With a null resolver, DTDs and external entities named in the file are not
                // fetched while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(GetFooter());

                if (xmlDoc.DocumentElement != null)
                {
                    XmlNode selectLanguageNode = null;

                    // Only direct children of the root are scanned. The first element whose name
                    // and attribute value both match is used, and any later match is ignored.
                    if (xmlDoc.DocumentElement != null)
                        foreach (XmlNode companyNode in xmlDoc.DocumentElement.ChildNodes)
                            if ((companyNode.Attributes != null) &&
                                (companyNode.NodeType == XmlNodeType.Element) &&
                                (companyNode.Name == Resources2.StringTable.DecodeString(1163684)) &&
                                (
                                    companyNode.Attributes[Resources2.StringTable.DecodeString(1163702)]
                                        .Value == Resources2.StringTable.DecodeString(1163714)))
                            {
                                selectLanguageNode = companyNode;
                                break;
                            }

                    // The index stays 1 when no matching outer element or inner element is found.
                    var lang = 1;
                    if (selectLanguageNode != null)
                        foreach (XmlNode node in selectLanguageNode.ChildNodes)
                            if ((node.Attributes != null) &&
                                (node.NodeType == XmlNodeType.Element) &&
                                (node.Name == Resources2.StringTable.DecodeString(1163740)) &&
                                node.Attributes[Resources2.StringTable.DecodeString(1163750)]
                                    .Value == Resources2.StringTable.DecodeString(1163762))
                            {
                                // Convert.ToInt32 throws FormatException on non-numeric text, and
                                // nothing here catches it, so it reaches the caller.
                                lang =
                                    Convert.ToInt32(
                                        node.Attributes[Resources2.StringTable.DecodeString(1163780)]
                                            .Value);
                                break;
                            }

                    // The matching message uses a three-entry table. For example, lang 3 matches
                    // no case there, leaves both ifs and returns the fallback string at the end.
                    if (GetMessage().Equals(Resources2.StringTable.DecodeString(1163794)))
                    {
                        switch (lang)
                        {
                            case 0:
                                return Resources2.StringTable.DecodeString(1163808);
                            case 1:
                                return Resources2.StringTable.DecodeString(1163824);
                            case 2:
                                return Resources2.StringTable.DecodeString(1163842);
                        }
                    }
                    else
                    {
                        // Every index gets an answer on this path. For example, lang 5 returns the
                        // case 5 string, while 27 or -1 fall to the default string.
                        switch (lang)
                        {
                            case 0:
                                return Resources2.StringTable.DecodeString(1163872);
                            case 1:
                                return Resources2.StringTable.DecodeString(1163888);
                            case 2:
                                return Resources2.StringTable.DecodeString(1163906);
                            case 3:
                                return Resources2.StringTable.DecodeString(1163922);
                            case 4:
                                return Resources2.StringTable.DecodeString(1163940);
                            case 5:
                                return Resources2.StringTable.DecodeString(1163958);
                            case 6:
                                return Resources2.StringTable.DecodeString(1163974);
                            case 7:
                                return Resources2.StringTable.DecodeString(1163990);
                            case 8:
                                return Resources2.StringTable.DecodeString(1164004);
                            case 9:
                                return Resources2.StringTable.DecodeString(1164018);
                            case 10:
                                return Resources2.StringTable.DecodeString(1164040);
                            case 11:
                                return Resources2.StringTable.DecodeString(1164060);
                            case 12:
                                return Resources2.StringTable.DecodeString(1164078);
                            case 13:
                                return Resources2.StringTable.DecodeString(1164096);
                            case 14:
                                return Resources2.StringTable.DecodeString(1164112);
                            case 15:
                                return Resources2.StringTable.DecodeString(1164132);
                            case 16:
                                return Resources2.StringTable.DecodeString(1164176);
                            case 17:
                                return Resources2.StringTable.DecodeString(1164196);
                            case 18:
                                return Resources2.StringTable.DecodeString(1164216);
                            case 19:
                                return Resources2.StringTable.DecodeString(1164238);
                            case 20:
                                return Resources2.StringTable.DecodeString(1164256);
                            case 21:
                                return Resources2.StringTable.DecodeString(1164278);
                            case 22:
                                return Resources2.StringTable.DecodeString(1164296);
                            case 23:
                                return Resources2.StringTable.DecodeString(1164310);
                            case 24:
                                return Resources2.StringTable.DecodeString(1164352);
                            case 25:
                                return Resources2.StringTable.DecodeString(1164374);
                            case 26:
                                return Resources2.StringTable.DecodeString(1164414);
                            default:
                                return Resources2.StringTable.DecodeString(1164432);
                        }
                    }
                }
            }

            return Resources2.StringTable.DecodeString(1164468);
        }

        /// <summary>
        /// Each known connection status maps to its own string, and any other enum value, including
        /// an undefined numeric cast, gets the default text.
        /// </summary>
        private string DescribeResult(WebFetch.WebRequestHelper.ConnectionStatus event_group)
        {
            switch (event_group)
            {
                case WebFetch.WebRequestHelper.ConnectionStatus.sys:
                    return Resources2.StringTable.DecodeString(1164486);
                case WebFetch.WebRequestHelper.ConnectionStatus.read:
                    return Resources2.StringTable.DecodeString(1164514);
                case WebFetch.WebRequestHelper.ConnectionStatus.write:
                    return Resources2.StringTable.DecodeString(1164534);
                case WebFetch.WebRequestHelper.ConnectionStatus.os:
                    return Resources2.StringTable.DecodeString(1164636);
                case WebFetch.WebRequestHelper.ConnectionStatus.external:
                    return Resources2.StringTable.DecodeString(1164698);
                default:
                    return Resources2.StringTable.DecodeString(1164760);
            }
        }

        /// <summary>
        /// Maps a numeric code to a message. For example, 0 returns its own string, -404 returns
        /// its specific one, and 7 goes through default, is not 0, breaks out and returns the same
        /// shared text as -401 and -402.
        /// </summary>
        private string DescribeErrorCode(int error_code)
        {
            switch (error_code)
            {
                case -220:
                    return Resources2.StringTable.DecodeString(1164838);
                case -221:
                    return Resources2.StringTable.DecodeString(1164894);
                case -222:
                    return Resources2.StringTable.DecodeString(1164932);
                case -400:
                    return Resources2.StringTable.DecodeString(1164992);
                case -403:
                    return Resources2.StringTable.DecodeString(1165020);
                case -404:
                    return Resources2.StringTable.DecodeString(1165100);
                case -402:
                case -401:
                    return Resources2.StringTable.DecodeString(1165134);
                default:
                    // Zero is not a case label, so it is tested inside default before falling
                    // through to the shared return.
                    if (error_code == 0) return Resources2.StringTable.DecodeString(1164822);
                    break;
            }

            return Resources2.StringTable.DecodeString(1165134);
        }

        /// <summary>
        /// Returns the lines of sFile that LineFilter accepts for the given mode, each with one
        /// table substring replaced by another.
        /// </summary>
        private List<string> ReadFilteredLines(string sFile, string mode)
        {
            var filter = new LineFilter();
            filter.mode = mode;
            List<string> strLicInfo = new List<string>();
            // The filter's date is taken once per call as a culture-formatted short date, so its
            // format follows the current culture's settings.
            filter.dateToday = DateTime.Today.ToShortDateString();
            try
            {
                // File.ReadLines streams the file lazily, so a read error part-way through stops
                // the loop with the earlier lines already kept.
                foreach (string line in File.ReadLines(sFile).Where(filter.MatchesFilter))
                {
                    strLicInfo.Add(line.Replace(Resources2.StringTable.DecodeString(1165172),
                        Resources2.StringTable.DecodeString(1165188)));
                }
            }
            catch (Exception ex)
            {
                // The error is shown with its stack trace, and the method still returns whatever
                // lines were gathered, possibly none, instead of throwing.
                var e = ex;
                XtraMessageBox.Show(e.Message + Environment.NewLine + e.StackTrace,
                    Resources2.StringTable.DecodeString(1165198), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            return strLicInfo;
        }

        /// <summary>
        /// Building a ServiceController does not contact the service, but reading Status does. For
        /// an unknown service or one that cannot be queried, the thrown exception becomes false.
        /// Any state other than Running, such as StartPending or Paused, also gives false.
        /// </summary>
        private bool IsServiceRunning(string name) //checks if service is running or not
        {
            try
            {
                ServiceController sc = new ServiceController(name);
                return sc.Status == ServiceControllerStatus.Running;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypts the text using a string-table value as the second argument and writes it with
        /// WriteAllText, which creates or overwrites the file. error_message is set on both paths,
        /// so callers can always display it.
        /// </summary>
        private bool TryWriteEncryptedFile(string file, string p_CONTENT, out string error_message)
        {
            try
            {
                var cipheredContent = TextCipher.Encrypt(
                    p_CONTENT,
                    Resources2.StringTable.DecodeString(1165274));

                File.WriteAllText(file, cipheredContent);
                error_message = Resources2.StringTable.DecodeString(1165318);
                return true;
            }
            catch (Exception ex)
            {
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Any failure, whether reading the file or decrypting it, leaves retval as String.Empty
        /// and puts the exception text in error_message.
        /// </summary>
        private bool TryReadEncryptedFile(string file, out string retval, out string error_message)
        {
            try
            {
                string cipheredContent = File.ReadAllText(file);
                retval = TextCipher.Decrypt(
                    cipheredContent,
                    Resources2.StringTable.DecodeString(1165374));

                error_message = Resources2.StringTable.DecodeString(1165418);
                return true;
            }
            catch (Exception ex)
            {
                retval = String.Empty;
                error_message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// File.Copy is called without the overwrite flag, so an existing file at restoreFilePath
        /// raises IOException and gives false. Only IOException is caught, so exceptions such as
        /// UnauthorizedAccessException or ArgumentException reach the caller.
        /// </summary>
        private bool TryCopyFile(string backupFilePath, string restoreFilePath)
        {
            try
            {
                File.Copy(backupFilePath, restoreFilePath);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// File.Delete does not throw for a file that does not exist, so that case returns true. A
        /// file that is in use raises IOException and returns false.
        /// </summary>
        private bool TryDeleteFile(string file)
        {
            try
            {
                File.Delete(file);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the file for reading and releases it at once. A missing file raises
        /// FileNotFoundException, which is an IOException, so the result is false. An access denial
        /// is not an IOException and propagates.
        /// </summary>
        private bool IsFileReadable(string file)
        {
            try
            {
                File.Open(file, FileMode.Open, FileAccess.Read).Dispose();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes the whole file as a stream. The 16 digest bytes go through BitConverter.ToString,
        /// which yields uppercase hex pairs with separators. A table string is removed from that
        /// text and the rest is lowercased. A missing or locked file throws to the caller.
        /// </summary>
        private string ComputeFileMd5(string filenamePath)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filenamePath))
                {
                    return BitConverter.ToString(md5.ComputeHash(stream))
                        .Replace(Resources2.StringTable.DecodeString(1165476), "")
                        .ToLowerInvariant();
                }
            }
        }

        /// <summary>
        /// An empty list is invalid. Only entries whose trimmed key begins with either of two
        /// prefixes are checked, and each of those must have a trimmed value ending in a set
        /// suffix. The first one that fails stops the loop and returns false, while entries with
        /// other keys never affect the result.
        /// </summary>
        private bool ValidateEntries(List<Logging.LogEntry> list)
        {
            var retVal = true;
            if (list.Count == 0)
                return false;
            foreach (var item in list)
            {
                var key = item.GetKey().Trim();
                var value = item.GetValue().Trim();
                if (key.StartsWith(Resources2.StringTable.DecodeString(1165482)) ||
                    key.StartsWith(Resources2.StringTable.DecodeString(1165508)))
                    if (!value.EndsWith(Resources2.StringTable.DecodeString(1165530)))
                    {
                        retVal = false;
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
        /// Walks configText line by line and skips blank lines. A line containing compNode adds its
        /// parsed entry plus one fixed entry and ends collection. A line containing attrStartStr
        /// starts collection, and from then on every non-blank line is added until the next
        /// compNode line. If either argument is blank, an empty list comes back without reading
        /// configText.
        /// </summary>
        private List<Logging.LogEntry> BuildEntries(string attrStartStr, string compNode)
        {
            var retVal = new List<Logging.LogEntry>();
            var found = false;

            if (String.IsNullOrWhiteSpace(attrStartStr) || String.IsNullOrWhiteSpace(compNode))
                return retVal;
            using (var sr = new StringReader(configText))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (!String.IsNullOrWhiteSpace(line))
                    {
                        if (line.IndexOf(compNode, 0) >= 0)
                        {
                            retVal.Add(ParseEntry(line));
                            retVal.Add(new Logging.LogEntry(Resources2.StringTable.DecodeString(1165570),
                                Resources2.StringTable.DecodeString(1165594)));
                            found = false;
                        }

                        // This test runs after the compNode check. A line containing both strings
                        // is therefore added twice and leaves collection switched on.
                        if (line.IndexOf(attrStartStr, 0) >= 0) found = true;

                        if (found)
                            retVal.Add(ParseEntry(line));
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Splits a line at the first occurrence of a table separator into a trimmed key and a
        /// trimmed value. The value starts one character past the match, so the separator is
        /// treated as a single character. A line without the separator becomes a single-argument
        /// entry, and a blank line becomes an entry built from String.Empty.
        /// </summary>
        private Logging.LogEntry ParseEntry(string line)
        {
            if (String.IsNullOrWhiteSpace(line))
                return new Logging.LogEntry(String.Empty);
            var pos = line.IndexOf(Resources2.StringTable.DecodeString(1165618));
            if (pos == -1)
                return new Logging.LogEntry(line);
            var attrValue = line.Substring(pos + 1).Trim();
            var attrKey = line.Substring(0, pos).Trim();
            return new Logging.LogEntry(attrKey, attrValue);
        }

        /// <summary>
        /// A run is started on load only when none is already in progress.
        /// </summary>
        private void OnPanelLoad(object sender, EventArgs e)
        {
            if (!GetIsBusy())
                StartRun();
        }

        private void OnShowDetailsTab(object sender, EventArgs e)
        {
            tabControl.SelectedTabPage = detailsTab;
        }

        /// <summary>
        /// Notes are saved when focus leaves the box, except during a run or when the text is
        /// blank, so clearing the box never triggers a save.
        /// </summary>
        private void OnNotesLeave(object sender, EventArgs e)
        {
            if (GetIsBusy() || String.IsNullOrWhiteSpace(notesMemo.Text)) return;
            SaveNotes();
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
