/*
 * Keeps local copies of files downloaded from URLs with a given suffix and opens them through the
 * shell. A URL's position in a lazily loaded list, saved one URL per line in the cache folder,
 * becomes the number in its cached file name. KnownUrls, GetCachedPath and IsCached therefore all
 * depend on that list order. OpenUrl sends other URLs straight to the shell, opens an existing
 * copy, or downloads first, while CachePage only downloads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Localization3;
using Resources2;
using Sources;

namespace FileCache
{
    public class UrlFileCache
    {
        private ResourceSource translator;

        /// <summary>
        /// Paths are built by plain concatenation with no separator added, so any separator must
        /// come from this value or from the decoded pieces.
        /// </summary>
        private string cacheFolder;

        /// <summary>
        /// Stays null until the first KnownUrls call. Entries are only ever appended, so each URL
        /// keeps its index and therefore its file name.
        /// </summary>
        private IList<string> knownUrls;

        /// <summary>
        /// Starts at zero for each instance and only names temporary files: the second download
        /// writes to the folder, then 2, then the decoded suffix.
        /// </summary>
        private int downloadCounter;

        private Task pendingTask;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public ResourceSource Translator()
        {
            return translator;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetTranslator(ResourceSource a)
        {
            if (translator != a)
            {
                translator = a;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string CacheFolder()
        {
            return cacheFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetCacheFolder(string a)
        {
            cacheFolder = a;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public IList<string> KnownUrls()
        {
            // The list is loaded once, and later calls return the same list, including URLs added
            // by DownloadFile.
            if (knownUrls == null)
            {
                if (File.Exists(CacheFolder() + StringTable.DecodeString(355288)))
                {
                    knownUrls = File.ReadAllLines(CacheFolder() + StringTable.DecodeString(355312)).ToList();
                }
                else
                {
                    knownUrls = new List<string>();
                }
                string[] files = Directory.GetFiles(CacheFolder(), StringTable.DecodeString(355336));
                for (int i = 0; i < files.Length; i++)
                {
                    FileCandidate candidate = new FileCandidate();
                    candidate.Owner = this;
                    candidate.file = files[i];
                    // A failed delete is swallowed so that one locked file does not stop the
                    // sweep.
                    try
                    {
                        // All is true when no listed URL maps to this file, and also when the list
                        // is empty, so with no saved list every matching file is deleted.
                        if (knownUrls.All(candidate.IsNotCachedAt))
                        {
                            File.Delete(candidate.file);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return knownUrls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UrlFileCache(string a)
        {
            Runtime.Bootstrap.Initialize();
            SetCacheFolder(a);
            AppPaths.HdHhCaKql(CacheFolder(), StringTable.DecodeString(355350));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsCached(string a)
        {
            if (!KnownUrls().Contains(a))
            {
                return false;
            }
            return File.Exists(GetCachedPath(a));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetCachedPath(string a)
        {
            // The URL's list index sits between two decoded pieces: the second listed URL gets 1,
            // and an unlisted URL gets IndexOf's -1.
            return CacheFolder() + StringTable.DecodeString(355364) + KnownUrls().IndexOf(a).ToString() + StringTable.DecodeString(355388);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsCacheableUrl(string a)
        {
            return a.ToLower().EndsWith(StringTable.DecodeString(355400));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadFile(string a)
        {
            downloadCounter++;
            string path = CacheFolder() + downloadCounter.ToString() + StringTable.DecodeString(355412);
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.DownloadFile(a, path);
                }
            }
            catch (Exception)
            {
                // The error is shown and not rethrown. The code below acts only if a file reached
                // the temporary path, and Translator must be set for either message.
                XtraMessageBox.Show(string.Format(Translator().GetText(22236L), a), StringTable.DecodeString(355424) + Translator().GetText(20447L), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            if (File.Exists(path))
            {
                if (!KnownUrls().Contains(a))
                {
                    KnownUrls().Add(a);
                    // The whole list is rewritten after each new URL so that the saved order
                    // matches the indexes used in file names.
                    File.WriteAllLines(CacheFolder() + StringTable.DecodeString(355452), KnownUrls());
                }
                string text = GetCachedPath(a);
                try
                {
                    // File.Move fails when the target exists, so an older copy is deleted first,
                    // which lets a repeat download replace it.
                    if (File.Exists(text))
                    {
                        File.Delete(text);
                    }
                    File.Move(path, text);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show(string.Format(Translator().GetText(28933L), text) + Environment.NewLine + Translator().GetText(28932L), StringTable.DecodeString(355476) + Translator().GetText(20447L), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadAndOpen(string a)
        {
            DownloadFile(a);
            // Checked again because DownloadFile reports failures without throwing.
            if (File.Exists(GetCachedPath(a)))
            {
                Process.Start(GetCachedPath(a));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenUrl(string a)
        {
            if (!IsCacheableUrl(a))
            {
                Process.Start(a);
            }
            else if (IsCached(a))
            {
                Process.Start(GetCachedPath(a));
            }
            else
            {
                DownloadAndOpen(a);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CachePage(string a)
        {
            // This downloads even when a copy exists and replaces that copy.
            if (IsCacheableUrl(a))
            {
                DownloadFile(a);
            }
        }

        /// <summary>
        /// Pairs one folder file with its owner so that IsNotCachedAt can serve as the All
        /// predicate in KnownUrls.
        /// </summary>
        private sealed class FileCandidate
        {
            public string file;

            public UrlFileCache Owner;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public FileCandidate()
            {
                Runtime.Bootstrap.Initialize();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsNotCachedAt(string url)
            {
                return file != Owner.GetCachedPath(url);
            }
        }
    }
}
