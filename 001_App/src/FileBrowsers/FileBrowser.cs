using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace FileBrowsers
{
    /// <summary>
    /// A list of recently used files or folders, shown as links on a host panel, the most recent
    /// first. Clicking a link raises ItemDropped with the path as sender.
    /// </summary>
    public class FileBrowser
    {
        /// <summary>The file name ending of the saved list of files.</summary>
        public static readonly string RecentFilesFileName = "RecentFiles.txt";

        /// <summary>The file name ending of the saved list of folders.</summary>
        public static readonly string RecentFoldersFileName = "RecentFolders.txt";

        public static readonly string StatusSuffix = RecentFilesFileName;

        public static readonly string DocumentSuffix = RecentFoldersFileName;

        private readonly List<string> paths = new List<string>();

        private readonly System.Windows.Forms.Control host;

        private readonly Image presentImage;

        private readonly Image missingImage;

        private readonly Image headerImage;

        private string toolTipTitle = string.Empty;

        private string toolTipText = string.Empty;

        private ToolTipController toolTipController;

        public FileBrowser(System.Windows.Forms.Control host, Image presentImage, Image missingImage, Image headerImage, bool showFullPath, bool showToolTips)
        {
            this.host = host;
            this.presentImage = presentImage;
            this.missingImage = missingImage;
            this.headerImage = headerImage;
        }

        public event EventHandler ItemDropped;

        public int Count { get { return paths.Count; } }

        public object this[int index] { get { return paths[index]; } }

        private static bool Exists(string path)
        {
            return File.Exists(path) || Directory.Exists(path);
        }

        /// <summary>The last change of the entry on disk, or empty when it is gone.</summary>
        public string GetInfo(string path)
        {
            return File.Exists(path) ? File.GetLastWriteTime(path).ToString("s") : Directory.Exists(path) ? Directory.GetLastWriteTime(path).ToString("s") : string.Empty;
        }
        public string uh(string path) { return GetInfo(path); }

        /// <summary>Reads the list (one path per line, before a tab); an empty list takes the default.</summary>
        public void LoadFrom(string file, string defaultPath)
        {
            paths.Clear();
            if (File.Exists(file))
            {
                paths.AddRange(File.ReadAllLines(file).Select(l => l.Split('\t')[0].Trim()).Where(l => l.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase));
            }
            if (paths.Count == 0 && !string.IsNullOrEmpty(defaultPath))
            {
                paths.Add(defaultPath);
            }
            Show();
        }
        public void fPVBEpQRn(string file, string defaultPath) { LoadFrom(file, defaultPath); }

        /// <summary>Puts the path at the top of the list.</summary>
        public void AddPath(string path)
        {
            paths.RemoveAll(p => string.Equals(p, path, StringComparison.OrdinalIgnoreCase));
            paths.Insert(0, path);
            Show();
        }
        public void DoTtrTUJ4(string path) { AddPath(path); }

        public void RemovePath(object path)
        {
            paths.RemoveAll(p => string.Equals(p, path.ToString(), StringComparison.OrdinalIgnoreCase));
            Show();
        }

        public void SetToolTip(string title, string text, ToolTipController controller)
        {
            toolTipTitle = title;
            toolTipText = text;
            toolTipController = controller;
            Show();
        }
        public void RgPHaNDDT(string title, string text, ToolTipController controller) { SetToolTip(title, text, controller); }

        /// <summary>One link a path, under the header image, the most recent at the top.</summary>
        private void Show()
        {
            host.SuspendLayout();
            host.Controls.Clear();
            for (int i = paths.Count - 1; i >= 0; i--)
            {
                string path = paths[i];
                LinkLabel link = new LinkLabel { Text = path, Tag = path, Dock = DockStyle.Top, AutoSize = false, Height = 20, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(18, 0, 0, 0) };
                link.Image = Exists(path) ? presentImage : missingImage;
                link.LinkClicked += (sender, e) => ItemDropped?.Invoke(path, EventArgs.Empty);
                if (toolTipController != null)
                {
                    toolTipController.SetToolTip(link, toolTipTitle + Environment.NewLine + toolTipText + Environment.NewLine + path);
                }
                host.Controls.Add(link);
            }
            if (headerImage != null)
            {
                host.Controls.Add(new PictureBox { Image = headerImage, Dock = DockStyle.Top, Height = headerImage.Height, SizeMode = PictureBoxSizeMode.CenterImage });
            }
            host.ResumeLayout();
        }
    }
}
