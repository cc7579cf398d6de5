/*
 * Reads backed-up element data out of an XML document, checks solver files against copies placed
 * under a dictionary directory, fetches listed solver files through a helper, loads two settings
 * from the current user's registry hive and keeps a loading panel centred on its tab.
 * LoadSettingEntries and the three verification methods all report through lists of LogEntry
 * pairs, each made of a key string and a text, and the verification methods also return one
 * combined boolean. The verification methods share a shape: they reject blank arguments first with
 * a single message, then build source and target paths by plain string concatenation and collect
 * messages per checked file. LoadRegistrySettings writes the defaultTitle and defaultFooter
 * fields, and CompareFileEntries reads the caseSensitive field at call time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Graphics;
using devDept.Eyeshot;
using System.IO;
using System.Xml;
using Logging;
using devDept.Geometry;
using Resources2;

namespace BatchProcessing
{
    public partial class BatchRunnerPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Öffentliche Methode zum Laden der im Backup gespeicherten Elementdaten. Es wird eine Liste mit <see cref="LogEntry"/> erzeugt. Jede Entry beinhaltet den Templatenamen (key)
        /// und den Datenstring, der das Element beschreibt.
        /// </summary>
        /// <returns>Liste mit LogEntry-Objekten.</returns>
        public List<LogEntry> LoadSettingEntries()
        {
            // The list starts empty and is returned as is when nothing exists at GetFooter(), so a
            // missing backup yields zero entries rather than an error.
            List<LogEntry> elementDataBackupList = new List<LogEntry>();
            if (File.Exists(GetFooter()))
            {
                // Laden der im Backup gespeicherten Elementdaten                
                XmlDocument document = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities the
                // document may reference. Loading and parsing errors are not caught here and reach
                // the caller.
                document.XmlResolver = null;
                document.Load(GetFooter());

                XmlNode groupNode = null;
                if (document.DocumentElement != null)
                {
                    // Only direct children of the root element are searched for the group; deeper
                    // elements are not visited.
                    foreach (XmlNode node in document.DocumentElement.ChildNodes)
                    {
                        // XmlNode.Attributes is null for non-element nodes such as text, comments
                        // and whitespace, so those are skipped before the attribute indexer is
                        // used.
                        if (node.Attributes == null) continue;
                        // A matching element must carry the tested attribute: the indexer returns
                        // null for an absent attribute, and reading Value then throws.
                        if (node.NodeType == XmlNodeType.Element && node.Name == StringTable.DecodeString(1158816) && node.Attributes[StringTable.DecodeString(1158834)].Value == StringTable.DecodeString(1158846))
                        {
                            groupNode = node;
                            // The loop stops at the first match, so if several groups qualify only
                            // the first in document order is read.
                            break;
                        }
                    }
                }

                // Without a group node the method returns the empty list.
                if (groupNode != null)
                {
                    // Each direct child of the group is tested against fourteen independent
                    // conditions in the order below; they are not else-if branches, so a child
                    // meeting more than one is added once per match, and a child meeting none is
                    // ignored.
                    foreach (XmlNode entryNode in groupNode.ChildNodes)
                    {
                        // Every block follows one pattern: the child must be an element with a
                        // given name, a given attribute must equal a given string, and a value
                        // attribute must be non-blank; the entry then gets a fixed key and an
                        // attribute's text. The attribute tested for blankness and the one copied
                        // are each looked up by their own StringTable string.
                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1158874) && entryNode.Attributes[StringTable.DecodeString(1158884)].Value == StringTable.DecodeString(1158896) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1158956)].Value))
                        {
                            // The key is a constant from StringTable, not read from the XML, and
                            // entries are appended in the document order of the children.
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1158970), entryNode.Attributes[StringTable.DecodeString(1159020)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159034) && entryNode.Attributes[StringTable.DecodeString(1159044)].Value == StringTable.DecodeString(1159056) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159110)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159124), entryNode.Attributes[StringTable.DecodeString(1159168)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159182) && entryNode.Attributes[StringTable.DecodeString(1159192)].Value == StringTable.DecodeString(1159204) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159268)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159282), entryNode.Attributes[StringTable.DecodeString(1159338)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159352) && entryNode.Attributes[StringTable.DecodeString(1159362)].Value == StringTable.DecodeString(1159374) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159440)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159454), entryNode.Attributes[StringTable.DecodeString(1159514)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159528) && entryNode.Attributes[StringTable.DecodeString(1159538)].Value == StringTable.DecodeString(1159550) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159616)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159630), entryNode.Attributes[StringTable.DecodeString(1159686)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159700) && entryNode.Attributes[StringTable.DecodeString(1159710)].Value == StringTable.DecodeString(1159722) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159778)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159792), entryNode.Attributes[StringTable.DecodeString(1159838)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1159852) && entryNode.Attributes[StringTable.DecodeString(1159862)].Value == StringTable.DecodeString(1159874) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1159930)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1159944), entryNode.Attributes[StringTable.DecodeString(1160004)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160018) && entryNode.Attributes[StringTable.DecodeString(1160028)].Value == StringTable.DecodeString(1160040) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160090)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160104), entryNode.Attributes[StringTable.DecodeString(1160152)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160166) && entryNode.Attributes[StringTable.DecodeString(1160176)].Value == StringTable.DecodeString(1160188) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160232)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160246), entryNode.Attributes[StringTable.DecodeString(1160288)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160302) && entryNode.Attributes[StringTable.DecodeString(1160312)].Value == StringTable.DecodeString(1160324) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160378)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160392), entryNode.Attributes[StringTable.DecodeString(1160446)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160460) && entryNode.Attributes[StringTable.DecodeString(1160470)].Value == StringTable.DecodeString(1160482) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160538)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160552), entryNode.Attributes[StringTable.DecodeString(1160610)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160624) && entryNode.Attributes[StringTable.DecodeString(1160634)].Value == StringTable.DecodeString(1160646) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160702)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160716), entryNode.Attributes[StringTable.DecodeString(1160770)].Value));
                        }

                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160784) && entryNode.Attributes[StringTable.DecodeString(1160794)].Value == StringTable.DecodeString(1160806) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160852)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1160866), entryNode.Attributes[StringTable.DecodeString(1160910)].Value));
                        }

                        // Last of the fourteen checks; another element kind needs another block of
                        // this shape with its own name, type and key strings.
                        if (entryNode.Attributes != null && entryNode.NodeType == XmlNodeType.Element && entryNode.Name == StringTable.DecodeString(1160924) && entryNode.Attributes[StringTable.DecodeString(1160934)].Value == StringTable.DecodeString(1160946) && !string.IsNullOrWhiteSpace(entryNode.Attributes[StringTable.DecodeString(1160992)].Value))
                        {
                            elementDataBackupList.Add(new LogEntry(StringTable.DecodeString(1161006), entryNode.Attributes[StringTable.DecodeString(1161064)].Value));
                        }
                    }
                }
            }
            // Nothing is deduplicated or sorted before returning.
            return elementDataBackupList;
        }

        private async void StartRefreshAsync()
        {
        }

        private async void StartReloadAsync()
        {
        }

        /// <summary>
        /// Methode zum Ermitteln der Datei-, Prozess- und Lizenzierungsinformationen des Solvers und der Dictionary-Datei.
        /// </summary>
        /// <param name="solverPath">Hauptverzeichnis des Solvers.</param>
        /// <param name="dictionaryPath">Hauptverzeichnis des Dictionaries.</param>
        /// <param name="solverDir">Unterverzeichnis des Solvers.</param>
        /// <param name="messageDataList">Liste des message-Tags.</param>
        /// <returns>Übereinstimmungsstatus.</returns>
        private bool VerifyBackupFile(string solverPath, string dictionaryPath, string solverDir, out List<LogEntry> messageDataList)
        {
            // The out list is created before any check, so callers receive a non-null list even on
            // the early returns below.
            messageDataList = new List<LogEntry>();

            // Starts true and is only lowered, either by the combined checks or in the else and
            // catch branches.
            bool overallStatus = true;

            // Prüfung, ob der Haupt-Solver-Pfad angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverPath))
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1161078), StringTable.DecodeString(1161092)));
                // Each guard returns immediately with exactly one message, so later guards are not
                // evaluated once one fails.
                return false;
            }

            // Prüfung, ob der Haupt-Dictionary-Pfad angegeben wurde.
            if (string.IsNullOrWhiteSpace(dictionaryPath))
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1161130), StringTable.DecodeString(1161144)));
                return false;
            }

            // Prüfung, ob das SubDir des Solvers angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverDir))
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1161182), StringTable.DecodeString(1161196)));
                return false;
            }

            // The data name is the sub directory followed by a fixed StringTable suffix: with
            // solverDir D and suffix x it is Dx.
            string solverDataDir = solverDir + StringTable.DecodeString(1161228);

            // Pfad zum Hauptdatenverzeichnis des Solvers und der Dictionary-Datei.
            string solverDataPath = solverPath + StringTable.DecodeString(1161242) + solverDataDir;
            // Both full paths are plain concatenations, each root joined to the same relative name
            // Dx by its own StringTable string, so source and copy refer to the same relative
            // location under different roots.
            string dictionaryDataPath = dictionaryPath + StringTable.DecodeString(1161248) + solverDataDir;

            bool fileFoundStatus = true;
            bool fileVersionStatus = true;
            bool fileDateStatus = true;
            bool fileSizeStatus = true;

            try
            {
                // The copy result becomes the found status, but the next check tests the target
                // itself, so a copy that reports failure while a file exists there still leads
                // into the checks.
                fileFoundStatus = TryCopyFile(solverDataPath, dictionaryDataPath);

                if (File.Exists(dictionaryDataPath))
                {
                    // The source value is taken before the copy is rewritten below and serves as
                    // the reference for the final comparison.
                    string srcChangedDate = ComputeFileMd5(solverDataPath);

                    // The && short-circuits: when reading fails, Contains is not called and the
                    // status is false; otherwise the read content must contain a fixed StringTable
                    // string.
                    fileVersionStatus = TryReadEncryptedFile(dictionaryDataPath, out var fileVersionDictionary, out _) && fileVersionDictionary.Contains(StringTable.DecodeString(1161254));

                    // The read content is written back to the copy, and only then is the copy's
                    // ComputeFileMd5 value compared with the source's; a failed write skips the
                    // comparison and yields false.
                    fileDateStatus = TryWriteEncryptedFile(dictionaryDataPath, fileVersionDictionary, out _) && srcChangedDate.Equals(ComputeFileMd5(dictionaryDataPath));

                    // Removing the copy is the last step and its success forms the fourth status,
                    // so the copy exists only while these checks run.
                    fileSizeStatus = TryDeleteFile(dictionaryDataPath);

                    // The non-short-circuit & joins four already computed values; any single false
                    // makes the result false.
                    overallStatus = fileFoundStatus & fileVersionStatus & fileDateStatus & fileSizeStatus;

                    // Each ternary picks one of two StringTable strings per status and fills four
                    // placeholders in the order found, version, date, size.
                    string statusMessage = string.Format(StringTable.DecodeString(1161284), fileFoundStatus ? StringTable.DecodeString(1161388) : StringTable.DecodeString(1161376), fileVersionStatus ? StringTable.DecodeString(1161408) : StringTable.DecodeString(1161396), fileDateStatus ? StringTable.DecodeString(1161428) : StringTable.DecodeString(1161416), fileSizeStatus ? StringTable.DecodeString(1161448) : StringTable.DecodeString(1161436));

                    messageDataList.Add(new LogEntry(StringTable.DecodeString(1161456), statusMessage));
                }
                else
                {
                    // When no copy exists at the dictionary path, none of the content checks run
                    // and a single message replaces the status line.
                    messageDataList.Add(new LogEntry(StringTable.DecodeString(1161506), StringTable.DecodeString(1161520)));
                    overallStatus = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the helpers lands here; its message becomes the entry text
                // and the result is false, while messages added before the throw stay in the list.
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1161578), ex.Message));
                overallStatus = false;
            }

            return overallStatus;
        }

        /// <summary>
        /// Methode zum Ermöglichen der Übereinstimmungsprüfung von Dateiversion, Dateigröße und Änderungsdatum.
        /// </summary>
        /// <param name="solverPath">Hauptverzeichnis des Solvers.</param>
        /// <param name="dictionaryPath">Hauptverzeichnis des Dictionaries.</param>
        /// <param name="solverDir">Unterverzeichnis des Solvers.</param>
        /// <param name="solverFilesArray">String-Array mit Dateien des Solvers, von denen die Übereinstimmung geprüft werden soll.</param>
        /// <param name="messageList">Liste des message-Tags.</param>
        /// <returns>Übereinstimmungsstatus.</returns>
        private bool VerifyBackupFiles(string solverPath, string dictionaryPath, string solverDir, string[] solverFilesArray, out List<LogEntry> messageList)
        {
            messageList = new List<LogEntry>();

            bool overallStatus = true;

            // Prüfung, ob der Haupt-Solver-Pfad angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverPath))
            {
                messageList.Add(new LogEntry(StringTable.DecodeString(1161592), StringTable.DecodeString(1161606)));
                return false;
            }

            // Prüfung, ob der Haupt-Dictionary-Pfad angegeben wurde.
            if (string.IsNullOrWhiteSpace(dictionaryPath))
            {
                messageList.Add(new LogEntry(StringTable.DecodeString(1161644), StringTable.DecodeString(1161658)));
                return false;
            }

            // Prüfung, ob das SubDir des Solvers angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverDir))
            {
                messageList.Add(new LogEntry(StringTable.DecodeString(1161696), StringTable.DecodeString(1161710)));
                return false;
            }

            // Prüfung, ob es Dateien gibt, um deren Informationen zu prüfen.
            if (solverFilesArray.Length == 0)
            {
                // The array must not be null, since Length is read before any try block; an empty
                // array fails with one message.
                messageList.Add(new LogEntry(StringTable.DecodeString(1161742), StringTable.DecodeString(1161756)));
                return false;
            }

            // Each file is checked in its own try block, so a failure or exception on one file
            // lowers the result but does not stop the loop.
            foreach (string textFile in solverFilesArray)
            {
                // Blank names are skipped without a message and without changing the result.
                if (string.IsNullOrWhiteSpace(textFile)) continue;
                // Unlike VerifyBackupFile, no suffix is added: the relative name is the sub
                // directory followed directly by the file name, so D and "a" give Da, and any
                // separator between them has to be part of one of the two.
                string solverDataFile = solverDir + textFile;

                // Pfad zum Hauptdatenverzeichnis des Solvers und der Dictionary-Datei.
                string solverDataPath = solverPath + StringTable.DecodeString(1161792) + solverDataFile;
                string dictionaryDataPath = dictionaryPath + StringTable.DecodeString(1161798) + solverDataFile;

                bool fileFoundStatus = true;
                bool fileDateStatus = true;
                bool fileSizeStatus = true;
                bool fileEncryptionStatus = true;

                try
                {
                    // A name absent at the source is passed over silently: no message is added and
                    // the result is unchanged.
                    if (File.Exists(solverDataPath))
                    {
                        // The reference value is taken from the source before copying.
                        string srcChangedDate = ComputeFileMd5(solverDataPath);

                        // Copy status; it is overwritten with false below when no target exists
                        // afterwards.
                        fileFoundStatus = TryCopyFile(solverDataPath, dictionaryDataPath);

                        if (File.Exists(dictionaryDataPath))
                        {
                            // Here the date status reports whether the copy can be read, and the
                            // size status whether the copy's ComputeFileMd5 value equals the
                            // source's.
                            fileDateStatus = IsFileReadable(dictionaryDataPath);

                            fileSizeStatus = srcChangedDate.Equals(ComputeFileMd5(dictionaryDataPath));

                            // Deleting the copy sets the encryption status; this step and the two
                            // before it keep their initial true when the copy is absent, so only
                            // the found status fails then.
                            fileEncryptionStatus = TryDeleteFile(dictionaryDataPath);
                        }
                        else
                        {
                            fileFoundStatus = false;
                        }

                        // Accumulating with & over the previous value keeps one failure sticky
                        // across the loop. Example: names a, blank, b where a passes every check
                        // and b is absent at the source give true with one message for a; if
                        // instead b's copy cannot be deleted, the result is false with two
                        // messages.
                        overallStatus = overallStatus & fileFoundStatus & fileDateStatus & fileSizeStatus & fileEncryptionStatus;

                        string statusMessage = string.Format(StringTable.DecodeString(1161804), fileFoundStatus ? StringTable.DecodeString(1161908) : StringTable.DecodeString(1161896), fileDateStatus ? StringTable.DecodeString(1161928) : StringTable.DecodeString(1161916), fileSizeStatus ? StringTable.DecodeString(1161948) : StringTable.DecodeString(1161936), fileEncryptionStatus ? StringTable.DecodeString(1161968) : StringTable.DecodeString(1161956));
                        // The key is a format string filled with the file name, so messages can be
                        // told apart per file.
                        messageList.Add(new LogEntry(string.Format(StringTable.DecodeString(1161976), textFile), statusMessage));
                    }
                }
                catch (Exception ex)
                {
                    // The exception message goes under a fixed key without the file name.
                    messageList.Add(new LogEntry(StringTable.DecodeString(1161996), ex.Message));
                    overallStatus = false;
                }
            }

            return overallStatus;
        }

        /// <summary>
        /// Methode zum Prüfen der angegebenen Dateien des Solvers.
        /// </summary>
        /// <param name="solverPath">Hauptverzeichnis des Solvers.</param>
        /// <param name="solverDir">Unterverzeichnis des Solvers.</param>
        /// <param name="solverFilesArray">String-Array mit Dateien des Solvers, von denen die Übereinstimmung geprüft werden soll.</param>
        /// <param name="messageDataList">Liste des message-Tags.</param>
        /// <returns>Übereinstimmungsstatus.</returns>
        private bool CompareFileEntries(string solverPath, string solverDir, string[] solverFilesArray, out List<LogEntry> messageDataList)
        {
            messageDataList = new List<LogEntry>();

            bool overallStatus = true;

            // Prüfung, ob der Haupt-Solver-Pfad angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverPath))
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1162010), StringTable.DecodeString(1162024)));
                return false;
            }

            // Prüfung, ob das SubDir des Solvers angegeben wurde.
            if (string.IsNullOrWhiteSpace(solverDir))
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1162048), StringTable.DecodeString(1162062)));
                return false;
            }

            // Prüfung, ob es Dateien gibt, um deren Informationen zu prüfen.
            if (solverFilesArray.Length == 0)
            {
                messageDataList.Add(new LogEntry(StringTable.DecodeString(1162094), StringTable.DecodeString(1162108)));
                return false;
            }

            // The same StringTable prefix is used for every file in the loop.
            string placeholder = StringTable.DecodeString(1162144);

            foreach (string textFile in solverFilesArray)
            {
                if (string.IsNullOrWhiteSpace(textFile)) continue;

                string subFile = solverDir + textFile;

                // The source address is prefix, sub directory, file name and a fixed suffix in
                // that order: prefix p, D and "a" with suffix y give pDay.
                string matchingFile = placeholder + subFile + StringTable.DecodeString(1162220);

                // Pfad zur Datei im Hauptverzeichnis des Solvers
                string targetFilePath = solverPath + StringTable.DecodeString(1162232) + subFile;


                string statusMessageFile = string.Empty;

                // The helper's boolean alone decides success; it receives the caseSensitive field
                // and a fixed false, and its out text is not placed in the log. No try block
                // surrounds the call, so an exception from it ends the loop and reaches the
                // caller.
                if (WebFetch.WebRequestHelper.DownloadFileSafely(matchingFile, targetFilePath, caseSensitive, false, out statusMessageFile))
                {
                    // Success and failure entries use different format keys, each filled with the
                    // file name.
                    messageDataList.Add(new LogEntry(string.Format(StringTable.DecodeString(1162238), textFile), StringTable.DecodeString(1162276)));
                }
                else
                {
                    messageDataList.Add(new LogEntry(string.Format(StringTable.DecodeString(1162284), textFile), StringTable.DecodeString(1162322)));
                    // A failed file lowers the result, but the loop continues with the next name.
                    overallStatus = false;
                }
            }

            return overallStatus;
        }

        #region Registry Handling

        /// <summary>
        /// Setter-Methode für das HKCU-Verzeichnis in der Windows-Registry.
        /// </summary>
        /// <param name="registrySubDirectory">Zeiger auf das Unterverzeichnis (z.B. TechData).</param>
        public void LoadRegistrySettings(string registrySubDirectory)
        {
            // A blank argument leaves both fields untouched.
            if (string.IsNullOrWhiteSpace(registrySubDirectory)) return;
            // RegistryKey.ToString gives the root key name HKEY_CURRENT_USER, and the argument is
            // appended without a separator, so it has to begin with one: "\Software\X" yields
            // "HKEY_CURRENT_USER\Software\X", the full key form Registry.GetValue expects.
            defaultTitle = Microsoft.Win32.Registry.CurrentUser?.ToString() + registrySubDirectory;
            // A fixed StringTable sub key extends the title and a fixed value name is read from
            // it; a missing key or value, or any read error, leaves an empty string rather than
            // null.
            defaultFooter = ReadRegistryValue(defaultTitle + StringTable.DecodeString(1162334), StringTable.DecodeString(1162358))?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Methode zum Auslesen von String-Werten innerhalb des HKCU von Windows.
        /// </summary>
        /// <param name="subDirectory">Unterverzeichnis des HKCUs, wo der angegebene Wert abgelegt wurde.</param>
        /// <param name="entryName">Eintrag, dessen Werte ausgelesen werden soll.</param>
        /// <returns>Wert-Eintrag des Key-Eintrags.</returns>
        private object ReadRegistryValue(string subDirectory, string entryName)
        {
            try
            {
                // Registry.GetValue returns null when the key does not exist, and the given
                // default, here also null, when the value name is absent.
                return Microsoft.Win32.Registry.GetValue(subDirectory, entryName, null);
            }
            catch
            {
                // Every exception, such as an invalid root name or denied access, becomes null, so
                // callers cannot tell an error from an absent value.
                return null;
            }
        }


        /// <summary>
        /// Eventhandler, um das Panel beim Resize neu zu positionieren.
        /// </summary>
        /// <param name="sender">Absender des Events.</param>
        /// <param name="e">Eventargument.</param>
        private void OnTabResized(object sender, EventArgs e)
        {
            // Re-centres the panel on every size change of the tab.
            CenterLoadingPanel();
        }

        private void CenterLoadingPanel()
        {
            // Integer division centres the panel: a tab 800 wide and a panel 300 wide give Left
            // 250; a panel wider than the tab gets a negative offset and overhangs both sides,
            // within one pixel of rounding.
            backPanel.Left = (summaryTab.Width - backPanel.Width) / 2;
            backPanel.Top = (summaryTab.Height - backPanel.Height) / 2;
            // Repaints the tab right away, so the moved panel shows without waiting for the next
            // paint.
            summaryTab.Refresh();
        }


        #endregion
    }
}
